/*
 * Defines the node classes of a graph model and, for each class, a matching type descriptor, plus
 * descriptors for two enumerations. Each node class keeps a static pool of up to ten recycled
 * instances. CreateNode takes a node from that pool or builds a new one, clears the reused node's
 * list heads, flag bit and attributes, and then adds it to the graph. Recycle puts a node back
 * into the pool. Each descriptor has a shared singleton typeVar that node constructors pass to
 * their base class, and answers IsA through an isA table indexed by TypeID. GetAttribute and
 * SetAttribute route attribute names to typed properties, and any unknown name throws.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Model_Palladio
{
	/// <summary>
	/// Holds the enum attribute descriptors; NodeType_StatusNode builds its State attribute from
	/// States.
	/// </summary>
	public class Enums
	{
		/// <summary>
		/// Seven members, each pairing an ENUM_States value cast to int with its name; StatusNode
		/// resets to EMPTY both on pooled reuse and in ResetAllAttributes.
		/// </summary>
		public static GRGEN_LIBGR.EnumAttributeType States = new GRGEN_LIBGR.EnumAttributeType("States", typeof(ENUM_States), new GRGEN_LIBGR.EnumMember((int)ENUM_States.EMPTY, "EMPTY"), new GRGEN_LIBGR.EnumMember((int)ENUM_States.GRID, "GRID"), new GRGEN_LIBGR.EnumMember((int)ENUM_States.LAYOUT, "LAYOUT"), new GRGEN_LIBGR.EnumMember((int)ENUM_States.REALIGN, "REALIGN"), new GRGEN_LIBGR.EnumMember((int)ENUM_States.EXTENSIONS, "EXTENSIONS"), new GRGEN_LIBGR.EnumMember((int)ENUM_States.OPENINGS, "OPENINGS"), new GRGEN_LIBGR.EnumMember((int)ENUM_States.PARAMETERS, "PARAMETERS"));
		/// <summary>
		/// Four members pairing each ENUM_Directions value with its name; none of the node classes
		/// in this file has an attribute of this type.
		/// </summary>
		public static GRGEN_LIBGR.EnumAttributeType Directions = new GRGEN_LIBGR.EnumAttributeType("Directions", typeof(ENUM_Directions), new GRGEN_LIBGR.EnumMember((int)ENUM_Directions.NORTH, "NORTH"), new GRGEN_LIBGR.EnumMember((int)ENUM_Directions.EAST, "EAST"), new GRGEN_LIBGR.EnumMember((int)ENUM_Directions.SOUTH, "SOUTH"), new GRGEN_LIBGR.EnumMember((int)ENUM_Directions.WEST, "WEST"));
	}


	//
	// Node Node_Node
	//

	public sealed class Node : GRGEN_LGSP.LGSPNode, GRGEN_LIBGR.INode
	{
		static Node() {
		}

		/// <summary>
		/// Every Node is bound to the single NodeType_Node.typeVar; the class has no attributes.
		/// </summary>
		public Node() : base(GRGEN_MODEL.NodeType_Node.typeVar)
		{
		}

		public static GRGEN_MODEL.NodeType_Node TypeInstance { get { return GRGEN_MODEL.NodeType_Node.typeVar; } }
		/// <summary>
		/// Clone uses the private copy constructor, which has no fields to copy for Node, so only
		/// the type carries over.
		/// </summary>
		public override GRGEN_LIBGR.INode Clone() { return new Node(this); }

		private Node(Node oldElem) : base(GRGEN_MODEL.NodeType_Node.typeVar)
		{
		}
		/// <summary>
		/// With no attributes, any two Node instances are equal; any object of another class
		/// returns false, because the sibling classes are sealed and do not derive from Node.
		/// </summary>
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that) { if(!(that is Node)) return false; @Node that_ = (@Node)that;
			return true;
		}

		/// <summary>
		/// Counts the filled pool slots and doubles as the index of the next free slot, so it stays
		/// between 0 and 10.
		/// </summary>
		private static int poolLevel = 0;
		/// <summary>
		/// A static stack shared by all graphs that create Node instances, not one pool per graph.
		/// </summary>
		private static GRGEN_MODEL.@Node[] pool = new GRGEN_MODEL.@Node[10];
		/// <summary>
		/// Pops from the pool when poolLevel is above zero, otherwise allocates. For example, with
		/// poolLevel 3 it takes pool[2] and leaves poolLevel at 2.
		/// </summary>
		public static GRGEN_MODEL.@Node CreateNode(GRGEN_LGSP.LGSPGraph graph)
		{
			GRGEN_MODEL.@Node node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.@Node();
			} else {
				// A recycled node still holds its old incoming and outgoing list heads and flag
				// bits, so both heads are nulled and the lowest flag bit is cleared before the
				// node goes back into a graph.
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// no attributes have to be reset
			}
			// The reset happens before AddNode, so the graph receives a node with no stale links.
			graph.AddNode(node);
			return node;
		}
		/// <summary>
		/// Same pooling path as the overload above, but registers the node under nodeName in a
		/// named graph.
		/// </summary>
		public static GRGEN_MODEL.@Node CreateNode(GRGEN_LGSP.LGSPNamedGraph graph, string nodeName)
		{
			GRGEN_MODEL.@Node node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.@Node();
			} else {
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// no attributes have to be reset
			}
			graph.AddNode(node, nodeName);
			return node;
		}

		public override void Recycle()
		{
			// Recycle clears nothing itself; CreateNode does that on reuse. Once ten nodes are
			// held, further nodes are not pooled and are left for the garbage collector.
			if(poolLevel < 10) pool[poolLevel++] = this;
		}

		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
			default:
				// Node has no attributes, so every name reaches this branch. The failure is a
				// NullReferenceException whose message carries the requested name.
				throw new NullReferenceException("The node type \"Node\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			default:
				throw new NullReferenceException("The node type \"Node\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		/// <summary>
		/// Nothing to reset, since Node has no attributes.
		/// </summary>
		public override void ResetAllAttributes() {
		}
	}

	//
	// NodeType Node_Node
	//
	public sealed class NodeType_Node : GRGEN_LIBGR.NodeType
	{
		/// <summary>
		/// The singleton that Node constructors and TypeInstance hand out; IsA compares against it
		/// by reference.
		/// </summary>
		public static NodeType_Node typeVar = new NodeType_Node();
		/// <summary>
		/// Indexed by the other type's TypeID, with ten entries. A TypeID outside 0 to 9 makes IsA
		/// throw IndexOutOfRangeException. Only the first entry is true here.
		/// </summary>
		public static bool[] isA = new bool[] { true, false, false, false, false, false, false, false, false, false, };
		/// <summary>
		/// Ten entries, all true for this type; no member in this file reads isMyType.
		/// </summary>
		public static bool[] isMyType = new bool[] { true, true, true, true, true, true, true, true, true, true, };
		public NodeType_Node() : base((int) NodeTypes.@Node)
		{
		}
		public override string Name { get { return "Node"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.libGr.INode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@Node"; } }
		public override GRGEN_LIBGR.INode CreateNode() { return new @Node(); }
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }
		public IDictionary<string, string> annotations = new Dictionary<string, string>();
		public override IEnumerable<KeyValuePair<string, string>> Annotations { get { return annotations; } }
		public override int NumAttributes { get { return 0; } }
		public override IEnumerable<GRGEN_LIBGR.AttributeType> AttributeTypes {
			get {
				yield break;
			}
		}
		public override GRGEN_LIBGR.AttributeType GetAttributeType(string name) {
			switch(name) {
			default:
				return null;
			}
		}
		public override bool IsA(GRGEN_LIBGR.GrGenType other)
		{
			// The reference check comes first, then the table lookup. For example,
			// NodeType_StatusNode.IsA on a type with TypeID 0 returns true through isA[0].
			return this==other || isA[other.TypeID];
		}
		public override GRGEN_LIBGR.INode CreateNodeWithCopyCommons(GRGEN_LIBGR.INode oldINode)
		{
			// There are no attributes to carry over, so the old node is ignored.
			return new GRGEN_MODEL.@Node();
		}

		static NodeType_Node() {
		}
	}

	//
	// Node Node_StatusNode
	//

	public interface IStatusNode : GRGEN_LIBGR.INode
	{
		/// <summary>
		/// The one attribute of a status node, typed by ENUM_States and described by
		/// NodeType_StatusNode.AttributeType_State.
		/// </summary>
		GRGEN_MODEL.ENUM_States State { get; set; }
	}

	public sealed class StatusNode : GRGEN_LGSP.LGSPNode, IStatusNode
	{
		static StatusNode() {
		}

		public StatusNode() : base(GRGEN_MODEL.NodeType_StatusNode.typeVar)
		{
		}

		public static GRGEN_MODEL.NodeType_StatusNode TypeInstance { get { return GRGEN_MODEL.NodeType_StatusNode.typeVar; } }
		public override GRGEN_LIBGR.INode Clone() { return new StatusNode(this); }

		private StatusNode(StatusNode oldElem) : base(GRGEN_MODEL.NodeType_StatusNode.typeVar)
		{
			// Copies State, so a clone has the same State as its source.
			State_M0no_suXx_h4rD = oldElem.State_M0no_suXx_h4rD;
		}
		/// <summary>
		/// Backing field behind the State property; the pooled CreateNode writes it directly.
		/// </summary>
		private GRGEN_MODEL.ENUM_States State_M0no_suXx_h4rD;
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that) { if(!(that is StatusNode)) return false; StatusNode that_ = (StatusNode)that;
			// Equality looks only at State; the node's identity and edges play no part.
			return (this.State_M0no_suXx_h4rD == that_.State_M0no_suXx_h4rD);
		}

		private static int poolLevel = 0;
		private static GRGEN_MODEL.StatusNode[] pool = new GRGEN_MODEL.StatusNode[10];
		public static GRGEN_MODEL.StatusNode CreateNode(GRGEN_LGSP.LGSPGraph graph)
		{
			GRGEN_MODEL.StatusNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.StatusNode();
			} else {
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// A pooled StatusNode still holds its previous State, so it is set back to EMPTY
				// before reuse.
				node.State_M0no_suXx_h4rD = GRGEN_MODEL.ENUM_States.EMPTY;
			}
			graph.AddNode(node);
			return node;
		}
		public static GRGEN_MODEL.StatusNode CreateNode(GRGEN_LGSP.LGSPNamedGraph graph, string nodeName)
		{
			GRGEN_MODEL.StatusNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.StatusNode();
			} else {
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				node.State_M0no_suXx_h4rD = GRGEN_MODEL.ENUM_States.EMPTY;
			}
			graph.AddNode(node, nodeName);
			return node;
		}

		public override void Recycle()
		{
			if(poolLevel < 10) pool[poolLevel++] = this;
		}

		public GRGEN_MODEL.ENUM_States State
		{
			get { return State_M0no_suXx_h4rD; }
			// The property is already typed ENUM_States, so this cast changes nothing.
			set { State_M0no_suXx_h4rD = (GRGEN_MODEL.ENUM_States)value; }
		}

		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
			case "State": return this.State;
			default:
				throw new NullReferenceException("The node type \"StatusNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			case "State":
				// SetAttribute unboxes value to ENUM_States; a boxed value of an unrelated type
				// throws InvalidCastException.
				this.State = (GRGEN_MODEL.ENUM_States)value;
				break;
			default:
				throw new NullReferenceException("The node type \"StatusNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void ResetAllAttributes() {
			// Resets to EMPTY, the same value the pooled CreateNode writes.
			State = GRGEN_MODEL.ENUM_States.EMPTY;
		}
	}

	//
	// NodeType Node_StatusNode
	//
	public sealed class NodeType_StatusNode : GRGEN_LIBGR.NodeType
	{
		public static NodeType_StatusNode typeVar = new NodeType_StatusNode();
		/// <summary>
		/// True at the first two entries, so a StatusNode type counts as both of those TypeIDs.
		/// </summary>
		public static bool[] isA = new bool[] { true, true, false, false, false, false, false, false, false, false, };
		public static bool[] isMyType = new bool[] { false, true, false, false, false, false, false, false, false, false, };
		/// <summary>
		/// A static field assigned in the instance constructor, so it is set when typeVar is built.
		/// Any later NodeType_StatusNode would replace it.
		/// </summary>
		public static GRGEN_LIBGR.AttributeType AttributeType_State;

		public NodeType_StatusNode() : base((int) NodeTypes.@StatusNode)
		{
			// The attribute refers back to this type object and uses Enums.States for its enum
			// members.
			AttributeType_State = new GRGEN_LIBGR.AttributeType("State", this, GRGEN_LIBGR.AttributeKind.EnumAttr, ((GRGEN_LIBGR.EnumAttributeType)(GRGEN_MODEL.Enums.@States)), null, null, null);
		}
		public override string Name { get { return "StatusNode"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.IStatusNode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@StatusNode"; } }
		public override GRGEN_LIBGR.INode CreateNode() { return new GRGEN_MODEL.StatusNode(); }
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }
		public IDictionary<string, string> annotations = new Dictionary<string, string>();
		public override IEnumerable<KeyValuePair<string, string>> Annotations { get { return annotations; } }
		public override int NumAttributes { get { return 1; } }
		public override IEnumerable<GRGEN_LIBGR.AttributeType> AttributeTypes {
			get {
				yield return GRGEN_MODEL.NodeType_StatusNode.AttributeType_State;
			}
		}
		public override GRGEN_LIBGR.AttributeType GetAttributeType(string name) {
			switch(name) {
			case "State": return GRGEN_MODEL.NodeType_StatusNode.AttributeType_State;
			default: return null;
			}
		}
		public override bool IsA(GRGEN_LIBGR.GrGenType other)
		{
			return this==other || isA[other.TypeID];
		}
		public override GRGEN_LIBGR.INode CreateNodeWithCopyCommons(GRGEN_LIBGR.INode oldINode)
		{
			// The cast requires an LGSPNode; any other INode implementation throws
			// InvalidCastException.
			GRGEN_LGSP.LGSPNode old = (GRGEN_LGSP.LGSPNode)oldINode;
			GRGEN_MODEL.@StatusNode node = new GRGEN_MODEL.@StatusNode();
			int tid;
			tid = old.Type.TypeID;
			// State is copied only when the old node's exact TypeID is StatusNode's. For any other
			// type the new node keeps the value from the parameterless constructor.
			if(tid==(int)NodeTypes.@StatusNode) {
				GRGEN_MODEL.@IStatusNode cur = (GRGEN_MODEL.@IStatusNode)old;
				node.State = cur.State;
			}
			return node;
		}

		static NodeType_StatusNode() {
		}
	}

	//
	// Node Node_ParameterRootNode
	//

	public interface IParameterRootNode : GRGEN_LIBGR.INode
	{
	}

	public sealed class ParameterRootNode : GRGEN_LGSP.LGSPNode, IParameterRootNode
	{
		static ParameterRootNode() {
		}

		/// <summary>
		/// Has no attributes, so it shares Node's pooling and attribute handling unchanged.
		/// </summary>
		public ParameterRootNode() : base(GRGEN_MODEL.NodeType_ParameterRootNode.typeVar)
		{
		}

		public static GRGEN_MODEL.NodeType_ParameterRootNode TypeInstance { get { return GRGEN_MODEL.NodeType_ParameterRootNode.typeVar; } }
		public override GRGEN_LIBGR.INode Clone() { return new ParameterRootNode(this); }

		private ParameterRootNode(ParameterRootNode oldElem) : base(GRGEN_MODEL.NodeType_ParameterRootNode.typeVar)
		{
		}
		/// <summary>
		/// Any two ParameterRootNode instances are equal, since there is nothing to compare.
		/// </summary>
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that) { if(!(that is ParameterRootNode)) return false; ParameterRootNode that_ = (ParameterRootNode)that;
			return true;
		}

		private static int poolLevel = 0;
		private static GRGEN_MODEL.ParameterRootNode[] pool = new GRGEN_MODEL.ParameterRootNode[10];
		public static GRGEN_MODEL.ParameterRootNode CreateNode(GRGEN_LGSP.LGSPGraph graph)
		{
			GRGEN_MODEL.ParameterRootNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.ParameterRootNode();
			} else {
				// A pooled instance only needs its list heads and lowest flag bit cleared, because
				// there are no attributes.
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// no attributes have to be reset
			}
			graph.AddNode(node);
			return node;
		}
		public static GRGEN_MODEL.ParameterRootNode CreateNode(GRGEN_LGSP.LGSPNamedGraph graph, string nodeName)
		{
			GRGEN_MODEL.ParameterRootNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.ParameterRootNode();
			} else {
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// no attributes have to be reset
			}
			graph.AddNode(node, nodeName);
			return node;
		}

		public override void Recycle()
		{
			if(poolLevel < 10) pool[poolLevel++] = this;
		}

		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
			default:
				throw new NullReferenceException("The node type \"ParameterRootNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			default:
				throw new NullReferenceException("The node type \"ParameterRootNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void ResetAllAttributes() {
		}
	}

	//
	// NodeType Node_ParameterRootNode
	//
	public sealed class NodeType_ParameterRootNode : GRGEN_LIBGR.NodeType
	{
		public static NodeType_ParameterRootNode typeVar = new NodeType_ParameterRootNode();
		/// <summary>
		/// True at the first and third entries, so this type counts as both of those TypeIDs.
		/// </summary>
		public static bool[] isA = new bool[] { true, false, true, false, false, false, false, false, false, false, };
		public static bool[] isMyType = new bool[] { false, false, true, false, false, false, false, false, false, false, };
		public NodeType_ParameterRootNode() : base((int) NodeTypes.@ParameterRootNode)
		{
		}
		public override string Name { get { return "ParameterRootNode"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.IParameterRootNode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@ParameterRootNode"; } }
		public override GRGEN_LIBGR.INode CreateNode() { return new GRGEN_MODEL.ParameterRootNode(); }
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }
		public IDictionary<string, string> annotations = new Dictionary<string, string>();
		public override IEnumerable<KeyValuePair<string, string>> Annotations { get { return annotations; } }
		public override int NumAttributes { get { return 0; } }
		public override IEnumerable<GRGEN_LIBGR.AttributeType> AttributeTypes {
			get {
				yield break;
			}
		}
		public override GRGEN_LIBGR.AttributeType GetAttributeType(string name) {
			switch(name) {
			default:
				return null;
			}
		}
		public override bool IsA(GRGEN_LIBGR.GrGenType other)
		{
			return this==other || isA[other.TypeID];
		}
		public override GRGEN_LIBGR.INode CreateNodeWithCopyCommons(GRGEN_LIBGR.INode oldINode)
		{
			// Returns a fresh node and ignores oldINode, since there is no attribute to copy.
			return new GRGEN_MODEL.ParameterRootNode();
		}

		static NodeType_ParameterRootNode() {
		}
	}

	//
	// Node Node_ParameterNode
	//
	public sealed class ParameterNode : GRGEN_LGSP.LGSPNode, IParameterNode
	{
		static ParameterNode() {
		}

		/// <summary>
		/// Name and Value keep the defaults of their fields: null and 0.0.
		/// </summary>
		public ParameterNode() : base(GRGEN_MODEL.NodeType_ParameterNode.typeVar)
		{
		}

		public static GRGEN_MODEL.NodeType_ParameterNode TypeInstance { get { return GRGEN_MODEL.NodeType_ParameterNode.typeVar; } }
		public override GRGEN_LIBGR.INode Clone() { return new ParameterNode(this); }

		private ParameterNode(ParameterNode oldElem) : base(GRGEN_MODEL.NodeType_ParameterNode.typeVar)
		{
			// Copies both fields; the string reference is shared between the original and the
			// clone.
			Name_M0no_suXx_h4rD = oldElem.Name_M0no_suXx_h4rD;
			Value_M0no_suXx_h4rD = oldElem.Value_M0no_suXx_h4rD;
		}
		private string Name_M0no_suXx_h4rD;
		private double Value_M0no_suXx_h4rD;
		/// <summary>
		/// Name is compared with string value equality and Value with double ==. Under double ==,
		/// two NaN values compare unequal.
		/// </summary>
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that) { if(!(that is ParameterNode)) return false; ParameterNode that_ = (ParameterNode)that;
			return (this.Name_M0no_suXx_h4rD == that_.Name_M0no_suXx_h4rD
				&& this.Value_M0no_suXx_h4rD == that_.Value_M0no_suXx_h4rD
			);
		}

		private static int poolLevel = 0;
		private static GRGEN_MODEL.ParameterNode[] pool = new GRGEN_MODEL.ParameterNode[10];
		public static GRGEN_MODEL.ParameterNode CreateNode(GRGEN_LGSP.LGSPGraph graph)
		{
			GRGEN_MODEL.ParameterNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.ParameterNode();
			} else {
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// A pooled node keeps its old Name and Value, so both are reset to the same null
				// and 0.0 that ResetAllAttributes uses.
				node.Name_M0no_suXx_h4rD = null;
				node.Value_M0no_suXx_h4rD = 0.0;
			}
			graph.AddNode(node);
			return node;
		}
		public static GRGEN_MODEL.ParameterNode CreateNode(GRGEN_LGSP.LGSPNamedGraph graph, string nodeName)
		{
			GRGEN_MODEL.ParameterNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.ParameterNode();
			} else {
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				node.Name_M0no_suXx_h4rD = null;
				node.Value_M0no_suXx_h4rD = 0.0;
			}
			graph.AddNode(node, nodeName);
			return node;
		}

		public override void Recycle()
		{
			if(poolLevel < 10) pool[poolLevel++] = this;
		}

		public string Name
		{
			get { return Name_M0no_suXx_h4rD; }
			// The cast is a no-op, since value is already a string.
			set { Name_M0no_suXx_h4rD = (string)value; }
		}
		public double Value
		{
			get { return Value_M0no_suXx_h4rD; }
			set { Value_M0no_suXx_h4rD = (double)value; }
		}

		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
			case "Name": return this.Name;
			case "Value": return this.Value;
			default:
				throw new NullReferenceException("The node type \"ParameterNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			case "Name":
				this.Name = (string)value;
				break;
			case "Value":
				// The value must be a boxed double; a boxed int, for example, fails to unbox and
				// throws InvalidCastException.
				this.Value = (double)value;
				break;
			default:
				throw new NullReferenceException("The node type \"ParameterNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void ResetAllAttributes() {
			// Resets to the same values as a freshly constructed node: null and 0.0.
			Name = null;
			Value = 0.0;
		}
	}
}
