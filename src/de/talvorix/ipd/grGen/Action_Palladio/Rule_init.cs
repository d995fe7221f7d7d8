/*
 * Builds the starting graph as a rewrite rule for the LGSP engine. A lazily created singleton
 * first describes the pattern: an empty positive pattern that holds one negative pattern with a
 * single StatusNode, so the rule can match only on a graph without a status node. Modify rewrites
 * that match. It creates seven nodes and twelve direction edges, naming them from the two static
 * name arrays. It then sets State, Direction and AxisID, reporting each change to the graph before
 * writing it. Match_init is the element-free match object passed back into Modify.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule that builds the initial graph of a derivation: the status node in state GRID, the
	/// parameter root without any parameter, the centre room and the four orientation nodes with
	/// their directions, linked by X and Y direction edges with their axis numbers. The graph must
	/// not hold a status node yet.
	/// </summary>
	public class Rule_init : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Filled on the first read of Instance. The constructor only sets the rule's signature, so
		/// initialize must run right after it to build the pattern graphs.
		/// </summary>
		private static Rule_init instance = null;
		public static Rule_init Instance { get { if (instance==null) { instance = new Rule_init(); instance.initialize(); } return instance; } }

		public GRGEN_LGSP.PatternGraph pat_init;

		public static GRGEN_LIBGR.NodeType[] init_neg_0_node__node0_AllowedTypes = null;
		public static bool[] init_neg_0_node__node0_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph init_neg_0;

		/// <summary>
		/// Index enums for the pattern elements. The positive pattern has none, and the negative
		/// one has only _node0 at index 0, which is the single row and column of the 1x1
		/// homomorphism tables in initialize.
		/// </summary>
		public enum init_NodeNums { };
		public enum init_EdgeNums { };
		public enum init_neg_0_NodeNums { @_node0, };
		public enum init_neg_0_EdgeNums { };

		/// <summary>
		/// Every signature array is empty, so the rule takes no parameters, defines nothing and
		/// yields no outputs.
		/// </summary>
		private Rule_init()
		{
			name = "init";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		/// <summary>
		/// The negative pattern is built before the positive one because pat_init lists it among
		/// its negatives. The two back-links at the end can only be set once both objects exist.
		/// </summary>
		private void initialize()
		{
			// Zero-sized tables, because the positive pattern has no nodes or edges to mark as
			// homomorphic.
			bool[,] init_isNodeHomomorphicGlobal = new bool[0, 0];
			bool[,] init_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] init_isNodeTotallyHomomorphic = new bool[0] { };
			bool[] init_isEdgeTotallyHomomorphic = new bool[0] { };
			// Sized 1x1 for the one negative node, matching the index _node0 = 0.
			bool[,] init_neg_0_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] init_neg_0_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] init_neg_0_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] init_neg_0_isEdgeTotallyHomomorphic = new bool[0] { };
			// Only the type restricts this node, so any status node in the graph satisfies the
			// negative pattern, whatever its State.
			GRGEN_LGSP.PatternNode init_neg_0_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "init_neg_0_node__node0", "_node0", init_neg_0_node__node0_AllowedTypes, init_neg_0_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Negative pattern: a status node exists already, so the graph has been initialised.
			init_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"init_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { init_neg_0_node__node0 }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0],
				init_neg_0_isNodeHomomorphicGlobal,
				init_neg_0_isEdgeHomomorphicGlobal,
				init_neg_0_isNodeTotallyHomomorphic,
				init_neg_0_isEdgeTotallyHomomorphic
			);
			// The positive pattern is empty; only the negative pattern restricts it.
			pat_init = new GRGEN_LGSP.PatternGraph(
				"init",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] {  }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { init_neg_0 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[0, 0],
				new bool[0, 0],
				init_isNodeHomomorphicGlobal,
				init_isEdgeHomomorphicGlobal,
				init_isNodeTotallyHomomorphic,
				init_isEdgeTotallyHomomorphic
			);
			// Links the negative pattern back to its enclosing pattern. This can only happen here,
			// since pat_init is created after init_neg_0.
			init_neg_0.embeddingGraph = pat_init;

			// Records the negative pattern as the place where _node0 is declared, so the node does
			// not belong to the positive pattern.
			init_neg_0_node__node0.pointOfDefinition = init_neg_0;

			// Assigned last, so the structure handed over as the rule's pattern is already fully
			// linked.
			patternGraph = pat_init;
		}

		/// <summary>
		/// Creates all nodes first, then the edges, then assigns the attributes, announcing each
		/// change before it is written. Edges not given an axis number keep the default 0, and
		/// every edge keeps Wall = true.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast checks that the match came from this rule and throws InvalidCastException
			// otherwise. The match binds nothing, so curMatch is never read afterwards.
			Match_init curMatch = (Match_init)_curMatch;
			// The array lists the node names in the same order as the seven CreateNode calls
			// below. Keep both in step when adding or moving a node.
			graph.SettingAddedNodeNames( init_addedNodeNames );
			// Created with its default State; GRID is written only in eval_0.
			GRGEN_MODEL.@StatusNode node_s = GRGEN_MODEL.@StatusNode.CreateNode(graph);
			// pr receives no edges and no attributes in this rule.
			GRGEN_MODEL.@ParameterRootNode node_pr = GRGEN_MODEL.@ParameterRootNode.CreateNode(graph);
			GRGEN_MODEL.@RoomCentreNode node_rc = GRGEN_MODEL.@RoomCentreNode.CreateNode(graph);
			// The four orientation nodes share one type and differ only by the Direction written
			// in eval_1 to eval_4.
			GRGEN_MODEL.@OrientationNode node_north = GRGEN_MODEL.@OrientationNode.CreateNode(graph);
			GRGEN_MODEL.@OrientationNode node_east = GRGEN_MODEL.@OrientationNode.CreateNode(graph);
			GRGEN_MODEL.@OrientationNode node_south = GRGEN_MODEL.@OrientationNode.CreateNode(graph);
			GRGEN_MODEL.@OrientationNode node_west = GRGEN_MODEL.@OrientationNode.CreateNode(graph);
			// Same pairing for edges: the twelve names in init_addedEdgeNames follow the order of
			// the twelve CreateEdge calls.
			graph.SettingAddedEdgeNames( init_addedEdgeNames );
			// The centre room is bounded by the four orientation nodes: X edges to west and east, Y
			// edges to north and south, all on axis 0.
			GRGEN_MODEL.@XDirectionEdge edge_xw = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_west, node_rc);
			GRGEN_MODEL.@XDirectionEdge edge_xe = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_east, node_rc);
			GRGEN_MODEL.@YDirectionEdge edge_yn = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_north, node_rc);
			// Unlike xw, xe and yn, this edge runs from rc outward, so the centre is its source
			// rather than its target.
			GRGEN_MODEL.@YDirectionEdge edge_ys = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_rc, node_south);
			// The corners link the orientation nodes with each other. The Y edges w1, w2 (west,
			// column -1) and e1, e2 (east, column +1) are what addAdditionalXPair matches and moves
			// outward; the X edges at north carry the row above the top row (1), those at south the
			// row below row 0 (-1). addAdditionalYNode raises the northern ones.
			GRGEN_MODEL.@YDirectionEdge edge_w1 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_north, node_west);
			GRGEN_MODEL.@YDirectionEdge edge_w2 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_west, node_south);
			GRGEN_MODEL.@YDirectionEdge edge_e1 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_north, node_east);
			GRGEN_MODEL.@YDirectionEdge edge_e2 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_east, node_south);
			// All four X corner edges start at north or south and end at west or east, and their
			// AxisID follows the start node.
			GRGEN_MODEL.@XDirectionEdge edge_nwx = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_north, node_west);
			GRGEN_MODEL.@XDirectionEdge edge_nex = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_north, node_east);
			GRGEN_MODEL.@XDirectionEdge edge_swx = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_south, node_west);
			GRGEN_MODEL.@XDirectionEdge edge_sex = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_south, node_east);
			{ // eval_0
				// Each eval block first passes the new value to ChangingNodeAttribute and only
				// then writes the field. Whatever the graph notifies thus sees the change before
				// it is stored; writing the field without the call would leave it unannounced.
				GRGEN_MODEL.ENUM_States tempvar_0 = GRGEN_MODEL.ENUM_States.@GRID;
				graph.ChangingNodeAttribute(node_s, GRGEN_MODEL.NodeType_StatusNode.AttributeType_State, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				node_s.@State = tempvar_0;
			}
			{ // eval_1
				// The Direction value, not the node's variable name, is what tells the four
				// orientation nodes apart in the graph.
				GRGEN_MODEL.ENUM_Directions tempvar_0 = GRGEN_MODEL.ENUM_Directions.@NORTH;
				graph.ChangingNodeAttribute(node_north, GRGEN_MODEL.NodeType_OrientationNode.AttributeType_Direction, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				node_north.@Direction = tempvar_0;
			}
			{ // eval_2
				GRGEN_MODEL.ENUM_Directions tempvar_0 = GRGEN_MODEL.ENUM_Directions.@EAST;
				graph.ChangingNodeAttribute(node_east, GRGEN_MODEL.NodeType_OrientationNode.AttributeType_Direction, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				node_east.@Direction = tempvar_0;
			}
			{ // eval_3
				GRGEN_MODEL.ENUM_Directions tempvar_0 = GRGEN_MODEL.ENUM_Directions.@SOUTH;
				graph.ChangingNodeAttribute(node_south, GRGEN_MODEL.NodeType_OrientationNode.AttributeType_Direction, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				node_south.@Direction = tempvar_0;
			}
			{ // eval_4
				GRGEN_MODEL.ENUM_Directions tempvar_0 = GRGEN_MODEL.ENUM_Directions.@WEST;
				graph.ChangingNodeAttribute(node_west, GRGEN_MODEL.NodeType_OrientationNode.AttributeType_Direction, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				node_west.@Direction = tempvar_0;
			}
			{ // eval_5
				// The west pair w1 and w2 both get -1, so both ends of the west side carry the
				// same value. eval_7 and eval_8 do the same with 1 for the east pair e1 and e2.
				int tempvar_0 = (int) -1;
				graph.ChangingEdgeAttribute(edge_w1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				edge_w1.@AxisID = tempvar_0;
			}
			{ // eval_6
				int tempvar_0 = (int) -1;
				graph.ChangingEdgeAttribute(edge_w2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				edge_w2.@AxisID = tempvar_0;
			}
			{ // eval_7
				int tempvar_0 = (int) 1;
				graph.ChangingEdgeAttribute(edge_e1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				edge_e1.@AxisID = tempvar_0;
			}
			{ // eval_8
				int tempvar_0 = (int) 1;
				graph.ChangingEdgeAttribute(edge_e2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				edge_e2.@AxisID = tempvar_0;
			}
			{ // eval_9
				// nwx and nex share 1, and swx and sex in eval_11 and eval_12 share -1.
				int tempvar_0 = (int) 1;
				graph.ChangingEdgeAttribute(edge_nwx, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				edge_nwx.@AxisID = tempvar_0;
			}
			{ // eval_10
				int tempvar_0 = (int) 1;
				graph.ChangingEdgeAttribute(edge_nex, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				edge_nex.@AxisID = tempvar_0;
			}
			{ // eval_11
				int tempvar_0 = (int) -1;
				graph.ChangingEdgeAttribute(edge_swx, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				edge_swx.@AxisID = tempvar_0;
			}
			{ // eval_12
				int tempvar_0 = (int) -1;
				graph.ChangingEdgeAttribute(edge_sex, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				edge_sex.@AxisID = tempvar_0;
			}
			// Nothing is returned because the rule declares no outputs. The created elements are
			// reachable only through the graph.
			return;
		}

		/// <summary>
		/// Seven node names and twelve edge names, one per element created in Modify and in the
		/// same order.
		/// </summary>
		private static string[] init_addedNodeNames = new string[] { "s", "pr", "rc", "north", "east", "south", "west", };
		private static string[] init_addedEdgeNames = new string[] { "xw", "xe", "yn", "ys", "w1", "w2", "e1", "e2", "nwx", "nex", "swx", "sex", };

		/// <summary>
		/// No node or edge accessors, because the empty positive pattern binds no elements. Only
		/// the enclosing-match link remains.
		/// </summary>
		public interface IMatch_init : GRGEN_LIBGR.IMatch
		{
			//Nodes
			//Edges
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Every count is 0 and every getXAt returns null for any index, since the match binds
		/// nothing.
		/// </summary>
		public class Match_init : GRGEN_LGSP.ListElement<Match_init>, IMatch_init
		{
			public enum init_NodeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 0; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum init_EdgeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 0; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum init_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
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
			public enum init_SubNums { END_OF_ENUM };
			public enum init_AltNums { END_OF_ENUM };
			public enum init_IterNums { END_OF_ENUM };

			public enum init_IdptNums { END_OF_ENUM };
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
			/// Reads Rule_init.instance directly rather than Instance, so Instance must have been
			/// read before Pattern or ToString is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_init.instance.pat_init; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy constructor takes over no state, so the clone's enclosing-match link starts
			/// as null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_init(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_init(Match_init that)
			{
			}
			public Match_init()
			{
			}
		}
	}
}
