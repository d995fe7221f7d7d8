/*
 * Declares a rule with an empty pattern and an empty signature, whose rewrite only runs an
 * embedded sequence: one attempt to apply setRealign. Instance builds the single rule object on
 * first use, and initialize fills pat_finishLayout before patternGraph points at it. Modify
 * receives a match that carries no elements, casts the environment to a processing environment and
 * calls ApplyXGRS_finishLayout_0. That method asks setRealign for at most one match and, if there
 * is one, raises the match events around setRealign's own Modify. Match_finishLayout and its
 * interface expose no nodes, edges or variables, so every count is zero and every indexed getter
 * returns null.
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
	/// Rule behind "Finish Layout" and the end of the make*Space sequences: it alters the state
	/// label from LAYOUT to REALIGN, which activates the realign rule set. Its pattern is empty, so
	/// it always matches; the change of state is done by the embedded setRealign.
	/// </summary>
	public class Rule_finishLayout : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_finishLayout instance = null;
		/// <summary>
		/// Creates the singleton lazily, and initialize runs before the object is returned, so code
		/// that reads Instance sees a built pat_finishLayout. Match_finishLayout.Pattern reads the
		/// private field instance directly, so it depends on Instance having been read at least
		/// once.
		/// </summary>
		public static Rule_finishLayout Instance { get { if (instance==null) { instance = new Rule_finishLayout(); instance.initialize(); } return instance; } }

		public GRGEN_LGSP.PatternGraph pat_finishLayout;

		public enum finishLayout_NodeNums { };
		public enum finishLayout_EdgeNums { };

		/// <summary>
		/// The empty arrays give the rule no parameters, no def variables and no return values, so
		/// a sequence calls it with no arguments.
		/// </summary>
		private Rule_finishLayout()
		{
			name = "finishLayout";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// Every homomorphy table has size zero because the pattern has no nodes or edges to
			// compare.
			bool[,] finishLayout_isNodeHomomorphicGlobal = new bool[0, 0];
			bool[,] finishLayout_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] finishLayout_isNodeTotallyHomomorphic = new bool[0] { };
			bool[] finishLayout_isEdgeTotallyHomomorphic = new bool[0] { };
			// Every element list and condition list is empty, so the pattern binds nothing and
			// places no demand on the host graph.
			pat_finishLayout = new GRGEN_LGSP.PatternGraph(
				"finishLayout",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] {  }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[0, 0],
				new bool[0, 0],
				finishLayout_isNodeHomomorphicGlobal,
				finishLayout_isEdgeHomomorphicGlobal,
				finishLayout_isNodeTotallyHomomorphic,
				finishLayout_isEdgeTotallyHomomorphic
			);


			// patternGraph is assigned only after the pattern graph is complete.
			patternGraph = pat_finishLayout;
		}

		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_finishLayout curMatch = (Match_finishLayout)_curMatch;
			graph.SettingAddedNodeNames( finishLayout_addedNodeNames );
			graph.SettingAddedEdgeNames( finishLayout_addedEdgeNames );
			// The cast requires the execution environment to be a full processing environment.
			// With any other implementation it throws InvalidCastException here, before setRealign
			// is tried.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The bool result of the sequence is dropped, so this rewrite has the same outcome for
			// its caller whether or not setRealign applied.
			ApplyXGRS_finishLayout_0(procEnv);
			return;
		}
		/// <summary>
		/// Runs the embedded sequence setRealign. setRealign only matches a status node in the
		/// LAYOUT stage, so applying finishLayout again after a make*Space sequence has already
		/// changed the state leaves the graph as it is.
		/// </summary>
		public static bool ApplyXGRS_finishLayout_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv)
		{
			Action_setRealign rule_setRealign = Action_setRealign.Instance;
			bool res_0;
			// Asks for at most one match, so the list holds zero or one entries and FirstExact
			// below is that single match.
			GRGEN_LIBGR.IMatchesExact<Rule_setRealign.IMatch_setRealign> matches_res_0 = rule_setRealign.Match(procEnv, 1);
			// Matched is raised before the count check, so observers hear of the attempt even when
			// it found nothing.
			procEnv.Matched(matches_res_0, false);
			// With no match the graph stays as it was and the result is false.
			if(matches_res_0.Count == 0) {
				res_0 = false;
			} else {
				res_0 = true;
				// The counters are touched only when PerformanceInfo is non-null.
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_res_0.Count;
				// Finishing comes before setRealign's Modify and Finished after it, so listeners
				// see events on both sides of the rewrite.
				procEnv.Finishing(matches_res_0, false);
				Rule_setRealign.IMatch_setRealign match_res_0 = matches_res_0.FirstExact;
				rule_setRealign.Modify(procEnv, match_res_0);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_res_0, false);
			}
			return res_0;
		}

		/// <summary>
		/// Both arrays are static and empty and are handed to the graph on every Modify call,
		/// because the rewrite creates no nodes or edges.
		/// </summary>
		private static string[] finishLayout_addedNodeNames = new string[] { };
		private static string[] finishLayout_addedEdgeNames = new string[] { };

		public interface IMatch_finishLayout : GRGEN_LIBGR.IMatch
		{
			//Nodes
			//Edges
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds no bound elements. Each count property returns 0 and each get…At method returns
		/// null for any index.
		/// </summary>
		public class Match_finishLayout : GRGEN_LGSP.ListElement<Match_finishLayout>, IMatch_finishLayout
		{
			public enum finishLayout_NodeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 0; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum finishLayout_EdgeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 0; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum finishLayout_VariableNums { END_OF_ENUM };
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
			public enum finishLayout_SubNums { END_OF_ENUM };
			public enum finishLayout_AltNums { END_OF_ENUM };
			public enum finishLayout_IterNums { END_OF_ENUM };

			public enum finishLayout_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_finishLayout.instance.pat_finishLayout; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone uses the copy constructor, whose body is empty, so the clone starts with
			/// _matchOfEnclosingPattern set to null instead of the original's value.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_finishLayout(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_finishLayout(Match_finishLayout that)
			{
			}
			public Match_finishLayout()
			{
			}
		}
	}
}
