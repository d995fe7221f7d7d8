/*
 * Declares a check rule over the Palladio model. It binds two different XDirectionEdge edges, sn1
 * to rn1 and sn2 to rn2, with equal AxisID, plus a StatusNode in State 30. Five independents on
 * the same rooms must also match: Y edges at sn1 and rn1 with pairwise equal Offsets; Y edges of
 * sn1 and sn2, and of rn1 and rn2, with opposite AxisIDs; and a shared lowest and a shared highest
 * AxisID among the X edges with sn1 or rn1 as source. initialize builds independents and negatives
 * before the main pattern that takes them. The match classes mirror the graphs.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Check rule behind hasRealignableXEdge, which enables the Parallel realignment button. It is
	/// the realignXEdge pattern without the edge and offset inputs: two x-direction edges sn1-rn1
	/// and sn2-rn2 on one axis while the status node is in REALIGN. The interval guards that
	/// realignXEdge runs in its sequence (sameMinXInterval, sameMaxXInterval on sn1 and rn1) are
	/// independents here, so a match means the realign rule can really be applied. Modify leaves
	/// the graph unchanged.
	/// </summary>
	public class Rule_realignableXEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Null until Instance is first read. Nothing else assigns it, so the rule object and all
		/// ten pattern graphs are built only once.
		/// </summary>
		private static Rule_realignableXEdge instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_realignableXEdge Instance { get { if (instance==null) { instance = new Rule_realignableXEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_node_sn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_node_sn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_node_s_AllowedTypes = null;
		/// <summary>
		/// The type lists for xde1 and xde2 are null as well. Their type, XDirectionEdge, is set in
		/// initialize.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_edge_xde2_AllowedTypes = null;
		/// <summary>
		/// The idpt_0 fields cover only its four Y edges, because idpt_0 reuses sn1 and rn1 from
		/// the main pattern and declares no node of its own.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_0_edge_yde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_0_edge_yde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_0_edge_yde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_0_edge_yde22_AllowedTypes = null;
		/// <summary>
		/// idpt_1 and idpt_2 each declare their own n1 and n2. The idpt prefix keeps the two pairs
		/// apart although they share the short names.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_1_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_1_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_1_edge_yde2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_2_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_2_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_2_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_2_edge_yde2_AllowedTypes = null;
		/// <summary>
		/// _node0 and _node1 are the far ends of the X edges bound by idpt_3 and idpt_4. Each of
		/// those independents declares its own pair.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_3_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_3_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_3_edge_fxde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_3_edge_fxde21_AllowedTypes = null;
		/// <summary>
		/// Each of the four negatives nested in idpt_3 and idpt_4 declares one node and one edge of
		/// its own, named _node2 and _edge0 in all four.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_3_neg_0_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_3_neg_0_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_3_neg_1_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_3_neg_1_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_4_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_4_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_4_edge_fxde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_4_edge_fxde21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_4_neg_0_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_4_neg_0_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableXEdge_idpt_4_neg_1_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableXEdge_idpt_4_neg_1_edge__edge0_AllowedTypes = null;
		/// <summary>
		/// The IsAllowedType arrays, one for each element above, are all left null too.
		/// </summary>
		public static bool[] realignableXEdge_node_sn1_IsAllowedType = null;
		public static bool[] realignableXEdge_node_rn1_IsAllowedType = null;
		public static bool[] realignableXEdge_node_sn2_IsAllowedType = null;
		public static bool[] realignableXEdge_node_rn2_IsAllowedType = null;
		public static bool[] realignableXEdge_node_s_IsAllowedType = null;
		public static bool[] realignableXEdge_edge_xde1_IsAllowedType = null;
		public static bool[] realignableXEdge_edge_xde2_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_0_edge_yde11_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_0_edge_yde12_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_0_edge_yde21_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_0_edge_yde22_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_1_node_n2_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_1_edge_yde1_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_1_edge_yde2_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_2_node_n1_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_2_node_n2_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_2_edge_yde1_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_2_edge_yde2_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_3_node__node0_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_3_node__node1_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_3_edge_fxde11_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_3_edge_fxde21_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_3_neg_0_node__node2_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_3_neg_0_edge__edge0_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_3_neg_1_node__node2_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_3_neg_1_edge__edge0_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_4_node__node0_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_4_node__node1_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_4_edge_fxde11_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_4_edge_fxde21_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_4_neg_0_node__node2_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_4_neg_0_edge__edge0_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_4_neg_1_node__node2_IsAllowedType = null;
		public static bool[] realignableXEdge_idpt_4_neg_1_edge__edge0_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum realignableXEdge_NodeNums { @sn1, @rn1, @sn2, @rn2, @s, };
		/// <summary>
		/// xde1 is index 0 and xde2 index 1 in the edge array of pat_realignableXEdge and in the
		/// switch of its match class.
		/// </summary>
		public enum realignableXEdge_EdgeNums { @xde1, @xde2, };
		/// <summary>
		/// Empty because the rule declares no pattern variables.
		/// </summary>
		public enum realignableXEdge_VariableNums { };
		/// <summary>
		/// idpt_0 lists only sn1 and rn1, the two rooms it shares with the main pattern.
		/// </summary>
		public enum realignableXEdge_idpt_0_NodeNums { @sn1, @rn1, };
		/// <summary>
		/// Edge registered with sn1 as target, edge with sn1 as source, then the same pair at rn1.
		/// </summary>
		public enum realignableXEdge_idpt_0_EdgeNums { @yde11, @yde12, @yde21, @yde22, };
		/// <summary>
		/// sn1, n1, sn2, n2: each room is followed by the far end of its Y edge. The homomorphy
		/// matrix of idpt_1 uses this order.
		/// </summary>
		public enum realignableXEdge_idpt_1_NodeNums { @sn1, @n1, @sn2, @n2, };
		public enum realignableXEdge_idpt_1_EdgeNums { @yde1, @yde2, };
		/// <summary>
		/// Same layout for the rooms rn1 and rn2.
		/// </summary>
		public enum realignableXEdge_idpt_2_NodeNums { @rn1, @n1, @rn2, @n2, };
		public enum realignableXEdge_idpt_2_EdgeNums { @yde1, @yde2, };
		/// <summary>
		/// Each room is followed by the target of its X edge.
		/// </summary>
		public enum realignableXEdge_idpt_3_NodeNums { @sn1, @_node0, @rn1, @_node1, };
		/// <summary>
		/// fxde11 has sn1 as source, and fxde21 has rn1.
		/// </summary>
		public enum realignableXEdge_idpt_3_EdgeNums { @fxde11, @fxde21, };
		/// <summary>
		/// Same layout as idpt_3. Only the negatives nested in idpt_4 differ.
		/// </summary>
		public enum realignableXEdge_idpt_4_NodeNums { @sn1, @_node0, @rn1, @_node1, };
		public enum realignableXEdge_idpt_4_EdgeNums { @fxde11, @fxde21, };

		/// <summary>
		/// The main pattern. The other fields are its five independents and the four negatives
		/// nested in idpt_3 and idpt_4.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_realignableXEdge;
		/// <summary>
		/// Each independent graph is also read back by the Pattern property of its own match class.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignableXEdge_idpt_0;
		public GRGEN_LGSP.PatternGraph realignableXEdge_idpt_1;
		public GRGEN_LGSP.PatternGraph realignableXEdge_idpt_2;
		public GRGEN_LGSP.PatternGraph realignableXEdge_idpt_3;
		/// <summary>
		/// In both idpt_3 and idpt_4, neg_0 tests sn1 and neg_1 tests rn1.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignableXEdge_idpt_3_neg_0;
		public GRGEN_LGSP.PatternGraph realignableXEdge_idpt_3_neg_1;
		public GRGEN_LGSP.PatternGraph realignableXEdge_idpt_4;
		public GRGEN_LGSP.PatternGraph realignableXEdge_idpt_4_neg_0;
		public GRGEN_LGSP.PatternGraph realignableXEdge_idpt_4_neg_1;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] realignableXEdge_addedNodeNames = new string[] {  };
		private static string[] realignableXEdge_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Only names the rule and sets empty lists. With no inputs the rule cannot be aimed at
		/// given edges or offsets, so it searches the whole graph. With no outputs, only the match
		/// itself comes back.
		/// </summary>
		private Rule_realignableXEdge()
		{
			name = "realignableXEdge";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		private void initialize()
		{
			// The global and total homomorphy flags stay false for every graph in this file. The
			// matrices passed inside each PatternGraph call are the only ones with true entries
			// off the diagonal, and they decide which elements may bind the same graph element.
			bool[,] realignableXEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] realignableXEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableXEdge_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] realignableXEdge_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// sn1, rn1, sn2 and rn2 are RoomNode. These same PatternNode objects are handed to the
			// independents and negatives below, which ties each of them to the rooms bound by the
			// main pattern.
			GRGEN_LGSP.PatternNode realignableXEdge_node_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignableXEdge_node_sn1", "sn1", realignableXEdge_node_sn1_AllowedTypes, realignableXEdge_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableXEdge_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignableXEdge_node_rn1", "rn1", realignableXEdge_node_rn1_AllowedTypes, realignableXEdge_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableXEdge_node_sn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignableXEdge_node_sn2", "sn2", realignableXEdge_node_sn2_AllowedTypes, realignableXEdge_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableXEdge_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignableXEdge_node_rn2", "rn2", realignableXEdge_node_rn2_AllowedTypes, realignableXEdge_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s has no edge in the pattern and is read only by cond_0, so any StatusNode with the
			// right State satisfies it wherever it lies in the graph.
			GRGEN_LGSP.PatternNode realignableXEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "realignableXEdge_node_s", "s", realignableXEdge_node_s_AllowedTypes, realignableXEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The ends of xde1 and xde2 are registered after pat_realignableXEdge exists. Example
			// for cond_1: AxisIDs 2 and 2 pass, while 2 and 3 fail.
			GRGEN_LGSP.PatternEdge realignableXEdge_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_edge_xde1", "xde1", realignableXEdge_edge_xde1_AllowedTypes, realignableXEdge_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde2 has the same type as xde1. The main node matrix decides whether its source may
			// be the same room as that of xde1.
			GRGEN_LGSP.PatternEdge realignableXEdge_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_edge_xde2", "xde2", realignableXEdge_edge_xde2_AllowedTypes, realignableXEdge_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state REALIGN (30), compared on the
			// int value of State.
			GRGEN_LGSP.PatternCondition realignableXEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "realignableXEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("30")),
				new string[] { "realignableXEdge_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Both x-direction edges lie on the same axis.
			GRGEN_LGSP.PatternCondition realignableXEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_edge_xde2", "AxisID")),
				new string[] { }, new string[] { "realignableXEdge_edge_xde1", "realignableXEdge_edge_xde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// idpt_0: sn1 and rn1 each have two YDirectionEdge edges whose Offsets agree pairwise.
			bool[,] realignableXEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableXEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] realignableXEdge_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableXEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			// yde11 to yde22 are all YDirectionEdge. Below, each has only one end registered, at
			// sn1 or rn1, and idpt_0 gives no node for the other end.
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_0_edge_yde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_0_edge_yde11", "yde11", realignableXEdge_idpt_0_edge_yde11_AllowedTypes, realignableXEdge_idpt_0_edge_yde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_0_edge_yde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_0_edge_yde12", "yde12", realignableXEdge_idpt_0_edge_yde12_AllowedTypes, realignableXEdge_idpt_0_edge_yde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_0_edge_yde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_0_edge_yde21", "yde21", realignableXEdge_idpt_0_edge_yde21_AllowedTypes, realignableXEdge_idpt_0_edge_yde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_0_edge_yde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_0_edge_yde22", "yde22", realignableXEdge_idpt_0_edge_yde22_AllowedTypes, realignableXEdge_idpt_0_edge_yde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde11 and yde21 carry the same Offset.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_0_edge_yde11", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_0_edge_yde21", "Offset")),
				new string[] { }, new string[] { "realignableXEdge_idpt_0_edge_yde11", "realignableXEdge_idpt_0_edge_yde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// yde12 and yde22 carry the same Offset.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_0_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_0_edge_yde12", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_0_edge_yde22", "Offset")),
				new string[] { }, new string[] { "realignableXEdge_idpt_0_edge_yde12", "realignableXEdge_idpt_0_edge_yde22", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Uses the main pattern's sn1 and rn1 as its nodes, and they must stay distinct. The
			// 4x4 edge matrix is true only on its diagonal, so the four Y edges must be four
			// different edges. Example: yde11 and yde21 both with Offset 2, and yde12 and yde22
			// both with Offset 5, satisfy both conditions. Offsets 2 and 3 on yde11 and yde21 fail
			// cond_0, and then the whole rule fails.
			realignableXEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"realignableXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_sn1, realignableXEdge_node_rn1 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_idpt_0_edge_yde11, realignableXEdge_idpt_0_edge_yde12, realignableXEdge_idpt_0_edge_yde21, realignableXEdge_idpt_0_edge_yde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_idpt_0_cond_0, realignableXEdge_idpt_0_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				realignableXEdge_idpt_0_isNodeHomomorphicGlobal,
				realignableXEdge_idpt_0_isEdgeHomomorphicGlobal,
				realignableXEdge_idpt_0_isNodeTotallyHomomorphic,
				realignableXEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// yde11 and yde21 are registered by their targets and yde12 and yde22 by their
			// sources, so each room has one edge of each kind. cond_0 compares the two
			// target-registered edges, and cond_1 the two source-registered ones.
			realignableXEdge_idpt_0.edgeToTargetNode.Add(realignableXEdge_idpt_0_edge_yde11, realignableXEdge_node_sn1);
			realignableXEdge_idpt_0.edgeToSourceNode.Add(realignableXEdge_idpt_0_edge_yde12, realignableXEdge_node_sn1);
			realignableXEdge_idpt_0.edgeToTargetNode.Add(realignableXEdge_idpt_0_edge_yde21, realignableXEdge_node_rn1);
			realignableXEdge_idpt_0.edgeToSourceNode.Add(realignableXEdge_idpt_0_edge_yde22, realignableXEdge_node_rn1);

			bool[,] realignableXEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignableXEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableXEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableXEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 use the root type Node, so the far end of each Y edge may be a node of any
			// type.
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_1_node_n1", "n1", realignableXEdge_idpt_1_node_n1_AllowedTypes, realignableXEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_1_node_n2", "n2", realignableXEdge_idpt_1_node_n2_AllowedTypes, realignableXEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde1 has sn1 as source and yde2 has sn2. Example for cond_0: yde1.AxisID 3 needs
			// yde2.AxisID -3, while 3 and 3 fail.
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_1_edge_yde1", "yde1", realignableXEdge_idpt_1_edge_yde1_AllowedTypes, realignableXEdge_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_1_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_1_edge_yde2", "yde2", realignableXEdge_idpt_1_edge_yde2_AllowedTypes, realignableXEdge_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// sn1 and sn2 have y-direction edges on mirrored axes.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_1_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_1_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] { }, new string[] { "realignableXEdge_idpt_1_edge_yde1", "realignableXEdge_idpt_1_edge_yde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// This node matrix lets sn1 and sn2 be one node, and n1 and n2 be one node. The
			// all-true edge matrix lets yde1 and yde2 be one edge. When they are the same edge,
			// its AxisID equals its own negation only if it is 0. So with sn1 and sn2 the same
			// room, a single Y edge with AxisID 0 is enough.
			realignableXEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"realignableXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_sn1, realignableXEdge_idpt_1_node_n1, realignableXEdge_node_sn2, realignableXEdge_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_idpt_1_edge_yde1, realignableXEdge_idpt_1_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_idpt_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, true, false, },
					{ false, true, false, true, },
					{ true, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				realignableXEdge_idpt_1_isNodeHomomorphicGlobal,
				realignableXEdge_idpt_1_isEdgeHomomorphicGlobal,
				realignableXEdge_idpt_1_isNodeTotallyHomomorphic,
				realignableXEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// sn1 and sn2 are registered as sources, and n1 and n2 as targets.
			realignableXEdge_idpt_1.edgeToSourceNode.Add(realignableXEdge_idpt_1_edge_yde1, realignableXEdge_node_sn1);
			realignableXEdge_idpt_1.edgeToTargetNode.Add(realignableXEdge_idpt_1_edge_yde1, realignableXEdge_idpt_1_node_n1);
			realignableXEdge_idpt_1.edgeToSourceNode.Add(realignableXEdge_idpt_1_edge_yde2, realignableXEdge_node_sn2);
			realignableXEdge_idpt_1.edgeToTargetNode.Add(realignableXEdge_idpt_1_edge_yde2, realignableXEdge_idpt_1_node_n2);

			bool[,] realignableXEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignableXEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableXEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableXEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// idpt_2 repeats the shape of idpt_1 for rn1 and rn2, with its own n1 and n2.
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_2_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_2_node_n1", "n1", realignableXEdge_idpt_2_node_n1_AllowedTypes, realignableXEdge_idpt_2_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_2_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_2_node_n2", "n2", realignableXEdge_idpt_2_node_n2_AllowedTypes, realignableXEdge_idpt_2_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_2_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_2_edge_yde1", "yde1", realignableXEdge_idpt_2_edge_yde1_AllowedTypes, realignableXEdge_idpt_2_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_2_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_2_edge_yde2", "yde2", realignableXEdge_idpt_2_edge_yde2_AllowedTypes, realignableXEdge_idpt_2_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// rn1 and rn2 have y-direction edges on mirrored axes.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_2_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableXEdge_idpt_2_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] { }, new string[] { "realignableXEdge_idpt_2_edge_yde1", "realignableXEdge_idpt_2_edge_yde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Here only n1 and n2 may bind one node. rn1 and rn2 must differ, as in the main
			// pattern, and the edge matrix keeps yde1 and yde2 apart. Example: yde1.AxisID -2 with
			// yde2.AxisID 2 passes cond_0.
			realignableXEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"realignableXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_rn1, realignableXEdge_idpt_2_node_n1, realignableXEdge_node_rn2, realignableXEdge_idpt_2_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_idpt_2_edge_yde1, realignableXEdge_idpt_2_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_idpt_2_cond_0 }, 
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
				realignableXEdge_idpt_2_isNodeHomomorphicGlobal,
				realignableXEdge_idpt_2_isEdgeHomomorphicGlobal,
				realignableXEdge_idpt_2_isNodeTotallyHomomorphic,
				realignableXEdge_idpt_2_isEdgeTotallyHomomorphic
			);
			// rn1 and rn2 are registered as sources, and the n1 and n2 of idpt_2 as targets.
			realignableXEdge_idpt_2.edgeToSourceNode.Add(realignableXEdge_idpt_2_edge_yde1, realignableXEdge_node_rn1);
			realignableXEdge_idpt_2.edgeToTargetNode.Add(realignableXEdge_idpt_2_edge_yde1, realignableXEdge_idpt_2_node_n1);
			realignableXEdge_idpt_2.edgeToSourceNode.Add(realignableXEdge_idpt_2_edge_yde2, realignableXEdge_node_rn2);
			realignableXEdge_idpt_2.edgeToTargetNode.Add(realignableXEdge_idpt_2_edge_yde2, realignableXEdge_idpt_2_node_n2);

			// idpt_3: sn1 and rn1 share their lowest x-direction axis, as sameMinXInterval demands
			// in the realign sequence.
			bool[,] realignableXEdge_idpt_3_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignableXEdge_idpt_3_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableXEdge_idpt_3_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableXEdge_idpt_3_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node0 and _node1 have the root type Node. They only serve as the far ends of fxde11
			// and fxde21.
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_3_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_3_node__node0", "_node0", realignableXEdge_idpt_3_node__node0_AllowedTypes, realignableXEdge_idpt_3_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_3_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_3_node__node1", "_node1", realignableXEdge_idpt_3_node__node1_AllowedTypes, realignableXEdge_idpt_3_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// fxde11 has sn1 as source and fxde21 has rn1, and cond_0 asks for one AxisID on both.
			// Without the negatives, any pair of such edges on a common axis would do.
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_3_edge_fxde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_edge_fxde11", "fxde11", realignableXEdge_idpt_3_edge_fxde11_AllowedTypes, realignableXEdge_idpt_3_edge_fxde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_3_edge_fxde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_edge_fxde21", "fxde21", realignableXEdge_idpt_3_edge_fxde21_AllowedTypes, realignableXEdge_idpt_3_edge_fxde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The x-direction edges of both nodes lie on the same axis.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_3_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_edge_fxde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "realignableXEdge_idpt_3_edge_fxde11", "realignableXEdge_idpt_3_edge_fxde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			bool[,] realignableXEdge_idpt_3_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableXEdge_idpt_3_neg_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableXEdge_idpt_3_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableXEdge_idpt_3_neg_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Declared inside neg_0, so it is searched anew for each candidate fxde11. _node2 may
			// be a node of any type.
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_3_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_3_neg_0_node__node2", "_node2", realignableXEdge_idpt_3_neg_0_node__node2_AllowedTypes, realignableXEdge_idpt_3_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Example: sn1 has X edges on axes 1 and 4. With fxde11 on axis 4, the edge on axis 1
			// meets the LT condition, the negative matches and that candidate is dropped. With
			// fxde11 on axis 1 nothing is lower, so it stands. Equal AxisIDs do not veto, so two
			// edges on the lowest axis both qualify.
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_3_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_neg_0_edge__edge0", "_edge0", realignableXEdge_idpt_3_neg_0_edge__edge0_AllowedTypes, realignableXEdge_idpt_3_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of sn1 on an axis lower than the one just bound, so that edge is its
			// lowest one.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_3_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_neg_0_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_edge_fxde11", "AxisID")),
				new string[] { }, new string[] { "realignableXEdge_idpt_3_neg_0_edge__edge0", "realignableXEdge_idpt_3_edge_fxde11", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// fxde11 appears in this edge array although idpt_3 declares it, so the condition can
			// read the AxisID it is bound to. Its pointOfDefinition stays idpt_3. The edge matrix
			// keeps _edge0 from binding fxde11 itself.
			realignableXEdge_idpt_3_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"realignableXEdge_idpt_3_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_sn1, realignableXEdge_idpt_3_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_idpt_3_neg_0_edge__edge0, realignableXEdge_idpt_3_edge_fxde11 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_idpt_3_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableXEdge_idpt_3_neg_0_isNodeHomomorphicGlobal,
				realignableXEdge_idpt_3_neg_0_isEdgeHomomorphicGlobal,
				realignableXEdge_idpt_3_neg_0_isNodeTotallyHomomorphic,
				realignableXEdge_idpt_3_neg_0_isEdgeTotallyHomomorphic
			);
			// _edge0 is registered with sn1 as source and _node2 as target.
			realignableXEdge_idpt_3_neg_0.edgeToSourceNode.Add(realignableXEdge_idpt_3_neg_0_edge__edge0, realignableXEdge_node_sn1);
			realignableXEdge_idpt_3_neg_0.edgeToTargetNode.Add(realignableXEdge_idpt_3_neg_0_edge__edge0, realignableXEdge_idpt_3_neg_0_node__node2);

			bool[,] realignableXEdge_idpt_3_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableXEdge_idpt_3_neg_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableXEdge_idpt_3_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableXEdge_idpt_3_neg_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Mirror of neg_0 for rn1, compared against fxde21.
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_3_neg_1_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_3_neg_1_node__node2", "_node2", realignableXEdge_idpt_3_neg_1_node__node2_AllowedTypes, realignableXEdge_idpt_3_neg_1_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Example: rn1 has X edges on axes 2 and 5. The LT condition drops fxde21 on axis 5,
			// so only fxde21 on axis 2 stands.
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_3_neg_1_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_neg_1_edge__edge0", "_edge0", realignableXEdge_idpt_3_neg_1_edge__edge0_AllowedTypes, realignableXEdge_idpt_3_neg_1_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of rn1 on an axis lower than the one just bound, so that edge is its
			// lowest one.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_3_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_neg_1_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_3_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "realignableXEdge_idpt_3_neg_1_edge__edge0", "realignableXEdge_idpt_3_edge_fxde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Uses rn1 from the main pattern and fxde21 from idpt_3, and keeps _edge0 apart from
			// fxde21.
			realignableXEdge_idpt_3_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"realignableXEdge_idpt_3_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_rn1, realignableXEdge_idpt_3_neg_1_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_idpt_3_neg_1_edge__edge0, realignableXEdge_idpt_3_edge_fxde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_idpt_3_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableXEdge_idpt_3_neg_1_isNodeHomomorphicGlobal,
				realignableXEdge_idpt_3_neg_1_isEdgeHomomorphicGlobal,
				realignableXEdge_idpt_3_neg_1_isNodeTotallyHomomorphic,
				realignableXEdge_idpt_3_neg_1_isEdgeTotallyHomomorphic
			);
			// _edge0 of neg_1 is registered with rn1 as source.
			realignableXEdge_idpt_3_neg_1.edgeToSourceNode.Add(realignableXEdge_idpt_3_neg_1_edge__edge0, realignableXEdge_node_rn1);
			realignableXEdge_idpt_3_neg_1.edgeToTargetNode.Add(realignableXEdge_idpt_3_neg_1_edge__edge0, realignableXEdge_idpt_3_neg_1_node__node2);
			// Both negatives sit in the negative array, so either one matching rejects the idpt_3
			// candidate. cond_0 then compares the two minima. Example: minima 2 and 2 pass. An sn1
			// minimum of 1 with an rn1 minimum of 2 fails, and then so does the whole rule,
			// because the independent must match.
			realignableXEdge_idpt_3 = new GRGEN_LGSP.PatternGraph(
				"idpt_3",
				"realignableXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_sn1, realignableXEdge_idpt_3_node__node0, realignableXEdge_node_rn1, realignableXEdge_idpt_3_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_idpt_3_edge_fxde11, realignableXEdge_idpt_3_edge_fxde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignableXEdge_idpt_3_neg_0, realignableXEdge_idpt_3_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_idpt_3_cond_0 }, 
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
				realignableXEdge_idpt_3_isNodeHomomorphicGlobal,
				realignableXEdge_idpt_3_isEdgeHomomorphicGlobal,
				realignableXEdge_idpt_3_isNodeTotallyHomomorphic,
				realignableXEdge_idpt_3_isEdgeTotallyHomomorphic
			);
			// fxde11 is registered from sn1 to _node0, and fxde21 from rn1 to _node1.
			realignableXEdge_idpt_3.edgeToSourceNode.Add(realignableXEdge_idpt_3_edge_fxde11, realignableXEdge_node_sn1);
			realignableXEdge_idpt_3.edgeToTargetNode.Add(realignableXEdge_idpt_3_edge_fxde11, realignableXEdge_idpt_3_node__node0);
			realignableXEdge_idpt_3.edgeToSourceNode.Add(realignableXEdge_idpt_3_edge_fxde21, realignableXEdge_node_rn1);
			realignableXEdge_idpt_3.edgeToTargetNode.Add(realignableXEdge_idpt_3_edge_fxde21, realignableXEdge_idpt_3_node__node1);
			// Each negative points back to idpt_3, whose fxde11 or fxde21 its condition reads.
			realignableXEdge_idpt_3_neg_0.embeddingGraph = realignableXEdge_idpt_3;
			realignableXEdge_idpt_3_neg_1.embeddingGraph = realignableXEdge_idpt_3;

			// idpt_4: sn1 and rn1 share their highest x-direction axis, as sameMaxXInterval demands
			// in the realign sequence.
			bool[,] realignableXEdge_idpt_4_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignableXEdge_idpt_4_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableXEdge_idpt_4_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableXEdge_idpt_4_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// idpt_4 declares its own _node0, _node1, fxde11 and fxde21. They share only names
			// with those of idpt_3.
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_4_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_4_node__node0", "_node0", realignableXEdge_idpt_4_node__node0_AllowedTypes, realignableXEdge_idpt_4_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_4_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_4_node__node1", "_node1", realignableXEdge_idpt_4_node__node1_AllowedTypes, realignableXEdge_idpt_4_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Same roles as in idpt_3: fxde11 has sn1 as source, fxde21 has rn1, and cond_0
			// demands equal AxisIDs.
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_4_edge_fxde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_edge_fxde11", "fxde11", realignableXEdge_idpt_4_edge_fxde11_AllowedTypes, realignableXEdge_idpt_4_edge_fxde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_4_edge_fxde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_edge_fxde21", "fxde21", realignableXEdge_idpt_4_edge_fxde21_AllowedTypes, realignableXEdge_idpt_4_edge_fxde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The x-direction edges of both nodes lie on the same axis.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_4_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_edge_fxde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "realignableXEdge_idpt_4_edge_fxde11", "realignableXEdge_idpt_4_edge_fxde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			bool[,] realignableXEdge_idpt_4_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableXEdge_idpt_4_neg_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableXEdge_idpt_4_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableXEdge_idpt_4_neg_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node2 of the neg_0 in idpt_4, which may be a node of any type.
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_4_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_4_neg_0_node__node2", "_node2", realignableXEdge_idpt_4_neg_0_node__node2_AllowedTypes, realignableXEdge_idpt_4_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Example: sn1 has X edges on axes 1 and 4. With fxde11 on axis 1, the edge on axis 4
			// meets the GT condition and that candidate is vetoed. fxde11 on axis 4 has nothing
			// higher, so it stands. Ties on the top axis do not veto.
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_4_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_neg_0_edge__edge0", "_edge0", realignableXEdge_idpt_4_neg_0_edge__edge0_AllowedTypes, realignableXEdge_idpt_4_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of sn1 on an axis higher than the one just bound, so that edge is its
			// highest one.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_4_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_neg_0_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_edge_fxde11", "AxisID")),
				new string[] { }, new string[] { "realignableXEdge_idpt_4_neg_0_edge__edge0", "realignableXEdge_idpt_4_edge_fxde11", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// As in idpt_3, fxde11 is listed so the GT condition can read it, and the edge matrix
			// keeps _edge0 distinct from it.
			realignableXEdge_idpt_4_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"realignableXEdge_idpt_4_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_sn1, realignableXEdge_idpt_4_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_idpt_4_neg_0_edge__edge0, realignableXEdge_idpt_4_edge_fxde11 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_idpt_4_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableXEdge_idpt_4_neg_0_isNodeHomomorphicGlobal,
				realignableXEdge_idpt_4_neg_0_isEdgeHomomorphicGlobal,
				realignableXEdge_idpt_4_neg_0_isNodeTotallyHomomorphic,
				realignableXEdge_idpt_4_neg_0_isEdgeTotallyHomomorphic
			);
			// _edge0 is registered with sn1 as source.
			realignableXEdge_idpt_4_neg_0.edgeToSourceNode.Add(realignableXEdge_idpt_4_neg_0_edge__edge0, realignableXEdge_node_sn1);
			realignableXEdge_idpt_4_neg_0.edgeToTargetNode.Add(realignableXEdge_idpt_4_neg_0_edge__edge0, realignableXEdge_idpt_4_neg_0_node__node2);

			bool[,] realignableXEdge_idpt_4_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableXEdge_idpt_4_neg_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableXEdge_idpt_4_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableXEdge_idpt_4_neg_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node2 of the neg_1 in idpt_4, at the far end of a second X edge of rn1.
			GRGEN_LGSP.PatternNode realignableXEdge_idpt_4_neg_1_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableXEdge_idpt_4_neg_1_node__node2", "_node2", realignableXEdge_idpt_4_neg_1_node__node2_AllowedTypes, realignableXEdge_idpt_4_neg_1_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Example: rn1 has X edges on axes 1 and 2, so fxde21 keeps axis 2. Against an sn1
			// maximum of 4, cond_0 fails, idpt_4 finds no match, and the rule does not match.
			GRGEN_LGSP.PatternEdge realignableXEdge_idpt_4_neg_1_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_neg_1_edge__edge0", "_edge0", realignableXEdge_idpt_4_neg_1_edge__edge0_AllowedTypes, realignableXEdge_idpt_4_neg_1_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of rn1 on an axis higher than the one just bound, so that edge is its
			// highest one.
			GRGEN_LGSP.PatternCondition realignableXEdge_idpt_4_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_neg_1_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableXEdge_idpt_4_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "realignableXEdge_idpt_4_neg_1_edge__edge0", "realignableXEdge_idpt_4_edge_fxde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Uses rn1 from the main pattern and fxde21 from idpt_4.
			realignableXEdge_idpt_4_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"realignableXEdge_idpt_4_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_rn1, realignableXEdge_idpt_4_neg_1_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_idpt_4_neg_1_edge__edge0, realignableXEdge_idpt_4_edge_fxde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_idpt_4_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableXEdge_idpt_4_neg_1_isNodeHomomorphicGlobal,
				realignableXEdge_idpt_4_neg_1_isEdgeHomomorphicGlobal,
				realignableXEdge_idpt_4_neg_1_isNodeTotallyHomomorphic,
				realignableXEdge_idpt_4_neg_1_isEdgeTotallyHomomorphic
			);
			// _edge0 of this neg_1 is registered with rn1 as source.
			realignableXEdge_idpt_4_neg_1.edgeToSourceNode.Add(realignableXEdge_idpt_4_neg_1_edge__edge0, realignableXEdge_node_rn1);
			realignableXEdge_idpt_4_neg_1.edgeToTargetNode.Add(realignableXEdge_idpt_4_neg_1_edge__edge0, realignableXEdge_idpt_4_neg_1_node__node2);
			// Same layout as idpt_3. Only the nested negatives differ: they test GT where idpt_3
			// tests LT.
			realignableXEdge_idpt_4 = new GRGEN_LGSP.PatternGraph(
				"idpt_4",
				"realignableXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_sn1, realignableXEdge_idpt_4_node__node0, realignableXEdge_node_rn1, realignableXEdge_idpt_4_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_idpt_4_edge_fxde11, realignableXEdge_idpt_4_edge_fxde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignableXEdge_idpt_4_neg_0, realignableXEdge_idpt_4_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_idpt_4_cond_0 }, 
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
				realignableXEdge_idpt_4_isNodeHomomorphicGlobal,
				realignableXEdge_idpt_4_isEdgeHomomorphicGlobal,
				realignableXEdge_idpt_4_isNodeTotallyHomomorphic,
				realignableXEdge_idpt_4_isEdgeTotallyHomomorphic
			);
			realignableXEdge_idpt_4.edgeToSourceNode.Add(realignableXEdge_idpt_4_edge_fxde11, realignableXEdge_node_sn1);
			realignableXEdge_idpt_4.edgeToTargetNode.Add(realignableXEdge_idpt_4_edge_fxde11, realignableXEdge_idpt_4_node__node0);
			realignableXEdge_idpt_4.edgeToSourceNode.Add(realignableXEdge_idpt_4_edge_fxde21, realignableXEdge_node_rn1);
			realignableXEdge_idpt_4.edgeToTargetNode.Add(realignableXEdge_idpt_4_edge_fxde21, realignableXEdge_idpt_4_node__node1);
			// Links both negatives to idpt_4.
			realignableXEdge_idpt_4_neg_0.embeddingGraph = realignableXEdge_idpt_4;
			realignableXEdge_idpt_4_neg_1.embeddingGraph = realignableXEdge_idpt_4;
			// The node matrix lets only sn1 and sn2 bind one node, so a single room may be the
			// source of both X edges while rn1 and rn2 stay distinct. The edge matrix keeps xde1
			// and xde2 different edges. The five independents go in the independent array, and
			// each must find a match for the main match to count. The negative array is empty.
			pat_realignableXEdge = new GRGEN_LGSP.PatternGraph(
				"realignableXEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableXEdge_node_sn1, realignableXEdge_node_rn1, realignableXEdge_node_sn2, realignableXEdge_node_rn2, realignableXEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { realignableXEdge_edge_xde1, realignableXEdge_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignableXEdge_idpt_0, realignableXEdge_idpt_1, realignableXEdge_idpt_2, realignableXEdge_idpt_3, realignableXEdge_idpt_4 }, 
				new GRGEN_LGSP.PatternCondition[] { realignableXEdge_cond_0, realignableXEdge_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, true, false, false, },
					{ false, true, false, false, false, },
					{ true, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableXEdge_isNodeHomomorphicGlobal,
				realignableXEdge_isEdgeHomomorphicGlobal,
				realignableXEdge_isNodeTotallyHomomorphic,
				realignableXEdge_isEdgeTotallyHomomorphic
			);
			// xde1 runs sn1->rn1 and xde2 sn2->rn2, as in realignXEdge.
			pat_realignableXEdge.edgeToSourceNode.Add(realignableXEdge_edge_xde1, realignableXEdge_node_sn1);
			// rn1 is the target of xde1 and the second room compared by idpt_0, idpt_3 and idpt_4.
			pat_realignableXEdge.edgeToTargetNode.Add(realignableXEdge_edge_xde1, realignableXEdge_node_rn1);
			// sn2 and rn2 are used only by xde2 and by idpt_1 and idpt_2.
			pat_realignableXEdge.edgeToSourceNode.Add(realignableXEdge_edge_xde2, realignableXEdge_node_sn2);
			pat_realignableXEdge.edgeToTargetNode.Add(realignableXEdge_edge_xde2, realignableXEdge_node_rn2);
			// Each independent points back to the main pattern, which declares the rooms it
			// reuses.
			realignableXEdge_idpt_0.embeddingGraph = pat_realignableXEdge;
			realignableXEdge_idpt_1.embeddingGraph = pat_realignableXEdge;
			realignableXEdge_idpt_2.embeddingGraph = pat_realignableXEdge;
			realignableXEdge_idpt_3.embeddingGraph = pat_realignableXEdge;
			realignableXEdge_idpt_4.embeddingGraph = pat_realignableXEdge;

			// The rooms and X edges are declared by the main pattern, even where an independent or
			// negative lists them too.
			realignableXEdge_node_sn1.pointOfDefinition = pat_realignableXEdge;
			realignableXEdge_node_rn1.pointOfDefinition = pat_realignableXEdge;
			realignableXEdge_node_sn2.pointOfDefinition = pat_realignableXEdge;
			realignableXEdge_node_rn2.pointOfDefinition = pat_realignableXEdge;
			realignableXEdge_node_s.pointOfDefinition = pat_realignableXEdge;
			realignableXEdge_edge_xde1.pointOfDefinition = pat_realignableXEdge;
			realignableXEdge_edge_xde2.pointOfDefinition = pat_realignableXEdge;
			// The four Y edges are the only elements idpt_0 declares itself.
			realignableXEdge_idpt_0_edge_yde11.pointOfDefinition = realignableXEdge_idpt_0;
			realignableXEdge_idpt_0_edge_yde12.pointOfDefinition = realignableXEdge_idpt_0;
			realignableXEdge_idpt_0_edge_yde21.pointOfDefinition = realignableXEdge_idpt_0;
			realignableXEdge_idpt_0_edge_yde22.pointOfDefinition = realignableXEdge_idpt_0;
			// n1, n2 and both Y edges of idpt_1 belong to it. idpt_2 has the same scheme below.
			realignableXEdge_idpt_1_node_n1.pointOfDefinition = realignableXEdge_idpt_1;
			realignableXEdge_idpt_1_node_n2.pointOfDefinition = realignableXEdge_idpt_1;
			realignableXEdge_idpt_1_edge_yde1.pointOfDefinition = realignableXEdge_idpt_1;
			realignableXEdge_idpt_1_edge_yde2.pointOfDefinition = realignableXEdge_idpt_1;
			realignableXEdge_idpt_2_node_n1.pointOfDefinition = realignableXEdge_idpt_2;
			realignableXEdge_idpt_2_node_n2.pointOfDefinition = realignableXEdge_idpt_2;
			realignableXEdge_idpt_2_edge_yde1.pointOfDefinition = realignableXEdge_idpt_2;
			realignableXEdge_idpt_2_edge_yde2.pointOfDefinition = realignableXEdge_idpt_2;
			// _node0, _node1, fxde11 and fxde21 belong to idpt_3.
			realignableXEdge_idpt_3_node__node0.pointOfDefinition = realignableXEdge_idpt_3;
			realignableXEdge_idpt_3_node__node1.pointOfDefinition = realignableXEdge_idpt_3;
			realignableXEdge_idpt_3_edge_fxde11.pointOfDefinition = realignableXEdge_idpt_3;
			realignableXEdge_idpt_3_edge_fxde21.pointOfDefinition = realignableXEdge_idpt_3;
			// Elements of a negative point at that negative graph, not at idpt_3.
			realignableXEdge_idpt_3_neg_0_node__node2.pointOfDefinition = realignableXEdge_idpt_3_neg_0;
			realignableXEdge_idpt_3_neg_0_edge__edge0.pointOfDefinition = realignableXEdge_idpt_3_neg_0;
			realignableXEdge_idpt_3_neg_1_node__node2.pointOfDefinition = realignableXEdge_idpt_3_neg_1;
			realignableXEdge_idpt_3_neg_1_edge__edge0.pointOfDefinition = realignableXEdge_idpt_3_neg_1;
			// idpt_4 and its negatives own their elements in the same way as idpt_3.
			realignableXEdge_idpt_4_node__node0.pointOfDefinition = realignableXEdge_idpt_4;
			realignableXEdge_idpt_4_node__node1.pointOfDefinition = realignableXEdge_idpt_4;
			realignableXEdge_idpt_4_edge_fxde11.pointOfDefinition = realignableXEdge_idpt_4;
			realignableXEdge_idpt_4_edge_fxde21.pointOfDefinition = realignableXEdge_idpt_4;
			realignableXEdge_idpt_4_neg_0_node__node2.pointOfDefinition = realignableXEdge_idpt_4_neg_0;
			realignableXEdge_idpt_4_neg_0_edge__edge0.pointOfDefinition = realignableXEdge_idpt_4_neg_0;
			realignableXEdge_idpt_4_neg_1_node__node2.pointOfDefinition = realignableXEdge_idpt_4_neg_1;
			realignableXEdge_idpt_4_neg_1_edge__edge0.pointOfDefinition = realignableXEdge_idpt_4_neg_1;

			// Stores the main pattern in the inherited field as well.
			patternGraph = pat_realignableXEdge;
		}

		/// <summary>
		/// Check rule: Modify changes nothing, so Apply only reports whether the pattern occurs.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if the match is of another type.
			Match_realignableXEdge curMatch = (Match_realignableXEdge)_curMatch;
			// The match is only cast here and the graph is left unchanged. The caller only asks
			// whether a match exists.
			return;
		}

		/// <summary>
		/// An explicit static constructor, even with an empty body, makes the static field
		/// initializers run just before the class is first used, rather than at a time the runtime
		/// chooses.
		/// </summary>
		static Rule_realignableXEdge() {
		}

		/// <summary>
		/// Typed match interface. The independents are exposed through the match interfaces
		/// declared further down.
		/// </summary>
		public interface IMatch_realignableXEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.IRoomNode node_sn2 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			//Independents
			IMatch_realignableXEdge_idpt_0 idpt_0 { get; }
			IMatch_realignableXEdge_idpt_1 idpt_1 { get; }
			IMatch_realignableXEdge_idpt_2 idpt_2 { get; }
			IMatch_realignableXEdge_idpt_3 idpt_3 { get; }
			IMatch_realignableXEdge_idpt_4 idpt_4 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the main bindings and, in _idpt_0 to _idpt_4, the match each independent found for
		/// them.
		/// </summary>
		public class Match_realignableXEdge : GRGEN_LGSP.ListElement<Match_realignableXEdge>, IMatch_realignableXEdge
		{
			/// <summary>
			/// END_OF_ENUM is 5, the value NumberOfNodes returns. The numbered cases of getNodeAt
			/// follow this order.
			/// </summary>
			public enum realignableXEdge_NodeNums { @sn1, @rn1, @sn2, @rn2, @s, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// The typed getters cast the raw fields on every read. node_sn1 and node_sn2 may
			/// return the same node, because the pattern lets sn1 and sn2 coincide.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Each read creates a new enumerable over this match.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Index 0 to 4 yields sn1, rn1, sn2, rn2 or s. Any other index yields null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_NodeNums.@sn1: return _node_sn1;
				case (int)realignableXEdge_NodeNums.@rn1: return _node_rn1;
				case (int)realignableXEdge_NodeNums.@sn2: return _node_sn2;
				case (int)realignableXEdge_NodeNums.@rn2: return _node_rn2;
				case (int)realignableXEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// xde1 at index 0 and xde2 at index 1; END_OF_ENUM is 2.
			/// </summary>
			public enum realignableXEdge_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			/// <summary>
			/// In a match these are two different edges with the same AxisID.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Returns null for any index other than 0 or 1.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_EdgeNums.@xde1: return _edge_xde1;
				case (int)realignableXEdge_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no variables, subpatterns, alternatives or iterateds. Each of those
			/// groups reports 0, and its getter returns null for every index.
			/// </summary>
			public enum realignableXEdge_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_IterNums { END_OF_ENUM };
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
			/// idpt_0 to idpt_4, in the order the independent array of pat_realignableXEdge lists
			/// them.
			/// </summary>
			public enum realignableXEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, @idpt_3, @idpt_4, END_OF_ENUM };
			/// <summary>
			/// Each field holds the match of one independent that belongs to this main match.
			/// </summary>
			public IMatch_realignableXEdge_idpt_0 _idpt_0;
			public IMatch_realignableXEdge_idpt_1 _idpt_1;
			public IMatch_realignableXEdge_idpt_2 _idpt_2;
			public IMatch_realignableXEdge_idpt_3 _idpt_3;
			public IMatch_realignableXEdge_idpt_4 _idpt_4;
			public IMatch_realignableXEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_realignableXEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_realignableXEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IMatch_realignableXEdge_idpt_3 idpt_3 { get { return _idpt_3; } }
			public IMatch_realignableXEdge_idpt_4 idpt_4 { get { return _idpt_4; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// One for each independent, 5 in all.
			/// </summary>
			public int NumberOfIndependents { get { return 5; } }
			/// <summary>
			/// Returns null outside 0 to 4.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)realignableXEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)realignableXEdge_IdptNums.@idpt_2: return _idpt_2;
				case (int)realignableXEdge_IdptNums.@idpt_3: return _idpt_3;
				case (int)realignableXEdge_IdptNums.@idpt_4: return _idpt_4;
				default: return null;
				}
			}

			/// <summary>
			/// All matches share the one main pattern graph, read through the static instance
			/// field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableXEdge.instance.pat_realignableXEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern, and null until then.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone goes through the copy constructor, so the copy shares the five independent
			/// matches with the source instead of cloning them.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableXEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// ToString reads Pattern, so it also needs Instance to have run.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements and independent
			/// matches of the source and starts without an enclosing match.
			/// </summary>
			public Match_realignableXEdge(Match_realignableXEdge that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_node_sn2 = that._node_sn2;
				_node_rn2 = that._node_rn2;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
				_idpt_2 = that._idpt_2;
				_idpt_3 = that._idpt_3;
				_idpt_4 = that._idpt_4;
			}
			/// <summary>
			/// Leaves every binding null. getNodeAt, getEdgeAt and getIndependentAt then yield null
			/// for every index until the fields are set.
			/// </summary>
			public Match_realignableXEdge()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_0 match: the two rooms and the four Y edges.
		/// </summary>
		public interface IMatch_realignableXEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde12 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde21 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde22 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// sn1 and rn1 here are the nodes the enclosing main match bound, since idpt_0 reuses the
		/// main pattern's PatternNode objects.
		/// </summary>
		public class Match_realignableXEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_realignableXEdge_idpt_0>, IMatch_realignableXEdge_idpt_0
		{
			/// <summary>
			/// END_OF_ENUM is 2, the value NumberOfNodes returns.
			/// </summary>
			public enum realignableXEdge_idpt_0_NodeNums { @sn1, @rn1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_0_NodeNums.@sn1: return _node_sn1;
				case (int)realignableXEdge_idpt_0_NodeNums.@rn1: return _node_rn1;
				default: return null;
				}
			}

			/// <summary>
			/// Order: the edge registered with sn1 as target, the one with sn1 as source, then the
			/// same pair at rn1.
			/// </summary>
			public enum realignableXEdge_idpt_0_EdgeNums { @yde11, @yde12, @yde21, @yde22, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yde11;
			public GRGEN_LGSP.LGSPEdge _edge_yde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde21;
			public GRGEN_LGSP.LGSPEdge _edge_yde22;
			/// <summary>
			/// In a match, edge_yde11 and edge_yde21 carry one Offset, and edge_yde12 and
			/// edge_yde22 carry another, possibly different, one.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde12 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde12; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde21; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde22 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde22; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Four, one for each Y edge. getEdgeAt yields null outside 0 to 3.
			/// </summary>
			public int NumberOfEdges { get { return 4; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_0_EdgeNums.@yde11: return _edge_yde11;
				case (int)realignableXEdge_idpt_0_EdgeNums.@yde12: return _edge_yde12;
				case (int)realignableXEdge_idpt_0_EdgeNums.@yde21: return _edge_yde21;
				case (int)realignableXEdge_idpt_0_EdgeNums.@yde22: return _edge_yde22;
				default: return null;
				}
			}

			/// <summary>
			/// idpt_0 has no variables, subpatterns, alternatives, iterateds or independents of its
			/// own, so those groups report 0 and null.
			/// </summary>
			public enum realignableXEdge_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_0_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Resolves to the idpt_0 graph, not the main pattern, so ToString reports the
			/// independent's name.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableXEdge.instance.realignableXEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableXEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableXEdge_idpt_0(Match_realignableXEdge_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_edge_yde11 = that._edge_yde11;
				_edge_yde12 = that._edge_yde12;
				_edge_yde21 = that._edge_yde21;
				_edge_yde22 = that._edge_yde22;
			}
			/// <summary>
			/// Leaves all bindings null.
			/// </summary>
			public Match_realignableXEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_1 match.
		/// </summary>
		public interface IMatch_realignableXEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_sn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the sources sn1 and sn2 and the targets n1 and n2 of the two Y edges whose AxisIDs
		/// are opposite.
		/// </summary>
		public class Match_realignableXEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_realignableXEdge_idpt_1>, IMatch_realignableXEdge_idpt_1
		{
			/// <summary>
			/// Order sn1, n1, sn2, n2, as in the node array of realignableXEdge_idpt_1.
			/// </summary>
			public enum realignableXEdge_idpt_1_NodeNums { @sn1, @n1, @sn2, @n2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			/// <summary>
			/// node_sn1 and node_sn2 may return one node, and so may node_n1 and node_n2.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			/// <summary>
			/// n1 and n2 are cast only to INode, because the pattern gives them the root type Node.
			/// </summary>
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_1_NodeNums.@sn1: return _node_sn1;
				case (int)realignableXEdge_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)realignableXEdge_idpt_1_NodeNums.@sn2: return _node_sn2;
				case (int)realignableXEdge_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_1_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			/// <summary>
			/// edge_yde1.AxisID equals minus edge_yde2.AxisID. Both getters may return the same
			/// edge, which then has AxisID 0.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_1_EdgeNums.@yde1: return _edge_yde1;
				case (int)realignableXEdge_idpt_1_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}

			/// <summary>
			/// This group and those below are empty: they report 0 and null.
			/// </summary>
			public enum realignableXEdge_idpt_1_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_1_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Resolves to the idpt_1 graph.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableXEdge.instance.realignableXEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableXEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableXEdge_idpt_1(Match_realignableXEdge_idpt_1 that)
			{
				_node_sn1 = that._node_sn1;
				_node_n1 = that._node_n1;
				_node_sn2 = that._node_sn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// Leaves all bindings null.
			/// </summary>
			public Match_realignableXEdge_idpt_1()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_2 match.
		/// </summary>
		public interface IMatch_realignableXEdge_idpt_2 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Counterpart of the idpt_1 match for rn1 and rn2.
		/// </summary>
		public class Match_realignableXEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_realignableXEdge_idpt_2>, IMatch_realignableXEdge_idpt_2
		{
			public enum realignableXEdge_idpt_2_NodeNums { @rn1, @n1, @rn2, @n2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			/// <summary>
			/// node_rn1 and node_rn2 are different nodes in any match, while node_n1 and node_n2
			/// may be one node.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_2_NodeNums.@rn1: return _node_rn1;
				case (int)realignableXEdge_idpt_2_NodeNums.@n1: return _node_n1;
				case (int)realignableXEdge_idpt_2_NodeNums.@rn2: return _node_rn2;
				case (int)realignableXEdge_idpt_2_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_2_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			/// <summary>
			/// edge_yde1.AxisID equals minus edge_yde2.AxisID, and the two are different edges.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_2_EdgeNums.@yde1: return _edge_yde1;
				case (int)realignableXEdge_idpt_2_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}

			/// <summary>
			/// This group and those below are empty: they report 0 and null.
			/// </summary>
			public enum realignableXEdge_idpt_2_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_2_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_2_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_2_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_2_IdptNums { END_OF_ENUM };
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
			/// Resolves to the idpt_2 graph.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableXEdge.instance.realignableXEdge_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableXEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableXEdge_idpt_2(Match_realignableXEdge_idpt_2 that)
			{
				_node_rn1 = that._node_rn1;
				_node_n1 = that._node_n1;
				_node_rn2 = that._node_rn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// Leaves all bindings null.
			/// </summary>
			public Match_realignableXEdge_idpt_2()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_3 match.
		/// </summary>
		public interface IMatch_realignableXEdge_idpt_3 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds, for sn1 and for rn1, an X edge on that room's lowest axis and the edge's target.
		/// </summary>
		public class Match_realignableXEdge_idpt_3 : GRGEN_LGSP.ListElement<Match_realignableXEdge_idpt_3>, IMatch_realignableXEdge_idpt_3
		{
			/// <summary>
			/// Each room is followed by its edge's target, as in the node array of
			/// realignableXEdge_idpt_3.
			/// </summary>
			public enum realignableXEdge_idpt_3_NodeNums { @sn1, @_node0, @rn1, @_node1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			/// <summary>
			/// _node0 and _node1 are cast only to INode.
			/// </summary>
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_3_NodeNums.@sn1: return _node_sn1;
				case (int)realignableXEdge_idpt_3_NodeNums.@_node0: return _node__node0;
				case (int)realignableXEdge_idpt_3_NodeNums.@rn1: return _node_rn1;
				case (int)realignableXEdge_idpt_3_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_3_EdgeNums { @fxde11, @fxde21, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_fxde11;
			public GRGEN_LGSP.LGSPEdge _edge_fxde21;
			/// <summary>
			/// In a match, no X edge with sn1 as source has a lower AxisID than edge_fxde11, and
			/// none with rn1 as source is lower than edge_fxde21; the two are equal. Ties are
			/// allowed, so with two edges on the lowest axis either may be bound.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde21; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_3_EdgeNums.@fxde11: return _edge_fxde11;
				case (int)realignableXEdge_idpt_3_EdgeNums.@fxde21: return _edge_fxde21;
				default: return null;
				}
			}

			/// <summary>
			/// This group and those below are empty. Nothing from the two negatives is kept in the
			/// match.
			/// </summary>
			public enum realignableXEdge_idpt_3_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_3_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_3_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_3_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_3_IdptNums { END_OF_ENUM };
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
			/// Resolves to the idpt_3 graph.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableXEdge.instance.realignableXEdge_idpt_3; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableXEdge_idpt_3(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableXEdge_idpt_3(Match_realignableXEdge_idpt_3 that)
			{
				_node_sn1 = that._node_sn1;
				_node__node0 = that._node__node0;
				_node_rn1 = that._node_rn1;
				_node__node1 = that._node__node1;
				_edge_fxde11 = that._edge_fxde11;
				_edge_fxde21 = that._edge_fxde21;
			}
			/// <summary>
			/// Leaves all bindings null.
			/// </summary>
			public Match_realignableXEdge_idpt_3()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_4 match.
		/// </summary>
		public interface IMatch_realignableXEdge_idpt_4 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Same layout as the idpt_3 match, but for the highest AxisID of each room.
		/// </summary>
		public class Match_realignableXEdge_idpt_4 : GRGEN_LGSP.ListElement<Match_realignableXEdge_idpt_4>, IMatch_realignableXEdge_idpt_4
		{
			/// <summary>
			/// Each room is followed by its edge's target, as in the node array of
			/// realignableXEdge_idpt_4.
			/// </summary>
			public enum realignableXEdge_idpt_4_NodeNums { @sn1, @_node0, @rn1, @_node1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_4_NodeNums.@sn1: return _node_sn1;
				case (int)realignableXEdge_idpt_4_NodeNums.@_node0: return _node__node0;
				case (int)realignableXEdge_idpt_4_NodeNums.@rn1: return _node_rn1;
				case (int)realignableXEdge_idpt_4_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_4_EdgeNums { @fxde11, @fxde21, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_fxde11;
			public GRGEN_LGSP.LGSPEdge _edge_fxde21;
			/// <summary>
			/// In a match, no X edge with sn1 as source has a higher AxisID than edge_fxde11, and
			/// none with rn1 as source is higher than edge_fxde21; the two are equal.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde21; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableXEdge_idpt_4_EdgeNums.@fxde11: return _edge_fxde11;
				case (int)realignableXEdge_idpt_4_EdgeNums.@fxde21: return _edge_fxde21;
				default: return null;
				}
			}

			/// <summary>
			/// This group and those below are empty: they report 0 and null.
			/// </summary>
			public enum realignableXEdge_idpt_4_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_4_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_4_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_4_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableXEdge_idpt_4_IdptNums { END_OF_ENUM };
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
			/// Resolves to the idpt_4 graph.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableXEdge.instance.realignableXEdge_idpt_4; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableXEdge_idpt_4(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableXEdge_idpt_4(Match_realignableXEdge_idpt_4 that)
			{
				_node_sn1 = that._node_sn1;
				_node__node0 = that._node__node0;
				_node_rn1 = that._node_rn1;
				_node__node1 = that._node__node1;
				_edge_fxde11 = that._edge_fxde11;
				_edge_fxde21 = that._edge_fxde21;
			}
			/// <summary>
			/// Leaves all bindings null.
			/// </summary>
			public Match_realignableXEdge_idpt_4()
			{
			}
		}

	}
}
