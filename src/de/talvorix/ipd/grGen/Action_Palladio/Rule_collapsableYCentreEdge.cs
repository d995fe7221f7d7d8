/*
 * Defines a check rule with no rewrite. It matches two RoomCentreNode nodes rcn1 and rcn2 joined
 * by a YDirectionEdge on axis 0 while a StatusNode's State is 20, and three independent
 * subpatterns must also hold. The singleton Instance builds every pattern object once in
 * initialize, nesting negatives inside independents inside the main pattern. Modify changes
 * nothing, so applying the rule only tells whether a match exists. The match classes hold the
 * graph elements bound to each pattern element, and they reach their pattern graphs through the
 * singleton field, so Instance must have been read before any match's Pattern or ToString is used.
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
	/// Check rule behind the availability of the "Crossing" button: the pattern of
	/// grappa_rule_collapseYCentreEdge with an empty rewrite.
	/// </summary>
	public class Rule_collapsableYCentreEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object and stays null until Instance is first read. The match
		/// classes' Pattern properties read this field directly, not through Instance.
		/// </summary>
		private static Rule_collapsableYCentreEdge instance = null;
		/// <summary>
		/// On the first read this creates the object and then calls initialize; the field is
		/// assigned before initialize runs, and every later read returns that same object. The
		/// constructor sets only names and empty signatures, so it is initialize that leaves
		/// patternGraph set by the time the first read returns.
		/// </summary>
		public static Rule_collapsableYCentreEdge Instance { get { if (instance==null) { instance = new Rule_collapsableYCentreEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type filters for the main pattern's elements, all null here. Each is read once, when
		/// initialize passes it to a PatternNode or PatternEdge constructor. Assigning a new array
		/// to one of these fields after Instance has first run therefore does not reach the
		/// patterns already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_node_rcn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_node_rcn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_node_s_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_node_rcn1_IsAllowedType = null;
		public static bool[] collapsableYCentreEdge_node_rcn2_IsAllowedType = null;
		public static bool[] collapsableYCentreEdge_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_edge_yde_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_edge_yde_IsAllowedType = null;
		/// <summary>
		/// The main pattern graph. initialize assigns it and also stores it in the inherited
		/// patternGraph field, and Match_collapsableYCentreEdge.Pattern returns it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_collapsableYCentreEdge;

		/// <summary>
		/// Type filters for idpt_0's own nodes n1 and n2 and its X edges xde1 and xde2. They are
		/// read once, just like the main pattern's filters.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_0_node_n2_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] collapsableYCentreEdge_idpt_0_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_0_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_0_edge_xde2_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_0_edge_xde1_IsAllowedType = null;
		public static bool[] collapsableYCentreEdge_idpt_0_edge_xde2_IsAllowedType = null;
		/// <summary>
		/// Independent subpattern that requires X edges at rcn1 and rcn2 with strictly ordered
		/// axes. Its sub-match is exposed as idpt_0.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableYCentreEdge_idpt_0;

		/// <summary>
		/// Type filters for idpt_1's own nodes _node0 and _node1 and its Y edges fyde11 and fyde21.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_1_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_1_node__node1_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_1_node__node0_IsAllowedType = null;
		public static bool[] collapsableYCentreEdge_idpt_1_node__node1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_1_edge_fyde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_1_edge_fyde21_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_1_edge_fyde11_IsAllowedType = null;
		public static bool[] collapsableYCentreEdge_idpt_1_edge_fyde21_IsAllowedType = null;
		/// <summary>
		/// Independent subpattern that pairs the lowest-axis Y edges at rcn1 and rcn2. It owns the
		/// two negative graphs declared just below.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableYCentreEdge_idpt_1;

		/// <summary>
		/// Type filters for the first negative of idpt_1, which looks for a further Y edge _edge2
		/// at rcn1.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_1_neg_0_node__node2_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_1_neg_0_node__node2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_1_neg_0_edge__edge2_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_1_neg_0_edge__edge2_IsAllowedType = null;
		/// <summary>
		/// Negative graph nested in idpt_1. If it finds a match for a given idpt_1 binding, that
		/// binding is rejected.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableYCentreEdge_idpt_1_neg_0;

		/// <summary>
		/// Type filters for the second negative of idpt_1, which looks for a further Y edge _edge3
		/// at rcn2.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_1_neg_1_node__node3_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_1_neg_1_node__node3_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_1_neg_1_edge__edge3_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_1_neg_1_edge__edge3_IsAllowedType = null;
		/// <summary>
		/// Negative graph nested in idpt_1 for rcn2. It plays the same role for fyde21 as neg_0
		/// plays for fyde11.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableYCentreEdge_idpt_1_neg_1;

		/// <summary>
		/// Type filters for idpt_2's own nodes and Y edges. They have the same names as idpt_1's,
		/// but they are separate fields for separate pattern elements.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_2_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_2_node__node1_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_2_node__node0_IsAllowedType = null;
		public static bool[] collapsableYCentreEdge_idpt_2_node__node1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_2_edge_fyde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_2_edge_fyde21_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_2_edge_fyde11_IsAllowedType = null;
		public static bool[] collapsableYCentreEdge_idpt_2_edge_fyde21_IsAllowedType = null;
		/// <summary>
		/// Independent subpattern that pairs the highest-axis Y edges at rcn1 and rcn2. Its
		/// negatives below use greater-than where idpt_1's use less-than.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableYCentreEdge_idpt_2;

		/// <summary>
		/// Type filters for idpt_2's first negative, which looks for a Y edge at rcn1.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_2_neg_0_node__node2_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_2_neg_0_node__node2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_2_neg_0_edge__edge2_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_2_neg_0_edge__edge2_IsAllowedType = null;
		/// <summary>
		/// Negative graph nested in idpt_2. It rejects an fyde11 binding when rcn1 has a Y edge on
		/// a larger axis.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableYCentreEdge_idpt_2_neg_0;

		/// <summary>
		/// Type filters for idpt_2's second negative, which looks for a Y edge at rcn2.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYCentreEdge_idpt_2_neg_1_node__node3_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_2_neg_1_node__node3_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYCentreEdge_idpt_2_neg_1_edge__edge3_AllowedTypes = null;
		public static bool[] collapsableYCentreEdge_idpt_2_neg_1_edge__edge3_IsAllowedType = null;
		/// <summary>
		/// Negative graph nested in idpt_2. It rejects an fyde21 binding when rcn2 has a Y edge on
		/// a larger axis.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableYCentreEdge_idpt_2_neg_1;

		/// <summary>
		/// Gives each main-pattern node a position, in the same order as the PatternNode array
		/// given to pat_collapsableYCentreEdge in initialize: rcn1 is 0, rcn2 is 1 and s is 2. The
		/// rows and columns of that graph's 3 by 3 node matrix are built in this order too.
		/// </summary>
		public enum collapsableYCentreEdge_NodeNums { @rcn1, @rcn2, @s, };
		public enum collapsableYCentreEdge_EdgeNums { @yde, };
		/// <summary>
		/// idpt_0 orders its nodes rcn1, n1, rcn2, n2, as its PatternNode array does. So n1 is
		/// index 1 and n2 is index 3, the two off-diagonal cells marked true in idpt_0's node
		/// matrix.
		/// </summary>
		public enum collapsableYCentreEdge_idpt_0_NodeNums { @rcn1, @n1, @rcn2, @n2, };
		public enum collapsableYCentreEdge_idpt_0_EdgeNums { @xde1, @xde2, };
		/// <summary>
		/// idpt_1 and idpt_2 share this layout, with the shared rooms at 0 and 2 and each
		/// subpattern's own far-end nodes at 1 and 3.
		/// </summary>
		public enum collapsableYCentreEdge_idpt_1_NodeNums { @rcn1, @_node0, @rcn2, @_node1, };
		public enum collapsableYCentreEdge_idpt_1_EdgeNums { @fyde11, @fyde21, };
		/// <summary>
		/// Each negative lists the shared room first and its own neighbour node second, as its
		/// PatternNode array does.
		/// </summary>
		public enum collapsableYCentreEdge_idpt_1_neg_0_NodeNums { @rcn1, @_node2, };
		public enum collapsableYCentreEdge_idpt_1_neg_0_EdgeNums { @_edge2, };
		public enum collapsableYCentreEdge_idpt_1_neg_1_NodeNums { @rcn2, @_node3, };
		public enum collapsableYCentreEdge_idpt_1_neg_1_EdgeNums { @_edge3, };
		public enum collapsableYCentreEdge_idpt_2_NodeNums { @rcn1, @_node0, @rcn2, @_node1, };
		public enum collapsableYCentreEdge_idpt_2_EdgeNums { @fyde11, @fyde21, };
		public enum collapsableYCentreEdge_idpt_2_neg_0_NodeNums { @rcn1, @_node2, };
		public enum collapsableYCentreEdge_idpt_2_neg_0_EdgeNums { @_edge2, };
		public enum collapsableYCentreEdge_idpt_2_neg_1_NodeNums { @rcn2, @_node3, };
		public enum collapsableYCentreEdge_idpt_2_neg_1_EdgeNums { @_edge3, };

		/// <summary>
		/// Sets only fields inherited from LGSPRulePattern: the rule name, and empty arrays for
		/// inputs, input names, definitions and outputs. The rule therefore takes no parameters and
		/// yields no values, and it leaves all pattern construction to initialize.
		/// </summary>
		private Rule_collapsableYCentreEdge()
		{
			name = "collapsableYCentreEdge";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		/// <summary>
		/// Builds the pattern tree from the bottom up. Within each independent, its negatives are
		/// created before it, and all three independents are created before the main graph that
		/// lists them. Parent links and pointOfDefinition are assigned only at the end, once every
		/// graph object exists. The PatternNode objects for rcn1 and rcn2 are created once, and
		/// those same objects are placed in the main graph, in all three independents and in the
		/// negatives. Sharing them this way is what ties every subpattern to the main match's two
		/// rooms.
		/// </summary>
		private void initialize()
		{
			// Global and total homomorphism flags for the main graph, every one false. They are
			// sized 3 for nodes and 1 for the edge, matching the element counts, and they are
			// handed to the PatternGraph constructor next to its local matrices.
			bool[,] collapsableYCentreEdge_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] collapsableYCentreEdge_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] collapsableYCentreEdge_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
			bool[] collapsableYCentreEdge_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// rcn1 and rcn2 have the same RoomCentreNode type, so the type does not decide which
			// room takes which role. That is decided by yde's source and target entries, which are
			// added after the main graph is built.
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "collapsableYCentreEdge_node_rcn1", "rcn1", collapsableYCentreEdge_node_rcn1_AllowedTypes, collapsableYCentreEdge_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "collapsableYCentreEdge_node_rcn2", "rcn2", collapsableYCentreEdge_node_rcn2_AllowedTypes, collapsableYCentreEdge_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is attached to no edge in any pattern, so its binding is independent of the rooms
			// and is restricted only by the State condition. If several StatusNode nodes pass that
			// condition, each can pair with the same rooms as a separate candidate.
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "collapsableYCentreEdge_node_s", "s", collapsableYCentreEdge_node_s_AllowedTypes, collapsableYCentreEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde is the main graph's only edge. In the two conditions below, the first reads
			// s.State cast to int and compared with 20, and the second reads yde.AxisID compared
			// with 0. Each condition lists the node names it reads in its first name array and the
			// edge names in its second.
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_edge_yde = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_edge_yde", "yde", collapsableYCentreEdge_edge_yde_AllowedTypes, collapsableYCentreEdge_edge_yde_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Only in the LAYOUT stage.
			GRGEN_LGSP.PatternCondition collapsableYCentreEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "collapsableYCentreEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("20")),
				new string[] { "collapsableYCentreEdge_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Only a Y edge on axis 0, the axis of bilateral symmetry, between two centre rooms.
			GRGEN_LGSP.PatternCondition collapsableYCentreEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_edge_yde", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { }, new string[] { "collapsableYCentreEdge_edge_yde", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Global and total flags for idpt_0, all false, sized 4 and 2 for its four nodes and
			// two edges.
			bool[,] collapsableYCentreEdge_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] collapsableYCentreEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapsableYCentreEdge_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapsableYCentreEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 use the base Node type, so any node at the far end of an X edge qualifies.
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_0_node_n1", "n1", collapsableYCentreEdge_idpt_0_node_n1_AllowedTypes, collapsableYCentreEdge_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_0_node_n2", "n2", collapsableYCentreEdge_idpt_0_node_n2_AllowedTypes, collapsableYCentreEdge_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 and xde2 are separate pattern edges, and idpt_0's 2 by 2 edge matrix is true
			// only on its diagonal. The two therefore cannot bind the same graph edge.
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_0_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableYCentreEdge_idpt_0_edge_xde1", "xde1", collapsableYCentreEdge_idpt_0_edge_xde1_AllowedTypes, collapsableYCentreEdge_idpt_0_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_0_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableYCentreEdge_idpt_0_edge_xde2", "xde2", collapsableYCentreEdge_idpt_0_edge_xde2_AllowedTypes, collapsableYCentreEdge_idpt_0_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The comparison is strict, so equal AxisID values fail. The independent needs only
			// one qualifying pair, not a rule over all X edges. Example: rcn1 has X edges on axes
			// 1 and 4, and rcn2 has one on axis 3. Binding xde1 to the axis-1 edge and xde2 to the
			// axis-3 edge gives 1 < 3, so idpt_0 holds. If rcn1's X edges were on axes 3 and 4 and
			// rcn2's only on 3, no pair would pass, and the whole rule would fail.
			GRGEN_LGSP.PatternCondition collapsableYCentreEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableYCentreEdge_idpt_0_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableYCentreEdge_idpt_0_edge_xde2", "AxisID")),
				new string[] { }, new string[] { "collapsableYCentreEdge_idpt_0_edge_xde1", "collapsableYCentreEdge_idpt_0_edge_xde2", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Independent: an X edge at rcn1 lies on a lower row than one at rcn2, so rcn1 is the
			// southern room and each wall is offered once.
			collapsableYCentreEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"collapsableYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYCentreEdge_node_rcn1, collapsableYCentreEdge_idpt_0_node_n1, collapsableYCentreEdge_node_rcn2, collapsableYCentreEdge_idpt_0_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYCentreEdge_idpt_0_edge_xde1, collapsableYCentreEdge_idpt_0_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYCentreEdge_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, true, },
					{ false, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				collapsableYCentreEdge_idpt_0_isNodeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_0_isEdgeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_0_isNodeTotallyHomomorphic,
				collapsableYCentreEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// idpt_0's node matrix marks n1 (index 1) and n2 (index 3) as homomorphic, so one
			// graph node may be the far end of both X edges. Every other pair stays distinct,
			// including rcn1 against rcn2. These four Add calls record rcn1 as the source of xde1
			// and rcn2 as the source of xde2, with n1 and n2 as their targets.
			collapsableYCentreEdge_idpt_0.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_0_edge_xde1, collapsableYCentreEdge_node_rcn1);
			collapsableYCentreEdge_idpt_0.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_0_edge_xde1, collapsableYCentreEdge_idpt_0_node_n1);
			collapsableYCentreEdge_idpt_0.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_0_edge_xde2, collapsableYCentreEdge_node_rcn2);
			collapsableYCentreEdge_idpt_0.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_0_edge_xde2, collapsableYCentreEdge_idpt_0_node_n2);
			// Global and total flags for idpt_1, all false, sized like idpt_0's.
			bool[,] collapsableYCentreEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] collapsableYCentreEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapsableYCentreEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapsableYCentreEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Unlike idpt_0, idpt_1 has an identity node matrix. So _node0 and _node1 must be
			// different graph nodes, and neither may be bound to rcn1 or rcn2.
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_1_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_1_node__node0", "_node0", collapsableYCentreEdge_idpt_1_node__node0_AllowedTypes, collapsableYCentreEdge_idpt_1_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_1_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_1_node__node1", "_node1", collapsableYCentreEdge_idpt_1_node__node1_AllowedTypes, collapsableYCentreEdge_idpt_1_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The source maps added after idpt_1 is built attach fyde11 at rcn1 and fyde21 at
			// rcn2. The condition below ties their axes together, and the two negatives make each
			// one the extreme edge at its room.
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_1_edge_fyde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_edge_fyde11", "fyde11", collapsableYCentreEdge_idpt_1_edge_fyde11_AllowedTypes, collapsableYCentreEdge_idpt_1_edge_fyde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_1_edge_fyde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_edge_fyde21", "fyde21", collapsableYCentreEdge_idpt_1_edge_fyde21_AllowedTypes, collapsableYCentreEdge_idpt_1_edge_fyde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges lie on the same axis.
			GRGEN_LGSP.PatternCondition collapsableYCentreEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_edge_fyde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "collapsableYCentreEdge_idpt_1_edge_fyde11", "collapsableYCentreEdge_idpt_1_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Flags for neg_0, sized for its two nodes (rcn1 and _node2) and its one edge.
			bool[,] collapsableYCentreEdge_idpt_1_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] collapsableYCentreEdge_idpt_1_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] collapsableYCentreEdge_idpt_1_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] collapsableYCentreEdge_idpt_1_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// _node2 is any node, because only the axis of the edge leading to it matters to the
			// negative.
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_1_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_1_neg_0_node__node2", "_node2", collapsableYCentreEdge_idpt_1_neg_0_node__node2_AllowedTypes, collapsableYCentreEdge_idpt_1_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_1_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_neg_0_edge__edge2", "_edge2", collapsableYCentreEdge_idpt_1_neg_0_edge__edge2_AllowedTypes, collapsableYCentreEdge_idpt_1_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// This compares the negative's own edge with fyde11 of the enclosing idpt_1, which is
			// why both names appear in the edge list. The negative is evaluated with fyde11
			// already bound. Because the test is strict, fyde11 itself can never satisfy it.
			// Example: Y edges at rcn1 lie on axes 2 and 5. Binding fyde11 to the axis-5 edge lets
			// _edge2 match the axis-2 edge (2 < 5), so that binding is rejected. Binding fyde11 to
			// the axis-2 edge finds nothing smaller, so it survives.
			GRGEN_LGSP.PatternCondition collapsableYCentreEdge_idpt_1_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_neg_0_edge__edge2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_edge_fyde11", "AxisID")),
				new string[] { }, new string[] { "collapsableYCentreEdge_idpt_1_neg_0_edge__edge2", "collapsableYCentreEdge_idpt_1_edge_fyde11", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rcn1 has a Y edge on a smaller axis than fyde11.
			collapsableYCentreEdge_idpt_1_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"collapsableYCentreEdge_idpt_1_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYCentreEdge_node_rcn1, collapsableYCentreEdge_idpt_1_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYCentreEdge_idpt_1_neg_0_edge__edge2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYCentreEdge_idpt_1_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapsableYCentreEdge_idpt_1_neg_0_isNodeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_1_neg_0_isEdgeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_1_neg_0_isNodeTotallyHomomorphic,
				collapsableYCentreEdge_idpt_1_neg_0_isEdgeTotallyHomomorphic
			);
			// Records rcn1 as the source of _edge2, the same way fyde11 is attached, so the
			// negative looks only at edges positioned like fyde11.
			collapsableYCentreEdge_idpt_1_neg_0.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_1_neg_0_edge__edge2, collapsableYCentreEdge_node_rcn1);
			collapsableYCentreEdge_idpt_1_neg_0.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_1_neg_0_edge__edge2, collapsableYCentreEdge_idpt_1_neg_0_node__node2);
			// Flags for neg_1 of idpt_1, the same shape as neg_0 but built for rcn2.
			bool[,] collapsableYCentreEdge_idpt_1_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] collapsableYCentreEdge_idpt_1_neg_1_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] collapsableYCentreEdge_idpt_1_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] collapsableYCentreEdge_idpt_1_neg_1_isEdgeTotallyHomomorphic = new bool[1] { false, };
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_1_neg_1_node__node3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_1_neg_1_node__node3", "_node3", collapsableYCentreEdge_idpt_1_neg_1_node__node3_AllowedTypes, collapsableYCentreEdge_idpt_1_neg_1_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_1_neg_1_edge__edge3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_neg_1_edge__edge3", "_edge3", collapsableYCentreEdge_idpt_1_neg_1_edge__edge3_AllowedTypes, collapsableYCentreEdge_idpt_1_neg_1_edge__edge3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// A strict less-than test against fyde21. It rejects any fyde21 binding for which rcn2
			// has a Y edge on a smaller axis, so only rcn2's smallest axis survives.
			GRGEN_LGSP.PatternCondition collapsableYCentreEdge_idpt_1_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_neg_1_edge__edge3", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_1_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "collapsableYCentreEdge_idpt_1_neg_1_edge__edge3", "collapsableYCentreEdge_idpt_1_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rcn2 has a Y edge on a smaller axis than fyde21.
			collapsableYCentreEdge_idpt_1_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"collapsableYCentreEdge_idpt_1_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYCentreEdge_node_rcn2, collapsableYCentreEdge_idpt_1_neg_1_node__node3 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYCentreEdge_idpt_1_neg_1_edge__edge3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYCentreEdge_idpt_1_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapsableYCentreEdge_idpt_1_neg_1_isNodeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_1_neg_1_isEdgeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_1_neg_1_isNodeTotallyHomomorphic,
				collapsableYCentreEdge_idpt_1_neg_1_isEdgeTotallyHomomorphic
			);
			// Records rcn2 as the source of _edge3, matching how fyde21 is attached.
			collapsableYCentreEdge_idpt_1_neg_1.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_1_neg_1_edge__edge3, collapsableYCentreEdge_node_rcn2);
			collapsableYCentreEdge_idpt_1_neg_1.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_1_neg_1_edge__edge3, collapsableYCentreEdge_idpt_1_neg_1_node__node3);
			// Independent: the lowest columns of rcn1 and rcn2 agree (the pattern of
			// sameMinYInterval).
			collapsableYCentreEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"collapsableYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYCentreEdge_node_rcn1, collapsableYCentreEdge_idpt_1_node__node0, collapsableYCentreEdge_node_rcn2, collapsableYCentreEdge_idpt_1_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYCentreEdge_idpt_1_edge_fyde11, collapsableYCentreEdge_idpt_1_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { collapsableYCentreEdge_idpt_1_neg_0, collapsableYCentreEdge_idpt_1_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYCentreEdge_idpt_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				collapsableYCentreEdge_idpt_1_isNodeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_1_isEdgeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_1_isNodeTotallyHomomorphic,
				collapsableYCentreEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// With both negatives in place, fyde11 must sit on rcn1's smallest Y axis and fyde21
			// on rcn2's. The equality condition then requires the two minima to agree. Example:
			// the Y edges this subpattern can bind lie on axes 0 and 3 at rcn1 and on axes 0 and 4
			// at rcn2. The minima are 0 and 0, so idpt_1 holds. These four Add calls attach fyde11
			// and fyde21 with the rooms as sources.
			collapsableYCentreEdge_idpt_1.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_1_edge_fyde11, collapsableYCentreEdge_node_rcn1);
			collapsableYCentreEdge_idpt_1.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_1_edge_fyde11, collapsableYCentreEdge_idpt_1_node__node0);
			collapsableYCentreEdge_idpt_1.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_1_edge_fyde21, collapsableYCentreEdge_node_rcn2);
			collapsableYCentreEdge_idpt_1.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_1_edge_fyde21, collapsableYCentreEdge_idpt_1_node__node1);
			// idpt_2 repeats idpt_1's structure, with its own flags sized 4 and 2. Only its
			// negatives change, from less-than to greater-than.
			bool[,] collapsableYCentreEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] collapsableYCentreEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapsableYCentreEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapsableYCentreEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Separate far-end nodes for idpt_2. idpt_2's node matrix is also the identity, so
			// they must be distinct from each other and from both rooms.
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_2_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_2_node__node0", "_node0", collapsableYCentreEdge_idpt_2_node__node0_AllowedTypes, collapsableYCentreEdge_idpt_2_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_2_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_2_node__node1", "_node1", collapsableYCentreEdge_idpt_2_node__node1_AllowedTypes, collapsableYCentreEdge_idpt_2_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_2_edge_fyde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_edge_fyde11", "fyde11", collapsableYCentreEdge_idpt_2_edge_fyde11_AllowedTypes, collapsableYCentreEdge_idpt_2_edge_fyde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_2_edge_fyde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_edge_fyde21", "fyde21", collapsableYCentreEdge_idpt_2_edge_fyde21_AllowedTypes, collapsableYCentreEdge_idpt_2_edge_fyde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges lie on the same axis.
			GRGEN_LGSP.PatternCondition collapsableYCentreEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_edge_fyde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "collapsableYCentreEdge_idpt_2_edge_fyde11", "collapsableYCentreEdge_idpt_2_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Flags for idpt_2's neg_0, sized for rcn1, _node2 and one edge.
			bool[,] collapsableYCentreEdge_idpt_2_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] collapsableYCentreEdge_idpt_2_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] collapsableYCentreEdge_idpt_2_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] collapsableYCentreEdge_idpt_2_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_2_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_2_neg_0_node__node2", "_node2", collapsableYCentreEdge_idpt_2_neg_0_node__node2_AllowedTypes, collapsableYCentreEdge_idpt_2_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_2_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_neg_0_edge__edge2", "_edge2", collapsableYCentreEdge_idpt_2_neg_0_edge__edge2_AllowedTypes, collapsableYCentreEdge_idpt_2_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// A strict greater-than test against fyde11, so rcn1 must have no Y edge on a larger
			// axis and fyde11 ends up on rcn1's largest axis. Example with axes 0 and 3 at rcn1:
			// binding fyde11 to the axis-0 edge is rejected because of the axis-3 edge, while
			// binding it to the axis-3 edge survives.
			GRGEN_LGSP.PatternCondition collapsableYCentreEdge_idpt_2_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_neg_0_edge__edge2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_edge_fyde11", "AxisID")),
				new string[] { }, new string[] { "collapsableYCentreEdge_idpt_2_neg_0_edge__edge2", "collapsableYCentreEdge_idpt_2_edge_fyde11", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rcn1 has a Y edge on a greater axis than fyde11.
			collapsableYCentreEdge_idpt_2_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"collapsableYCentreEdge_idpt_2_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYCentreEdge_node_rcn1, collapsableYCentreEdge_idpt_2_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYCentreEdge_idpt_2_neg_0_edge__edge2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYCentreEdge_idpt_2_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapsableYCentreEdge_idpt_2_neg_0_isNodeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_2_neg_0_isEdgeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_2_neg_0_isNodeTotallyHomomorphic,
				collapsableYCentreEdge_idpt_2_neg_0_isEdgeTotallyHomomorphic
			);
			// Attaches _edge2 at rcn1 as its source. This pattern edge is a different object from
			// idpt_1's neg_0 edge of the same short name.
			collapsableYCentreEdge_idpt_2_neg_0.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_2_neg_0_edge__edge2, collapsableYCentreEdge_node_rcn1);
			collapsableYCentreEdge_idpt_2_neg_0.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_2_neg_0_edge__edge2, collapsableYCentreEdge_idpt_2_neg_0_node__node2);
			// Flags for idpt_2's neg_1, sized for rcn2, _node3 and one edge.
			bool[,] collapsableYCentreEdge_idpt_2_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] collapsableYCentreEdge_idpt_2_neg_1_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] collapsableYCentreEdge_idpt_2_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] collapsableYCentreEdge_idpt_2_neg_1_isEdgeTotallyHomomorphic = new bool[1] { false, };
			GRGEN_LGSP.PatternNode collapsableYCentreEdge_idpt_2_neg_1_node__node3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYCentreEdge_idpt_2_neg_1_node__node3", "_node3", collapsableYCentreEdge_idpt_2_neg_1_node__node3_AllowedTypes, collapsableYCentreEdge_idpt_2_neg_1_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYCentreEdge_idpt_2_neg_1_edge__edge3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_neg_1_edge__edge3", "_edge3", collapsableYCentreEdge_idpt_2_neg_1_edge__edge3_AllowedTypes, collapsableYCentreEdge_idpt_2_neg_1_edge__edge3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The same greater-than test for rcn2 against fyde21, which leaves fyde21 on rcn2's
			// largest axis.
			GRGEN_LGSP.PatternCondition collapsableYCentreEdge_idpt_2_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_neg_1_edge__edge3", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYCentreEdge_idpt_2_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "collapsableYCentreEdge_idpt_2_neg_1_edge__edge3", "collapsableYCentreEdge_idpt_2_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rcn2 has a Y edge on a greater axis than fyde21.
			collapsableYCentreEdge_idpt_2_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"collapsableYCentreEdge_idpt_2_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYCentreEdge_node_rcn2, collapsableYCentreEdge_idpt_2_neg_1_node__node3 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYCentreEdge_idpt_2_neg_1_edge__edge3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYCentreEdge_idpt_2_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapsableYCentreEdge_idpt_2_neg_1_isNodeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_2_neg_1_isEdgeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_2_neg_1_isNodeTotallyHomomorphic,
				collapsableYCentreEdge_idpt_2_neg_1_isEdgeTotallyHomomorphic
			);
			// Attaches _edge3 at rcn2 as its source, mirroring fyde21.
			collapsableYCentreEdge_idpt_2_neg_1.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_2_neg_1_edge__edge3, collapsableYCentreEdge_node_rcn2);
			collapsableYCentreEdge_idpt_2_neg_1.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_2_neg_1_edge__edge3, collapsableYCentreEdge_idpt_2_neg_1_node__node3);
			// Independent: the highest columns of rcn1 and rcn2 agree (the pattern of
			// sameMaxYInterval).
			collapsableYCentreEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"collapsableYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYCentreEdge_node_rcn1, collapsableYCentreEdge_idpt_2_node__node0, collapsableYCentreEdge_node_rcn2, collapsableYCentreEdge_idpt_2_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYCentreEdge_idpt_2_edge_fyde11, collapsableYCentreEdge_idpt_2_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { collapsableYCentreEdge_idpt_2_neg_0, collapsableYCentreEdge_idpt_2_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYCentreEdge_idpt_2_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				collapsableYCentreEdge_idpt_2_isNodeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_2_isEdgeHomomorphicGlobal,
				collapsableYCentreEdge_idpt_2_isNodeTotallyHomomorphic,
				collapsableYCentreEdge_idpt_2_isEdgeTotallyHomomorphic
			);
			// Taken together, idpt_2 holds when the largest Y axes at rcn1 and rcn2 are equal.
			// With the axis sets from idpt_1's example (0 and 3 at rcn1, 0 and 4 at rcn2), the
			// minima agree, so idpt_1 holds. The maxima are 3 and 4, though, so idpt_2 fails and
			// the rule does not match. With axes 0 and 3 at both rooms, both Y-axis checks pass.
			collapsableYCentreEdge_idpt_2.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_2_edge_fyde11, collapsableYCentreEdge_node_rcn1);
			collapsableYCentreEdge_idpt_2.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_2_edge_fyde11, collapsableYCentreEdge_idpt_2_node__node0);
			collapsableYCentreEdge_idpt_2.edgeToSourceNode.Add(collapsableYCentreEdge_idpt_2_edge_fyde21, collapsableYCentreEdge_node_rcn2);
			collapsableYCentreEdge_idpt_2.edgeToTargetNode.Add(collapsableYCentreEdge_idpt_2_edge_fyde21, collapsableYCentreEdge_idpt_2_node__node1);
			// The main graph has no negatives of its own. It lists the three independents in the
			// second PatternGraph array, plus the conditions on s and yde. Its 3 by 3 node matrix
			// is the identity, so rcn1, rcn2 and s must all be different graph nodes. The
			// independents only test whether a binding exists: each must find at least one binding
			// that agrees with the main match's rcn1 and rcn2.
			pat_collapsableYCentreEdge = new GRGEN_LGSP.PatternGraph(
				"collapsableYCentreEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYCentreEdge_node_rcn1, collapsableYCentreEdge_node_rcn2, collapsableYCentreEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYCentreEdge_edge_yde }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { collapsableYCentreEdge_idpt_0, collapsableYCentreEdge_idpt_1, collapsableYCentreEdge_idpt_2 }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYCentreEdge_cond_0, collapsableYCentreEdge_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapsableYCentreEdge_isNodeHomomorphicGlobal,
				collapsableYCentreEdge_isEdgeHomomorphicGlobal,
				collapsableYCentreEdge_isNodeTotallyHomomorphic,
				collapsableYCentreEdge_isEdgeTotallyHomomorphic
			);
			// rcn1 is yde's source and rcn2 its target. Because the two rooms share a type, this
			// alone decides which room counts as rcn1 in checks such as idpt_0's axis ordering.
			pat_collapsableYCentreEdge.edgeToSourceNode.Add(collapsableYCentreEdge_edge_yde, collapsableYCentreEdge_node_rcn1);
			pat_collapsableYCentreEdge.edgeToTargetNode.Add(collapsableYCentreEdge_edge_yde, collapsableYCentreEdge_node_rcn2);
			// Parent links are set only now, because each parent object has to exist first. The
			// independents point to the main graph, and each negative points to its own
			// independent.
			collapsableYCentreEdge_idpt_0.embeddingGraph = pat_collapsableYCentreEdge;
			collapsableYCentreEdge_idpt_1.embeddingGraph = pat_collapsableYCentreEdge;
			collapsableYCentreEdge_idpt_1_neg_0.embeddingGraph = collapsableYCentreEdge_idpt_1;
			collapsableYCentreEdge_idpt_1_neg_1.embeddingGraph = collapsableYCentreEdge_idpt_1;
			collapsableYCentreEdge_idpt_2.embeddingGraph = pat_collapsableYCentreEdge;
			collapsableYCentreEdge_idpt_2_neg_0.embeddingGraph = collapsableYCentreEdge_idpt_2;
			collapsableYCentreEdge_idpt_2_neg_1.embeddingGraph = collapsableYCentreEdge_idpt_2;

			// pointOfDefinition names the graph that declares each element. rcn1, rcn2, s and yde
			// belong to the main graph, even though rcn1 and rcn2 also appear in every independent
			// and negative. In those subpatterns they stand for the main match's binding rather
			// than introducing a new one.
			collapsableYCentreEdge_node_rcn1.pointOfDefinition = pat_collapsableYCentreEdge;
			collapsableYCentreEdge_node_rcn2.pointOfDefinition = pat_collapsableYCentreEdge;
			collapsableYCentreEdge_node_s.pointOfDefinition = pat_collapsableYCentreEdge;
			collapsableYCentreEdge_edge_yde.pointOfDefinition = pat_collapsableYCentreEdge;
			// Elements introduced by idpt_0 are owned by idpt_0.
			collapsableYCentreEdge_idpt_0_node_n1.pointOfDefinition = collapsableYCentreEdge_idpt_0;
			collapsableYCentreEdge_idpt_0_node_n2.pointOfDefinition = collapsableYCentreEdge_idpt_0;
			collapsableYCentreEdge_idpt_0_edge_xde1.pointOfDefinition = collapsableYCentreEdge_idpt_0;
			collapsableYCentreEdge_idpt_0_edge_xde2.pointOfDefinition = collapsableYCentreEdge_idpt_0;
			// Elements introduced by idpt_1 are owned by idpt_1. Its negatives own only their own
			// extra node and edge.
			collapsableYCentreEdge_idpt_1_node__node0.pointOfDefinition = collapsableYCentreEdge_idpt_1;
			collapsableYCentreEdge_idpt_1_node__node1.pointOfDefinition = collapsableYCentreEdge_idpt_1;
			collapsableYCentreEdge_idpt_1_edge_fyde11.pointOfDefinition = collapsableYCentreEdge_idpt_1;
			collapsableYCentreEdge_idpt_1_edge_fyde21.pointOfDefinition = collapsableYCentreEdge_idpt_1;
			collapsableYCentreEdge_idpt_1_neg_0_node__node2.pointOfDefinition = collapsableYCentreEdge_idpt_1_neg_0;
			collapsableYCentreEdge_idpt_1_neg_0_edge__edge2.pointOfDefinition = collapsableYCentreEdge_idpt_1_neg_0;
			collapsableYCentreEdge_idpt_1_neg_1_node__node3.pointOfDefinition = collapsableYCentreEdge_idpt_1_neg_1;
			collapsableYCentreEdge_idpt_1_neg_1_edge__edge3.pointOfDefinition = collapsableYCentreEdge_idpt_1_neg_1;
			// The same ownership scheme applies to idpt_2 and its two negatives.
			collapsableYCentreEdge_idpt_2_node__node0.pointOfDefinition = collapsableYCentreEdge_idpt_2;
			collapsableYCentreEdge_idpt_2_node__node1.pointOfDefinition = collapsableYCentreEdge_idpt_2;
			collapsableYCentreEdge_idpt_2_edge_fyde11.pointOfDefinition = collapsableYCentreEdge_idpt_2;
			collapsableYCentreEdge_idpt_2_edge_fyde21.pointOfDefinition = collapsableYCentreEdge_idpt_2;
			collapsableYCentreEdge_idpt_2_neg_0_node__node2.pointOfDefinition = collapsableYCentreEdge_idpt_2_neg_0;
			collapsableYCentreEdge_idpt_2_neg_0_edge__edge2.pointOfDefinition = collapsableYCentreEdge_idpt_2_neg_0;
			collapsableYCentreEdge_idpt_2_neg_1_node__node3.pointOfDefinition = collapsableYCentreEdge_idpt_2_neg_1;
			collapsableYCentreEdge_idpt_2_neg_1_edge__edge3.pointOfDefinition = collapsableYCentreEdge_idpt_2_neg_1;

			// Publishes the main graph through the inherited patternGraph field as the final step,
			// after all the links above are in place.
			patternGraph = pat_collapsableYCentreEdge;
		}

		/// <summary>
		/// The match is only cast here and the graph is left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// A match object of any other class makes this cast throw InvalidCastException, while
			// a null match passes the cast.
			Match_collapsableYCentreEdge curMatch = (Match_collapsableYCentreEdge)_curMatch;
			return;
		}

		/// <summary>
		/// Empty name lists, since the rewrite adds no nodes or edges.
		/// </summary>
		private static string[] collapsableYCentreEdge_addedNodeNames = new string[] { };
		private static string[] collapsableYCentreEdge_addedEdgeNames = new string[] { };

		/// <summary>
		/// Read-only view of a main match. It exposes the three bound graph elements as model
		/// interfaces and one sub-match per independent.
		/// </summary>
		public interface IMatch_collapsableYCentreEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			/// <summary>
			/// s is typed as IStatusNode, so its State can be read without a further cast.
			/// </summary>
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde { get; }
			//Independents
			IMatch_collapsableYCentreEdge_idpt_0 idpt_0 { get; }
			/// <summary>
			/// The sub-matches come in the order idpt_0, idpt_1, idpt_2, the same order as the
			/// independents array of the main graph.
			/// </summary>
			IMatch_collapsableYCentreEdge_idpt_1 idpt_1 { get; }
			IMatch_collapsableYCentreEdge_idpt_2 idpt_2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of idpt_0's sub-match. rcn1 and rcn2 are the main match's rooms. n1 and n2 are
		/// typed only as INode because their pattern type is the base Node, and they may be the
		/// same node.
		/// </summary>
		public interface IMatch_collapsableYCentreEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of idpt_1's sub-match. fyde11 and fyde21 are the Y edges on the equal smallest axes
		/// at rcn1 and rcn2.
		/// </summary>
		public interface IMatch_collapsableYCentreEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of idpt_2's sub-match. fyde11 and fyde21 are the Y edges on the equal largest axes
		/// at rcn1 and rcn2.
		/// </summary>
		public interface IMatch_collapsableYCentreEdge_idpt_2 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete main match. Its public underscore fields hold the bound elements as LGSPNode
		/// and LGSPEdge, and the typed properties cast them on every read. Deriving from
		/// ListElement lets these match objects be chained in a list of their own type.
		/// </summary>
		public class Match_collapsableYCentreEdge : GRGEN_LGSP.ListElement<Match_collapsableYCentreEdge>, IMatch_collapsableYCentreEdge
		{
			/// <summary>
			/// The cast throws if the stored node does not implement IRoomCentreNode, and returns
			/// null while the field is unset.
			/// </summary>
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Nested enum of the same name as the rule's enum, with END_OF_ENUM added after s.
			/// Inside this class it hides the outer one, and END_OF_ENUM equals NumberOfNodes, 3.
			/// </summary>
			public enum collapsableYCentreEdge_NodeNums { @rcn1, @rcn2, @s, END_OF_ENUM };
			/// <summary>
			/// Each read constructs a new enumerable or enumerator wrapping this match.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3, the number of node slots served by getNodeAt.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Maps 0, 1 and 2 to rcn1, rcn2 and s. Any other index, negative or 3 and above,
			/// returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableYCentreEdge_NodeNums.@rcn1: return _node_rcn1;
				case (int)collapsableYCentreEdge_NodeNums.@rcn2: return _node_rcn2;
				case (int)collapsableYCentreEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_yde { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde;
			public enum collapsableYCentreEdge_EdgeNums { @yde, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// One edge slot, yde.
			/// </summary>
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 yields yde; every other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableYCentreEdge_EdgeNums.@yde: return _edge_yde;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no variables, embedded subpattern uses, alternatives or iterateds. So
			/// these counts are 0 and each accessor returns null for every index.
			/// </summary>
			public enum collapsableYCentreEdge_VariableNums { END_OF_ENUM };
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
			public enum collapsableYCentreEdge_SubNums { END_OF_ENUM };
			public enum collapsableYCentreEdge_AltNums { END_OF_ENUM };
			public enum collapsableYCentreEdge_IterNums { END_OF_ENUM };

			/// <summary>
			/// The sub-match of each independent. The getter returns the stored reference without a
			/// cast.
			/// </summary>
			public IMatch_collapsableYCentreEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_collapsableYCentreEdge_idpt_0 _idpt_0;
			public IMatch_collapsableYCentreEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_collapsableYCentreEdge_idpt_1 _idpt_1;
			public IMatch_collapsableYCentreEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IMatch_collapsableYCentreEdge_idpt_2 _idpt_2;
			/// <summary>
			/// getIndependentAt(1) therefore returns the idpt_1 sub-match, and indexes outside 0 to
			/// 2 return null.
			/// </summary>
			public enum collapsableYCentreEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// 3 sub-matches, one per independent of the main graph.
			/// </summary>
			public int NumberOfIndependents { get { return 3; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)collapsableYCentreEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)collapsableYCentreEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)collapsableYCentreEdge_IdptNums.@idpt_2: return _idpt_2;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the private static field rather than Instance. It returns the built graph only
			/// after Instance has been read at least once; before that, the access throws
			/// NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableYCentreEdge.instance.pat_collapsableYCentreEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy constructor below copies element and sub-match references, so the clone
			/// shares those objects with the original.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableYCentreEdge(this); }
			/// <summary>
			/// Stores the enclosing match as given, with no check, and null is accepted.
			/// </summary>
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// The text is "Match of " followed by Pattern.Name, so it carries the same
			/// precondition on the singleton as Pattern.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// A shallow copy. _matchOfEnclosingPattern is not copied, so a clone starts with a
			/// null MatchOfEnclosingPattern until SetMatchOfEnclosingPattern is called.
			/// </summary>
			public Match_collapsableYCentreEdge(Match_collapsableYCentreEdge that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_s = that._node_s;
				_edge_yde = that._edge_yde;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
				_idpt_2 = that._idpt_2;
			}
			/// <summary>
			/// Leaves every field null, so the typed properties return null until the public fields
			/// are filled in.
			/// </summary>
			public Match_collapsableYCentreEdge()
			{
			}
		}

		/// <summary>
		/// Match of idpt_0, laid out like the main match class but with four node slots, two edge
		/// slots and no independents of its own.
		/// </summary>
		public class Match_collapsableYCentreEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_collapsableYCentreEdge_idpt_0>, IMatch_collapsableYCentreEdge_idpt_0
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public enum collapsableYCentreEdge_idpt_0_NodeNums { @rcn1, @n1, @rcn2, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes, in index order rcn1, n1, rcn2, n2, as in idpt_0's pattern arrays.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Indexes 1 and 3 may return the same node object, because n1 and n2 are allowed to
			/// coincide. Indexes outside 0 to 3 return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableYCentreEdge_idpt_0_NodeNums.@rcn1: return _node_rcn1;
				case (int)collapsableYCentreEdge_idpt_0_NodeNums.@n1: return _node_n1;
				case (int)collapsableYCentreEdge_idpt_0_NodeNums.@rcn2: return _node_rcn2;
				case (int)collapsableYCentreEdge_idpt_0_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public enum collapsableYCentreEdge_idpt_0_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Two edge slots, xde1 and xde2.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives xde1, the edge at rcn1 with the smaller axis, and index 1 gives xde2
			/// at rcn2. Any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableYCentreEdge_idpt_0_EdgeNums.@xde1: return _edge_xde1;
				case (int)collapsableYCentreEdge_idpt_0_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}

			public enum collapsableYCentreEdge_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// idpt_0 declares no variables, subpattern uses, alternatives or iterateds, so each of
			/// these accessors reports 0 and returns null.
			/// </summary>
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
			public enum collapsableYCentreEdge_idpt_0_SubNums { END_OF_ENUM };
			public enum collapsableYCentreEdge_idpt_0_AltNums { END_OF_ENUM };
			public enum collapsableYCentreEdge_idpt_0_IterNums { END_OF_ENUM };

			public enum collapsableYCentreEdge_idpt_0_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// idpt_0 contains no independents of its own.
			/// </summary>
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Returns idpt_0's graph through the singleton field, with the same precondition as
			/// the main match's Pattern.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableYCentreEdge.instance.collapsableYCentreEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Shallow copy through the constructor below, again without the enclosing-match link.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableYCentreEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the six element references, leaving _matchOfEnclosingPattern null.
			/// </summary>
			public Match_collapsableYCentreEdge_idpt_0(Match_collapsableYCentreEdge_idpt_0 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_n1 = that._node_n1;
				_node_rcn2 = that._node_rcn2;
				_node_n2 = that._node_n2;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
			}
			public Match_collapsableYCentreEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Match of idpt_1, with the same layout as idpt_0's match class but holding Y edges.
		/// </summary>
		public class Match_collapsableYCentreEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_collapsableYCentreEdge_idpt_1>, IMatch_collapsableYCentreEdge_idpt_1
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public enum collapsableYCentreEdge_idpt_1_NodeNums { @rcn1, @_node0, @rcn2, @_node1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Indexes 0 and 2 hold the same rooms as the main match's indexes 0 and 1. Index 1 and
			/// index 3 are distinct nodes, because idpt_1's node matrix allows no sharing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableYCentreEdge_idpt_1_NodeNums.@rcn1: return _node_rcn1;
				case (int)collapsableYCentreEdge_idpt_1_NodeNums.@_node0: return _node__node0;
				case (int)collapsableYCentreEdge_idpt_1_NodeNums.@rcn2: return _node_rcn2;
				case (int)collapsableYCentreEdge_idpt_1_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_fyde11;
			public GRGEN_LGSP.LGSPEdge _edge_fyde21;
			public enum collapsableYCentreEdge_idpt_1_EdgeNums { @fyde11, @fyde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 is fyde11 at rcn1 and index 1 is fyde21 at rcn2. In any accepted sub-match
			/// the two carry equal AxisID values, each the smallest at its room.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableYCentreEdge_idpt_1_EdgeNums.@fyde11: return _edge_fyde11;
				case (int)collapsableYCentreEdge_idpt_1_EdgeNums.@fyde21: return _edge_fyde21;
				default: return null;
				}
			}

			public enum collapsableYCentreEdge_idpt_1_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// idpt_1's negatives leave no trace in the match, and there are no variables or other
			/// parts, so these counts are 0.
			/// </summary>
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
			public enum collapsableYCentreEdge_idpt_1_SubNums { END_OF_ENUM };
			public enum collapsableYCentreEdge_idpt_1_AltNums { END_OF_ENUM };
			public enum collapsableYCentreEdge_idpt_1_IterNums { END_OF_ENUM };

			public enum collapsableYCentreEdge_idpt_1_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// No independents nested inside idpt_1.
			/// </summary>
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Returns idpt_1's graph through the singleton field, so Instance must have been read
			/// first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableYCentreEdge.instance.collapsableYCentreEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Shallow copy without the enclosing-match link.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableYCentreEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the six element references only.
			/// </summary>
			public Match_collapsableYCentreEdge_idpt_1(Match_collapsableYCentreEdge_idpt_1 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node__node0 = that._node__node0;
				_node_rcn2 = that._node_rcn2;
				_node__node1 = that._node__node1;
				_edge_fyde11 = that._edge_fyde11;
				_edge_fyde21 = that._edge_fyde21;
			}
			public Match_collapsableYCentreEdge_idpt_1()
			{
			}
		}

		/// <summary>
		/// Match of idpt_2, structured exactly like idpt_1's match class.
		/// </summary>
		public class Match_collapsableYCentreEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_collapsableYCentreEdge_idpt_2>, IMatch_collapsableYCentreEdge_idpt_2
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public enum collapsableYCentreEdge_idpt_2_NodeNums { @rcn1, @_node0, @rcn2, @_node1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Same index layout as idpt_1: rooms at 0 and 2, far-end nodes at 1 and 3, and null
			/// for other indexes.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableYCentreEdge_idpt_2_NodeNums.@rcn1: return _node_rcn1;
				case (int)collapsableYCentreEdge_idpt_2_NodeNums.@_node0: return _node__node0;
				case (int)collapsableYCentreEdge_idpt_2_NodeNums.@rcn2: return _node_rcn2;
				case (int)collapsableYCentreEdge_idpt_2_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_fyde11;
			public GRGEN_LGSP.LGSPEdge _edge_fyde21;
			public enum collapsableYCentreEdge_idpt_2_EdgeNums { @fyde11, @fyde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 is fyde11 and index 1 is fyde21. Their AxisID values are equal and are the
			/// largest at their rooms.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableYCentreEdge_idpt_2_EdgeNums.@fyde11: return _edge_fyde11;
				case (int)collapsableYCentreEdge_idpt_2_EdgeNums.@fyde21: return _edge_fyde21;
				default: return null;
				}
			}

			public enum collapsableYCentreEdge_idpt_2_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// No variables, subpattern uses, alternatives, iterateds or nested independents, so
			/// each count is 0.
			/// </summary>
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
			public enum collapsableYCentreEdge_idpt_2_SubNums { END_OF_ENUM };
			public enum collapsableYCentreEdge_idpt_2_AltNums { END_OF_ENUM };
			public enum collapsableYCentreEdge_idpt_2_IterNums { END_OF_ENUM };

			public enum collapsableYCentreEdge_idpt_2_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_2's graph through the singleton field, with the same precondition as
			/// the other Pattern properties.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableYCentreEdge.instance.collapsableYCentreEdge_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Shallow copy through the constructor below, so the clone starts without an enclosing
			/// match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableYCentreEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the six element references only; _matchOfEnclosingPattern stays null.
			/// </summary>
			public Match_collapsableYCentreEdge_idpt_2(Match_collapsableYCentreEdge_idpt_2 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node__node0 = that._node__node0;
				_node_rcn2 = that._node_rcn2;
				_node__node1 = that._node__node1;
				_edge_fyde11 = that._edge_fyde11;
				_edge_fyde21 = that._edge_fyde21;
			}
			/// <summary>
			/// Leaves every field null, so the typed properties return null until the public fields
			/// are set.
			/// </summary>
			public Match_collapsableYCentreEdge_idpt_2()
			{
			}
		}
	}
}
