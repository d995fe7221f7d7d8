/*
 * Declares the node interfaces of the Palladio model, the type descriptor for PorticoNode, and
 * both the element and type classes for RoomNode and RoomCentreNode. Each node type descriptor
 * holds a typeVar singleton plus isA and isMyType tables indexed by NodeTypes ids, so IsA reduces
 * to one reference check and one array lookup. RoomNode and RoomCentreNode each keep a static
 * stack of up to ten recycled nodes. Recycle pushes onto that stack, and the static CreateNode
 * overloads pop or allocate, clear the node's incidence list heads and then add it to the graph.
 * These two node classes have no attributes, so their named attribute access always throws.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Model_Palladio
{
	//
	// Interfaces of the node classes in Model_Palladio.cs and ExteriorSpaceOrientationPorticoNodes.cs
	//

	public interface IParameterNode : GRGEN_LIBGR.INode
	{
		string Name { get; set; }
		double Value { get; set; }
	}

	public interface IExteriorNode : GRGEN_LIBGR.INode
	{
	}

	public interface ISpaceNode : GRGEN_LIBGR.INode
	{
	}

	public interface IOrientationNode : IExteriorNode
	{
		/// <summary>
		/// The value is an ENUM_Directions value, measured in degrees clockwise from NORTH.
		/// </summary>
		GRGEN_MODEL.ENUM_Directions Direction { get; set; }
	}

	/// <summary>
	/// PorticoNode has two direct supertypes, ExteriorNode and SpaceNode.
	/// </summary>
	public interface IPorticoNode : IExteriorNode, ISpaceNode
	{
	}

	//
	// NodeType Node_PorticoNode
	//
	public sealed class NodeType_PorticoNode : GRGEN_LIBGR.NodeType
	{
		/// <summary>
		/// Singleton descriptor for PorticoNode.
		/// </summary>
		public static NodeType_PorticoNode typeVar = new NodeType_PorticoNode();
		/// <summary>
		/// Indexed by NodeTypes id. The entries for 0 (Node), 4 (ExteriorNode), 5 (SpaceNode) and 7
		/// (PorticoNode) are true, matching the two interface parents of IPorticoNode.
		/// </summary>
		public static bool[] isA = new bool[] { true, false, false, false, true, true, false, true, false, false, };
		/// <summary>
		/// Only entry 7 is true, so no other node type counts as a PorticoNode.
		/// </summary>
		public static bool[] isMyType = new bool[] { false, false, false, false, false, false, false, true, false, false, };
		public NodeType_PorticoNode() : base((int) NodeTypes.@PorticoNode)
		{
		}
		public override string Name { get { return "PorticoNode"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.IPorticoNode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@PorticoNode"; } }
		/// <summary>
		/// Returns a new node that is not pooled and not added to a graph.
		/// </summary>
		public override GRGEN_LIBGR.INode CreateNode() { return new GRGEN_MODEL.PorticoNode(); }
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
		/// <summary>
		/// Every name, null included, reaches default and yields null, because the type has no
		/// attributes.
		/// </summary>
		public override GRGEN_LIBGR.AttributeType GetAttributeType(string name) {
			switch(name) {
			default:
				return null;
			}
		}
		/// <summary>
		/// Example: the SpaceNode type has id 5 and isA[5] is true, so a PorticoNode is a
		/// SpaceNode.
		/// </summary>
		public override bool IsA(GRGEN_LIBGR.GrGenType other)
		{
			return this==other || isA[other.TypeID];
		}
		public override GRGEN_LIBGR.INode CreateNodeWithCopyCommons(GRGEN_LIBGR.INode oldINode)
		{
			return new GRGEN_MODEL.PorticoNode();
		}

		/// <summary>
		/// An explicit static constructor, even an empty one, makes the runtime run the typeVar
		/// initializer at the first use of the type and not earlier.
		/// </summary>
		static NodeType_PorticoNode() {
		}
	}

	//
	// Node Node_RoomNode
	//

	public interface IRoomNode : ISpaceNode
	{
	}

	public sealed class RoomNode : GRGEN_LGSP.LGSPNode, IRoomNode
	{
		static RoomNode() {
		}

		/// <summary>
		/// Binds the node to its type only. CreateNode is what puts a node into a graph.
		/// </summary>
		public RoomNode() : base(GRGEN_MODEL.NodeType_RoomNode.typeVar)
		{
		}

		public static GRGEN_MODEL.NodeType_RoomNode TypeInstance { get { return GRGEN_MODEL.NodeType_RoomNode.typeVar; } }
		/// <summary>
		/// Yields a new RoomNode outside any graph. There are no attributes to carry over.
		/// </summary>
		public override GRGEN_LIBGR.INode Clone() { return new RoomNode(this); }

		private RoomNode(RoomNode oldElem) : base(GRGEN_MODEL.NodeType_RoomNode.typeVar)
		{
		}
		/// <summary>
		/// With no attributes, any two RoomNodes are equal. The cast result that_ is not used.
		/// </summary>
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that) { if(!(that is RoomNode)) return false; RoomNode that_ = (RoomNode)that;
			return true;
		}

		/// <summary>
		/// Number of filled slots in the pool. CreateNode takes from the top and Recycle adds to
		/// the top.
		/// </summary>
		private static int poolLevel = 0;
		private static GRGEN_MODEL.RoomNode[] pool = new GRGEN_MODEL.RoomNode[10];
		/// <summary>
		/// Reuses a pooled node when the pool is not empty, and allocates otherwise.
		/// </summary>
		public static GRGEN_MODEL.RoomNode CreateNode(GRGEN_LGSP.LGSPGraph graph)
		{
			GRGEN_MODEL.RoomNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.RoomNode();
			} else {
				// Clears the in and out list heads so the reused node starts with no incident
				// edges from its previous use, and masks off the lowest flag bit while keeping the
				// others.
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// no attributes have to be reset
			}
			// The node is added to the graph only after the reset.
			graph.AddNode(node);
			return node;
		}
		/// <summary>
		/// Same pool logic as the unnamed overload; the name goes to the named graph's AddNode.
		/// </summary>
		public static GRGEN_MODEL.RoomNode CreateNode(GRGEN_LGSP.LGSPNamedGraph graph, string nodeName)
		{
			GRGEN_MODEL.RoomNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.RoomNode();
			} else {
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// no attributes have to be reset
			}
			graph.AddNode(node, nodeName);
			return node;
		}

		public override void Recycle()
		{
			// Beyond ten stored nodes, further recycled nodes are not kept. The pool is static and
			// separate from RoomCentreNode's pool.
			if(poolLevel < 10) pool[poolLevel++] = this;
		}

		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
			default:
				// Always throws, because RoomNode has no attributes.
				throw new NullReferenceException("The node type \"RoomNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			default:
				throw new NullReferenceException("The node type \"RoomNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void ResetAllAttributes() {
		}
	}

	//
	// NodeType Node_RoomNode
	//
	public sealed class NodeType_RoomNode : GRGEN_LIBGR.NodeType
	{
		/// <summary>
		/// Singleton descriptor that every RoomNode constructor passes to its base class.
		/// </summary>
		public static NodeType_RoomNode typeVar = new NodeType_RoomNode();
		/// <summary>
		/// True at 0 (Node), 5 (SpaceNode) and 8 (RoomNode).
		/// </summary>
		public static bool[] isA = new bool[] { true, false, false, false, false, true, false, false, true, false, };
		/// <summary>
		/// True at 8 and 9, so a RoomCentreNode also counts as a RoomNode.
		/// </summary>
		public static bool[] isMyType = new bool[] { false, false, false, false, false, false, false, false, true, true, };
		public NodeType_RoomNode() : base((int) NodeTypes.@RoomNode)
		{
		}
		public override string Name { get { return "RoomNode"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.IRoomNode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@RoomNode"; } }
		public override GRGEN_LIBGR.INode CreateNode() { return new GRGEN_MODEL.RoomNode(); }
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
			// Example: the RoomCentreNode type (id 9) reads isA[9], which is false. A RoomNode is
			// not a RoomCentreNode, though the reverse holds.
			return this==other || isA[other.TypeID];
		}
		public override GRGEN_LIBGR.INode CreateNodeWithCopyCommons(GRGEN_LIBGR.INode oldINode)
		{
			// Returns a fresh RoomNode. oldINode is not read, because there is nothing to copy.
			return new GRGEN_MODEL.RoomNode();
		}

		static NodeType_RoomNode() {
		}
	}

	//
	// Node Node_RoomCentreNode
	//

	public interface IRoomCentreNode : IRoomNode
	{
	}

	public sealed class RoomCentreNode : GRGEN_LGSP.LGSPNode, IRoomCentreNode
	{
		static RoomCentreNode() {
		}

		/// <summary>
		/// Binds the node to the RoomCentreNode descriptor only; it does not add the node to a
		/// graph.
		/// </summary>
		public RoomCentreNode() : base(GRGEN_MODEL.NodeType_RoomCentreNode.typeVar)
		{
		}

		public static GRGEN_MODEL.NodeType_RoomCentreNode TypeInstance { get { return GRGEN_MODEL.NodeType_RoomCentreNode.typeVar; } }
		public override GRGEN_LIBGR.INode Clone() { return new RoomCentreNode(this); }

		private RoomCentreNode(RoomCentreNode oldElem) : base(GRGEN_MODEL.NodeType_RoomCentreNode.typeVar)
		{
		}
		/// <summary>
		/// Any two RoomCentreNodes are equal, because none has attributes.
		/// </summary>
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that) { if(!(that is RoomCentreNode)) return false; RoomCentreNode that_ = (RoomCentreNode)that;
			return true;
		}

		/// <summary>
		/// Separate from RoomNode's pool, so recycled RoomCentreNodes are handed out only by this
		/// class's CreateNode.
		/// </summary>
		private static int poolLevel = 0;
		private static GRGEN_MODEL.RoomCentreNode[] pool = new GRGEN_MODEL.RoomCentreNode[10];
		public static GRGEN_MODEL.RoomCentreNode CreateNode(GRGEN_LGSP.LGSPGraph graph)
		{
			GRGEN_MODEL.RoomCentreNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.RoomCentreNode();
			} else {
				// As for RoomNode, clears both incidence list heads and the lowest flag bit before
				// reuse.
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// no attributes have to be reset
			}
			// Adds the node to the graph after the reset.
			graph.AddNode(node);
			return node;
		}
		public static GRGEN_MODEL.RoomCentreNode CreateNode(GRGEN_LGSP.LGSPNamedGraph graph, string nodeName)
		{
			GRGEN_MODEL.RoomCentreNode node;
			if(poolLevel == 0) {
				node = new GRGEN_MODEL.RoomCentreNode();
			} else {
				node = pool[--poolLevel]; node.lgspInhead = null; node.lgspOuthead = null; node.lgspFlags = node.lgspFlags & ~1u;
				// no attributes have to be reset
			}
			graph.AddNode(node, nodeName);
			return node;
		}

		public override void Recycle()
		{
			// Keeps at most ten nodes; any further recycled node is not kept.
			if(poolLevel < 10) pool[poolLevel++] = this;
		}

		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
			default:
				// Always throws, because RoomCentreNode declares no attributes.
				throw new NullReferenceException("The node type \"RoomCentreNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			default:
				throw new NullReferenceException("The node type \"RoomCentreNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}

		public override void ResetAllAttributes() {
		}
	}

	//
	// NodeType Node_RoomCentreNode
	//
	public sealed class NodeType_RoomCentreNode : GRGEN_LIBGR.NodeType
	{
		public static NodeType_RoomCentreNode typeVar = new NodeType_RoomCentreNode();
		/// <summary>
		/// True at 0 (Node), 5 (SpaceNode), 8 (RoomNode) and 9 (RoomCentreNode).
		/// </summary>
		public static bool[] isA = new bool[] { true, false, false, false, false, true, false, false, true, true, };
		/// <summary>
		/// Only entry 9 is true, so no other node type counts as a RoomCentreNode.
		/// </summary>
		public static bool[] isMyType = new bool[] { false, false, false, false, false, false, false, false, false, true, };
		public NodeType_RoomCentreNode() : base((int) NodeTypes.@RoomCentreNode)
		{
		}
		public override string Name { get { return "RoomCentreNode"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.IRoomCentreNode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@RoomCentreNode"; } }
		public override GRGEN_LIBGR.INode CreateNode() { return new GRGEN_MODEL.RoomCentreNode(); }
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
			// Example: the RoomNode type (id 8) reads isA[8], which is true.
			return this==other || isA[other.TypeID];
		}
		public override GRGEN_LIBGR.INode CreateNodeWithCopyCommons(GRGEN_LIBGR.INode oldINode)
		{
			// The old node is not consulted, because there are no common attributes.
			return new GRGEN_MODEL.RoomCentreNode();
		}

		static NodeType_RoomCentreNode() {
		}
	}
}
