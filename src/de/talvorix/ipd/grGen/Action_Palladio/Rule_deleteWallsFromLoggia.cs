/*
 * Defines a graph rewrite rule that finds an orientation node o linked by a Y-direction edge to a
 * portico node p, together with any status node s whose State equals 40, where o's Direction
 * agrees with the bool input north. Instance builds the rule once and then calls initialize, which
 * assembles the pattern graph the matcher searches. Each found match is held in a
 * Match_deleteWallsFromLoggia object, exposed through IMatch_deleteWallsFromLoggia and indexed by
 * the node, edge and variable enums. Modify rewrites nothing itself; it hands p and o to an
 * embedded loop that applies the deleteWall rule to them one match at a time until none is found.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio {
	public class Rule_deleteWallsFromLoggia : GRGEN_LGSP.LGSPRulePattern {
		private static Rule_deleteWallsFromLoggia instance = null;
		/// <summary>
		/// Lazily creates the single rule object; initialize runs right after construction because
		/// it fills pat_deleteWallsFromLoggia and patternGraph, which the constructor leaves unset.
		/// </summary>
		public static Rule_deleteWallsFromLoggia Instance { get { if (instance==null) { instance = new Rule_deleteWallsFromLoggia(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Allowed-type arrays for the three pattern nodes and the edge start null and are passed
		/// unchanged into the pattern elements built in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] deleteWallsFromLoggia_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] deleteWallsFromLoggia_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] deleteWallsFromLoggia_node_s_AllowedTypes = null;
		public static bool[] deleteWallsFromLoggia_node_o_IsAllowedType = null;
		public static bool[] deleteWallsFromLoggia_node_p_IsAllowedType = null;
		public static bool[] deleteWallsFromLoggia_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] deleteWallsFromLoggia_edge__edge0_AllowedTypes = null;
		public static bool[] deleteWallsFromLoggia_edge__edge0_IsAllowedType = null;

		//Rule deleteWallsFromLoggia

		public GRGEN_LGSP.PatternGraph pat_deleteWallsFromLoggia;


		/// <summary>
		/// Declares the rule signature: one bool parameter, north, and no def variables or outputs,
		/// so callers pass only the direction flag.
		/// </summary>
		private Rule_deleteWallsFromLoggia()
		{
			name = "deleteWallsFromLoggia";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "deleteWallsFromLoggia_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		private void initialize()
		{
			// The global and total homomorphy tables are all false, sized one row and column per
			// pattern node (3) or edge (1).
			bool[,] deleteWallsFromLoggia_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] deleteWallsFromLoggia_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] deleteWallsFromLoggia_isNodeTotallyHomomorphic = new bool[3] { false, false, false,  };
			bool[] deleteWallsFromLoggia_isEdgeTotallyHomomorphic = new bool[1] { false,  };

			// The north parameter becomes a pattern variable at input index 0, matching the single
			// entry declared in inputs.
			GRGEN_LGSP.PatternVariable deleteWallsFromLoggia_node_o_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "deleteWallsFromLoggia_var_north", "north", 0, false, null);
			// The edge built below gets its source and target only after the pattern graph exists,
			// further down in this method.
			GRGEN_LGSP.PatternNode deleteWallsFromLoggia_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "deleteWallsFromLoggia_node_o", "o", deleteWallsFromLoggia_node_o_AllowedTypes, deleteWallsFromLoggia_node_o_IsAllowedType, 5.5F, -1, false, null, null  , null , null, null, false);
			GRGEN_LGSP.PatternNode deleteWallsFromLoggia_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "deleteWallsFromLoggia_node_p", "p", deleteWallsFromLoggia_node_p_AllowedTypes, deleteWallsFromLoggia_node_p_IsAllowedType, 5.5F, -1, false, null, null  , null , null, null, false);
			GRGEN_LGSP.PatternNode deleteWallsFromLoggia_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "deleteWallsFromLoggia_node_s", "s", deleteWallsFromLoggia_node_s_AllowedTypes, deleteWallsFromLoggia_node_s_IsAllowedType, 5.5F, -1, false, null, null  , null , null, null, false);
			GRGEN_LGSP.PatternEdge deleteWallsFromLoggia_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "deleteWallsFromLoggia_edge__edge0", "_edge0", deleteWallsFromLoggia_edge__edge0_AllowedTypes, deleteWallsFromLoggia_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null  , null , null, null, false);
			// Requires s.State, cast to int, to equal 40, and lists only node s as its input.
			// Because s has no edge in the pattern, any status node in that state satisfies it.
			GRGEN_LGSP.PatternCondition deleteWallsFromLoggia_condition_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				    new GRGEN_EXPR.Cast(
				        "int",
				        new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "deleteWallsFromLoggia_node_s", "State"),
				        false),
				    new GRGEN_EXPR.Constant("40")),
				new string[] { "deleteWallsFromLoggia_node_s" }, 
				new string[] { }, 
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// Ties the direction to the north argument: Direction 0 passes only when north is
			// true, Direction 180 only when north is false. Example: north = false and Direction =
			// 180 gives (false && true) || (true && true), so the condition holds; a Direction
			// such as 90 fails for both values of north.
			GRGEN_LGSP.PatternCondition deleteWallsFromLoggia_condition_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
				    new GRGEN_EXPR.LOG_AND(
				        new GRGEN_EXPR.EQ(
				            new GRGEN_EXPR.Cast(
				                "int",
				                new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "deleteWallsFromLoggia_node_o", "Direction"),
				                false),
				            new GRGEN_EXPR.Constant("0")),
				        new GRGEN_EXPR.VariableExpression(
				            "deleteWallsFromLoggia_var_north")),
				    new GRGEN_EXPR.LOG_AND(
				        new GRGEN_EXPR.EQ(
				            new GRGEN_EXPR.Cast(
				                "int",
				                new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "deleteWallsFromLoggia_node_o", "Direction"),
				                false),
				            new GRGEN_EXPR.Constant("180")),
				        new GRGEN_EXPR.LOG_NOT(
				            new GRGEN_EXPR.VariableExpression(
				                "deleteWallsFromLoggia_var_north")))),
				new string[] { "deleteWallsFromLoggia_node_o" }, 
				new string[] { }, 
				new string[] { "deleteWallsFromLoggia_var_north" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), }
			);

			// Bundles three nodes, one edge, the north variable and both conditions; there are no
			// embeddings, alternatives, iterateds or nested pattern graphs, and the two square
			// matrices are true only on their diagonals.
			pat_deleteWallsFromLoggia = new GRGEN_LGSP.PatternGraph(
				"deleteWallsFromLoggia",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { deleteWallsFromLoggia_node_o, deleteWallsFromLoggia_node_p, deleteWallsFromLoggia_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { deleteWallsFromLoggia_edge__edge0 }, 
				new GRGEN_LGSP.PatternVariable[] { deleteWallsFromLoggia_node_o_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { deleteWallsFromLoggia_condition_1, deleteWallsFromLoggia_condition_2, }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				deleteWallsFromLoggia_isNodeHomomorphicGlobal,
				deleteWallsFromLoggia_isEdgeHomomorphicGlobal,
				deleteWallsFromLoggia_isNodeTotallyHomomorphic,
				deleteWallsFromLoggia_isEdgeTotallyHomomorphic
			);
			// The edge runs from o as source to p as target, so a match needs o connected to p by
			// that edge.
			pat_deleteWallsFromLoggia.edgeToSourceNode.Add(deleteWallsFromLoggia_edge__edge0, deleteWallsFromLoggia_node_o);
			pat_deleteWallsFromLoggia.edgeToTargetNode.Add(deleteWallsFromLoggia_edge__edge0, deleteWallsFromLoggia_node_p);

			// Each element records this pattern graph as its point of definition.
			deleteWallsFromLoggia_node_o.pointOfDefinition = pat_deleteWallsFromLoggia;
			deleteWallsFromLoggia_node_p.pointOfDefinition = pat_deleteWallsFromLoggia;
			deleteWallsFromLoggia_node_s.pointOfDefinition = pat_deleteWallsFromLoggia;
			deleteWallsFromLoggia_edge__edge0.pointOfDefinition = pat_deleteWallsFromLoggia;

			// The pattern is published through patternGraph only after its edges and definition
			// points are wired.
			patternGraph = pat_deleteWallsFromLoggia;

		}
		/// <summary>
		/// Both lists are empty since the rule creates no nodes or edges; Modify installs them on
		/// the graph before rewriting.
		/// </summary>
		private static string[] deleteWallsFromLoggia_addedNodeNames = new string[] {  };
		private static string[] deleteWallsFromLoggia_addedEdgeNames = new string[] {  };


		/// <summary>
		/// Holds one match: the three bound nodes, the edge and the north value, with index-based
		/// access for library code and typed properties for rule callers.
		/// </summary>
		public class Match_deleteWallsFromLoggia : GRGEN_LGSP.ListElement<Match_deleteWallsFromLoggia>, IMatch_deleteWallsFromLoggia
		{
			/// <summary>
			/// Enum positions are the indices getNodeAt, getEdgeAt and getVariableAt accept;
			/// END_OF_ENUM equals the member count.
			/// </summary>
			public enum deleteWallsFromLoggia_NodeNums { @o, @p, @s, END_OF_ENUM };

			public enum deleteWallsFromLoggia_EdgeNums { @_edge0, END_OF_ENUM };

			public enum deleteWallsFromLoggia_VariableNums { @north, END_OF_ENUM };

			public enum deleteWallsFromLoggia_IterNums { END_OF_ENUM };

			public enum deleteWallsFromLoggia_IdptNums { END_OF_ENUM };

			public enum deleteWallsFromLoggia_SubNums { END_OF_ENUM };

			public enum deleteWallsFromLoggia_AltNums { END_OF_ENUM };

			/// <summary>
			/// Typed accessors cast the stored library nodes to model interfaces; the cast succeeds
			/// only when the stored object implements that interface.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Maps 0, 1, 2 to o, p, s; any other index, including a negative one, yields null
			/// rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) { 
				case (int)deleteWallsFromLoggia_NodeNums.@o: return _node_o;
				case (int)deleteWallsFromLoggia_NodeNums.@p: return _node_p;
				case (int)deleteWallsFromLoggia_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			public GRGEN_MODEL.IYDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge0; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) { 
				case (int)deleteWallsFromLoggia_EdgeNums.@_edge0: return _edge__edge0;
				default: return null;
				}
			}
			
			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns north boxed as object; other indices give null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) { 
				case (int)deleteWallsFromLoggia_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// The pattern has no embeddings, alternatives, iterateds or independents, so these
			/// counts are zero and every index lookup returns null.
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
			/// Reads the static field instance directly instead of the Instance property, so
			/// Rule_deleteWallsFromLoggia.Instance needs to have run before this is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_deleteWallsFromLoggia.instance.pat_deleteWallsFromLoggia; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_deleteWallsFromLoggia(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public bool _var_north;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			/// <summary>
			/// Copy constructor used by Clone; it copies the four element references and north, so
			/// the clone points at the same graph elements.
			/// </summary>
			public Match_deleteWallsFromLoggia(Match_deleteWallsFromLoggia that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node_s = that._node_s;
				_edge__edge0 = that._edge__edge0;
				_var_north = that._var_north;
			}

			public Match_deleteWallsFromLoggia()
			{
			}
		};

		/// <summary>
		/// Typed view of a match handed to callers of this rule.
		/// </summary>
		public interface IMatch_deleteWallsFromLoggia : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			GRGEN_MODEL.IYDirectionEdge edge__edge0 { get; }
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Outer enums repeat the nested index order without END_OF_ENUM.
		/// </summary>
		public enum deleteWallsFromLoggia_NodeNums {
			@o,
			@p,
			@s,
		};
		public enum deleteWallsFromLoggia_EdgeNums {
			@_edge0,
		};
		public enum deleteWallsFromLoggia_VariableNums {
			@north,
		};

		/// <summary>
		/// Changes nothing directly; the match's p and o are passed to the embedded sequence. The
		/// cast of actionEnv to a processing environment requires the caller to supply one.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_deleteWallsFromLoggia curMatch = (Match_deleteWallsFromLoggia)_curMatch;
			GRGEN_LGSP.LGSPNode node_p = curMatch._node_p;
			GRGEN_LGSP.LGSPNode node_o = curMatch._node_o;
			graph.SettingAddedNodeNames( deleteWallsFromLoggia_addedNodeNames );
			graph.SettingAddedEdgeNames( deleteWallsFromLoggia_addedEdgeNames );
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			ApplyXGRS_deleteWallsFromLoggia_0(procEnv, (GRGEN_MODEL.IPorticoNode)node_p, (GRGEN_MODEL.IOrientationNode)node_o);
			return;
		}
		/// <summary>
		/// Applies deleteWall to the pair (p, o) repeatedly: each pass asks for at most one match,
		/// rewrites it and loops, and the first pass finding none ends the loop. Example: if
		/// matches are found on three passes in turn, each is rewritten, the fourth pass finds
		/// none, and i_deleteWall ends at 3.
		/// </summary>
		public static bool ApplyXGRS_deleteWallsFromLoggia_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IPorticoNode var_p, GRGEN_MODEL.IOrientationNode var_o)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = (GRGEN_LGSP.LGSPActions)procEnv.curActions;
			Action_deleteWall act_deleteWall = Action_deleteWall.Instance;
			long i_deleteWall = 0;
			while(true)
			{
				// The 1 limits matching to a single match per pass; p and o are bound as the
				// rule's inputs.
				GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> matches_deleteWall = act_deleteWall.Match(procEnv, 1, (GRGEN_MODEL.IPorticoNode)var_p, var_o);
				// Matched is reported on every pass, even the final one with zero matches.
				procEnv.Matched(matches_deleteWall , false);
				bool hadMatches_deleteWall = false;
				if(matches_deleteWall.Count!=0)
				{
					hadMatches_deleteWall = true;
					// Statistics are counted only when a PerformanceInfo object is attached.
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_deleteWall.Count;
					// Finishing and Finished bracket the rewrite of the first match so listeners
					// are told before and after Modify runs.
					procEnv.Finishing(matches_deleteWall , false);
					Rule_deleteWall.IMatch_deleteWall match_deleteWall = matches_deleteWall.FirstExact;
					act_deleteWall.Modify(procEnv, match_deleteWall);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_deleteWall , false);
				}
				if(!hadMatches_deleteWall)
				{
					break;
				}
				i_deleteWall++;
			};
			// i_deleteWall starts at zero and only increments, so this comparison reports success
			// for any count, including zero rewrites; Modify discards the result.
			return i_deleteWall >= 0;
		}
		static Rule_deleteWallsFromLoggia() {
		}
	}
}
