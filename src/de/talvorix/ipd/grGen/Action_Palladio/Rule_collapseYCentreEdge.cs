/*
 * Defines a graph rewrite rule that matches two RoomCentreNodes joined by a YDirectionEdge with
 * AxisID 0, plus a StatusNode whose State, cast to int, equals 20. The edge is the rule's only
 * input. The singleton builds its pattern graph once in initialize, and the matcher fills a
 * Match_collapseYCentreEdge whose fields Modify then reads. Modify changes nothing directly: it
 * passes both rooms to ApplyXGRS_collapseYCentreEdge_0, which runs three further rules in order
 * and stops at the first one that finds no match. The match class exposes its bound elements by
 * index and by enumeration to generic consumers.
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
	/// Rule that concatenates the two centre rooms on either side of the given Y edge yde, a wall
	/// that crosses the axis of bilateral symmetry, while the status node is in the LAYOUT stage.
	/// Unlike collapseYEdge there is no mirrored pair; the embedded sequence checks the column
	/// intervals and merges the rooms.
	/// </summary>
	public class Rule_collapseYCentreEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read. Match_collapseYCentreEdge.Pattern reads this
		/// field directly, so Instance must have been read before any match asks for its pattern.
		/// </summary>
		private static Rule_collapseYCentreEdge instance = null;
		/// <summary>
		/// Creates the object and then calls initialize, so patternGraph is set before the
		/// reference is handed out. Every later read returns the same object.
		/// </summary>
		public static Rule_collapseYCentreEdge Instance { get { if (instance==null) { instance = new Rule_collapseYCentreEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These allowed-type arrays stay null and are passed unchanged into the PatternNode and
		/// PatternEdge constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapseYCentreEdge_node_rcn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseYCentreEdge_node_rcn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseYCentreEdge_node_s_AllowedTypes = null;
		public static bool[] collapseYCentreEdge_node_rcn1_IsAllowedType = null;
		public static bool[] collapseYCentreEdge_node_rcn2_IsAllowedType = null;
		public static bool[] collapseYCentreEdge_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapseYCentreEdge_edge_yde_AllowedTypes = null;
		public static bool[] collapseYCentreEdge_edge_yde_IsAllowedType = null;
		/// <summary>
		/// Built in initialize and stored as patternGraph; each match also returns it as its
		/// Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_collapseYCentreEdge;

		/// <summary>
		/// The enum order gives each node's index: rcn1 is 0, rcn2 is 1 and s is 2. This matches
		/// the order of the node array handed to the pattern graph.
		/// </summary>
		public enum collapseYCentreEdge_NodeNums { @rcn1, @rcn2, @s, };
		public enum collapseYCentreEdge_EdgeNums { @yde, };

		/// <summary>
		/// Declares one parameter of type YDirectionEdge, so callers must supply yde, while the
		/// rooms and the status node are found by the matcher. There are no defs or outputs, so the
		/// rule returns nothing to its caller.
		/// </summary>
		private Rule_collapseYCentreEdge()
		{
			name = "collapseYCentreEdge";
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar, };
			inputNames = new string[] { "collapseYCentreEdge_edge_yde", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// No pair of pattern nodes may share a graph node. As a result, rcn1 and rcn2 are
			// always two distinct rooms, and s is neither of them.
			bool[,] collapseYCentreEdge_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] collapseYCentreEdge_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] collapseYCentreEdge_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
			bool[] collapseYCentreEdge_isEdgeTotallyHomomorphic = new bool[1] { false, };
			GRGEN_LGSP.PatternNode collapseYCentreEdge_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "collapseYCentreEdge_node_rcn1", "rcn1", collapseYCentreEdge_node_rcn1_AllowedTypes, collapseYCentreEdge_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseYCentreEdge_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "collapseYCentreEdge_node_rcn2", "rcn2", collapseYCentreEdge_node_rcn2_AllowedTypes, collapseYCentreEdge_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseYCentreEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "collapseYCentreEdge_node_s", "s", collapseYCentreEdge_node_s_AllowedTypes, collapseYCentreEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde is typed YDirectionEdge and is bound before matching starts, because it is the
			// rule parameter. Its ends are attached to rcn1 and rcn2 further down.
			GRGEN_LGSP.PatternEdge collapseYCentreEdge_edge_yde = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapseYCentreEdge_edge_yde", "yde", collapseYCentreEdge_edge_yde_AllowedTypes, collapseYCentreEdge_edge_yde_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			// Only in the LAYOUT stage.
			GRGEN_LGSP.PatternCondition collapseYCentreEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "collapseYCentreEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("20")),
				new string[] { "collapseYCentreEdge_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Only a Y edge on axis 0, the axis of bilateral symmetry, between two centre rooms.
			GRGEN_LGSP.PatternCondition collapseYCentreEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapseYCentreEdge_edge_yde", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { }, new string[] { "collapseYCentreEdge_edge_yde", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Assembles the pattern from the three nodes, the one edge and the two conditions.
			// Every other part (variables, embeddings, alternatives, iterateds, negatives,
			// independents, yieldings) is empty, which is why the match class reports zero of
			// each. The inline matrices mark each element homomorphic only to itself.
			pat_collapseYCentreEdge = new GRGEN_LGSP.PatternGraph(
				"collapseYCentreEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapseYCentreEdge_node_rcn1, collapseYCentreEdge_node_rcn2, collapseYCentreEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { collapseYCentreEdge_edge_yde }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapseYCentreEdge_cond_0, collapseYCentreEdge_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapseYCentreEdge_isNodeHomomorphicGlobal,
				collapseYCentreEdge_isEdgeHomomorphicGlobal,
				collapseYCentreEdge_isNodeTotallyHomomorphic,
				collapseYCentreEdge_isEdgeTotallyHomomorphic
			);
			// Fixes the edge's ends: yde must run from rcn1 to rcn2. The source room, rcn1, is the
			// one the later merge keeps.
			pat_collapseYCentreEdge.edgeToSourceNode.Add(collapseYCentreEdge_edge_yde, collapseYCentreEdge_node_rcn1);
			pat_collapseYCentreEdge.edgeToTargetNode.Add(collapseYCentreEdge_edge_yde, collapseYCentreEdge_node_rcn2);

			collapseYCentreEdge_node_rcn1.pointOfDefinition = pat_collapseYCentreEdge;
			collapseYCentreEdge_node_rcn2.pointOfDefinition = pat_collapseYCentreEdge;
			collapseYCentreEdge_node_s.pointOfDefinition = pat_collapseYCentreEdge;
			// yde has no point of definition inside the pattern because it arrives as the input
			// parameter, unlike the three nodes found by matching.
			collapseYCentreEdge_edge_yde.pointOfDefinition = null;

			// Stores the finished pattern in the inherited field as the last step, after all
			// element links are set.
			patternGraph = pat_collapseYCentreEdge;
		}

		/// <summary>
		/// Reads only rcn1 and rcn2 from the match. s and yde serve only to select which match
		/// applies.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_collapseYCentreEdge curMatch = (Match_collapseYCentreEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_rcn1 = curMatch._node_rcn1;
			GRGEN_LGSP.LGSPNode node_rcn2 = curMatch._node_rcn2;
			// The rule creates no elements, so both name lists are empty.
			graph.SettingAddedNodeNames( collapseYCentreEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( collapseYCentreEdge_addedEdgeNames );
			// The cast assumes the action environment is a full processing environment, which the
			// sequence needs. Any other implementation throws InvalidCastException here.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The result of the sequence is dropped, as in collapseYEdge.
			ApplyXGRS_collapseYCentreEdge_0(procEnv, (GRGEN_MODEL.IRoomCentreNode)node_rcn1, (GRGEN_MODEL.IRoomCentreNode)node_rcn2);
			return;
		}
		/// <summary>
		/// Runs the embedded sequence sameMinYInterval(rcn1, rcn2) && sameMaxYInterval(rcn1, rcn2)
		/// && doCollapseNodes(rcn2, rcn1): the two centre rooms are merged only if they span the
		/// same columns. rcn2 is merged into rcn1, so the surviving room stays a RoomCentreNode.
		/// </summary>
		public static bool ApplyXGRS_collapseYCentreEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomCentreNode var_rcn1, GRGEN_MODEL.IRoomCentreNode var_rcn2)
		{
			// Fetches the three action singletons up front. Each Match call below asks for at most
			// one match.
			Action_sameMinYInterval rule_sameMinYInterval = Action_sameMinYInterval.Instance;
			Action_sameMaxYInterval rule_sameMaxYInterval = Action_sameMaxYInterval.Instance;
			Action_doCollapseNodes rule_doCollapseNodes = Action_doCollapseNodes.Instance;
			bool res_0;
			// Matched is reported even when nothing was found, so observers see every attempt.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches_res_0 = rule_sameMinYInterval.Match(procEnv, 1, var_rcn1, var_rcn2);
			procEnv.Matched(matches_res_0, false);
			// An empty result makes the step fail. res_0 stays false, which skips both later
			// steps.
			if(matches_res_0.Count == 0) {
				res_0 = false;
			} else {
				res_0 = true;
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_res_0.Count;
				// Finishing, then Modify on the first match, then Finished brackets the rewrite
				// for observers. The performance counters grow only when PerformanceInfo is set.
				procEnv.Finishing(matches_res_0, false);
				Rule_sameMinYInterval.IMatch_sameMinYInterval match_res_0 = matches_res_0.FirstExact;
				rule_sameMinYInterval.Modify(procEnv, match_res_0);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_res_0, false);
			}
			// lazy and: sameMaxYInterval only if the previous one succeeded
			bool res_1;
			// Example: sameMinYInterval matches and rewrites, but sameMaxYInterval finds nothing.
			// res_1 is then false, doCollapseNodes is never tried and the method returns false.
			// The first step's rewrite is not undone here.
			if(!res_0) {
				res_1 = false;
			} else {
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches_res_1 = rule_sameMaxYInterval.Match(procEnv, 1, var_rcn1, var_rcn2);
				procEnv.Matched(matches_res_1, false);
				if(matches_res_1.Count == 0) {
					res_1 = false;
				} else {
					res_1 = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_res_1.Count;
					procEnv.Finishing(matches_res_1, false);
					Rule_sameMaxYInterval.IMatch_sameMaxYInterval match_res_1 = matches_res_1.FirstExact;
					rule_sameMaxYInterval.Modify(procEnv, match_res_1);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_res_1, false);
				}
			}
			// lazy and: the rooms are merged only if both intervals agree
			bool res_2;
			if(!res_1) {
				res_2 = false;
			} else {
				// The argument order is reversed relative to the two interval checks: rcn2 comes
				// first and rcn1 second.
				GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_res_2 = rule_doCollapseNodes.Match(procEnv, 1, var_rcn2, var_rcn1);
				procEnv.Matched(matches_res_2, false);
				if(matches_res_2.Count == 0) {
					res_2 = false;
				} else {
					res_2 = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_res_2.Count;
					procEnv.Finishing(matches_res_2, false);
					Rule_doCollapseNodes.IMatch_doCollapseNodes match_res_2 = matches_res_2.FirstExact;
					rule_doCollapseNodes.Modify(procEnv, match_res_2);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_res_2, false);
				}
			}
			// True only when all three steps found and applied a match.
			return res_2;
		}

		/// <summary>
		/// Shared by every Modify call. Because they are empty, the graph gets no names for new
		/// nodes or edges.
		/// </summary>
		private static string[] collapseYCentreEdge_addedNodeNames = new string[] { };
		private static string[] collapseYCentreEdge_addedEdgeNames = new string[] { };

		/// <summary>
		/// Typed view of a match, with the nodes and the edge cast to their model interfaces.
		/// </summary>
		public interface IMatch_collapseYCentreEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// The matcher fills the underscore fields with raw LGSP references, and the typed
		/// properties cast them on each read. Deriving from ListElement lets matches be chained
		/// into lists.
		/// </summary>
		public class Match_collapseYCentreEdge : GRGEN_LGSP.ListElement<Match_collapseYCentreEdge>, IMatch_collapseYCentreEdge
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// END_OF_ENUM equals the node count, 3, in agreement with NumberOfNodes.
			/// </summary>
			public enum collapseYCentreEdge_NodeNums { @rcn1, @rcn2, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Maps an enum index to its field: 0 gives rcn1 and 2 gives s. Any index outside 0 to
			/// 2 returns null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapseYCentreEdge_NodeNums.@rcn1: return _node_rcn1;
				case (int)collapseYCentreEdge_NodeNums.@rcn2: return _node_rcn2;
				case (int)collapseYCentreEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_yde { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde;
			public enum collapseYCentreEdge_EdgeNums { @yde, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 is valid; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapseYCentreEdge_EdgeNums.@yde: return _edge_yde;
				default: return null;
				}
			}

			/// <summary>
			/// The pattern has no variables, embedded graphs, alternatives, iterateds or
			/// independents. Every accessor from here on therefore reports zero and returns null
			/// for any index.
			/// </summary>
			public enum collapseYCentreEdge_VariableNums { END_OF_ENUM };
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
			public enum collapseYCentreEdge_SubNums { END_OF_ENUM };
			public enum collapseYCentreEdge_AltNums { END_OF_ENUM };
			public enum collapseYCentreEdge_IterNums { END_OF_ENUM };

			public enum collapseYCentreEdge_IdptNums { END_OF_ENUM };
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
			/// Returns the shared pattern built by initialize, the same object for every match.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapseYCentreEdge.instance.pat_collapseYCentreEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Goes through the copy constructor, which copies the four element references, not the
			/// graph elements themselves.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapseYCentreEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// For example, "Match of collapseYCentreEdge", using the name set in the rule's
				// constructor.
				return "Match of " + Pattern.Name;
			}
			public Match_collapseYCentreEdge(Match_collapseYCentreEdge that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_s = that._node_s;
				_edge_yde = that._edge_yde;
			}
			/// <summary>
			/// Leaves every field null for the matcher to fill.
			/// </summary>
			public Match_collapseYCentreEdge()
			{
			}
		}
	}
}
