/*
 * Defines a graph rewrite rule with one boolean input, north, and a bound pattern of four nodes:
 * an OrientationNode o, a PorticoNode p, a RoomNode and a StatusNode s. The pattern has a
 * Y-direction edge from o to p and an X-direction edge from p to the room. s is tied to the others
 * only by a condition on its State attribute. The singleton Instance builds this pattern once
 * through initialize, and the Match class carries the bound elements from matching to Modify.
 * Modify does not rewrite the graph itself: it runs addWall repeatedly on (p, o) until no match
 * remains, and only then runs addDoor the same way.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_addWallsToLoggia : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for the lazily created singleton; Match_addWallsToLoggia.Pattern reads it
		/// directly, so Instance must have been accessed before a match's Pattern is used.
		/// </summary>
		private static Rule_addWallsToLoggia instance = null;

		/// <summary>
		/// Per-node type filters handed to each PatternNode; all of them stay null here because the
		/// static constructor assigns null again.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addWallsToLoggia_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addWallsToLoggia_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addWallsToLoggia_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addWallsToLoggia_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean type filters matching the AllowedTypes arrays above; they are also left null.
		/// </summary>
		public static bool[] addWallsToLoggia_node_o_IsAllowedType = null;
		public static bool[] addWallsToLoggia_node_p_IsAllowedType = null;
		public static bool[] addWallsToLoggia_node__node0_IsAllowedType = null;
		public static bool[] addWallsToLoggia_node_s_IsAllowedType = null;


		/// <summary>
		/// Type filters for the two pattern edges, indexed like addWallsToLoggia_EdgeNums.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addWallsToLoggia_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addWallsToLoggia_edge__edge1_AllowedTypes = null;
		public static bool[] addWallsToLoggia_edge__edge0_IsAllowedType = null;
		public static bool[] addWallsToLoggia_edge__edge1_IsAllowedType = null;

		/// <summary>
		/// Pattern graph built by initialize; it is also stored in the base class's patternGraph
		/// field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addWallsToLoggia;

		/// <summary>
		/// On first access, builds the instance and then calls initialize, so callers never see an
		/// object whose pattern is unset.
		/// </summary>
		public static Rule_addWallsToLoggia Instance { get { if (instance==null) { instance = new Rule_addWallsToLoggia(); instance.initialize(); } return instance; } }
		/// <summary>
		/// Declares a single boolean input parameter and no def or output values, so an application
		/// passes exactly one flag and receives nothing back.
		/// </summary>
		private Rule_addWallsToLoggia()
		{
			name = "addWallsToLoggia";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "addWallsToLoggia_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		void initialize()
		{
			// All entries false, so no two pattern nodes may share a graph node even across nested
			// patterns; this rule has none.
			bool[,] addWallsToLoggia_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false },
				{ false, false, false, false },
				{ false, false, false, false },
				{ false, false, false, false },
			};
			bool[,] addWallsToLoggia_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false },
				{ false, false },
			};
			// No node or edge is marked as matchable onto an element already bound elsewhere.
			bool[] addWallsToLoggia_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] addWallsToLoggia_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// The input flag becomes a pattern variable at input index 0, which cond_1 refers to
			// by its full name.
			GRGEN_LGSP.PatternVariable var_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "addWallsToLoggia_var_north", "north", 0, false, null);
			// Each node gets the same 5.5 cost and null type filters. Only the node type constant,
			// the interface name and the pattern name differ between the four nodes.
			GRGEN_LGSP.PatternNode node_o = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addWallsToLoggia_node_o", "o", addWallsToLoggia_node_o_AllowedTypes, addWallsToLoggia_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_p = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "addWallsToLoggia_node_p", "p", addWallsToLoggia_node_p_AllowedTypes, addWallsToLoggia_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Unnamed RoomNode that serves only as the target of the X-direction edge from p.
			GRGEN_LGSP.PatternNode node__node0 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addWallsToLoggia_node__node0", "_node0", addWallsToLoggia_node__node0_AllowedTypes, addWallsToLoggia_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s has no edges in this pattern, so any StatusNode that passes cond_0 can be bound,
			// independent of where o, p and the room sit.
			GRGEN_LGSP.PatternNode node_s = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addWallsToLoggia_node_s", "s", addWallsToLoggia_node_s_AllowedTypes, addWallsToLoggia_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addWallsToLoggia_edge__edge0", "_edge0", addWallsToLoggia_edge__edge0_AllowedTypes, addWallsToLoggia_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge__edge1 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addWallsToLoggia_edge__edge1", "_edge1", addWallsToLoggia_edge__edge1_AllowedTypes, addWallsToLoggia_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires s.State, cast to int, to equal 40. The string array names s as the only
			// element this condition reads.
			GRGEN_LGSP.PatternCondition cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addWallsToLoggia_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "addWallsToLoggia_node_s" },
				new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] {  }	);
			// Accepts o when Direction equals 0 and north is true, or when Direction equals 180
			// and north is false. With north = true and Direction = 180, both branches fail and
			// the match is rejected.
			GRGEN_LGSP.PatternCondition cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addWallsToLoggia_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("addWallsToLoggia_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addWallsToLoggia_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("addWallsToLoggia_var_north")))),
				new string[] { "addWallsToLoggia_node_o" },
				new string[] { }, new string[] { "addWallsToLoggia_var_north" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), }	);
			// Assembles nodes, edges, the variable and both conditions into one pattern with no
			// subpatterns, alternatives, iterateds or negatives.
			pat_addWallsToLoggia = new GRGEN_LGSP.PatternGraph(
				"addWallsToLoggia",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { node_o, node_p, node__node0, node_s }, 
				new GRGEN_LGSP.PatternEdge[] { edge__edge0, edge__edge1 }, 
				new GRGEN_LGSP.PatternVariable[] { var_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { cond_0, cond_1 }, 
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
				addWallsToLoggia_isNodeHomomorphicGlobal,
				addWallsToLoggia_isEdgeHomomorphicGlobal,
				addWallsToLoggia_isNodeTotallyHomomorphic,
				addWallsToLoggia_isEdgeTotallyHomomorphic
			);
			// Wires the Y-direction edge as o → p; without these endpoint maps, the edges would
			// not constrain which nodes are matched together.
			pat_addWallsToLoggia.edgeToSourceNode.Add(edge__edge0, node_o);
			pat_addWallsToLoggia.edgeToTargetNode.Add(edge__edge0, node_p);
			// Wires the X-direction edge as p → room, giving the chain o → p → room.
			pat_addWallsToLoggia.edgeToSourceNode.Add(edge__edge1, node_p);
			pat_addWallsToLoggia.edgeToTargetNode.Add(edge__edge1, node__node0);

			// Each element records this pattern as its defining pattern.
			node_o.pointOfDefinition = pat_addWallsToLoggia;
			node_p.pointOfDefinition = pat_addWallsToLoggia;
			node__node0.pointOfDefinition = pat_addWallsToLoggia;
			node_s.pointOfDefinition = pat_addWallsToLoggia;
			edge__edge0.pointOfDefinition = pat_addWallsToLoggia;
			edge__edge1.pointOfDefinition = pat_addWallsToLoggia;

			// Publishes the pattern through the base class so the matcher uses it.
			patternGraph = pat_addWallsToLoggia;
		}


		/// <summary>
		/// Runs the two follow-up rule loops for the matched portico and orientation. Only p and o
		/// are read from the match; the room, s and the north flag play no part here.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			GRGEN_ACTIONS.Rule_addWallsToLoggia.Match_addWallsToLoggia curMatch = (GRGEN_ACTIONS.Rule_addWallsToLoggia.Match_addWallsToLoggia)_curMatch;
			// Unwrap the graph nodes bound during matching; they become the parameters of both
			// loops.
			GRGEN_LGSP.LGSPNode node_p = curMatch._node_p;
			GRGEN_LGSP.LGSPNode node_o = curMatch._node_o;
			// Both name lists are empty, because this rule adds no nodes or edges of its own.
			graph.SettingAddedNodeNames( addWallsToLoggia_addedNodeNames );
			graph.SettingAddedEdgeNames( addWallsToLoggia_addedEdgeNames );

			// Casts the environment to the processing environment that the rule loops require; a
			// plain action environment would fail this cast.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			ApplyXGRS_addWallsToLoggia_0(
				procEnv,
				(GRGEN_MODEL.IPorticoNode)node_p,
				(GRGEN_MODEL.IOrientationNode)node_o);
			// Starts only after the addWall loop has stopped finding matches, so every addDoor
			// application sees the graph with all walls already added.
			ApplyXGRS_addWallsToLoggia_1(
				procEnv,
				(GRGEN_MODEL.IPorticoNode)node_p,
				(GRGEN_MODEL.IOrientationNode)node_o);
			return;
		}
		/// <summary>
		/// Applies addWall to (p, o) again and again, one match per round, and stops as soon as a
		/// match attempt returns nothing; the round count is discarded.
		/// </summary>
		public static bool ApplyXGRS_addWallsToLoggia_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, de.talvorix.ipd.grGen.Model_Palladio.IPorticoNode var_p, de.talvorix.ipd.grGen.Model_Palladio.IOrientationNode var_o)
		{
			GRGEN_ACTIONS.Action_addWall rule_addWall = GRGEN_ACTIONS.Action_addWall.Instance;
			long tempvar_ctr = 0;
			bool tempvar_success;
			while(true)
			{
				// Searches for at most one match of addWall with p and o as fixed parameters, and
				// reports it to the environment's matched event even when it is empty.
				GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches_MatchAll = rule_addWall.Match(procEnv, 1, var_p, var_o);
				procEnv.Matched(matches_MatchAll, false);
				// An empty result ends the loop after this round; a found match is rewritten and
				// the loop continues.
				if(matches_MatchAll.Count==0)
				{
					tempvar_success = false;
				}
				else
				{
					tempvar_success = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_MatchAll.Count;
					procEnv.Finishing(matches_MatchAll, false);
					// Only the first, and here sole, match is rewritten. The Finishing and
					// Finished events bracket that rewrite, and the optional performance counters
					// record it.
					Rule_addWall.IMatch_addWall curMatch = matches_MatchAll.FirstExact;
					rule_addWall.Modify(procEnv, curMatch);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_MatchAll, false);
				}
				if(!tempvar_success)
					break;
				tempvar_ctr++;
			}
			// The counter starts at 0 and is only incremented, so it is never negative after zero
			// or more rounds. The value is ignored by Modify.
			bool tempvar_res = (tempvar_ctr >= 0);
			return tempvar_res;
		}
		/// <summary>
		/// Same loop as the addWall one, but applies addDoor to (p, o) until it stops matching.
		/// </summary>
		public static bool ApplyXGRS_addWallsToLoggia_1(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, de.talvorix.ipd.grGen.Model_Palladio.IPorticoNode var_p, de.talvorix.ipd.grGen.Model_Palladio.IOrientationNode var_o)
		{
			GRGEN_ACTIONS.Action_addDoor rule_addDoor = GRGEN_ACTIONS.Action_addDoor.Instance;
			long tempvar_ctr = 0;
			bool tempvar_success;
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> matches_MatchAll = rule_addDoor.Match(procEnv, 1, var_p, var_o);
				procEnv.Matched(matches_MatchAll, false);
				if(matches_MatchAll.Count==0)
				{
					tempvar_success = false;
				}
				else
				{
					tempvar_success = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_MatchAll.Count;
					procEnv.Finishing(matches_MatchAll, false);
					Rule_addDoor.IMatch_addDoor curMatch = matches_MatchAll.FirstExact;
					rule_addDoor.Modify(procEnv, curMatch);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_MatchAll, false);
				}
				if(!tempvar_success)
					break;
				tempvar_ctr++;
			}
			bool tempvar_res = (tempvar_ctr >= 0);
			return tempvar_res;
		}

		/// <summary>
		/// Indices of the pattern elements, in the order given to the PatternGraph arrays.
		/// </summary>
		public enum addWallsToLoggia_NodeNums { @o = 0, @p, @_node0, @s };
		public enum addWallsToLoggia_EdgeNums { @_edge0 = 0, @_edge1 };
		public enum addWallsToLoggia_VariableNums { @north = 0 };

		/// <summary>
		/// Typed view of one match, exposing the bound nodes, edges and the north input under their
		/// model interfaces.
		/// </summary>
		public interface IMatch_addWallsToLoggia : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IRoomNode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }

			//Edges
			GRGEN_MODEL.IYDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge1 { get; }

			//Variables
			bool var_north { get; }

			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}


		/// <summary>
		/// Holds the concrete graph elements found for one match and can be linked into a list of
		/// matches.
		/// </summary>
		public class Match_addWallsToLoggia : GRGEN_LGSP.ListElement<Match_addWallsToLoggia>, IMatch_addWallsToLoggia
		{
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IRoomNode node__node0 { get { return (GRGEN_MODEL.IRoomNode)_node__node0; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Inside this class, the nested enum shadows the outer one, so END_OF_ENUM yields 4
			/// nodes; edges give 2 and variables give 1.
			/// </summary>
			public int NumberOfNodes { get { return (int)addWallsToLoggia_NodeNums.END_OF_ENUM; } }
			/// <summary>
			/// Maps 0 to o, 1 to p, 2 to the room and 3 to s; any other index returns null instead
			/// of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch (index) {
				case (int)addWallsToLoggia_NodeNums.@o: return _node_o;
				case (int)addWallsToLoggia_NodeNums.@p: return _node_p;
				case (int)addWallsToLoggia_NodeNums.@_node0: return _node__node0;
				case (int)addWallsToLoggia_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IYDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge1; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return (int)addWallsToLoggia_EdgeNums.END_OF_ENUM; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch (index) {
				case (int)addWallsToLoggia_EdgeNums.@_edge0: return _edge__edge0;
				case (int)addWallsToLoggia_EdgeNums.@_edge1: return _edge__edge1;
				default: return null;
				}
			}
			/// <summary>
			/// Value of the north input, stored with the match so later code can see which case of
			/// cond_1 applied.
			/// </summary>
			public bool var_north { get { return (bool)_var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return (int)addWallsToLoggia_VariableNums.END_OF_ENUM; } }
			public object getVariableAt(int index)
			{
				switch (index) {
				case (int)addWallsToLoggia_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return (int)addWallsToLoggia_SubNums.END_OF_ENUM; } }
			/// <summary>
			/// The pattern has no embedded graphs, alternatives, iterateds or independents, so each
			/// of these lookups returns null for every index and its count is 0.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return (int)addWallsToLoggia_AltNums.END_OF_ENUM; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return (int)addWallsToLoggia_IterNums.END_OF_ENUM; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return (int)addWallsToLoggia_IdptNums.END_OF_ENUM; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			/// <summary>
			/// Reads the singleton field and not Instance, so it does not trigger construction.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addWallsToLoggia.instance.pat_addWallsToLoggia; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Produces a separate match object holding the same element references.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addWallsToLoggia(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge__edge1;
			public bool _var_north;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Same ordering as the outer enums, plus END_OF_ENUM as the count used by the NumberOf
			/// properties.
			/// </summary>
			public enum addWallsToLoggia_NodeNums { @o, @p, @_node0, @s, END_OF_ENUM };
			public enum addWallsToLoggia_EdgeNums { @_edge0, @_edge1, END_OF_ENUM };
			public enum addWallsToLoggia_VariableNums { @north, END_OF_ENUM };
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the six element references and the north flag into the new match.
			/// </summary>
			public Match_addWallsToLoggia(Match_addWallsToLoggia that) { _node_o = that._node_o; _node_p = that._node_p; _node__node0 = that._node__node0; _node_s = that._node_s; _edge__edge0 = that._edge__edge0; _edge__edge1 = that._edge__edge1; _var_north = that._var_north; }
			public Match_addWallsToLoggia() { }
			public enum addWallsToLoggia_AltNums { END_OF_ENUM };
			public enum addWallsToLoggia_IterNums { END_OF_ENUM };
			public enum addWallsToLoggia_IdptNums { END_OF_ENUM };
			public enum addWallsToLoggia_SubNums { END_OF_ENUM };
		}
		/// <summary>
		/// Leaves every type filter null, so the pattern elements carry no extra type arrays beyond
		/// their declared node or edge type.
		/// </summary>
		static Rule_addWallsToLoggia() {
			addWallsToLoggia_node_o_AllowedTypes = null;
			addWallsToLoggia_node_p_AllowedTypes = null;
			addWallsToLoggia_node__node0_AllowedTypes = null;
			addWallsToLoggia_node_s_AllowedTypes = null;
			addWallsToLoggia_node_o_IsAllowedType = null;
			addWallsToLoggia_node_p_IsAllowedType = null;
			addWallsToLoggia_node__node0_IsAllowedType = null;
			addWallsToLoggia_node_s_IsAllowedType = null;
			addWallsToLoggia_edge__edge0_AllowedTypes = null;
			addWallsToLoggia_edge__edge1_AllowedTypes = null;
			addWallsToLoggia_edge__edge0_IsAllowedType = null;
			addWallsToLoggia_edge__edge1_IsAllowedType = null;
		}
		/// <summary>
		/// Empty name lists passed to the graph in Modify, since Modify creates no named elements.
		/// </summary>
		private static string[] addWallsToLoggia_addedNodeNames = new string[] {  };
		private static string[] addWallsToLoggia_addedEdgeNames = new string[] {  };
	}
}
