/*
 * Defines the addEastWestWalls graph rewrite rule and its match type. The single instance is
 * created lazily through Instance, which runs the constructor to declare one bool input (north)
 * and then initialize to build the pattern. The pattern has five nodes, two edges and five
 * conditions. Modify takes a match and runs the addWall rule twice: first on the portico node with
 * the east node, then with the west node. Match_addEastWestWalls records which graph elements and
 * which north value bound each pattern element, and IMatch_addEastWestWalls exposes them with
 * typed properties.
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
	/// Pattern and rewrite for one rule, derived from LGSPRulePattern. All matching data lives in
	/// pat_addEastWestWalls, which initialize also stores in the inherited patternGraph.
	/// </summary>
	public class Rule_addEastWestWalls : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_addEastWestWalls instance = null;
		/// <summary>
		/// Lazy singleton. The first access runs the constructor and then initialize, and every
		/// later access returns that same object. The static field is assigned before initialize
		/// runs.
		/// </summary>
		public static Rule_addEastWestWalls Instance { get { if (instance==null) { instance = new Rule_addEastWestWalls(); instance.initialize(); } return instance; } }
	
		/// <summary>
		/// The AllowedTypes and IsAllowedType arrays are read when initialize builds the pattern
		/// elements. Any value assigned to them must therefore be in place before Instance is first
		/// read, or the pattern elements keep the null they held then.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEastWestWalls_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWalls_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWalls_node_east_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWalls_node_west_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWalls_node_s_AllowedTypes = null;
		public static bool[] addEastWestWalls_node_o_IsAllowedType = null;
		public static bool[] addEastWestWalls_node_p_IsAllowedType = null;
		public static bool[] addEastWestWalls_node_east_IsAllowedType = null;
		public static bool[] addEastWestWalls_node_west_IsAllowedType = null;
		public static bool[] addEastWestWalls_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestWalls_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestWalls_edge_xde_AllowedTypes = null;
		public static bool[] addEastWestWalls_edge__edge0_IsAllowedType = null;
		public static bool[] addEastWestWalls_edge_xde_IsAllowedType = null;
		/// <summary>
		/// Built once in initialize and never replaced. Match_addEastWestWalls.Pattern reads it
		/// through the static instance field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addEastWestWalls;


		/// <summary>
		/// The enum order o, p, east, west, s matches the node array order passed to PatternGraph,
		/// and the edge enum matches the edge array order. Reordering either one breaks index-based
		/// lookups.
		/// </summary>
		public enum addEastWestWalls_NodeNums { @o, @p, @east, @west, @s, };
		public enum addEastWestWalls_EdgeNums { @_edge0, @xde, };
		/// <summary>
		/// The rule's only variable, north, at index 0. It matches the single entry in inputs and
		/// the PatternVariable created in initialize.
		/// </summary>
		public enum addEastWestWalls_VariableNums { @north, };

		private Rule_addEastWestWalls()
		{
			name = "addEastWestWalls";

			// A caller must supply exactly one bool argument. It becomes the pattern variable
			// addEastWestWalls_var_north that cond_4 reads. The rule declares no defs and no
			// outputs.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "addEastWestWalls_var_north" };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		private void initialize()
		{
			// No off-diagonal entry in the global homomorphism tables is true. No pair of distinct
			// pattern nodes or edges is declared able to share one graph element, so, for example,
			// o, east and west, all of the same node type, are not declared as able to coincide.
			bool[,] addEastWestWalls_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] addEastWestWalls_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false },
				{ false, false },
			};
			bool[] addEastWestWalls_isNodeTotallyHomomorphic = new bool [5] { false, false, false, false, false };
			bool[] addEastWestWalls_isEdgeTotallyHomomorphic = new bool [2] { false, false };
			// Binds the input at parameter index 0 to the name used by cond_4.
			GRGEN_LGSP.PatternVariable addEastWestWalls_node_o_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "addEastWestWalls_var_north", "north", 0, false, null);
			GRGEN_LGSP.PatternNode addEastWestWalls_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEastWestWalls_node_o", "o", addEastWestWalls_node_o_AllowedTypes, addEastWestWalls_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestWalls_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "addEastWestWalls_node_p", "p", addEastWestWalls_node_p_AllowedTypes, addEastWestWalls_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestWalls_node_east = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEastWestWalls_node_east", "east", addEastWestWalls_node_east_AllowedTypes, addEastWestWalls_node_east_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestWalls_node_west = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEastWestWalls_node_west", "west", addEastWestWalls_node_west_AllowedTypes, addEastWestWalls_node_west_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestWalls_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addEastWestWalls_node_s", "s", addEastWestWalls_node_s_AllowedTypes, addEastWestWalls_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestWalls_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEastWestWalls_edge__edge0", "_edge0", addEastWestWalls_edge__edge0_AllowedTypes, addEastWestWalls_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestWalls_edge_xde = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestWalls_edge_xde", "xde", addEastWestWalls_edge_xde_AllowedTypes, addEastWestWalls_edge_xde_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0 accepts the status node s only when its State attribute, cast to int, equals
			// 40. s has no edges in this pattern, so this condition and its type are all that
			// select it.
			GRGEN_LGSP.PatternCondition addEastWestWalls_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addEastWestWalls_node_s", "State"), false),
					new GRGEN_EXPR.Constant("40")),
				new string[] { "addEastWestWalls_node_s" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {});
			// cond_1 accepts the XDirectionEdge xde only when its Wall attribute is false. A
			// portico whose outgoing xde already has Wall set to true does not match through that
			// edge.
			GRGEN_LGSP.PatternCondition addEastWestWalls_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWalls_edge_xde", "Wall"),
					new GRGEN_EXPR.Constant("false")),
				new string[] { },
				new string[] { "addEastWestWalls_edge_xde" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {});
			// cond_2 and cond_3 require east's Direction, cast to int, to equal 90, and west's to
			// equal 270. west is connected by no edge, so cond_3 alone picks it among the graph's
			// OrientationNodes.
			GRGEN_LGSP.PatternCondition addEastWestWalls_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addEastWestWalls_node_east", "Direction"), false),
					new GRGEN_EXPR.Constant("90")),
				new string[] { "addEastWestWalls_node_east" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {});
			GRGEN_LGSP.PatternCondition addEastWestWalls_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addEastWestWalls_node_west", "Direction"), false),
					new GRGEN_EXPR.Constant("270")),
				new string[] { "addEastWestWalls_node_west" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {});
			// cond_4 ties node o to the north input: it passes when o's Direction, cast to int, is
			// 0 and north is true, or is 180 and north is false. For example, north=true with
			// Direction 0 passes, north=true with Direction 180 fails, and north=false with
			// Direction 180 passes. It lists north as a needed variable of type bool.
			GRGEN_LGSP.PatternCondition addEastWestWalls_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
					new GRGEN_EXPR.LOG_AND(
						new GRGEN_EXPR.EQ(
							new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addEastWestWalls_node_o", "Direction"), false),
							new GRGEN_EXPR.Constant("0")),
						new GRGEN_EXPR.VariableExpression("addEastWestWalls_var_north")),
					new GRGEN_EXPR.LOG_AND(
						new GRGEN_EXPR.EQ(
							new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addEastWestWalls_node_o", "Direction"), false),
							new GRGEN_EXPR.Constant("180")),
						new GRGEN_EXPR.LOG_NOT(
							new GRGEN_EXPR.VariableExpression("addEastWestWalls_var_north")))),
				new string[] { "addEastWestWalls_node_o" },
				new string[] { },
				new string[] { "addEastWestWalls_var_north" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), });
			// Builds the pattern from the nodes, edges, the north variable and all five
			// conditions. There are no embeddings, alternatives, iterateds, negatives or
			// independents.
			pat_addEastWestWalls = new GRGEN_LGSP.PatternGraph(
				"addEastWestWalls",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addEastWestWalls_node_o, addEastWestWalls_node_p, addEastWestWalls_node_east, addEastWestWalls_node_west, addEastWestWalls_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addEastWestWalls_edge__edge0, addEastWestWalls_edge_xde }, 
				new GRGEN_LGSP.PatternVariable[] { addEastWestWalls_node_o_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addEastWestWalls_cond_0, addEastWestWalls_cond_1, addEastWestWalls_cond_2, addEastWestWalls_cond_3, addEastWestWalls_cond_4,  }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[5, 5] {
					{ true, false, false, false, false, },
					{ false, true, false, false, false, },
					{ false, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				addEastWestWalls_isNodeHomomorphicGlobal,
				addEastWestWalls_isEdgeHomomorphicGlobal,
				addEastWestWalls_isNodeTotallyHomomorphic,
				addEastWestWalls_isEdgeTotallyHomomorphic
			);
			// Wires the edges. _edge0 runs from o to p and xde runs from p to east. west and s
			// stay unconnected and are bound only through their types and conditions.
			pat_addEastWestWalls.edgeToSourceNode.Add(addEastWestWalls_edge__edge0, addEastWestWalls_node_o);
			pat_addEastWestWalls.edgeToTargetNode.Add(addEastWestWalls_edge__edge0, addEastWestWalls_node_p);
			pat_addEastWestWalls.edgeToSourceNode.Add(addEastWestWalls_edge_xde, addEastWestWalls_node_p);
			pat_addEastWestWalls.edgeToTargetNode.Add(addEastWestWalls_edge_xde, addEastWestWalls_node_east);
			// Every pattern element records this pattern graph as its point of definition.
			addEastWestWalls_node_o.pointOfDefinition = pat_addEastWestWalls;
			addEastWestWalls_node_p.pointOfDefinition = pat_addEastWestWalls;
			addEastWestWalls_node_east.pointOfDefinition = pat_addEastWestWalls;
			addEastWestWalls_node_west.pointOfDefinition = pat_addEastWestWalls;
			addEastWestWalls_node_s.pointOfDefinition = pat_addEastWestWalls;
			addEastWestWalls_edge__edge0.pointOfDefinition = pat_addEastWestWalls;
			addEastWestWalls_edge_xde.pointOfDefinition = pat_addEastWestWalls;

			patternGraph = pat_addEastWestWalls;
		}

		/// <summary>
		/// Rewrites one match without creating or deleting elements itself. It reads only p, east
		/// and west from the match. The cast of actionEnv to LGSPGraphProcessingEnvironment throws
		/// InvalidCastException if a different environment type is passed.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addEastWestWalls curMatch = (Match_addEastWestWalls)_curMatch;
			GRGEN_LGSP.LGSPNode node_p = curMatch._node_p;
			GRGEN_LGSP.LGSPNode node_east = curMatch._node_east;
			GRGEN_LGSP.LGSPNode node_west = curMatch._node_west;
			// Both name arrays are empty because this rule adds no nodes or edges directly; any
			// changes come from the nested addWall calls.
			graph.SettingAddedNodeNames(addEastWestWalls_addedNodeNames);
			graph.SettingAddedEdgeNames(addEastWestWalls_addedEdgeNames);
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The two calls run in this order and their bool results are discarded. The west call
			// runs even when the east call found no match, so one side can get a wall while the
			// other does not.
			ApplyXGRS_addEastWestWalls_0(procEnv, (GRGEN_MODEL.IPorticoNode) node_p, (GRGEN_MODEL.IOrientationNode) node_east);
			ApplyXGRS_addEastWestWalls_1(procEnv, (GRGEN_MODEL.IPorticoNode) node_p, (GRGEN_MODEL.IOrientationNode) node_west);
			return;
		}
		/// <summary>
		/// Empty lists handed to the graph in Modify, consistent with the rule creating nothing
		/// itself.
		/// </summary>
		private static string[] addEastWestWalls_addedNodeNames = new string[] {  };
		private static string[] addEastWestWalls_addedEdgeNames = new string[] {  };
		/// <summary>
		/// Runs addWall once on p and east, requesting at most one match. It returns false as soon
		/// as no match exists. Otherwise it reports the match count to PerformanceInfo if that is
		/// set, then brackets the rewrite with Finishing and Finished. It applies addWall.Modify to
		/// the first match and counts one rewrite.
		/// </summary>
		public static bool ApplyXGRS_addEastWestWalls_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IPorticoNode var_p, GRGEN_MODEL.IOrientationNode var_east)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			Action_addWall rule_addWall = Action_addWall.Instance;
			GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches_addWall = rule_addWall.Match(procEnv, 1, var_p, var_east);
			// Matched is signalled before the empty check, so listeners see the attempt even when
			// it fails.
			procEnv.Matched(matches_addWall, false);
			if(matches_addWall.Count == 0) {
				return false;
			} else {
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_addWall.Count;
			}

			procEnv.Finishing(matches_addWall, false);
			// Only the first match is rewritten; with the limit of one there is at most one.
			Rule_addWall.IMatch_addWall match_addWall = matches_addWall.FirstExact;
			rule_addWall.Modify(procEnv, match_addWall);
			if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
			procEnv.Finished(matches_addWall, false);
			return true;
		}
		/// <summary>
		/// Same sequence as ApplyXGRS_addEastWestWalls_0, with the west node in place of east.
		/// </summary>
		public static bool ApplyXGRS_addEastWestWalls_1(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IPorticoNode var_p, GRGEN_MODEL.IOrientationNode var_west)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			Action_addWall rule_addWall = Action_addWall.Instance;
			GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches_addWall = rule_addWall.Match(procEnv, 1, var_p, var_west);
			procEnv.Matched(matches_addWall, false);
			if(matches_addWall.Count == 0) {
				return false;
			} else {
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_addWall.Count;
			}

			procEnv.Finishing(matches_addWall, false);
			Rule_addWall.IMatch_addWall match_addWall = matches_addWall.FirstExact;
			rule_addWall.Modify(procEnv, match_addWall);
			if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
			procEnv.Finished(matches_addWall, false);
			return true;
		}

		/// <summary>
		/// Holds one found match: the graph node or edge bound to each pattern element plus the
		/// north value. The ListElement base lets matches be chained in a match list. Typed
		/// properties cast the stored LGSP elements to model interfaces, so a field holding an
		/// element of another type would throw on access.
		/// </summary>
		public class Match_addEastWestWalls : GRGEN_LGSP.ListElement<Match_addEastWestWalls>, IMatch_addEastWestWalls
		{
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IOrientationNode node_east { get { return (GRGEN_MODEL.IOrientationNode)_node_east; } }
			public GRGEN_MODEL.IOrientationNode node_west { get { return (GRGEN_MODEL.IOrientationNode)_node_west; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node_east;
			public GRGEN_LGSP.LGSPNode _node_west;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Index space for getNodeAt. END_OF_ENUM equals 5, the same as NumberOfNodes.
			/// </summary>
			public enum addEastWestWalls_NodeNums { @o, @p, @east, @west, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps a numeric index to the stored node through the enum. For example, index 3
			/// returns _node_west, while 5 or -1 falls to default and returns null instead of
			/// throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch((addEastWestWalls_NodeNums) index)
				{
				case addEastWestWalls_NodeNums.@o: return _node_o;
				case addEastWestWalls_NodeNums.@p: return _node_p;
				case addEastWestWalls_NodeNums.@east: return _node_east;
				case addEastWestWalls_NodeNums.@west: return _node_west;
				case addEastWestWalls_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IYDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge_xde;
			public enum addEastWestWalls_EdgeNums { @_edge0, @xde, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives _edge__edge0 (o to p) and 1 gives _edge_xde (p to east). Any other
			/// index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch((addEastWestWalls_EdgeNums) index)
				{
				case addEastWestWalls_EdgeNums.@_edge0: return _edge__edge0;
				case addEastWestWalls_EdgeNums.@xde: return _edge_xde;
				default: return null;
				}
			}
			public bool var_north { get { return _var_north; } }
			public bool _var_north;
			public enum addEastWestWalls_VariableNums { @north, END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Returns north boxed as object for index 0 and null for every other index.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch((addEastWestWalls_VariableNums) index)
				{
				case addEastWestWalls_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public enum addEastWestWalls_SubNums { END_OF_ENUM };
			/// <summary>
			/// This pattern has no subpatterns, so the enum has no members and every index returns
			/// null. The alternative, iterated and independent lookups below behave the same way,
			/// and each of those counts is 0.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch((addEastWestWalls_SubNums) index)
				{
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public enum addEastWestWalls_AltNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch((addEastWestWalls_AltNums) index)
				{
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public enum addEastWestWalls_IterNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch((addEastWestWalls_IterNums) index)
				{
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public enum addEastWestWalls_IdptNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch((addEastWestWalls_IdptNums) index)
				{
				default: return null;
				}
			}
			/// <summary>
			/// Reads the static instance field directly, not Instance, so
			/// Rule_addEastWestWalls.Instance must have been accessed before this property is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addEastWestWalls.instance.pat_addEastWestWalls; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies through the copy constructor. The copy refers to the same graph elements and
			/// can be changed or listed independently of the original.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone()
			{
				return new Match_addEastWestWalls(this);
			}
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies every node, edge and variable field. _matchOfEnclosingPattern is not copied,
			/// so a clone starts with it null until SetMatchOfEnclosingPattern is called.
			/// </summary>
			public Match_addEastWestWalls(Match_addEastWestWalls that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node_east = that._node_east;
				_node_west = that._node_west;
				_node_s = that._node_s;
				_edge__edge0 = that._edge__edge0;
				_edge_xde = that._edge_xde;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Leaves every binding null and north false; the fields are meant to be filled in
			/// after construction.
			/// </summary>
			public Match_addEastWestWalls()
			{
			}
		}



		/// <summary>
		/// Typed read-only view of a match of this rule. It exposes each bound node and edge, the
		/// north value, and the setter for the enclosing match.
		/// </summary>
		public interface IMatch_addEastWestWalls : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IOrientationNode node_east { get; }
			GRGEN_MODEL.IOrientationNode node_west { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde { get; }
			//Variables
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
	}
}
