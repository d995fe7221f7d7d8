/*
 * Defines one graph-rewrite rule on the Palladio model. Its pattern looks for two RoomCentreNode
 * nodes rcn1 and rcn2 joined by a YDirectionEdge fy1 with AxisID 0. It also needs an
 * XDirectionEdge xde1 into rcn1 whose AxisID equals the fromAxisID input, an XDirectionEdge xde2
 * from rcn2 to any node whose AxisID equals toAxisID, and a StatusNode s whose State, cast to int,
 * is 20. The pattern graph is built once in initialize, reached through the lazily created
 * Instance, and shared by every match object through its Pattern property. Modify passes the
 * matched rcn1 and rcn2 to ApplyXGRS_makeTSpace_0, which applies doCollapseNodes once and, only if
 * that found a match, finishLayout once.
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
	/// <summary>
	/// Rule makeTSpace
	/// </summary>
	public class Rule_makeTSpace : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Creates the single instance on first access and runs initialize right after the private
		/// constructor, so the pattern graph exists before the instance is handed out; later calls
		/// return the same object.
		/// </summary>
		public static Rule_makeTSpace Instance { get { if (instance==null) { instance = new Rule_makeTSpace(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Gives each pattern node its index: rcn1=0, rcn2=1, _node0=2, s=3, the same order as the
		/// node array passed to PatternGraph and the rows of the 4-by-4 tables in initialize.
		/// </summary>
		public enum makeTSpace_NodeNums { @rcn1, @rcn2, @_node0, @s, };
		/// <summary>
		/// Edge indices: xde1=0, fy1=1, xde2=2, matching the edge array and the 3-by-3 tables in
		/// initialize.
		/// </summary>
		public enum makeTSpace_EdgeNums { @xde1, @fy1, @xde2, };
		/// <summary>
		/// This order puts toAxisID at 0, while the inputs array and the PatternVariable indices
		/// put fromAxisID at 0 and toAxisID at 1.
		/// </summary>
		public enum makeTSpace_VariableNums { @toAxisID, @fromAxisID, };
		/// <summary>
		/// Sets only the rule's name and signature; the pattern itself is built in initialize,
		/// which Instance calls afterwards.
		/// </summary>
		private Rule_makeTSpace()
		{
			name = "makeTSpace";

			// Two int inputs in this order: fromAxisID, then toAxisID, matching inputNames and the
			// parameter indices 0 and 1 set in initialize; there are no defs and no outputs.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			inputNames = new string[] { "makeTSpace_var_fromAxisID", "makeTSpace_var_toAxisID",  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };

		}
		private void initialize()
		{
			// All-false tables with one row and one column per node (4) and per edge (3), in enum
			// order, passed unchanged to the PatternGraph below.
			bool[,] makeTSpace_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] makeTSpace_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[] makeTSpace_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false,  };
			bool[] makeTSpace_isEdgeTotallyHomomorphic = new bool[3] { false, false, false,  };
			// The fifth argument is the parameter position: toAxisID is 1 and fromAxisID is 0,
			// their places in the inputs array.
			GRGEN_LGSP.PatternVariable makeTSpace_node_var_toAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "makeTSpace_var_toAxisID", "toAxisID", 1, false, null);
			GRGEN_LGSP.PatternVariable makeTSpace_node_var_fromAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "makeTSpace_var_fromAxisID", "fromAxisID", 0, false, null);
			// Each element gets its model type, its names and the matching static AllowedTypes and
			// IsAllowedType fields, which are null in this class.
			GRGEN_LGSP.PatternNode makeTSpace_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeTSpace_node_rcn1", "rcn1", makeTSpace_node_rcn1_AllowedTypes, makeTSpace_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeTSpace_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeTSpace_node_rcn2", "rcn2", makeTSpace_node_rcn2_AllowedTypes, makeTSpace_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeTSpace_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makeTSpace_node__node0", "_node0", makeTSpace_node__node0_AllowedTypes, makeTSpace_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeTSpace_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "makeTSpace_node_s", "s", makeTSpace_node_s_AllowedTypes, makeTSpace_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeTSpace_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "makeTSpace_edge_xde1", "xde1", makeTSpace_edge_xde1_AllowedTypes, makeTSpace_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeTSpace_edge_fy1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeTSpace_edge_fy1", "fy1", makeTSpace_edge_fy1_AllowedTypes, makeTSpace_edge_fy1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeTSpace_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "makeTSpace_edge_xde2", "xde2", makeTSpace_edge_xde2_AllowedTypes, makeTSpace_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s must have State, cast to int, equal to 20; no edge touches s, so this condition is
			// its only constraint within the pattern.
			GRGEN_LGSP.PatternCondition makeTSpace_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "makeTSpace_node_s", "State"),
				false),
				new GRGEN_EXPR.Constant("20")), 
				new string[] { "makeTSpace_node_s" }, 
				new string[] {  }, 
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// fy1 must have AxisID 0.
			GRGEN_LGSP.PatternCondition makeTSpace_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeTSpace_edge_fy1", "AxisID"), 
				new GRGEN_EXPR.Constant("0")), 
				new string[] {  }, 
				new string[] { "makeTSpace_edge_fy1" }, 
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// xde1's AxisID must equal the fromAxisID input; for example, calling with
			// fromAxisID=3 rejects a candidate xde1 whose AxisID is 2. The listed variable name
			// and int type let the condition read that parameter.
			GRGEN_LGSP.PatternCondition makeTSpace_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "makeTSpace_edge_xde1", "AxisID"), 
				new GRGEN_EXPR.VariableExpression("makeTSpace_var_fromAxisID")), 
				new string[] {  }, 
				new string[] { "makeTSpace_edge_xde1" }, 
				new string[] { "makeTSpace_var_fromAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), }
			);
			// Same check for xde2 against the toAxisID input.
			GRGEN_LGSP.PatternCondition makeTSpace_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "makeTSpace_edge_xde2", "AxisID"), 
				new GRGEN_EXPR.VariableExpression("makeTSpace_var_toAxisID")), 
				new string[] {  }, 
				new string[] { "makeTSpace_edge_xde2" }, 
				new string[] { "makeTSpace_var_toAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), }
			);
			// Element arrays are in enum order, so position i is NodeNums or EdgeNums value i.
			// Apart from the four conditions, every nested part is empty: no embeddings,
			// alternatives, iterateds or nested graphs. The diagonal-only matrices mark each node
			// and each edge as homomorphic only to itself.
			pat_makeTSpace = new GRGEN_LGSP.PatternGraph(
				"makeTSpace",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { makeTSpace_node_rcn1, makeTSpace_node_rcn2, makeTSpace_node__node0, makeTSpace_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { makeTSpace_edge_xde1, makeTSpace_edge_fy1, makeTSpace_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] { makeTSpace_node_var_toAxisID, makeTSpace_node_var_fromAxisID }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { makeTSpace_cond_0, makeTSpace_cond_1, makeTSpace_cond_2, makeTSpace_cond_3,  }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
					},
				makeTSpace_isNodeHomomorphicGlobal,
				makeTSpace_isEdgeHomomorphicGlobal,
				makeTSpace_isNodeTotallyHomomorphic,
				makeTSpace_isEdgeTotallyHomomorphic
			);
			// Wires edges to their ends: xde1 ends at rcn1 with no source given, fy1 runs from
			// rcn1 to rcn2, and xde2 runs from rcn2 to _node0.
			pat_makeTSpace.edgeToTargetNode.Add(makeTSpace_edge_xde1, makeTSpace_node_rcn1);
			pat_makeTSpace.edgeToSourceNode.Add(makeTSpace_edge_fy1, makeTSpace_node_rcn1);
			pat_makeTSpace.edgeToTargetNode.Add(makeTSpace_edge_fy1, makeTSpace_node_rcn2);
			pat_makeTSpace.edgeToSourceNode.Add(makeTSpace_edge_xde2, makeTSpace_node_rcn2);
			pat_makeTSpace.edgeToTargetNode.Add(makeTSpace_edge_xde2, makeTSpace_node__node0);
			// Marks every node and edge as defined by this pattern graph.
			makeTSpace_node_rcn1.pointOfDefinition = pat_makeTSpace;
			makeTSpace_node_rcn2.pointOfDefinition = pat_makeTSpace;
			makeTSpace_node__node0.pointOfDefinition = pat_makeTSpace;
			makeTSpace_node_s.pointOfDefinition = pat_makeTSpace;
			makeTSpace_edge_xde1.pointOfDefinition = pat_makeTSpace;
			makeTSpace_edge_fy1.pointOfDefinition = pat_makeTSpace;
			makeTSpace_edge_xde2.pointOfDefinition = pat_makeTSpace;

			// Published through the base class field only after all elements, conditions and edge
			// ends are attached.
			patternGraph = pat_makeTSpace;
		}


		/// <summary>
		/// The pattern built by initialize; Match_makeTSpace.Pattern reads it through the static
		/// instance.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_makeTSpace;

		/// <summary>
		/// Type-restriction arrays for each element, left null; initialize hands them to the
		/// pattern elements as they stand when it runs.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] makeTSpace_node_rcn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeTSpace_node_rcn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeTSpace_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeTSpace_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeTSpace_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeTSpace_edge_fy1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeTSpace_edge_xde2_AllowedTypes = null;

		public static bool[] makeTSpace_node_rcn1_IsAllowedType = null;
		public static bool[] makeTSpace_node_rcn2_IsAllowedType = null;
		public static bool[] makeTSpace_node__node0_IsAllowedType = null;
		public static bool[] makeTSpace_node_s_IsAllowedType = null;
		public static bool[] makeTSpace_edge_xde1_IsAllowedType = null;
		public static bool[] makeTSpace_edge_fy1_IsAllowedType = null;
		public static bool[] makeTSpace_edge_xde2_IsAllowedType = null;


		/// <summary>
		/// Empty because this rule creates no nodes or edges itself; Modify registers them with the
		/// graph before running its sequence.
		/// </summary>
		private static string[] makeTSpace_addedNodeNames = new string[] {  };
		private static string[] makeTSpace_addedEdgeNames = new string[] {  };


		/// <summary>
		/// Backing field for Instance; null until the first access.
		/// </summary>
		private static Rule_makeTSpace instance = null;
		/// <summary>
		/// Rewrites one match by taking only rcn1 and rcn2 from it; _node0, s, the edges and the
		/// axis IDs are not used here. Both the Match_makeTSpace cast and the cast of actionEnv to
		/// LGSPGraphProcessingEnvironment throw InvalidCastException if the caller passes another
		/// type.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_makeTSpace curMatch = (Match_makeTSpace)_curMatch;
			GRGEN_MODEL.@IRoomCentreNode node_rcn1 = (GRGEN_MODEL.@IRoomCentreNode)curMatch._node_rcn1;
			GRGEN_MODEL.@IRoomCentreNode node_rcn2 = (GRGEN_MODEL.@IRoomCentreNode)curMatch._node_rcn2;
			graph.SettingAddedNodeNames( makeTSpace_addedNodeNames );
			graph.SettingAddedEdgeNames( makeTSpace_addedEdgeNames );
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The bool result of the sequence is discarded, so Modify returns the same way whether
			// or not the follow-up rules applied.
			ApplyXGRS_makeTSpace_0(procEnv, node_rcn1, node_rcn2);
			return;
		}

		/// <summary>
		/// Runs doCollapseNodes(rcn1, rcn2) and then finishLayout as a short-circuit and; each rule
		/// searches for at most one match and rewrites it. It returns true only when both applied.
		/// If doCollapseNodes finds no match, finishLayout is never tried and the result is false.
		/// If doCollapseNodes rewrites but finishLayout finds nothing, the result is still false,
		/// though the graph has already changed.
		/// </summary>
		public static bool ApplyXGRS_makeTSpace_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomCentreNode var_rcn1, GRGEN_MODEL.IRoomCentreNode var_rcn2)
		{
			GRGEN_ACTIONS.Action_doCollapseNodes rule_doCollapseNodes = GRGEN_ACTIONS.Action_doCollapseNodes.Instance;
			GRGEN_ACTIONS.Action_finishLayout rule_finishLayout = GRGEN_ACTIONS.Action_finishLayout.Instance;
			bool res_0;
			// The 1 caps the search at one match; rcn1 and rcn2 are passed as the rule's
			// parameters.
			GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_0 = rule_doCollapseNodes.Match(procEnv, 1, var_rcn1, var_rcn2);
			// Matched is reported even for an empty result, before the count is checked.
			procEnv.Matched(matches_0, false);
			if(matches_0.Count == 0) {
				res_0 = false;
			} else {
				res_0 = true;
				// Counters are updated only when procEnv has PerformanceInfo set.
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_0.Count;
				// Finishing and Finished enclose the Modify call on the first match.
				procEnv.Finishing(matches_0, false);
				Rule_doCollapseNodes.IMatch_doCollapseNodes match_0 = matches_0.FirstExact;
				rule_doCollapseNodes.Modify(procEnv, match_0);
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed += 1;
				procEnv.Finished(matches_0, false);
			}
			bool res_1;
			// The second rule runs only if the first one rewrote.
			if(!res_0) {
				res_1 = false;
			} else {
				bool res_2;
				// finishLayout takes no parameters and also stops at one match.
				GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> matches_2 = rule_finishLayout.Match(procEnv, 1);
				procEnv.Matched(matches_2, false);
				if(matches_2.Count == 0) {
					res_2 = false;
				} else {
					res_2 = true;
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_2.Count;
					procEnv.Finishing(matches_2, false);
					Rule_finishLayout.IMatch_finishLayout match_2 = matches_2.FirstExact;
					rule_finishLayout.Modify(procEnv, match_2);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed += 1;
					procEnv.Finished(matches_2, false);
				}
				// The sequence result is the second rule's result, since the first already
				// succeeded on this branch.
				res_1 = res_2;
			}
			return res_1;
		}

		/// <summary>
		/// Match object for pattern makeTSpace
		/// </summary>
		public class Match_makeTSpace : GRGEN_LGSP.ListElement<Match_makeTSpace>, IMatch_makeTSpace
		{
			/// <summary>
			/// Typed getters cast the raw LGSP fields below to the model interfaces.
			/// </summary>
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Index values used by getNodeAt; END_OF_ENUM equals 4, the value NumberOfNodes
			/// returns.
			/// </summary>
			public enum makeTSpace_NodeNums { @rcn1, @rcn2, @_node0, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes
			{
				get { return new GRGEN_LGSP.Nodes_Enumerable(this); }
			}
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator
			{
				get { return new GRGEN_LGSP.Nodes_Enumerator(this); }
			}
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Maps an index from makeTSpace_NodeNums to the bound node; any other index, such as 4
			/// or -1, returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)makeTSpace_NodeNums.@rcn1: return _node_rcn1;
				case (int)makeTSpace_NodeNums.@rcn2: return _node_rcn2;
				case (int)makeTSpace_NodeNums.@_node0: return _node__node0;
				case (int)makeTSpace_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fy1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fy1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public enum makeTSpace_EdgeNums { @xde1, @fy1, @xde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges
			{
				get { return new GRGEN_LGSP.Edges_Enumerable(this); }
			}
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator
			{
				get { return new GRGEN_LGSP.Edges_Enumerator(this); }
			}
			public int NumberOfEdges { get { return 3; } }
			/// <summary>
			/// Same mapping for edges: 0, 1 and 2 give xde1, fy1 and xde2; anything else gives
			/// null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)makeTSpace_EdgeNums.@xde1: return _edge_xde1;
				case (int)makeTSpace_EdgeNums.@fy1: return _edge_fy1;
				case (int)makeTSpace_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}
			/// <summary>
			/// Expose the stored axis values as int.
			/// </summary>
			public int var_toAxisID { get { return (int)_var_toAxisID; } }
			public int var_fromAxisID { get { return (int)_var_fromAxisID; } }
			public enum makeTSpace_VariableNums { @toAxisID, @fromAxisID, END_OF_ENUM };
			public IEnumerable<object> Variables
			{
				get { return new GRGEN_LGSP.Variables_Enumerable(this); }
			}
			public IEnumerator<object> VariablesEnumerator
			{
				get { return new GRGEN_LGSP.Variables_Enumerator(this); }
			}
			public int NumberOfVariables { get { return 2; } }
			/// <summary>
			/// Index 0 gives toAxisID and 1 gives fromAxisID, the reverse of the input order; other
			/// indices give null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)makeTSpace_VariableNums.@toAxisID: return _var_toAxisID;
				case (int)makeTSpace_VariableNums.@fromAxisID: return _var_fromAxisID;
				default: return null;
				}
			}
			/// <summary>
			/// The pattern has no embedded graphs, alternatives, iterateds or independents, so each
			/// count below is 0 and each getter returns null for any index.
			/// </summary>
			public enum makeTSpace_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs
			{
				get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); }
			}
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator
			{
				get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); }
			}
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives
			{
				get { return new GRGEN_LGSP.Alternatives_Enumerable(this); }
	    	}
	    	public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator
	    	{
	    		get { return new GRGEN_LGSP.Alternatives_Enumerator(this); }
	    	}
	    	public int NumberOfAlternatives { get { return 0; } }
	    	public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum makeTSpace_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds
			{
				get { return new GRGEN_LGSP.Iterateds_Enumerable(this); }
	    	}
	    	public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator
	    	{
	    		get { return new GRGEN_LGSP.Iterateds_Enumerator(this); }
	    	}
	    	public int NumberOfIterateds { get { return 0; } }
	    	public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum makeTSpace_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents
			{
				get { return new GRGEN_LGSP.Independents_Enumerable(this); }
	    	}
	    	public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator
	    	{
	    		get { return new GRGEN_LGSP.Independents_Enumerator(this); }
	    	}
	    	public int NumberOfIndependents { get { return 0; } }
	    	public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum makeTSpace_SubNums { END_OF_ENUM };
			/// <summary>
			/// Reads the private static instance directly, so it yields the pattern only after
			/// Rule_makeTSpace.Instance has been accessed once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_makeTSpace.instance.pat_makeTSpace; } }
			/// <summary>
			/// Raw bindings held by the match; the typed properties above read them.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_fy1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public int _var_toAxisID;
			public int _var_fromAxisID;
			/// <summary>
			/// Link to an enclosing match, set through SetMatchOfEnclosingPattern; it stays null if
			/// that method is never called.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone uses the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_makeTSpace(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			
			/// <summary>
			/// Builds the text from the shared pattern's name, so it also depends on Pattern.
			/// </summary>
			public override string ToString()
			{
				return "Match of "+Pattern.Name;
			}

			/// <summary>
			/// Copies every node, edge and variable field, sharing the same graph element
			/// references. _matchOfEnclosingPattern is not copied, so a clone starts with it null.
			/// </summary>
			public Match_makeTSpace(Match_makeTSpace that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_fy1 = that._edge_fy1;
				_edge_xde2 = that._edge_xde2;
				_var_toAxisID = that._var_toAxisID;
				_var_fromAxisID = that._var_fromAxisID;
			}
			/// <summary>
			/// Creates an empty match whose fields stay null or 0 until assigned.
			/// </summary>
			public Match_makeTSpace()
			{
			}
		}



		/// <summary>
		/// Read-only typed view of a match plus the one setter for the enclosing match;
		/// Match_makeTSpace implements it.
		/// </summary>
		public interface IMatch_makeTSpace : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fy1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			int var_toAxisID { get; }
			int var_fromAxisID { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

	}
}
