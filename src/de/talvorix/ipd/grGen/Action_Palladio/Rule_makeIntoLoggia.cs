/*
 * Defines a graph-rewrite rule that looks for an orientation node o joined by a Y-direction edge
 * to a room-centre node n1, which has an X-direction edge to a room node, together with a status
 * node s that no edge links to the rest. A match also needs s.State, cast to int, to equal 40, and
 * needs either o.Direction 0 with the bool input north true, or o.Direction 180 with north false.
 * The singleton Instance runs the private constructor and then initialize, which builds the
 * pattern graph once. The matcher fills Match_makeIntoLoggia objects, whose slots are indexed by
 * the nested enums, and Modify then retypes the matched n1 into a PorticoNode.
 */
using System.Collections.Generic;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_makeIntoLoggia : GRGEN_LGSP.LGSPRulePattern
	{

		private static Rule_makeIntoLoggia instance = null;
		/// <summary>
		/// The first read constructs the rule and runs initialize before returning it, so
		/// pat_makeIntoLoggia and patternGraph are set by the time a caller sees the instance.
		/// Match_makeIntoLoggia.Pattern reads the private field instance directly, so that property
		/// depends on Instance having been read at least once.
		/// </summary>
		public static Rule_makeIntoLoggia Instance { get { if (instance==null) { instance = new Rule_makeIntoLoggia(); instance.initialize(); } return instance; } }

		/// <summary>
		/// initialize hands these arrays to the PatternNode constructors as they stand, so whatever
		/// they hold when Instance is first read is what the pattern nodes keep.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] makeIntoLoggia_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeIntoLoggia_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeIntoLoggia_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeIntoLoggia_node_s_AllowedTypes = null;


		public static bool[] makeIntoLoggia_node_o_IsAllowedType = null;
		public static bool[] makeIntoLoggia_node_n1_IsAllowedType = null;
		public static bool[] makeIntoLoggia_node__node0_IsAllowedType = null;
		public static bool[] makeIntoLoggia_node_s_IsAllowedType = null;

		/// <summary>
		/// Like the node arrays above, these are read once, when initialize builds the two
		/// PatternEdge objects.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] makeIntoLoggia_edge_y_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeIntoLoggia_edge__edge0_AllowedTypes = null;


		public static bool[] makeIntoLoggia_edge_y_IsAllowedType = null;
		public static bool[] makeIntoLoggia_edge__edge0_IsAllowedType = null;


		/// <summary>
		/// The order o, n1, _node0, s and y, _edge0 is the same order used for the PatternNode and
		/// PatternEdge arrays in initialize and for the switches in the match class, so an enum
		/// value doubles as an array index.
		/// </summary>
		public enum makeIntoLoggia_NodeNums { @o, @n1, @_node0, @s, };
		public enum makeIntoLoggia_EdgeNums { @y, @_edge0, };
		/// <summary>
		/// north is the rule's single input; initialize creates it as pattern variable index 0.
		/// </summary>
		public enum makeIntoLoggia_VariableNums { @north, };

		public GRGEN_LGSP.PatternGraph pat_makeIntoLoggia;

		public interface IMatch_makeIntoLoggia : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IRoomCentreNode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// The raw LGSPNode and LGSPEdge fields are filled in by the matcher, and the typed
		/// properties only cast them to the model interfaces. The class derives from ListElement of
		/// itself, so match objects can be chained into a list.
		/// </summary>
		public class Match_makeIntoLoggia : GRGEN_LGSP.ListElement<Match_makeIntoLoggia>, IMatch_makeIntoLoggia
		{
			/// <summary>
			/// These copies add END_OF_ENUM, whose value equals the slot count: 4 for nodes, 2 for
			/// edges and 1 for variables, matching NumberOfNodes, NumberOfEdges and
			/// NumberOfVariables. The enums with only END_OF_ENUM give a count of 0.
			/// </summary>
			public enum makeIntoLoggia_NodeNums { @o, @n1, @_node0, @s, END_OF_ENUM };
			public enum makeIntoLoggia_EdgeNums { @y, @_edge0, END_OF_ENUM };
			public enum makeIntoLoggia_VariableNums { @north, END_OF_ENUM };
			public enum makeIntoLoggia_SubNums { END_OF_ENUM };
			public enum makeIntoLoggia_IterNums { END_OF_ENUM };
			public enum makeIntoLoggia_IdptNums { END_OF_ENUM };
			public enum makeIntoLoggia_AltNums { END_OF_ENUM };

			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IRoomCentreNode node_n1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node__node0 { get { return (GRGEN_MODEL.IRoomNode)_node__node0; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Maps an enum index to its stored node: 0 gives o and 3 gives s, while an index
			/// outside 0 to 3, such as 4 or -1, gives null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)makeIntoLoggia_NodeNums.@o: return _node_o;
				case (int)makeIntoLoggia_NodeNums.@n1: return _node_n1;
				case (int)makeIntoLoggia_NodeNums.@_node0: return _node__node0;
				case (int)makeIntoLoggia_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
			public GRGEN_LGSP.LGSPEdge _edge_y;
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives the Y-direction edge and 1 the X-direction edge; any other index gives
			/// null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)makeIntoLoggia_EdgeNums.@y: return _edge_y;
				case (int)makeIntoLoggia_EdgeNums.@_edge0: return _edge__edge0;
				default: return null;
				}
			}
			public bool var_north { get { return _var_north; } }
			public bool _var_north;
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// The bool is boxed on each call, so index 0 returns a new object holding _var_north
			/// and any other index returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)makeIntoLoggia_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			/// <summary>
			/// The rule has no embedded patterns, alternatives, iterateds or independents, so every
			/// count below is 0 and each indexed getter returns null whatever the index.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index) { return null; }
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index) { return null; }
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index) { return null; }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index) { return null; }
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_makeIntoLoggia.instance.pat_makeIntoLoggia; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone goes through the copy constructor, so the copy holds the same graph elements
			/// and north value.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_makeIntoLoggia(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append("Match of "); sb.Append(Pattern.Name);
				return sb.ToString();
			}
			/// <summary>
			/// Copies the six element references and the north value but not
			/// _matchOfEnclosingPattern, so a clone starts with that field null until
			/// SetMatchOfEnclosingPattern is called.
			/// </summary>
			public Match_makeIntoLoggia(Match_makeIntoLoggia that)
			{
				_node_o = that._node_o;
				_node_n1 = that._node_n1;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge__edge0 = that._edge__edge0;
				_var_north = that._var_north;
			}
			public Match_makeIntoLoggia()
			{
			}
		}



		static Rule_makeIntoLoggia() {
		}

		/// <summary>
		/// Declares exactly one input, a bool named makeIntoLoggia_var_north. That name must agree
		/// with the PatternVariable built in initialize and with the variable cond_1 reads. There
		/// are no defs or outputs.
		/// </summary>
		private Rule_makeIntoLoggia()
		{
			name = "makeIntoLoggia";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "makeIntoLoggia_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		private void initialize()
		{
			// Every entry is false, so this table and the other three below mark no pair of
			// pattern nodes or edges as homomorphic.
			bool[,] makeIntoLoggia_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false },
				{ false, false, false, false },
				{ false, false, false, false },
				{ false, false, false, false },
			};
			bool[,] makeIntoLoggia_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false },
				{ false, false },
			};
			bool[] makeIntoLoggia_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] makeIntoLoggia_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// Position 0 here lines up with VariableNums.north and with the single entry in the
			// constructor's inputs.
			GRGEN_LGSP.PatternVariable makeIntoLoggia_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "makeIntoLoggia_var_north", "north", 0, false, null);
			// Each pattern node gets its model type id and the static allowed-type arrays as they
			// are at this moment.
			GRGEN_LGSP.PatternNode makeIntoLoggia_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "makeIntoLoggia_node_o", "o", makeIntoLoggia_node_o_AllowedTypes, makeIntoLoggia_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeIntoLoggia_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeIntoLoggia_node_n1", "n1", makeIntoLoggia_node_n1_AllowedTypes, makeIntoLoggia_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeIntoLoggia_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "makeIntoLoggia_node__node0", "_node0", makeIntoLoggia_node__node0_AllowedTypes, makeIntoLoggia_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeIntoLoggia_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "makeIntoLoggia_node_s", "s", makeIntoLoggia_node_s_AllowedTypes, makeIntoLoggia_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The leading false is passed the same way to both pattern edges, and each edge gets
			// its model type id.
			GRGEN_LGSP.PatternEdge makeIntoLoggia_edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeIntoLoggia_edge_y", "y", makeIntoLoggia_edge_y_AllowedTypes, makeIntoLoggia_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeIntoLoggia_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "makeIntoLoggia_edge__edge0", "_edge0", makeIntoLoggia_edge__edge0_AllowedTypes, makeIntoLoggia_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Checks s alone: a State that casts to 40 passes, while 39 or 41 fails. Only
			// makeIntoLoggia_node_s is listed as a needed node.
			GRGEN_LGSP.PatternCondition makeIntoLoggia_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "makeIntoLoggia_node_s", "State"), false), new GRGEN_EXPR.Constant("40")), 
				new string[] { "makeIntoLoggia_node_s" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Accepts only two combinations. Direction 0 with north true gives true, and Direction
			// 180 with north false gives true. Direction 0 with north false gives false, and
			// Direction 90 fails for either north value. The condition lists o as its needed node
			// and north, typed bool, as its needed variable.
			GRGEN_LGSP.PatternCondition makeIntoLoggia_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "makeIntoLoggia_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("makeIntoLoggia_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "makeIntoLoggia_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("makeIntoLoggia_var_north")))), 
				new string[] { "makeIntoLoggia_node_o" },
				new string[] { },
				new string[] { "makeIntoLoggia_var_north" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), });
			// Both conditions go into the pattern together, so a match needs cond_0 and cond_1 to
			// hold. The two diagonal matrices mark each node and each edge as homomorphic only
			// with itself.
			pat_makeIntoLoggia = new GRGEN_LGSP.PatternGraph(
				"makeIntoLoggia",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { makeIntoLoggia_node_o, makeIntoLoggia_node_n1, makeIntoLoggia_node__node0, makeIntoLoggia_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { makeIntoLoggia_edge_y, makeIntoLoggia_edge__edge0 }, 
				new GRGEN_LGSP.PatternVariable[] { makeIntoLoggia_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { makeIntoLoggia_cond_0, makeIntoLoggia_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, false, false },
					{ false, true, false, false },
					{ false, false, true, false },
					{ false, false, false, true },
				},
				new bool[2, 2] {
					{ true, false },
					{ false, true },
				},
				makeIntoLoggia_isNodeHomomorphicGlobal,
				makeIntoLoggia_isEdgeHomomorphicGlobal,
				makeIntoLoggia_isNodeTotallyHomomorphic,
				makeIntoLoggia_isEdgeTotallyHomomorphic
			);
			// Y-direction edge y runs from o to n1, and X-direction edge _edge0 runs from n1 to
			// _node0. s has no edge, so it is tied to the rest only through the conditions.
			pat_makeIntoLoggia.edgeToSourceNode.Add(makeIntoLoggia_edge_y, makeIntoLoggia_node_o);
			pat_makeIntoLoggia.edgeToTargetNode.Add(makeIntoLoggia_edge_y, makeIntoLoggia_node_n1);
			pat_makeIntoLoggia.edgeToSourceNode.Add(makeIntoLoggia_edge__edge0, makeIntoLoggia_node_n1);
			pat_makeIntoLoggia.edgeToTargetNode.Add(makeIntoLoggia_edge__edge0, makeIntoLoggia_node__node0);
			// Every node and edge records this pattern graph as the place where it is defined.
			makeIntoLoggia_node_o.pointOfDefinition = pat_makeIntoLoggia;
			makeIntoLoggia_node_n1.pointOfDefinition = pat_makeIntoLoggia;
			makeIntoLoggia_node__node0.pointOfDefinition = pat_makeIntoLoggia;
			makeIntoLoggia_node_s.pointOfDefinition = pat_makeIntoLoggia;
			makeIntoLoggia_edge_y.pointOfDefinition = pat_makeIntoLoggia;
			makeIntoLoggia_edge__edge0.pointOfDefinition = pat_makeIntoLoggia;

		// The base-class patternGraph is set last, after the graph is fully wired with edges and
		// definition points.
		patternGraph = pat_makeIntoLoggia;
		}


		/// <summary>
		/// Casts the match to its concrete class, so it needs a Match_makeIntoLoggia. It changes
		/// only n1's type to PorticoNode; this code does not touch o, _node0, s or either edge.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_makeIntoLoggia curMatch = (Match_makeIntoLoggia)_curMatch;
			GRGEN_LGSP.LGSPNode node_n1 = curMatch._node_n1;
			// The name arrays handed to the graph are empty because the rule creates no nodes or
			// edges.
			graph.SettingAddedNodeNames(makeIntoLoggia_addedNodeNames);
			graph.Retype(node_n1, GRGEN_MODEL.NodeType_PorticoNode.typeVar);
			graph.SettingAddedEdgeNames(makeIntoLoggia_addedEdgeNames);
			return;
		}
		/// <summary>
		/// Both arrays stay empty because Modify adds no elements; Modify passes them to the graph
		/// on each call.
		/// </summary>
		private static string[] makeIntoLoggia_addedNodeNames = new string[] {  };
		private static string[] makeIntoLoggia_addedEdgeNames = new string[] {  };
	}
}
