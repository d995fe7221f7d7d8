/*
 * Defines a graph-rewrite rule that takes a double offset and matches four room nodes, one status
 * node and two X-direction edges, sn1 to rn1 and sn2 to rn2, that share an AxisID. The match is
 * further constrained by a condition on the status node and by four sub-patterns over Y-direction
 * edges. The singleton Instance builds all pattern graphs once in initialize, and the nested match
 * classes hold the bound graph elements and the sub-pattern matches, indexed by enums whose order
 * must follow the arrays given to each PatternGraph. Modify takes the room nodes and offset from a
 * match and runs ApplyXGRS_grappa_rule_realignXEdge_0, which applies sameMinXInterval and then
 * sameMaxXInterval on (sn1, rn1). Only if both of those succeed does it repeat setOffset on (sn1,
 * rn1) and then on (sn2, rn2) until each stops matching; the rule's own rewrite adds no elements.
 */
using System;
using System.Collections.Generic;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Inherits name, inputs, inputNames, defs, defNames, outputs and patternGraph from
	/// LGSPRulePattern. The constructor fills the signature and initialize fills patternGraph, so
	/// an object is complete only after both have run, which Instance guarantees.
	/// </summary>
	public class Rule_grappa_rule_realignXEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for Instance. The match classes' Pattern getters read this field directly,
		/// so it must already be set before any match's Pattern or ToString is used.
		/// </summary>
		private static Rule_grappa_rule_realignXEdge instance = null;

		/// <summary>
		/// Allowed-type arrays for the five main nodes, null at declaration. initialize reads each
		/// one once, when it builds the PatternNode objects, so a value assigned after the first
		/// Instance access does not reach the pattern that was already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignXEdge_node_sn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignXEdge_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignXEdge_node_sn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignXEdge_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignXEdge_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean lookup counterparts of the allowed-type arrays above; each is passed next to its
		/// array to the same PatternNode, and the same once-only read applies.
		/// </summary>
		public static bool[] grappa_rule_realignXEdge_node_sn1_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_node_rn1_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_node_sn2_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_node_rn2_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_node_s_IsAllowedType = null;
		/// <summary>
		/// The same pair of type filters for the two X-direction edges xde1 and xde2.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_edge_xde2_AllowedTypes = null;
		public static bool[] grappa_rule_realignXEdge_edge_xde1_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_edge_xde2_IsAllowedType = null;
		/// <summary>
		/// Indices of the main pattern's nodes: sn1=0, rn1=1, sn2=2, rn2=3, s=4. They match the
		/// order of the node array given to pat_grappa_rule_realignXEdge and the rows and columns
		/// of its 5x5 node matrix, so reordering one of them means reordering all of them.
		/// </summary>
		public enum grappa_rule_realignXEdge_NodeNums { @sn1, @rn1, @sn2, @rn2, @s, };
		/// <summary>
		/// xde1=0 and xde2=1, in the order of the main pattern's edge array and its 2x2 edge
		/// matrix.
		/// </summary>
		public enum grappa_rule_realignXEdge_EdgeNums { @xde1, @xde2, };
		/// <summary>
		/// offset is variable 0, the rule's only variable and only input.
		/// </summary>
		public enum grappa_rule_realignXEdge_VariableNums { @offset, };
		/// <summary>
		/// Main pattern graph. initialize builds it and also publishes it as patternGraph; the four
		/// sub-pattern graphs point back to it through embeddingGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_grappa_rule_realignXEdge;


		/// <summary>
		/// Type filters for the four Y-direction edges of sub-pattern idpt_0; like the others,
		/// initialize reads them once.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_0_edge_yde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_0_edge_yde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_0_edge_yde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_0_edge_yde22_AllowedTypes = null;
		public static bool[] grappa_rule_realignXEdge_idpt_0_edge_yde11_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_idpt_0_edge_yde12_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_idpt_0_edge_yde21_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_idpt_0_edge_yde22_IsAllowedType = null;
		/// <summary>
		/// idpt_0 reuses the main pattern's sn1 and rn1 node objects in this order, so sn1=0 and
		/// rn1=1 in its node array and in its matrices.
		/// </summary>
		public enum grappa_rule_realignXEdge_idpt_0_NodeNums { @sn1, @rn1, };
		/// <summary>
		/// yde11 and yde21 end at sn1 and rn1, and yde12 and yde22 start at them; indices 0 to 3
		/// follow the order of idpt_0's edge array.
		/// </summary>
		public enum grappa_rule_realignXEdge_idpt_0_EdgeNums { @yde11, @yde12, @yde21, @yde22, };
		/// <summary>
		/// Sub-pattern idpt_0, the first of the four graphs placed in the main pattern's second
		/// pattern-graph array.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_realignXEdge_idpt_0;

		/// <summary>
		/// Type filters for idpt_1's two Y-direction edges, one leaving rn1 and one leaving sn1.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_1_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_1_edge_yde2_AllowedTypes = null;
		public static bool[] grappa_rule_realignXEdge_idpt_1_edge_yde1_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_idpt_1_edge_yde2_IsAllowedType = null;
		/// <summary>
		/// Unlike idpt_0, rn1 comes first here, matching the node array {rn1, sn1} given to idpt_1;
		/// the match class for idpt_1 uses the same order.
		/// </summary>
		public enum grappa_rule_realignXEdge_idpt_1_NodeNums { @rn1, @sn1, };
		public enum grappa_rule_realignXEdge_idpt_1_EdgeNums { @yde1, @yde2, };
		public GRGEN_LGSP.PatternGraph grappa_rule_realignXEdge_idpt_1;

		/// <summary>
		/// Type filters for idpt_2's two edges, one leaving sn1 and one leaving sn2.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_2_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_2_edge_yde2_AllowedTypes = null;
		public static bool[] grappa_rule_realignXEdge_idpt_2_edge_yde1_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_idpt_2_edge_yde2_IsAllowedType = null;
		/// <summary>
		/// sn1=0 and sn2=1 in idpt_2; these two may be one graph node, as in the main pattern.
		/// </summary>
		public enum grappa_rule_realignXEdge_idpt_2_NodeNums { @sn1, @sn2, };
		public enum grappa_rule_realignXEdge_idpt_2_EdgeNums { @yde1, @yde2, };
		public GRGEN_LGSP.PatternGraph grappa_rule_realignXEdge_idpt_2;

		/// <summary>
		/// Type filters for idpt_3's two edges, one leaving rn1 and one leaving rn2.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_3_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignXEdge_idpt_3_edge_yde2_AllowedTypes = null;
		public static bool[] grappa_rule_realignXEdge_idpt_3_edge_yde1_IsAllowedType = null;
		public static bool[] grappa_rule_realignXEdge_idpt_3_edge_yde2_IsAllowedType = null;
		/// <summary>
		/// rn1=0 and rn2=1 in idpt_3; unlike idpt_2's pair, these two must be distinct nodes.
		/// </summary>
		public enum grappa_rule_realignXEdge_idpt_3_NodeNums { @rn1, @rn2, };
		public enum grappa_rule_realignXEdge_idpt_3_EdgeNums { @yde1, @yde2, };
		public GRGEN_LGSP.PatternGraph grappa_rule_realignXEdge_idpt_3;

		/// <summary>
		/// Empty because the rule's own rewrite creates no nodes or edges; Modify hands both arrays
		/// to the graph before it runs the sequence.
		/// </summary>
		private static string[] grappa_rule_realignXEdge_addedNodeNames = new string[] { };
		private static string[] grappa_rule_realignXEdge_addedEdgeNames = new string[] { };

		/// <summary>
		/// Lazily created singleton. The first read constructs the rule and builds every pattern
		/// graph, and later reads return the same object.
		/// </summary>
		public static Rule_grappa_rule_realignXEdge Instance
		{
			get
			{
				// Only the first access finds null. It stores the new rule and then builds its
				// patterns, because the constructor alone leaves patternGraph and the pattern
				// fields unset.
				if(instance == null) {
					instance = new Rule_grappa_rule_realignXEdge();
					instance.initialize();
				}
				return instance;
			}
		}

		/// <summary>
		/// Private, so Instance is the only way to obtain the rule. It sets only the name and the
		/// signature: one double input, no defs and no outputs.
		/// </summary>
		private Rule_grappa_rule_realignXEdge()
		{
			name = "grappa_rule_realignXEdge";

			// The single input is a double, the same type given to the offset PatternVariable in
			// initialize.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(double)), };
			// This string is also used as the offset PatternVariable's name in initialize; keep
			// the two equal when renaming.
			inputNames = new string[] { "grappa_rule_realignXEdge_var_offset",  };
			// No defs and no outputs, so the rule hands no values back to its caller.
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds every pattern element and all five pattern graphs. The order matters: the four
		/// sub-pattern graphs are created first because the main PatternGraph takes them as
		/// constructor arguments. The back links (embeddingGraph and pointOfDefinition) can only be
		/// set once the main graph exists, so they come last.
		/// </summary>
		private void initialize()
		{
			// Global node tables for the main pattern, all false and passed on unchanged; the 5x5
			// size follows from the five nodes.
			bool[,] grappa_rule_realignXEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] grappa_rule_realignXEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// One total flag per node and one per edge, all false.
			bool[] grappa_rule_realignXEdge_isNodeTotallyHomomorphicGlobal = new bool[5] { false, false, false, false, false, };
			bool[] grappa_rule_realignXEdge_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			// The same double type that the constructor declares for the input.
			GRGEN_LIBGR.VarType type_grappa_rule_realignXEdge_var_offset = GRGEN_LIBGR.VarType.GetVarType(typeof(double));
			// Pattern variable for the offset input, listed in the main pattern's variable array.
			// Modify later reads the bound value from the match's _var_offset.
			GRGEN_LGSP.PatternVariable pat_grappa_rule_realignXEdge_var_offset = new GRGEN_LGSP.PatternVariable(type_grappa_rule_realignXEdge_var_offset, "grappa_rule_realignXEdge_var_offset", "offset", 0, false, null);
			// The four room nodes are built the same way: model type RoomNode with their own
			// filters and nothing more. Their relations come only from the edges and conditions
			// added below.
			GRGEN_LGSP.PatternNode pat_grappa_rule_realignXEdge_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_realignXEdge_node_sn1", "sn1", grappa_rule_realignXEdge_node_sn1_AllowedTypes, grappa_rule_realignXEdge_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode pat_grappa_rule_realignXEdge_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_realignXEdge_node_rn1", "rn1", grappa_rule_realignXEdge_node_rn1_AllowedTypes, grappa_rule_realignXEdge_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode pat_grappa_rule_realignXEdge_sn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_realignXEdge_node_sn2", "sn2", grappa_rule_realignXEdge_node_sn2_AllowedTypes, grappa_rule_realignXEdge_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode pat_grappa_rule_realignXEdge_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_realignXEdge_node_rn2", "rn2", grappa_rule_realignXEdge_node_rn2_AllowedTypes, grappa_rule_realignXEdge_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s has no edge to any room node, so any StatusNode in the graph that passes cond_0
			// can bind to it.
			GRGEN_LGSP.PatternNode pat_grappa_rule_realignXEdge_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "grappa_rule_realignXEdge_node_s", "s", grappa_rule_realignXEdge_node_s_AllowedTypes, grappa_rule_realignXEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 and xde2 are X-direction edges. Their endpoints are attached only near the end
			// of initialize, after the main PatternGraph exists.
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignXEdge_edge_xde1", "xde1", grappa_rule_realignXEdge_edge_xde1_AllowedTypes, grappa_rule_realignXEdge_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignXEdge_edge_xde2", "xde2", grappa_rule_realignXEdge_edge_xde2_AllowedTypes, grappa_rule_realignXEdge_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0: the State of s, converted to int, must equal the constant 30.
			GRGEN_EXPR.EQ cond_0 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_realignXEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("30"));
			// Names s as the only element the condition reads; it uses no edges and no variables.
			GRGEN_LGSP.PatternCondition grappa_rule_realignXEdge_cond_0 = new GRGEN_LGSP.PatternCondition(cond_0, new string[] { "grappa_rule_realignXEdge_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// cond_1: both X-direction edges must carry the same AxisID value.
			GRGEN_EXPR.EQ cond_1 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignXEdge_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignXEdge_edge_xde2", "AxisID"));
			// Lists both edges that cond_1 reads, by the same strings the expression uses to refer
			// to them.
			GRGEN_LGSP.PatternCondition grappa_rule_realignXEdge_cond_1 = new GRGEN_LGSP.PatternCondition(cond_1, new string[] { }, new string[] { "grappa_rule_realignXEdge_edge_xde1", "grappa_rule_realignXEdge_edge_xde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// idpt_0's global tables are all false. Its local identity matrices, given in the
			// PatternGraph call, keep sn1 and rn1 apart and keep the four edges pairwise distinct.
			bool[,] grappa_rule_realignXEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_realignXEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] grappa_rule_realignXEdge_idpt_0_isNodeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			bool[] grappa_rule_realignXEdge_idpt_0_isEdgeTotallyHomomorphicGlobal = new bool[4] { false, false, false, false, };
			// Four Y-direction edges of idpt_0. Each is tied to only one end (sn1 or rn1) further
			// down, so its other end can be any node.
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_0_yde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_0_edge_yde11", "yde11", grappa_rule_realignXEdge_idpt_0_edge_yde11_AllowedTypes, grappa_rule_realignXEdge_idpt_0_edge_yde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_0_yde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_0_edge_yde12", "yde12", grappa_rule_realignXEdge_idpt_0_edge_yde12_AllowedTypes, grappa_rule_realignXEdge_idpt_0_edge_yde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_0_yde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_0_edge_yde21", "yde21", grappa_rule_realignXEdge_idpt_0_edge_yde21_AllowedTypes, grappa_rule_realignXEdge_idpt_0_edge_yde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_0_yde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_0_edge_yde22", "yde22", grappa_rule_realignXEdge_idpt_0_edge_yde22_AllowedTypes, grappa_rule_realignXEdge_idpt_0_edge_yde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_2: the Y edge into sn1 and the Y edge into rn1 must have equal Offset. For
			// example, Offsets 2 and 2 pass, while 2 and 3 fail.
			GRGEN_EXPR.EQ cond_2 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_0_edge_yde11", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_0_edge_yde21", "Offset"));
			GRGEN_LGSP.PatternCondition grappa_rule_realignXEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(cond_2, new string[] { }, new string[] { "grappa_rule_realignXEdge_idpt_0_edge_yde11", "grappa_rule_realignXEdge_idpt_0_edge_yde21" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// cond_3: the same equality for the Y edges leaving sn1 and rn1.
			GRGEN_EXPR.EQ cond_3 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_0_edge_yde12", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_0_edge_yde22", "Offset"));
			GRGEN_LGSP.PatternCondition grappa_rule_realignXEdge_idpt_0_cond_1 = new GRGEN_LGSP.PatternCondition(cond_3, new string[] { }, new string[] { "grappa_rule_realignXEdge_idpt_0_edge_yde12", "grappa_rule_realignXEdge_idpt_0_edge_yde22" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// idpt_0 has no variables, nested patterns or yieldings, only the two Offset
			// conditions. Its identity matrices forbid sn1 and rn1 from being one node, and forbid
			// any two of its four edges from being one edge.
			grappa_rule_realignXEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"grappa_rule_realignXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { pat_grappa_rule_realignXEdge_sn1, pat_grappa_rule_realignXEdge_rn1 }, 
				new GRGEN_LGSP.PatternEdge[] { pat_grappa_rule_realignXEdge_idpt_0_yde11, pat_grappa_rule_realignXEdge_idpt_0_yde12, pat_grappa_rule_realignXEdge_idpt_0_yde21, pat_grappa_rule_realignXEdge_idpt_0_yde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignXEdge_idpt_0_cond_0, grappa_rule_realignXEdge_idpt_0_cond_1,  }, 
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
				grappa_rule_realignXEdge_idpt_0_isNodeHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_0_isEdgeHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_0_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_0_isEdgeTotallyHomomorphicGlobal
			);

			// yde11 is fixed only by its target, sn1, and yde12 only by its source, sn1; rn1 gets
			// the same pair in the next two calls.
			grappa_rule_realignXEdge_idpt_0.edgeToTargetNode.Add(pat_grappa_rule_realignXEdge_idpt_0_yde11, pat_grappa_rule_realignXEdge_sn1);
			grappa_rule_realignXEdge_idpt_0.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_idpt_0_yde12, pat_grappa_rule_realignXEdge_sn1);
			grappa_rule_realignXEdge_idpt_0.edgeToTargetNode.Add(pat_grappa_rule_realignXEdge_idpt_0_yde21, pat_grappa_rule_realignXEdge_rn1);
			grappa_rule_realignXEdge_idpt_0.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_idpt_0_yde22, pat_grappa_rule_realignXEdge_rn1);
			// idpt_1's global tables, all false as in idpt_0.
			bool[,] grappa_rule_realignXEdge_idpt_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_realignXEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_realignXEdge_idpt_1_isNodeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			bool[] grappa_rule_realignXEdge_idpt_1_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			// yde1 will leave rn1 and yde2 will leave sn1; the targets of both stay free.
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_1_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_1_edge_yde1", "yde1", grappa_rule_realignXEdge_idpt_1_edge_yde1_AllowedTypes, grappa_rule_realignXEdge_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_1_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_1_edge_yde2", "yde2", grappa_rule_realignXEdge_idpt_1_edge_yde2_AllowedTypes, grappa_rule_realignXEdge_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_4: the AxisID on rn1's Y edge must be strictly below the AxisID on sn1's Y
			// edge. For example, 1 < 2 passes, and equal values such as 2 and 2 fail.
			GRGEN_EXPR.LT cond_4 = new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_1_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_1_edge_yde2", "AxisID"));
			GRGEN_LGSP.PatternCondition grappa_rule_realignXEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(cond_4, new string[] { }, new string[] { "grappa_rule_realignXEdge_idpt_1_edge_yde1", "grappa_rule_realignXEdge_idpt_1_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// The node array starts with rn1, matching idpt_1's NodeNums. The identity matrices
			// keep rn1 and sn1 distinct and keep the two edges distinct.
			grappa_rule_realignXEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"grappa_rule_realignXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { pat_grappa_rule_realignXEdge_rn1, pat_grappa_rule_realignXEdge_sn1 }, 
				new GRGEN_LGSP.PatternEdge[] { pat_grappa_rule_realignXEdge_idpt_1_yde1, pat_grappa_rule_realignXEdge_idpt_1_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignXEdge_idpt_1_cond_0,  }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_realignXEdge_idpt_1_isNodeHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_1_isEdgeHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_1_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_1_isEdgeTotallyHomomorphicGlobal
			);

			// Only the sources of both edges are fixed.
			grappa_rule_realignXEdge_idpt_1.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_idpt_1_yde1, pat_grappa_rule_realignXEdge_rn1);
			grappa_rule_realignXEdge_idpt_1.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_idpt_1_yde2, pat_grappa_rule_realignXEdge_sn1);
			// idpt_2's global tables, all false.
			bool[,] grappa_rule_realignXEdge_idpt_2_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_realignXEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_realignXEdge_idpt_2_isNodeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			bool[] grappa_rule_realignXEdge_idpt_2_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			// One Y edge leaving sn1 and one leaving sn2.
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_2_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_2_edge_yde1", "yde1", grappa_rule_realignXEdge_idpt_2_edge_yde1_AllowedTypes, grappa_rule_realignXEdge_idpt_2_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_2_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_2_edge_yde2", "yde2", grappa_rule_realignXEdge_idpt_2_edge_yde2_AllowedTypes, grappa_rule_realignXEdge_idpt_2_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_5: yde1.AxisID must equal yde2.AxisID times -1 and must not exceed it. With
			// yde2 = 3 and yde1 = -3, both -3 == -3 and -3 <= 3 hold, so it passes. With yde2 = -3
			// and yde1 = 3, 3 == 3 holds but 3 <= -3 fails. With both at 0 it passes.
			GRGEN_EXPR.LOG_AND cond_5 = new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_2_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_2_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))), new GRGEN_EXPR.LE(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_2_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_2_edge_yde2", "AxisID")));
			GRGEN_LGSP.PatternCondition grappa_rule_realignXEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(cond_5, new string[] { }, new string[] { "grappa_rule_realignXEdge_idpt_2_edge_yde1", "grappa_rule_realignXEdge_idpt_2_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// idpt_2's local matrices are all true, so sn1 and sn2 may be one node and yde1 and
			// yde2 may be one edge. When sn1 is sn2, a single Y edge leaving that node with AxisID
			// 0 satisfies cond_5 on its own.
			grappa_rule_realignXEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"grappa_rule_realignXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { pat_grappa_rule_realignXEdge_sn1, pat_grappa_rule_realignXEdge_sn2 }, 
				new GRGEN_LGSP.PatternEdge[] { pat_grappa_rule_realignXEdge_idpt_2_yde1, pat_grappa_rule_realignXEdge_idpt_2_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignXEdge_idpt_2_cond_0,  }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				grappa_rule_realignXEdge_idpt_2_isNodeHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_2_isEdgeHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_2_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_2_isEdgeTotallyHomomorphicGlobal
			);

			// Both edges are bound by source only.
			grappa_rule_realignXEdge_idpt_2.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_idpt_2_yde1, pat_grappa_rule_realignXEdge_sn1);
			grappa_rule_realignXEdge_idpt_2.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_idpt_2_yde2, pat_grappa_rule_realignXEdge_sn2);
			// idpt_3's global tables, all false.
			bool[,] grappa_rule_realignXEdge_idpt_3_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_realignXEdge_idpt_3_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_realignXEdge_idpt_3_isNodeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			bool[] grappa_rule_realignXEdge_idpt_3_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_3_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_3_edge_yde1", "yde1", grappa_rule_realignXEdge_idpt_3_edge_yde1_AllowedTypes, grappa_rule_realignXEdge_idpt_3_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge pat_grappa_rule_realignXEdge_idpt_3_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_3_edge_yde2", "yde2", grappa_rule_realignXEdge_idpt_3_edge_yde2_AllowedTypes, grappa_rule_realignXEdge_idpt_3_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_6: like cond_5 but with a strict <, so AxisID 0 on both edges fails (0 < 0 is
			// false) and yde2 must carry the positive value. For example, yde1 = -2 and yde2 = 2
			// passes.
			GRGEN_EXPR.LOG_AND cond_6 = new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_3_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_3_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))), new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_3_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignXEdge_idpt_3_edge_yde2", "AxisID")));
			GRGEN_LGSP.PatternCondition grappa_rule_realignXEdge_idpt_3_cond_0 = new GRGEN_LGSP.PatternCondition(cond_6, new string[] { }, new string[] { "grappa_rule_realignXEdge_idpt_3_edge_yde1", "grappa_rule_realignXEdge_idpt_3_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Identity matrices keep rn1 and rn2 distinct and keep the two edges distinct, unlike
			// idpt_2.
			grappa_rule_realignXEdge_idpt_3 = new GRGEN_LGSP.PatternGraph(
				"idpt_3",
				"grappa_rule_realignXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { pat_grappa_rule_realignXEdge_rn1, pat_grappa_rule_realignXEdge_rn2 }, 
				new GRGEN_LGSP.PatternEdge[] { pat_grappa_rule_realignXEdge_idpt_3_yde1, pat_grappa_rule_realignXEdge_idpt_3_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignXEdge_idpt_3_cond_0,  }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_realignXEdge_idpt_3_isNodeHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_3_isEdgeHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_3_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignXEdge_idpt_3_isEdgeTotallyHomomorphicGlobal
			);

			// Sources only, on rn1 and rn2.
			grappa_rule_realignXEdge_idpt_3.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_idpt_3_yde1, pat_grappa_rule_realignXEdge_rn1);
			grappa_rule_realignXEdge_idpt_3.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_idpt_3_yde2, pat_grappa_rule_realignXEdge_rn2);
			// Main pattern: five nodes in NodeNums order, two edges, the offset variable, and
			// cond_0 and cond_1. The first pattern-graph array is empty, and the second holds
			// idpt_0 to idpt_3 in the order of the match's IdptNums. In the node matrix the only
			// off-diagonal true pair is sn1 (row 0) with sn2 (row 2), so those two may bind the
			// same graph node. All other nodes, and xde1 and xde2, must be distinct.
			pat_grappa_rule_realignXEdge = new GRGEN_LGSP.PatternGraph(
				"grappa_rule_realignXEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { pat_grappa_rule_realignXEdge_sn1, pat_grappa_rule_realignXEdge_rn1, pat_grappa_rule_realignXEdge_sn2, pat_grappa_rule_realignXEdge_rn2, pat_grappa_rule_realignXEdge_s }, 
				new GRGEN_LGSP.PatternEdge[] { pat_grappa_rule_realignXEdge_xde1, pat_grappa_rule_realignXEdge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] { pat_grappa_rule_realignXEdge_var_offset }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_realignXEdge_idpt_0, grappa_rule_realignXEdge_idpt_1, grappa_rule_realignXEdge_idpt_2, grappa_rule_realignXEdge_idpt_3,  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignXEdge_cond_0, grappa_rule_realignXEdge_cond_1,  }, 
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
				grappa_rule_realignXEdge_isNodeHomomorphicGlobal,
				grappa_rule_realignXEdge_isEdgeHomomorphicGlobal,
				grappa_rule_realignXEdge_isNodeTotallyHomomorphicGlobal,
				grappa_rule_realignXEdge_isEdgeTotallyHomomorphicGlobal
			);
			// xde1 runs from sn1 to rn1 and xde2 from sn2 to rn2, with both ends fixed, unlike the
			// sub-patterns' Y edges. Because sn1 and sn2 may coincide, both X edges can leave the
			// same node.
			pat_grappa_rule_realignXEdge.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_xde1, pat_grappa_rule_realignXEdge_sn1);
			pat_grappa_rule_realignXEdge.edgeToTargetNode.Add(pat_grappa_rule_realignXEdge_xde1, pat_grappa_rule_realignXEdge_rn1);
			pat_grappa_rule_realignXEdge.edgeToSourceNode.Add(pat_grappa_rule_realignXEdge_xde2, pat_grappa_rule_realignXEdge_sn2);
			pat_grappa_rule_realignXEdge.edgeToTargetNode.Add(pat_grappa_rule_realignXEdge_xde2, pat_grappa_rule_realignXEdge_rn2);
			// Links each sub-pattern to the main pattern that contains it; this is only possible
			// once the main graph has been constructed.
			grappa_rule_realignXEdge_idpt_0.embeddingGraph = pat_grappa_rule_realignXEdge;
			grappa_rule_realignXEdge_idpt_1.embeddingGraph = pat_grappa_rule_realignXEdge;
			grappa_rule_realignXEdge_idpt_2.embeddingGraph = pat_grappa_rule_realignXEdge;
			grappa_rule_realignXEdge_idpt_3.embeddingGraph = pat_grappa_rule_realignXEdge;

			// The shared nodes sn1, rn1, sn2, rn2 and s and the two X edges are marked as defined
			// by the main pattern, even where a sub-pattern also lists them. This separates them
			// from elements that a sub-pattern introduces itself.
			pat_grappa_rule_realignXEdge_sn1.pointOfDefinition = pat_grappa_rule_realignXEdge;
			pat_grappa_rule_realignXEdge_rn1.pointOfDefinition = pat_grappa_rule_realignXEdge;
			pat_grappa_rule_realignXEdge_sn2.pointOfDefinition = pat_grappa_rule_realignXEdge;
			pat_grappa_rule_realignXEdge_rn2.pointOfDefinition = pat_grappa_rule_realignXEdge;
			pat_grappa_rule_realignXEdge_s.pointOfDefinition = pat_grappa_rule_realignXEdge;
			pat_grappa_rule_realignXEdge_xde1.pointOfDefinition = pat_grappa_rule_realignXEdge;
			pat_grappa_rule_realignXEdge_xde2.pointOfDefinition = pat_grappa_rule_realignXEdge;
			// The Y edges, by contrast, belong to the sub-pattern that declares them.
			pat_grappa_rule_realignXEdge_idpt_0_yde11.pointOfDefinition = grappa_rule_realignXEdge_idpt_0;
			pat_grappa_rule_realignXEdge_idpt_0_yde12.pointOfDefinition = grappa_rule_realignXEdge_idpt_0;
			pat_grappa_rule_realignXEdge_idpt_0_yde21.pointOfDefinition = grappa_rule_realignXEdge_idpt_0;
			pat_grappa_rule_realignXEdge_idpt_0_yde22.pointOfDefinition = grappa_rule_realignXEdge_idpt_0;
			pat_grappa_rule_realignXEdge_idpt_1_yde1.pointOfDefinition = grappa_rule_realignXEdge_idpt_1;
			pat_grappa_rule_realignXEdge_idpt_1_yde2.pointOfDefinition = grappa_rule_realignXEdge_idpt_1;
			pat_grappa_rule_realignXEdge_idpt_2_yde1.pointOfDefinition = grappa_rule_realignXEdge_idpt_2;
			pat_grappa_rule_realignXEdge_idpt_2_yde2.pointOfDefinition = grappa_rule_realignXEdge_idpt_2;
			pat_grappa_rule_realignXEdge_idpt_3_yde1.pointOfDefinition = grappa_rule_realignXEdge_idpt_3;
			pat_grappa_rule_realignXEdge_idpt_3_yde2.pointOfDefinition = grappa_rule_realignXEdge_idpt_3;

			// Publishes the main graph through the inherited patternGraph field, the last step of
			// initialize.
			patternGraph = pat_grappa_rule_realignXEdge;
		}

		/// <summary>
		/// Rewrite step for one match. It unpacks the four room nodes and the offset and runs the
		/// sequence on them; s and the X edges are not passed on.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Casts to this rule's match class to reach its fields; an IMatch of any other class
			// raises InvalidCastException here.
			Match_grappa_rule_realignXEdge curMatch = (Match_grappa_rule_realignXEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_sn1 = curMatch._node_sn1;
			GRGEN_LGSP.LGSPNode node_rn1 = curMatch._node_rn1;
			GRGEN_LGSP.LGSPNode node_sn2 = curMatch._node_sn2;
			GRGEN_LGSP.LGSPNode node_rn2 = curMatch._node_rn2;
			// The offset as bound in the match, forwarded to every setOffset call.
			double var_offset = curMatch._var_offset;
			// Registers the empty added-name lists before any rewriting, because this rule adds no
			// elements itself.
			graph.SettingAddedNodeNames( grappa_rule_realignXEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( grappa_rule_realignXEdge_addedEdgeNames );
            // The sequence needs the processing environment; an actionEnv that is not an
            // LGSPGraphProcessingEnvironment raises InvalidCastException here.
            GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
            // The node fields are LGSPNode, so they are cast to IRoomNode for the sequence's
            // parameters. The sequence's boolean result stays inside this call, and Modify returns
            // either way.
            ApplyXGRS_grappa_rule_realignXEdge_0(procEnv, (GRGEN_MODEL.IRoomNode)node_sn1, (GRGEN_MODEL.IRoomNode)node_rn1, (GRGEN_MODEL.IRoomNode)node_sn2, (GRGEN_MODEL.IRoomNode)node_rn2, var_offset);
    		return;
		}
		/// <summary>
		/// Runs a fixed rule sequence on the given nodes and returns whether it succeeded. Success
		/// needs sameMinXInterval and then sameMaxXInterval to match on (sn1, rn1); the two
		/// setOffset loops that follow do not turn the result false.
		/// </summary>
		public static bool ApplyXGRS_grappa_rule_realignXEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomNode var_sn1, GRGEN_MODEL.IRoomNode var_rn1, GRGEN_MODEL.IRoomNode var_sn2, GRGEN_MODEL.IRoomNode var_rn2, double var_offset) {
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			// The three rules the sequence applies, fetched through their Instance properties.
			Action_sameMinXInterval rule_sameMinXInterval = Action_sameMinXInterval.Instance;
			Action_sameMaxXInterval rule_sameMaxXInterval = Action_sameMaxXInterval.Instance;
			Action_setOffset rule_setOffset = Action_setOffset.Instance;
			// Step one of the sequence; its outcome gates every later step.
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMinXInterval.IMatch_sameMinXInterval> matches_sameMinXInterval = rule_sameMinXInterval.Match(procEnv, 1, var_sn1, var_rn1);
			// Matched is reported even when nothing was found, before the count is checked.
			procEnv.Matched(matches_sameMinXInterval, false);
			bool continue_sameMinXInterval;
			// No match means the step fails. That skips sameMaxXInterval and both setOffset loops
			// and makes the sequence return false.
			if(matches_sameMinXInterval.Count==0) {
				continue_sameMinXInterval = false;
			} else {
				continue_sameMinXInterval = true;
				// PerformanceInfo is optional, and the counters are updated only when it is set.
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_sameMinXInterval.Count;
				// Finishing comes before the rewrite and Finished after it, so together they
				// bracket the single Modify call.
				procEnv.Finishing(matches_sameMinXInterval, false);
				// Exactly one match is applied, even if the count is larger.
				GRGEN_ACTIONS.Rule_sameMinXInterval.IMatch_sameMinXInterval match_sameMinXInterval = matches_sameMinXInterval.FirstExact;
				rule_sameMinXInterval.Modify(procEnv, match_sameMinXInterval);
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_sameMinXInterval, false);
			}
			bool continue_sameMaxXInterval;
			// sameMaxXInterval is tried only after sameMinXInterval has matched and been applied,
			// so it sees the graph as that rewrite left it.
			if(continue_sameMinXInterval) {
				// Uses the same (sn1, rn1) pair; sn2 and rn2 play no part until setOffset.
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches_sameMaxXInterval = rule_sameMaxXInterval.Match(procEnv, 1, var_sn1, var_rn1);
				procEnv.Matched(matches_sameMaxXInterval, false);
				if(matches_sameMaxXInterval.Count==0) {
					continue_sameMaxXInterval = false;
				} else {
					continue_sameMaxXInterval = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_sameMaxXInterval.Count;
					procEnv.Finishing(matches_sameMaxXInterval, false);
					GRGEN_ACTIONS.Rule_sameMaxXInterval.IMatch_sameMaxXInterval match_sameMaxXInterval = matches_sameMaxXInterval.FirstExact;
					rule_sameMaxXInterval.Modify(procEnv, match_sameMaxXInterval);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_sameMaxXInterval, false);
				}
			} else {
				// A failed first step also counts as a failed second step.
				continue_sameMaxXInterval = false;
			}
			bool res_1;
			// Both interval rules succeeded, so the offset is now applied to both node pairs.
			if(continue_sameMaxXInterval) {
				// Counts the successful setOffset rewrites on (sn1, rn1).
				long numRewritesPerformed_2 = 0;
				do {
					// Each pass matches setOffset anew, so every rewrite sees the effect of the
					// one before. The last argument is 1 here and -1 in the second loop, while the
					// offset is the same in both.
					GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset> matches_setOffset = rule_setOffset.Match(procEnv, 1, var_sn1, var_rn1, (Double)var_offset, 1);
					procEnv.Matched(matches_setOffset, false);
					bool continue_setOffset;
					if(matches_setOffset.Count==0) {
						continue_setOffset = false;
					} else {
						continue_setOffset = true;
						if(procEnv.PerformanceInfo != null)
							procEnv.PerformanceInfo.MatchesFound += matches_setOffset.Count;
						procEnv.Finishing(matches_setOffset, false);
						GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset match_setOffset = matches_setOffset.FirstExact;
						rule_setOffset.Modify(procEnv, match_setOffset);
						if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
						procEnv.Finished(matches_setOffset, false);
					}
					// The loop ends only when setOffset stops matching, so it terminates only if
					// setOffset's own rewrite eventually removes its match.
					if(!continue_setOffset)
						break;
					// Counted only after a rewrite; the final attempt that finds nothing is not
					// counted.
					numRewritesPerformed_2++;
				} while( true );
				// For example, two successful rewrites followed by a miss give res_3 = 2.
				long res_3 = (long)numRewritesPerformed_2;
				bool continue_5;
				// The count starts at 0 and only increases, so a loop that matched nothing gives 0
				// and still passes this test.
				if(res_3 >= 0L) {
					continue_5 = true;
				} else {
					continue_5 = false;
				}
				// The second loop runs regardless of continue_5, which is only combined with the
				// second loop's own test afterwards.
				long numRewritesPerformed_4 = 0;
				do {
					// The same loop for the other X edge's pair (sn2, rn2), with -1 as the last
					// argument.
					GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset> matches_setOffset = rule_setOffset.Match(procEnv, 1, var_sn2, var_rn2, (Double)var_offset, -1);
					procEnv.Matched(matches_setOffset, false);
					bool continue_setOffset;
					if(matches_setOffset.Count==0) {
						continue_setOffset = false;
					} else {
						continue_setOffset = true;
						if(procEnv.PerformanceInfo != null)
							procEnv.PerformanceInfo.MatchesFound += matches_setOffset.Count;
						procEnv.Finishing(matches_setOffset, false);
						GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset match_setOffset = matches_setOffset.FirstExact;
						rule_setOffset.Modify(procEnv, match_setOffset);
						if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
						procEnv.Finished(matches_setOffset, false);
					}
					if(!continue_setOffset)
						break;
					numRewritesPerformed_4++;
				} while( true );
				long res_5 = (long)numRewritesPerformed_4;
				bool res_6;
				// Combines the two loop tests. Zero rewrites in either loop still yield true, so
				// here the result follows from the interval steps having succeeded.
				if(continue_5) {
					if(res_5 >= 0L) {
						res_6 = true;
					} else {
						res_6 = false;
					}
					res_1 = res_6;
				} else {
					res_1 = false;
				}
			} else {
				// One of the interval rules failed, so no setOffset call has run.
				res_1 = false;
			}
			// True only when both interval rules matched and both count tests passed.
			return res_1;
		}
		/// <summary>
		/// Typed read-only view of a main match: the bound nodes, edges and offset, plus the
		/// matches of the four sub-patterns.
		/// </summary>
		public interface IMatch_grappa_rule_realignXEdge : GRGEN_LIBGR.IMatch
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
			//Variables
			double var_offset { get; }
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			IMatch_grappa_rule_realignXEdge_idpt_0 idpt_0 { get; }
			IMatch_grappa_rule_realignXEdge_idpt_1 idpt_1 { get; }
			IMatch_grappa_rule_realignXEdge_idpt_2 idpt_2 { get; }
			IMatch_grappa_rule_realignXEdge_idpt_3 idpt_3 { get; }
			/// <summary>
			/// Lets the match be told which match encloses it; Match_grappa_rule_realignXEdge
			/// stores the value in _matchOfEnclosingPattern.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of an idpt_0 match: sn1 and rn1, with the two Y edges into them and the two leaving
		/// them.
		/// </summary>
		public interface IMatch_grappa_rule_realignXEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde12 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde21 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde22 { get; }
			//Variables
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of an idpt_1 match; its node members follow the order rn1, sn1.
		/// </summary>
		public interface IMatch_grappa_rule_realignXEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			//Variables
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of an idpt_2 match over sn1 and sn2, which may be the same node.
		/// </summary>
		public interface IMatch_grappa_rule_realignXEdge_idpt_2 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_sn2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			//Variables
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of an idpt_3 match over the two distinct nodes rn1 and rn2.
		/// </summary>
		public interface IMatch_grappa_rule_realignXEdge_idpt_3 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			//Variables
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete main match. Public underscore fields hold untyped graph elements, and the typed
		/// properties cast them on each read, so a field holding an element of another type fails
		/// only when its property is read.
		/// </summary>
		public class Match_grappa_rule_realignXEdge : GRGEN_LGSP.ListElement<Match_grappa_rule_realignXEdge>, IMatch_grappa_rule_realignXEdge
		{
			//Nodes
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			//Edges
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			//Variables
			public double var_offset { get { return (double)_var_offset; } }
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			public IMatch_grappa_rule_realignXEdge_idpt_0 idpt_0 { get { return (IMatch_grappa_rule_realignXEdge_idpt_0)_idpt_0; } }
			public IMatch_grappa_rule_realignXEdge_idpt_1 idpt_1 { get { return (IMatch_grappa_rule_realignXEdge_idpt_1)_idpt_1; } }
			public IMatch_grappa_rule_realignXEdge_idpt_2 idpt_2 { get { return (IMatch_grappa_rule_realignXEdge_idpt_2)_idpt_2; } }
			public IMatch_grappa_rule_realignXEdge_idpt_3 idpt_3 { get { return (IMatch_grappa_rule_realignXEdge_idpt_3)_idpt_3; } }
			/// <summary>
			/// Raw node bindings, returned by getNodeAt according to index.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// The same order as the outer NodeNums, plus END_OF_ENUM, which equals the node count
			/// of 5.
			/// </summary>
			public enum grappa_rule_realignXEdge_NodeNums { @sn1, @rn1, @sn2, @rn2, @s, END_OF_ENUM };
			/// <summary>
			/// A new enumerable or enumerator is created on each read.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 5, the number of pattern nodes; it must change together with the enum and
			/// the switch below.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps an index from grappa_rule_realignXEdge_NodeNums to its field. Index 4 returns
			/// s, and any index outside 0 to 4 returns null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_NodeNums.@sn1: return _node_sn1;
				case (int)grappa_rule_realignXEdge_NodeNums.@rn1: return _node_rn1;
				case (int)grappa_rule_realignXEdge_NodeNums.@sn2: return _node_sn2;
				case (int)grappa_rule_realignXEdge_NodeNums.@rn2: return _node_rn2;
				case (int)grappa_rule_realignXEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			/// <summary>
			/// Raw bindings for the two X edges.
			/// </summary>
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public enum grappa_rule_realignXEdge_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives xde1, index 1 gives xde2, and any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_realignXEdge_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}
			
			/// <summary>
			/// The bound offset value, which getVariableAt boxes to object.
			/// </summary>
			public double _var_offset;
			public enum grappa_rule_realignXEdge_VariableNums { @offset, END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns the offset as a boxed double; any other index returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_VariableNums.@offset: return _var_offset;
				default: return null;
				}
			}
			
			/// <summary>
			/// No embedded graphs, alternatives or iterateds. Each of these enums holds only
			/// END_OF_ENUM (0), and the matching getters return null for every index.
			/// </summary>
			public enum grappa_rule_realignXEdge_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_IterNums { END_OF_ENUM };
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
			/// Matches of the four sub-patterns, one field per idpt, served by getIndependentAt
			/// according to IdptNums index.
			/// </summary>
			public IMatch_grappa_rule_realignXEdge_idpt_0 _idpt_0;
			public IMatch_grappa_rule_realignXEdge_idpt_1 _idpt_1;
			public IMatch_grappa_rule_realignXEdge_idpt_2 _idpt_2;
			public IMatch_grappa_rule_realignXEdge_idpt_3 _idpt_3;
			/// <summary>
			/// idpt_0 to idpt_3 take the values 0 to 3, the order in which they were placed in the
			/// main pattern's sub-pattern array.
			/// </summary>
			public enum grappa_rule_realignXEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, @idpt_3, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// Four, one for each sub-pattern.
			/// </summary>
			public int NumberOfIndependents { get { return 4; } }
			/// <summary>
			/// Index 3 returns _idpt_3; indices out of range return null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)grappa_rule_realignXEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)grappa_rule_realignXEdge_IdptNums.@idpt_2: return _idpt_2;
				case (int)grappa_rule_realignXEdge_IdptNums.@idpt_3: return _idpt_3;
				default: return null;
				}
			}
			
			/// <summary>
			/// Reads the private static instance field rather than Instance. It therefore returns
			/// the main pattern only once the rule has been created; before that the access throws
			/// NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignXEdge.instance.pat_grappa_rule_realignXEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone goes through the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignXEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// The enclosing match, set only through SetMatchOfEnclosingPattern; the copy
			/// constructor leaves it null.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Relies on Pattern, so it has the same need for the rule instance to exist.
			/// </summary>
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Every field starts as null, or 0.0 for the offset, until the match is filled.
			/// </summary>
			public Match_grappa_rule_realignXEdge()
			{
			}

			/// <summary>
			/// Field-by-field copy in which graph elements and sub-pattern matches are shared
			/// references, not copies. _matchOfEnclosingPattern is not copied, so a clone starts
			/// without an enclosing match.
			/// </summary>
			public Match_grappa_rule_realignXEdge(Match_grappa_rule_realignXEdge that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_node_sn2 = that._node_sn2;
				_node_rn2 = that._node_rn2;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				_var_offset = that._var_offset;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
				_idpt_2 = that._idpt_2;
				_idpt_3 = that._idpt_3;
			}
		}

		/// <summary>
		/// idpt_0 match, with fields mirroring the nodes and edges of the idpt_0 pattern.
		/// </summary>
		public class Match_grappa_rule_realignXEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignXEdge_idpt_0>, IMatch_grappa_rule_realignXEdge_idpt_0
		{
			//Nodes
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			//Edges
			public GRGEN_MODEL.IYDirectionEdge edge_yde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde12 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde12; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde21; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde22 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde22; } }
			//Variables
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			/// <summary>
			/// sn1=0, rn1=1, and END_OF_ENUM=2, the value NumberOfNodes reports.
			/// </summary>
			public enum grappa_rule_realignXEdge_idpt_0_NodeNums { @sn1, @rn1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_idpt_0_NodeNums.@sn1: return _node_sn1;
				case (int)grappa_rule_realignXEdge_idpt_0_NodeNums.@rn1: return _node_rn1;
				default: return null;
				}
			}
			
			public GRGEN_LGSP.LGSPEdge _edge_yde11;
			public GRGEN_LGSP.LGSPEdge _edge_yde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde21;
			public GRGEN_LGSP.LGSPEdge _edge_yde22;
			/// <summary>
			/// Edge indices 0 to 3 in the order yde11, yde12, yde21, yde22, as in the sub-pattern's
			/// edge array.
			/// </summary>
			public enum grappa_rule_realignXEdge_idpt_0_EdgeNums { @yde11, @yde12, @yde21, @yde22, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_idpt_0_EdgeNums.@yde11: return _edge_yde11;
				case (int)grappa_rule_realignXEdge_idpt_0_EdgeNums.@yde12: return _edge_yde12;
				case (int)grappa_rule_realignXEdge_idpt_0_EdgeNums.@yde21: return _edge_yde21;
				case (int)grappa_rule_realignXEdge_idpt_0_EdgeNums.@yde22: return _edge_yde22;
				default: return null;
				}
			}
			
			/// <summary>
			/// No variables, so getVariableAt returns null for any index.
			/// </summary>
			public enum grappa_rule_realignXEdge_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_0_IterNums { END_OF_ENUM };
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
			/// idpt_0 has no sub-patterns of its own, so the count is 0 and the getter returns
			/// null.
			/// </summary>
			public enum grappa_rule_realignXEdge_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Returns the idpt_0 graph from the rule instance, with the same need for the instance
			/// to exist.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignXEdge.instance.grappa_rule_realignXEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignXEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}

			public Match_grappa_rule_realignXEdge_idpt_0()
			{
			}

			/// <summary>
			/// Copies the two nodes and four edges by reference; the enclosing match is left null.
			/// </summary>
			public Match_grappa_rule_realignXEdge_idpt_0(Match_grappa_rule_realignXEdge_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_edge_yde11 = that._edge_yde11;
				_edge_yde12 = that._edge_yde12;
				_edge_yde21 = that._edge_yde21;
				_edge_yde22 = that._edge_yde22;
			}
		}

		/// <summary>
		/// idpt_1 match, whose nodes are stored and indexed with rn1 first.
		/// </summary>
		public class Match_grappa_rule_realignXEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignXEdge_idpt_1>, IMatch_grappa_rule_realignXEdge_idpt_1
		{
			//Nodes
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			//Edges
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			//Variables
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn1;
			/// <summary>
			/// rn1=0 and sn1=1, matching the pattern's node array, so getNodeAt(0) returns rn1.
			/// </summary>
			public enum grappa_rule_realignXEdge_idpt_1_NodeNums { @rn1, @sn1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_idpt_1_NodeNums.@rn1: return _node_rn1;
				case (int)grappa_rule_realignXEdge_idpt_1_NodeNums.@sn1: return _node_sn1;
				default: return null;
				}
			}
			
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public enum grappa_rule_realignXEdge_idpt_1_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_idpt_1_EdgeNums.@yde1: return _edge_yde1;
				case (int)grappa_rule_realignXEdge_idpt_1_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_1_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_1_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_1_IdptNums { END_OF_ENUM };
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
			/// The idpt_1 pattern graph, read from the rule instance.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignXEdge.instance.grappa_rule_realignXEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignXEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}

			public Match_grappa_rule_realignXEdge_idpt_1()
			{
			}

			/// <summary>
			/// Copies the nodes and edges by reference; the enclosing match stays null.
			/// </summary>
			public Match_grappa_rule_realignXEdge_idpt_1(Match_grappa_rule_realignXEdge_idpt_1 that)
			{
				_node_rn1 = that._node_rn1;
				_node_sn1 = that._node_sn1;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
		}

		/// <summary>
		/// idpt_2 match, where _node_sn1 and _node_sn2 may hold the same node and _edge_yde1 and
		/// _edge_yde2 the same edge.
		/// </summary>
		public class Match_grappa_rule_realignXEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignXEdge_idpt_2>, IMatch_grappa_rule_realignXEdge_idpt_2
		{
			//Nodes
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			//Edges
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			//Variables
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			/// <summary>
			/// sn1=0 and sn2=1, in the pattern's node-array order.
			/// </summary>
			public enum grappa_rule_realignXEdge_idpt_2_NodeNums { @sn1, @sn2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_idpt_2_NodeNums.@sn1: return _node_sn1;
				case (int)grappa_rule_realignXEdge_idpt_2_NodeNums.@sn2: return _node_sn2;
				default: return null;
				}
			}
			
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public enum grappa_rule_realignXEdge_idpt_2_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_idpt_2_EdgeNums.@yde1: return _edge_yde1;
				case (int)grappa_rule_realignXEdge_idpt_2_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_2_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_2_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_2_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_2_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_2_IdptNums { END_OF_ENUM };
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
			/// The idpt_2 pattern graph, read from the rule instance.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignXEdge.instance.grappa_rule_realignXEdge_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignXEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}

			public Match_grappa_rule_realignXEdge_idpt_2()
			{
			}

			/// <summary>
			/// Copies by reference, so the copy may also hold one node in both node fields when the
			/// original did.
			/// </summary>
			public Match_grappa_rule_realignXEdge_idpt_2(Match_grappa_rule_realignXEdge_idpt_2 that)
			{
				_node_sn1 = that._node_sn1;
				_node_sn2 = that._node_sn2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
		}

		/// <summary>
		/// idpt_3 match, whose rn1 and rn2 come from a pattern that requires them to be different
		/// nodes.
		/// </summary>
		public class Match_grappa_rule_realignXEdge_idpt_3 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignXEdge_idpt_3>, IMatch_grappa_rule_realignXEdge_idpt_3
		{
			//Nodes
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			//Edges
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			//Variables
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			/// <summary>
			/// rn1=0 and rn2=1, in the pattern's node-array order.
			/// </summary>
			public enum grappa_rule_realignXEdge_idpt_3_NodeNums { @rn1, @rn2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_idpt_3_NodeNums.@rn1: return _node_rn1;
				case (int)grappa_rule_realignXEdge_idpt_3_NodeNums.@rn2: return _node_rn2;
				default: return null;
				}
			}
			
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public enum grappa_rule_realignXEdge_idpt_3_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignXEdge_idpt_3_EdgeNums.@yde1: return _edge_yde1;
				case (int)grappa_rule_realignXEdge_idpt_3_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_3_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_3_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_3_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_3_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum grappa_rule_realignXEdge_idpt_3_IdptNums { END_OF_ENUM };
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
			/// The idpt_3 pattern graph, read from the rule instance.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignXEdge.instance.grappa_rule_realignXEdge_idpt_3; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignXEdge_idpt_3(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}

			public Match_grappa_rule_realignXEdge_idpt_3()
			{
			}

			/// <summary>
			/// Copies the nodes and edges by reference; the enclosing match is not copied.
			/// </summary>
			public Match_grappa_rule_realignXEdge_idpt_3(Match_grappa_rule_realignXEdge_idpt_3 that)
			{
				_node_rn1 = that._node_rn1;
				_node_rn2 = that._node_rn2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
		}

	}
}
