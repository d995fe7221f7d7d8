/*
 * Defines a graph rewrite rule. It finds an OrientationNode with Direction 0 that is linked by a
 * Y-direction edge to a RoomCentreNode and by X-direction edges to OrientationNodes with Direction
 * 90 and 270, while some StatusNode has State 10, and it splices a new RoomCentreNode into that Y
 * link. The singleton's initialize builds the pattern graph once from node, edge and condition
 * objects. Modify receives a Match_addAdditionalYNode whose fields hold the bound elements and
 * rewrites the graph from them. The NodeNums and EdgeNums enums fix the index order shared by the
 * pattern arrays and the match accessors.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// The rule takes no inputs, defines nothing and returns nothing; its state is the pattern
	/// graph built in initialize plus the static tables below.
	/// </summary>
	public class Rule_addAdditionalYNode : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for Instance; it stays null until Instance is first read, and
		/// Match_addAdditionalYNode.Pattern reads this field directly.
		/// </summary>
		private static Rule_addAdditionalYNode instance = null;

		/// <summary>
		/// Optional type restriction arrays, one per pattern node, all starting null. initialize
		/// passes whatever reference they hold at that moment into the PatternNode constructors, so
		/// assigning them after Instance is first read does not reach the already built pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addAdditionalYNode_node_north_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalYNode_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalYNode_node_east_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalYNode_node_west_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalYNode_node_s_AllowedTypes = null;
		/// <summary>
		/// Per-type flag arrays paired with the AllowedTypes arrays above; they are handed to the
		/// pattern nodes in the same way and at the same time.
		/// </summary>
		public static bool[] addAdditionalYNode_node_north_IsAllowedType = null;
		public static bool[] addAdditionalYNode_node_n1_IsAllowedType = null;
		public static bool[] addAdditionalYNode_node_east_IsAllowedType = null;
		public static bool[] addAdditionalYNode_node_west_IsAllowedType = null;
		public static bool[] addAdditionalYNode_node_s_IsAllowedType = null;
		/// <summary>
		/// Edge counterparts of the node tables above, handed to the three PatternEdge objects when
		/// initialize runs.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addAdditionalYNode_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addAdditionalYNode_edge_nex_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addAdditionalYNode_edge_nwx_AllowedTypes = null;
		public static bool[] addAdditionalYNode_edge__edge0_IsAllowedType = null;
		public static bool[] addAdditionalYNode_edge_nex_IsAllowedType = null;
		public static bool[] addAdditionalYNode_edge_nwx_IsAllowedType = null;

		/// <summary>
		/// Positions of the pattern elements: north is 0, n1 1, east 2, west 3 and s 4; _edge0 is
		/// 0, nex 1 and nwx 2. The node and edge arrays given to the PatternGraph and the getNodeAt
		/// and getEdgeAt switches use this same order, so reordering one without the others
		/// misaligns the matrices and lookups.
		/// </summary>
		public enum addAdditionalYNode_NodeNums { @north, @n1, @east, @west, @s };
		public enum addAdditionalYNode_EdgeNums { @_edge0, @nex, @nwx };

		/// <summary>
		/// The built pattern; the end of initialize also assigns it to the inherited patternGraph
		/// field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addAdditionalYNode;


		/// <summary>
		/// Creates the single instance on first access and runs initialize right after the
		/// constructor, so the pattern exists before any caller gets the object.
		/// </summary>
		public static Rule_addAdditionalYNode Instance { get { if (instance==null) { instance = new Rule_addAdditionalYNode(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Private, so that Instance is the only way to obtain the rule.
		/// </summary>
		private Rule_addAdditionalYNode()
			: base()
		{
			name = "addAdditionalYNode";
			// Empty parameter and result lists: the rule is applied without arguments and yields
			// no values.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		/// <summary>
		/// Builds the pattern in order: five typed nodes, three typed edges, four attribute
		/// conditions, the homomorphism tables, and then the edge endpoints and owning pattern of
		/// every element.
		/// </summary>
		void initialize()
		{
			// Global homomorphism table indexed by NodeNums; every entry is false, so no pair of
			// pattern nodes is marked as allowed to bind the same graph node.
			bool[,] addAdditionalYNode_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			// The same table for the three edges, indexed by EdgeNums.
			bool[,] addAdditionalYNode_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			// One flag per node and one per edge, all false, so no element is marked totally
			// homomorphic.
			bool[] addAdditionalYNode_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] addAdditionalYNode_isEdgeTotallyHomomorphic = new bool[3] { false, false, false, };
			// north must be an OrientationNode, and cond_1 restricts its Direction. n1
			// (RoomCentreNode), east and west (OrientationNode) use the same constructor shape.
			GRGEN_LGSP.PatternNode node_north = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addAdditionalYNode_node_north", "north", addAdditionalYNode_node_north_AllowedTypes, addAdditionalYNode_node_north_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "addAdditionalYNode_node_n1", "n1", addAdditionalYNode_node_n1_AllowedTypes, addAdditionalYNode_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_east = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addAdditionalYNode_node_east", "east", addAdditionalYNode_node_east_AllowedTypes, addAdditionalYNode_node_east_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_west = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addAdditionalYNode_node_west", "west", addAdditionalYNode_node_west_AllowedTypes, addAdditionalYNode_node_west_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is a StatusNode with no pattern edges, so only cond_0 ties it to the match: any
			// StatusNode whose State is 10 lets the rule match, wherever it sits in the graph.
			GRGEN_LGSP.PatternNode node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addAdditionalYNode_node_s", "s", addAdditionalYNode_node_s_AllowedTypes, addAdditionalYNode_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// _edge0 is a YDirectionEdge, while nex and nwx are XDirectionEdges; their endpoints
			// are attached after the PatternGraph exists.
			GRGEN_LGSP.PatternEdge edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addAdditionalYNode_edge__edge0", "_edge0", addAdditionalYNode_edge__edge0_AllowedTypes, addAdditionalYNode_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_nex = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addAdditionalYNode_edge_nex", "nex", addAdditionalYNode_edge_nex_AllowedTypes, addAdditionalYNode_edge_nex_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_nwx = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addAdditionalYNode_edge_nwx", "nwx", addAdditionalYNode_edge_nwx_AllowedTypes, addAdditionalYNode_edge_nwx_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0 casts s.State to int and requires it to equal 10; the string array lists s as
			// the only element the condition reads.
			GRGEN_LGSP.PatternCondition cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast(
						"int",
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addAdditionalYNode_node_s", "State"), false),
					new GRGEN_EXPR.Constant("10")),
			new string[] { "addAdditionalYNode_node_s" }, new string[] {  }, new string[] {  }, 
				new GRGEN_LIBGR.VarType[] {  });
			// cond_1, cond_2 and cond_3 have the same shape and compare the Direction attribute
			// cast to int: north must be 0, east 90 and west 270. A north node with Direction 180,
			// for example, fails cond_1, and no match is produced for it.
			GRGEN_LGSP.PatternCondition cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast(
						"int",
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addAdditionalYNode_node_north", "Direction"), false),
					new GRGEN_EXPR.Constant("0")),
			new string[] { "addAdditionalYNode_node_north" }, new string[] {  }, new string[] {  }, 
				new GRGEN_LIBGR.VarType[] {  });
			GRGEN_LGSP.PatternCondition cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast(
						"int",
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addAdditionalYNode_node_east", "Direction"), false),
					new GRGEN_EXPR.Constant("90")),
			new string[] { "addAdditionalYNode_node_east" }, new string[] {  }, new string[] {  }, 
				new GRGEN_LIBGR.VarType[] {  });
			GRGEN_LGSP.PatternCondition cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast(
						"int",
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addAdditionalYNode_node_west", "Direction"), false),
					new GRGEN_EXPR.Constant("270")),
			new string[] { "addAdditionalYNode_node_west" }, new string[] {  }, new string[] {  }, 
				new GRGEN_LIBGR.VarType[] {  });
			// The element arrays follow NodeNums and EdgeNums order. The two literal matrices set
			// only their diagonals, and their off-diagonal false entries mark no two distinct
			// pattern elements as homomorphic to each other. The global tables and per-element
			// flags built above come last.
			pat_addAdditionalYNode = new GRGEN_LGSP.PatternGraph(
				"addAdditionalYNode",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { node_north, node_n1, node_east, node_west, node_s }, 
				new GRGEN_LGSP.PatternEdge[] { edge__edge0, edge_nex, edge_nwx }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { cond_0, cond_1, cond_2, cond_3 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, false, false, false, },
					{ false, true, false, false, false, },
					{ false, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				addAdditionalYNode_isNodeHomomorphicGlobal,
				addAdditionalYNode_isEdgeHomomorphicGlobal,
				addAdditionalYNode_isNodeTotallyHomomorphic,
				addAdditionalYNode_isEdgeTotallyHomomorphic
			);
			// All three edges start at north: _edge0 ends at n1, nex at east and nwx at west. This
			// makes north the hub, with n1 reached in the Y direction and east and west in the X
			// direction.
			pat_addAdditionalYNode.edgeToSourceNode.Add(edge__edge0, node_north);
			pat_addAdditionalYNode.edgeToTargetNode.Add(edge__edge0, node_n1);
			pat_addAdditionalYNode.edgeToSourceNode.Add(edge_nex, node_north);
			pat_addAdditionalYNode.edgeToTargetNode.Add(edge_nex, node_east);
			pat_addAdditionalYNode.edgeToSourceNode.Add(edge_nwx, node_north);
			pat_addAdditionalYNode.edgeToTargetNode.Add(edge_nwx, node_west);
			// Every element records this pattern as the place where it is defined.
			node_north.pointOfDefinition = pat_addAdditionalYNode;
			node_n1.pointOfDefinition = pat_addAdditionalYNode;
			node_east.pointOfDefinition = pat_addAdditionalYNode;
			node_west.pointOfDefinition = pat_addAdditionalYNode;
			node_s.pointOfDefinition = pat_addAdditionalYNode;
			edge__edge0.pointOfDefinition = pat_addAdditionalYNode;
			edge_nex.pointOfDefinition = pat_addAdditionalYNode;
			edge_nwx.pointOfDefinition = pat_addAdditionalYNode;

			// Publishes the pattern through the inherited field only after all endpoints and
			// definitions are set.
			patternGraph = pat_addAdditionalYNode;
		}

		/// <summary>
		/// Rewrites one match: creates n2, links n1 to n2 and n2 to north with new YDirectionEdges,
		/// raises the AxisID of nex and nwx by one each, and deletes the original edge from north
		/// to n1. Before the rewrite the Y path runs from north to n1; afterwards it runs from n1
		/// to n2 to north, so the link between north and n1 is reversed and routed through n2.
		/// east, west and s are matched but left untouched.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast requires the match to be a Match_addAdditionalYNode; any other IMatch
			// throws InvalidCastException.
			Match_addAdditionalYNode curMatch = (Match_addAdditionalYNode)_curMatch;
			GRGEN_LGSP.LGSPNode node_n1 = curMatch._node_n1;
			GRGEN_LGSP.LGSPNode node_north = curMatch._node_north;
			GRGEN_LGSP.LGSPEdge edge_nex = curMatch._edge_nex;
			GRGEN_LGSP.LGSPEdge edge_nwx = curMatch._edge_nwx;
			GRGEN_LGSP.LGSPEdge edge__edge0 = curMatch._edge__edge0;
			// Typed views of the same two edges: the typed ones are used to read and write AxisID,
			// and the raw LGSPEdge ones are passed to the graph's change notification.
			GRGEN_MODEL.IXDirectionEdge edge_nex_ = curMatch.edge_nex;
			GRGEN_MODEL.IXDirectionEdge edge_nwx_ = curMatch.edge_nwx;
			// The name arrays are handed to the graph immediately before the matching create
			// calls: the node name before n2 is created, and the edge names before the two edges,
			// in creation order.
			graph.SettingAddedNodeNames( addAdditionalYNode_addedNodeNames );
			GRGEN_MODEL.@RoomCentreNode node_n2 = GRGEN_MODEL.@RoomCentreNode.CreateNode(graph);
			graph.SettingAddedEdgeNames( addAdditionalYNode_addedEdgeNames );
			// n1 is the source of the new edge and n2 its target.
			GRGEN_MODEL.@YDirectionEdge edge__edge1 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_n1, node_n2);
			// n2 points back to north, which closes the path from n1 through n2 to north.
			GRGEN_MODEL.@YDirectionEdge edge__edge2 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_n2, node_north);
			// The new AxisID is computed from the current value, so 3 becomes 4, for example. The
			// graph is told of the assignment, with the new value, before the attribute field
			// itself is written; nwx gets the same treatment below.
			int tempvar_0 = edge_nex_.@AxisID + 1;
			graph.ChangingEdgeAttribute(edge_nex, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			edge_nex_.@AxisID = tempvar_0;
			int tempvar_1 = edge_nwx_.@AxisID + 1;
			graph.ChangingEdgeAttribute(edge_nwx, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			edge_nwx_.@AxisID = tempvar_1;
			// The old direct edge is removed last, after the replacement edges exist; north and n1
			// themselves stay in the graph.
			graph.Remove(edge__edge0);
			return;
		}
		/// <summary>
		/// Names used by SettingAddedNodeNames and SettingAddedEdgeNames in Modify; their order
		/// matches the creation order there.
		/// </summary>
		private static string[] addAdditionalYNode_addedNodeNames = new string[] { "n2" };
		private static string[] addAdditionalYNode_addedEdgeNames = new string[] { "_edge1", "_edge2" };

		/// <summary>
		/// Typed read-only view of a match, with one property per pattern element typed by its
		/// model interface.
		/// </summary>
		public interface IMatch_addAdditionalYNode : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_north { get; }
			GRGEN_MODEL.IRoomCentreNode node_n1 { get; }
			GRGEN_MODEL.IOrientationNode node_east { get; }
			GRGEN_MODEL.IOrientationNode node_west { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_nex { get; }
			GRGEN_MODEL.IXDirectionEdge edge_nwx { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match: it holds the eight bound elements as raw LGSP objects in public fields,
		/// exposes them typed through casts, and offers index-based access. Every sub-structure
		/// count is zero because the pattern has no variables, embeddings, alternatives, iterateds
		/// or independents.
		/// </summary>
		public class Match_addAdditionalYNode : GRGEN_LGSP.ListElement<Match_addAdditionalYNode>, IMatch_addAdditionalYNode
		{
			public GRGEN_MODEL.IOrientationNode node_north { get { return (GRGEN_MODEL.IOrientationNode)_node_north; } }
			public GRGEN_MODEL.IRoomCentreNode node_n1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_n1; } }
			public GRGEN_MODEL.IOrientationNode node_east { get { return (GRGEN_MODEL.IOrientationNode)_node_east; } }
			public GRGEN_MODEL.IOrientationNode node_west { get { return (GRGEN_MODEL.IOrientationNode)_node_west; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Raw bindings. The typed properties above cast these on each read, so a field holding
			/// an element of another type throws on access.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_north;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_east;
			public GRGEN_LGSP.LGSPNode _node_west;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 5, matching the five NodeNums entries and the getNodeAt cases.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps a NodeNums position to the bound node; index 2, for example, returns the east
			/// node. Any index outside 0 to 4 falls to the default and returns null rather than
			/// throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addAdditionalYNode_NodeNums.@north: return _node_north;
				case (int)addAdditionalYNode_NodeNums.@n1: return _node_n1;
				case (int)addAdditionalYNode_NodeNums.@east: return _node_east;
				case (int)addAdditionalYNode_NodeNums.@west: return _node_west;
				case (int)addAdditionalYNode_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			public GRGEN_MODEL.IYDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IXDirectionEdge edge_nex { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_nex; } }
			public GRGEN_MODEL.IXDirectionEdge edge_nwx { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_nwx; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge_nex;
			public GRGEN_LGSP.LGSPEdge _edge_nwx;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 3; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addAdditionalYNode_EdgeNums.@_edge0: return _edge__edge0;
				case (int)addAdditionalYNode_EdgeNums.@nex: return _edge_nex;
				case (int)addAdditionalYNode_EdgeNums.@nwx: return _edge_nwx;
				default: return null;
				}
			}
			
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The pattern has no variables, so the count is 0 and getVariableAt returns null for
			/// every index; the other empty groups below behave the same way.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			/// <summary>
			/// Returns the pattern held by the singleton's backing field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addAdditionalYNode.instance.pat_addAdditionalYNode; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone goes through the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addAdditionalYNode(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Nested copies of the position enums, each ending in an END_OF_ENUM marker; for the
			/// empty groups, END_OF_ENUM is the only member and equals 0.
			/// </summary>
			public enum addAdditionalYNode_NodeNums { @north, @n1, @east, @west, @s, END_OF_ENUM };
			public enum addAdditionalYNode_EdgeNums { @_edge0, @nex, @nwx, END_OF_ENUM };
			public enum addAdditionalYNode_SubNums { END_OF_ENUM };
			public enum addAdditionalYNode_AltNums { END_OF_ENUM };
			public enum addAdditionalYNode_IterNums { END_OF_ENUM };
			public enum addAdditionalYNode_IdptNums { END_OF_ENUM };
			public enum addAdditionalYNode_VariableNums { END_OF_ENUM };
			/// <summary>
			/// Prints only the pattern name, giving "Match of addAdditionalYNode"; the bound
			/// elements are not listed.
			/// </summary>
			public override string ToString()
			{
				string res = "";
				res += "Match of " + Pattern.Name;
				return res;
			}
			/// <summary>
			/// Copies the five node and three edge references, so the clone shares graph elements
			/// with the source; _matchOfEnclosingPattern is not copied and starts null.
			/// </summary>
			public Match_addAdditionalYNode(Match_addAdditionalYNode that)
			{
				_node_north = that._node_north;
				_node_n1 = that._node_n1;
				_node_east = that._node_east;
				_node_west = that._node_west;
				_node_s = that._node_s;
				_edge__edge0 = that._edge__edge0;
				_edge_nex = that._edge_nex;
				_edge_nwx = that._edge_nwx;
			}
			/// <summary>
			/// Leaves every binding null until the fields are assigned.
			/// </summary>
			public Match_addAdditionalYNode()
			{
			}
		}
	}
}
