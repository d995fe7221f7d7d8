/*
 * Defines a graph rewrite rule that finds a chain of three room-centre nodes joined by two
 * Y-direction edges with AxisID 0. The chain is entered by an X-direction edge whose AxisID equals
 * the fromAxisID argument and left by one whose AxisID equals toAxisID. A status node whose State,
 * cast to int, is 20 must also exist. The singleton returned by Instance assembles the pattern
 * graph once in initialize. Modify receives a filled Match_makePlusSpace, takes its three
 * room-centre nodes and runs ApplyXGRS_makePlusSpace_0, which collapses rcn1 with rcn2, then rcn3
 * with rcn2, then applies finishLayout, each step only if the one before found a match.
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
	/// Holds the pattern description of the rule, the rewrite step that runs the embedded sequence,
	/// and the match type that carries bindings from matching to Modify.
	/// </summary>
	public class Rule_makePlusSpace : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Created lazily by Instance. Match_makePlusSpace.Pattern reads this field directly, so it
		/// must be set before any match's Pattern is read.
		/// </summary>
		private static Rule_makePlusSpace instance = null;

		/// <summary>
		/// Allowed-type arrays and their bool-mask counterparts for each pattern node. All start
		/// null and are passed as they are to the PatternNode constructors in initialize, so
		/// whatever they hold when initialize runs is what the pattern gets.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] makePlusSpace_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makePlusSpace_node_rcn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makePlusSpace_node_rcn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makePlusSpace_node_rcn3_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makePlusSpace_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makePlusSpace_node_s_AllowedTypes = null;
		public static bool[] makePlusSpace_node__node0_IsAllowedType = null;
		public static bool[] makePlusSpace_node_rcn1_IsAllowedType = null;
		public static bool[] makePlusSpace_node_rcn2_IsAllowedType = null;
		public static bool[] makePlusSpace_node_rcn3_IsAllowedType = null;
		public static bool[] makePlusSpace_node__node1_IsAllowedType = null;
		public static bool[] makePlusSpace_node_s_IsAllowedType = null;
		/// <summary>
		/// Edge counterparts of the arrays above, with the same rule: their value at initialize
		/// time is what the PatternEdge constructors receive.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] makePlusSpace_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makePlusSpace_edge_fy1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makePlusSpace_edge_fy2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makePlusSpace_edge_xde3_AllowedTypes = null;
		public static bool[] makePlusSpace_edge_xde1_IsAllowedType = null;
		public static bool[] makePlusSpace_edge_fy1_IsAllowedType = null;
		public static bool[] makePlusSpace_edge_fy2_IsAllowedType = null;
		public static bool[] makePlusSpace_edge_xde3_IsAllowedType = null;


		/// <summary>
		/// Position of each node in the node array built in initialize: _node0 is 0 and s is 5.
		/// </summary>
		public enum makePlusSpace_NodeNums { @_node0, @rcn1, @rcn2, @rcn3, @_node1, @s };
		public enum makePlusSpace_EdgeNums { @xde1, @fy1, @fy2, @xde3 };
		/// <summary>
		/// This order puts toAxisID at 0 and fromAxisID at 1, which is the reverse of the input
		/// order in the constructor, where fromAxisID is the first parameter.
		/// </summary>
		public enum makePlusSpace_VariableNums { @toAxisID, @fromAxisID };


		/// <summary>
		/// Built once in initialize and also stored in the base class's patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_makePlusSpace;

		/// <summary>
		/// Both lists are empty and are handed to the graph by Modify before rewriting, because the
		/// rule itself adds no nodes or edges.
		/// </summary>
		private static string[] makePlusSpace_addedNodeNames = new string[] {  };
		private static string[] makePlusSpace_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Creates the instance on first access and then calls initialize, so the pattern graph
		/// exists before the instance is returned. Later calls return the same object.
		/// </summary>
		public static Rule_makePlusSpace Instance { get { if (instance==null) { instance = new Rule_makePlusSpace(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Declares the rule's signature: two int inputs, fromAxisID first and toAxisID second, and
		/// no defs or outputs. Building the pattern is left to initialize.
		/// </summary>
		private Rule_makePlusSpace()
		{
			name = "makePlusSpace";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			inputNames = new string[] { "makePlusSpace_var_fromAxisID", "makePlusSpace_var_toAxisID",  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds the pattern graph in order: variables, nodes, edges and conditions first, then
		/// the PatternGraph that holds them, then each edge's source and target, then each
		/// element's point of definition.
		/// </summary>
		private void initialize()
		{
			// All false, so no pair of distinct nodes is marked as allowed to share a graph node
			// at this level either.
			bool[,] makePlusSpace_isNodeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			bool[,] makePlusSpace_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// No node or edge is marked totally homomorphic.
			bool[] makePlusSpace_isNodeTotallyHomomorphic = new bool[6] { false, false, false, false, false, false,  };
			bool[] makePlusSpace_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false,  };
			// The 1 here equals the position of makePlusSpace_var_toAxisID in inputNames, as the 0
			// on the next line does for fromAxisID.
			GRGEN_LGSP.PatternVariable makePlusSpace_var_toAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "makePlusSpace_var_toAxisID", "toAxisID", 1, false, null);
			GRGEN_LGSP.PatternVariable makePlusSpace_var_fromAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "makePlusSpace_var_fromAxisID", "fromAxisID", 0, false, null);
			// _node0 and _node1 are typed as the base Node, so the two ends of the chain are not
			// restricted to room-centre nodes.
			GRGEN_LGSP.PatternNode makePlusSpace_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makePlusSpace_node__node0", "_node0", makePlusSpace_node__node0_AllowedTypes, makePlusSpace_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makePlusSpace_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makePlusSpace_node_rcn1", "rcn1", makePlusSpace_node_rcn1_AllowedTypes, makePlusSpace_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makePlusSpace_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makePlusSpace_node_rcn2", "rcn2", makePlusSpace_node_rcn2_AllowedTypes, makePlusSpace_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makePlusSpace_node_rcn3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makePlusSpace_node_rcn3", "rcn3", makePlusSpace_node_rcn3_AllowedTypes, makePlusSpace_node_rcn3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makePlusSpace_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makePlusSpace_node__node1", "_node1", makePlusSpace_node__node1_AllowedTypes, makePlusSpace_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is attached to no edge in the pattern, so it can be any status node in the graph
			// that passes cond_0. It only decides whether the rule matches at all.
			GRGEN_LGSP.PatternNode makePlusSpace_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "makePlusSpace_node_s", "s", makePlusSpace_node_s_AllowedTypes, makePlusSpace_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 and xde3 are X-direction edges at the chain's ends, while fy1 and fy2 are
			// Y-direction edges between the room-centre nodes. Their endpoints are set after the
			// PatternGraph exists.
			GRGEN_LGSP.PatternEdge makePlusSpace_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "makePlusSpace_edge_xde1", "xde1", makePlusSpace_edge_xde1_AllowedTypes, makePlusSpace_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makePlusSpace_edge_fy1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makePlusSpace_edge_fy1", "fy1", makePlusSpace_edge_fy1_AllowedTypes, makePlusSpace_edge_fy1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makePlusSpace_edge_fy2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makePlusSpace_edge_fy2", "fy2", makePlusSpace_edge_fy2_AllowedTypes, makePlusSpace_edge_fy2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makePlusSpace_edge_xde3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "makePlusSpace_edge_xde3", "xde3", makePlusSpace_edge_xde3_AllowedTypes, makePlusSpace_edge_xde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0 casts State to int before comparing, so it matches only when that integer is
			// exactly 20.
			GRGEN_LGSP.PatternCondition makePlusSpace_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "makePlusSpace_node_s", "State"), false),
				new GRGEN_EXPR.Constant("20")),
				new string[] { "makePlusSpace_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// cond_1 and cond_2 fix both Y-direction edges to AxisID 0. Because the value is a
			// constant, the inputs never affect these two conditions.
			GRGEN_LGSP.PatternCondition makePlusSpace_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makePlusSpace_edge_fy1", "AxisID"),
				new GRGEN_EXPR.Constant("0")),
				new string[] {  }, new string[] { "makePlusSpace_edge_fy1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			GRGEN_LGSP.PatternCondition makePlusSpace_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makePlusSpace_edge_fy2", "AxisID"),
				new GRGEN_EXPR.Constant("0")),
				new string[] {  }, new string[] { "makePlusSpace_edge_fy2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// cond_3 and cond_4 tie the end edges to the inputs. Example: with fromAxisID 3 and
			// toAxisID 5, a chain matches only if xde1.AxisID is 3, xde3.AxisID is 5, and fy1 and
			// fy2 both have AxisID 0.
			GRGEN_LGSP.PatternCondition makePlusSpace_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "makePlusSpace_edge_xde1", "AxisID"),
				new GRGEN_EXPR.VariableExpression("makePlusSpace_var_fromAxisID")),
				new string[] {  }, new string[] { "makePlusSpace_edge_xde1" }, new string[] { "makePlusSpace_var_fromAxisID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)),  });
			GRGEN_LGSP.PatternCondition makePlusSpace_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "makePlusSpace_edge_xde3", "AxisID"),
				new GRGEN_EXPR.VariableExpression("makePlusSpace_var_toAxisID")),
				new string[] {  }, new string[] { "makePlusSpace_edge_xde3" }, new string[] { "makePlusSpace_var_toAxisID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)),  });

			// The two identity matrices below mark each node and each edge as homomorphic only
			// with itself. The six nodes therefore bind six distinct graph nodes, and the four
			// edges bind four distinct edges. The order of the arrays fixes each element's index.
			pat_makePlusSpace = new GRGEN_LGSP.PatternGraph(
				"makePlusSpace",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { makePlusSpace_node__node0, makePlusSpace_node_rcn1, makePlusSpace_node_rcn2, makePlusSpace_node_rcn3, makePlusSpace_node__node1, makePlusSpace_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { makePlusSpace_edge_xde1, makePlusSpace_edge_fy1, makePlusSpace_edge_fy2, makePlusSpace_edge_xde3 }, 
				new GRGEN_LGSP.PatternVariable[] { makePlusSpace_var_toAxisID, makePlusSpace_var_fromAxisID }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { makePlusSpace_cond_0, makePlusSpace_cond_1, makePlusSpace_cond_2, makePlusSpace_cond_3, makePlusSpace_cond_4 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[6, 6] {
					{ true, false, false, false, false, false, },
					{ false, true, false, false, false, false, },
					{ false, false, true, false, false, false, },
					{ false, false, false, true, false, false, },
					{ false, false, false, false, true, false, },
					{ false, false, false, false, false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				makePlusSpace_isNodeHomomorphicGlobal,
				makePlusSpace_isEdgeHomomorphicGlobal,
				makePlusSpace_isNodeTotallyHomomorphic,
				makePlusSpace_isEdgeTotallyHomomorphic
			);
			// Chain shape: _node0 -xde1-> rcn1 -fy1-> rcn2 -fy2-> rcn3 -xde3-> _node1. Each edge
			// gets exactly one source entry and one target entry.
			pat_makePlusSpace.edgeToSourceNode.Add(makePlusSpace_edge_xde1, makePlusSpace_node__node0);
			pat_makePlusSpace.edgeToTargetNode.Add(makePlusSpace_edge_xde1, makePlusSpace_node_rcn1);
			pat_makePlusSpace.edgeToSourceNode.Add(makePlusSpace_edge_fy1, makePlusSpace_node_rcn1);
			pat_makePlusSpace.edgeToTargetNode.Add(makePlusSpace_edge_fy1, makePlusSpace_node_rcn2);
			pat_makePlusSpace.edgeToSourceNode.Add(makePlusSpace_edge_fy2, makePlusSpace_node_rcn2);
			pat_makePlusSpace.edgeToTargetNode.Add(makePlusSpace_edge_fy2, makePlusSpace_node_rcn3);
			pat_makePlusSpace.edgeToSourceNode.Add(makePlusSpace_edge_xde3, makePlusSpace_node_rcn3);
			pat_makePlusSpace.edgeToTargetNode.Add(makePlusSpace_edge_xde3, makePlusSpace_node__node1);
			// Every node and edge points back to this pattern as its point of definition.
			makePlusSpace_node__node0.pointOfDefinition = pat_makePlusSpace;
			makePlusSpace_node_rcn1.pointOfDefinition = pat_makePlusSpace;
			makePlusSpace_node_rcn2.pointOfDefinition = pat_makePlusSpace;
			makePlusSpace_node_rcn3.pointOfDefinition = pat_makePlusSpace;
			makePlusSpace_node__node1.pointOfDefinition = pat_makePlusSpace;
			makePlusSpace_node_s.pointOfDefinition = pat_makePlusSpace;
			makePlusSpace_edge_xde1.pointOfDefinition = pat_makePlusSpace;
			makePlusSpace_edge_fy1.pointOfDefinition = pat_makePlusSpace;
			makePlusSpace_edge_fy2.pointOfDefinition = pat_makePlusSpace;
			makePlusSpace_edge_xde3.pointOfDefinition = pat_makePlusSpace;

			// Assigned last, so the base class only sees the pattern once it is fully wired.
			patternGraph = pat_makePlusSpace;
		}


		/// <summary>
		/// Applies the rule to one match. It reads only the three room-centre nodes, ignoring
		/// _node0, _node1, s and all four edges, and hands them to the sequence. The bool the
		/// sequence returns is discarded, so callers cannot tell from here whether the collapses
		/// and finishLayout ran.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if the match is not a Match_makePlusSpace.
			Match_makePlusSpace curMatch = (Match_makePlusSpace)_curMatch;
			GRGEN_LGSP.LGSPNode node_rcn1 = curMatch._node_rcn1;
			GRGEN_LGSP.LGSPNode node_rcn2 = curMatch._node_rcn2;
			GRGEN_LGSP.LGSPNode node_rcn3 = curMatch._node_rcn3;
			// The empty name lists are registered before the sequence runs.
			graph.SettingAddedNodeNames( makePlusSpace_addedNodeNames );
			graph.SettingAddedEdgeNames( makePlusSpace_addedEdgeNames );
			// The sequence needs the processing environment, so actionEnv must actually be an
			// LGSPGraphProcessingEnvironment, or this cast throws.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			ApplyXGRS_makePlusSpace_0(
			    procEnv, (GRGEN_MODEL.IRoomCentreNode)node_rcn1, (GRGEN_MODEL.IRoomCentreNode)node_rcn2, (GRGEN_MODEL.IRoomCentreNode)node_rcn3);
		}

		/// <summary>
		/// Runs the embedded sequence as a lazy chain: doCollapseNodes(rcn1, rcn2), then
		/// doCollapseNodes(rcn3, rcn2), then finishLayout(). The result is true only when all three
		/// applied. Example: if the first collapse finds no match, the method returns false without
		/// calling either later rule. If the first succeeds and the second fails, nothing here
		/// undoes the first collapse, and finishLayout is not tried.
		/// </summary>
		public static bool ApplyXGRS_makePlusSpace_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomCentreNode var_rcn1, GRGEN_MODEL.IRoomCentreNode var_rcn2, GRGEN_MODEL.IRoomCentreNode var_rcn3
)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;
			GRGEN_LIBGR.IActionExecutionEnvironment actionenv = procEnv;
			// Rule singletons are fetched once per call and reused for both collapses.
			GRGEN_ACTIONS.Action_doCollapseNodes rule_doCollapseNodes = GRGEN_ACTIONS.Action_doCollapseNodes.Instance;
			GRGEN_ACTIONS.Action_finishLayout rule_finishLayout = GRGEN_ACTIONS.Action_finishLayout.Instance;

			// Asks for at most one match, with rcn1 and rcn2 as the rule's inputs.
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes> doCollapseNodes_060_1ma = rule_doCollapseNodes.Match(actionenv, 1, (GRGEN_MODEL.IRoomNode)var_rcn1, (GRGEN_MODEL.IRoomNode)var_rcn2);
			// Matched, Finishing and Finished are reported to procEnv in that order around each
			// rewrite. Matched is called even when nothing matched.
			procEnv.Matched(doCollapseNodes_060_1ma, false);
			bool doCollapseNodes_060_1an;
			if(doCollapseNodes_060_1ma.Count == 0)
			{
				doCollapseNodes_060_1an = false;
			}
			else
			{
				doCollapseNodes_060_1an = true;
				// Counters are updated only when performance info is present.
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += doCollapseNodes_060_1ma.Count;
				procEnv.Finishing(doCollapseNodes_060_1ma, false);
				// Only the first match is rewritten. With a limit of 1 it is also the only one.
				Rule_doCollapseNodes.IMatch_doCollapseNodes doCollapseNodes_060_1 = doCollapseNodes_060_1ma.FirstExact;
				rule_doCollapseNodes.Modify(actionenv, doCollapseNodes_060_1);
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(doCollapseNodes_060_1ma, false);
			}
			bool doCollapseNodes_060_1an_alt_0_k;
			// Short-circuit: the second collapse is skipped when the first failed.
			if(!doCollapseNodes_060_1an)
			{
				doCollapseNodes_060_1an_alt_0_k = false;
			}
			else
			{
				// rcn3 goes first and rcn2 second, so rcn2 is the second argument in both
				// collapses.
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes> doCollapseNodes_060_1an_alt_0_kma = rule_doCollapseNodes.Match(actionenv, 1, (GRGEN_MODEL.IRoomNode)var_rcn3, (GRGEN_MODEL.IRoomNode)var_rcn2);
				procEnv.Matched(doCollapseNodes_060_1an_alt_0_kma, false);
				bool doCollapseNodes_060_1an_alt_0_kma_match;
				if(doCollapseNodes_060_1an_alt_0_kma.Count == 0)
				{
					doCollapseNodes_060_1an_alt_0_kma_match = false;
				}
				else
				{
					doCollapseNodes_060_1an_alt_0_kma_match = true;
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += doCollapseNodes_060_1an_alt_0_kma.Count;
					procEnv.Finishing(doCollapseNodes_060_1an_alt_0_kma, false);
					Rule_doCollapseNodes.IMatch_doCollapseNodes doCollapseNodes_060_1an_alt_0_k_ = doCollapseNodes_060_1an_alt_0_kma.FirstExact;
					rule_doCollapseNodes.Modify(actionenv, doCollapseNodes_060_1an_alt_0_k_);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(doCollapseNodes_060_1an_alt_0_kma, false);
				}
				doCollapseNodes_060_1an_alt_0_k = doCollapseNodes_060_1an_alt_0_kma_match;
			}
			bool doCollapseNodes_060_1an_alt_0__res_9;
			// Short-circuit again: finishLayout runs only after both collapses matched.
			if(!doCollapseNodes_060_1an_alt_0_k)
			{
				doCollapseNodes_060_1an_alt_0__res_9 = false;
			}
			else
			{
				// finishLayout takes no node arguments, so its match is not tied to the nodes of
				// this rule's match.
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_finishLayout.IMatch_finishLayout> finishLayout_060ma = rule_finishLayout.Match(actionenv, 1);
				procEnv.Matched(finishLayout_060ma, false);
				bool finishLayout_060ma_match;
				if(finishLayout_060ma.Count == 0)
				{
					finishLayout_060ma_match = false;
				}
				else
				{
					finishLayout_060ma_match = true;
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += finishLayout_060ma.Count;
					procEnv.Finishing(finishLayout_060ma, false);
					Rule_finishLayout.IMatch_finishLayout finishLayout_060 = finishLayout_060ma.FirstExact;
					rule_finishLayout.Modify(actionenv, finishLayout_060);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(finishLayout_060ma, false);
				}
				doCollapseNodes_060_1an_alt_0__res_9 = finishLayout_060ma_match;
			}
			// True only when all three rewrites were applied.
			return doCollapseNodes_060_1an_alt_0__res_9;
		}
		/// <summary>
		/// Holds one found occurrence: the graph elements bound to each pattern node and edge, plus
		/// the two input values. The typed properties cast the stored LGSP elements to their model
		/// interfaces, and the index accessors map enum positions to the same fields.
		/// </summary>
		public class Match_makePlusSpace : GRGEN_LGSP.ListElement<Match_makePlusSpace>, IMatch_makePlusSpace
		{
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn3 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn3; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at six, the number of pattern nodes.
			/// </summary>
			public int NumberOfNodes { get { return 6; } }
			/// <summary>
			/// The index order follows the nested makePlusSpace_NodeNums. Any other index,
			/// including a negative one, returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)makePlusSpace_NodeNums.@_node0: return _node__node0;
				case (int)makePlusSpace_NodeNums.@rcn1: return _node_rcn1;
				case (int)makePlusSpace_NodeNums.@rcn2: return _node_rcn2;
				case (int)makePlusSpace_NodeNums.@rcn3: return _node_rcn3;
				case (int)makePlusSpace_NodeNums.@_node1: return _node__node1;
				case (int)makePlusSpace_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fy1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fy1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fy2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fy2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde3 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde3; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Same scheme for the four edges, in the order xde1, fy1, fy2, xde3. Out-of-range
			/// indices return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)makePlusSpace_EdgeNums.@xde1: return _edge_xde1;
				case (int)makePlusSpace_EdgeNums.@fy1: return _edge_fy1;
				case (int)makePlusSpace_EdgeNums.@fy2: return _edge_fy2;
				case (int)makePlusSpace_EdgeNums.@xde3: return _edge_xde3;
				default: return null;
				}
			}
			
			/// <summary>
			/// The fields are already ints, so these casts change nothing.
			/// </summary>
			public int var_toAxisID { get { return (int)_var_toAxisID; } }
			public int var_fromAxisID { get { return (int)_var_fromAxisID; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 2; } }
			/// <summary>
			/// Index 0 returns toAxisID and index 1 returns fromAxisID, the reverse of the
			/// constructor's input order. Other indices give null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)makePlusSpace_VariableNums.@toAxisID: return _var_toAxisID;
				case (int)makePlusSpace_VariableNums.@fromAxisID: return _var_fromAxisID;
				default: return null;
				}
			}
			
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// This pattern has no embedded graphs, alternatives, iterateds or independents. Each
			/// count here and below is 0, and each accessor returns null for any index.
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
			/// Reads the static instance directly, so Rule_makePlusSpace.Instance must have been
			/// accessed first. Otherwise this throws NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_makePlusSpace.instance.pat_makePlusSpace; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// The copy binds the same graph elements; only the match object is new.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_makePlusSpace(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			
			/// <summary>
			/// Copies every binding and both variables. _matchOfEnclosingPattern is not copied, so
			/// a clone starts with it null.
			/// </summary>
			public Match_makePlusSpace(Match_makePlusSpace that)
			{
				_node__node0 = that._node__node0;
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_rcn3 = that._node_rcn3;
				_node__node1 = that._node__node1;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_fy1 = that._edge_fy1;
				_edge_fy2 = that._edge_fy2;
				_edge_xde3 = that._edge_xde3;
				_var_toAxisID = that._var_toAxisID;
				_var_fromAxisID = that._var_fromAxisID;
			}
			/// <summary>
			/// Leaves every field at its default, null or 0, until the bindings are filled in.
			/// </summary>
			public Match_makePlusSpace()
			{
			}
			
			/// <summary>
			/// Public fields that Modify reads directly. The typed properties above wrap them.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_rcn3;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_fy1;
			public GRGEN_LGSP.LGSPEdge _edge_fy2;
			public GRGEN_LGSP.LGSPEdge _edge_xde3;
			public int _var_toAxisID;
			public int _var_fromAxisID;
			/// <summary>
			/// Set through SetMatchOfEnclosingPattern and null until then.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Nested copies of the index enums with END_OF_ENUM appended. END_OF_ENUM equals the
			/// element count: 6 nodes, 4 edges, 2 variables and 0 for the rest. Inside this class
			/// these enums hide the outer enums of the same name.
			/// </summary>
			public enum makePlusSpace_NodeNums { @_node0, @rcn1, @rcn2, @rcn3, @_node1, @s, END_OF_ENUM };
			public enum makePlusSpace_EdgeNums { @xde1, @fy1, @fy2, @xde3, END_OF_ENUM };
			public enum makePlusSpace_VariableNums { @toAxisID, @fromAxisID, END_OF_ENUM };
			public enum makePlusSpace_IterNums {  END_OF_ENUM };
			public enum makePlusSpace_IdptNums {  END_OF_ENUM };
			public enum makePlusSpace_SubNums {  END_OF_ENUM };
			public enum makePlusSpace_AltNums {  END_OF_ENUM };
		};

		/// <summary>
		/// Typed read-only view of a match. Only SetMatchOfEnclosingPattern changes anything.
		/// </summary>
		public interface IMatch_makePlusSpace : GRGEN_LIBGR.IMatch
		{
			//extract nodes from match
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn3 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//extract edges from match
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fy1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fy2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde3 { get; }
			//extract variables from match
			int var_toAxisID { get; }
			int var_fromAxisID { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
	}
}
