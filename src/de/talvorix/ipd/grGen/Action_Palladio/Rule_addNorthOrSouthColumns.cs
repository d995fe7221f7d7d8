/*
 * Defines a graph-rewrite rule that finds an orientation node o, a portico node p linked from o by
 * a y-direction edge, and a separate status node s. The match holds only when s's State equals 40
 * and o's Direction agrees with the boolean input north: 0 when north is true, 180 when false. On
 * a match, Modify hands p and o to an embedded sequence that applies addColumns again and again
 * until it no longer matches. Instance must build the rule, and with it the pattern graph, before
 * any match's Pattern property is read.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_addNorthOrSouthColumns : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_addNorthOrSouthColumns instance = null;
		/// <summary>
		/// Creates the single rule object on first access and runs initialize straight after the
		/// constructor, so the pattern graph exists before the instance is handed out.
		/// </summary>
		public static Rule_addNorthOrSouthColumns Instance { get { if (instance==null) { instance = new Rule_addNorthOrSouthColumns(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These type filters are null here and are passed as they are to the pattern elements
		/// built in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthOrSouthColumns_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthOrSouthColumns_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthOrSouthColumns_node_s_AllowedTypes = null;
		public static bool[] addNorthOrSouthColumns_node_o_IsAllowedType = null;
		public static bool[] addNorthOrSouthColumns_node_p_IsAllowedType = null;
		public static bool[] addNorthOrSouthColumns_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthOrSouthColumns_edge__edge0_AllowedTypes = null;
		public static bool[] addNorthOrSouthColumns_edge__edge0_IsAllowedType = null;
		/// <summary>
		/// Ordinals give each element's index: o=0, p=1, s=2, matching the order of the node array
		/// in the pattern graph and of getNodeAt.
		/// </summary>
		public enum addNorthOrSouthColumns_NodeNums { @o, @p, @s, };
		public enum addNorthOrSouthColumns_EdgeNums { @_edge0, };
		public enum addNorthOrSouthColumns_VariableNums { @north, };

		/// <summary>
		/// Built once in initialize and shared by the rule and by every match through its Pattern
		/// property.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addNorthOrSouthColumns;


		/// <summary>
		/// Typed view of one match: the three nodes, the edge between o and p, and the north input
		/// value the conditions were checked against.
		/// </summary>
		public interface IMatch_addNorthOrSouthColumns : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge__edge0 { get; }
			//Variables
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Stores the matched graph elements in public fields; the typed properties cast those
		/// fields to the model interfaces when read.
		/// </summary>
		public class Match_addNorthOrSouthColumns : GRGEN_LGSP.ListElement<Match_addNorthOrSouthColumns>, IMatch_addNorthOrSouthColumns
		{
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// END_OF_ENUM equals the node count, 3, which is the value NumberOfNodes returns.
			/// </summary>
			public enum addNorthOrSouthColumns_NodeNums { @o, @p, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Maps an ordinal to its stored node, so index 1 yields p; any index outside 0 to 2
			/// yields null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthOrSouthColumns_NodeNums.@o: return _node_o;
				case (int)addNorthOrSouthColumns_NodeNums.@p: return _node_p;
				case (int)addNorthOrSouthColumns_NodeNums.@s: return _node_s;
				default: return null;
				}
			}



			public enum addNorthOrSouthColumns_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// The pattern has no subpatterns, alternatives, iterateds or independents, so these
			/// counts are zero and each index lookup returns null.
			/// </summary>
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthOrSouthColumns_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthOrSouthColumns_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthOrSouthColumns_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge0; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public enum addNorthOrSouthColumns_EdgeNums { @_edge0, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthOrSouthColumns_EdgeNums.@_edge0: return _edge__edge0;
				default: return null;
				}
			}


			public bool var_north { get { return _var_north; } }
			public bool _var_north;
			public enum addNorthOrSouthColumns_VariableNums { @north, END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				// The bool is boxed into an object; index 0 returns the value of north that held
				// for this match.
				case (int)addNorthOrSouthColumns_VariableNums.@north: return _var_north;
				default: return null;
				}
			}



			/// <summary>
			/// Reads the static field instead of Instance, so it depends on the rule having been
			/// created beforehand.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthOrSouthColumns.instance.pat_addNorthOrSouthColumns; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies the stored node, edge and variable values through the copy constructor; the
			/// enclosing-match reference is left null in the copy.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthOrSouthColumns(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() // used for debugging
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Match of ");
				sb.Append(Pattern.Name);
				return sb.ToString();
			}

			public Match_addNorthOrSouthColumns(Match_addNorthOrSouthColumns that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node_s = that._node_s;
				_edge__edge0 = that._edge__edge0;
				_var_north = that._var_north;
			}

			public Match_addNorthOrSouthColumns()
			{
			}
		}

		/// <summary>
		/// Declares one boolean input, north, and no def or output parameters, so the rule must be
		/// called with exactly one bool.
		/// </summary>
		private Rule_addNorthOrSouthColumns()
		{
			name = "addNorthOrSouthColumns";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "addNorthOrSouthColumns_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// These global homomorphism flags stay false, which keeps the three nodes, and the
			// single edge, from sharing a graph element with one another.
			bool[,] addNorthOrSouthColumns_isNodeHomomorphicGlobal = new bool[3, 3];
			bool[,] addNorthOrSouthColumns_isEdgeHomomorphicGlobal = new bool[1, 1];
			bool[] addNorthOrSouthColumns_isNodeTotallyHomomorphic = new bool[3];
			bool[] addNorthOrSouthColumns_isEdgeTotallyHomomorphic = new bool[1];
			// Binds the rule's north input so the second condition can read it while matching.
			GRGEN_LGSP.PatternVariable addNorthOrSouthColumns_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "addNorthOrSouthColumns_var_north", "north", 0, false, null);
			// Each node is typed by its model node type and given the same 5.5 cost weight as the
			// edge.
			GRGEN_LGSP.PatternNode addNorthOrSouthColumns_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addNorthOrSouthColumns_node_o", "o", addNorthOrSouthColumns_node_o_AllowedTypes, addNorthOrSouthColumns_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthOrSouthColumns_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "addNorthOrSouthColumns_node_p", "p", addNorthOrSouthColumns_node_p_AllowedTypes, addNorthOrSouthColumns_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthOrSouthColumns_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addNorthOrSouthColumns_node_s", "s", addNorthOrSouthColumns_node_s_AllowedTypes, addNorthOrSouthColumns_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthOrSouthColumns_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthOrSouthColumns_edge__edge0", "_edge0", addNorthOrSouthColumns_edge__edge0_AllowedTypes, addNorthOrSouthColumns_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires the State of s, cast to int, to equal exactly 40; s is tested only here and
			// is not used by the rewrite.
			GRGEN_LGSP.PatternCondition addNorthOrSouthColumns_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addNorthOrSouthColumns_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "addNorthOrSouthColumns_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Example: north true with Direction 0 passes, and north false with Direction 180
			// passes; Direction 0 with north false, or 90 with any input, rejects the match.
			GRGEN_LGSP.PatternCondition addNorthOrSouthColumns_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
					new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addNorthOrSouthColumns_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("addNorthOrSouthColumns_var_north")),
					new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addNorthOrSouthColumns_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("addNorthOrSouthColumns_var_north")))),
				new string[] { "addNorthOrSouthColumns_node_o" }, new string[] {  }, new string[] { "addNorthOrSouthColumns_var_north" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)) });
			// The identity matrices let each node or edge map only to itself, so o, p and s must
			// be three distinct graph nodes; both conditions are attached to this graph.
			pat_addNorthOrSouthColumns = new GRGEN_LGSP.PatternGraph(
				"addNorthOrSouthColumns",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthOrSouthColumns_node_o, addNorthOrSouthColumns_node_p, addNorthOrSouthColumns_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addNorthOrSouthColumns_edge__edge0 }, 
				new GRGEN_LGSP.PatternVariable[] { addNorthOrSouthColumns_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addNorthOrSouthColumns_cond_0, addNorthOrSouthColumns_cond_1,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				addNorthOrSouthColumns_isNodeHomomorphicGlobal,
				addNorthOrSouthColumns_isEdgeHomomorphicGlobal,
				addNorthOrSouthColumns_isNodeTotallyHomomorphic,
				addNorthOrSouthColumns_isEdgeTotallyHomomorphic
			);
			// Ties the pattern edge to o as source and p as target.
			pat_addNorthOrSouthColumns.edgeToSourceNode.Add(addNorthOrSouthColumns_edge__edge0, addNorthOrSouthColumns_node_o);
			pat_addNorthOrSouthColumns.edgeToTargetNode.Add(addNorthOrSouthColumns_edge__edge0, addNorthOrSouthColumns_node_p);

			// Marks every element as defined in this pattern, not taken from an enclosing one.
			addNorthOrSouthColumns_node_o.pointOfDefinition = pat_addNorthOrSouthColumns;
			addNorthOrSouthColumns_node_p.pointOfDefinition = pat_addNorthOrSouthColumns;
			addNorthOrSouthColumns_node_s.pointOfDefinition = pat_addNorthOrSouthColumns;
			addNorthOrSouthColumns_edge__edge0.pointOfDefinition = pat_addNorthOrSouthColumns;

			// Publishes the finished pattern through the base class so the matcher can use it.
			patternGraph = pat_addNorthOrSouthColumns;
		}

		/// <summary>
		/// Rewrites a match of this rule: only p and o are read from it, and both are passed on to
		/// the embedded sequence.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addNorthOrSouthColumns curMatch = (Match_addNorthOrSouthColumns)_curMatch;
			GRGEN_LGSP.LGSPNode node_p = curMatch._node_p;
			GRGEN_LGSP.LGSPNode node_o = curMatch._node_o;
			// The rule creates no nodes or edges itself, so empty name lists are registered before
			// the sequence runs.
			graph.SettingAddedNodeNames( addNorthOrSouthColumns_addedNodeNames );
			graph.SettingAddedEdgeNames( addNorthOrSouthColumns_addedEdgeNames );
			// This cast throws unless the action environment is in fact a graph processing
			// environment, which the sequence call needs.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			ApplyXGRS_addNorthOrSouthColumns_0(procEnv, (GRGEN_MODEL.IPorticoNode)(node_p), (GRGEN_MODEL.IOrientationNode)(node_o));
		}


		/// <summary>
		/// Stay empty because this rule's rewrite adds no named elements.
		/// </summary>
		private static string[] addNorthOrSouthColumns_addedNodeNames = new string[] {  };
		private static string[] addNorthOrSouthColumns_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Applies addColumns to p and o for as long as it matches, rematching after each rewrite
		/// because every rewrite changes the graph; the loop ends only once addColumns finds no
		/// match.
		/// </summary>
		public static bool ApplyXGRS_addNorthOrSouthColumns_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IPorticoNode var_p, GRGEN_MODEL.IOrientationNode var_o)
		{
			GRGEN_LGSP.LGSPGraph graph = (GRGEN_LGSP.LGSPGraph)procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;
			Action_addColumns ac4309 = Action_addColumns.Instance;
			long i4310 = 0;
			while(true) {
				// Asks for at most one match, with p and o as addColumns' inputs.
				GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> ma4309 = ac4309.Match(procEnv, 1, var_p, var_o);
				// The environment is notified of every match attempt, including one that finds
				// nothing, before the loop may stop.
				procEnv.Matched(ma4309, false);
				// No match left means the repetition is finished; when the first attempt already
				// fails, nothing is rewritten.
				if(ma4309.Count <= 0) break;
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += ma4309.Count;
				procEnv.Finishing(ma4309, false);
				// Since at most one match is requested, the first match is the only one there is.
				Rule_addColumns.IMatch_addColumns curBestMatch = ma4309.FirstExact;
				// Performs addColumns' rewrite on that match; the next loop pass then searches
				// again in the changed graph.
				ac4309.Modify(procEnv, curBestMatch);
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(ma4309, false);
				// Counts successful rewrites; for example, three matches followed by a failed
				// attempt leave this at 3.
				++i4310;
			}
			// The result is false only when the rewrite count is below zero; in every other case
			// the sequence reports success.
			if(i4310 < 0) return false;
			return true;
		}
	}
}
