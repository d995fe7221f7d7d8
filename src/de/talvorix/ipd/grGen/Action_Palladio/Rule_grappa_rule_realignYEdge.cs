/*
 * Defines a rewrite rule that finds two Y-direction edges, g11 to g12 and g21 to g22, whose AxisID
 * values are opposite with the first one negative. It also needs some StatusNode with State 30 and
 * four independent patterns that hold on the same rooms. The singleton's initialize builds the
 * main pattern graph and the four independent graphs once, and they share the room node objects. A
 * match record carries the bound elements, the offset input and one nested match per independent
 * pattern. Modify passes the four rooms and the offset to ApplyXGRS_grappa_rule_realignYEdge_0.
 * That method applies sameMinYInterval and sameMaxYInterval to g11 and g12, and if both apply it
 * repeats setOffset on each room pair.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule descriptor for the realign step. It holds the pattern graphs built in initialize, the
	/// element type filters as static fields, Modify, and the sequence that Modify runs. The
	/// constructor is private, so the one instance comes from Instance. The nested match classes
	/// read that instance back to report which pattern they belong to.
	/// </summary>
	public class Rule_grappa_rule_realignYEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for the singleton. Each match class reads this field directly in its
		/// Pattern property, so Instance must already have been read once before Pattern or
		/// ToString is used on any match.
		/// </summary>
		private static Rule_grappa_rule_realignYEdge instance = null;
		/// <summary>
		/// Creates the object on first read and calls initialize right after the constructor, so
		/// name and inputs are set before the pattern graphs are built. Every later read returns
		/// the same object without rebuilding anything.
		/// </summary>
		public static Rule_grappa_rule_realignYEdge Instance { get { if (instance==null) { instance = new Rule_grappa_rule_realignYEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type filters for the five main-pattern nodes, one array per node. initialize passes the
		/// value these fields hold at that moment into each PatternNode. A value assigned after
		/// Instance is first read never reaches the already built pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYEdge_node_g11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYEdge_node_g12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYEdge_node_g21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYEdge_node_g22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYEdge_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean per-type lookups paired with the AllowedTypes arrays above. Like those arrays,
		/// they are null here and are read only once, when initialize runs.
		/// </summary>
		public static bool[] grappa_rule_realignYEdge_node_g11_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_node_g12_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_node_g21_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_node_g22_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_node_s_IsAllowedType = null;
		/// <summary>
		/// Filters for the two Y-direction edges y1 and y2. They are handed to the PatternEdge
		/// constructors in the same way as the node filters.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_edge_y1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_edge_y2_AllowedTypes = null;
		public static bool[] grappa_rule_realignYEdge_edge_y1_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_edge_y2_IsAllowedType = null;
		/// <summary>
		/// Main pattern graph: five nodes, two edges, the offset variable, two conditions and four
		/// independent patterns. initialize also stores it in patternGraph, and the main match
		/// class returns it from Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_grappa_rule_realignYEdge;


		/// <summary>
		/// Filters for the two X-direction edges of the first independent pattern. Those edges
		/// leave g11 and g12.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_0_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_0_edge_xde2_AllowedTypes = null;
		public static bool[] grappa_rule_realignYEdge_idpt_0_edge_xde1_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_idpt_0_edge_xde2_IsAllowedType = null;
		/// <summary>
		/// First independent pattern: one X edge leaving g11 and one leaving g12, where the edge
		/// from g11 must have the strictly smaller AxisID.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_realignYEdge_idpt_0;

		/// <summary>
		/// Filters for the four X edges of the second independent pattern, which has one edge into
		/// and one edge out of each of g11 and g12.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_1_edge_xde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_1_edge_xde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_1_edge_xde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_1_edge_xde22_AllowedTypes = null;
		public static bool[] grappa_rule_realignYEdge_idpt_1_edge_xde11_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_idpt_1_edge_xde12_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_idpt_1_edge_xde21_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_idpt_1_edge_xde22_IsAllowedType = null;
		/// <summary>
		/// Second independent pattern. It compares the Offset of the incoming edges of g11 and g12,
		/// and separately the Offset of their outgoing edges.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_realignYEdge_idpt_1;

		/// <summary>
		/// Filters for the free end nodes n1 and n2 of the third independent pattern. These are new
		/// nodes of type Node, not nodes reused from the main pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYEdge_idpt_2_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYEdge_idpt_2_node_n2_AllowedTypes = null;
		public static bool[] grappa_rule_realignYEdge_idpt_2_node_n1_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_idpt_2_node_n2_IsAllowedType = null;
		/// <summary>
		/// Filters for the X edges g11 to n1 and g21 to n2 of the third independent pattern.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_2_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_2_edge_ex2_AllowedTypes = null;
		public static bool[] grappa_rule_realignYEdge_idpt_2_edge_ex1_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_idpt_2_edge_ex2_IsAllowedType = null;
		/// <summary>
		/// Third independent pattern: an X edge from g11 and an X edge from g21 that carry the same
		/// AxisID.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_realignYEdge_idpt_2;

		/// <summary>
		/// Filters for the fourth independent pattern. Its layout mirrors the third one, but it is
		/// anchored on g12 and g22.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYEdge_idpt_3_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYEdge_idpt_3_node_n2_AllowedTypes = null;
		public static bool[] grappa_rule_realignYEdge_idpt_3_node_n1_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_idpt_3_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_3_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYEdge_idpt_3_edge_ex2_AllowedTypes = null;
		public static bool[] grappa_rule_realignYEdge_idpt_3_edge_ex1_IsAllowedType = null;
		public static bool[] grappa_rule_realignYEdge_idpt_3_edge_ex2_IsAllowedType = null;
		/// <summary>
		/// Fourth independent pattern: an X edge from g12 and an X edge from g22 that carry the
		/// same AxisID.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_realignYEdge_idpt_3;


		/// <summary>
		/// Sets only the signature. There is one double input named
		/// grappa_rule_realignYEdge_var_offset, and there are no defs and no outputs. The pattern
		/// graphs are built afterwards by initialize, which Instance calls immediately after this
		/// constructor.
		/// </summary>
		private Rule_grappa_rule_realignYEdge()
		{
			name = "grappa_rule_realignYEdge";

			// The single input is a double. Its slot lines up with the one offset entry in the
			// VariableNums enums and with the _var_offset field of the match.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(double)), };
			inputNames = new string[] { "grappa_rule_realignYEdge_var_offset", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds every pattern object in a fixed order. First come the main nodes, edges and
		/// conditions. Then each independent pattern is built with its own edges, conditions and
		/// incidences. Next comes the main PatternGraph that lists the independents, and last the
		/// back links. The independents must exist before the main graph because its constructor
		/// takes them as an argument. The back links must come after, because they point to the
		/// main graph.
		/// </summary>
		private void initialize()
		{
			// All-false 5 by 5 matrix with one row and one column per main node, in the order g11,
			// g12, g21, g22, s. The edge matrix and the two vectors that follow are sized to the
			// two edges and five nodes in the same way.
			bool[,] grappa_rule_realignYEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] grappa_rule_realignYEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_realignYEdge_isNodeTotallyHomomorphicGlobal = new bool[5] { false, false, false, false, false, };
			bool[] grappa_rule_realignYEdge_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			// Turns the offset input into a pattern variable. Its value is therefore carried in
			// every match as _var_offset, which Modify reads back.
			GRGEN_LGSP.PatternVariable grappa_rule_realignYEdge_var_offset = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(double)), "grappa_rule_realignYEdge_var_offset", "offset", 0, false, null);
			// The four main room nodes are all of type RoomNode. Each is created once here and
			// reused by reference in the independent patterns. So whatever graph node is bound to
			// g11 in the main match is the same g11 that the independents test.
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_node_g11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_realignYEdge_node_g11", "g11", grappa_rule_realignYEdge_node_g11_AllowedTypes, grappa_rule_realignYEdge_node_g11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_node_g12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_realignYEdge_node_g12", "g12", grappa_rule_realignYEdge_node_g12_AllowedTypes, grappa_rule_realignYEdge_node_g12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_node_g21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_realignYEdge_node_g21", "g21", grappa_rule_realignYEdge_node_g21_AllowedTypes, grappa_rule_realignYEdge_node_g21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_node_g22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_realignYEdge_node_g22", "g22", grappa_rule_realignYEdge_node_g22_AllowedTypes, grappa_rule_realignYEdge_node_g22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The StatusNode s is attached to no edge, so any StatusNode in the graph may bind to
			// it as long as cond_0 holds.
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "grappa_rule_realignYEdge_node_s", "s", grappa_rule_realignYEdge_node_s_AllowedTypes, grappa_rule_realignYEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// y1 runs from g11 to g12 and y2 runs from g21 to g22. The incidence calls made after
			// the main graph is built set these ends.
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignYEdge_edge_y1", "y1", grappa_rule_realignYEdge_edge_y1_AllowedTypes, grappa_rule_realignYEdge_edge_y1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_edge_y2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignYEdge_edge_y2", "y2", grappa_rule_realignYEdge_edge_y2_AllowedTypes, grappa_rule_realignYEdge_edge_y2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0 requires s.State, cast to int, to equal 30. The name arrays list the nodes,
			// then the edges, that the expression reads; here that is only s.
			GRGEN_LGSP.PatternCondition cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_realignYEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("30"))
, new string[] { "grappa_rule_realignYEdge_node_s" } , new string[] { } , new string[] { } ,
				new GRGEN_LIBGR.VarType[] { }
			);
			// cond_1 requires y1.AxisID == -y2.AxisID and y1.AxisID < y2.AxisID. Example: y1 = -2
			// and y2 = 2 give -2 == -2 and -2 < 2, so the condition holds. Swapped, y1 = 2 and y2
			// = -2 pass the first test but fail 2 < -2. Two zeros fail the strict comparison, so
			// only a nonzero pair in one orientation matches.
			GRGEN_LGSP.PatternCondition cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignYEdge_edge_y1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignYEdge_edge_y2", "AxisID"), new GRGEN_EXPR.Constant("-1"))), new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignYEdge_edge_y1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignYEdge_edge_y2", "AxisID")))
, new string[] { } , new string[] { "grappa_rule_realignYEdge_edge_y1" , "grappa_rule_realignYEdge_edge_y2" } , new string[] { } ,
				new GRGEN_LIBGR.VarType[] { }
			);
			// The first independent reuses the main g11 and g12 objects instead of declaring new
			// nodes. This anchors it at the rooms the main match has already bound.
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_0_node_g11 = grappa_rule_realignYEdge_node_g11;
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_0_node_g12 = grappa_rule_realignYEdge_node_g12;
			// All-false matrices sized to this independent's two nodes and two edges, with the
			// same layout as the main pattern's.
			bool[,] grappa_rule_realignYEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_realignYEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_realignYEdge_idpt_0_isNodeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			bool[] grappa_rule_realignYEdge_idpt_0_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			// xde1 and xde2 get only a source node below, g11 and g12. Their targets are left
			// open, so any node may sit at the far end.
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_0_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_0_edge_xde1", "xde1", grappa_rule_realignYEdge_idpt_0_edge_xde1_AllowedTypes, grappa_rule_realignYEdge_idpt_0_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_0_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_0_edge_xde2", "xde2", grappa_rule_realignYEdge_idpt_0_edge_xde2_AllowedTypes, grappa_rule_realignYEdge_idpt_0_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires xde1.AxisID < xde2.AxisID, strictly. For example, 1 and 4 pass, while 4 and
			// 4 fail, and so do 4 and 1. The edge identity matrix keeps xde1 and xde2 distinct, so
			// one edge cannot fill both roles.
			GRGEN_LGSP.PatternCondition grappa_rule_realignYEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_0_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_0_edge_xde2", "AxisID"))
, new string[] { } , new string[] { "grappa_rule_realignYEdge_idpt_0_edge_xde1" , "grappa_rule_realignYEdge_idpt_0_edge_xde2" } , new string[] { } ,
				new GRGEN_LIBGR.VarType[] { }
			);
			// Independent pattern graph named idpt_0, with the rule-name prefix. Its identity
			// matrices mean g11 and g12 must bind different graph nodes, and xde1 and xde2 must
			// bind different graph edges.
			grappa_rule_realignYEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"grappa_rule_realignYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_realignYEdge_idpt_0_node_g11, grappa_rule_realignYEdge_idpt_0_node_g12 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_realignYEdge_idpt_0_edge_xde1, grappa_rule_realignYEdge_idpt_0_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignYEdge_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_realignYEdge_idpt_0_isNodeHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_0_isEdgeHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_0_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_0_isEdgeTotallyHomomorphicGlobal
			);
			// Only sources are fixed here: xde1 leaves g11 and xde2 leaves g12.
			grappa_rule_realignYEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_realignYEdge_idpt_0_edge_xde1, grappa_rule_realignYEdge_idpt_0_node_g11);
			grappa_rule_realignYEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_realignYEdge_idpt_0_edge_xde2, grappa_rule_realignYEdge_idpt_0_node_g12);

			// The second independent also reuses the main g11 and g12. It adds four X edges around
			// them.
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_1_node_g11 = grappa_rule_realignYEdge_node_g11;
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_1_node_g12 = grappa_rule_realignYEdge_node_g12;
			// The node matrix is 2 by 2 and the edge matrices are 4 by 4, for the edges xde11,
			// xde12, xde21, xde22 in that order.
			bool[,] grappa_rule_realignYEdge_idpt_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_realignYEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] grappa_rule_realignYEdge_idpt_1_isNodeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			bool[] grappa_rule_realignYEdge_idpt_1_isEdgeTotallyHomomorphicGlobal = new bool[4] { false, false, false, false, };
			// xde11 and xde21 point into g11 and g12, while xde12 and xde22 leave them, as the
			// incidence calls after the graph show. The other end of each edge is open.
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_1_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_1_edge_xde11", "xde11", grappa_rule_realignYEdge_idpt_1_edge_xde11_AllowedTypes, grappa_rule_realignYEdge_idpt_1_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_1_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_1_edge_xde12", "xde12", grappa_rule_realignYEdge_idpt_1_edge_xde12_AllowedTypes, grappa_rule_realignYEdge_idpt_1_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_1_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_1_edge_xde21", "xde21", grappa_rule_realignYEdge_idpt_1_edge_xde21_AllowedTypes, grappa_rule_realignYEdge_idpt_1_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_1_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_1_edge_xde22", "xde22", grappa_rule_realignYEdge_idpt_1_edge_xde22_AllowedTypes, grappa_rule_realignYEdge_idpt_1_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The incoming edges must agree: xde11.Offset == xde21.Offset. For example, offsets 2
			// and 2 pass, and offsets 2 and 3 fail.
			GRGEN_LGSP.PatternCondition grappa_rule_realignYEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_1_edge_xde11", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_1_edge_xde21", "Offset"))
, new string[] { } , new string[] { "grappa_rule_realignYEdge_idpt_1_edge_xde11" , "grappa_rule_realignYEdge_idpt_1_edge_xde21" } , new string[] { } ,
				new GRGEN_LIBGR.VarType[] { }
			);
			// The outgoing pair must agree as well: xde12.Offset == xde22.Offset. Both conditions
			// are listed in the graph, so both must hold for this independent to be found.
			GRGEN_LGSP.PatternCondition grappa_rule_realignYEdge_idpt_1_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_1_edge_xde12", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_1_edge_xde22", "Offset"))
, new string[] { } , new string[] { "grappa_rule_realignYEdge_idpt_1_edge_xde12" , "grappa_rule_realignYEdge_idpt_1_edge_xde22" } , new string[] { } ,
				new GRGEN_LIBGR.VarType[] { }
			);
			// Identity matrices apply within this independent: g11 and g12 are different nodes,
			// and all four edges are different edges. A self-loop on g11 therefore cannot serve as
			// both xde11 and xde12.
			grappa_rule_realignYEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"grappa_rule_realignYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_realignYEdge_idpt_1_node_g11, grappa_rule_realignYEdge_idpt_1_node_g12 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_realignYEdge_idpt_1_edge_xde11, grappa_rule_realignYEdge_idpt_1_edge_xde12, grappa_rule_realignYEdge_idpt_1_edge_xde21, grappa_rule_realignYEdge_idpt_1_edge_xde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignYEdge_idpt_1_cond_0, grappa_rule_realignYEdge_idpt_1_cond_1 }, 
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
				grappa_rule_realignYEdge_idpt_1_isNodeHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_1_isEdgeHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_1_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_1_isEdgeTotallyHomomorphicGlobal
			);
			// Each call fixes one end per edge. xde11 ends at g11, xde12 starts at g11, xde21 ends
			// at g12, and xde22 starts at g12.
			grappa_rule_realignYEdge_idpt_1.edgeToTargetNode.Add(grappa_rule_realignYEdge_idpt_1_edge_xde11, grappa_rule_realignYEdge_idpt_1_node_g11);
			grappa_rule_realignYEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_realignYEdge_idpt_1_edge_xde12, grappa_rule_realignYEdge_idpt_1_node_g11);
			grappa_rule_realignYEdge_idpt_1.edgeToTargetNode.Add(grappa_rule_realignYEdge_idpt_1_edge_xde21, grappa_rule_realignYEdge_idpt_1_node_g12);
			grappa_rule_realignYEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_realignYEdge_idpt_1_edge_xde22, grappa_rule_realignYEdge_idpt_1_node_g12);

			// The third independent pairs g11 with g21, both reused from the main pattern, and
			// adds the fresh endpoints n1 and n2.
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_2_node_g11 = grappa_rule_realignYEdge_node_g11;
			// n1 uses the generic Node type, so the X edge from g11 may lead to a node of any
			// type. The same holds for n2.
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_2_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_realignYEdge_idpt_2_node_n1", "n1", grappa_rule_realignYEdge_idpt_2_node_n1_AllowedTypes, grappa_rule_realignYEdge_idpt_2_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_2_node_g21 = grappa_rule_realignYEdge_node_g21;
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_2_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_realignYEdge_idpt_2_node_n2", "n2", grappa_rule_realignYEdge_idpt_2_node_n2_AllowedTypes, grappa_rule_realignYEdge_idpt_2_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// All-false matrices sized to the four nodes g11, n1, g21, n2 and to the two edges.
			bool[,] grappa_rule_realignYEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] grappa_rule_realignYEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_realignYEdge_idpt_2_isNodeTotallyHomomorphicGlobal = new bool[4] { false, false, false, false, };
			bool[] grappa_rule_realignYEdge_idpt_2_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			// ex1 and ex2 are the X edges g11 to n1 and g21 to n2.
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_2_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_2_edge_ex1", "ex1", grappa_rule_realignYEdge_idpt_2_edge_ex1_AllowedTypes, grappa_rule_realignYEdge_idpt_2_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_2_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_2_edge_ex2", "ex2", grappa_rule_realignYEdge_idpt_2_edge_ex2_AllowedTypes, grappa_rule_realignYEdge_idpt_2_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires ex1.AxisID == ex2.AxisID. For example, 3 and 3 match, while 3 and -3 do
			// not.
			GRGEN_LGSP.PatternCondition grappa_rule_realignYEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_2_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_2_edge_ex2", "AxisID"))
, new string[] { } , new string[] { "grappa_rule_realignYEdge_idpt_2_edge_ex1" , "grappa_rule_realignYEdge_idpt_2_edge_ex2" } , new string[] { } ,
				new GRGEN_LIBGR.VarType[] { }
			);
			// The node matrix lets g11 and g21 bind the same graph node, and likewise n1 and n2.
			// The edge matrix still keeps ex1 and ex2 distinct. So if g11 and g21 are one room,
			// that room needs two different outgoing X edges with equal AxisID.
			grappa_rule_realignYEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"grappa_rule_realignYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_realignYEdge_idpt_2_node_g11, grappa_rule_realignYEdge_idpt_2_node_n1, grappa_rule_realignYEdge_idpt_2_node_g21, grappa_rule_realignYEdge_idpt_2_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_realignYEdge_idpt_2_edge_ex1, grappa_rule_realignYEdge_idpt_2_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignYEdge_idpt_2_cond_0 }, 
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
				grappa_rule_realignYEdge_idpt_2_isNodeHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_2_isEdgeHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_2_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_2_isEdgeTotallyHomomorphicGlobal
			);
			// Both edges are fully anchored, with a source and a target set for each.
			grappa_rule_realignYEdge_idpt_2.edgeToSourceNode.Add(grappa_rule_realignYEdge_idpt_2_edge_ex1, grappa_rule_realignYEdge_idpt_2_node_g11);
			grappa_rule_realignYEdge_idpt_2.edgeToTargetNode.Add(grappa_rule_realignYEdge_idpt_2_edge_ex1, grappa_rule_realignYEdge_idpt_2_node_n1);
			grappa_rule_realignYEdge_idpt_2.edgeToSourceNode.Add(grappa_rule_realignYEdge_idpt_2_edge_ex2, grappa_rule_realignYEdge_idpt_2_node_g21);
			grappa_rule_realignYEdge_idpt_2.edgeToTargetNode.Add(grappa_rule_realignYEdge_idpt_2_edge_ex2, grappa_rule_realignYEdge_idpt_2_node_n2);

			// The fourth independent mirrors the third one for the target ends of y1 and y2, which
			// are g12 and g22.
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_3_node_g12 = grappa_rule_realignYEdge_node_g12;
			// These n1 and n2 are new objects local to the fourth independent. They share names
			// with the third independent's nodes but are separate pattern elements.
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_3_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_realignYEdge_idpt_3_node_n1", "n1", grappa_rule_realignYEdge_idpt_3_node_n1_AllowedTypes, grappa_rule_realignYEdge_idpt_3_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_3_node_g22 = grappa_rule_realignYEdge_node_g22;
			GRGEN_LGSP.PatternNode grappa_rule_realignYEdge_idpt_3_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_realignYEdge_idpt_3_node_n2", "n2", grappa_rule_realignYEdge_idpt_3_node_n2_AllowedTypes, grappa_rule_realignYEdge_idpt_3_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			bool[,] grappa_rule_realignYEdge_idpt_3_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] grappa_rule_realignYEdge_idpt_3_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_realignYEdge_idpt_3_isNodeTotallyHomomorphicGlobal = new bool[4] { false, false, false, false, };
			bool[] grappa_rule_realignYEdge_idpt_3_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			// ex1 runs from g12 to n1 and ex2 runs from g22 to n2.
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_3_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_3_edge_ex1", "ex1", grappa_rule_realignYEdge_idpt_3_edge_ex1_AllowedTypes, grappa_rule_realignYEdge_idpt_3_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_realignYEdge_idpt_3_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_3_edge_ex2", "ex2", grappa_rule_realignYEdge_idpt_3_edge_ex2_AllowedTypes, grappa_rule_realignYEdge_idpt_3_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Applies the same AxisID equality as the third independent, but to the edges leaving
			// g12 and g22.
			GRGEN_LGSP.PatternCondition grappa_rule_realignYEdge_idpt_3_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_3_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYEdge_idpt_3_edge_ex2", "AxisID"))
, new string[] { } , new string[] { "grappa_rule_realignYEdge_idpt_3_edge_ex1" , "grappa_rule_realignYEdge_idpt_3_edge_ex2" } , new string[] { } ,
				new GRGEN_LIBGR.VarType[] { }
			);
			// Uses the same homomorphism layout as the third independent: g12 may equal g22, n1
			// may equal n2, and the edges stay distinct.
			grappa_rule_realignYEdge_idpt_3 = new GRGEN_LGSP.PatternGraph(
				"idpt_3",
				"grappa_rule_realignYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_realignYEdge_idpt_3_node_g12, grappa_rule_realignYEdge_idpt_3_node_n1, grappa_rule_realignYEdge_idpt_3_node_g22, grappa_rule_realignYEdge_idpt_3_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_realignYEdge_idpt_3_edge_ex1, grappa_rule_realignYEdge_idpt_3_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignYEdge_idpt_3_cond_0 }, 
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
				grappa_rule_realignYEdge_idpt_3_isNodeHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_3_isEdgeHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_3_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignYEdge_idpt_3_isEdgeTotallyHomomorphicGlobal
			);
			// Anchors ex1 at g12 and ex2 at g22, with n1 and n2 as their targets.
			grappa_rule_realignYEdge_idpt_3.edgeToSourceNode.Add(grappa_rule_realignYEdge_idpt_3_edge_ex1, grappa_rule_realignYEdge_idpt_3_node_g12);
			grappa_rule_realignYEdge_idpt_3.edgeToTargetNode.Add(grappa_rule_realignYEdge_idpt_3_edge_ex1, grappa_rule_realignYEdge_idpt_3_node_n1);
			grappa_rule_realignYEdge_idpt_3.edgeToSourceNode.Add(grappa_rule_realignYEdge_idpt_3_edge_ex2, grappa_rule_realignYEdge_idpt_3_node_g22);
			grappa_rule_realignYEdge_idpt_3.edgeToTargetNode.Add(grappa_rule_realignYEdge_idpt_3_edge_ex2, grappa_rule_realignYEdge_idpt_3_node_n2);

			// Main pattern graph. The node matrix lets g11 and g21 be one graph node, and g12 and
			// g22 be one graph node. Every other pair, and s, must be distinct, and y1 and y2 must
			// be different edges. The four independents go in the second PatternGraph array; the
			// first one is empty.
			pat_grappa_rule_realignYEdge = new GRGEN_LGSP.PatternGraph(
				"grappa_rule_realignYEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_realignYEdge_node_g11, grappa_rule_realignYEdge_node_g12, grappa_rule_realignYEdge_node_g21, grappa_rule_realignYEdge_node_g22, grappa_rule_realignYEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_realignYEdge_edge_y1, grappa_rule_realignYEdge_edge_y2 }, 
				new GRGEN_LGSP.PatternVariable[] { grappa_rule_realignYEdge_var_offset }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_realignYEdge_idpt_0, grappa_rule_realignYEdge_idpt_1, grappa_rule_realignYEdge_idpt_2, grappa_rule_realignYEdge_idpt_3 }, 
				new GRGEN_LGSP.PatternCondition[] { cond_0, cond_1 }, 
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
				grappa_rule_realignYEdge_isNodeHomomorphicGlobal,
				grappa_rule_realignYEdge_isEdgeHomomorphicGlobal,
				grappa_rule_realignYEdge_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignYEdge_isEdgeTotallyHomomorphicGlobal
			);
			// Incidences for the main edges: y1 goes from g11 to g12 and y2 goes from g21 to g22.
			pat_grappa_rule_realignYEdge.edgeToSourceNode.Add(grappa_rule_realignYEdge_edge_y1, grappa_rule_realignYEdge_node_g11);
			pat_grappa_rule_realignYEdge.edgeToTargetNode.Add(grappa_rule_realignYEdge_edge_y1, grappa_rule_realignYEdge_node_g12);
			pat_grappa_rule_realignYEdge.edgeToSourceNode.Add(grappa_rule_realignYEdge_edge_y2, grappa_rule_realignYEdge_node_g21);
			pat_grappa_rule_realignYEdge.edgeToTargetNode.Add(grappa_rule_realignYEdge_edge_y2, grappa_rule_realignYEdge_node_g22);
			// Each independent points back to the main pattern as its embedding graph. This can
			// only be set now, once the main graph exists.
			grappa_rule_realignYEdge_idpt_0.embeddingGraph = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_idpt_1.embeddingGraph = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_idpt_2.embeddingGraph = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_idpt_3.embeddingGraph = pat_grappa_rule_realignYEdge;

			// pointOfDefinition records the graph in which each element is declared. The shared
			// room nodes are set once, to the main pattern, because the independents hold the very
			// same objects. Only elements created inside an independent point to that independent.
			grappa_rule_realignYEdge_node_g11.pointOfDefinition = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_node_g12.pointOfDefinition = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_node_g21.pointOfDefinition = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_node_g22.pointOfDefinition = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_node_s.pointOfDefinition = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_edge_y1.pointOfDefinition = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_edge_y2.pointOfDefinition = pat_grappa_rule_realignYEdge;
			grappa_rule_realignYEdge_idpt_0_edge_xde1.pointOfDefinition = grappa_rule_realignYEdge_idpt_0;
			grappa_rule_realignYEdge_idpt_0_edge_xde2.pointOfDefinition = grappa_rule_realignYEdge_idpt_0;
			grappa_rule_realignYEdge_idpt_1_edge_xde11.pointOfDefinition = grappa_rule_realignYEdge_idpt_1;
			grappa_rule_realignYEdge_idpt_1_edge_xde12.pointOfDefinition = grappa_rule_realignYEdge_idpt_1;
			grappa_rule_realignYEdge_idpt_1_edge_xde21.pointOfDefinition = grappa_rule_realignYEdge_idpt_1;
			grappa_rule_realignYEdge_idpt_1_edge_xde22.pointOfDefinition = grappa_rule_realignYEdge_idpt_1;
			grappa_rule_realignYEdge_idpt_2_node_n1.pointOfDefinition = grappa_rule_realignYEdge_idpt_2;
			grappa_rule_realignYEdge_idpt_2_node_n2.pointOfDefinition = grappa_rule_realignYEdge_idpt_2;
			grappa_rule_realignYEdge_idpt_2_edge_ex1.pointOfDefinition = grappa_rule_realignYEdge_idpt_2;
			grappa_rule_realignYEdge_idpt_2_edge_ex2.pointOfDefinition = grappa_rule_realignYEdge_idpt_2;
			grappa_rule_realignYEdge_idpt_3_node_n1.pointOfDefinition = grappa_rule_realignYEdge_idpt_3;
			grappa_rule_realignYEdge_idpt_3_node_n2.pointOfDefinition = grappa_rule_realignYEdge_idpt_3;
			grappa_rule_realignYEdge_idpt_3_edge_ex1.pointOfDefinition = grappa_rule_realignYEdge_idpt_3;
			grappa_rule_realignYEdge_idpt_3_edge_ex2.pointOfDefinition = grappa_rule_realignYEdge_idpt_3;

			// Publishes the main pattern on the base class as the last step. The graph is
			// therefore complete, with every back link set, when it becomes visible there.
			patternGraph = pat_grappa_rule_realignYEdge;
		}


		/// <summary>
		/// Applies a found match. It unpacks the four room nodes and the offset from the match and
		/// leaves s, y1 and y2 untouched. All graph work is delegated to
		/// ApplyXGRS_grappa_rule_realignYEdge_0, and the boolean that call returns is discarded.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast requires the match to belong to this rule. A match of any other class
			// throws InvalidCastException here.
			Match_grappa_rule_realignYEdge curMatch = (Match_grappa_rule_realignYEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_g11 = curMatch._node_g11;
			GRGEN_LGSP.LGSPNode node_g12 = curMatch._node_g12;
			GRGEN_LGSP.LGSPNode node_g21 = curMatch._node_g21;
			GRGEN_LGSP.LGSPNode node_g22 = curMatch._node_g22;
			double var_offset = curMatch._var_offset;
			// Registers the empty name lists for added nodes and edges, since Modify itself
			// creates nothing.
			graph.SettingAddedNodeNames( grappa_rule_realignYEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( grappa_rule_realignYEdge_addedEdgeNames );
			// The sequence needs the processing environment, so actionEnv must actually be an
			// LGSPGraphProcessingEnvironment; otherwise the cast throws.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;

			// The rooms are passed as IRoomNode. The main pattern declared them with the RoomNode
			// type, and the sequence receives the offset unchanged from the match.
			ApplyXGRS_grappa_rule_realignYEdge_0(procEnv
				, (GRGEN_MODEL.IRoomNode)node_g11
				, (GRGEN_MODEL.IRoomNode)node_g12
				, (GRGEN_MODEL.IRoomNode)node_g21
				, (GRGEN_MODEL.IRoomNode)node_g22, var_offset);
		}

		/// <summary>
		/// Empty static constructor. The static fields above take their initial values from their
		/// own declarations.
		/// </summary>
		static Rule_grappa_rule_realignYEdge()
		{
		}

		/// <summary>
		/// Empty because Modify adds no nodes or edges. These arrays are what SettingAddedNodeNames
		/// and SettingAddedEdgeNames receive.
		/// </summary>
		private static string[] grappa_rule_realignYEdge_addedNodeNames = new string[] {  };
		private static string[] grappa_rule_realignYEdge_addedEdgeNames = new string[] {  };
		/// <summary>
		/// Runs the rule's sequence on the four rooms with the given offset. First,
		/// sameMinYInterval is applied on g11 and g12. Only if it applied, sameMaxYInterval follows
		/// on the same pair. Only if both applied, setOffset is repeated on g11 and g12, then
		/// repeated on g21 and g22. The method returns true exactly when the first two steps both
		/// applied, because the repeat loops succeed for any count, including zero.
		/// </summary>
		public static bool ApplyXGRS_grappa_rule_realignYEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomNode var_g11, GRGEN_MODEL.IRoomNode var_g12, GRGEN_MODEL.IRoomNode var_g21, GRGEN_MODEL.IRoomNode var_g22, double var_offset)
		{
			// The three action singletons are fetched once, before any step, and reused for every
			// Match and Modify call below.
			Action_sameMinYInterval action_sameMinYInterval = Action_sameMinYInterval.Instance;
			Action_sameMaxYInterval action_sameMaxYInterval = Action_sameMaxYInterval.Instance;
			Action_setOffset action_setOffset = Action_setOffset.Instance;
			bool res_0;
			// Finds at most one match, because the limit passed is 1, with g11 and g12 as the
			// fixed parameters.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches_0 = action_sameMinYInterval.Match(procEnv, 1, var_g11, var_g12);
			// Matched, Finishing and Finished wrap each step, so procEnv is told about the found
			// matches, the start of the rewrite and its end, in that order.
			procEnv.Matched(matches_0, false);
			// With no match, this step fails and nothing is rewritten. The remaining steps are
			// then skipped.
			if(matches_0.Count==0) {
				res_0 = (bool)(false);
			} else {
				res_0 = (bool)(true);
				// Statistics are counted only when PerformanceInfo is non-null. In this branch
				// Count is 1, given the limit.
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_0.Count;
				procEnv.Finishing(matches_0, false);
				// FirstExact is the single match the limit allows. It is rewritten by the action's
				// own Modify.
				Rule_sameMinYInterval.IMatch_sameMinYInterval match_0 = matches_0.FirstExact;
				action_sameMinYInterval.Modify(procEnv, match_0);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_0, false);
			}
			bool res_1;
			// sameMaxYInterval runs only after sameMinYInterval has succeeded.
			if(res_0)
			{
				// The same one-match step, this time for sameMaxYInterval on g11 and g12.
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches_1 = action_sameMaxYInterval.Match(procEnv, 1, var_g11, var_g12);
				procEnv.Matched(matches_1, false);
				if(matches_1.Count==0) {
					res_1 = (bool)(false);
				} else {
					res_1 = (bool)(true);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_1.Count;
					procEnv.Finishing(matches_1, false);
					Rule_sameMaxYInterval.IMatch_sameMaxYInterval match_1 = matches_1.FirstExact;
					action_sameMaxYInterval.Modify(procEnv, match_1);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_1, false);
				}
				// The combined result is kept in res_0, so it is true only if both interval steps
				// applied.
				res_0 = res_1;
			}
			bool res_3;
			// If either interval step failed, neither setOffset loop runs and the result is false.
			if(res_0)
			{
				bool res_2;
				// Counts successful setOffset applications on the first pair. The counter is read
				// only in the check after the loop.
				long i_0 = 0;
				// Each pass applies setOffset to g11 and g12, with the offset and 1 as further
				// arguments, and rewrites at most one match. The loop breaks at the first pass
				// that finds no match, so it ends only once setOffset no longer matches for these
				// arguments.
				for(;;)
				{
					GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches_2 = action_setOffset.Match(procEnv, 1, var_g11, var_g12, var_offset, 1);
					procEnv.Matched(matches_2, false);
					if(matches_2.Count==0) {
						res_2 = (bool)(false);
					} else {
						res_2 = (bool)(true);
						if(procEnv.PerformanceInfo != null)
							procEnv.PerformanceInfo.MatchesFound += matches_2.Count;
						procEnv.Finishing(matches_2, false);
						Rule_setOffset.IMatch_setOffset match_2 = matches_2.FirstExact;
						action_setOffset.Modify(procEnv, match_2);
						if(procEnv.PerformanceInfo != null)
							procEnv.PerformanceInfo.RewritesPerformed++;
						procEnv.Finished(matches_2, false);
					}
					if(!res_2)
						break;
					++i_0;
				}
				// Every count, including 0, satisfies i_0 >= 0, so this step never fails the
				// sequence. Example: 3 applications give 3 >= 0, which is true, and none give 0 >=
				// 0, which is also true.
				bool res_4 = i_0 >= (long)0;
				// The second loop starts no matter how many times the first one applied, and it
				// reuses res_2 as its per-pass flag.
				long i_1 = 0;
				for(;;)
				{
					// The same step on the second pair, g21 and g22, with the same offset and the
					// same trailing 1.
					GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches_3 = action_setOffset.Match(procEnv, 1, var_g21, var_g22, var_offset, 1);
					procEnv.Matched(matches_3, false);
					if(matches_3.Count==0) {
						res_2 = (bool)(false);
					} else {
						res_2 = (bool)(true);
						if(procEnv.PerformanceInfo != null)
							procEnv.PerformanceInfo.MatchesFound += matches_3.Count;
						procEnv.Finishing(matches_3, false);
						Rule_setOffset.IMatch_setOffset match_3 = matches_3.FirstExact;
						action_setOffset.Modify(procEnv, match_3);
						if(procEnv.PerformanceInfo != null)
							procEnv.PerformanceInfo.RewritesPerformed++;
						procEnv.Finished(matches_3, false);
					}
					if(!res_2)
						break;
					++i_1;
				}
				// The same check for the second loop, which is again true for any count.
				bool res_5 = i_1 >= (long)0;
				// Both loop results are true, so res_3 is true whenever this branch is reached.
				res_3 = (bool)(res_4 && res_5);
			}
			else
			{
				res_3 = (bool)(false);
			}
			// false means sameMinYInterval or sameMaxYInterval found no match. Modify ignores this
			// value, but a direct caller of this public method can read it.
			return res_3;
		}


		/// <summary>
		/// Index order of the main pattern's nodes, edges and variable, matching the arrays given
		/// to the main PatternGraph. The match class declares its own copies of these enums with
		/// END_OF_ENUM added, and it indexes through those copies.
		/// </summary>
		public enum grappa_rule_realignYEdge_NodeNums { @g11, @g12, @g21, @g22, @s }
		public enum grappa_rule_realignYEdge_EdgeNums { @y1, @y2 }
		public enum grappa_rule_realignYEdge_VariableNums { @offset }
		/// <summary>
		/// Index enums for each independent pattern. Each one lists elements in the order of that
		/// pattern's PatternNode or PatternEdge array.
		/// </summary>
		public enum grappa_rule_realignYEdge_idpt_0_NodeNums { @g11, @g12 }
		public enum grappa_rule_realignYEdge_idpt_0_EdgeNums { @xde1, @xde2 }
		public enum grappa_rule_realignYEdge_idpt_1_NodeNums { @g11, @g12 }
		public enum grappa_rule_realignYEdge_idpt_1_EdgeNums { @xde11, @xde12, @xde21, @xde22 }
		public enum grappa_rule_realignYEdge_idpt_2_NodeNums { @g11, @n1, @g21, @n2 }
		public enum grappa_rule_realignYEdge_idpt_2_EdgeNums { @ex1, @ex2 }
		public enum grappa_rule_realignYEdge_idpt_3_NodeNums { @g12, @n1, @g22, @n2 }
		public enum grappa_rule_realignYEdge_idpt_3_EdgeNums { @ex1, @ex2 }


		/// <summary>
		/// Typed view of a full match. It exposes the five nodes, the two edges, the offset value
		/// and one nested match for each of the four independent patterns.
		/// </summary>
		public interface IMatch_grappa_rule_realignYEdge : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_MODEL.IRoomNode node_g21 { get; }
			GRGEN_MODEL.IRoomNode node_g22 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y2 { get; }
			double var_offset { get; }
			Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_0 idpt_0 { get; }
			Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_1 idpt_1 { get; }
			Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_2 idpt_2 { get; }
			Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_3 idpt_3 { get; }
			/// <summary>
			/// Lets the caller set the match of the enclosing pattern. The match class simply
			/// stores the reference.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match record. Raw LGSPNode and LGSPEdge fields hold the bound elements, and the
		/// typed properties cast them on each read. The class derives from ListElement of itself,
		/// and the numbered accessors let callers walk its elements by index.
		/// </summary>
		public class Match_grappa_rule_realignYEdge : GRGEN_LGSP.ListElement<Match_grappa_rule_realignYEdge>, IMatch_grappa_rule_realignYEdge
		{
			/// <summary>
			/// Each typed getter casts its raw field. A field holding an object of an unrelated
			/// class would throw InvalidCastException on read.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 5, the number of main nodes. getNodeAt returns null for any index outside 0
			/// to 4.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps an index to a node through the nested NodeNums enum: 0 is g11, 1 is g12, 2 is
			/// g21, 3 is g22 and 4 is s. For example, getNodeAt(4) returns _node_s and getNodeAt(5)
			/// returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_NodeNums.@g11: return _node_g11;
				case (int)grappa_rule_realignYEdge_NodeNums.@g12: return _node_g12;
				case (int)grappa_rule_realignYEdge_NodeNums.@g21: return _node_g21;
				case (int)grappa_rule_realignYEdge_NodeNums.@g22: return _node_g22;
				case (int)grappa_rule_realignYEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns y1, index 1 returns y2, and any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_EdgeNums.@y1: return _edge_y1;
				case (int)grappa_rule_realignYEdge_EdgeNums.@y2: return _edge_y2;
				default: return null;
				}
			}
			public double var_offset { get { return _var_offset; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Only index 0 exists. It returns the offset boxed as an object, and any other index
			/// gives null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_VariableNums.@offset: return _var_offset;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// This pattern has no embedded subpatterns, alternatives or iterateds. Those three
			/// counts are therefore 0, and their lookups always return null.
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
			/// <summary>
			/// Four independents, matching the four graphs listed in the main pattern and the
			/// IdptNums order idpt_0 to idpt_3.
			/// </summary>
			public int NumberOfIndependents { get { return 4; } }
			/// <summary>
			/// Returns the nested independent match for indices 0 to 3 and null for any other
			/// index.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)grappa_rule_realignYEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)grappa_rule_realignYEdge_IdptNums.@idpt_2: return _idpt_2;
				case (int)grappa_rule_realignYEdge_IdptNums.@idpt_3: return _idpt_3;
				default: return null;
				}
			}
			public Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_3 idpt_3 { get { return _idpt_3; } }
			/// <summary>
			/// Reads the static instance field, not Instance. It is null, and this getter throws,
			/// unless Instance has already been read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignYEdge.instance.pat_grappa_rule_realignYEdge; } }
			/// <summary>
			/// Raw bound elements. The typed properties above cast these fields on read, and the
			/// copy constructor copies them one by one.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public GRGEN_LGSP.LGSPEdge _edge_y2;
			/// <summary>
			/// The offset input stored with the match, which Modify reads when applying it.
			/// </summary>
			public double _var_offset;
			/// <summary>
			/// Matches of the four independent patterns, one per pattern. Each holds its own nodes
			/// and edges, including the shared rooms.
			/// </summary>
			public Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_0 _idpt_0;
			public Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_1 _idpt_1;
			public Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_2 _idpt_2;
			public Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge_idpt_3 _idpt_3;
			/// <summary>
			/// Nested enums with END_OF_ENUM as a count sentinel. For example, NodeNums.END_OF_ENUM
			/// is 5, equal to NumberOfNodes, and EdgeNums.END_OF_ENUM is 2, equal to NumberOfEdges.
			/// </summary>
			public enum grappa_rule_realignYEdge_NodeNums { @g11, @g12, @g21, @g22, @s, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_EdgeNums { @y1, @y2, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_VariableNums { @offset, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_IterNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, @idpt_3, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_AltNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_SubNums { END_OF_ENUM };
			/// <summary>
			/// Link to the enclosing match. It stays null until SetMatchOfEnclosingPattern is
			/// called.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone goes through the copy constructor. It copies element references and shares the
			/// nested independent matches with the original rather than cloning them.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignYEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Builds its text from Pattern.Name, so it has the same dependency on Instance as
			/// Pattern.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies every field except _matchOfEnclosingPattern, so a clone starts with that link
			/// null.
			/// </summary>
			public Match_grappa_rule_realignYEdge(Match_grappa_rule_realignYEdge that)
			{
				_node_g11 = that._node_g11;
				_node_g12 = that._node_g12;
				_node_g21 = that._node_g21;
				_node_g22 = that._node_g22;
				_node_s = that._node_s;
				_edge_y1 = that._edge_y1;
				_edge_y2 = that._edge_y2;
				_var_offset = that._var_offset;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
				_idpt_2 = that._idpt_2;
				_idpt_3 = that._idpt_3;
			}
			/// <summary>
			/// Empty constructor for filling the fields one by one. Every reference starts null and
			/// _var_offset starts at 0.
			/// </summary>
			public Match_grappa_rule_realignYEdge()
			{
			}
		}


		/// <summary>
		/// Typed view of a first-independent match: g11, g12, and the two X edges leaving them.
		/// </summary>
		public interface IMatch_grappa_rule_realignYEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match record for idpt_0. It follows the layout of the main match class but holds only
		/// two nodes and two edges, with no variables or independents.
		/// </summary>
		public class Match_grappa_rule_realignYEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignYEdge_idpt_0>, IMatch_grappa_rule_realignYEdge_idpt_0
		{
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Two nodes: index 0 is g11 and index 1 is g12; every other index returns null.
			/// </summary>
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_idpt_0_NodeNums.@g11: return _node_g11;
				case (int)grappa_rule_realignYEdge_idpt_0_NodeNums.@g12: return _node_g12;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Index 0 is xde1 and index 1 is xde2, matching the edge order in the idpt_0
			/// PatternGraph.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_idpt_0_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_realignYEdge_idpt_0_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// This match stores only nodes and edges. Its counts of variables, embedded graphs,
			/// alternatives, iterateds and independents are 0, and each of those lookups returns
			/// null.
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
			/// Has the same dependency on the static instance field as the main match's Pattern,
			/// and resolves to the idpt_0 graph.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignYEdge.instance.grappa_rule_realignYEdge_idpt_0; } }
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			/// <summary>
			/// END_OF_ENUM is 2 in both enums, matching NumberOfNodes and NumberOfEdges.
			/// </summary>
			public enum grappa_rule_realignYEdge_idpt_0_NodeNums { @g11, @g12, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_0_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_0_VariableNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_0_IterNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_0_IdptNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_0_AltNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_0_SubNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone copies the four element references but not the enclosing-match link.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignYEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// The copy keeps the same graph elements, and its _matchOfEnclosingPattern stays null.
			/// </summary>
			public Match_grappa_rule_realignYEdge_idpt_0(Match_grappa_rule_realignYEdge_idpt_0 that)
			{
				_node_g11 = that._node_g11;
				_node_g12 = that._node_g12;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
			}
			public Match_grappa_rule_realignYEdge_idpt_0()
			{
			}
		}


		/// <summary>
		/// Typed view of a second-independent match: g11, g12, and four X edges, one into and one
		/// out of each room.
		/// </summary>
		public interface IMatch_grappa_rule_realignYEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde21 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde22 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match record for idpt_1. Its edge order xde11, xde12, xde21, xde22 follows the
		/// PatternEdge array of that pattern.
		/// </summary>
		public class Match_grappa_rule_realignYEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignYEdge_idpt_1>, IMatch_grappa_rule_realignYEdge_idpt_1
		{
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_idpt_1_NodeNums.@g11: return _node_g11;
				case (int)grappa_rule_realignYEdge_idpt_1_NodeNums.@g12: return _node_g12;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde12 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde12; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde21; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde22 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde22; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Four edges: getEdgeAt(3) returns xde22 and getEdgeAt(4) returns null.
			/// </summary>
			public int NumberOfEdges { get { return 4; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_idpt_1_EdgeNums.@xde11: return _edge_xde11;
				case (int)grappa_rule_realignYEdge_idpt_1_EdgeNums.@xde12: return _edge_xde12;
				case (int)grappa_rule_realignYEdge_idpt_1_EdgeNums.@xde21: return _edge_xde21;
				case (int)grappa_rule_realignYEdge_idpt_1_EdgeNums.@xde22: return _edge_xde22;
				default: return null;
				}
			}
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// Only nodes and edges are stored, so these counts are 0 and the lookups return null.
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
			/// Refers to the idpt_1 graph through the static instance field, so Instance must have
			/// been read first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignYEdge.instance.grappa_rule_realignYEdge_idpt_1; } }
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public GRGEN_LGSP.LGSPEdge _edge_xde12;
			public GRGEN_LGSP.LGSPEdge _edge_xde21;
			public GRGEN_LGSP.LGSPEdge _edge_xde22;
			/// <summary>
			/// END_OF_ENUM is 2 for nodes and 4 for edges, matching the counts above.
			/// </summary>
			public enum grappa_rule_realignYEdge_idpt_1_NodeNums { @g11, @g12, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_1_EdgeNums { @xde11, @xde12, @xde21, @xde22, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_1_VariableNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_1_IterNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_1_IdptNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_1_AltNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_1_SubNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone shares the referenced graph elements and leaves the enclosing-match link null,
			/// as the copy constructor below shows.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignYEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			public Match_grappa_rule_realignYEdge_idpt_1(Match_grappa_rule_realignYEdge_idpt_1 that)
			{
				_node_g11 = that._node_g11;
				_node_g12 = that._node_g12;
				_edge_xde11 = that._edge_xde11;
				_edge_xde12 = that._edge_xde12;
				_edge_xde21 = that._edge_xde21;
				_edge_xde22 = that._edge_xde22;
			}
			public Match_grappa_rule_realignYEdge_idpt_1()
			{
			}
		}


		/// <summary>
		/// Typed view of a third-independent match. n1 and n2 are exposed as plain INode, because
		/// their pattern type is Node.
		/// </summary>
		public interface IMatch_grappa_rule_realignYEdge_idpt_2 : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_g21 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match record for idpt_2, with node indices running g11, n1, g21, n2.
		/// </summary>
		public class Match_grappa_rule_realignYEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignYEdge_idpt_2>, IMatch_grappa_rule_realignYEdge_idpt_2
		{
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes: getNodeAt(1) returns n1, getNodeAt(2) returns g21, and 4 or more returns
			/// null.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_idpt_2_NodeNums.@g11: return _node_g11;
				case (int)grappa_rule_realignYEdge_idpt_2_NodeNums.@n1: return _node_n1;
				case (int)grappa_rule_realignYEdge_idpt_2_NodeNums.@g21: return _node_g21;
				case (int)grappa_rule_realignYEdge_idpt_2_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Two edges: index 0 is ex1 from g11 and index 1 is ex2 from g21.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_idpt_2_EdgeNums.@ex1: return _edge_ex1;
				case (int)grappa_rule_realignYEdge_idpt_2_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}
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
			/// Resolves to the idpt_2 graph through the static instance field, as in the other
			/// match classes.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignYEdge.instance.grappa_rule_realignYEdge_idpt_2; } }
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			/// <summary>
			/// END_OF_ENUM is 4 for nodes and 2 for edges, equal to NumberOfNodes and
			/// NumberOfEdges.
			/// </summary>
			public enum grappa_rule_realignYEdge_idpt_2_NodeNums { @g11, @n1, @g21, @n2, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_2_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_2_VariableNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_2_IterNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_2_IdptNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_2_AltNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_2_SubNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone makes a shallow copy of the six element fields without the enclosing-match
			/// link.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignYEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			public Match_grappa_rule_realignYEdge_idpt_2(Match_grappa_rule_realignYEdge_idpt_2 that)
			{
				_node_g11 = that._node_g11;
				_node_n1 = that._node_n1;
				_node_g21 = that._node_g21;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_grappa_rule_realignYEdge_idpt_2()
			{
			}
		}


		/// <summary>
		/// Typed view of a fourth-independent match, anchored on g12 and g22 instead of g11 and
		/// g21.
		/// </summary>
		public interface IMatch_grappa_rule_realignYEdge_idpt_3 : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_g22 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match record for idpt_3. It has the same shape as the idpt_2 record, with g12 and g22 in
		/// the room slots.
		/// </summary>
		public class Match_grappa_rule_realignYEdge_idpt_3 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignYEdge_idpt_3>, IMatch_grappa_rule_realignYEdge_idpt_3
		{
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Index order is g12, n1, g22, n2; anything from 4 up returns null.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_idpt_3_NodeNums.@g12: return _node_g12;
				case (int)grappa_rule_realignYEdge_idpt_3_NodeNums.@n1: return _node_n1;
				case (int)grappa_rule_realignYEdge_idpt_3_NodeNums.@g22: return _node_g22;
				case (int)grappa_rule_realignYEdge_idpt_3_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// ex1 leaves g12 and ex2 leaves g22, at indices 0 and 1.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYEdge_idpt_3_EdgeNums.@ex1: return _edge_ex1;
				case (int)grappa_rule_realignYEdge_idpt_3_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// No variables or nested matches are stored, so these counts are 0 and the lookups
			/// return null.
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
			/// Reads the idpt_3 graph through the static instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignYEdge.instance.grappa_rule_realignYEdge_idpt_3; } }
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			/// <summary>
			/// END_OF_ENUM is 4 for nodes and 2 for edges, equal to NumberOfNodes and
			/// NumberOfEdges.
			/// </summary>
			public enum grappa_rule_realignYEdge_idpt_3_NodeNums { @g12, @n1, @g22, @n2, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_3_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_3_VariableNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_3_IterNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_3_IdptNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_3_AltNums { END_OF_ENUM };
			public enum grappa_rule_realignYEdge_idpt_3_SubNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone copies the six element references and leaves the enclosing-match link null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignYEdge_idpt_3(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			public Match_grappa_rule_realignYEdge_idpt_3(Match_grappa_rule_realignYEdge_idpt_3 that)
			{
				_node_g12 = that._node_g12;
				_node_n1 = that._node_n1;
				_node_g22 = that._node_g22;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			/// <summary>
			/// Default constructor: every element field stays null until it is assigned.
			/// </summary>
			public Match_grappa_rule_realignYEdge_idpt_3()
			{
			}
		}
	}
}
