/*
 * Defines a GrGen test pattern that finds an orientation node joined by a Columns-flagged
 * y-direction edge to a portico node. The match also needs a status node whose State, read as an
 * int, is 40, and an orientation Direction that agrees with the boolean input north. The singleton
 * Instance builds the pattern once: the constructor records the name and the single bool input,
 * and initialize assembles nodes, edge, conditions and the edge's endpoints. A
 * Match_hasFrontColumns holds the bound elements and the north value, reachable by name through
 * IMatch_hasFrontColumns and by index through the get...At methods.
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
	/// A rule representing a pattern.
	/// </summary>
	public class Rule_hasFrontColumns : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Created on the first read of Instance and reused after that.
		/// </summary>
		private static Rule_hasFrontColumns instance;

		/// <summary>
		/// Allowed-type arrays and flags for each pattern element; they stay null here and are
		/// passed unchanged to the PatternNode and PatternEdge constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] hasFrontColumns_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] hasFrontColumns_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] hasFrontColumns_node_s_AllowedTypes = null;
		public static bool[] hasFrontColumns_node_o_IsAllowedType = null;
		public static bool[] hasFrontColumns_node_p_IsAllowedType = null;
		public static bool[] hasFrontColumns_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] hasFrontColumns_edge_y_AllowedTypes = null;
		public static bool[] hasFrontColumns_edge_y_IsAllowedType = null;


		/// <summary>
		/// Enum order gives each element's index: o=0, p=1, s=2, the same order as the node array
		/// passed to PatternGraph.
		/// </summary>
		public enum hasFrontColumns_NodeNums { @o, @p, @s, };
		public enum hasFrontColumns_EdgeNums { @y, };
		/// <summary>
		/// north is the rule's only variable and also its only input, at index 0.
		/// </summary>
		public enum hasFrontColumns_VariableNums { @north, };



		public GRGEN_LGSP.PatternGraph pat_hasFrontColumns;

		/// <summary>
		/// Lazily builds the rule by running the constructor and then initialize, which fills
		/// patternGraph; later reads return the same object.
		/// </summary>
		public static Rule_hasFrontColumns Instance { get { if (instance==null) { instance = new Rule_hasFrontColumns(); instance.initialize(); } return instance; } }

		private Rule_hasFrontColumns()
		{
			name = "hasFrontColumns";

			// One bool input; its name matches the PatternVariable created in initialize, which is
			// bound to input index 0.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "hasFrontColumns_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		private void initialize()
		{
			// All entries are false, so under the global check no two pattern nodes may share a
			// graph node; the two arrays below mark no node or edge as totally homomorphic.
			bool[,] hasFrontColumns_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] hasFrontColumns_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] hasFrontColumns_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] hasFrontColumns_isEdgeTotallyHomomorphic = new bool[1] { false };
			// The 0 is the input index, which ties this variable to inputs[0] set in the
			// constructor.
			GRGEN_LGSP.PatternVariable hasFrontColumns_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "hasFrontColumns_var_north", "north",  0, false, null);
			// The three nodes are built alike and differ only in model type and name.
			GRGEN_LGSP.PatternNode hasFrontColumns_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "hasFrontColumns_node_o", "o", hasFrontColumns_node_o_AllowedTypes, hasFrontColumns_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode hasFrontColumns_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "hasFrontColumns_node_p", "p", hasFrontColumns_node_p_AllowedTypes, hasFrontColumns_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode hasFrontColumns_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "hasFrontColumns_node_s", "s", hasFrontColumns_node_s_AllowedTypes, hasFrontColumns_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge hasFrontColumns_edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "hasFrontColumns_edge_y", "y", hasFrontColumns_edge_y_AllowedTypes, hasFrontColumns_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Condition 0 reads only node s: its State attribute, cast to int, must equal 40.
			GRGEN_LGSP.PatternCondition hasFrontColumns_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "hasFrontColumns_node_s", "State"), false), 
				new GRGEN_EXPR.Constant("40")), new String[] {"hasFrontColumns_node_s" }, new String[] {}, new String[] {}, new GRGEN_LIBGR.VarType[] {});
			// Condition 1 reads only edge y and needs its Columns attribute to be true.
			GRGEN_LGSP.PatternCondition hasFrontColumns_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasFrontColumns_edge_y", "Columns"),
				new GRGEN_EXPR.Constant("true")), new String[] {}, new String[] {"hasFrontColumns_edge_y" }, new String[] {}, new GRGEN_LIBGR.VarType[] {});
			// Condition 2 ties o's Direction to the input north and is the only condition that
			// uses the input. With north=true, Direction must be 0. With north=false, it must be
			// 180. A Direction of 90 fails for either value of north.
			GRGEN_LGSP.PatternCondition hasFrontColumns_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
					new GRGEN_EXPR.LOG_AND( 
						new GRGEN_EXPR.EQ(
						new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasFrontColumns_node_o", "Direction"), false),
						new GRGEN_EXPR.Constant("0")),
						new GRGEN_EXPR.VariableExpression("hasFrontColumns_var_north")),
					new GRGEN_EXPR.LOG_AND( 
						new GRGEN_EXPR.EQ(
						new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasFrontColumns_node_o", "Direction"), false),
						new GRGEN_EXPR.Constant("180")),
						new GRGEN_EXPR.LOG_NOT(
						new GRGEN_EXPR.VariableExpression("hasFrontColumns_var_north")))), new String[] {"hasFrontColumns_node_o" }, new String[] {}, new String[] {"hasFrontColumns_var_north" }, new GRGEN_LIBGR.VarType[] {GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), });
			// Diagonal-only matrices let each node and the edge match only themselves, so within
			// one match o, p and s bind distinct graph nodes.
			pat_hasFrontColumns = new GRGEN_LGSP.PatternGraph(
				"hasFrontColumns",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { hasFrontColumns_node_o, hasFrontColumns_node_p, hasFrontColumns_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { hasFrontColumns_edge_y }, 
				new GRGEN_LGSP.PatternVariable[] { hasFrontColumns_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { hasFrontColumns_cond_0, hasFrontColumns_cond_1, hasFrontColumns_cond_2 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				hasFrontColumns_isNodeHomomorphicGlobal,
				hasFrontColumns_isEdgeHomomorphicGlobal,
				hasFrontColumns_isNodeTotallyHomomorphic,
				hasFrontColumns_isEdgeTotallyHomomorphic
			);
			// y must run from o to p; s is joined to no edge, so it is chosen independently of o
			// and p.
			pat_hasFrontColumns.edgeToSourceNode.Add(hasFrontColumns_edge_y, hasFrontColumns_node_o);
			pat_hasFrontColumns.edgeToTargetNode.Add(hasFrontColumns_edge_y, hasFrontColumns_node_p);

			// Each element records the pattern graph that defines it.
			hasFrontColumns_node_o.pointOfDefinition = pat_hasFrontColumns;
			hasFrontColumns_node_p.pointOfDefinition = pat_hasFrontColumns;
			hasFrontColumns_node_s.pointOfDefinition = pat_hasFrontColumns;
			hasFrontColumns_edge_y.pointOfDefinition = pat_hasFrontColumns;

			// The pattern is handed to the base class's patternGraph only after its endpoints and
			// points of definition are set.
			patternGraph = pat_hasFrontColumns;
		}

		/// <summary>
		/// Applying a match makes no change to the graph, so the rule acts only as a test.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_hasFrontColumns curMatch = (Match_hasFrontColumns)_curMatch;
		}

		static Rule_hasFrontColumns() {
		}

		/// <summary>
		/// Holds one match: raw LGSP node and edge references, exposed as model types through the
		/// node_/edge_ properties, plus the north value.
		/// </summary>
		public class Match_hasFrontColumns : GRGEN_LGSP.ListElement<Match_hasFrontColumns>, IMatch_hasFrontColumns
		{
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// END_OF_ENUM equals the node count, 3, which NumberOfNodes returns.
			/// </summary>
			public enum hasFrontColumns_NodeNums { @o, @p, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Maps an index from hasFrontColumns_NodeNums to its bound node; any other index, such
			/// as 3 or -1, returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch (index) {
				case (int)hasFrontColumns_NodeNums.@o: return _node_o;
				case (int)hasFrontColumns_NodeNums.@p: return _node_p;
				case (int)hasFrontColumns_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_LGSP.LGSPEdge _edge_y;
			public enum hasFrontColumns_EdgeNums { @y, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Index 0 gives edge y; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch (index) {
				case (int)hasFrontColumns_EdgeNums.@y: return _edge_y;
				default: return null;
				}
			}
			public bool var_north { get { return _var_north; } }
			public bool _var_north;
			public enum hasFrontColumns_VariableNums { @north, END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Returns _var_north boxed for index 0 and null for any other index.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch (index) {
				case (int)hasFrontColumns_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			/// <summary>
			/// Empty enums and zero counts: the pattern has no alternatives, iterateds,
			/// independents or embedded graphs, so each get...At method returns null.
			/// </summary>
			public enum hasFrontColumns_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index) { return null; }
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public enum hasFrontColumns_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public enum hasFrontColumns_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public enum hasFrontColumns_SubNums { END_OF_ENUM };
			/// <summary>
			/// Reads the static instance field directly, so Rule_hasFrontColumns.Instance must have
			/// been read before Pattern is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_hasFrontColumns.instance.pat_hasFrontColumns; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_hasFrontColumns(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Gives "Match of hasFrontColumns", naming the pattern but none of the bound elements.
			/// </summary>
			public override string ToString()
			{
				String res = "";
				res += "Match of " + Pattern.Name;
				return res;
			}


			/// <summary>
			/// Copies the element references and north, so the clone points at the same graph
			/// elements; _matchOfEnclosingPattern is not copied and starts null.
			/// </summary>
			public Match_hasFrontColumns(Match_hasFrontColumns that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Fields start null or false until they are assigned.
			/// </summary>
			public Match_hasFrontColumns()
			{
			}

		}

		/// <summary>
		/// Typed view of a match that lets callers use the bound elements by name without the
		/// concrete class.
		/// </summary>
		public interface IMatch_hasFrontColumns : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			//Variables
			bool var_north { get; }
			//further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
	}
}
