/*
 * Defines node kinds for a graph model. Each concrete node class, built on LGSPNode, is paired
 * with a NodeType_ descriptor that gives its name, its attribute schema and its subtype relation,
 * and that can create bare instances. Each descriptor is a singleton held in a static typeVar
 * field, and every node constructor passes that singleton to its base. Nodes meant for a graph
 * come from the static CreateNode methods. These reuse instances from a per-class pool of up to
 * ten that Recycle refills, and then register the node with the graph. Attributes are read and
 * written through typed properties or by name, and unknown names throw.
 */
namespace de.talvorix.ipd.grGen.Model_Palladio
{
	//
	// Node types
	//

	public sealed class NodeType_ParameterNode : de.talvorix.ipd.grGen.libGr.NodeType
	{
		/// <summary>
		/// Singleton descriptor, created in the static constructor below before isA and isMyType
		/// are filled.
		/// </summary>
		public static NodeType_ParameterNode typeVar;
		/// <summary>
		/// Indexed by another type's TypeID; a true entry makes IsA answer true for that type. The
		/// array has ten entries, so a TypeID of 10 or more throws in IsA.
		/// </summary>
		public static bool[] isA;
		/// <summary>
		/// Companion table indexed by TypeID, filled alongside isA in the static constructor.
		/// </summary>
		public static bool[] isMyType;
		/// <summary>
		/// Per-instance annotation map exposed through Annotations; it starts empty.
		/// </summary>
		public System.Collections.Generic.IDictionary<string, string> annotations = new System.Collections.Generic.Dictionary<string, string>();
		/// <summary>
		/// Static, yet assigned in the instance constructor, so every construction of this
		/// descriptor replaces both attribute descriptors with ones owned by the newest instance.
		/// </summary>
		public static de.talvorix.ipd.grGen.libGr.AttributeType AttributeType_Name;
		public static de.talvorix.ipd.grGen.libGr.AttributeType AttributeType_Value;
		/// <summary>
		/// Passes this type's ID from NodeTypes to the base class, then builds a string-kind Name
		/// attribute and a double-kind Value attribute with no enum type or extra data, which are
		/// the null arguments.
		/// </summary>
		public NodeType_ParameterNode() : base((int) NodeTypes.@ParameterNode)
		{
			AttributeType_Name = new de.talvorix.ipd.grGen.libGr.AttributeType("Name", this, de.talvorix.ipd.grGen.libGr.AttributeKind.StringAttr, null, null, null, null);
			AttributeType_Value = new de.talvorix.ipd.grGen.libGr.AttributeType("Value", this, de.talvorix.ipd.grGen.libGr.AttributeKind.DoubleAttr, null, null, null, null);
		}
		public override string Name { get { return "ParameterNode"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.IParameterNode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@ParameterNode"; } }
		/// <summary>
		/// Returns a plain new node that is not taken from a pool and not added to any graph,
		/// unlike the static CreateNode methods on the node classes.
		/// </summary>
		public override de.talvorix.ipd.grGen.libGr.INode CreateNode()
		{
			return new ParameterNode();
		}
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }
		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> Annotations { get { return annotations; } }
		/// <summary>
		/// Must agree with what AttributeTypes yields and with the names GetAttributeType accepts,
		/// here the two entries Name and Value.
		/// </summary>
		public override int NumAttributes { get { return 2; } }
		public override System.Collections.Generic.IEnumerable<de.talvorix.ipd.grGen.libGr.AttributeType> AttributeTypes { get { 
			yield return AttributeType_Name;
			yield return AttributeType_Value;
		} }
		/// <summary>
		/// Exact, case-sensitive match; an unknown name returns null instead of throwing, whereas
		/// GetAttribute on the node classes throws.
		/// </summary>
		public override de.talvorix.ipd.grGen.libGr.AttributeType GetAttributeType(string name)
		{
			switch(name) {
				case "Name" : return AttributeType_Name;
				case "Value" : return AttributeType_Value;
				default : return null;
			}
		}
		/// <summary>
		/// Reference equality covers this type itself, and the table lookup decides every other
		/// case. Example: if other.TypeID is 3, the result is isA[3], which is true in this table.
		/// </summary>
		public override bool IsA(de.talvorix.ipd.grGen.libGr.GrGenType other)
		{
			return this == other || isA[other.TypeID];
		}
		/// <summary>
		/// Builds a fresh node and copies Name and Value only when the old node's type ID equals
		/// ParameterNode exactly. A node of any other type, even one IsA would accept, yields a
		/// node with default attributes. The cast to LGSPNode throws if oldINode is not one.
		/// </summary>
		public override de.talvorix.ipd.grGen.libGr.INode CreateNodeWithCopyCommons(de.talvorix.ipd.grGen.libGr.INode oldINode)
		{
			de.talvorix.ipd.grGen.lgsp.LGSPNode oldNode = (de.talvorix.ipd.grGen.lgsp.LGSPNode) oldINode;
			ParameterNode node = new ParameterNode();
			int tmpVar__sameGraph = oldNode.Type.TypeID;
			if(tmpVar__sameGraph == (int) NodeTypes.@ParameterNode) {
				IParameterNode old = (IParameterNode) oldNode;
				node.Name = old.Name;
				node.Value = old.Value;
			}
			return node;
		}
		/// <summary>
		/// Runs once, before the class is first used; constructing typeVar here also sets the
		/// static attribute descriptors through the instance constructor.
		/// </summary>
		static NodeType_ParameterNode() {
			typeVar = new NodeType_ParameterNode();
			isA = new bool[]{true, false, false, true, false, false, false, false, false, false, };
			isMyType = new bool[]{false, false, false, true, false, false, false, false, false, false, };
		}
	}

	/// <summary>
	/// Node kind with no attributes, so its equality, cloning and by-name access reduce to type
	/// checks.
	/// </summary>
	public sealed class ExteriorNode : de.talvorix.ipd.grGen.lgsp.LGSPNode, IExteriorNode
	{
		public ExteriorNode() : base(NodeType_ExteriorNode.typeVar)
		{
		}
		public static NodeType_ExteriorNode TypeInstance { get { return NodeType_ExteriorNode.typeVar; } }
		/// <summary>
		/// Goes through the private copy constructor, which has nothing to copy; the clone is not
		/// placed in any graph by this method.
		/// </summary>
		public override de.talvorix.ipd.grGen.libGr.INode Clone() { return new ExteriorNode(this); }
		private ExteriorNode(ExteriorNode oldElem) : base(NodeType_ExteriorNode.typeVar)
		{
		}
		/// <summary>
		/// Any two ExteriorNode instances compare equal, and an object of any other type compares
		/// unequal.
		/// </summary>
		public override bool AreAttributesEqual(de.talvorix.ipd.grGen.libGr.IGraphElement that) { if(!(that is ExteriorNode)) return false; ExteriorNode that_ = (ExteriorNode)that;
			return true;
		}
		/// <summary>
		/// Takes the most recently recycled instance when one exists, otherwise allocates a new
		/// one. A reused node gets its incoming and outgoing edge list heads cleared and its
		/// retyped flag removed, so nothing from its earlier use carries over. The node is then
		/// added to the graph. Example: with poolLevel 2, pool[1] is taken and poolLevel drops to
		/// 1.
		/// </summary>
		public static ExteriorNode CreateNode(de.talvorix.ipd.grGen.lgsp.LGSPGraph graph)
		{
			ExteriorNode node;
			if(poolLevel == 0)
				node = new ExteriorNode();
			else {
				node = pool[--poolLevel];
				node.lgspInhead = null;
				node.lgspOuthead = null;
				node.lgspFlags = node.lgspFlags & ~((uint) de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_RETYPED);
			}
			graph.AddNode(node);
			return node;
		}
		/// <summary>
		/// Same pooling as the overload above, but registers the node under nodeName in a named
		/// graph.
		/// </summary>
		public static ExteriorNode CreateNode(de.talvorix.ipd.grGen.lgsp.LGSPNamedGraph graph, string nodeName)
		{
			ExteriorNode node;
			if(poolLevel == 0)
				node = new ExteriorNode();
			else {
				node = pool[--poolLevel];
				node.lgspInhead = null;
				node.lgspOuthead = null;
				node.lgspFlags = node.lgspFlags & ~((uint) de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_RETYPED);
			}
			graph.AddNode(node, nodeName);
			return node;
		}		private static int poolLevel = 0;
		/// <summary>
		/// Static stack shared by both CreateNode overloads; poolLevel counts the filled slots, so
		/// the valid entries are pool[0] through pool[poolLevel-1].
		/// </summary>
		private static ExteriorNode[] pool = new ExteriorNode[10];
		/// <summary>
		/// Pushes this node for later reuse; once ten are held, further recycled nodes are not
		/// kept. Edge heads and flags stay as they are until CreateNode resets them.
		/// </summary>
		public override void Recycle()
		{
			if(poolLevel < 10)
				pool[poolLevel++] = this;
		}
		/// <summary>
		/// With no attributes, every name, null included, falls through to the exception.
		/// </summary>
		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
				default : throw new System.NullReferenceException("The node type \"ExteriorNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		/// <summary>
		/// As in GetAttribute, every name throws and value is never used.
		/// </summary>
		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
				default : throw new System.NullReferenceException("The node type \"ExteriorNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		public override void ResetAllAttributes()
		{
		}
		static ExteriorNode() {
		}
	}
	/// <summary>
	/// Descriptor for ExteriorNode; its singleton and tables come from field initializers, which
	/// run in textual order during static initialization, rather than from a static constructor.
	/// </summary>
	public sealed class NodeType_ExteriorNode : de.talvorix.ipd.grGen.libGr.NodeType
	{
		public static NodeType_ExteriorNode typeVar = new NodeType_ExteriorNode();
		public static bool[] isA = new bool[]{true, false, false, false, true, false, false, false, false, false, };
		public System.Collections.Generic.IDictionary<string, string> annotations = new System.Collections.Generic.Dictionary<string, string>();
		/// <summary>
		/// Filled alongside isA and indexed by TypeID in the same way.
		/// </summary>
		public static bool[] isMyType = new bool[]{false, false, false, false, true, false, true, true, false, false, };
		public NodeType_ExteriorNode() : base((int) NodeTypes.@ExteriorNode)
		{
		}
		public override string Name { get { return "ExteriorNode"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.IExteriorNode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@ExteriorNode"; } }
		public override de.talvorix.ipd.grGen.libGr.INode CreateNode()
		{
			return new ExteriorNode();
		}
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }
		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> Annotations { get { return annotations; } }
		/// <summary>
		/// No attributes, so AttributeTypes yields nothing and GetAttributeType returns null for
		/// any name.
		/// </summary>
		public override int NumAttributes { get { return 0; } }
		public override System.Collections.Generic.IEnumerable<de.talvorix.ipd.grGen.libGr.AttributeType> AttributeTypes { get { 
			yield break;
		} }
		public override de.talvorix.ipd.grGen.libGr.AttributeType GetAttributeType(string name)
		{
			switch(name) {
				default : return null;
			}
		}
		/// <summary>
		/// Same rule as the other descriptors; other.TypeID must be below 10 or the lookup throws.
		/// </summary>
		public override bool IsA(de.talvorix.ipd.grGen.libGr.GrGenType other)
		{
			return this == other || isA[other.TypeID];
		}
		/// <summary>
		/// There is nothing to carry over, so the old node is ignored and a fresh node outside any
		/// graph is returned.
		/// </summary>
		public override de.talvorix.ipd.grGen.libGr.INode CreateNodeWithCopyCommons(de.talvorix.ipd.grGen.libGr.INode oldINode)
		{
			return new ExteriorNode();
		}
	}

	/// <summary>
	/// Attribute-free node kind built like ExteriorNode, with its own separate pool.
	/// </summary>
	public sealed class SpaceNode : de.talvorix.ipd.grGen.lgsp.LGSPNode, ISpaceNode
	{
		public SpaceNode() : base(NodeType_SpaceNode.typeVar)
		{
		}
		public static NodeType_SpaceNode TypeInstance { get { return NodeType_SpaceNode.typeVar; } }
		public override de.talvorix.ipd.grGen.libGr.INode Clone() { return new SpaceNode(this); }
		private SpaceNode(SpaceNode oldElem) : base(NodeType_SpaceNode.typeVar)
		{
		}
		/// <summary>
		/// Every SpaceNode equals every other SpaceNode, since there are no attributes to compare.
		/// </summary>
		public override bool AreAttributesEqual(de.talvorix.ipd.grGen.libGr.IGraphElement that) { if(!(that is SpaceNode)) return false; SpaceNode that_ = (SpaceNode)that;
			return true;
		}
		/// <summary>
		/// Pops from SpaceNode's own pool, which is separate from the other classes' pools, and
		/// clears the edge heads and retyped flag before adding the node to the graph.
		/// </summary>
		public static SpaceNode CreateNode(de.talvorix.ipd.grGen.lgsp.LGSPGraph graph)
		{
			SpaceNode node;
			if(poolLevel == 0)
				node = new SpaceNode();
			else {
				node = pool[--poolLevel];
				node.lgspInhead = null;
				node.lgspOuthead = null;
				node.lgspFlags = node.lgspFlags & ~((uint) de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_RETYPED);
			}
			graph.AddNode(node);
			return node;
		}
		/// <summary>
		/// Named-graph variant with the same reuse and reset steps.
		/// </summary>
		public static SpaceNode CreateNode(de.talvorix.ipd.grGen.lgsp.LGSPNamedGraph graph, string nodeName)
		{
			SpaceNode node;
			if(poolLevel == 0)
				node = new SpaceNode();
			else {
				node = pool[--poolLevel];
				node.lgspInhead = null;
				node.lgspOuthead = null;
				node.lgspFlags = node.lgspFlags & ~((uint) de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_RETYPED);
			}
			graph.AddNode(node, nodeName);
			return node;
		}		private static int poolLevel = 0;
		/// <summary>
		/// Holds at most ten recycled SpaceNode instances; poolLevel is the count of filled slots.
		/// </summary>
		private static SpaceNode[] pool = new SpaceNode[10];
		/// <summary>
		/// Beyond ten pooled instances, a recycled node is not kept.
		/// </summary>
		public override void Recycle()
		{
			if(poolLevel < 10)
				pool[poolLevel++] = this;
		}
		/// <summary>
		/// Every attribute name throws, since SpaceNode declares none.
		/// </summary>
		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
				default : throw new System.NullReferenceException("The node type \"SpaceNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
				default : throw new System.NullReferenceException("The node type \"SpaceNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		public override void ResetAllAttributes()
		{
		}
		static SpaceNode() {
		}
	}
	public sealed class NodeType_SpaceNode : de.talvorix.ipd.grGen.libGr.NodeType
	{
		public static NodeType_SpaceNode typeVar = new NodeType_SpaceNode();
		public static bool[] isA = new bool[]{true, false, false, false, false, true, false, false, false, false, };
		public System.Collections.Generic.IDictionary<string, string> annotations = new System.Collections.Generic.Dictionary<string, string>();
		/// <summary>
		/// Companion table to isA, indexed by TypeID.
		/// </summary>
		public static bool[] isMyType = new bool[]{false, false, false, false, false, true, false, true, true, true, };
		public NodeType_SpaceNode() : base((int) NodeTypes.@SpaceNode)
		{
		}
		public override string Name { get { return "SpaceNode"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.ISpaceNode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@SpaceNode"; } }
		public override de.talvorix.ipd.grGen.libGr.INode CreateNode()
		{
			return new SpaceNode();
		}
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }
		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> Annotations { get { return annotations; } }
		public override int NumAttributes { get { return 0; } }
		public override System.Collections.Generic.IEnumerable<de.talvorix.ipd.grGen.libGr.AttributeType> AttributeTypes { get { 
			yield break;
		} }
		public override de.talvorix.ipd.grGen.libGr.AttributeType GetAttributeType(string name)
		{
			switch(name) {
				default : return null;
			}
		}
		public override bool IsA(de.talvorix.ipd.grGen.libGr.GrGenType other)
		{
			return this == other || isA[other.TypeID];
		}
		/// <summary>
		/// With no attributes, nothing is read from the old node.
		/// </summary>
		public override de.talvorix.ipd.grGen.libGr.INode CreateNodeWithCopyCommons(de.talvorix.ipd.grGen.libGr.INode oldINode)
		{
			return new SpaceNode();
		}
	}

	/// <summary>
	/// Node kind with a single enum attribute, Direction, stored in a private backing field.
	/// </summary>
	public sealed class OrientationNode : de.talvorix.ipd.grGen.lgsp.LGSPNode, IOrientationNode
	{
		public OrientationNode() : base(NodeType_OrientationNode.typeVar)
		{
		}
		public static NodeType_OrientationNode TypeInstance { get { return NodeType_OrientationNode.typeVar; } }
		public override de.talvorix.ipd.grGen.libGr.INode Clone() { return new OrientationNode(this); }
		/// <summary>
		/// Copies Direction, so a clone compares equal to its source under AreAttributesEqual.
		/// </summary>
		private OrientationNode(OrientationNode oldElem) : base(NodeType_OrientationNode.typeVar)
		{
			Direction_M0no_suXx_h4rD = oldElem.Direction_M0no_suXx_h4rD;
		}
		/// <summary>
		/// Equal only when the other object is an OrientationNode with the same Direction.
		/// </summary>
		public override bool AreAttributesEqual(de.talvorix.ipd.grGen.libGr.IGraphElement that) { if(!(that is OrientationNode)) return false; OrientationNode that_ = (OrientationNode)that;
			return Direction_M0no_suXx_h4rD == that_.Direction_M0no_suXx_h4rD;
		}
		/// <summary>
		/// Besides clearing the edge heads and the retyped flag, a reused node has Direction set
		/// back to NORTH, the same value ResetAllAttributes restores. A newly allocated node keeps
		/// the field's default enum value.
		/// </summary>
		public static OrientationNode CreateNode(de.talvorix.ipd.grGen.lgsp.LGSPGraph graph)
		{
			OrientationNode node;
			if(poolLevel == 0)
				node = new OrientationNode();
			else {
				node = pool[--poolLevel];
				node.lgspInhead = null;
				node.lgspOuthead = null;
				node.lgspFlags = node.lgspFlags & ~((uint) de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_RETYPED);
				node.Direction = (ENUM_Directions) ENUM_Directions.NORTH;
			}
			graph.AddNode(node);
			return node;
		}
		/// <summary>
		/// Named-graph variant; reused nodes are reset to NORTH in the same way.
		/// </summary>
		public static OrientationNode CreateNode(de.talvorix.ipd.grGen.lgsp.LGSPNamedGraph graph, string nodeName)
		{
			OrientationNode node;
			if(poolLevel == 0)
				node = new OrientationNode();
			else {
				node = pool[--poolLevel];
				node.lgspInhead = null;
				node.lgspOuthead = null;
				node.lgspFlags = node.lgspFlags & ~((uint) de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_RETYPED);
				node.Direction = (ENUM_Directions) ENUM_Directions.NORTH;
			}
			graph.AddNode(node, nodeName);
			return node;
		}		private static int poolLevel = 0;
		/// <summary>
		/// Pool of up to ten recycled OrientationNode instances, counted by poolLevel.
		/// </summary>
		private static OrientationNode[] pool = new OrientationNode[10];
		/// <summary>
		/// A pooled node keeps its old Direction until CreateNode resets it.
		/// </summary>
		public override void Recycle()
		{
			if(poolLevel < 10)
				pool[poolLevel++] = this;
		}
		/// <summary>
		/// Backing field used by the Direction property, the copy constructor and
		/// AreAttributesEqual.
		/// </summary>
		private ENUM_Directions Direction_M0no_suXx_h4rD;
		public ENUM_Directions Direction
		{
			get { return Direction_M0no_suXx_h4rD; }
			set { Direction_M0no_suXx_h4rD = (ENUM_Directions) value; }
		}
		/// <summary>
		/// Returns the direction boxed as an object, and any other name throws.
		/// </summary>
		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
				case "Direction" : return (ENUM_Directions) Direction;
				default : throw new System.NullReferenceException("The node type \"OrientationNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		/// <summary>
		/// The cast throws when value is null or cannot be unboxed to ENUM_Directions.
		/// </summary>
		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
				case "Direction" : Direction = (ENUM_Directions) value; break;
				default : throw new System.NullReferenceException("The node type \"OrientationNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		/// <summary>
		/// Restores NORTH, the same value CreateNode gives reused instances.
		/// </summary>
		public override void ResetAllAttributes()
		{
			Direction = (ENUM_Directions) ENUM_Directions.NORTH;
		}
		static OrientationNode() {
		}
	}
	/// <summary>
	/// Descriptor for OrientationNode, set up through a static constructor like the ParameterNode
	/// descriptor.
	/// </summary>
	public sealed class NodeType_OrientationNode : de.talvorix.ipd.grGen.libGr.NodeType
	{
		public static NodeType_OrientationNode typeVar;
		public static bool[] isA;
		public static bool[] isMyType;
		public System.Collections.Generic.IDictionary<string, string> annotations = new System.Collections.Generic.Dictionary<string, string>();
		/// <summary>
		/// Static but assigned by the instance constructor, so it refers to the attribute of the
		/// most recently built descriptor.
		/// </summary>
		public static de.talvorix.ipd.grGen.libGr.AttributeType AttributeType_Direction;
		public NodeType_OrientationNode() : base((int) NodeTypes.@OrientationNode)
		{
			// Enum-kind attribute linked to the Directions enum descriptor from Enums, with no
			// further data.
			AttributeType_Direction = new de.talvorix.ipd.grGen.libGr.AttributeType("Direction", this, de.talvorix.ipd.grGen.libGr.AttributeKind.EnumAttr, Enums.@Directions, null, null, null);
		}
		public override string Name { get { return "OrientationNode"; } }
		public override string NodeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.IOrientationNode"; } }
		public override string NodeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@OrientationNode"; } }
		public override de.talvorix.ipd.grGen.libGr.INode CreateNode()
		{
			return new OrientationNode();
		}
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }
		public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> Annotations { get { return annotations; } }
		public override int NumAttributes { get { return 1; } }
		public override System.Collections.Generic.IEnumerable<de.talvorix.ipd.grGen.libGr.AttributeType> AttributeTypes { get { 
			yield return AttributeType_Direction;
		} }
		public override de.talvorix.ipd.grGen.libGr.AttributeType GetAttributeType(string name)
		{
			switch(name) {
				case "Direction" : return AttributeType_Direction;
				default : return null;
			}
		}
		public override bool IsA(de.talvorix.ipd.grGen.libGr.GrGenType other)
		{
			return this == other || isA[other.TypeID];
		}
		/// <summary>
		/// Copies Direction only when the old node's type ID is exactly OrientationNode; in every
		/// other case the new node keeps its default Direction.
		/// </summary>
		public override de.talvorix.ipd.grGen.libGr.INode CreateNodeWithCopyCommons(de.talvorix.ipd.grGen.libGr.INode oldINode)
		{
			de.talvorix.ipd.grGen.lgsp.LGSPNode oldNode = (de.talvorix.ipd.grGen.lgsp.LGSPNode) oldINode;
			OrientationNode node = new OrientationNode();
			int tmpVar__sameGraph = oldNode.Type.TypeID;
			if(tmpVar__sameGraph == (int) NodeTypes.@OrientationNode) {
				IOrientationNode old = (IOrientationNode) oldNode;
				node.Direction = old.Direction;
			}
			return node;
		}
		/// <summary>
		/// Creates the singleton first, which also sets AttributeType_Direction, then fills both
		/// tables.
		/// </summary>
		static NodeType_OrientationNode() {
			typeVar = new NodeType_OrientationNode();
			isA = new bool[]{true, false, false, false, true, false, true, false, false, false, };
			isMyType = new bool[]{false, false, false, false, false, false, true, false, false, false, };
		}
	}

	/// <summary>
	/// Attribute-free node kind with the same pooling scheme as ExteriorNode.
	/// </summary>
	public sealed class PorticoNode : de.talvorix.ipd.grGen.lgsp.LGSPNode, IPorticoNode
	{
		public PorticoNode() : base(NodeType_PorticoNode.typeVar)
		{
		}
		public static NodeType_PorticoNode TypeInstance { get { return NodeType_PorticoNode.typeVar; } }
		public override de.talvorix.ipd.grGen.libGr.INode Clone() { return new PorticoNode(this); }
		private PorticoNode(PorticoNode oldElem) : base(NodeType_PorticoNode.typeVar)
		{
		}
		/// <summary>
		/// Every PorticoNode compares equal to every other PorticoNode.
		/// </summary>
		public override bool AreAttributesEqual(de.talvorix.ipd.grGen.libGr.IGraphElement that) { if(!(that is PorticoNode)) return false; PorticoNode that_ = (PorticoNode)that;
			return true;
		}
		/// <summary>
		/// Reuses a pooled PorticoNode with its edge heads and retyped flag cleared, or allocates
		/// one, then adds it to the graph.
		/// </summary>
		public static PorticoNode CreateNode(de.talvorix.ipd.grGen.lgsp.LGSPGraph graph)
		{
			PorticoNode node;
			if(poolLevel == 0)
				node = new PorticoNode();
			else {
				node = pool[--poolLevel];
				node.lgspInhead = null;
				node.lgspOuthead = null;
				node.lgspFlags = node.lgspFlags & ~((uint) de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_RETYPED);
			}
			graph.AddNode(node);
			return node;
		}
		/// <summary>
		/// Named-graph variant of the pooled creation above.
		/// </summary>
		public static PorticoNode CreateNode(de.talvorix.ipd.grGen.lgsp.LGSPNamedGraph graph, string nodeName)
		{
			PorticoNode node;
			if(poolLevel == 0)
				node = new PorticoNode();
			else {
				node = pool[--poolLevel];
				node.lgspInhead = null;
				node.lgspOuthead = null;
				node.lgspFlags = node.lgspFlags & ~((uint) de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_RETYPED);
			}
			graph.AddNode(node, nodeName);
			return node;
		}		private static int poolLevel = 0;
		/// <summary>
		/// Separate pool of at most ten PorticoNode instances; poolLevel counts the filled slots.
		/// </summary>
		private static PorticoNode[] pool = new PorticoNode[10];
		/// <summary>
		/// When ten instances are already pooled, a recycled node is not kept.
		/// </summary>
		public override void Recycle()
		{
			if(poolLevel < 10)
				pool[poolLevel++] = this;
		}
		/// <summary>
		/// Every name throws, since PorticoNode has no attributes.
		/// </summary>
		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
				default : throw new System.NullReferenceException("The node type \"PorticoNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
				default : throw new System.NullReferenceException("The node type \"PorticoNode\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		public override void ResetAllAttributes()
		{
		}
		static PorticoNode() {
		}
	}
}
