/*
 * Describes, as LGSP pattern objects, a test rule that looks for two X-direction edges sn1–rn1 and
 * sn2–rn2 plus a status node, with four independent sub-patterns that must each be found for the
 * same bound room nodes. Instance creates the single rule object and runs initialize, which builds
 * every pattern node, edge, condition and nested graph, then stores the outer graph in
 * patternGraph. Each match is a Match_collapsableXEdge that holds the bound elements and one
 * sub-match per independent, read through the IMatch interfaces. Modify changes nothing, so a
 * match only reports that the configuration exists.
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
	/// Check rule behind the availability of the "Parallel" collapse: two X edges xde1 (sn1 - rn1)
	/// and xde2 (sn2 - rn2) on the same row between rooms on mirrored columns, where rn1 and sn1
	/// span the same rows, while the status node is in the LAYOUT stage. It is collapseXEdge
	/// without the input edge and with the interval tests of its sequence as independents; the
	/// rewrite is empty.
	/// </summary>
	public class Rule_collapsableXEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the one rule object and stays null until Instance is first read. The match classes
		/// read this field directly in their Pattern properties, not through Instance, so Instance
		/// must have been touched before any match asks for its pattern graph.
		/// </summary>
		private static Rule_collapsableXEdge instance = null;
		/// <summary>
		/// Builds the rule on first read: the private constructor sets name and the empty
		/// signature, then initialize builds the pattern graphs. Later reads return the same
		/// object, so every match and every caller share one set of pattern graphs.
		/// </summary>
		public static Rule_collapsableXEdge Instance { get { if (instance==null) { instance = new Rule_collapsableXEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type filters for the five outer pattern nodes, passed to the PatternNode constructors in
		/// initialize. They are null here. Each AllowedTypes array belongs with the IsAllowedType
		/// bool array of the same element further down.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_node_sn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_node_sn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_node_s_AllowedTypes = null;
		/// <summary>
		/// Bool companions of the node AllowedTypes arrays above, one per outer node and passed
		/// next to it in the same constructor call.
		/// </summary>
		public static bool[] collapsableXEdge_node_sn1_IsAllowedType = null;
		public static bool[] collapsableXEdge_node_rn1_IsAllowedType = null;
		public static bool[] collapsableXEdge_node_sn2_IsAllowedType = null;
		public static bool[] collapsableXEdge_node_rn2_IsAllowedType = null;
		public static bool[] collapsableXEdge_node_s_IsAllowedType = null;
		/// <summary>
		/// Filters for the two outer X edges xde1 and xde2, used by the PatternEdge constructors in
		/// initialize together with the bool arrays that follow.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_edge_xde2_AllowedTypes = null;
		public static bool[] collapsableXEdge_edge_xde1_IsAllowedType = null;
		public static bool[] collapsableXEdge_edge_xde2_IsAllowedType = null;
		/// <summary>
		/// Outer pattern graph. It is built last in initialize because it lists the four
		/// independents, which must already exist. It is also the graph that Match_collapsableXEdge
		/// returns as its Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_collapsableXEdge;

		/// <summary>
		/// Filters for the local elements of idpt_0: the far-end nodes n1 and n2 and the Y edges
		/// yde1 and yde2. The nodes are built with the general Node type, so any node at the far
		/// end of a Y edge qualifies.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_0_node_n2_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] collapsableXEdge_idpt_0_node_n2_IsAllowedType = null;
		/// <summary>
		/// Y-edge filters for idpt_0, paired with the bool arrays below in the same way as the
		/// outer edge filters.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_0_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_0_edge_yde2_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_0_edge_yde1_IsAllowedType = null;
		public static bool[] collapsableXEdge_idpt_0_edge_yde2_IsAllowedType = null;
		/// <summary>
		/// Independent that ties sn1 and sn2 through Y edges with opposite AxisID. Its condition
		/// and edge table are built in initialize.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableXEdge_idpt_0;

		/// <summary>
		/// Same set of filters as idpt_0, for the independent that compares rn1 and rn2 instead of
		/// sn1 and sn2.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_1_node_n2_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] collapsableXEdge_idpt_1_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_1_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_1_edge_yde2_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_1_edge_yde1_IsAllowedType = null;
		public static bool[] collapsableXEdge_idpt_1_edge_yde2_IsAllowedType = null;
		/// <summary>
		/// Independent on rn1 and rn2. Its node and edge tables are stricter than those of idpt_0,
		/// as set in initialize.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableXEdge_idpt_1;

		/// <summary>
		/// Filters for idpt_2: the unnamed far ends _node0 and _node1 and the X edges fxde11 and
		/// fxde21 that leave rn1 and sn1.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_2_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_2_node__node1_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_2_node__node0_IsAllowedType = null;
		public static bool[] collapsableXEdge_idpt_2_node__node1_IsAllowedType = null;
		/// <summary>
		/// X-edge filters for fxde11 and fxde21 of idpt_2.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_2_edge_fxde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_2_edge_fxde21_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_2_edge_fxde11_IsAllowedType = null;
		public static bool[] collapsableXEdge_idpt_2_edge_fxde21_IsAllowedType = null;
		/// <summary>
		/// Independent that compares the least X axis reached from rn1 with the least one reached
		/// from sn1.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableXEdge_idpt_2;

		/// <summary>
		/// Filters for the first negative of idpt_2, which holds one far node and one X edge
		/// hanging off rn1.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_2_neg_0_node__node2_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_2_neg_0_node__node2_IsAllowedType = null;
		/// <summary>
		/// Edge filter for the X edge _edge2 of that negative.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_2_neg_0_edge__edge2_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_2_neg_0_edge__edge2_IsAllowedType = null;
		/// <summary>
		/// Negative that forbids rn1 from having an X edge below fxde11's axis.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableXEdge_idpt_2_neg_0;

		/// <summary>
		/// Filters for the second negative of idpt_2, the same shape but hanging off sn1.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_2_neg_1_node__node3_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_2_neg_1_node__node3_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_2_neg_1_edge__edge3_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_2_neg_1_edge__edge3_IsAllowedType = null;
		/// <summary>
		/// Negative that forbids sn1 from having an X edge below fxde21's axis.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableXEdge_idpt_2_neg_1;

		/// <summary>
		/// Filters for idpt_3, laid out exactly like those of idpt_2. They are separate objects
		/// because idpt_3 has its own pattern elements.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_3_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_3_node__node1_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_3_node__node0_IsAllowedType = null;
		public static bool[] collapsableXEdge_idpt_3_node__node1_IsAllowedType = null;
		/// <summary>
		/// X-edge filters for fxde11 and fxde21 of idpt_3.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_3_edge_fxde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_3_edge_fxde21_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_3_edge_fxde11_IsAllowedType = null;
		public static bool[] collapsableXEdge_idpt_3_edge_fxde21_IsAllowedType = null;
		/// <summary>
		/// Independent that compares the greatest X axis of rn1 with that of sn1.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableXEdge_idpt_3;

		/// <summary>
		/// Filters for the first negative of idpt_3, on rn1.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_3_neg_0_node__node2_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_3_neg_0_node__node2_IsAllowedType = null;
		/// <summary>
		/// Edge filter for _edge2 in that negative.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_3_neg_0_edge__edge2_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_3_neg_0_edge__edge2_IsAllowedType = null;
		/// <summary>
		/// Negative that forbids rn1 from having an X edge above fxde11's axis.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableXEdge_idpt_3_neg_0;

		/// <summary>
		/// Filters for the second negative of idpt_3, on sn1.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableXEdge_idpt_3_neg_1_node__node3_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_3_neg_1_node__node3_IsAllowedType = null;
		/// <summary>
		/// Edge filter for _edge3 in that negative.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] collapsableXEdge_idpt_3_neg_1_edge__edge3_AllowedTypes = null;
		public static bool[] collapsableXEdge_idpt_3_neg_1_edge__edge3_IsAllowedType = null;
		/// <summary>
		/// Negative that forbids sn1 from having an X edge above fxde21's axis.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableXEdge_idpt_3_neg_1;

		/// <summary>
		/// Positions of the outer nodes. The order sn1, rn1, sn2, rn2, s is the order of the node
		/// array given to pat_collapsableXEdge and the row and column order of its 5x5 node table,
		/// so a change to one order must be made to all three.
		/// </summary>
		public enum collapsableXEdge_NodeNums { @sn1, @rn1, @sn2, @rn2, @s, };
		/// <summary>
		/// Edge positions. xde1 then xde2 follows the edge array and the 2x2 edge table of the
		/// outer graph.
		/// </summary>
		public enum collapsableXEdge_EdgeNums { @xde1, @xde2, };
		/// <summary>
		/// In idpt_0, sn1 and sn2 sit at positions 0 and 2. They are the same PatternNode objects
		/// as in the outer pattern, which ties the independent to the outer bindings.
		/// </summary>
		public enum collapsableXEdge_idpt_0_NodeNums { @sn1, @n1, @sn2, @n2, };
		public enum collapsableXEdge_idpt_0_EdgeNums { @yde1, @yde2, };
		/// <summary>
		/// idpt_1 uses the shared rn1 and rn2 at positions 0 and 2, with its own n1 and n2 in
		/// between.
		/// </summary>
		public enum collapsableXEdge_idpt_1_NodeNums { @rn1, @n1, @rn2, @n2, };
		public enum collapsableXEdge_idpt_1_EdgeNums { @yde1, @yde2, };
		/// <summary>
		/// Shared rn1 and sn1 alternate with the local far ends: _node0 is where fxde11 ends and
		/// _node1 is where fxde21 ends.
		/// </summary>
		public enum collapsableXEdge_idpt_2_NodeNums { @rn1, @_node0, @sn1, @_node1, };
		public enum collapsableXEdge_idpt_2_EdgeNums { @fxde11, @fxde21, };
		/// <summary>
		/// Each negative lists the shared node first and its own far node second, matching the node
		/// arrays built in initialize.
		/// </summary>
		public enum collapsableXEdge_idpt_2_neg_0_NodeNums { @rn1, @_node2, };
		public enum collapsableXEdge_idpt_2_neg_0_EdgeNums { @_edge2, };
		public enum collapsableXEdge_idpt_2_neg_1_NodeNums { @sn1, @_node3, };
		public enum collapsableXEdge_idpt_2_neg_1_EdgeNums { @_edge3, };
		/// <summary>
		/// Same layout as idpt_2. The names repeat, but they belong to idpt_3's own pattern
		/// elements.
		/// </summary>
		public enum collapsableXEdge_idpt_3_NodeNums { @rn1, @_node0, @sn1, @_node1, };
		public enum collapsableXEdge_idpt_3_EdgeNums { @fxde11, @fxde21, };
		/// <summary>
		/// Negative layouts for idpt_3, mirroring those of idpt_2.
		/// </summary>
		public enum collapsableXEdge_idpt_3_neg_0_NodeNums { @rn1, @_node2, };
		public enum collapsableXEdge_idpt_3_neg_0_EdgeNums { @_edge2, };
		public enum collapsableXEdge_idpt_3_neg_1_NodeNums { @sn1, @_node3, };
		public enum collapsableXEdge_idpt_3_neg_1_EdgeNums { @_edge3, };

		/// <summary>
		/// Only reachable through Instance. Empty inputs, defs and outputs mean the rule takes no
		/// arguments and hands back no values, so every element has to be found in the host graph.
		/// </summary>
		private Rule_collapsableXEdge()
		{
			// The rule name, which is also the name given to the outer pattern graph in
			// initialize.
			name = "collapsableXEdge";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		/// <summary>
		/// Builds all pattern objects in dependency order. Leaf nodes, edges and conditions come
		/// before the graphs that list them, negatives before their independent, and independents
		/// before the outer graph. The source and target maps, embeddingGraph links and
		/// pointOfDefinition links are set after the graphs that own them exist, and patternGraph
		/// is set last.
		/// </summary>
		private void initialize()
		{
			// All-false tables: no pair of outer nodes is marked for global homomorphy. The
			// per-pair permissions that matter are the literal tables passed to each PatternGraph
			// below.
			bool[,] collapsableXEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			// Same for the two outer edges: no global homomorphy entries.
			bool[,] collapsableXEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No outer element is totally homomorphic. Each nested graph gets its own all-false
			// arrays of matching size.
			bool[] collapsableXEdge_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] collapsableXEdge_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// sn1, rn1, sn2 and rn2 are built once with the RoomNode type and reused by reference
			// in the independents and negatives, so a nested check sees the node the outer pattern
			// bound.
			GRGEN_LGSP.PatternNode collapsableXEdge_node_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapsableXEdge_node_sn1", "sn1", collapsableXEdge_node_sn1_AllowedTypes, collapsableXEdge_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableXEdge_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapsableXEdge_node_rn1", "rn1", collapsableXEdge_node_rn1_AllowedTypes, collapsableXEdge_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableXEdge_node_sn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapsableXEdge_node_sn2", "sn2", collapsableXEdge_node_sn2_AllowedTypes, collapsableXEdge_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableXEdge_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapsableXEdge_node_rn2", "rn2", collapsableXEdge_node_rn2_AllowedTypes, collapsableXEdge_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is attached to no edge and is only read by the stage condition below. Every
			// StatusNode that passes it combines with the rest of the pattern, so two such nodes
			// yield two matches for the same rooms.
			GRGEN_LGSP.PatternNode collapsableXEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "collapsableXEdge_node_s", "s", collapsableXEdge_node_s_AllowedTypes, collapsableXEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 is recorded with sn1 as source and rn1 as target once the outer graph exists.
			// xde2 gets sn2 and rn2 in the same way.
			GRGEN_LGSP.PatternEdge collapsableXEdge_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_edge_xde1", "xde1", collapsableXEdge_edge_xde1_AllowedTypes, collapsableXEdge_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Two conditions follow. The first compares s.State, cast to int, with a constant. The
			// second needs xde1.AxisID to equal xde2.AxisID, so axes 4 and 4 pass while 4 and 5
			// fail.
			GRGEN_LGSP.PatternEdge collapsableXEdge_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_edge_xde2", "xde2", collapsableXEdge_edge_xde2_AllowedTypes, collapsableXEdge_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Only in the LAYOUT stage.
			GRGEN_LGSP.PatternCondition collapsableXEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "collapsableXEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("20")),
				new string[] { "collapsableXEdge_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// xde1 and xde2 lie on the same row.
			GRGEN_LGSP.PatternCondition collapsableXEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_edge_xde2", "AxisID")),
				new string[] { }, new string[] { "collapsableXEdge_edge_xde1", "collapsableXEdge_edge_xde2", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Local tables of idpt_0, all false, sized for its four nodes and two edges.
			bool[,] collapsableXEdge_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// Edge counterpart for yde1 and yde2, all false.
			bool[,] collapsableXEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No element of idpt_0 is totally homomorphic.
			bool[] collapsableXEdge_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapsableXEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 only give the Y edges an end. No attribute of them is checked, and the
			// node table of idpt_0 lets them be the same node.
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_0_node_n1", "n1", collapsableXEdge_idpt_0_node_n1_AllowedTypes, collapsableXEdge_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_0_node_n2", "n2", collapsableXEdge_idpt_0_node_n2_AllowedTypes, collapsableXEdge_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde1 and yde2 are YDirectionEdges. Only their AxisID is read, by the condition
			// below.
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableXEdge_idpt_0_edge_yde1", "yde1", collapsableXEdge_idpt_0_edge_yde1_AllowedTypes, collapsableXEdge_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_0_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableXEdge_idpt_0_edge_yde2", "yde2", collapsableXEdge_idpt_0_edge_yde2_AllowedTypes, collapsableXEdge_idpt_0_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde1.AxisID must equal yde2.AxisID times -1: with yde2 on axis 3, yde1 must be on
			// -3. The edge table of idpt_0 lets yde1 and yde2 be one edge, and since sn1 and sn2
			// may also coincide, a single Y edge on axis 0 satisfies the test by itself.
			GRGEN_LGSP.PatternCondition collapsableXEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableXEdge_idpt_0_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableXEdge_idpt_0_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] { }, new string[] { "collapsableXEdge_idpt_0_edge_yde1", "collapsableXEdge_idpt_0_edge_yde2", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Independent: sn1 and sn2 lie on mirrored columns.
			collapsableXEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"collapsableXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableXEdge_node_sn1, collapsableXEdge_idpt_0_node_n1, collapsableXEdge_node_sn2, collapsableXEdge_idpt_0_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableXEdge_idpt_0_edge_yde1, collapsableXEdge_idpt_0_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableXEdge_idpt_0_cond_0 }, 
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
				collapsableXEdge_idpt_0_isNodeHomomorphicGlobal,
				collapsableXEdge_idpt_0_isEdgeHomomorphicGlobal,
				collapsableXEdge_idpt_0_isNodeTotallyHomomorphic,
				collapsableXEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// yde1 is tied to the outer sn1 as source and n1 as target, and yde2 to sn2 and n2.
			// Both map entries are added only after the graph object exists, because the maps
			// belong to it.
			collapsableXEdge_idpt_0.edgeToSourceNode.Add(collapsableXEdge_idpt_0_edge_yde1, collapsableXEdge_node_sn1);
			collapsableXEdge_idpt_0.edgeToTargetNode.Add(collapsableXEdge_idpt_0_edge_yde1, collapsableXEdge_idpt_0_node_n1);
			collapsableXEdge_idpt_0.edgeToSourceNode.Add(collapsableXEdge_idpt_0_edge_yde2, collapsableXEdge_node_sn2);
			collapsableXEdge_idpt_0.edgeToTargetNode.Add(collapsableXEdge_idpt_0_edge_yde2, collapsableXEdge_idpt_0_node_n2);
			// Tables for idpt_1, all false, sized like those of idpt_0.
			bool[,] collapsableXEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// Edge counterpart for idpt_1's two Y edges.
			bool[,] collapsableXEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No element of idpt_1 is totally homomorphic.
			bool[] collapsableXEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapsableXEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Far ends of the Y edges leaving rn1 and rn2. As in idpt_0, these two may coincide.
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_1_node_n1", "n1", collapsableXEdge_idpt_1_node_n1_AllowedTypes, collapsableXEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_1_node_n2", "n2", collapsableXEdge_idpt_1_node_n2_AllowedTypes, collapsableXEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Y edges of idpt_1. Unlike in idpt_0, the edge table for this graph keeps them
			// distinct.
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableXEdge_idpt_1_edge_yde1", "yde1", collapsableXEdge_idpt_1_edge_yde1_AllowedTypes, collapsableXEdge_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_1_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableXEdge_idpt_1_edge_yde2", "yde2", collapsableXEdge_idpt_1_edge_yde2_AllowedTypes, collapsableXEdge_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Same negated-axis test as idpt_0, but the identity edge table forces yde1 and yde2
			// to be different edges, and the node table keeps rn1 and rn2 apart, which they
			// already are outside. Example: rn1 with a Y edge on -2 and rn2 with one on 2 passes.
			GRGEN_LGSP.PatternCondition collapsableXEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableXEdge_idpt_1_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableXEdge_idpt_1_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] { }, new string[] { "collapsableXEdge_idpt_1_edge_yde1", "collapsableXEdge_idpt_1_edge_yde2", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Independent: rn1 and rn2 lie on mirrored columns.
			collapsableXEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"collapsableXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableXEdge_node_rn1, collapsableXEdge_idpt_1_node_n1, collapsableXEdge_node_rn2, collapsableXEdge_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableXEdge_idpt_1_edge_yde1, collapsableXEdge_idpt_1_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableXEdge_idpt_1_cond_0 }, 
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
				collapsableXEdge_idpt_1_isNodeHomomorphicGlobal,
				collapsableXEdge_idpt_1_isEdgeHomomorphicGlobal,
				collapsableXEdge_idpt_1_isNodeTotallyHomomorphic,
				collapsableXEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// yde1 leaves the outer rn1 and ends at n1. yde2 leaves rn2 and ends at n2.
			collapsableXEdge_idpt_1.edgeToSourceNode.Add(collapsableXEdge_idpt_1_edge_yde1, collapsableXEdge_node_rn1);
			collapsableXEdge_idpt_1.edgeToTargetNode.Add(collapsableXEdge_idpt_1_edge_yde1, collapsableXEdge_idpt_1_node_n1);
			collapsableXEdge_idpt_1.edgeToSourceNode.Add(collapsableXEdge_idpt_1_edge_yde2, collapsableXEdge_node_rn2);
			collapsableXEdge_idpt_1.edgeToTargetNode.Add(collapsableXEdge_idpt_1_edge_yde2, collapsableXEdge_idpt_1_node_n2);
			// Tables for idpt_2, all false.
			bool[,] collapsableXEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// Edge counterpart for fxde11 and fxde21.
			bool[,] collapsableXEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No element of idpt_2 is totally homomorphic.
			bool[] collapsableXEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapsableXEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node0 and _node1 are where the chosen X edges of rn1 and sn1 end. The identity node
			// table of idpt_2 keeps all four nodes distinct, so the two edges cannot end at the
			// same node.
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_2_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_2_node__node0", "_node0", collapsableXEdge_idpt_2_node__node0_AllowedTypes, collapsableXEdge_idpt_2_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_2_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_2_node__node1", "_node1", collapsableXEdge_idpt_2_node__node1_AllowedTypes, collapsableXEdge_idpt_2_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// fxde11 is an X edge leaving rn1 and fxde21 one leaving sn1. The equality condition
			// after these lines needs both on one AxisID.
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_2_edge_fxde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_edge_fxde11", "fxde11", collapsableXEdge_idpt_2_edge_fxde11_AllowedTypes, collapsableXEdge_idpt_2_edge_fxde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_2_edge_fxde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_edge_fxde21", "fxde21", collapsableXEdge_idpt_2_edge_fxde21_AllowedTypes, collapsableXEdge_idpt_2_edge_fxde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges lie on the same axis.
			GRGEN_LGSP.PatternCondition collapsableXEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_edge_fxde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "collapsableXEdge_idpt_2_edge_fxde11", "collapsableXEdge_idpt_2_edge_fxde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Tables for the first negative of idpt_2, sized for rn1 plus _node2 and one edge.
			bool[,] collapsableXEdge_idpt_2_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Edge table for _edge2, all false.
			bool[,] collapsableXEdge_idpt_2_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// Neither element of this negative is totally homomorphic.
			bool[] collapsableXEdge_idpt_2_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] collapsableXEdge_idpt_2_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Far end of the competing X edge. The 2x2 table of the negative keeps it apart from
			// rn1.
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_2_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_2_neg_0_node__node2", "_node2", collapsableXEdge_idpt_2_neg_0_node__node2_AllowedTypes, collapsableXEdge_idpt_2_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Any X edge leaving rn1 is a candidate for _edge2.
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_2_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_neg_0_edge__edge2", "_edge2", collapsableXEdge_idpt_2_neg_0_edge__edge2_AllowedTypes, collapsableXEdge_idpt_2_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Rejects a choice of fxde11 whenever rn1 has an X edge with a smaller AxisID, so
			// fxde11 can only be rn1's X edge of least AxisID. Example: rn1 has X edges on 3 and
			// 5; choosing 5 finds _edge2 on 3 < 5 and fails, leaving axis 3.
			GRGEN_LGSP.PatternCondition collapsableXEdge_idpt_2_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_neg_0_edge__edge2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_edge_fxde11", "AxisID")),
				new string[] { }, new string[] { "collapsableXEdge_idpt_2_neg_0_edge__edge2", "collapsableXEdge_idpt_2_edge_fxde11", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rn1 has a X edge on a smaller axis than fxde11.
			collapsableXEdge_idpt_2_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"collapsableXEdge_idpt_2_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableXEdge_node_rn1, collapsableXEdge_idpt_2_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableXEdge_idpt_2_neg_0_edge__edge2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableXEdge_idpt_2_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapsableXEdge_idpt_2_neg_0_isNodeHomomorphicGlobal,
				collapsableXEdge_idpt_2_neg_0_isEdgeHomomorphicGlobal,
				collapsableXEdge_idpt_2_neg_0_isNodeTotallyHomomorphic,
				collapsableXEdge_idpt_2_neg_0_isEdgeTotallyHomomorphic
			);
			// _edge2 leaves the shared rn1 and ends at the negative's own _node2.
			collapsableXEdge_idpt_2_neg_0.edgeToSourceNode.Add(collapsableXEdge_idpt_2_neg_0_edge__edge2, collapsableXEdge_node_rn1);
			collapsableXEdge_idpt_2_neg_0.edgeToTargetNode.Add(collapsableXEdge_idpt_2_neg_0_edge__edge2, collapsableXEdge_idpt_2_neg_0_node__node2);
			// Tables for the second negative of idpt_2, on sn1.
			bool[,] collapsableXEdge_idpt_2_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Edge table for _edge3, all false.
			bool[,] collapsableXEdge_idpt_2_neg_1_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// Neither element of this negative is totally homomorphic.
			bool[] collapsableXEdge_idpt_2_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] collapsableXEdge_idpt_2_neg_1_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Far end of the competing X edge leaving sn1.
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_2_neg_1_node__node3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_2_neg_1_node__node3", "_node3", collapsableXEdge_idpt_2_neg_1_node__node3_AllowedTypes, collapsableXEdge_idpt_2_neg_1_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Any X edge leaving sn1 is a candidate for _edge3.
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_2_neg_1_edge__edge3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_neg_1_edge__edge3", "_edge3", collapsableXEdge_idpt_2_neg_1_edge__edge3_AllowedTypes, collapsableXEdge_idpt_2_neg_1_edge__edge3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The same minimum test for sn1, so fxde21 must be sn1's X edge of least AxisID. With
			// the equality in idpt_2, rn1 with axes {3,5} and sn1 with {3,7} pass on 3. If sn1
			// also had axis 2, fxde21 would be forced to 2, 2 differs from 3, and idpt_2 fails.
			GRGEN_LGSP.PatternCondition collapsableXEdge_idpt_2_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_neg_1_edge__edge3", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_2_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "collapsableXEdge_idpt_2_neg_1_edge__edge3", "collapsableXEdge_idpt_2_edge_fxde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: sn1 has a X edge on a smaller axis than fxde21.
			collapsableXEdge_idpt_2_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"collapsableXEdge_idpt_2_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableXEdge_node_sn1, collapsableXEdge_idpt_2_neg_1_node__node3 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableXEdge_idpt_2_neg_1_edge__edge3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableXEdge_idpt_2_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapsableXEdge_idpt_2_neg_1_isNodeHomomorphicGlobal,
				collapsableXEdge_idpt_2_neg_1_isEdgeHomomorphicGlobal,
				collapsableXEdge_idpt_2_neg_1_isNodeTotallyHomomorphic,
				collapsableXEdge_idpt_2_neg_1_isEdgeTotallyHomomorphic
			);
			// _edge3 leaves the shared sn1 and ends at _node3.
			collapsableXEdge_idpt_2_neg_1.edgeToSourceNode.Add(collapsableXEdge_idpt_2_neg_1_edge__edge3, collapsableXEdge_node_sn1);
			// The target entry completes the edge, so the negative can be searched from sn1.
			collapsableXEdge_idpt_2_neg_1.edgeToTargetNode.Add(collapsableXEdge_idpt_2_neg_1_edge__edge3, collapsableXEdge_idpt_2_neg_1_node__node3);
			// Independent: the lowest rows of rn1 and sn1 agree (the pattern of sameMinXInterval).
			collapsableXEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"collapsableXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableXEdge_node_rn1, collapsableXEdge_idpt_2_node__node0, collapsableXEdge_node_sn1, collapsableXEdge_idpt_2_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableXEdge_idpt_2_edge_fxde11, collapsableXEdge_idpt_2_edge_fxde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { collapsableXEdge_idpt_2_neg_0, collapsableXEdge_idpt_2_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableXEdge_idpt_2_cond_0 }, 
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
				collapsableXEdge_idpt_2_isNodeHomomorphicGlobal,
				collapsableXEdge_idpt_2_isEdgeHomomorphicGlobal,
				collapsableXEdge_idpt_2_isNodeTotallyHomomorphic,
				collapsableXEdge_idpt_2_isEdgeTotallyHomomorphic
			);
			// fxde11 is attached to the outer rn1 and fxde21 to the outer sn1, the same node
			// objects the negatives above hang their edges on.
			collapsableXEdge_idpt_2.edgeToSourceNode.Add(collapsableXEdge_idpt_2_edge_fxde11, collapsableXEdge_node_rn1);
			collapsableXEdge_idpt_2.edgeToTargetNode.Add(collapsableXEdge_idpt_2_edge_fxde11, collapsableXEdge_idpt_2_node__node0);
			collapsableXEdge_idpt_2.edgeToSourceNode.Add(collapsableXEdge_idpt_2_edge_fxde21, collapsableXEdge_node_sn1);
			collapsableXEdge_idpt_2.edgeToTargetNode.Add(collapsableXEdge_idpt_2_edge_fxde21, collapsableXEdge_idpt_2_node__node1);
			// Tables for idpt_3, all false, the same shape as for idpt_2.
			bool[,] collapsableXEdge_idpt_3_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// Edge counterpart for idpt_3.
			bool[,] collapsableXEdge_idpt_3_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No element of idpt_3 is totally homomorphic.
			bool[] collapsableXEdge_idpt_3_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapsableXEdge_idpt_3_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Far ends for idpt_3's X edges, kept distinct by its identity node table.
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_3_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_3_node__node0", "_node0", collapsableXEdge_idpt_3_node__node0_AllowedTypes, collapsableXEdge_idpt_3_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_3_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_3_node__node1", "_node1", collapsableXEdge_idpt_3_node__node1_AllowedTypes, collapsableXEdge_idpt_3_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// fxde11 and fxde21 of idpt_3 must share one AxisID, as in idpt_2.
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_3_edge_fxde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_edge_fxde11", "fxde11", collapsableXEdge_idpt_3_edge_fxde11_AllowedTypes, collapsableXEdge_idpt_3_edge_fxde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_3_edge_fxde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_edge_fxde21", "fxde21", collapsableXEdge_idpt_3_edge_fxde21_AllowedTypes, collapsableXEdge_idpt_3_edge_fxde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges lie on the same axis.
			GRGEN_LGSP.PatternCondition collapsableXEdge_idpt_3_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_edge_fxde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "collapsableXEdge_idpt_3_edge_fxde11", "collapsableXEdge_idpt_3_edge_fxde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Tables for the first negative of idpt_3.
			bool[,] collapsableXEdge_idpt_3_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Edge table for its _edge2.
			bool[,] collapsableXEdge_idpt_3_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// Neither element of this negative is totally homomorphic.
			bool[] collapsableXEdge_idpt_3_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] collapsableXEdge_idpt_3_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Far end of a competing X edge leaving rn1.
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_3_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_3_neg_0_node__node2", "_node2", collapsableXEdge_idpt_3_neg_0_node__node2_AllowedTypes, collapsableXEdge_idpt_3_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Any X edge leaving rn1 is a candidate for _edge2.
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_3_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_neg_0_edge__edge2", "_edge2", collapsableXEdge_idpt_3_neg_0_edge__edge2_AllowedTypes, collapsableXEdge_idpt_3_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The greater-than mirror of idpt_2's test: fxde11 must be rn1's X edge of largest
			// AxisID. Example: rn1 has X edges on 3 and 5; choosing 3 finds _edge2 on 5 > 3 and
			// fails, leaving axis 5.
			GRGEN_LGSP.PatternCondition collapsableXEdge_idpt_3_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_neg_0_edge__edge2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_edge_fxde11", "AxisID")),
				new string[] { }, new string[] { "collapsableXEdge_idpt_3_neg_0_edge__edge2", "collapsableXEdge_idpt_3_edge_fxde11", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rn1 has a X edge on a greater axis than fxde11.
			collapsableXEdge_idpt_3_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"collapsableXEdge_idpt_3_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableXEdge_node_rn1, collapsableXEdge_idpt_3_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableXEdge_idpt_3_neg_0_edge__edge2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableXEdge_idpt_3_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapsableXEdge_idpt_3_neg_0_isNodeHomomorphicGlobal,
				collapsableXEdge_idpt_3_neg_0_isEdgeHomomorphicGlobal,
				collapsableXEdge_idpt_3_neg_0_isNodeTotallyHomomorphic,
				collapsableXEdge_idpt_3_neg_0_isEdgeTotallyHomomorphic
			);
			// _edge2 leaves the shared rn1 and ends at _node2.
			collapsableXEdge_idpt_3_neg_0.edgeToSourceNode.Add(collapsableXEdge_idpt_3_neg_0_edge__edge2, collapsableXEdge_node_rn1);
			collapsableXEdge_idpt_3_neg_0.edgeToTargetNode.Add(collapsableXEdge_idpt_3_neg_0_edge__edge2, collapsableXEdge_idpt_3_neg_0_node__node2);
			// Tables for the second negative of idpt_3, on sn1.
			bool[,] collapsableXEdge_idpt_3_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Edge table for its _edge3.
			bool[,] collapsableXEdge_idpt_3_neg_1_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// Neither element of this negative is totally homomorphic.
			bool[] collapsableXEdge_idpt_3_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] collapsableXEdge_idpt_3_neg_1_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Far end of a competing X edge leaving sn1.
			GRGEN_LGSP.PatternNode collapsableXEdge_idpt_3_neg_1_node__node3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableXEdge_idpt_3_neg_1_node__node3", "_node3", collapsableXEdge_idpt_3_neg_1_node__node3_AllowedTypes, collapsableXEdge_idpt_3_neg_1_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Any X edge leaving sn1 is a candidate for _edge3.
			GRGEN_LGSP.PatternEdge collapsableXEdge_idpt_3_neg_1_edge__edge3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_neg_1_edge__edge3", "_edge3", collapsableXEdge_idpt_3_neg_1_edge__edge3_AllowedTypes, collapsableXEdge_idpt_3_neg_1_edge__edge3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// fxde21 must be sn1's X edge of largest AxisID. With idpt_3's equality, rn1 and sn1
			// must reach the same greatest axis: {3,5} and {1,5} pass, while {3,5} and {3,6} fail.
			GRGEN_LGSP.PatternCondition collapsableXEdge_idpt_3_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_neg_1_edge__edge3", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableXEdge_idpt_3_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "collapsableXEdge_idpt_3_neg_1_edge__edge3", "collapsableXEdge_idpt_3_edge_fxde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: sn1 has a X edge on a greater axis than fxde21.
			collapsableXEdge_idpt_3_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"collapsableXEdge_idpt_3_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableXEdge_node_sn1, collapsableXEdge_idpt_3_neg_1_node__node3 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableXEdge_idpt_3_neg_1_edge__edge3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableXEdge_idpt_3_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				collapsableXEdge_idpt_3_neg_1_isNodeHomomorphicGlobal,
				collapsableXEdge_idpt_3_neg_1_isEdgeHomomorphicGlobal,
				collapsableXEdge_idpt_3_neg_1_isNodeTotallyHomomorphic,
				collapsableXEdge_idpt_3_neg_1_isEdgeTotallyHomomorphic
			);
			// _edge3 leaves the shared sn1 and ends at _node3.
			collapsableXEdge_idpt_3_neg_1.edgeToSourceNode.Add(collapsableXEdge_idpt_3_neg_1_edge__edge3, collapsableXEdge_node_sn1);
			// Target entry for _edge3, completing the second negative of idpt_3.
			collapsableXEdge_idpt_3_neg_1.edgeToTargetNode.Add(collapsableXEdge_idpt_3_neg_1_edge__edge3, collapsableXEdge_idpt_3_neg_1_node__node3);
			// Independent: the highest rows of rn1 and sn1 agree (the pattern of sameMaxXInterval).
			collapsableXEdge_idpt_3 = new GRGEN_LGSP.PatternGraph(
				"idpt_3",
				"collapsableXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableXEdge_node_rn1, collapsableXEdge_idpt_3_node__node0, collapsableXEdge_node_sn1, collapsableXEdge_idpt_3_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableXEdge_idpt_3_edge_fxde11, collapsableXEdge_idpt_3_edge_fxde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { collapsableXEdge_idpt_3_neg_0, collapsableXEdge_idpt_3_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableXEdge_idpt_3_cond_0 }, 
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
				collapsableXEdge_idpt_3_isNodeHomomorphicGlobal,
				collapsableXEdge_idpt_3_isEdgeHomomorphicGlobal,
				collapsableXEdge_idpt_3_isNodeTotallyHomomorphic,
				collapsableXEdge_idpt_3_isEdgeTotallyHomomorphic
			);
			// Attaches fxde11 to rn1 and fxde21 to sn1 within idpt_3.
			collapsableXEdge_idpt_3.edgeToSourceNode.Add(collapsableXEdge_idpt_3_edge_fxde11, collapsableXEdge_node_rn1);
			collapsableXEdge_idpt_3.edgeToTargetNode.Add(collapsableXEdge_idpt_3_edge_fxde11, collapsableXEdge_idpt_3_node__node0);
			collapsableXEdge_idpt_3.edgeToSourceNode.Add(collapsableXEdge_idpt_3_edge_fxde21, collapsableXEdge_node_sn1);
			collapsableXEdge_idpt_3.edgeToTargetNode.Add(collapsableXEdge_idpt_3_edge_fxde21, collapsableXEdge_idpt_3_node__node1);
			// Outer graph with both conditions, no negatives and the four independents. Its node
			// table lets only sn1 and sn2 bind one graph node, while rn1, rn2 and s stay distinct,
			// and its edge table keeps xde1 and xde2 apart. So with sn1 = sn2, two X edges on one
			// axis must go from that room to two different rooms.
			pat_collapsableXEdge = new GRGEN_LGSP.PatternGraph(
				"collapsableXEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableXEdge_node_sn1, collapsableXEdge_node_rn1, collapsableXEdge_node_sn2, collapsableXEdge_node_rn2, collapsableXEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableXEdge_edge_xde1, collapsableXEdge_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { collapsableXEdge_idpt_0, collapsableXEdge_idpt_1, collapsableXEdge_idpt_2, collapsableXEdge_idpt_3 }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableXEdge_cond_0, collapsableXEdge_cond_1 }, 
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
				collapsableXEdge_isNodeHomomorphicGlobal,
				collapsableXEdge_isEdgeHomomorphicGlobal,
				collapsableXEdge_isNodeTotallyHomomorphic,
				collapsableXEdge_isEdgeTotallyHomomorphic
			);
			// The outer edges are tied to their end nodes here, after the graph exists.
			pat_collapsableXEdge.edgeToSourceNode.Add(collapsableXEdge_edge_xde1, collapsableXEdge_node_sn1);
			pat_collapsableXEdge.edgeToTargetNode.Add(collapsableXEdge_edge_xde1, collapsableXEdge_node_rn1);
			pat_collapsableXEdge.edgeToSourceNode.Add(collapsableXEdge_edge_xde2, collapsableXEdge_node_sn2);
			pat_collapsableXEdge.edgeToTargetNode.Add(collapsableXEdge_edge_xde2, collapsableXEdge_node_rn2);
			// Links each nested graph to the graph that contains it: independents to the outer
			// pattern, and the negatives of idpt_2 and idpt_3 to their independent. These links
			// need both objects, so they follow all constructions.
			collapsableXEdge_idpt_0.embeddingGraph = pat_collapsableXEdge;
			collapsableXEdge_idpt_1.embeddingGraph = pat_collapsableXEdge;
			collapsableXEdge_idpt_2.embeddingGraph = pat_collapsableXEdge;
			// The negatives of idpt_2 name idpt_2, not the outer pattern, as their container.
			collapsableXEdge_idpt_2_neg_0.embeddingGraph = collapsableXEdge_idpt_2;
			collapsableXEdge_idpt_2_neg_1.embeddingGraph = collapsableXEdge_idpt_2;
			collapsableXEdge_idpt_3.embeddingGraph = pat_collapsableXEdge;
			// Same for idpt_3's negatives.
			collapsableXEdge_idpt_3_neg_0.embeddingGraph = collapsableXEdge_idpt_3;
			collapsableXEdge_idpt_3_neg_1.embeddingGraph = collapsableXEdge_idpt_3;

			// Records the declaring graph of each element. The room nodes appear in several nested
			// graphs, yet all point to the outer graph, marking them as declared outside the
			// graphs that reuse them.
			collapsableXEdge_node_sn1.pointOfDefinition = pat_collapsableXEdge;
			collapsableXEdge_node_rn1.pointOfDefinition = pat_collapsableXEdge;
			collapsableXEdge_node_sn2.pointOfDefinition = pat_collapsableXEdge;
			collapsableXEdge_node_rn2.pointOfDefinition = pat_collapsableXEdge;
			collapsableXEdge_node_s.pointOfDefinition = pat_collapsableXEdge;
			collapsableXEdge_edge_xde1.pointOfDefinition = pat_collapsableXEdge;
			collapsableXEdge_edge_xde2.pointOfDefinition = pat_collapsableXEdge;
			// Local elements of idpt_0 point to idpt_0 itself.
			collapsableXEdge_idpt_0_node_n1.pointOfDefinition = collapsableXEdge_idpt_0;
			collapsableXEdge_idpt_0_node_n2.pointOfDefinition = collapsableXEdge_idpt_0;
			collapsableXEdge_idpt_0_edge_yde1.pointOfDefinition = collapsableXEdge_idpt_0;
			collapsableXEdge_idpt_0_edge_yde2.pointOfDefinition = collapsableXEdge_idpt_0;
			// Local elements of idpt_1 point to idpt_1.
			collapsableXEdge_idpt_1_node_n1.pointOfDefinition = collapsableXEdge_idpt_1;
			collapsableXEdge_idpt_1_node_n2.pointOfDefinition = collapsableXEdge_idpt_1;
			collapsableXEdge_idpt_1_edge_yde1.pointOfDefinition = collapsableXEdge_idpt_1;
			collapsableXEdge_idpt_1_edge_yde2.pointOfDefinition = collapsableXEdge_idpt_1;
			// Local elements of idpt_2 point to idpt_2.
			collapsableXEdge_idpt_2_node__node0.pointOfDefinition = collapsableXEdge_idpt_2;
			collapsableXEdge_idpt_2_node__node1.pointOfDefinition = collapsableXEdge_idpt_2;
			collapsableXEdge_idpt_2_edge_fxde11.pointOfDefinition = collapsableXEdge_idpt_2;
			collapsableXEdge_idpt_2_edge_fxde21.pointOfDefinition = collapsableXEdge_idpt_2;
			// Elements of the negatives point to the negative, not to the independent around it.
			collapsableXEdge_idpt_2_neg_0_node__node2.pointOfDefinition = collapsableXEdge_idpt_2_neg_0;
			collapsableXEdge_idpt_2_neg_0_edge__edge2.pointOfDefinition = collapsableXEdge_idpt_2_neg_0;
			collapsableXEdge_idpt_2_neg_1_node__node3.pointOfDefinition = collapsableXEdge_idpt_2_neg_1;
			collapsableXEdge_idpt_2_neg_1_edge__edge3.pointOfDefinition = collapsableXEdge_idpt_2_neg_1;
			// Local elements of idpt_3 point to idpt_3.
			collapsableXEdge_idpt_3_node__node0.pointOfDefinition = collapsableXEdge_idpt_3;
			collapsableXEdge_idpt_3_node__node1.pointOfDefinition = collapsableXEdge_idpt_3;
			collapsableXEdge_idpt_3_edge_fxde11.pointOfDefinition = collapsableXEdge_idpt_3;
			collapsableXEdge_idpt_3_edge_fxde21.pointOfDefinition = collapsableXEdge_idpt_3;
			// Elements of idpt_3's negatives point to their negative.
			collapsableXEdge_idpt_3_neg_0_node__node2.pointOfDefinition = collapsableXEdge_idpt_3_neg_0;
			collapsableXEdge_idpt_3_neg_0_edge__edge2.pointOfDefinition = collapsableXEdge_idpt_3_neg_0;
			collapsableXEdge_idpt_3_neg_1_node__node3.pointOfDefinition = collapsableXEdge_idpt_3_neg_1;
			collapsableXEdge_idpt_3_neg_1_edge__edge3.pointOfDefinition = collapsableXEdge_idpt_3_neg_1;

			// Publishes the finished outer graph through the inherited patternGraph field, after
			// every link above is in place.
			patternGraph = pat_collapsableXEdge;
		}

		/// <summary>
		/// The match is only cast here and the graph is left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// The cast throws InvalidCastException if the match passed in is not of this rule's
			// match class.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_collapsableXEdge curMatch = (Match_collapsableXEdge)_curMatch;
			return;
		}

		/// <summary>
		/// Empty name lists, matching a rewrite that creates no nodes or edges.
		/// </summary>
		private static string[] collapsableXEdge_addedNodeNames = new string[] { };
		private static string[] collapsableXEdge_addedEdgeNames = new string[] { };

		/// <summary>
		/// Typed view of one match: the five outer nodes, the two X edges and one sub-match per
		/// independent, each with its own bindings.
		/// </summary>
		public interface IMatch_collapsableXEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			/// <summary>
			/// Outer room nodes rn1, sn2 and rn2, exposed as IRoomNode like sn1.
			/// </summary>
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.IRoomNode node_sn2 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			/// <summary>
			/// The status node that passed the stage condition.
			/// </summary>
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			/// <summary>
			/// Second X edge. It shares its AxisID with edge_xde1.
			/// </summary>
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			//Independents
			IMatch_collapsableXEdge_idpt_0 idpt_0 { get; }
			/// <summary>
			/// With idpt_0, these give the sub-match found for each independent under this outer
			/// match.
			/// </summary>
			IMatch_collapsableXEdge_idpt_1 idpt_1 { get; }
			IMatch_collapsableXEdge_idpt_2 idpt_2 { get; }
			IMatch_collapsableXEdge_idpt_3 idpt_3 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of an idpt_0 match. node_sn1 and node_sn2 are the same graph nodes as in the outer
		/// match.
		/// </summary>
		public interface IMatch_collapsableXEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			/// <summary>
			/// Far end of yde1. It can be the same node as node_n2.
			/// </summary>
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
		/// View of an idpt_1 match, with rn1 and rn2 shared with the outer match.
		/// </summary>
		public interface IMatch_collapsableXEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			/// <summary>
			/// Far ends n1 and n2 of the Y edges leaving rn1 and rn2.
			/// </summary>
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
		/// View of an idpt_2 match. edge_fxde11 and edge_fxde21 are the least-axis X edges of rn1
		/// and sn1.
		/// </summary>
		public interface IMatch_collapsableXEdge_idpt_2 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			/// <summary>
			/// Unnamed far end of fxde11.
			/// </summary>
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of an idpt_3 match. The two X edges here are the greatest-axis ones of rn1 and sn1.
		/// </summary>
		public interface IMatch_collapsableXEdge_idpt_3 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			/// <summary>
			/// Unnamed far end of fxde11 in idpt_3.
			/// </summary>
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Stores one outer match in public raw LGSPNode and LGSPEdge fields. The typed properties
		/// cast them on each read, and the index getters expose them in enum order.
		/// </summary>
		public class Match_collapsableXEdge : GRGEN_LGSP.ListElement<Match_collapsableXEdge>, IMatch_collapsableXEdge
		{
			/// <summary>
			/// Each read casts the stored LGSPNode to IRoomNode, so storing a node that does not
			/// implement it makes this getter throw.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			/// <summary>
			/// Cast of the stored status node to IStatusNode.
			/// </summary>
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Raw bindings, public so they can be set from outside, for example by the copy
			/// constructor below.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Same order as the rule's NodeNums. END_OF_ENUM has value 5, which equals
			/// NumberOfNodes.
			/// </summary>
			public enum collapsableXEdge_NodeNums { @sn1, @rn1, @sn2, @rn2, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 5, the count of outer nodes. It must stay equal to the cases handled in
			/// getNodeAt.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps a NodeNums index to its field, so index 2 returns _node_sn2. Any index outside
			/// 0 to 4 returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_NodeNums.@sn1: return _node_sn1;
				case (int)collapsableXEdge_NodeNums.@rn1: return _node_rn1;
				case (int)collapsableXEdge_NodeNums.@sn2: return _node_sn2;
				case (int)collapsableXEdge_NodeNums.@rn2: return _node_rn2;
				case (int)collapsableXEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// X edges, cast from the stored LGSPEdge on each read.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			/// <summary>
			/// END_OF_ENUM has value 2, matching NumberOfEdges.
			/// </summary>
			public enum collapsableXEdge_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives _edge_xde1 and 1 gives _edge_xde2. Anything else returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_EdgeNums.@xde1: return _edge_xde1;
				case (int)collapsableXEdge_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}

			/// <summary>
			/// No variables: the count is 0 and getVariableAt returns null for every index.
			/// </summary>
			public enum collapsableXEdge_VariableNums { END_OF_ENUM };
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
			/// <summary>
			/// No embedded graphs, alternatives or iterateds in this pattern, so each count below
			/// is 0 and each getter returns null.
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
			/// <summary>
			/// Empty enums for subpatterns, alternatives and iterateds, which this pattern does not
			/// use.
			/// </summary>
			public enum collapsableXEdge_SubNums { END_OF_ENUM };
			public enum collapsableXEdge_AltNums { END_OF_ENUM };
			public enum collapsableXEdge_IterNums { END_OF_ENUM };

			/// <summary>
			/// Each _idpt field holds the sub-match of one independent, set with this outer match.
			/// </summary>
			public IMatch_collapsableXEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_collapsableXEdge_idpt_0 _idpt_0;
			public IMatch_collapsableXEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_collapsableXEdge_idpt_1 _idpt_1;
			public IMatch_collapsableXEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IMatch_collapsableXEdge_idpt_2 _idpt_2;
			public IMatch_collapsableXEdge_idpt_3 idpt_3 { get { return _idpt_3; } }
			public IMatch_collapsableXEdge_idpt_3 _idpt_3;
			/// <summary>
			/// END_OF_ENUM has value 4, equal to NumberOfIndependents.
			/// </summary>
			public enum collapsableXEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, @idpt_3, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 4; } }
			/// <summary>
			/// Index 3 gives _idpt_3. Indices past 3 or below 0 return null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)collapsableXEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)collapsableXEdge_IdptNums.@idpt_2: return _idpt_2;
				case (int)collapsableXEdge_IdptNums.@idpt_3: return _idpt_3;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static instance field directly, so Instance must have been accessed
			/// before, or this getter fails.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableXEdge.instance.pat_collapsableXEdge; } }
			/// <summary>
			/// Null until SetMatchOfEnclosingPattern is called, because the field starts as a null
			/// reference.
			/// </summary>
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies references only. The clone shares graph elements and the four sub-match
			/// objects with this match, and its _matchOfEnclosingPattern is not carried over.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableXEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Text is "Match of " followed by the pattern's name, read through Pattern, so it has
			/// the same dependence on instance.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Field-by-field reference copy of bindings and sub-matches, used by Clone.
			/// </summary>
			public Match_collapsableXEdge(Match_collapsableXEdge that)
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
			}
			/// <summary>
			/// Leaves every field null. The bindings are filled in afterwards through the public
			/// fields.
			/// </summary>
			public Match_collapsableXEdge()
			{
			}
		}

		/// <summary>
		/// Stores one idpt_0 sub-match: the shared sn1 and sn2, the local n1 and n2, and the two Y
		/// edges.
		/// </summary>
		public class Match_collapsableXEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_collapsableXEdge_idpt_0>, IMatch_collapsableXEdge_idpt_0
		{
			/// <summary>
			/// Shared room nodes are cast to IRoomNode, while n1 and n2 stay plain INode.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			/// <summary>
			/// END_OF_ENUM has value 4, equal to NumberOfNodes of this match.
			/// </summary>
			public enum collapsableXEdge_idpt_0_NodeNums { @sn1, @n1, @sn2, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index 1 gives _node_n1 and 3 gives _node_n2. Out-of-range indices return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_idpt_0_NodeNums.@sn1: return _node_sn1;
				case (int)collapsableXEdge_idpt_0_NodeNums.@n1: return _node_n1;
				case (int)collapsableXEdge_idpt_0_NodeNums.@sn2: return _node_sn2;
				case (int)collapsableXEdge_idpt_0_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			/// <summary>
			/// Y edges are cast to IYDirectionEdge on each read.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public enum collapsableXEdge_idpt_0_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives yde1 and 1 gives yde2. Both may be the same edge here, as idpt_0
			/// allows.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_idpt_0_EdgeNums.@yde1: return _edge_yde1;
				case (int)collapsableXEdge_idpt_0_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}

			/// <summary>
			/// An idpt_0 match has no variables, embedded graphs, alternatives or iterateds, so
			/// their counts are 0.
			/// </summary>
			public enum collapsableXEdge_idpt_0_VariableNums { END_OF_ENUM };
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
			public enum collapsableXEdge_idpt_0_SubNums { END_OF_ENUM };
			public enum collapsableXEdge_idpt_0_AltNums { END_OF_ENUM };
			public enum collapsableXEdge_idpt_0_IterNums { END_OF_ENUM };

			/// <summary>
			/// Independents do not nest further here: the count is 0 and every index returns null.
			/// </summary>
			public enum collapsableXEdge_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_0's graph through the static instance field, so the same precondition
			/// as in the outer match applies.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableXEdge.instance.collapsableXEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Shallow copy through the copy constructor below. The enclosing-match link is left
			/// null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableXEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies each node and edge reference.
			/// </summary>
			public Match_collapsableXEdge_idpt_0(Match_collapsableXEdge_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_n1 = that._node_n1;
				_node_sn2 = that._node_sn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// Empty constructor with all fields null until set.
			/// </summary>
			public Match_collapsableXEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Stores one idpt_1 sub-match: the shared rn1 and rn2, the far ends n1 and n2, and two
		/// distinct Y edges.
		/// </summary>
		public class Match_collapsableXEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_collapsableXEdge_idpt_1>, IMatch_collapsableXEdge_idpt_1
		{
			/// <summary>
			/// Shared rooms rn1 and rn2 are cast to IRoomNode on each read.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			/// <summary>
			/// END_OF_ENUM has value 4, matching NumberOfNodes.
			/// </summary>
			public enum collapsableXEdge_idpt_1_NodeNums { @rn1, @n1, @rn2, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index 0 gives rn1 and 2 gives rn2. Indices outside 0 to 3 return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_idpt_1_NodeNums.@rn1: return _node_rn1;
				case (int)collapsableXEdge_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)collapsableXEdge_idpt_1_NodeNums.@rn2: return _node_rn2;
				case (int)collapsableXEdge_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			/// <summary>
			/// Y edges of idpt_1, which the pattern keeps distinct.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public enum collapsableXEdge_idpt_1_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives yde1 and 1 gives yde2. Other indices return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_idpt_1_EdgeNums.@yde1: return _edge_yde1;
				case (int)collapsableXEdge_idpt_1_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}

			/// <summary>
			/// No variables or other nested parts in an idpt_1 match.
			/// </summary>
			public enum collapsableXEdge_idpt_1_VariableNums { END_OF_ENUM };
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
			public enum collapsableXEdge_idpt_1_SubNums { END_OF_ENUM };
			public enum collapsableXEdge_idpt_1_AltNums { END_OF_ENUM };
			public enum collapsableXEdge_idpt_1_IterNums { END_OF_ENUM };

			/// <summary>
			/// No independents inside idpt_1: the count is 0.
			/// </summary>
			public enum collapsableXEdge_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_1's graph through the static instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableXEdge.instance.collapsableXEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Shallow copy: graph elements are shared, and the enclosing-match link is not copied.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableXEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Reference copy of the four nodes and two edges.
			/// </summary>
			public Match_collapsableXEdge_idpt_1(Match_collapsableXEdge_idpt_1 that)
			{
				_node_rn1 = that._node_rn1;
				_node_n1 = that._node_n1;
				_node_rn2 = that._node_rn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// Empty constructor. Fields stay null until set.
			/// </summary>
			public Match_collapsableXEdge_idpt_1()
			{
			}
		}

		/// <summary>
		/// Stores one idpt_2 sub-match: rn1 and sn1 with their least-axis X edges fxde11 and fxde21
		/// and those edges' far ends.
		/// </summary>
		public class Match_collapsableXEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_collapsableXEdge_idpt_2>, IMatch_collapsableXEdge_idpt_2
		{
			/// <summary>
			/// rn1 and sn1 are cast to IRoomNode. _node0 and _node1 are plain nodes.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node__node1;
			/// <summary>
			/// END_OF_ENUM has value 4, matching NumberOfNodes.
			/// </summary>
			public enum collapsableXEdge_idpt_2_NodeNums { @rn1, @_node0, @sn1, @_node1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index 1 gives _node__node0 and 3 gives _node__node1. Other indices return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_idpt_2_NodeNums.@rn1: return _node_rn1;
				case (int)collapsableXEdge_idpt_2_NodeNums.@_node0: return _node__node0;
				case (int)collapsableXEdge_idpt_2_NodeNums.@sn1: return _node_sn1;
				case (int)collapsableXEdge_idpt_2_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			/// <summary>
			/// X edges of equal AxisID, cast to IXDirectionEdge on each read.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_fxde11;
			public GRGEN_LGSP.LGSPEdge _edge_fxde21;
			public enum collapsableXEdge_idpt_2_EdgeNums { @fxde11, @fxde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives fxde11 and 1 gives fxde21. The negatives' edges are not stored, since
			/// a negative only has to be absent.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_idpt_2_EdgeNums.@fxde11: return _edge_fxde11;
				case (int)collapsableXEdge_idpt_2_EdgeNums.@fxde21: return _edge_fxde21;
				default: return null;
				}
			}

			/// <summary>
			/// No variables or nested parts in an idpt_2 match, so each count is 0.
			/// </summary>
			public enum collapsableXEdge_idpt_2_VariableNums { END_OF_ENUM };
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
			public enum collapsableXEdge_idpt_2_SubNums { END_OF_ENUM };
			public enum collapsableXEdge_idpt_2_AltNums { END_OF_ENUM };
			public enum collapsableXEdge_idpt_2_IterNums { END_OF_ENUM };

			/// <summary>
			/// The negatives of idpt_2 are not listed as independents, so this count stays 0.
			/// </summary>
			public enum collapsableXEdge_idpt_2_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_2's graph through the static instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableXEdge.instance.collapsableXEdge_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Shallow copy. The enclosing-match link is not copied.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableXEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Reference copy of nodes and edges.
			/// </summary>
			public Match_collapsableXEdge_idpt_2(Match_collapsableXEdge_idpt_2 that)
			{
				_node_rn1 = that._node_rn1;
				_node__node0 = that._node__node0;
				_node_sn1 = that._node_sn1;
				_node__node1 = that._node__node1;
				_edge_fxde11 = that._edge_fxde11;
				_edge_fxde21 = that._edge_fxde21;
			}
			/// <summary>
			/// Empty constructor. Fields stay null until set.
			/// </summary>
			public Match_collapsableXEdge_idpt_2()
			{
			}
		}

		/// <summary>
		/// Stores one idpt_3 sub-match: rn1 and sn1 with their greatest-axis X edges and those
		/// edges' far ends.
		/// </summary>
		public class Match_collapsableXEdge_idpt_3 : GRGEN_LGSP.ListElement<Match_collapsableXEdge_idpt_3>, IMatch_collapsableXEdge_idpt_3
		{
			/// <summary>
			/// Same casts as in the idpt_2 match.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node__node1;
			/// <summary>
			/// END_OF_ENUM has value 4, matching NumberOfNodes.
			/// </summary>
			public enum collapsableXEdge_idpt_3_NodeNums { @rn1, @_node0, @sn1, @_node1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index 0 gives rn1 and 2 gives sn1. Out-of-range indices return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_idpt_3_NodeNums.@rn1: return _node_rn1;
				case (int)collapsableXEdge_idpt_3_NodeNums.@_node0: return _node__node0;
				case (int)collapsableXEdge_idpt_3_NodeNums.@sn1: return _node_sn1;
				case (int)collapsableXEdge_idpt_3_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			/// <summary>
			/// Greatest-axis X edges of rn1 and sn1, which share one AxisID.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_fxde11;
			public GRGEN_LGSP.LGSPEdge _edge_fxde21;
			public enum collapsableXEdge_idpt_3_EdgeNums { @fxde11, @fxde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives fxde11 and 1 gives fxde21. Other indices return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableXEdge_idpt_3_EdgeNums.@fxde11: return _edge_fxde11;
				case (int)collapsableXEdge_idpt_3_EdgeNums.@fxde21: return _edge_fxde21;
				default: return null;
				}
			}

			/// <summary>
			/// No variables or nested parts, so each count is 0.
			/// </summary>
			public enum collapsableXEdge_idpt_3_VariableNums { END_OF_ENUM };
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
			public enum collapsableXEdge_idpt_3_SubNums { END_OF_ENUM };
			public enum collapsableXEdge_idpt_3_AltNums { END_OF_ENUM };
			public enum collapsableXEdge_idpt_3_IterNums { END_OF_ENUM };

			/// <summary>
			/// No independents inside idpt_3: the count is 0 and every index returns null.
			/// </summary>
			public enum collapsableXEdge_idpt_3_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_3's graph through the static instance field, so Instance must have been
			/// read before.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableXEdge.instance.collapsableXEdge_idpt_3; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Shallow copy through the copy constructor. The enclosing-match link stays null in
			/// the clone.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableXEdge_idpt_3(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Reference copy of the four nodes and two edges.
			/// </summary>
			public Match_collapsableXEdge_idpt_3(Match_collapsableXEdge_idpt_3 that)
			{
				_node_rn1 = that._node_rn1;
				_node__node0 = that._node__node0;
				_node_sn1 = that._node_sn1;
				_node__node1 = that._node__node1;
				_edge_fxde11 = that._edge_fxde11;
				_edge_fxde21 = that._edge_fxde21;
			}
			/// <summary>
			/// Empty constructor. Fields stay null until set.
			/// </summary>
			public Match_collapsableXEdge_idpt_3()
			{
			}
		}
	}
}
