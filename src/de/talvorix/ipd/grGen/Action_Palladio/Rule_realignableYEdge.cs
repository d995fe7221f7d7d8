/*
 * Defines a check rule that matches two y-direction edges on mirrored axes and a status node in
 * one given state, guarded by five independent subpatterns over the same room nodes, and that
 * changes nothing when applied. A single rule object is built lazily through Instance. Its
 * initialize step creates the pattern elements, conditions and pattern graphs, each child graph
 * before the graph that lists it. It then links each child to its parent through embeddingGraph
 * and records, for each element, the graph that binds it. The room-node pattern objects g11, g12,
 * g21 and g22 are shared by the main pattern and the independents, so every independent is checked
 * against the nodes the main pattern has bound. The nested match classes each hold one found
 * occurrence, expose its nodes, edges and independent sub-matches by typed property and by index,
 * and read their pattern graph back from the static instance field.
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
	/// Check rule behind hasRealignableYEdge, which enables the Backwards and Forwards realignment
	/// buttons. It is the realignYEdge pattern without the edge and offset inputs: y-direction
	/// edges g11-g12 and g21-g22 on mirrored axes while the status node is in REALIGN. The interval
	/// guards of the realignYEdge sequence (sameMinYInterval, sameMaxYInterval on g11 and g12) are
	/// independents idpt_3 and idpt_4. Modify leaves the graph unchanged.
	/// </summary>
	public class Rule_realignableYEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object; it stays null until the Instance getter first runs, and
		/// nothing in this class clears it again, so every later read of Instance returns the same
		/// object with the same pattern graphs.
		/// </summary>
		private static Rule_realignableYEdge instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_realignableYEdge Instance { get { if (instance==null) { instance = new Rule_realignableYEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_node_g11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_node_g12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_node_g21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_node_g22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_edge_y1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_edge_y2_AllowedTypes = null;
		/// <summary>
		/// Elements of the independents get arrays of their own, named by independent and, for
		/// negatives, by neg index. idpt_3 and idpt_4 therefore keep separate sets although their
		/// shapes are alike, and each array is passed to its own PatternEdge or PatternNode in
		/// initialize.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_0_edge_xde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_0_edge_xde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_0_edge_xde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_0_edge_xde22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_1_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_1_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_1_edge_ex2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_2_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_2_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_2_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_2_edge_ex2_AllowedTypes = null;
		/// <summary>
		/// _node0 and _node1 of idpt_3 and idpt_4, and _node2 of their negatives, are only the far
		/// ends of y-direction edges and carry no condition of their own.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_3_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_3_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_3_edge_fyde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_3_edge_fyde21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_3_neg_0_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_3_neg_0_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_3_neg_1_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_3_neg_1_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_4_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_4_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_4_edge_fyde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_4_edge_fyde21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_4_neg_0_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_4_neg_0_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYEdge_idpt_4_neg_1_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYEdge_idpt_4_neg_1_edge__edge0_AllowedTypes = null;
		/// <summary>
		/// Per-element flag arrays, each handed to its pattern element beside the matching
		/// AllowedTypes array in initialize; like those arrays they all stay null, and nothing in
		/// this class fills them.
		/// </summary>
		public static bool[] realignableYEdge_node_g11_IsAllowedType = null;
		public static bool[] realignableYEdge_node_g12_IsAllowedType = null;
		public static bool[] realignableYEdge_node_g21_IsAllowedType = null;
		public static bool[] realignableYEdge_node_g22_IsAllowedType = null;
		public static bool[] realignableYEdge_node_s_IsAllowedType = null;
		public static bool[] realignableYEdge_edge_y1_IsAllowedType = null;
		public static bool[] realignableYEdge_edge_y2_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_0_edge_xde11_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_0_edge_xde12_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_0_edge_xde21_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_0_edge_xde22_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_1_node_n2_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_1_edge_ex1_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_1_edge_ex2_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_2_node_n1_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_2_node_n2_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_2_edge_ex1_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_2_edge_ex2_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_3_node__node0_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_3_node__node1_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_3_edge_fyde11_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_3_edge_fyde21_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_3_neg_0_node__node2_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_3_neg_0_edge__edge0_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_3_neg_1_node__node2_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_3_neg_1_edge__edge0_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_4_node__node0_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_4_node__node1_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_4_edge_fyde11_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_4_edge_fyde21_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_4_neg_0_node__node2_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_4_neg_0_edge__edge0_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_4_neg_1_node__node2_IsAllowedType = null;
		public static bool[] realignableYEdge_idpt_4_neg_1_edge__edge0_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum realignableYEdge_NodeNums { @g11, @g12, @g21, @g22, @s, };
		public enum realignableYEdge_EdgeNums { @y1, @y2, };
		/// <summary>
		/// Empty because the rule has no inputs and declares no pattern variables; the match class
		/// repeats this with an enum holding only END_OF_ENUM.
		/// </summary>
		public enum realignableYEdge_VariableNums { };
		/// <summary>
		/// idpt_0 holds only the two room nodes bound by the main pattern; its four x-direction
		/// edges have no pattern node at their far ends.
		/// </summary>
		public enum realignableYEdge_idpt_0_NodeNums { @g11, @g12, };
		public enum realignableYEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22, };
		/// <summary>
		/// Each room node is followed by the far end of its x-direction edge, g11 with n1 and g21
		/// with n2, the same order as the node array and the homomorphy matrix of idpt_1.
		/// </summary>
		public enum realignableYEdge_idpt_1_NodeNums { @g11, @n1, @g21, @n2, };
		public enum realignableYEdge_idpt_1_EdgeNums { @ex1, @ex2, };
		/// <summary>
		/// Same layout for g12 and g22; n1 and n2 here are separate pattern elements from those of
		/// idpt_1, even though they share names.
		/// </summary>
		public enum realignableYEdge_idpt_2_NodeNums { @g12, @n1, @g22, @n2, };
		public enum realignableYEdge_idpt_2_EdgeNums { @ex1, @ex2, };
		/// <summary>
		/// idpt_3 and idpt_4 share this layout: a room node, the far end of its edge, the other
		/// room node, then that node's far end. fyde11 belongs to g11 and fyde21 to g12.
		/// </summary>
		public enum realignableYEdge_idpt_3_NodeNums { @g11, @_node0, @g12, @_node1, };
		public enum realignableYEdge_idpt_3_EdgeNums { @fyde11, @fyde21, };
		public enum realignableYEdge_idpt_4_NodeNums { @g11, @_node0, @g12, @_node1, };
		public enum realignableYEdge_idpt_4_EdgeNums { @fyde11, @fyde21, };

		/// <summary>
		/// The main pattern graph; initialize assigns it to the inherited patternGraph field last,
		/// and Match_realignableYEdge.Pattern returns it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_realignableYEdge;
		/// <summary>
		/// The independent graphs are kept as fields so each independent match class can return its
		/// own graph from Pattern; each gets pat_realignableYEdge as its embeddingGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignableYEdge_idpt_0;
		public GRGEN_LGSP.PatternGraph realignableYEdge_idpt_1;
		public GRGEN_LGSP.PatternGraph realignableYEdge_idpt_2;
		public GRGEN_LGSP.PatternGraph realignableYEdge_idpt_3;
		/// <summary>
		/// Negative graphs inside idpt_3 and idpt_4; each also lists its parent's y-direction edge,
		/// so its single condition can read that edge's AxisID.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignableYEdge_idpt_3_neg_0;
		public GRGEN_LGSP.PatternGraph realignableYEdge_idpt_3_neg_1;
		public GRGEN_LGSP.PatternGraph realignableYEdge_idpt_4;
		public GRGEN_LGSP.PatternGraph realignableYEdge_idpt_4_neg_0;
		public GRGEN_LGSP.PatternGraph realignableYEdge_idpt_4_neg_1;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] realignableYEdge_addedNodeNames = new string[] {  };
		private static string[] realignableYEdge_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Private, so Instance is the only way to obtain the rule. It sets the name and declares
		/// empty inputs, defs and outputs, so the rule is applied with no arguments and hands back
		/// no values.
		/// </summary>
		private Rule_realignableYEdge()
		{
			// The same string is given as the name of pat_realignableYEdge in initialize.
			name = "realignableYEdge";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds every pattern element, condition and graph, always a child graph before the graph
		/// that lists it: idpt_0 to idpt_2, then each negative before idpt_3 or idpt_4, then the
		/// main pattern. Edge ends, embeddingGraph links and pointOfDefinition can only be set once
		/// the graphs involved exist, so each follows the constructor call it needs. Only Instance
		/// calls this, right after the constructor.
		/// </summary>
		private void initialize()
		{
			// Every entry is false, here and in each nested graph's global matrices. Which
			// elements may share one graph element is set by the local matrices passed to each
			// PatternGraph constructor.
			bool[,] realignableYEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] realignableYEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYEdge_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] realignableYEdge_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// The same PatternNode objects for g11, g12, g21 and g22 are reused in the node arrays
			// of the independents and negatives, so those nested graphs refer to the nodes the
			// main pattern binds rather than to fresh ones. pointOfDefinition later names the main
			// pattern as the place where they are bound.
			GRGEN_LGSP.PatternNode realignableYEdge_node_g11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignableYEdge_node_g11", "g11", realignableYEdge_node_g11_AllowedTypes, realignableYEdge_node_g11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableYEdge_node_g12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignableYEdge_node_g12", "g12", realignableYEdge_node_g12_AllowedTypes, realignableYEdge_node_g12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableYEdge_node_g21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignableYEdge_node_g21", "g21", realignableYEdge_node_g21_AllowedTypes, realignableYEdge_node_g21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableYEdge_node_g22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignableYEdge_node_g22", "g22", realignableYEdge_node_g22_AllowedTypes, realignableYEdge_node_g22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s has no edge in the pattern; it is tied in only by cond_0 below, and the node
			// matrix keeps it apart from all four room nodes.
			GRGEN_LGSP.PatternNode realignableYEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "realignableYEdge_node_s", "s", realignableYEdge_node_s_AllowedTypes, realignableYEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// y1 and y2 are both YDirectionEdge; their ends are fixed only after the main
			// PatternGraph exists, through edgeToSourceNode and edgeToTargetNode.
			GRGEN_LGSP.PatternEdge realignableYEdge_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_edge_y1", "y1", realignableYEdge_edge_y1_AllowedTypes, realignableYEdge_edge_y1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_1 below compares y1.AxisID with y2.AxisID times -1. With y2 on 3, y1 must be on
			// -3. An AxisID of 0 pairs with 0, and then the edge matrix still requires y1 and y2
			// to be two different graph edges.
			GRGEN_LGSP.PatternEdge realignableYEdge_edge_y2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_edge_y2", "y2", realignableYEdge_edge_y2_AllowedTypes, realignableYEdge_edge_y2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state REALIGN (30), compared on the
			// int value of State.
			GRGEN_LGSP.PatternCondition realignableYEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "realignableYEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("30")),
				new string[] { "realignableYEdge_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// y2 lies on the axis mirrored to y1's, e.g. 2 and -2.
			GRGEN_LGSP.PatternCondition realignableYEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_edge_y1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_edge_y2", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] { }, new string[] { "realignableYEdge_edge_y1", "realignableYEdge_edge_y2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// idpt_0: g11 and g12 each have two XDirectionEdge edges whose Offsets agree pairwise.
			bool[,] realignableYEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Like every global matrix in initialize, all false; the four edges are kept distinct
			// by the identity edge matrix passed to the idpt_0 PatternGraph.
			bool[,] realignableYEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] realignableYEdge_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			// xde11 and xde21 become edges entering g11 and g12, and xde12 and xde22 edges leaving
			// them, once the ends are set after the graph is built. cond_0 and cond_1 below pair
			// them by Offset: entering with entering, leaving with leaving.
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_0_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_0_edge_xde11", "xde11", realignableYEdge_idpt_0_edge_xde11_AllowedTypes, realignableYEdge_idpt_0_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_0_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_0_edge_xde12", "xde12", realignableYEdge_idpt_0_edge_xde12_AllowedTypes, realignableYEdge_idpt_0_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_0_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_0_edge_xde21", "xde21", realignableYEdge_idpt_0_edge_xde21_AllowedTypes, realignableYEdge_idpt_0_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_0_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_0_edge_xde22", "xde22", realignableYEdge_idpt_0_edge_xde22_AllowedTypes, realignableYEdge_idpt_0_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde11 and xde21 carry the same Offset.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_0_edge_xde11", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_0_edge_xde21", "Offset")),
				new string[] { }, new string[] { "realignableYEdge_idpt_0_edge_xde11", "realignableYEdge_idpt_0_edge_xde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde12 and xde22 carry the same Offset.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_0_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_0_edge_xde12", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_0_edge_xde22", "Offset")),
				new string[] { }, new string[] { "realignableYEdge_idpt_0_edge_xde12", "realignableYEdge_idpt_0_edge_xde22", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// idpt_0 has no negatives and no nested independents; both of its conditions must
			// hold. The node matrix keeps g11 and g12 apart, and the identity edge matrix makes
			// xde11 to xde22 four different edges. For example, one edge running from g12 to g11
			// can fill xde11 or xde22, but not both.
			realignableYEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"realignableYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g11, realignableYEdge_node_g12 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_idpt_0_edge_xde11, realignableYEdge_idpt_0_edge_xde12, realignableYEdge_idpt_0_edge_xde21, realignableYEdge_idpt_0_edge_xde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_idpt_0_cond_0, realignableYEdge_idpt_0_cond_1 }, 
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
				realignableYEdge_idpt_0_isNodeHomomorphicGlobal,
				realignableYEdge_idpt_0_isEdgeHomomorphicGlobal,
				realignableYEdge_idpt_0_isNodeTotallyHomomorphic,
				realignableYEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// Each x-direction edge gets only one end here; its other end is not a pattern node.
			// Example: if g11 has an entering x edge with Offset 5 and a leaving one with Offset
			// 7, g12 needs an entering x edge with Offset 5 and a leaving one with Offset 7.
			// Without those, idpt_0 finds no match and the rule does not match.
			realignableYEdge_idpt_0.edgeToTargetNode.Add(realignableYEdge_idpt_0_edge_xde11, realignableYEdge_node_g11);
			realignableYEdge_idpt_0.edgeToSourceNode.Add(realignableYEdge_idpt_0_edge_xde12, realignableYEdge_node_g11);
			realignableYEdge_idpt_0.edgeToTargetNode.Add(realignableYEdge_idpt_0_edge_xde21, realignableYEdge_node_g12);
			realignableYEdge_idpt_0.edgeToSourceNode.Add(realignableYEdge_idpt_0_edge_xde22, realignableYEdge_node_g12);

			// idpt_1 checks g11 against g21, and idpt_2 repeats the check for g12 and g22. Each
			// needs one leaving x-direction edge from each room node, with equal AxisID.
			bool[,] realignableYEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignableYEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableYEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 are plain Node elements, so the far ends of ex1 and ex2 may be nodes of
			// any type.
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_1_node_n1", "n1", realignableYEdge_idpt_1_node_n1_AllowedTypes, realignableYEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_1_node_n2", "n2", realignableYEdge_idpt_1_node_n2_AllowedTypes, realignableYEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Edge order ex1, ex2 matches the edge array and the EdgeNums enum of idpt_1; ex1
			// leaves g11 and ex2 leaves g21, as set after the graph is built.
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_1_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_1_edge_ex1", "ex1", realignableYEdge_idpt_1_edge_ex1_AllowedTypes, realignableYEdge_idpt_1_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_1_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_1_edge_ex2", "ex2", realignableYEdge_idpt_1_edge_ex2_AllowedTypes, realignableYEdge_idpt_1_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// g11 and g21 have x-direction edges on the same axis.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_1_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_1_edge_ex2", "AxisID")),
				new string[] { }, new string[] { "realignableYEdge_idpt_1_edge_ex1", "realignableYEdge_idpt_1_edge_ex2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The node matrix lets g11 and g21 share one graph node, and n1 and n2 another, as the
			// main pattern allows; the edge matrix keeps ex1 and ex2 apart. Example: if g11 and
			// g21 are one node, that node needs two different leaving x edges with the same
			// AxisID, say both on axis 4.
			realignableYEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"realignableYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g11, realignableYEdge_idpt_1_node_n1, realignableYEdge_node_g21, realignableYEdge_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_idpt_1_edge_ex1, realignableYEdge_idpt_1_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_idpt_1_cond_0 }, 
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
				realignableYEdge_idpt_1_isNodeHomomorphicGlobal,
				realignableYEdge_idpt_1_isEdgeHomomorphicGlobal,
				realignableYEdge_idpt_1_isNodeTotallyHomomorphic,
				realignableYEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// Ends are g11 to n1 and g21 to n2, so only leaving x edges of the room nodes count;
			// an entering x edge on the same axis does not satisfy idpt_1.
			realignableYEdge_idpt_1.edgeToSourceNode.Add(realignableYEdge_idpt_1_edge_ex1, realignableYEdge_node_g11);
			realignableYEdge_idpt_1.edgeToTargetNode.Add(realignableYEdge_idpt_1_edge_ex1, realignableYEdge_idpt_1_node_n1);
			realignableYEdge_idpt_1.edgeToSourceNode.Add(realignableYEdge_idpt_1_edge_ex2, realignableYEdge_node_g21);
			realignableYEdge_idpt_1.edgeToTargetNode.Add(realignableYEdge_idpt_1_edge_ex2, realignableYEdge_idpt_1_node_n2);

			// idpt_2 is idpt_1 with g12 and g22 in place of g11 and g21; its n1, n2, ex1 and ex2
			// are new objects, separate from those of idpt_1.
			bool[,] realignableYEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignableYEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableYEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_2_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_2_node_n1", "n1", realignableYEdge_idpt_2_node_n1_AllowedTypes, realignableYEdge_idpt_2_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_2_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_2_node_n2", "n2", realignableYEdge_idpt_2_node_n2_AllowedTypes, realignableYEdge_idpt_2_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// ex1 will leave g12 and ex2 will leave g22; cond_0 below requires the two AxisID
			// values to be equal, for example 4 and 4.
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_2_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_2_edge_ex1", "ex1", realignableYEdge_idpt_2_edge_ex1_AllowedTypes, realignableYEdge_idpt_2_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_2_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_2_edge_ex2", "ex2", realignableYEdge_idpt_2_edge_ex2_AllowedTypes, realignableYEdge_idpt_2_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// g12 and g22 have x-direction edges on the same axis.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_2_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYEdge_idpt_2_edge_ex2", "AxisID")),
				new string[] { }, new string[] { "realignableYEdge_idpt_2_edge_ex1", "realignableYEdge_idpt_2_edge_ex2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The node matrix lets g12 and g22 share one graph node, and n1 and n2 another. The
			// main pattern allows g12 and g22 to be the same node, so that case reaches this
			// check, and it then needs two distinct leaving x edges on one axis.
			realignableYEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"realignableYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g12, realignableYEdge_idpt_2_node_n1, realignableYEdge_node_g22, realignableYEdge_idpt_2_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_idpt_2_edge_ex1, realignableYEdge_idpt_2_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_idpt_2_cond_0 }, 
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
				realignableYEdge_idpt_2_isNodeHomomorphicGlobal,
				realignableYEdge_idpt_2_isEdgeHomomorphicGlobal,
				realignableYEdge_idpt_2_isNodeTotallyHomomorphic,
				realignableYEdge_idpt_2_isEdgeTotallyHomomorphic
			);
			// Leaving edges only: an x edge that enters g12 cannot serve as ex1.
			realignableYEdge_idpt_2.edgeToSourceNode.Add(realignableYEdge_idpt_2_edge_ex1, realignableYEdge_node_g12);
			realignableYEdge_idpt_2.edgeToTargetNode.Add(realignableYEdge_idpt_2_edge_ex1, realignableYEdge_idpt_2_node_n1);
			realignableYEdge_idpt_2.edgeToSourceNode.Add(realignableYEdge_idpt_2_edge_ex2, realignableYEdge_node_g22);
			realignableYEdge_idpt_2.edgeToTargetNode.Add(realignableYEdge_idpt_2_edge_ex2, realignableYEdge_idpt_2_node_n2);

			// idpt_3: g11 and g12 share their lowest y-direction axis, as sameMinYInterval demands
			// in the realign sequence.
			bool[,] realignableYEdge_idpt_3_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// fyde11 and fyde21 are kept apart by the identity edge matrix passed to the idpt_3
			// PatternGraph, not by this all-false global matrix.
			bool[,] realignableYEdge_idpt_3_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYEdge_idpt_3_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableYEdge_idpt_3_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node0 and _node1 are the far ends of fyde11 and fyde21 and may be of any node type.
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_3_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_3_node__node0", "_node0", realignableYEdge_idpt_3_node__node0_AllowedTypes, realignableYEdge_idpt_3_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_3_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_3_node__node1", "_node1", realignableYEdge_idpt_3_node__node1_AllowedTypes, realignableYEdge_idpt_3_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// fyde11 and fyde21 are the edges whose AxisID the negatives compare against; they
			// appear again in the edge arrays of neg_0 and neg_1.
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_3_edge_fyde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_edge_fyde11", "fyde11", realignableYEdge_idpt_3_edge_fyde11_AllowedTypes, realignableYEdge_idpt_3_edge_fyde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_3_edge_fyde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_edge_fyde21", "fyde21", realignableYEdge_idpt_3_edge_fyde21_AllowedTypes, realignableYEdge_idpt_3_edge_fyde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The y-direction edges of both nodes lie on the same axis.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_3_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_edge_fyde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "realignableYEdge_idpt_3_edge_fyde11", "realignableYEdge_idpt_3_edge_fyde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// neg_0 holds two nodes, g11 and _node2, and two edges, _edge0 and fyde11, hence the 2
			// by 2 sizes of its matrices.
			bool[,] realignableYEdge_idpt_3_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableYEdge_idpt_3_neg_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYEdge_idpt_3_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYEdge_idpt_3_neg_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node2 is the far end of the competing edge _edge0 and may be of any node type.
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_3_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_3_neg_0_node__node2", "_node2", realignableYEdge_idpt_3_neg_0_node__node2_AllowedTypes, realignableYEdge_idpt_3_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// _edge0 is a rival y-direction edge of g11; if one with a smaller AxisID than the
			// bound fyde11 exists, neg_0 matches and that choice of fyde11 is rejected.
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_3_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_neg_0_edge__edge0", "_edge0", realignableYEdge_idpt_3_neg_0_edge__edge0_AllowedTypes, realignableYEdge_idpt_3_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of g11 on an axis lower than the one just bound, so that edge is its
			// lowest one.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_3_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_neg_0_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_edge_fyde11", "AxisID")),
				new string[] { }, new string[] { "realignableYEdge_idpt_3_neg_0_edge__edge0", "realignableYEdge_idpt_3_edge_fyde11", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// neg_0 lists g11 and fyde11 from its enclosing graphs beside its own _node2 and
			// _edge0, and has one condition; its prefix names idpt_3 as the parent.
			realignableYEdge_idpt_3_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"realignableYEdge_idpt_3_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g11, realignableYEdge_idpt_3_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_idpt_3_neg_0_edge__edge0, realignableYEdge_idpt_3_edge_fyde11 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_idpt_3_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableYEdge_idpt_3_neg_0_isNodeHomomorphicGlobal,
				realignableYEdge_idpt_3_neg_0_isEdgeHomomorphicGlobal,
				realignableYEdge_idpt_3_neg_0_isNodeTotallyHomomorphic,
				realignableYEdge_idpt_3_neg_0_isEdgeTotallyHomomorphic
			);
			// _edge0 leaves g11, so only leaving y edges of g11 compete; an entering y edge with a
			// lower AxisID does not reject fyde11.
			realignableYEdge_idpt_3_neg_0.edgeToSourceNode.Add(realignableYEdge_idpt_3_neg_0_edge__edge0, realignableYEdge_node_g11);
			realignableYEdge_idpt_3_neg_0.edgeToTargetNode.Add(realignableYEdge_idpt_3_neg_0_edge__edge0, realignableYEdge_idpt_3_neg_0_node__node2);

			// neg_1 is neg_0 for g12 and fyde21, built from its own _node2 and _edge0 objects.
			bool[,] realignableYEdge_idpt_3_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableYEdge_idpt_3_neg_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYEdge_idpt_3_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYEdge_idpt_3_neg_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_3_neg_1_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_3_neg_1_node__node2", "_node2", realignableYEdge_idpt_3_neg_1_node__node2_AllowedTypes, realignableYEdge_idpt_3_neg_1_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Rival leaving y edge of g12, with allowed-type arrays of its own.
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_3_neg_1_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_neg_1_edge__edge0", "_edge0", realignableYEdge_idpt_3_neg_1_edge__edge0_AllowedTypes, realignableYEdge_idpt_3_neg_1_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of g12 on an axis lower than the one just bound, so that edge is its
			// lowest one.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_3_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_neg_1_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_3_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "realignableYEdge_idpt_3_neg_1_edge__edge0", "realignableYEdge_idpt_3_edge_fyde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Same shape as neg_0, with g12 and fyde21 in place of g11 and fyde11.
			realignableYEdge_idpt_3_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"realignableYEdge_idpt_3_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g12, realignableYEdge_idpt_3_neg_1_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_idpt_3_neg_1_edge__edge0, realignableYEdge_idpt_3_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_idpt_3_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableYEdge_idpt_3_neg_1_isNodeHomomorphicGlobal,
				realignableYEdge_idpt_3_neg_1_isEdgeHomomorphicGlobal,
				realignableYEdge_idpt_3_neg_1_isNodeTotallyHomomorphic,
				realignableYEdge_idpt_3_neg_1_isEdgeTotallyHomomorphic
			);
			// Only leaving y edges of g12 compete, as with neg_0.
			realignableYEdge_idpt_3_neg_1.edgeToSourceNode.Add(realignableYEdge_idpt_3_neg_1_edge__edge0, realignableYEdge_node_g12);
			realignableYEdge_idpt_3_neg_1.edgeToTargetNode.Add(realignableYEdge_idpt_3_neg_1_edge__edge0, realignableYEdge_idpt_3_neg_1_node__node2);
			// The two negatives go in the first PatternGraph array, and the second, for
			// independents, stays empty. The identity node matrix lets none of g11, _node0, g12
			// and _node1 share a graph node. Example: g11 has leaving y edges on axes 1 and 4, and
			// g12 on 1 and 3. neg_0 rejects fyde11 on 4. fyde11 on 1 and fyde21 on 1 pass both
			// negatives and cond_0, so idpt_3 matches. If g12 instead had axes 2 and 3, its lowest
			// would be 2 and no pair would pass.
			realignableYEdge_idpt_3 = new GRGEN_LGSP.PatternGraph(
				"idpt_3",
				"realignableYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g11, realignableYEdge_idpt_3_node__node0, realignableYEdge_node_g12, realignableYEdge_idpt_3_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_idpt_3_edge_fyde11, realignableYEdge_idpt_3_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignableYEdge_idpt_3_neg_0, realignableYEdge_idpt_3_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_idpt_3_cond_0 }, 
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
				realignableYEdge_idpt_3_isNodeHomomorphicGlobal,
				realignableYEdge_idpt_3_isEdgeHomomorphicGlobal,
				realignableYEdge_idpt_3_isNodeTotallyHomomorphic,
				realignableYEdge_idpt_3_isEdgeTotallyHomomorphic
			);
			// fyde11 leaves g11 toward _node0 and fyde21 leaves g12 toward _node1, the same
			// direction the negatives' _edge0 edges take.
			realignableYEdge_idpt_3.edgeToSourceNode.Add(realignableYEdge_idpt_3_edge_fyde11, realignableYEdge_node_g11);
			realignableYEdge_idpt_3.edgeToTargetNode.Add(realignableYEdge_idpt_3_edge_fyde11, realignableYEdge_idpt_3_node__node0);
			realignableYEdge_idpt_3.edgeToSourceNode.Add(realignableYEdge_idpt_3_edge_fyde21, realignableYEdge_node_g12);
			realignableYEdge_idpt_3.edgeToTargetNode.Add(realignableYEdge_idpt_3_edge_fyde21, realignableYEdge_idpt_3_node__node1);
			// Links each negative to idpt_3 now that idpt_3 exists; idpt_3 itself is linked to the
			// main pattern only after that graph is built.
			realignableYEdge_idpt_3_neg_0.embeddingGraph = realignableYEdge_idpt_3;
			realignableYEdge_idpt_3_neg_1.embeddingGraph = realignableYEdge_idpt_3;

			// idpt_4: g11 and g12 share their highest y-direction axis, as sameMaxYInterval demands
			// in the realign sequence.
			bool[,] realignableYEdge_idpt_4_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignableYEdge_idpt_4_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYEdge_idpt_4_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableYEdge_idpt_4_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Far ends for the edges of idpt_4, separate objects from those of idpt_3.
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_4_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_4_node__node0", "_node0", realignableYEdge_idpt_4_node__node0_AllowedTypes, realignableYEdge_idpt_4_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_4_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_4_node__node1", "_node1", realignableYEdge_idpt_4_node__node1_AllowedTypes, realignableYEdge_idpt_4_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// idpt_4 builds fyde11 and fyde21 as new objects rather than reusing those of idpt_3,
			// so each independent binds its own pair of edges.
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_4_edge_fyde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_edge_fyde11", "fyde11", realignableYEdge_idpt_4_edge_fyde11_AllowedTypes, realignableYEdge_idpt_4_edge_fyde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_4_edge_fyde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_edge_fyde21", "fyde21", realignableYEdge_idpt_4_edge_fyde21_AllowedTypes, realignableYEdge_idpt_4_edge_fyde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The y-direction edges of both nodes lie on the same axis.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_4_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_edge_fyde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "realignableYEdge_idpt_4_edge_fyde11", "realignableYEdge_idpt_4_edge_fyde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// neg_0 of idpt_4 holds g11 with _node2, and _edge0 with fyde11, like the neg_0 of
			// idpt_3.
			bool[,] realignableYEdge_idpt_4_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableYEdge_idpt_4_neg_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYEdge_idpt_4_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYEdge_idpt_4_neg_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_4_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_4_neg_0_node__node2", "_node2", realignableYEdge_idpt_4_neg_0_node__node2_AllowedTypes, realignableYEdge_idpt_4_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Rival leaving y edge of g11; one on a higher axis than fyde11 makes this negative
			// match, and so rejects that fyde11.
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_4_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_neg_0_edge__edge0", "_edge0", realignableYEdge_idpt_4_neg_0_edge__edge0_AllowedTypes, realignableYEdge_idpt_4_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of g11 on an axis higher than the one just bound, so that edge is its
			// highest one.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_4_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_neg_0_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_edge_fyde11", "AxisID")),
				new string[] { }, new string[] { "realignableYEdge_idpt_4_neg_0_edge__edge0", "realignableYEdge_idpt_4_edge_fyde11", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Differs from the neg_0 of idpt_3 only in its condition, GT instead of LT, and in its
			// prefix naming idpt_4.
			realignableYEdge_idpt_4_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"realignableYEdge_idpt_4_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g11, realignableYEdge_idpt_4_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_idpt_4_neg_0_edge__edge0, realignableYEdge_idpt_4_edge_fyde11 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_idpt_4_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableYEdge_idpt_4_neg_0_isNodeHomomorphicGlobal,
				realignableYEdge_idpt_4_neg_0_isEdgeHomomorphicGlobal,
				realignableYEdge_idpt_4_neg_0_isNodeTotallyHomomorphic,
				realignableYEdge_idpt_4_neg_0_isEdgeTotallyHomomorphic
			);
			// Again only leaving y edges of g11 compete.
			realignableYEdge_idpt_4_neg_0.edgeToSourceNode.Add(realignableYEdge_idpt_4_neg_0_edge__edge0, realignableYEdge_node_g11);
			realignableYEdge_idpt_4_neg_0.edgeToTargetNode.Add(realignableYEdge_idpt_4_neg_0_edge__edge0, realignableYEdge_idpt_4_neg_0_node__node2);

			// neg_1 of idpt_4 does the same for g12 and fyde21.
			bool[,] realignableYEdge_idpt_4_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableYEdge_idpt_4_neg_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYEdge_idpt_4_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYEdge_idpt_4_neg_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			GRGEN_LGSP.PatternNode realignableYEdge_idpt_4_neg_1_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYEdge_idpt_4_neg_1_node__node2", "_node2", realignableYEdge_idpt_4_neg_1_node__node2_AllowedTypes, realignableYEdge_idpt_4_neg_1_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignableYEdge_idpt_4_neg_1_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_neg_1_edge__edge0", "_edge0", realignableYEdge_idpt_4_neg_1_edge__edge0_AllowedTypes, realignableYEdge_idpt_4_neg_1_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of g12 on an axis higher than the one just bound, so that edge is its
			// highest one.
			GRGEN_LGSP.PatternCondition realignableYEdge_idpt_4_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_neg_1_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYEdge_idpt_4_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "realignableYEdge_idpt_4_neg_1_edge__edge0", "realignableYEdge_idpt_4_edge_fyde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Mirror of the neg_0 of idpt_4, for g12.
			realignableYEdge_idpt_4_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"realignableYEdge_idpt_4_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g12, realignableYEdge_idpt_4_neg_1_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_idpt_4_neg_1_edge__edge0, realignableYEdge_idpt_4_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_idpt_4_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableYEdge_idpt_4_neg_1_isNodeHomomorphicGlobal,
				realignableYEdge_idpt_4_neg_1_isEdgeHomomorphicGlobal,
				realignableYEdge_idpt_4_neg_1_isNodeTotallyHomomorphic,
				realignableYEdge_idpt_4_neg_1_isEdgeTotallyHomomorphic
			);
			// _edge0 leaves g12 toward its own _node2.
			realignableYEdge_idpt_4_neg_1.edgeToSourceNode.Add(realignableYEdge_idpt_4_neg_1_edge__edge0, realignableYEdge_node_g12);
			realignableYEdge_idpt_4_neg_1.edgeToTargetNode.Add(realignableYEdge_idpt_4_neg_1_edge__edge0, realignableYEdge_idpt_4_neg_1_node__node2);
			// Example: g11 has leaving y edges on axes 1 and 4, and g12 on 3 and 4. neg_0 rejects
			// fyde11 on 1, because 4 is higher. fyde11 on 4 and fyde21 on 4 pass and cond_0 holds,
			// so idpt_4 matches. If g12 had axes 3 and 5, its highest would be 5 and no pair would
			// pass. Since idpt_3 and idpt_4 must both match, g11 and g12 need the same lowest and
			// the same highest leaving y axis.
			realignableYEdge_idpt_4 = new GRGEN_LGSP.PatternGraph(
				"idpt_4",
				"realignableYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g11, realignableYEdge_idpt_4_node__node0, realignableYEdge_node_g12, realignableYEdge_idpt_4_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_idpt_4_edge_fyde11, realignableYEdge_idpt_4_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignableYEdge_idpt_4_neg_0, realignableYEdge_idpt_4_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_idpt_4_cond_0 }, 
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
				realignableYEdge_idpt_4_isNodeHomomorphicGlobal,
				realignableYEdge_idpt_4_isEdgeHomomorphicGlobal,
				realignableYEdge_idpt_4_isNodeTotallyHomomorphic,
				realignableYEdge_idpt_4_isEdgeTotallyHomomorphic
			);
			// Leaving direction as in idpt_3; _node0 and _node1 must differ from the room nodes
			// and from each other, by the identity node matrix.
			realignableYEdge_idpt_4.edgeToSourceNode.Add(realignableYEdge_idpt_4_edge_fyde11, realignableYEdge_node_g11);
			realignableYEdge_idpt_4.edgeToTargetNode.Add(realignableYEdge_idpt_4_edge_fyde11, realignableYEdge_idpt_4_node__node0);
			realignableYEdge_idpt_4.edgeToSourceNode.Add(realignableYEdge_idpt_4_edge_fyde21, realignableYEdge_node_g12);
			realignableYEdge_idpt_4.edgeToTargetNode.Add(realignableYEdge_idpt_4_edge_fyde21, realignableYEdge_idpt_4_node__node1);
			// The negatives are linked to idpt_4 once it exists.
			realignableYEdge_idpt_4_neg_0.embeddingGraph = realignableYEdge_idpt_4;
			realignableYEdge_idpt_4_neg_1.embeddingGraph = realignableYEdge_idpt_4;
			// The main graph has an empty prefix and no negatives; it lists the five independents
			// in the second PatternGraph array, along with both conditions. The node matrix lets
			// g11 share a graph node with g21, and g12 with g22, while s stays apart from all
			// four. The identity edge matrix keeps y1 and y2 distinct. Example: with g11 and g21
			// as one node and g12 and g22 as another, the match needs two parallel y edges from
			// the first to the second, such as on axes 5 and -5.
			pat_realignableYEdge = new GRGEN_LGSP.PatternGraph(
				"realignableYEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYEdge_node_g11, realignableYEdge_node_g12, realignableYEdge_node_g21, realignableYEdge_node_g22, realignableYEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYEdge_edge_y1, realignableYEdge_edge_y2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignableYEdge_idpt_0, realignableYEdge_idpt_1, realignableYEdge_idpt_2, realignableYEdge_idpt_3, realignableYEdge_idpt_4 }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYEdge_cond_0, realignableYEdge_cond_1 }, 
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
				realignableYEdge_isNodeHomomorphicGlobal,
				realignableYEdge_isEdgeHomomorphicGlobal,
				realignableYEdge_isNodeTotallyHomomorphic,
				realignableYEdge_isEdgeTotallyHomomorphic
			);
			// y1 runs from g11 to g12 and y2 from g21 to g22, so g11 and g21 are the sources and
			// g12 and g22 the targets that the independents compare.
			pat_realignableYEdge.edgeToSourceNode.Add(realignableYEdge_edge_y1, realignableYEdge_node_g11);
			pat_realignableYEdge.edgeToTargetNode.Add(realignableYEdge_edge_y1, realignableYEdge_node_g12);
			pat_realignableYEdge.edgeToSourceNode.Add(realignableYEdge_edge_y2, realignableYEdge_node_g21);
			pat_realignableYEdge.edgeToTargetNode.Add(realignableYEdge_edge_y2, realignableYEdge_node_g22);
			// Every independent is parented by the main pattern; this can only happen here, after
			// pat_realignableYEdge exists.
			realignableYEdge_idpt_0.embeddingGraph = pat_realignableYEdge;
			realignableYEdge_idpt_1.embeddingGraph = pat_realignableYEdge;
			realignableYEdge_idpt_2.embeddingGraph = pat_realignableYEdge;
			realignableYEdge_idpt_3.embeddingGraph = pat_realignableYEdge;
			realignableYEdge_idpt_4.embeddingGraph = pat_realignableYEdge;

			// pointOfDefinition records which graph binds each element. The room nodes, s, y1 and
			// y2 belong to the main pattern, so the nested graphs that list them use the main
			// pattern's binding.
			realignableYEdge_node_g11.pointOfDefinition = pat_realignableYEdge;
			realignableYEdge_node_g12.pointOfDefinition = pat_realignableYEdge;
			realignableYEdge_node_g21.pointOfDefinition = pat_realignableYEdge;
			realignableYEdge_node_g22.pointOfDefinition = pat_realignableYEdge;
			realignableYEdge_node_s.pointOfDefinition = pat_realignableYEdge;
			realignableYEdge_edge_y1.pointOfDefinition = pat_realignableYEdge;
			realignableYEdge_edge_y2.pointOfDefinition = pat_realignableYEdge;
			// Elements created inside an independent point to that independent.
			realignableYEdge_idpt_0_edge_xde11.pointOfDefinition = realignableYEdge_idpt_0;
			realignableYEdge_idpt_0_edge_xde12.pointOfDefinition = realignableYEdge_idpt_0;
			realignableYEdge_idpt_0_edge_xde21.pointOfDefinition = realignableYEdge_idpt_0;
			realignableYEdge_idpt_0_edge_xde22.pointOfDefinition = realignableYEdge_idpt_0;
			realignableYEdge_idpt_1_node_n1.pointOfDefinition = realignableYEdge_idpt_1;
			realignableYEdge_idpt_1_node_n2.pointOfDefinition = realignableYEdge_idpt_1;
			realignableYEdge_idpt_1_edge_ex1.pointOfDefinition = realignableYEdge_idpt_1;
			realignableYEdge_idpt_1_edge_ex2.pointOfDefinition = realignableYEdge_idpt_1;
			realignableYEdge_idpt_2_node_n1.pointOfDefinition = realignableYEdge_idpt_2;
			realignableYEdge_idpt_2_node_n2.pointOfDefinition = realignableYEdge_idpt_2;
			realignableYEdge_idpt_2_edge_ex1.pointOfDefinition = realignableYEdge_idpt_2;
			realignableYEdge_idpt_2_edge_ex2.pointOfDefinition = realignableYEdge_idpt_2;
			realignableYEdge_idpt_3_node__node0.pointOfDefinition = realignableYEdge_idpt_3;
			realignableYEdge_idpt_3_node__node1.pointOfDefinition = realignableYEdge_idpt_3;
			// fyde11 and fyde21 point to idpt_3 (and below to idpt_4) even though the negatives
			// list them too, so the negatives read them as already bound.
			realignableYEdge_idpt_3_edge_fyde11.pointOfDefinition = realignableYEdge_idpt_3;
			realignableYEdge_idpt_3_edge_fyde21.pointOfDefinition = realignableYEdge_idpt_3;
			// Each negative owns only its _node2 and _edge0.
			realignableYEdge_idpt_3_neg_0_node__node2.pointOfDefinition = realignableYEdge_idpt_3_neg_0;
			realignableYEdge_idpt_3_neg_0_edge__edge0.pointOfDefinition = realignableYEdge_idpt_3_neg_0;
			realignableYEdge_idpt_3_neg_1_node__node2.pointOfDefinition = realignableYEdge_idpt_3_neg_1;
			realignableYEdge_idpt_3_neg_1_edge__edge0.pointOfDefinition = realignableYEdge_idpt_3_neg_1;
			realignableYEdge_idpt_4_node__node0.pointOfDefinition = realignableYEdge_idpt_4;
			realignableYEdge_idpt_4_node__node1.pointOfDefinition = realignableYEdge_idpt_4;
			realignableYEdge_idpt_4_edge_fyde11.pointOfDefinition = realignableYEdge_idpt_4;
			realignableYEdge_idpt_4_edge_fyde21.pointOfDefinition = realignableYEdge_idpt_4;
			realignableYEdge_idpt_4_neg_0_node__node2.pointOfDefinition = realignableYEdge_idpt_4_neg_0;
			realignableYEdge_idpt_4_neg_0_edge__edge0.pointOfDefinition = realignableYEdge_idpt_4_neg_0;
			realignableYEdge_idpt_4_neg_1_node__node2.pointOfDefinition = realignableYEdge_idpt_4_neg_1;
			realignableYEdge_idpt_4_neg_1_edge__edge0.pointOfDefinition = realignableYEdge_idpt_4_neg_1;

			// Set last, so the inherited patternGraph field receives a fully wired graph.
			patternGraph = pat_realignableYEdge;
		}

		/// <summary>
		/// Check rule: Modify changes nothing, so Apply only reports whether the pattern occurs.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_realignableYEdge curMatch = (Match_realignableYEdge)_curMatch;
			// The match is only cast here and the graph is left unchanged. The caller only asks
			// whether a match exists.
			return;
		}

		/// <summary>
		/// An explicit static constructor, even an empty one, keeps C# from marking the type
		/// beforefieldinit, so static field initializers run just before the type is first used.
		/// </summary>
		static Rule_realignableYEdge() {
		}

		/// <summary>
		/// Read-only view of a main match: typed accessors for the five nodes, the two edges and
		/// the five independent sub-matches, plus the setter for the enclosing match.
		/// </summary>
		public interface IMatch_realignableYEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_MODEL.IRoomNode node_g21 { get; }
			GRGEN_MODEL.IRoomNode node_g22 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y2 { get; }
			//Independents
			IMatch_realignableYEdge_idpt_0 idpt_0 { get; }
			/// <summary>
			/// Each independent of the main pattern has its own match interface, reachable from
			/// here.
			/// </summary>
			IMatch_realignableYEdge_idpt_1 idpt_1 { get; }
			IMatch_realignableYEdge_idpt_2 idpt_2 { get; }
			IMatch_realignableYEdge_idpt_3 idpt_3 { get; }
			IMatch_realignableYEdge_idpt_4 idpt_4 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// One match of the main pattern. It keeps the raw graph elements in public fields and
		/// offers typed views over them, plus index-based access whose order follows the nested
		/// enums.
		/// </summary>
		public class Match_realignableYEdge : GRGEN_LGSP.ListElement<Match_realignableYEdge>, IMatch_realignableYEdge
		{
			/// <summary>
			/// END_OF_ENUM equals the node count, 5, the value NumberOfNodes returns.
			/// </summary>
			public enum realignableYEdge_NodeNums { @g11, @g12, @g21, @g22, @s, END_OF_ENUM };
			/// <summary>
			/// Raw nodes as bound; the typed properties below cast them on every read.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Each read creates a new enumerable over this match.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Index 0 to 4 gives g11, g12, g21, g22 and s; any other index, negative or 5 and
			/// above, returns null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_NodeNums.@g11: return _node_g11;
				case (int)realignableYEdge_NodeNums.@g12: return _node_g12;
				case (int)realignableYEdge_NodeNums.@g21: return _node_g21;
				case (int)realignableYEdge_NodeNums.@g22: return _node_g22;
				case (int)realignableYEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// Edge order y1, y2; END_OF_ENUM is 2, the value NumberOfEdges returns.
			/// </summary>
			public enum realignableYEdge_EdgeNums { @y1, @y2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public GRGEN_LGSP.LGSPEdge _edge_y2;
			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// getEdgeAt(1) returns y2; any index outside 0 and 1 gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_EdgeNums.@y1: return _edge_y1;
				case (int)realignableYEdge_EdgeNums.@y2: return _edge_y2;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no variables, embedded graphs, alternatives or iterateds. Each such
			/// enum holds only END_OF_ENUM, each count is 0, and each index getter returns null for
			/// any index.
			/// </summary>
			public enum realignableYEdge_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_IterNums { END_OF_ENUM };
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
			/// Order idpt_0 to idpt_4, the same order as the independents array of
			/// pat_realignableYEdge.
			/// </summary>
			public enum realignableYEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, @idpt_3, @idpt_4, END_OF_ENUM };
			/// <summary>
			/// Sub-matches of the five independents, typed by interface; in this class only the
			/// copy constructor assigns them.
			/// </summary>
			public IMatch_realignableYEdge_idpt_0 _idpt_0;
			public IMatch_realignableYEdge_idpt_1 _idpt_1;
			public IMatch_realignableYEdge_idpt_2 _idpt_2;
			public IMatch_realignableYEdge_idpt_3 _idpt_3;
			public IMatch_realignableYEdge_idpt_4 _idpt_4;
			public IMatch_realignableYEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_realignableYEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_realignableYEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IMatch_realignableYEdge_idpt_3 idpt_3 { get { return _idpt_3; } }
			public IMatch_realignableYEdge_idpt_4 idpt_4 { get { return _idpt_4; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 5; } }
			/// <summary>
			/// getIndependentAt(3) returns _idpt_3; indices outside 0 to 4 return null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)realignableYEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)realignableYEdge_IdptNums.@idpt_2: return _idpt_2;
				case (int)realignableYEdge_IdptNums.@idpt_3: return _idpt_3;
				case (int)realignableYEdge_IdptNums.@idpt_4: return _idpt_4;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static field, not Instance, so Instance must have been read once before;
			/// while the field is still null this throws NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYEdge.instance.pat_realignableYEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Starts null and is set only through SetMatchOfEnclosingPattern.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// A shallow copy, made by the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Built from Pattern, so it needs the same built instance that Pattern needs.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements and independent
			/// matches of the source and starts without an enclosing match.
			/// </summary>
			public Match_realignableYEdge(Match_realignableYEdge that)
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
				_idpt_2 = that._idpt_2;
				_idpt_3 = that._idpt_3;
				_idpt_4 = that._idpt_4;
			}
			/// <summary>
			/// All fields start null until they are filled with a found occurrence.
			/// </summary>
			public Match_realignableYEdge()
			{
			}
		}

		/// <summary>
		/// View of an idpt_0 match: the two room nodes and the four x-direction edges whose Offsets
		/// pair up.
		/// </summary>
		public interface IMatch_realignableYEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde21 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde22 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one occurrence of idpt_0; its g11 and g12 refer to the nodes the main pattern
		/// bound, because the independent reuses those pattern node objects.
		/// </summary>
		public class Match_realignableYEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_realignableYEdge_idpt_0>, IMatch_realignableYEdge_idpt_0
		{
			/// <summary>
			/// Two nodes, so END_OF_ENUM is 2; no far-end nodes appear, since idpt_0 has none.
			/// </summary>
			public enum realignableYEdge_idpt_0_NodeNums { @g11, @g12, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_0_NodeNums.@g11: return _node_g11;
				case (int)realignableYEdge_idpt_0_NodeNums.@g12: return _node_g12;
				default: return null;
				}
			}

			/// <summary>
			/// Four edges in the order xde11, xde12, xde21, xde22, matching the edge array of
			/// idpt_0.
			/// </summary>
			public enum realignableYEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public GRGEN_LGSP.LGSPEdge _edge_xde12;
			public GRGEN_LGSP.LGSPEdge _edge_xde21;
			public GRGEN_LGSP.LGSPEdge _edge_xde22;
			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde12 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde12; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde21; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde22 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde22; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Index 2 gives xde21, the edge entering g12; indices outside 0 to 3 give null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_0_EdgeNums.@xde11: return _edge_xde11;
				case (int)realignableYEdge_idpt_0_EdgeNums.@xde12: return _edge_xde12;
				case (int)realignableYEdge_idpt_0_EdgeNums.@xde21: return _edge_xde21;
				case (int)realignableYEdge_idpt_0_EdgeNums.@xde22: return _edge_xde22;
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_0_IterNums { END_OF_ENUM };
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
			/// idpt_0 has no nested independents, so this enum holds only END_OF_ENUM and
			/// getIndependentAt returns null for any index.
			/// </summary>
			public enum realignableYEdge_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Returns the idpt_0 graph, and needs Instance to have run first, as the main match
			/// does.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYEdge.instance.realignableYEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableYEdge_idpt_0(Match_realignableYEdge_idpt_0 that)
			{
				_node_g11 = that._node_g11;
				_node_g12 = that._node_g12;
				_edge_xde11 = that._edge_xde11;
				_edge_xde12 = that._edge_xde12;
				_edge_xde21 = that._edge_xde21;
				_edge_xde22 = that._edge_xde22;
			}
			public Match_realignableYEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// View of an idpt_1 match; n1 and n2 are typed INode because their pattern elements are
		/// plain Node.
		/// </summary>
		public interface IMatch_realignableYEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_g21 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// One occurrence of idpt_1: g11 and g21, each with one leaving x edge, both on the same
		/// AxisID.
		/// </summary>
		public class Match_realignableYEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_realignableYEdge_idpt_1>, IMatch_realignableYEdge_idpt_1
		{
			/// <summary>
			/// Order g11, n1, g21, n2; END_OF_ENUM is 4.
			/// </summary>
			public enum realignableYEdge_idpt_1_NodeNums { @g11, @n1, @g21, @n2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			/// <summary>
			/// Cast only to the library's INode, since n1 may be of any node type.
			/// </summary>
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// getNodeAt(1) returns n1, the far end of ex1, not g21.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_1_NodeNums.@g11: return _node_g11;
				case (int)realignableYEdge_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)realignableYEdge_idpt_1_NodeNums.@g21: return _node_g21;
				case (int)realignableYEdge_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			/// <summary>
			/// ex1 belongs to g11 and ex2 to g21.
			/// </summary>
			public enum realignableYEdge_idpt_1_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_1_EdgeNums.@ex1: return _edge_ex1;
				case (int)realignableYEdge_idpt_1_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_1_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_1_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Returns the idpt_1 graph through the static instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYEdge.instance.realignableYEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableYEdge_idpt_1(Match_realignableYEdge_idpt_1 that)
			{
				_node_g11 = that._node_g11;
				_node_n1 = that._node_n1;
				_node_g21 = that._node_g21;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_realignableYEdge_idpt_1()
			{
			}
		}

		/// <summary>
		/// Same members as the idpt_1 view, with g12 and g22 as the room nodes.
		/// </summary>
		public interface IMatch_realignableYEdge_idpt_2 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_g22 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// One occurrence of idpt_2: g12 and g22 with leaving x edges on a shared axis.
		/// </summary>
		public class Match_realignableYEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_realignableYEdge_idpt_2>, IMatch_realignableYEdge_idpt_2
		{
			/// <summary>
			/// Order g12, n1, g22, n2, as in the idpt_2 node array.
			/// </summary>
			public enum realignableYEdge_idpt_2_NodeNums { @g12, @n1, @g22, @n2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// getNodeAt(2) returns g22; indices outside 0 to 3 return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_2_NodeNums.@g12: return _node_g12;
				case (int)realignableYEdge_idpt_2_NodeNums.@n1: return _node_n1;
				case (int)realignableYEdge_idpt_2_NodeNums.@g22: return _node_g22;
				case (int)realignableYEdge_idpt_2_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			/// <summary>
			/// ex1 leaves g12 and ex2 leaves g22.
			/// </summary>
			public enum realignableYEdge_idpt_2_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_2_EdgeNums.@ex1: return _edge_ex1;
				case (int)realignableYEdge_idpt_2_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_2_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_2_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_2_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_2_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_2_IdptNums { END_OF_ENUM };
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
			/// Returns the idpt_2 graph through the static instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYEdge.instance.realignableYEdge_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableYEdge_idpt_2(Match_realignableYEdge_idpt_2 that)
			{
				_node_g12 = that._node_g12;
				_node_n1 = that._node_n1;
				_node_g22 = that._node_g22;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_realignableYEdge_idpt_2()
			{
			}
		}

		/// <summary>
		/// View of an idpt_3 match: fyde11 and fyde21 are the leaving y edges of g11 and g12 that
		/// neither negative rejected.
		/// </summary>
		public interface IMatch_realignableYEdge_idpt_3 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			/// <summary>
			/// _node0 and _node1 are typed INode, because their pattern elements are plain Node.
			/// </summary>
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// One occurrence of idpt_3; it holds no fields for neg_0 or neg_1, only the four nodes and
		/// the two edges.
		/// </summary>
		public class Match_realignableYEdge_idpt_3 : GRGEN_LGSP.ListElement<Match_realignableYEdge_idpt_3>, IMatch_realignableYEdge_idpt_3
		{
			/// <summary>
			/// Order g11, _node0, g12, _node1, as in the idpt_3 node array.
			/// </summary>
			public enum realignableYEdge_idpt_3_NodeNums { @g11, @_node0, @g12, @_node1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_3_NodeNums.@g11: return _node_g11;
				case (int)realignableYEdge_idpt_3_NodeNums.@_node0: return _node__node0;
				case (int)realignableYEdge_idpt_3_NodeNums.@g12: return _node_g12;
				case (int)realignableYEdge_idpt_3_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_3_EdgeNums { @fyde11, @fyde21, END_OF_ENUM };
			/// <summary>
			/// fyde11 leaves g11 and fyde21 leaves g12; when idpt_3 has matched, their AxisID
			/// values are equal by cond_0.
			/// </summary>
			public GRGEN_LGSP.LGSPEdge _edge_fyde11;
			public GRGEN_LGSP.LGSPEdge _edge_fyde21;
			public GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde21; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_3_EdgeNums.@fyde11: return _edge_fyde11;
				case (int)realignableYEdge_idpt_3_EdgeNums.@fyde21: return _edge_fyde21;
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_3_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_3_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_3_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_3_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_3_IdptNums { END_OF_ENUM };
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
			/// Returns the idpt_3 graph, under which its two negatives hang.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYEdge.instance.realignableYEdge_idpt_3; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYEdge_idpt_3(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableYEdge_idpt_3(Match_realignableYEdge_idpt_3 that)
			{
				_node_g11 = that._node_g11;
				_node__node0 = that._node__node0;
				_node_g12 = that._node_g12;
				_node__node1 = that._node__node1;
				_edge_fyde11 = that._edge_fyde11;
				_edge_fyde21 = that._edge_fyde21;
			}
			public Match_realignableYEdge_idpt_3()
			{
			}
		}

		/// <summary>
		/// Same shape as the idpt_3 view; here fyde11 and fyde21 are the highest leaving y edges
		/// that passed the negatives.
		/// </summary>
		public interface IMatch_realignableYEdge_idpt_4 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// One occurrence of idpt_4; as with idpt_3, its negatives add no fields.
		/// </summary>
		public class Match_realignableYEdge_idpt_4 : GRGEN_LGSP.ListElement<Match_realignableYEdge_idpt_4>, IMatch_realignableYEdge_idpt_4
		{
			/// <summary>
			/// Same node order as the idpt_3 match.
			/// </summary>
			public enum realignableYEdge_idpt_4_NodeNums { @g11, @_node0, @g12, @_node1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_4_NodeNums.@g11: return _node_g11;
				case (int)realignableYEdge_idpt_4_NodeNums.@_node0: return _node__node0;
				case (int)realignableYEdge_idpt_4_NodeNums.@g12: return _node_g12;
				case (int)realignableYEdge_idpt_4_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			/// <summary>
			/// In a match of idpt_4, fyde11 and fyde21 share an AxisID, the highest leaving axis of
			/// each room node.
			/// </summary>
			public enum realignableYEdge_idpt_4_EdgeNums { @fyde11, @fyde21, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_fyde11;
			public GRGEN_LGSP.LGSPEdge _edge_fyde21;
			public GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde21; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYEdge_idpt_4_EdgeNums.@fyde11: return _edge_fyde11;
				case (int)realignableYEdge_idpt_4_EdgeNums.@fyde21: return _edge_fyde21;
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_4_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_4_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_4_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_4_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYEdge_idpt_4_IdptNums { END_OF_ENUM };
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
			/// Returns the idpt_4 graph through the static instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYEdge.instance.realignableYEdge_idpt_4; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYEdge_idpt_4(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableYEdge_idpt_4(Match_realignableYEdge_idpt_4 that)
			{
				_node_g11 = that._node_g11;
				_node__node0 = that._node__node0;
				_node_g12 = that._node_g12;
				_node__node1 = that._node__node1;
				_edge_fyde11 = that._edge_fyde11;
				_edge_fyde21 = that._edge_fyde21;
			}
			/// <summary>
			/// Fields stay null until they are set with a found occurrence.
			/// </summary>
			public Match_realignableYEdge_idpt_4()
			{
			}
		}

	}
}
