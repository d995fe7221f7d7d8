/*
 * Defines a graph rewrite rule that matches two room nodes supplied by the caller, a direction
 * edge from the first to the second, and a separate status node whose State, cast to int, equals
 * 20. The singleton Instance builds the pattern graph once, and a matcher records the bound
 * elements in a Match_doCollapseNodes. Modify then runs two sequences in a fixed order. First it
 * applies copyNeigbourToNode to the edge and the second room node until that rule stops matching.
 * Then it applies deleteNode once to the first room node.
 */
using System.Collections.Generic;
using System.Collections;
using de.talvorix.ipd.grGen.libGr;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Carries the pattern description read by the matcher through patternGraph, which is assigned
	/// at the end of initialize, and the rewrite in Modify.
	/// </summary>
	public class Rule_doCollapseNodes : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_doCollapseNodes instance = null;
		/// <summary>
		/// Type restriction tables passed to the pattern elements when initialize runs; they are
		/// null at that point here.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] doCollapseNodes_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] doCollapseNodes_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] doCollapseNodes_node_s_AllowedTypes = null;
		public static bool[] doCollapseNodes_node_rn1_IsAllowedType = null;
		public static bool[] doCollapseNodes_node_rn2_IsAllowedType = null;
		public static bool[] doCollapseNodes_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] doCollapseNodes_edge_de_AllowedTypes = null;
		public static bool[] doCollapseNodes_edge_de_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph pat_doCollapseNodes;


		/// <summary>
		/// The first access constructs the object and builds its pattern graph; every later access
		/// returns that same object.
		/// </summary>
		public static Rule_doCollapseNodes Instance { get { if (instance==null) { instance = new Rule_doCollapseNodes(); instance.initialize(); } return instance; } }
		private Rule_doCollapseNodes()
		{
			name = "doCollapseNodes";
			// Two inputs in the order rn1, rn2; these positions match the parameter indices 0 and
			// 1 given to the pattern nodes in initialize.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.NodeType_RoomNode.typeVar, GRGEN_MODEL.NodeType_RoomNode.typeVar };
			inputNames = new string[] { "doCollapseNodes_node_rn1", "doCollapseNodes_node_rn2"  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		private void initialize()
		{
			// All false, so no pair of nodes (or the single edge) may be shared with elements of
			// other patterns during matching.
			bool[,] doCollapseNodes_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false},
				{ false, false, false},
				{ false, false, false},
			};
			bool[,] doCollapseNodes_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] doCollapseNodes_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] doCollapseNodes_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Parameter index 0 binds rn1 to the first input; rn2 below uses index 1, and s uses
			// -1 because the matcher searches for it rather than receiving it.
			GRGEN_LGSP.PatternNode doCollapseNodes_node_rn1 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "doCollapseNodes_node_rn1", "rn1", doCollapseNodes_node_rn1_AllowedTypes, doCollapseNodes_node_rn1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode doCollapseNodes_node_rn2 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "doCollapseNodes_node_rn2", "rn2", doCollapseNodes_node_rn2_AllowedTypes, doCollapseNodes_node_rn2_IsAllowedType, 5.5F, 1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode doCollapseNodes_node_s = new GRGEN_LGSP.PatternNode(1, "GRGEN_MODEL.IStatusNode", "doCollapseNodes_node_s", "s", doCollapseNodes_node_s_AllowedTypes, doCollapseNodes_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge doCollapseNodes_edge_de = new GRGEN_LGSP.PatternEdge(false, 3, "GRGEN_MODEL.IDirectionEdge", "doCollapseNodes_edge_de", "de", doCollapseNodes_edge_de_AllowedTypes, doCollapseNodes_edge_de_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Reads State from the matched s, casts it to int and compares it with 20; a status
			// node failing this test rejects the whole match.
			GRGEN_LGSP.PatternCondition doCollapseNodes_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "doCollapseNodes_node_s", "State"), false),
				new GRGEN_EXPR.Constant("20")),
				new string[] { "doCollapseNodes_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The identity matrices below let each element be homomorphic only to itself, so rn1,
			// rn2 and s must bind three distinct graph nodes; for example, calling with rn1 equal
			// to rn2 finds no match.
			pat_doCollapseNodes = new GRGEN_LGSP.PatternGraph(
				"doCollapseNodes",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { doCollapseNodes_node_rn1, doCollapseNodes_node_rn2, doCollapseNodes_node_s },
				new GRGEN_LGSP.PatternEdge[] { doCollapseNodes_edge_de },
				new GRGEN_LGSP.PatternVariable[] {  },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { doCollapseNodes_cond_0,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				doCollapseNodes_isNodeHomomorphicGlobal,
				doCollapseNodes_isEdgeHomomorphicGlobal,
				doCollapseNodes_isNodeTotallyHomomorphic,
				doCollapseNodes_isEdgeTotallyHomomorphic
			);
			// The direction edge must run from rn1 to rn2, not the other way.
			pat_doCollapseNodes.edgeToSourceNode.Add(doCollapseNodes_edge_de, doCollapseNodes_node_rn1);
			pat_doCollapseNodes.edgeToTargetNode.Add(doCollapseNodes_edge_de, doCollapseNodes_node_rn2);

			// rn1 and rn2 come from the caller, so they have no defining pattern; s and de are
			// bound inside this one.
			doCollapseNodes_node_rn1.pointOfDefinition = null;
			doCollapseNodes_node_rn2.pointOfDefinition = null;
			doCollapseNodes_node_s.pointOfDefinition = pat_doCollapseNodes;
			doCollapseNodes_edge_de.pointOfDefinition = pat_doCollapseNodes;

			patternGraph = pat_doCollapseNodes;
		}

		private static string[] doCollapseNodes_addedNodeNames = new string[] {  };
		private static string[] doCollapseNodes_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Reads the bound elements from the match and runs the two sequences; s is matched but not
		/// used here.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_doCollapseNodes curMatch = (Match_doCollapseNodes)_curMatch;
			GRGEN_LGSP.LGSPNode node_rn2 = curMatch._node_rn2;
			GRGEN_LGSP.LGSPNode node_rn1 = curMatch._node_rn1;
			GRGEN_LGSP.LGSPEdge edge_de = curMatch._edge_de;
			// Both name lists are empty because this rule creates no nodes or edges itself; all
			// changes come from the rules the sequences call.
			graph.SettingAddedNodeNames( doCollapseNodes_addedNodeNames );
			graph.SettingAddedEdgeNames( doCollapseNodes_addedEdgeNames );
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// Order matters: the copy loop receives de, whose source is rn1, so it runs while rn1
			// is still present, and only afterwards is rn1 handed to deleteNode. Both results are
			// discarded.
			ApplyXGRS_doCollapseNodes_0(procEnv, (GRGEN_MODEL.IRoomNode)node_rn2, (GRGEN_MODEL.IDirectionEdge)edge_de);
			ApplyXGRS_doCollapseNodes_1(procEnv, (GRGEN_MODEL.IRoomNode)node_rn1);
		}
		/// <summary>
		/// Applies copyNeigbourToNode to (var_de, var_rn2) repeatedly, one match per round, and
		/// stops at the first round that finds none.
		/// </summary>
		public static bool ApplyXGRS_doCollapseNodes_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomNode var_rn2, GRGEN_MODEL.IDirectionEdge var_de)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			Action_copyNeigbourToNode Action_copyNeigbourToNode_instance = Action_copyNeigbourToNode.Instance;
			// Counts completed rewrites; e.g. two successful rounds followed by a failed one leave
			// it at 2.
			long xgrs_cur_i_1 = (long)0;
			bool xgrs_cont_1;
			while(true)
			{
				// Asks for at most one match, so each round rewrites a single occurrence and the
				// next round matches again on the changed graph.
				IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> matchesExact_Completion = Action_copyNeigbourToNode_instance.Match(procEnv, 1, (IEdge)var_de, var_rn2);
				// The Matched, Finishing and Finished calls bracket the rewrite so that observers
				// of procEnv see each step.
				procEnv.Matched(matchesExact_Completion, false);
				if(matchesExact_Completion.Count != 0) {
					xgrs_cont_1 = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matchesExact_Completion.Count;
					procEnv.Finishing(matchesExact_Completion, false);
					Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode curMatch = matchesExact_Completion.FirstExact;
					Action_copyNeigbourToNode_instance.Modify(procEnv, curMatch);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matchesExact_Completion, false);
				} else {
					xgrs_cont_1 = false;
				}
				// The loop exits only when Match returns no match; every successful round goes
				// around again.
				if(!xgrs_cont_1) break;
				xgrs_cur_i_1++;
			}
			// The counter starts at 0 and is only increased, so this is true whenever the loop
			// ends, even if the first round found nothing.
			bool res_0 = (xgrs_cur_i_1 >= 0);
			return res_0;
		}
		/// <summary>
		/// Applies deleteNode once to var_rn1; returns true only if it matched and was rewritten,
		/// otherwise false with no change.
		/// </summary>
		public static bool ApplyXGRS_doCollapseNodes_1(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomNode var_rn1)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			Action_deleteNode Action_deleteNode_instance = Action_deleteNode.Instance;
			IMatchesExact<Rule_deleteNode.IMatch_deleteNode> matchesExact_Completion = Action_deleteNode_instance.Match(procEnv, 1, (INode)var_rn1);
			procEnv.Matched(matchesExact_Completion, false);
			bool res_1;
			if(matchesExact_Completion.Count != 0) {
				res_1 = true;
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matchesExact_Completion.Count;
				procEnv.Finishing(matchesExact_Completion, false);
				Rule_deleteNode.IMatch_deleteNode curMatch = matchesExact_Completion.FirstExact;
				Action_deleteNode_instance.Modify(procEnv, curMatch);
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matchesExact_Completion, false);
			} else {
				res_1 = false;
			}
			return res_1;
		}

		/// <summary>
		/// Holds the graph elements bound by one match; the typed properties cast the raw fields to
		/// the model interfaces.
		/// </summary>
		public class Match_doCollapseNodes : GRGEN_LGSP.ListElement<Match_doCollapseNodes>, IMatch_doCollapseNodes
		{
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Index order follows doCollapseNodes_NodeNums: 0 is rn1, 1 is rn2, 2 is s; any other
			/// index gives null.
			/// </summary>
			public INode getNodeAt(int index)
			{
				switch(index) {
					case (int)doCollapseNodes_NodeNums.@rn1: return _node_rn1;
					case (int)doCollapseNodes_NodeNums.@rn2: return _node_rn2;
					case (int)doCollapseNodes_NodeNums.@s: return _node_s;
					default: return null;
				}
			}
			public GRGEN_MODEL.IDirectionEdge edge_de { get { return (GRGEN_MODEL.IDirectionEdge)_edge_de; } }
			public IEnumerable<IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 (de) exists; other indices give null.
			/// </summary>
			public IEdge getEdgeAt(int index)
			{
				switch(index) {
					case (int)doCollapseNodes_EdgeNums.@de: return _edge_de;
					default: return null;
				}
			}
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			/// <summary>
			/// The pattern has no variables, embedded graphs, alternatives, iterateds or
			/// independents, so these lookups and the ones below return null for every index.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public IEnumerable<IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public IEnumerable<IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public IMatch getAlternativeAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum doCollapseNodes_NodeNums { @rn1 = 0, @rn2 = 1, @s = 2, END_OF_ENUM };
			public enum doCollapseNodes_EdgeNums { @de = 0, END_OF_ENUM };
			public enum doCollapseNodes_VariableNums { END_OF_ENUM };
			public enum doCollapseNodes_SubNums { END_OF_ENUM };
			public enum doCollapseNodes_IterNums { END_OF_ENUM };
			public enum doCollapseNodes_IdptNums { END_OF_ENUM };
			public enum doCollapseNodes_AltNums { END_OF_ENUM };
			public IEnumerable<IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public IMatches getIteratedAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public IEnumerable<IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public IMatch getIndependentAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			/// <summary>
			/// Reads the static instance field directly, so Rule_doCollapseNodes.Instance must have
			/// been accessed before this is called.
			/// </summary>
			public IPatternGraph Pattern { get { return Rule_doCollapseNodes.instance.pat_doCollapseNodes; } }
			public IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// The copy shares the same node and edge references; it gets no enclosing-pattern
			/// link, which stays null until SetMatchOfEnclosingPattern is called.
			/// </summary>
			public IMatch Clone() { return new Match_doCollapseNodes(this); }
			public void SetMatchOfEnclosingPattern(IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_de;
			public IMatch _matchOfEnclosingPattern;
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_doCollapseNodes(Match_doCollapseNodes that)
			{
				_node_rn1 = that._node_rn1;
				_node_rn2 = that._node_rn2;
				_node_s = that._node_s;
				_edge_de = that._edge_de;
			}
			public Match_doCollapseNodes()
			{
			}
		}

		/// <summary>
		/// Typed view of a match that callers use without depending on the concrete match class.
		/// </summary>
		public interface IMatch_doCollapseNodes : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IDirectionEdge edge_de { get; }
			//SettingMatchObjectsFromOuterPattern
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Same order as the enums inside the match class, without the END_OF_ENUM marker.
		/// </summary>
		public enum doCollapseNodes_NodeNums { @rn1, @rn2, @s };
		public enum doCollapseNodes_EdgeNums { @de };
	}

}
