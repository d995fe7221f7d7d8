/*
 * Defines a graph rewrite rule that starts from a given YDirectionEdge y1 and looks for a second
 * YDirectionEdge y2 whose AxisID is the negation of y1's. It also requires a StatusNode whose
 * State is 20, and two independent side patterns in which the source pair and the target pair each
 * have outgoing XDirectionEdges with equal AxisIDs. initialize builds these pattern graphs once
 * behind the Instance singleton, and the Match classes hold the graph elements a search binds.
 * Modify passes the four room nodes of a match to ApplyXGRS_collapseYEdge_0. That method runs
 * sameMinYInterval and sameMaxYInterval on g11 and g12 and, only if both apply, runs
 * doCollapseNodes on the pairs (g12, g11) and (g22, g21).
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// One shared rule object carries the pattern description used for every search and rewrite.
	/// The per-element AllowedTypes and IsAllowedType statics are handed to the pattern elements in
	/// initialize and stay null throughout the shown code.
	/// </summary>
	public class Rule_collapseYEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for the singleton; the Match classes read it directly through their
		/// Pattern getters.
		/// </summary>
		private static Rule_collapseYEdge instance = null;
		/// <summary>
		/// On first access this builds the object and then calls initialize, which fills
		/// pat_collapseYEdge and patternGraph. The Match classes' Pattern getters dereference the
		/// instance field rather than this property, so Instance must have been read once before
		/// those getters run, or they throw NullReferenceException.
		/// </summary>
		public static Rule_collapseYEdge Instance { get { if (instance==null) { instance = new Rule_collapseYEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type-restriction array for pattern node g11 of the main pattern, passed unchanged into
		/// its PatternNode in initialize; the next fields do the same for the other main nodes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapseYEdge_node_g11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseYEdge_node_g12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseYEdge_node_g21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseYEdge_node_g22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseYEdge_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean type-restriction table for g11, paired with the AllowedTypes field above and
		/// likewise passed into the PatternNode.
		/// </summary>
		public static bool[] collapseYEdge_node_g11_IsAllowedType = null;
		public static bool[] collapseYEdge_node_g12_IsAllowedType = null;
		public static bool[] collapseYEdge_node_g21_IsAllowedType = null;
		public static bool[] collapseYEdge_node_g22_IsAllowedType = null;
		public static bool[] collapseYEdge_node_s_IsAllowedType = null;
		/// <summary>
		/// Type restrictions for the two YDirectionEdge pattern edges y1 and y2, paired like the
		/// node fields.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] collapseYEdge_edge_y1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapseYEdge_edge_y2_AllowedTypes = null;
		public static bool[] collapseYEdge_edge_y1_IsAllowedType = null;
		public static bool[] collapseYEdge_edge_y2_IsAllowedType = null;
		/// <summary>
		/// The top-level pattern: five nodes, two edges, two conditions and the two independents
		/// below. initialize also stores it into patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_collapseYEdge;

		/// <summary>
		/// Type restrictions for the elements that exist only in the first independent: nodes n1
		/// and n2 and edges ex1 and ex2.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapseYEdge_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseYEdge_idpt_0_node_n2_AllowedTypes = null;
		public static bool[] collapseYEdge_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] collapseYEdge_idpt_0_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapseYEdge_idpt_0_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapseYEdge_idpt_0_edge_ex2_AllowedTypes = null;
		public static bool[] collapseYEdge_idpt_0_edge_ex1_IsAllowedType = null;
		public static bool[] collapseYEdge_idpt_0_edge_ex2_IsAllowedType = null;
		/// <summary>
		/// First independent pattern, which checks outgoing XDirectionEdges of g11 and g21.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapseYEdge_idpt_0;

		/// <summary>
		/// Type restrictions for the elements that exist only in the second independent, named like
		/// those of the first.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapseYEdge_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseYEdge_idpt_1_node_n2_AllowedTypes = null;
		public static bool[] collapseYEdge_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] collapseYEdge_idpt_1_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapseYEdge_idpt_1_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapseYEdge_idpt_1_edge_ex2_AllowedTypes = null;
		public static bool[] collapseYEdge_idpt_1_edge_ex1_IsAllowedType = null;
		public static bool[] collapseYEdge_idpt_1_edge_ex2_IsAllowedType = null;
		/// <summary>
		/// Second independent pattern, the same shape as the first but anchored at g12 and g22.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapseYEdge_idpt_1;

		//Rule collapseYEdge


		static Rule_collapseYEdge() {
			// Runs once per type before any instance exists. It resets every type-restriction
			// array to null and gives the added-name arrays empty contents.
			collapseYEdge_node_g11_AllowedTypes = null;
			collapseYEdge_node_g12_AllowedTypes = null;
			collapseYEdge_node_g21_AllowedTypes = null;
			collapseYEdge_node_g22_AllowedTypes = null;
			collapseYEdge_node_s_AllowedTypes = null;
			collapseYEdge_node_g11_IsAllowedType = null;
			collapseYEdge_node_g12_IsAllowedType = null;
			collapseYEdge_node_g21_IsAllowedType = null;
			collapseYEdge_node_g22_IsAllowedType = null;
			collapseYEdge_node_s_IsAllowedType = null;
			collapseYEdge_edge_y1_AllowedTypes = null;
			collapseYEdge_edge_y2_AllowedTypes = null;
			collapseYEdge_edge_y1_IsAllowedType = null;
			collapseYEdge_edge_y2_IsAllowedType = null;
			collapseYEdge_idpt_0_node_n1_AllowedTypes = null;
			collapseYEdge_idpt_0_node_n2_AllowedTypes = null;
			collapseYEdge_idpt_0_node_n1_IsAllowedType = null;
			collapseYEdge_idpt_0_node_n2_IsAllowedType = null;
			collapseYEdge_idpt_0_edge_ex1_AllowedTypes = null;
			collapseYEdge_idpt_0_edge_ex2_AllowedTypes = null;
			collapseYEdge_idpt_0_edge_ex1_IsAllowedType = null;
			collapseYEdge_idpt_0_edge_ex2_IsAllowedType = null;
			collapseYEdge_idpt_1_node_n1_AllowedTypes = null;
			collapseYEdge_idpt_1_node_n2_AllowedTypes = null;
			collapseYEdge_idpt_1_node_n1_IsAllowedType = null;
			collapseYEdge_idpt_1_node_n2_IsAllowedType = null;
			collapseYEdge_idpt_1_edge_ex1_AllowedTypes = null;
			collapseYEdge_idpt_1_edge_ex2_AllowedTypes = null;
			collapseYEdge_idpt_1_edge_ex1_IsAllowedType = null;
			collapseYEdge_idpt_1_edge_ex2_IsAllowedType = null;
			// Empty because the rewrite itself creates no nodes or edges. Modify hands these
			// arrays to the graph before running the sequence.
			collapseYEdge_addedNodeNames = new string[] {  };
			collapseYEdge_addedEdgeNames = new string[] {  };
		}
		/// <summary>
		/// Sets the rule's name and signature: exactly one input, a YDirectionEdge bound to pattern
		/// edge y1. The rule has no def variables and no outputs.
		/// </summary>
		private Rule_collapseYEdge() {
			name = "collapseYEdge";

			// The position in inputs must line up with inputNames below. Index 0 is the only slot,
			// and it is the index y1 is built with in initialize.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar, };
			inputNames = new string[] { "collapseYEdge_edge_y1", };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds both independents before the main graph because the main PatternGraph constructor
		/// receives them as arguments. It then wires every edge to its endpoints, links each
		/// independent to its embedding graph, and records where each element is defined. It is
		/// called exactly once, from Instance.
		/// </summary>
		private void initialize()
		{
			// Node order for all 5x5 matrices of the main pattern is g11, g12, g21, g22, s. The
			// global homomorphy matrix is all false here.
			bool[,] collapseYEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			// Edge order for the 2x2 edge matrices is y1, y2.
			bool[,] collapseYEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No element of the main pattern is marked totally homomorphic.
			bool[] collapseYEdge_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] collapseYEdge_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Each RoomNode pattern node passes -1 where y1 passes 0. That 0 matches y1's position
			// as the single entry of inputs, so only y1 is taken from the caller and every node is
			// searched for.
			GRGEN_LGSP.PatternNode collapseYEdge_node_g11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapseYEdge_node_g11", "g11", collapseYEdge_node_g11_AllowedTypes, collapseYEdge_node_g11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseYEdge_node_g12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapseYEdge_node_g12", "g12", collapseYEdge_node_g12_AllowedTypes, collapseYEdge_node_g12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseYEdge_node_g21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapseYEdge_node_g21", "g21", collapseYEdge_node_g21_AllowedTypes, collapseYEdge_node_g21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseYEdge_node_g22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapseYEdge_node_g22", "g22", collapseYEdge_node_g22_AllowedTypes, collapseYEdge_node_g22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is never attached to an edge in edgeToSourceNode or edgeToTargetNode. It is tied
			// to the match only through cond_0, so any StatusNode in the graph whose State
			// converts to 20 can satisfy it, independent of the rooms.
			GRGEN_LGSP.PatternNode collapseYEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "collapseYEdge_node_s", "s", collapseYEdge_node_s_AllowedTypes, collapseYEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// y1 runs from g11 to g12 (wired later in initialize), and its pointOfDefinition is
			// set to null because it is bound from the input rather than searched.
			GRGEN_LGSP.PatternEdge collapseYEdge_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapseYEdge_edge_y1", "y1", collapseYEdge_edge_y1_AllowedTypes, collapseYEdge_edge_y1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			// y2 is searched like the nodes: it must run from g21 to g22 and pass cond_1 against
			// y1.
			GRGEN_LGSP.PatternEdge collapseYEdge_edge_y2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapseYEdge_edge_y2", "y2", collapseYEdge_edge_y2_AllowedTypes, collapseYEdge_edge_y2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Casts s.State to int and compares the result with 20; for example, a State whose int
			// value is 20 passes and 19 fails. The first name list declares that the condition
			// reads node s.
			GRGEN_LGSP.PatternCondition collapseYEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int",
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "collapseYEdge_node_s", "State"), false),
				new GRGEN_EXPR.Constant("20")),
				new string[] { "collapseYEdge_node_s" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Requires y1.AxisID == y2.AxisID * -1. For example, y2.AxisID 4 needs y1.AxisID -4,
			// and AxisID 0 on both edges passes because 0 * -1 is 0. The second name list declares
			// that the condition reads both edges.
			GRGEN_LGSP.PatternCondition collapseYEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapseYEdge_edge_y1", "AxisID"),
				new GRGEN_EXPR.MUL(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapseYEdge_edge_y2", "AxisID"),
				new GRGEN_EXPR.Constant("-1"))),
				new string[] {  },
				new string[] { "collapseYEdge_edge_y1", "collapseYEdge_edge_y2" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Node order for the 4x4 matrices of the first independent is g11, n1, g21, n2,
			// matching its node array below.
			bool[,] collapseYEdge_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] collapseYEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapseYEdge_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapseYEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 use the plain Node type, so any node may be the target of ex1 and ex2.
			GRGEN_LGSP.PatternNode collapseYEdge_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapseYEdge_idpt_0_node_n1", "n1", collapseYEdge_idpt_0_node_n1_AllowedTypes, collapseYEdge_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseYEdge_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapseYEdge_idpt_0_node_n2", "n2", collapseYEdge_idpt_0_node_n2_AllowedTypes, collapseYEdge_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// ex1 and ex2 are XDirectionEdges; they are wired to their endpoints after the graph
			// is built.
			GRGEN_LGSP.PatternEdge collapseYEdge_idpt_0_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapseYEdge_idpt_0_edge_ex1", "ex1", collapseYEdge_idpt_0_edge_ex1_AllowedTypes, collapseYEdge_idpt_0_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapseYEdge_idpt_0_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapseYEdge_idpt_0_edge_ex2", "ex2", collapseYEdge_idpt_0_edge_ex2_AllowedTypes, collapseYEdge_idpt_0_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires ex1.AxisID == ex2.AxisID with no sign flip, unlike cond_1; for example, 7
			// and 7 pass, while 7 and -7 fail.
			GRGEN_LGSP.PatternCondition collapseYEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapseYEdge_idpt_0_edge_ex1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapseYEdge_idpt_0_edge_ex2", "AxisID")),
				new string[] {  },
				new string[] { "collapseYEdge_idpt_0_edge_ex1", "collapseYEdge_idpt_0_edge_ex2" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Reuses the main pattern's PatternNode objects for g11 and g21, so those are the
			// nodes already bound by the main match, and only n1, n2, ex1 and ex2 are newly
			// searched. In the node matrix, true marks the pairs (g11, g21) and (n1, n2) as
			// allowed to be the same graph node, while the edge matrix keeps ex1 and ex2 distinct.
			collapseYEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"collapseYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapseYEdge_node_g11, collapseYEdge_idpt_0_node_n1, collapseYEdge_node_g21, collapseYEdge_idpt_0_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapseYEdge_idpt_0_edge_ex1, collapseYEdge_idpt_0_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapseYEdge_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, true, false, },
					{ false, true, false, true, },
					{ true, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				collapseYEdge_idpt_0_isNodeHomomorphicGlobal,
				collapseYEdge_idpt_0_isEdgeHomomorphicGlobal,
				collapseYEdge_idpt_0_isNodeTotallyHomomorphic,
				collapseYEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// ex1 leads from g11 to n1, and ex2 from g21 to n2, so both checked edges leave the
			// room nodes.
			collapseYEdge_idpt_0.edgeToSourceNode.Add(collapseYEdge_idpt_0_edge_ex1, collapseYEdge_node_g11);
			collapseYEdge_idpt_0.edgeToTargetNode.Add(collapseYEdge_idpt_0_edge_ex1, collapseYEdge_idpt_0_node_n1);
			collapseYEdge_idpt_0.edgeToSourceNode.Add(collapseYEdge_idpt_0_edge_ex2, collapseYEdge_node_g21);
			collapseYEdge_idpt_0.edgeToTargetNode.Add(collapseYEdge_idpt_0_edge_ex2, collapseYEdge_idpt_0_node_n2);

			// Node order for the 4x4 matrices of the second independent is g12, n1, g22, n2.
			bool[,] collapseYEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] collapseYEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapseYEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapseYEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Same plain-Node targets as in the first independent, but these are separate pattern
			// objects owned by idpt_1.
			GRGEN_LGSP.PatternNode collapseYEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapseYEdge_idpt_1_node_n1", "n1", collapseYEdge_idpt_1_node_n1_AllowedTypes, collapseYEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseYEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapseYEdge_idpt_1_node_n2", "n2", collapseYEdge_idpt_1_node_n2_AllowedTypes, collapseYEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// ex1 and ex2 of the second independent, again XDirectionEdges.
			GRGEN_LGSP.PatternEdge collapseYEdge_idpt_1_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapseYEdge_idpt_1_edge_ex1", "ex1", collapseYEdge_idpt_1_edge_ex1_AllowedTypes, collapseYEdge_idpt_1_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapseYEdge_idpt_1_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapseYEdge_idpt_1_edge_ex2", "ex2", collapseYEdge_idpt_1_edge_ex2_AllowedTypes, collapseYEdge_idpt_1_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Same equal-AxisID test as the first independent, applied to the edges leaving g12
			// and g22.
			GRGEN_LGSP.PatternCondition collapseYEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapseYEdge_idpt_1_edge_ex1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapseYEdge_idpt_1_edge_ex2", "AxisID")),
				new string[] {  },
				new string[] { "collapseYEdge_idpt_1_edge_ex1", "collapseYEdge_idpt_1_edge_ex2" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Anchored at the main nodes g12 and g22. The node matrix lets the pairs (g12, g22)
			// and (n1, n2) coincide.
			collapseYEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"collapseYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapseYEdge_node_g12, collapseYEdge_idpt_1_node_n1, collapseYEdge_node_g22, collapseYEdge_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapseYEdge_idpt_1_edge_ex1, collapseYEdge_idpt_1_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapseYEdge_idpt_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, true, false, },
					{ false, true, false, true, },
					{ true, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				collapseYEdge_idpt_1_isNodeHomomorphicGlobal,
				collapseYEdge_idpt_1_isEdgeHomomorphicGlobal,
				collapseYEdge_idpt_1_isNodeTotallyHomomorphic,
				collapseYEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// ex1 leads from g12 to n1, and ex2 from g22 to n2.
			collapseYEdge_idpt_1.edgeToSourceNode.Add(collapseYEdge_idpt_1_edge_ex1, collapseYEdge_node_g12);
			collapseYEdge_idpt_1.edgeToTargetNode.Add(collapseYEdge_idpt_1_edge_ex1, collapseYEdge_idpt_1_node_n1);
			collapseYEdge_idpt_1.edgeToSourceNode.Add(collapseYEdge_idpt_1_edge_ex2, collapseYEdge_node_g22);
			collapseYEdge_idpt_1.edgeToTargetNode.Add(collapseYEdge_idpt_1_edge_ex2, collapseYEdge_idpt_1_node_n2);

			// The top-level graph uses an empty name prefix, while its independents use
			// "collapseYEdge_". The node matrix marks (g11, g21) and (g12, g22) as pairs that may
			// be one graph node, so y1 and y2 can, for example, share a source. s may not coincide
			// with a room node, and y1 and y2 must be distinct edges.
			pat_collapseYEdge = new GRGEN_LGSP.PatternGraph(
				"collapseYEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapseYEdge_node_g11, collapseYEdge_node_g12, collapseYEdge_node_g21, collapseYEdge_node_g22, collapseYEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { collapseYEdge_edge_y1, collapseYEdge_edge_y2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { collapseYEdge_idpt_0, collapseYEdge_idpt_1 }, 
				new GRGEN_LGSP.PatternCondition[] { collapseYEdge_cond_0, collapseYEdge_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, true, false, false, },
					{ false, true, false, true, false, },
					{ true, false, true, false, false, },
					{ false, true, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				collapseYEdge_isNodeHomomorphicGlobal,
				collapseYEdge_isEdgeHomomorphicGlobal,
				collapseYEdge_isNodeTotallyHomomorphic,
				collapseYEdge_isEdgeTotallyHomomorphic
			);
			// y1 runs from g11 to g12, and y2 from g21 to g22.
			pat_collapseYEdge.edgeToSourceNode.Add(collapseYEdge_edge_y1, collapseYEdge_node_g11);
			pat_collapseYEdge.edgeToTargetNode.Add(collapseYEdge_edge_y1, collapseYEdge_node_g12);
			pat_collapseYEdge.edgeToSourceNode.Add(collapseYEdge_edge_y2, collapseYEdge_node_g21);
			pat_collapseYEdge.edgeToTargetNode.Add(collapseYEdge_edge_y2, collapseYEdge_node_g22);
			// Gives each independent a link back to the graph whose match binds its shared nodes.
			collapseYEdge_idpt_0.embeddingGraph = pat_collapseYEdge;
			collapseYEdge_idpt_1.embeddingGraph = pat_collapseYEdge;

			// The room nodes and s belong to the main pattern even where an independent uses them.
			// y1 gets null because it comes from the input, and the elements that exist only in an
			// independent belong to that independent.
			collapseYEdge_node_g11.pointOfDefinition = pat_collapseYEdge;
			collapseYEdge_node_g12.pointOfDefinition = pat_collapseYEdge;
			collapseYEdge_node_g21.pointOfDefinition = pat_collapseYEdge;
			collapseYEdge_node_g22.pointOfDefinition = pat_collapseYEdge;
			collapseYEdge_node_s.pointOfDefinition = pat_collapseYEdge;
			collapseYEdge_edge_y1.pointOfDefinition = null;
			collapseYEdge_edge_y2.pointOfDefinition = pat_collapseYEdge;
			collapseYEdge_idpt_0_node_n1.pointOfDefinition = collapseYEdge_idpt_0;
			collapseYEdge_idpt_0_node_n2.pointOfDefinition = collapseYEdge_idpt_0;
			collapseYEdge_idpt_0_edge_ex1.pointOfDefinition = collapseYEdge_idpt_0;
			collapseYEdge_idpt_0_edge_ex2.pointOfDefinition = collapseYEdge_idpt_0;
			collapseYEdge_idpt_1_node_n1.pointOfDefinition = collapseYEdge_idpt_1;
			collapseYEdge_idpt_1_node_n2.pointOfDefinition = collapseYEdge_idpt_1;
			collapseYEdge_idpt_1_edge_ex1.pointOfDefinition = collapseYEdge_idpt_1;
			collapseYEdge_idpt_1_edge_ex2.pointOfDefinition = collapseYEdge_idpt_1;

			// Exposes the finished main pattern through the base class field.
			patternGraph = pat_collapseYEdge;
		}


		/// <summary>
		/// Carries out the rewrite for one match found for this rule. Only the four room nodes flow
		/// into the sequence; node s and the two edges matter for the search.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if the match was not produced for this rule.
			Match_collapseYEdge curMatch = (Match_collapseYEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_g11 = curMatch._node_g11;
			GRGEN_LGSP.LGSPNode node_g12 = curMatch._node_g12;
			GRGEN_LGSP.LGSPNode node_g22 = curMatch._node_g22;
			GRGEN_LGSP.LGSPNode node_g21 = curMatch._node_g21;
			// Registers the empty added-name arrays with the graph before the nested rules run.
			graph.SettingAddedNodeNames( collapseYEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( collapseYEdge_addedEdgeNames );
			// This cast requires the environment passed in to be a full processing environment,
			// because the sequence applies further actions through it.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// Argument order is g11, g12, g22, g21, which matches the parameter list of
			// ApplyXGRS_collapseYEdge_0 and differs from the node enum order.
			ApplyXGRS_collapseYEdge_0(procEnv
				, (GRGEN_MODEL.@IRoomNode)node_g11, (GRGEN_MODEL.@IRoomNode)node_g12, (GRGEN_MODEL.@IRoomNode)node_g22, (GRGEN_MODEL.@IRoomNode)node_g21);
		}
		/// <summary>
		/// Returns true only if all four rule applications succeed. Example: if sameMinYInterval
		/// finds no match, the method returns false and nothing else runs. If sameMaxYInterval then
		/// fails, the method returns false, but the sameMinYInterval rewrite is already done. If
		/// both pass and the first doCollapseNodes fails, the second still runs and the result is
		/// false.
		/// </summary>
		public static bool ApplyXGRS_collapseYEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv
			, GRGEN_MODEL.IRoomNode var_g11, GRGEN_MODEL.IRoomNode var_g12, GRGEN_MODEL.IRoomNode var_g22, GRGEN_MODEL.IRoomNode var_g21)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;
			// Fetches the three action singletons used by the sequence.
			Action_sameMinYInterval rulesameMinYInterval = Action_sameMinYInterval.Instance;
			Action_sameMaxYInterval rulesameMaxYInterval = Action_sameMaxYInterval.Instance;
			Action_doCollapseNodes ruledoCollapseNodes = Action_doCollapseNodes.Instance;
			// Requests at most one match, with the rule's inputs bound to g11 and g12.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches_sameMinYInterval = rulesameMinYInterval.Match(procEnv, 1, var_g11, var_g12);
			// Matched, then Finishing, then Finished notify the environment around each rewrite,
			// in that order. Matched is called even when nothing was found.
			procEnv.Matched(matches_sameMinYInterval, false);
			bool continue_sameMinYInterval;
			// A count of zero means the rule does not apply, and every later step is skipped.
			if(matches_sameMinYInterval.Count==0) {
				continue_sameMinYInterval = false;
			} else {
				continue_sameMinYInterval = true;
				// Statistics are counted only when a PerformanceInfo object is attached.
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_sameMinYInterval.Count;
				procEnv.Finishing(matches_sameMinYInterval, false);
				// FirstExact is the single match, because the search was capped at one.
				Rule_sameMinYInterval.IMatch_sameMinYInterval match_sameMinYInterval = matches_sameMinYInterval.FirstExact;
				rulesameMinYInterval.Modify(procEnv, match_sameMinYInterval);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_sameMinYInterval, false);
			}
			bool continue_sameMaxYInterval;
			// sameMaxYInterval is tried only after sameMinYInterval has been applied.
			if(!continue_sameMinYInterval) {
				continue_sameMaxYInterval = false;
			} else {
				// Uses the same node pair g11, g12 as sameMinYInterval; g21 and g22 are not passed
				// to either interval rule here.
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches_sameMaxYInterval = rulesameMaxYInterval.Match(procEnv, 1, var_g11, var_g12);
				procEnv.Matched(matches_sameMaxYInterval, false);
				if(matches_sameMaxYInterval.Count==0) {
					continue_sameMaxYInterval = false;
				} else {
					continue_sameMaxYInterval = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_sameMaxYInterval.Count;
					procEnv.Finishing(matches_sameMaxYInterval, false);
					Rule_sameMaxYInterval.IMatch_sameMaxYInterval match_sameMaxYInterval = matches_sameMaxYInterval.FirstExact;
					rulesameMaxYInterval.Modify(procEnv, match_sameMaxYInterval);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_sameMaxYInterval, false);
				}
			}
			bool res_0;
			// The collapse steps run only if both interval rules were applied.
			if(!continue_sameMaxYInterval) {
				res_0 = false;
			} else {
				
	{ // eval_0
		// The arguments are passed as (g12, g11), the reverse of the order used by the interval
		// rules.
		GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_doCollapseNodes = ruledoCollapseNodes.Match(procEnv, 1, var_g12, var_g11);
		procEnv.Matched(matches_doCollapseNodes, false);
		bool res_1;
		if(matches_doCollapseNodes.Count==0) {
			res_1 = false;
		} else {
			res_1 = true;
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.MatchesFound += matches_doCollapseNodes.Count;
			procEnv.Finishing(matches_doCollapseNodes, false);
			Rule_doCollapseNodes.IMatch_doCollapseNodes match_doCollapseNodes = matches_doCollapseNodes.FirstExact;
			ruledoCollapseNodes.Modify(procEnv, match_doCollapseNodes);
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.RewritesPerformed++;
			procEnv.Finished(matches_doCollapseNodes, false);
		}
		// Runs whatever res_1 is, since no check separates the two collapse steps. It operates on
		// the pair (g22, g21).
		GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_doCollapseNodes_1 = ruledoCollapseNodes.Match(procEnv, 1, var_g22, var_g21);
		procEnv.Matched(matches_doCollapseNodes_1, false);
		bool res_2;
		if(matches_doCollapseNodes_1.Count==0) {
			res_2 = false;
		} else {
			res_2 = true;
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.MatchesFound += matches_doCollapseNodes_1.Count;
			procEnv.Finishing(matches_doCollapseNodes_1, false);
			Rule_doCollapseNodes.IMatch_doCollapseNodes match_doCollapseNodes_1 = matches_doCollapseNodes_1.FirstExact;
			ruledoCollapseNodes.Modify(procEnv, match_doCollapseNodes_1);
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.RewritesPerformed++;
			procEnv.Finished(matches_doCollapseNodes_1, false);
		}
		// Both results are already computed at this point, so && affects only the combined value
		// and not which rules run.
		res_0 = res_1 && res_2;
	} // eval_0
			}
			// false when either interval rule or either collapse step did not apply.
			return res_0;
		}
		/// <summary>
		/// Empty lists of names for the nodes and edges the rewrite adds.
		/// </summary>
		private static string[] collapseYEdge_addedNodeNames = new string[] {  };
		private static string[] collapseYEdge_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Typed, read-only view of one match. It exposes the five nodes, the two edges, and the
		/// two independent matches found with it.
		/// </summary>
		public interface IMatch_collapseYEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			@GRGEN_MODEL.@IRoomNode node_g11 { get; }
			@GRGEN_MODEL.@IRoomNode node_g12 { get; }
			@GRGEN_MODEL.@IRoomNode node_g21 { get; }
			@GRGEN_MODEL.@IRoomNode node_g22 { get; }
			@GRGEN_MODEL.@IStatusNode node_s { get; }
			//EdgeS
			@GRGEN_MODEL.@IYDirectionEdge edge_y1 { get; }
			@GRGEN_MODEL.@IYDirectionEdge edge_y2 { get; }
			//Independents
			Rule_collapseYEdge.IMatch_collapseYEdge_idpt_0 idpt_0 { get; }
			Rule_collapseYEdge.IMatch_collapseYEdge_idpt_1 idpt_1 { get; }
			//further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match filled by the matcher. It stores raw LGSPNode and LGSPEdge references in
		/// public fields, and the typed properties cast them on each read.
		/// </summary>
		public class Match_collapseYEdge : GRGEN_LGSP.ListElement<Match_collapseYEdge>, IMatch_collapseYEdge
		{
			/// <summary>
			/// The cast to IRoomNode throws if the field holds another node type; the pattern's
			/// RoomNode type is what rules that out.
			/// </summary>
			public @GRGEN_MODEL.@IRoomNode node_g11 { get { return (@GRGEN_MODEL.@IRoomNode)_node_g11; } }
			public @GRGEN_MODEL.@IRoomNode node_g12 { get { return (@GRGEN_MODEL.@IRoomNode)_node_g12; } }
			public @GRGEN_MODEL.@IRoomNode node_g21 { get { return (@GRGEN_MODEL.@IRoomNode)_node_g21; } }
			public @GRGEN_MODEL.@IRoomNode node_g22 { get { return (@GRGEN_MODEL.@IRoomNode)_node_g22; } }
			public @GRGEN_MODEL.@IStatusNode node_s { get { return (@GRGEN_MODEL.@IStatusNode)_node_s; } }
			/// <summary>
			/// Raw references written by the matcher; Modify reads these fields directly.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Enum values 0 to 4 follow the node order of pat_collapseYEdge. getNodeAt switches on
			/// them, so both orders must stay in step.
			/// </summary>
			public enum collapseYEdge_NodeNums { @g11, @g12, @g21, @g22, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Five nodes: g11, g12, g21, g22 and s.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps 0 to 4 onto the node fields. Any other index, such as 5 (END_OF_ENUM) or -1,
			/// yields null rather than an exception.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapseYEdge_NodeNums.@g11: return _node_g11;
				case (int)collapseYEdge_NodeNums.@g12: return _node_g12;
				case (int)collapseYEdge_NodeNums.@g21: return _node_g21;
				case (int)collapseYEdge_NodeNums.@g22: return _node_g22;
				case (int)collapseYEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			/// <summary>
			/// Typed views of the two edges, cast on each read like the node properties.
			/// </summary>
			public @GRGEN_MODEL.@IYDirectionEdge edge_y1 { get { return (@GRGEN_MODEL.@IYDirectionEdge)_edge_y1; } }
			public @GRGEN_MODEL.@IYDirectionEdge edge_y2 { get { return (@GRGEN_MODEL.@IYDirectionEdge)_edge_y2; } }
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public GRGEN_LGSP.LGSPEdge _edge_y2;
			/// <summary>
			/// Index 0 is y1 and index 1 is y2, in the edge order of the main pattern.
			/// </summary>
			public enum collapseYEdge_EdgeNums { @y1, @y2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Returns y1 for 0 and y2 for 1; any other index yields null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapseYEdge_EdgeNums.@y1: return _edge_y1;
				case (int)collapseYEdge_EdgeNums.@y2: return _edge_y2;
				default: return null;
				}
			}
			/// <summary>
			/// The rule has no variables, so the count is 0 and every index yields null.
			/// </summary>
			public enum collapseYEdge_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			/// <summary>
			/// The same holds for embedded subpatterns, alternatives and iterateds below: each
			/// count is 0, and each accessor returns null for every index.
			/// </summary>
			public enum collapseYEdge_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_IterNums { END_OF_ENUM };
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
			/// The two independents are numbered 0 for idpt_0 and 1 for idpt_1, and
			/// getIndependentAt follows that numbering.
			/// </summary>
			public enum collapseYEdge_IdptNums { @idpt_0, @idpt_1, END_OF_ENUM };
			public Rule_collapseYEdge.IMatch_collapseYEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public Rule_collapseYEdge.IMatch_collapseYEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			/// <summary>
			/// Set by the matcher to the side-pattern matches that belong with this main match.
			/// </summary>
			public Rule_collapseYEdge.IMatch_collapseYEdge_idpt_0 _idpt_0;
			public Rule_collapseYEdge.IMatch_collapseYEdge_idpt_1 _idpt_1;
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 2; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)collapseYEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)collapseYEdge_IdptNums.@idpt_1: return _idpt_1;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the instance field directly, so it depends on Instance having been read
			/// before.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapseYEdge.instance.pat_collapseYEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Copies through the constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapseYEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Match this one is nested in, if any; it is set through SetMatchOfEnclosingPattern.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies references only, so the clone shares the graph elements and the two
			/// independent match objects with the original. _matchOfEnclosingPattern is not copied
			/// and stays null in the clone.
			/// </summary>
			public Match_collapseYEdge(Match_collapseYEdge that)
			{
				_node_g11 = that._node_g11;
				_node_g12 = that._node_g12;
				_node_g21 = that._node_g21;
				_node_g22 = that._node_g22;
				_node_s = that._node_s;
				_edge_y1 = that._edge_y1;
				_edge_y2 = that._edge_y2;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
			}
			/// <summary>
			/// Leaves every field null until the matcher fills it.
			/// </summary>
			public Match_collapseYEdge()
			{
			}
		};

		/// <summary>
		/// Typed view of a match of the first independent. g11 and g21 are the same nodes as in the
		/// enclosing main match.
		/// </summary>
		public interface IMatch_collapseYEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			@GRGEN_MODEL.@IRoomNode node_g11 { get; }
			@GRGEN_LIBGR.@INode node_n1 { get; }
			@GRGEN_MODEL.@IRoomNode node_g21 { get; }
			@GRGEN_LIBGR.@INode node_n2 { get; }
			//EdgeS
			@GRGEN_MODEL.@IXDirectionEdge edge_ex1 { get; }
			@GRGEN_MODEL.@IXDirectionEdge edge_ex2 { get; }
			//further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match of the first independent, laid out like the main match but holding four nodes and
		/// two edges.
		/// </summary>
		public class Match_collapseYEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_collapseYEdge_idpt_0>, IMatch_collapseYEdge_idpt_0
		{
			/// <summary>
			/// n1 and n2 are exposed as plain INode because their pattern nodes accept any node
			/// type.
			/// </summary>
			public @GRGEN_MODEL.@IRoomNode node_g11 { get { return (@GRGEN_MODEL.@IRoomNode)_node_g11; } }
			public @GRGEN_LIBGR.@INode node_n1 { get { return (@GRGEN_LIBGR.@INode)_node_n1; } }
			public @GRGEN_MODEL.@IRoomNode node_g21 { get { return (@GRGEN_MODEL.@IRoomNode)_node_g21; } }
			public @GRGEN_LIBGR.@INode node_n2 { get { return (@GRGEN_LIBGR.@INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_n2;
			/// <summary>
			/// Values 0 to 3 follow the node order g11, n1, g21, n2 of collapseYEdge_idpt_0.
			/// </summary>
			public enum collapseYEdge_idpt_0_NodeNums { @g11, @n1, @g21, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes: g11, n1, g21 and n2.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Maps indices 0 to 3 onto the node fields; any other index yields null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapseYEdge_idpt_0_NodeNums.@g11: return _node_g11;
				case (int)collapseYEdge_idpt_0_NodeNums.@n1: return _node_n1;
				case (int)collapseYEdge_idpt_0_NodeNums.@g21: return _node_g21;
				case (int)collapseYEdge_idpt_0_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			public @GRGEN_MODEL.@IXDirectionEdge edge_ex1 { get { return (@GRGEN_MODEL.@IXDirectionEdge)_edge_ex1; } }
			public @GRGEN_MODEL.@IXDirectionEdge edge_ex2 { get { return (@GRGEN_MODEL.@IXDirectionEdge)_edge_ex2; } }
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			/// <summary>
			/// Index 0 is ex1 and index 1 is ex2.
			/// </summary>
			public enum collapseYEdge_idpt_0_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Returns ex1 for 0 and ex2 for 1; other indices yield null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapseYEdge_idpt_0_EdgeNums.@ex1: return _edge_ex1;
				case (int)collapseYEdge_idpt_0_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}
			/// <summary>
			/// This independent has no variables, subpatterns, alternatives, iterateds or nested
			/// independents, so each count is 0.
			/// </summary>
			public enum collapseYEdge_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_idpt_0_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Points at the first independent's pattern graph through the rule's instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapseYEdge.instance.collapseYEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy through the constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapseYEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies element references; _matchOfEnclosingPattern stays null in the copy.
			/// </summary>
			public Match_collapseYEdge_idpt_0(Match_collapseYEdge_idpt_0 that)
			{
				_node_g11 = that._node_g11;
				_node_n1 = that._node_n1;
				_node_g21 = that._node_g21;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_collapseYEdge_idpt_0()
			{
			}
		};

		/// <summary>
		/// Typed view of a match of the second independent, anchored at g12 and g22.
		/// </summary>
		public interface IMatch_collapseYEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			@GRGEN_MODEL.@IRoomNode node_g12 { get; }
			@GRGEN_LIBGR.@INode node_n1 { get; }
			@GRGEN_MODEL.@IRoomNode node_g22 { get; }
			@GRGEN_LIBGR.@INode node_n2 { get; }
			//EdgeS
			@GRGEN_MODEL.@IXDirectionEdge edge_ex1 { get; }
			@GRGEN_MODEL.@IXDirectionEdge edge_ex2 { get; }
			//further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match of the second independent, laid out like the first but for g12 and g22.
		/// </summary>
		public class Match_collapseYEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_collapseYEdge_idpt_1>, IMatch_collapseYEdge_idpt_1
		{
			/// <summary>
			/// g12 and g22 are cast to IRoomNode, while n1 and n2 stay plain INode.
			/// </summary>
			public @GRGEN_MODEL.@IRoomNode node_g12 { get { return (@GRGEN_MODEL.@IRoomNode)_node_g12; } }
			public @GRGEN_LIBGR.@INode node_n1 { get { return (@GRGEN_LIBGR.@INode)_node_n1; } }
			public @GRGEN_MODEL.@IRoomNode node_g22 { get { return (@GRGEN_MODEL.@IRoomNode)_node_g22; } }
			public @GRGEN_LIBGR.@INode node_n2 { get { return (@GRGEN_LIBGR.@INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_n2;
			/// <summary>
			/// Values 0 to 3 follow the node order g12, n1, g22, n2 of collapseYEdge_idpt_1.
			/// </summary>
			public enum collapseYEdge_idpt_1_NodeNums { @g12, @n1, @g22, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes: g12, n1, g22 and n2.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Maps indices 0 to 3 onto the node fields; any other index yields null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapseYEdge_idpt_1_NodeNums.@g12: return _node_g12;
				case (int)collapseYEdge_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)collapseYEdge_idpt_1_NodeNums.@g22: return _node_g22;
				case (int)collapseYEdge_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			public @GRGEN_MODEL.@IXDirectionEdge edge_ex1 { get { return (@GRGEN_MODEL.@IXDirectionEdge)_edge_ex1; } }
			public @GRGEN_MODEL.@IXDirectionEdge edge_ex2 { get { return (@GRGEN_MODEL.@IXDirectionEdge)_edge_ex2; } }
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public enum collapseYEdge_idpt_1_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Returns ex1 for 0 and ex2 for 1; other indices yield null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapseYEdge_idpt_1_EdgeNums.@ex1: return _edge_ex1;
				case (int)collapseYEdge_idpt_1_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}
			/// <summary>
			/// This independent has no variables, subpatterns, alternatives, iterateds or nested
			/// independents either.
			/// </summary>
			public enum collapseYEdge_idpt_1_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_idpt_1_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum collapseYEdge_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Points at the second independent's pattern graph through the rule's instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapseYEdge.instance.collapseYEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapseYEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies element references; _matchOfEnclosingPattern stays null in the copy.
			/// </summary>
			public Match_collapseYEdge_idpt_1(Match_collapseYEdge_idpt_1 that)
			{
				_node_g12 = that._node_g12;
				_node_n1 = that._node_n1;
				_node_g22 = that._node_g22;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_collapseYEdge_idpt_1()
			{
			}
		};

		/// <summary>
		/// Rule-level copies of the match enums without END_OF_ENUM. Each value equals the
		/// element's position in the node or edge array of its pattern graph, for example g21 = 2
		/// in the main pattern.
		/// </summary>
		public enum collapseYEdge_NodeNums { @g11, @g12, @g21, @g22, @s };
		public enum collapseYEdge_EdgeNums { @y1, @y2 };
		/// <summary>
		/// Position numbers within the first independent: g11 = 0, n1 = 1, g21 = 2, n2 = 3.
		/// </summary>
		public enum collapseYEdge_idpt_0_NodeNums { @g11, @n1, @g21, @n2 };
		public enum collapseYEdge_idpt_0_EdgeNums { @ex1, @ex2 };
		/// <summary>
		/// Position numbers within the second independent: g12 = 0, n1 = 1, g22 = 2, n2 = 3.
		/// </summary>
		public enum collapseYEdge_idpt_1_NodeNums { @g12, @n1, @g22, @n2 };
		public enum collapseYEdge_idpt_1_EdgeNums { @ex1, @ex2 };
	}
}
