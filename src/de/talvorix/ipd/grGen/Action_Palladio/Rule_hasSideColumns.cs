/*
 * Declares one graph-rewrite rule that matches a small pattern and changes nothing, plus the match
 * type that carries what it found. The rule takes a bool input named north. It looks for an
 * OrientationNode o linked by a YDirectionEdge to a PorticoNode p, an XDirectionEdge xde leaving
 * p, and a StatusNode s. Three conditions then test s.State, xde.Columns, and o.Direction against
 * north. The pattern is built once through the Instance property: the constructor records the
 * input signature, then initialize assembles the PatternGraph that Match_hasSideColumns.Pattern
 * reads later.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text; // for StringBuilder
using System.Threading; // for Monitor and ThreadAbortException
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule object whose patternGraph is set up by initialize; Modify adds no rewrite step, so
	/// applying it leaves the graph as it was.
	/// </summary>
	public class Rule_hasSideColumns : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object; it stays null until Instance is first read.
		/// </summary>
		private static Rule_hasSideColumns instance = null;

		/// <summary>
		/// These allowed-type arrays are handed unchanged to the pattern elements in initialize;
		/// they are null unless something assigns them before initialize runs.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] hasSideColumns_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] hasSideColumns_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] hasSideColumns_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] hasSideColumns_edge_y_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] hasSideColumns_edge_xde_AllowedTypes = null;
		public static bool[] hasSideColumns_node_o_IsAllowedType = null;
		public static bool[] hasSideColumns_node_p_IsAllowedType = null;
		public static bool[] hasSideColumns_node_s_IsAllowedType = null;
		public static bool[] hasSideColumns_edge_y_IsAllowedType = null;
		public static bool[] hasSideColumns_edge_xde_IsAllowedType = null;

		/// <summary>
		/// The assembled pattern; match objects reach it through the static instance, so it is only
		/// usable after Instance has been read.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_hasSideColumns;


		/// <summary>
		/// Positions of the nodes, edges and variable in the arrays passed to the PatternGraph; the
		/// match uses the same order in getNodeAt, getEdgeAt and getVariableAt.
		/// </summary>
		public enum hasSideColumns_NodeNums { @o, @p, @s }
		public enum hasSideColumns_EdgeNums { @y, @xde }
		public enum hasSideColumns_VariableNums { @north }



		/// <summary>
		/// Builds the rule on first access and runs initialize after the constructor, so the
		/// pattern exists before the object is returned.
		/// </summary>
		public static Rule_hasSideColumns Instance { get { if(instance==null) { instance = new Rule_hasSideColumns(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Sets only the name and the signature; the pattern itself is built later in initialize.
		/// </summary>
		private Rule_hasSideColumns()
		{
			name = "hasSideColumns";

			// The rule's one parameter is a bool, which is bound to the pattern variable north; it
			// declares no def or output values.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "hasSideColumns_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Creates the pattern elements and conditions, combines them into pat_hasSideColumns,
		/// records edge endpoints, and finally publishes the result as patternGraph.
		/// </summary>
		private void initialize()
		{
			// Every entry is false, so no pair of nodes or edges is marked as globally
			// homomorphic.
			bool[,] hasSideColumns_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] hasSideColumns_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// None of the three nodes or two edges is marked totally homomorphic.
			bool[] hasSideColumns_isNodeTotallyHomomorphic = new bool[3] { false, false, false,  };
			bool[] hasSideColumns_isEdgeTotallyHomomorphic = new bool[2] { false, false,  };
			GRGEN_LGSP.PatternVariable hasSideColumns_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "hasSideColumns_var_north", "north", 0, false, null);
			// Each node is typed by its model node type, and the matching interface name is given
			// as a string for the expression code.
			GRGEN_LGSP.PatternNode hasSideColumns_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "hasSideColumns_node_o", "o", hasSideColumns_node_o_AllowedTypes, hasSideColumns_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode hasSideColumns_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "hasSideColumns_node_p", "p", hasSideColumns_node_p_AllowedTypes, hasSideColumns_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode hasSideColumns_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "hasSideColumns_node_s", "s", hasSideColumns_node_s_AllowedTypes, hasSideColumns_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Edge y is later given o as its source and p as its target. Edge xde is given only p
			// as its source, so its target end is not constrained.
			GRGEN_LGSP.PatternEdge hasSideColumns_edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "hasSideColumns_edge_y", "y", hasSideColumns_edge_y_AllowedTypes, hasSideColumns_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge hasSideColumns_edge_xde = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "hasSideColumns_edge_xde", "xde", hasSideColumns_edge_xde_AllowedTypes, hasSideColumns_edge_xde_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);

			// The condition holds only when s.State, cast to int, equals 40; the string array
			// names s as the one node the condition reads.
			GRGEN_LGSP.PatternCondition hasSideColumns_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "hasSideColumns_node_s", "State"), false), new GRGEN_EXPR.Constant("40")), new string[] { "hasSideColumns_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { }
			);
			// The condition requires the Columns attribute of xde to be true; it reads only that
			// edge.
			GRGEN_LGSP.PatternCondition hasSideColumns_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "hasSideColumns_edge_xde", "Columns"), new GRGEN_EXPR.Constant("true")), new string[] { }, new string[] { "hasSideColumns_edge_xde" }, new string[] { }, new GRGEN_LIBGR.VarType[] { }
			);
			// The condition holds when (o.Direction == 0 and north) or (o.Direction == 180 and not
			// north). For example, north = true with Direction 0 matches, while north = false with
			// Direction 0 fails. The trailing arrays list o and north as its inputs.
			GRGEN_LGSP.PatternCondition hasSideColumns_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasSideColumns_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("hasSideColumns_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasSideColumns_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("hasSideColumns_var_north")))), new string[] { "hasSideColumns_node_o" }, new string[] { }, new string[] { "hasSideColumns_var_north" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), }
			);
			// The three nested-pattern arrays and the yielding array are empty, so the pattern has
			// no subpatterns, alternatives, iterateds or independents. The two matrices with true
			// only on the diagonal mark each node and each edge as homomorphic only with itself.
			pat_hasSideColumns = new GRGEN_LGSP.PatternGraph(
				"hasSideColumns",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { hasSideColumns_node_o, hasSideColumns_node_p, hasSideColumns_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { hasSideColumns_edge_y, hasSideColumns_edge_xde }, 
				new GRGEN_LGSP.PatternVariable[] { hasSideColumns_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { hasSideColumns_cond_0, hasSideColumns_cond_1, hasSideColumns_cond_2,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				hasSideColumns_isNodeHomomorphicGlobal,
				hasSideColumns_isEdgeHomomorphicGlobal,
				hasSideColumns_isNodeTotallyHomomorphic,hasSideColumns_isEdgeTotallyHomomorphic
			);
			// This is the y edge running from o to p; s is attached to no edge, so only cond_0
			// limits which node matches it.
			pat_hasSideColumns.edgeToSourceNode.Add(hasSideColumns_edge_y, hasSideColumns_node_o);
			pat_hasSideColumns.edgeToTargetNode.Add(hasSideColumns_edge_y, hasSideColumns_node_p);
			pat_hasSideColumns.edgeToSourceNode.Add(hasSideColumns_edge_xde, hasSideColumns_node_p);

			// Every element points back to the pattern that defines it.
			hasSideColumns_node_o.pointOfDefinition = pat_hasSideColumns;
			hasSideColumns_node_p.pointOfDefinition = pat_hasSideColumns;
			hasSideColumns_node_s.pointOfDefinition = pat_hasSideColumns;
			hasSideColumns_edge_y.pointOfDefinition = pat_hasSideColumns;
			hasSideColumns_edge_xde.pointOfDefinition = pat_hasSideColumns;

			// Publishes the finished pattern as the rule's patternGraph, which the base class
			// exposes.
			patternGraph = pat_hasSideColumns;
		}


		/// <summary>
		/// Applying a match leaves the graph unchanged. The cast throws InvalidCastException if the
		/// match passed in is not a Match_hasSideColumns.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_hasSideColumns curMatch = (Match_hasSideColumns)_curMatch;
		}
		static Rule_hasSideColumns() {
		}

		/// <summary>
		/// Typed read-only view of one match, returning each element as its model interface instead
		/// of the raw node or edge object.
		/// </summary>
		public interface IMatch_hasSideColumns : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//EdgesMisc
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde { get; }
			//Variables
			bool var_north { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one match in public fields, and the typed properties cast those fields to the
		/// model interfaces. Accessors taking an index return null for any index that is out of
		/// range.
		/// </summary>
		public class Match_hasSideColumns : GRGEN_LGSP.ListElement<Match_hasSideColumns>, IMatch_hasSideColumns
		{
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// This count of 3 agrees with the three cases in getNodeAt, which cover indices 0 to
			/// 2.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Inside this class, hasSideColumns_NodeNums refers to the nested enum declared below,
			/// and its first values match the outer enum: o = 0, p = 1, s = 2.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)hasSideColumns_NodeNums.@o: return _node_o;
				case (int)hasSideColumns_NodeNums.@p: return _node_p;
				case (int)hasSideColumns_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node_s;


			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)hasSideColumns_EdgeNums.@y: return _edge_y;
				case (int)hasSideColumns_EdgeNums.@xde: return _edge_xde;
				default: return null;
				}
			}

			public GRGEN_LGSP.LGSPEdge _edge_y;
			public GRGEN_LGSP.LGSPEdge _edge_xde;

			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// The bool is boxed into an object, and only index 0 returns a value.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)hasSideColumns_VariableNums.@north: return _var_north;
				default: return null;
				}
			}

			public bool _var_north;


			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// The pattern has no embedded graphs, alternatives, iterateds or independents, so each
			/// count here is 0 and each indexed getter returns null for every index.
			/// </summary>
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
			/// Reads the static instance field directly, so this property throws
			/// NullReferenceException if Instance has never been read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_hasSideColumns.instance.pat_hasSideColumns; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			/// <summary>
			/// The clone is a new match object that points to the same graph nodes and edges as
			/// this one.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_hasSideColumns(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// The END_OF_ENUM value of each enum equals its element count; for example, it is 3
			/// for the nodes and 0 for the subpatterns.
			/// </summary>
			public enum hasSideColumns_NodeNums { @o, @p, @s, END_OF_ENUM }
			public enum hasSideColumns_EdgeNums { @y, @xde, END_OF_ENUM }
			public enum hasSideColumns_VariableNums { @north, END_OF_ENUM }
			public enum hasSideColumns_SubNums { END_OF_ENUM }
			public enum hasSideColumns_IterNums { END_OF_ENUM }
			public enum hasSideColumns_IdptNums { END_OF_ENUM }
			public enum hasSideColumns_AltNums { END_OF_ENUM }
			/// <summary>
			/// Makes a shallow copy that shares the node and edge references and copies the north
			/// value.
			/// </summary>
			public Match_hasSideColumns(Match_hasSideColumns that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge_xde = that._edge_xde;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Leaves every field at its default value; the fields are filled in directly through
			/// their public setters.
			/// </summary>
			public Match_hasSideColumns()
			{
			}
		}

	}
}
