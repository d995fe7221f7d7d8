/*
 * Defines a rule that matches one StatusNode whose State, cast to int, is 10, and then runs a
 * fixed sequence of three other rules from inside Modify. ApplyXGRS_finishGrid_0 applies fillGrid
 * until it stops matching, then orientate the same way, then setLayout once. Each step is reported
 * to the processing environment and, when present, to its performance counters. Every rewrite
 * changes the graph before the next Match call, so each pass searches the graph anew.
 * Match_finishGrid carries the matched status node and reports empty lists for everything else.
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
	/// Rule behind the "Fill" button: the grid is filled to a rectangle (fillGrid applied as long
	/// as it matches), the outermost cells of the new rows are connected to the orientation nodes
	/// (orientate applied as long as it matches), and the state label is changed to LAYOUT
	/// (setLayout).
	/// </summary>
	public class Rule_finishGrid : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_finishGrid instance = null;
		/// <summary>
		/// Lazily creates the rule and builds its pattern once; every later read returns the same
		/// object.
		/// </summary>
		public static Rule_finishGrid Instance { get { if (instance==null) { instance = new Rule_finishGrid(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Read only when initialize builds the PatternNode, so the node keeps the value current at
		/// that moment, here null.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] finishGrid_node_s_AllowedTypes = null;
		public static bool[] finishGrid_node_s_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph pat_finishGrid;

		/// <summary>
		/// s is node 0. The edge enum is empty because the pattern has no edges.
		/// </summary>
		public enum finishGrid_NodeNums { @s, };
		public enum finishGrid_EdgeNums { };

		private Rule_finishGrid()
		{
			name = "finishGrid";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// The all-false content is written out here; for a single node this equals a freshly
			// allocated array.
			bool[,] finishGrid_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] finishGrid_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] finishGrid_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] finishGrid_isEdgeTotallyHomomorphic = new bool[0] { };
			GRGEN_LGSP.PatternNode finishGrid_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "finishGrid_node_s", "s", finishGrid_node_s_AllowedTypes, finishGrid_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The grid can only be finished while the status node is in the GRID stage.
			GRGEN_LGSP.PatternCondition finishGrid_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "finishGrid_node_s", "State"), false), new GRGEN_EXPR.Constant("10")),
				new string[] { "finishGrid_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// The rule matches only while some status node has State 10 as an int. If none does,
			// Modify and the sequence it runs are never reached.
			pat_finishGrid = new GRGEN_LGSP.PatternGraph(
				"finishGrid",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { finishGrid_node_s }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { finishGrid_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0],
				finishGrid_isNodeHomomorphicGlobal,
				finishGrid_isEdgeHomomorphicGlobal,
				finishGrid_isNodeTotallyHomomorphic,
				finishGrid_isEdgeTotallyHomomorphic
			);

			// The status node is defined in this top-level pattern.
			finishGrid_node_s.pointOfDefinition = pat_finishGrid;

			patternGraph = pat_finishGrid;
		}

		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_finishGrid curMatch = (Match_finishGrid)_curMatch;
			// No elements are created by this rule itself, so both name lists are empty. The rules
			// run in the sequence set their own lists.
			graph.SettingAddedNodeNames( finishGrid_addedNodeNames );
			graph.SettingAddedEdgeNames( finishGrid_addedEdgeNames );
			// Running the sequence needs a full processing environment, not just an action
			// environment. Any other implementation fails this cast with an InvalidCastException.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The result of the sequence is dropped; Apply reports only that the status node was in
			// the GRID stage.
			ApplyXGRS_finishGrid_0(procEnv);
			return;
		}
		/// <summary>
		/// Runs the embedded sequence fillGrid* && orientate* && setLayout. fillGrid needs the GRID
		/// state, so the state is changed only in the last step. The starred steps always succeed,
		/// so the result is the one of setLayout.
		/// </summary>
		public static bool ApplyXGRS_finishGrid_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv)
		{
			// The three actions are fetched once per call and reused on every loop pass.
			Action_fillGrid rule_fillGrid = Action_fillGrid.Instance;
			Action_orientate rule_orientate = Action_orientate.Instance;
			Action_setLayout rule_setLayout = Action_setLayout.Instance;
			// fillGrid*: adds cells until every row reaches the width of the row below it.
			long i_0 = 0;
			while(true)
			{
				// The limit of 1 asks for at most one match, so each pass rewrites one place and
				// then searches the changed graph again.
				GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> matches_i_0 = rule_fillGrid.Match(procEnv, 1);
				// Matched is reported even for an empty set, before the break. Finishing and
				// Finished are reported only around an actual rewrite.
				procEnv.Matched(matches_i_0, false);
				// This is the loop's only exit, so the loop ends only once fillGrid's rewrites
				// leave the graph with no further fillGrid match.
				if(matches_i_0.Count == 0)
					break;
				// Counting is optional and is skipped when PerformanceInfo is null.
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_i_0.Count;
				procEnv.Finishing(matches_i_0, false);
				// FirstExact yields the one typed match that was found.
				Rule_fillGrid.IMatch_fillGrid match_i_0 = matches_i_0.FirstExact;
				rule_fillGrid.Modify(procEnv, match_i_0);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_i_0, false);
				i_0++;
			}
			// orientate*: links the outermost cell of every new row to the east and west
			// orientation nodes.
			long i_1 = 0;
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> matches_i_1 = rule_orientate.Match(procEnv, 1);
				procEnv.Matched(matches_i_1, false);
				if(matches_i_1.Count == 0)
					break;
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_i_1.Count;
				procEnv.Finishing(matches_i_1, false);
				Rule_orientate.IMatch_orientate match_i_1 = matches_i_1.FirstExact;
				rule_orientate.Modify(procEnv, match_i_1);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_i_1, false);
				i_1++;
			}
			// res_2 becomes true only when setLayout finds a match and rewrites it.
			bool res_2;
			// setLayout: the state label moves on to LAYOUT.
			GRGEN_LIBGR.IMatchesExact<Rule_setLayout.IMatch_setLayout> matches_res_2 = rule_setLayout.Match(procEnv, 1);
			procEnv.Matched(matches_res_2, false);
			// Without a match, setLayout's Modify is not called and the sequence yields false.
			if(matches_res_2.Count == 0) {
				res_2 = false;
			} else {
				res_2 = true;
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_res_2.Count;
				procEnv.Finishing(matches_res_2, false);
				Rule_setLayout.IMatch_setLayout match_res_2 = matches_res_2.FirstExact;
				rule_setLayout.Modify(procEnv, match_res_2);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_res_2, false);
			}
			// For example, three fillGrid rewrites, no orientate rewrite and no setLayout match
			// give true && true && false, which is false. The three rewrites stay in the graph,
			// because nothing here undoes them.
			return (i_0 >= 0) && (i_1 >= 0) && res_2;
		}

		/// <summary>
		/// The rule adds nothing by itself, so both name lists are empty.
		/// </summary>
		private static string[] finishGrid_addedNodeNames = new string[] { };
		private static string[] finishGrid_addedEdgeNames = new string[] { };

		/// <summary>
		/// Typed view of a match: the status node as IStatusNode.
		/// </summary>
		public interface IMatch_finishGrid : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one match as an untyped node. IMatch is reached through IMatch_finishGrid, which
		/// extends it.
		/// </summary>
		public class Match_finishGrid : GRGEN_LGSP.ListElement<Match_finishGrid>, IMatch_finishGrid
		{
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_s;
			public enum finishGrid_NodeNums { @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			/// <summary>
			/// Index 0 gives s; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)finishGrid_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public enum finishGrid_EdgeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 0; } }
			/// <summary>
			/// Every index falls to default and gives null, because the pattern has no edges.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum finishGrid_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			/// <summary>
			/// As with the embedded-graph, alternative, iterated and independent lookups below,
			/// each index gives null.
			/// </summary>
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
			/// <summary>
			/// Empty counterparts of the other index enums; END_OF_ENUM is 0 in each.
			/// </summary>
			public enum finishGrid_SubNums { END_OF_ENUM };
			public enum finishGrid_AltNums { END_OF_ENUM };
			public enum finishGrid_IterNums { END_OF_ENUM };

			public enum finishGrid_IdptNums { END_OF_ENUM };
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
			/// This reads the private static field, so it is null until Instance has been used
			/// once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_finishGrid.instance.pat_finishGrid; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy keeps the same status node. The enclosing match starts as null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_finishGrid(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_finishGrid(Match_finishGrid that)
			{
				_node_s = that._node_s;
			}
			public Match_finishGrid()
			{
			}
		}
	}
}
