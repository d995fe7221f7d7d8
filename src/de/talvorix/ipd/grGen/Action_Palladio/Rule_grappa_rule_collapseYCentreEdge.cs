/*
 * Defines a rule with no parameters. It matches two RoomCentreNode nodes, rcn1 and rcn2, joined by
 * a YDirectionEdge whose AxisID is 0, together with a StatusNode whose State, cast to int, equals
 * 20. Three independent subpatterns then check the X and Y edges at the two rooms. One orders
 * their X axes. The other two, each with a pair of negative patterns, require the rooms' lowest Y
 * axes to agree and their highest Y axes to agree. initialize runs once, through Instance, and
 * builds these pattern graphs from the innermost negatives outward. Modify passes the bound rooms
 * to a sequence that calls sameMinYInterval, sameMaxYInterval and doCollapseNodes, and stops at
 * the first one that finds no match.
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
	/// Variant of collapseYCentreEdge behind the "Crossing" button: no input edge, and the interval
	/// tests of the sequence are independents, so every match offered for selection can be
	/// collapsed.
	/// </summary>
	public class Rule_grappa_rule_collapseYCentreEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// The single shared instance, read both by Instance and by the Pattern properties of the
		/// match classes below. It stays null until Instance is first read.
		/// </summary>
		private static Rule_grappa_rule_collapseYCentreEdge instance = null;
		/// <summary>
		/// Builds the rule and calls initialize before handing it out, so every pattern graph field
		/// is filled by the time any caller sees the instance. The match classes read the private
		/// field rather than this property, so this property must have been read at least once
		/// before their Pattern getters are used.
		/// </summary>
		public static Rule_grappa_rule_collapseYCentreEdge Instance { get { if (instance==null) { instance = new Rule_grappa_rule_collapseYCentreEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type tables for the main pattern's nodes rcn1, rcn2 and s and its edge yde. Every one is
		/// null, and initialize passes them unchanged to the PatternNode and PatternEdge
		/// constructors next to the element's declared type id. Nothing in this class assigns them.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_node_rcn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_node_rcn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_node_s_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_node_rcn1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYCentreEdge_node_rcn2_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYCentreEdge_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_edge_yde_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_edge_yde_IsAllowedType = null;
		/// <summary>
		/// The main pattern graph. initialize builds it last, from rcn1, rcn2, s and yde with the
		/// three independents attached. It is then stored in the base field patternGraph and
		/// returned by the main match's Pattern property.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_grappa_rule_collapseYCentreEdge;

		/// <summary>
		/// Type tables for the elements that idpt_0 adds itself: the X-edge targets n1 and n2 and
		/// the edges xde1 and xde2. rcn1 and rcn2 have no entries here because idpt_0 reuses the
		/// main pattern's node objects rather than declaring new ones.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_0_node_n2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_0_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2_IsAllowedType = null;
		/// <summary>
		/// Graph of independent idpt_0. Once the main pattern exists, its embeddingGraph is pointed
		/// at it, and Match_grappa_rule_collapseYCentreEdge_idpt_0.Pattern returns this field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYCentreEdge_idpt_0;

		/// <summary>
		/// Type tables for idpt_1, which adds the target nodes _node0 and _node1 and the Y edges
		/// fyde11, attached to rcn1, and fyde21, attached to rcn2. Like idpt_0, it takes the room
		/// nodes from the main pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_1_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_1_node__node1_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_1_node__node0_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_1_node__node1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21_IsAllowedType = null;
		/// <summary>
		/// Graph of idpt_1. It is the embedding graph of both of its negatives, and the main
		/// pattern is its own embedding graph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYCentreEdge_idpt_1;

		/// <summary>
		/// Tables and graph for idpt_1's first negative. It adds one node, _node2, and one Y edge,
		/// _edge2, attached to rcn1. The block that follows, neg_1, has the same shape attached to
		/// rcn2.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_1_neg_0_node__node2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_1_neg_0_node__node2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYCentreEdge_idpt_1_neg_0;

		/// <summary>
		/// idpt_1's second negative, built like neg_0 but around rcn2 and fyde21.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_1_neg_1_node__node3_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_1_neg_1_node__node3_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYCentreEdge_idpt_1_neg_1;

		/// <summary>
		/// Type tables for idpt_2. It has the same elements as idpt_1, but its negatives compare
		/// with greater-than, so it works on the highest Y axis instead of the lowest. Its two
		/// negatives below are laid out as idpt_1's are.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_2_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_2_node__node1_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_2_node__node0_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_2_node__node1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYCentreEdge_idpt_2;

		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_2_neg_0_node__node2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_2_neg_0_node__node2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYCentreEdge_idpt_2_neg_0;

		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYCentreEdge_idpt_2_neg_1_node__node3_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_2_neg_1_node__node3_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYCentreEdge_idpt_2_neg_1;

		/// <summary>
		/// Element positions for each pattern graph. For the main pattern, rcn1 is 0, rcn2 is 1 and
		/// s is 2. That is the order of the node array passed to its PatternGraph and of the rows
		/// and columns of its 3×3 node homomorphism matrix. yde is edge 0.
		/// </summary>
		public enum grappa_rule_collapseYCentreEdge_NodeNums { @rcn1, @rcn2, @s, };
		public enum grappa_rule_collapseYCentreEdge_EdgeNums { @yde, };
		/// <summary>
		/// idpt_0 interleaves shared and own nodes: rcn1 is 0, n1 is 1, rcn2 is 2 and n2 is 3. In
		/// idpt_0's node matrix the only true entries off the diagonal are at [1,3] and [3,1]. So
		/// n1 and n2 may be the same graph node, while every other pair of nodes must differ.
		/// </summary>
		public enum grappa_rule_collapseYCentreEdge_idpt_0_NodeNums { @rcn1, @n1, @rcn2, @n2, };
		public enum grappa_rule_collapseYCentreEdge_idpt_0_EdgeNums { @xde1, @xde2, };
		/// <summary>
		/// idpt_1 and idpt_2 share this numbering, 0 to 3, for rcn1, _node0, rcn2 and _node1. Their
		/// node matrices are the plain identity, so here the two target nodes must be different
		/// nodes, unlike n1 and n2 in idpt_0.
		/// </summary>
		public enum grappa_rule_collapseYCentreEdge_idpt_1_NodeNums { @rcn1, @_node0, @rcn2, @_node1, };
		public enum grappa_rule_collapseYCentreEdge_idpt_1_EdgeNums { @fyde11, @fyde21, };
		/// <summary>
		/// Each negative lists its shared room node first and its own node second. This is the same
		/// order as its node array, where the 2×2 identity matrix keeps the room and the far end of
		/// the probing edge distinct.
		/// </summary>
		public enum grappa_rule_collapseYCentreEdge_idpt_1_neg_0_NodeNums { @rcn1, @_node2, };
		public enum grappa_rule_collapseYCentreEdge_idpt_1_neg_0_EdgeNums { @_edge2, };
		public enum grappa_rule_collapseYCentreEdge_idpt_1_neg_1_NodeNums { @rcn2, @_node3, };
		public enum grappa_rule_collapseYCentreEdge_idpt_1_neg_1_EdgeNums { @_edge3, };
		/// <summary>
		/// idpt_2 uses the same element names as idpt_1, but its elements are separate objects,
		/// defined in idpt_2's own graph.
		/// </summary>
		public enum grappa_rule_collapseYCentreEdge_idpt_2_NodeNums { @rcn1, @_node0, @rcn2, @_node1, };
		public enum grappa_rule_collapseYCentreEdge_idpt_2_EdgeNums { @fyde11, @fyde21, };
		public enum grappa_rule_collapseYCentreEdge_idpt_2_neg_0_NodeNums { @rcn1, @_node2, };
		public enum grappa_rule_collapseYCentreEdge_idpt_2_neg_0_EdgeNums { @_edge2, };
		/// <summary>
		/// idpt_2's second negative: rcn2 at 0 and _node3 at 1, with one edge, _edge3.
		/// </summary>
		public enum grappa_rule_collapseYCentreEdge_idpt_2_neg_1_NodeNums { @rcn2, @_node3, };
		public enum grappa_rule_collapseYCentreEdge_idpt_2_neg_1_EdgeNums { @_edge3, };

		/// <summary>
		/// Only code inside this class can call this constructor, so outside callers obtain the
		/// rule through Instance. The constructor fills the base class's descriptive fields.
		/// </summary>
		private Rule_grappa_rule_collapseYCentreEdge()
		{
			name = "grappa_rule_collapseYCentreEdge";
			// The input, def and output arrays are all empty. The rule takes no arguments and
			// returns nothing, so every element it binds comes from searching the graph.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		/// <summary>
		/// Builds the pattern tree in dependency order, because a PatternGraph receives its nested
		/// graphs as constructor arrays. Pattern elements and conditions come first. For idpt_1 and
		/// idpt_2, the negatives are built before the independent that lists them. The main
		/// pattern, which lists all three independents, is built last. Back-links (embeddingGraph
		/// and pointOfDefinition) are set at the end, once every graph object exists. The only
		/// caller is Instance.
		/// </summary>
		private void initialize()
		{
			// Global homomorphism tables for the main pattern's three nodes, all false. Each
			// nested graph below gets its own tables sized to its own element count: 4×4 node and
			// 2×2 edge tables for an independent with four nodes and two edges, and 2×2 and 1×1
			// tables for a negative.
			bool[,] grappa_rule_collapseYCentreEdge_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] grappa_rule_collapseYCentreEdge_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// One flag per node and per edge of the main pattern, all false. These arrays, like
			// the tables above, are passed as the last arguments of the main PatternGraph.
			bool[] grappa_rule_collapseYCentreEdge_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
			bool[] grappa_rule_collapseYCentreEdge_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// rcn1 is declared with the model's RoomCentreNode type id and interface name. The
			// same PatternNode object goes into idpt_0, idpt_1 and idpt_2 and into the neg_0 of
			// idpt_1 and of idpt_2. This is how those nested checks refer to the room the main
			// match has already bound. The values 5.5F and -1 are passed unchanged for every
			// element in this file.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "grappa_rule_collapseYCentreEdge_node_rcn1", "rcn1", grappa_rule_collapseYCentreEdge_node_rcn1_AllowedTypes, grappa_rule_collapseYCentreEdge_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// rcn2 is shared the same way. It appears in all three independents and in the neg_1
			// of idpt_1 and of idpt_2.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "grappa_rule_collapseYCentreEdge_node_rcn2", "rcn2", grappa_rule_collapseYCentreEdge_node_rcn2_AllowedTypes, grappa_rule_collapseYCentreEdge_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// No edge links s to the rooms, so s forms a separate part of the pattern. Its only
			// test is the State comparison in cond_0, and the identity matrix keeps it apart from
			// rcn1 and rcn2.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "grappa_rule_collapseYCentreEdge_node_s", "s", grappa_rule_collapseYCentreEdge_node_s_AllowedTypes, grappa_rule_collapseYCentreEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde is the main pattern's only edge. The edge maps below record rcn1 as its source
			// and rcn2 as its target. cond_1 checks its AxisID against 0. Because the main 3×3
			// identity matrix keeps rcn1 and rcn2 distinct, a Y edge from a room back to itself
			// never matches.
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_edge_yde = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_edge_yde", "yde", grappa_rule_collapseYCentreEdge_edge_yde_AllowedTypes, grappa_rule_collapseYCentreEdge_edge_yde_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Only in the LAYOUT stage.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYCentreEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_collapseYCentreEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("20")),
				new string[] { "grappa_rule_collapseYCentreEdge_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Only a Y edge on axis 0, the axis of bilateral symmetry, between two centre rooms.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYCentreEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_edge_yde", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { }, new string[] { "grappa_rule_collapseYCentreEdge_edge_yde", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// idpt_0's own global homomorphism tables: 4×4 for its four nodes and 2×2 for its two
			// edges, all false like the main pattern's.
			bool[,] grappa_rule_collapseYCentreEdge_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] grappa_rule_collapseYCentreEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_collapseYCentreEdge_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] grappa_rule_collapseYCentreEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 use the root Node type and the INode interface, so an X edge may end at a
			// node of any type. idpt_0 looks only at the edges' AxisID, never at the targets.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_0_node_n1", "n1", grappa_rule_collapseYCentreEdge_idpt_0_node_n1_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_0_node_n2", "n2", grappa_rule_collapseYCentreEdge_idpt_0_node_n2_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 and xde2 are both XDirectionEdge. The maps below attach xde1 from rcn1 to n1
			// and xde2 from rcn2 to n2. idpt_0's 2×2 identity edge matrix requires them to be
			// different edges.
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1", "xde1", grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2", "xde2", grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// A strict comparison of the two X axes. Since the independent only needs one suitable
			// pair of edges to exist, the test holds whenever some X edge at rcn1 has a smaller
			// AxisID than some X edge at rcn2. Example: rcn1 with axes 1 and 4 and rcn2 with axis
			// 3 pass through the pair (1, 3). If both rooms have only axis 2, then 2 < 2 is false
			// and the pair of rooms is rejected. A room with no X edge fails idpt_0.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYCentreEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1", "grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Independent: an X edge at rcn1 lies on a lower row than one at rcn2, so rcn1 is the
			// southern room and each wall is offered once.
			grappa_rule_collapseYCentreEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"grappa_rule_collapseYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYCentreEdge_node_rcn1, grappa_rule_collapseYCentreEdge_idpt_0_node_n1, grappa_rule_collapseYCentreEdge_node_rcn2, grappa_rule_collapseYCentreEdge_idpt_0_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1, grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYCentreEdge_idpt_0_cond_0 }, 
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
				grappa_rule_collapseYCentreEdge_idpt_0_isNodeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_0_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_0_isNodeTotallyHomomorphic,
				grappa_rule_collapseYCentreEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// These two pairs of map entries attach xde1 to rcn1 and xde2 to rcn2. They are what
			// ties the X edges, and so the axis test, to the two rooms bound by the main match.
			grappa_rule_collapseYCentreEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1, grappa_rule_collapseYCentreEdge_node_rcn1);
			grappa_rule_collapseYCentreEdge_idpt_0.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1, grappa_rule_collapseYCentreEdge_idpt_0_node_n1);
			grappa_rule_collapseYCentreEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2, grappa_rule_collapseYCentreEdge_node_rcn2);
			grappa_rule_collapseYCentreEdge_idpt_0.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2, grappa_rule_collapseYCentreEdge_idpt_0_node_n2);
			// idpt_1's tables start here. Unlike in idpt_0, the 4×4 node matrix later passed to
			// idpt_1's PatternGraph is the identity. So if the lowest Y edges of both rooms end at
			// the same node, idpt_1 does not match through them.
			bool[,] grappa_rule_collapseYCentreEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] grappa_rule_collapseYCentreEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_collapseYCentreEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] grappa_rule_collapseYCentreEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node0 and _node1 are the untyped ends (Node/INode) of fyde11 and fyde21. Only the
			// edges' axes are tested.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_1_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_1_node__node0", "_node0", grappa_rule_collapseYCentreEdge_idpt_1_node__node0_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_1_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_1_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_1_node__node1", "_node1", grappa_rule_collapseYCentreEdge_idpt_1_node__node1_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_1_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// fyde11 is a Y edge at rcn1 and fyde21 a Y edge at rcn2. idpt_1's condition requires
			// their AxisID values to be equal, and the two negatives require each to have the
			// smallest axis at its room.
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11", "fyde11", grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21", "fyde21", grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges lie on the same axis.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYCentreEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11", "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Tables for the negative neg_0 of idpt_1, sized for its two nodes (rcn1 and _node2)
			// and its one edge.
			bool[,] grappa_rule_collapseYCentreEdge_idpt_1_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_collapseYCentreEdge_idpt_1_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] grappa_rule_collapseYCentreEdge_idpt_1_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_collapseYCentreEdge_idpt_1_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// _node2 is the far end of a competing Y edge at rcn1, and its type is left open. The
			// negative's identity node matrix keeps it distinct from rcn1.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_1_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_1_neg_0_node__node2", "_node2", grappa_rule_collapseYCentreEdge_idpt_1_neg_0_node__node2_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_1_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2", "_edge2", grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The negative's edge _edge2 is compared with fyde11, which belongs to the enclosing
			// independent. So this condition is checked against whatever fyde11 is bound to.
			// Example: if fyde11 is bound to an edge on axis 7 and rcn1 also has a Y edge on axis
			// 3, then 3 < 7 lets the negative match, and that choice of fyde11 is rejected. A
			// candidate on axis 3 with nothing lower at rcn1 survives.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYCentreEdge_idpt_1_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2", "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rcn1 has a Y edge on a smaller axis than fyde11.
			grappa_rule_collapseYCentreEdge_idpt_1_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"grappa_rule_collapseYCentreEdge_idpt_1_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYCentreEdge_node_rcn1, grappa_rule_collapseYCentreEdge_idpt_1_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYCentreEdge_idpt_1_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				grappa_rule_collapseYCentreEdge_idpt_1_neg_0_isNodeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_1_neg_0_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_1_neg_0_isNodeTotallyHomomorphic,
				grappa_rule_collapseYCentreEdge_idpt_1_neg_0_isEdgeTotallyHomomorphic
			);
			// Places rcn1 at the source end of _edge2, the same end that fyde11 has in idpt_1. The
			// competing edge is therefore looked for on the same side of the same room.
			grappa_rule_collapseYCentreEdge_idpt_1_neg_0.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2, grappa_rule_collapseYCentreEdge_node_rcn1);
			grappa_rule_collapseYCentreEdge_idpt_1_neg_0.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2, grappa_rule_collapseYCentreEdge_idpt_1_neg_0_node__node2);
			bool[,] grappa_rule_collapseYCentreEdge_idpt_1_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_collapseYCentreEdge_idpt_1_neg_1_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] grappa_rule_collapseYCentreEdge_idpt_1_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_collapseYCentreEdge_idpt_1_neg_1_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// _node3 and _edge3 mirror _node2 and _edge2, but for rcn2. The 2×2 and 1×1 identity
			// matrices again keep the far node apart from the room.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_1_neg_1_node__node3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_1_neg_1_node__node3", "_node3", grappa_rule_collapseYCentreEdge_idpt_1_neg_1_node__node3_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_1_neg_1_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3", "_edge3", grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The same minimum test for rcn2, comparing _edge3 with fyde21. Example: if fyde21 is
			// bound to axis 5 and rcn2 has another Y edge on axis 4, then 4 < 5 makes neg_1 match,
			// and that binding of fyde21 is dropped.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYCentreEdge_idpt_1_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3", "grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rcn2 has a Y edge on a smaller axis than fyde21.
			grappa_rule_collapseYCentreEdge_idpt_1_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"grappa_rule_collapseYCentreEdge_idpt_1_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYCentreEdge_node_rcn2, grappa_rule_collapseYCentreEdge_idpt_1_neg_1_node__node3 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYCentreEdge_idpt_1_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				grappa_rule_collapseYCentreEdge_idpt_1_neg_1_isNodeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_1_neg_1_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_1_neg_1_isNodeTotallyHomomorphic,
				grappa_rule_collapseYCentreEdge_idpt_1_neg_1_isEdgeTotallyHomomorphic
			);
			// rcn2 is the source end of _edge3, mirroring the way neg_0 wires rcn1.
			grappa_rule_collapseYCentreEdge_idpt_1_neg_1.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3, grappa_rule_collapseYCentreEdge_node_rcn2);
			grappa_rule_collapseYCentreEdge_idpt_1_neg_1.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3, grappa_rule_collapseYCentreEdge_idpt_1_neg_1_node__node3);
			// Independent: the lowest columns of rcn1 and rcn2 agree (the pattern of
			// sameMinYInterval).
			grappa_rule_collapseYCentreEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"grappa_rule_collapseYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYCentreEdge_node_rcn1, grappa_rule_collapseYCentreEdge_idpt_1_node__node0, grappa_rule_collapseYCentreEdge_node_rcn2, grappa_rule_collapseYCentreEdge_idpt_1_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11, grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_collapseYCentreEdge_idpt_1_neg_0, grappa_rule_collapseYCentreEdge_idpt_1_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYCentreEdge_idpt_1_cond_0 }, 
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
				grappa_rule_collapseYCentreEdge_idpt_1_isNodeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_1_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_1_isNodeTotallyHomomorphic,
				grappa_rule_collapseYCentreEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// Attaches fyde11 from rcn1 to _node0 and fyde21 from rcn2 to _node1. Overall example:
			// if the surviving edges at both rooms are on axis 3, idpt_1 holds. If rcn2 also has a
			// Y edge on axis 2, its axis-3 edge is excluded by neg_1, and its axis-2 edge fails
			// the equality with 3.
			grappa_rule_collapseYCentreEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11, grappa_rule_collapseYCentreEdge_node_rcn1);
			grappa_rule_collapseYCentreEdge_idpt_1.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11, grappa_rule_collapseYCentreEdge_idpt_1_node__node0);
			grappa_rule_collapseYCentreEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21, grappa_rule_collapseYCentreEdge_node_rcn2);
			grappa_rule_collapseYCentreEdge_idpt_1.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21, grappa_rule_collapseYCentreEdge_idpt_1_node__node1);
			// idpt_2 starts here, with global tables of the same sizes as idpt_1's.
			bool[,] grappa_rule_collapseYCentreEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] grappa_rule_collapseYCentreEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_collapseYCentreEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] grappa_rule_collapseYCentreEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// idpt_2 creates its own node and edge objects and shares only rcn1 and rcn2. So its
			// fyde11 and fyde21 are bound independently of idpt_1's, and the lowest and highest Y
			// edges of a room can be different edges.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_2_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_2_node__node0", "_node0", grappa_rule_collapseYCentreEdge_idpt_2_node__node0_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_2_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_2_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_2_node__node1", "_node1", grappa_rule_collapseYCentreEdge_idpt_2_node__node1_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_2_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The Y edges of idpt_2, again attached to rcn1 and rcn2. Its condition below likewise
			// requires equal AxisID values.
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11", "fyde11", grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21", "fyde21", grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges lie on the same axis.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYCentreEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11", "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Tables for idpt_2's first negative, which has the same shape as idpt_1's neg_0.
			bool[,] grappa_rule_collapseYCentreEdge_idpt_2_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_collapseYCentreEdge_idpt_2_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] grappa_rule_collapseYCentreEdge_idpt_2_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_collapseYCentreEdge_idpt_2_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// _node2 and _edge2 here are separate objects from those in idpt_1's neg_0, even
			// though the names match.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_2_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_2_neg_0_node__node2", "_node2", grappa_rule_collapseYCentreEdge_idpt_2_neg_0_node__node2_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_2_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2", "_edge2", grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Greater-than replaces idpt_1's less-than. A Y edge at rcn1 with a larger axis than
			// fyde11 rejects that binding, so fyde11 must be rcn1's highest-axis Y edge. Example:
			// of two candidates on axes 3 and 7, choosing 3 is rejected because 7 > 3. Choosing 7
			// survives if rcn1 has nothing above 7.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYCentreEdge_idpt_2_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2", "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rcn1 has a Y edge on a greater axis than fyde11.
			grappa_rule_collapseYCentreEdge_idpt_2_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"grappa_rule_collapseYCentreEdge_idpt_2_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYCentreEdge_node_rcn1, grappa_rule_collapseYCentreEdge_idpt_2_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYCentreEdge_idpt_2_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				grappa_rule_collapseYCentreEdge_idpt_2_neg_0_isNodeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_2_neg_0_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_2_neg_0_isNodeTotallyHomomorphic,
				grappa_rule_collapseYCentreEdge_idpt_2_neg_0_isEdgeTotallyHomomorphic
			);
			// rcn1 is the source end of _edge2 in idpt_2's first negative, the same end that
			// fyde11 has.
			grappa_rule_collapseYCentreEdge_idpt_2_neg_0.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2, grappa_rule_collapseYCentreEdge_node_rcn1);
			grappa_rule_collapseYCentreEdge_idpt_2_neg_0.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2, grappa_rule_collapseYCentreEdge_idpt_2_neg_0_node__node2);
			bool[,] grappa_rule_collapseYCentreEdge_idpt_2_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_collapseYCentreEdge_idpt_2_neg_1_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] grappa_rule_collapseYCentreEdge_idpt_2_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_collapseYCentreEdge_idpt_2_neg_1_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// _node3 and _edge3 of idpt_2's second negative, which looks at rcn2.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYCentreEdge_idpt_2_neg_1_node__node3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYCentreEdge_idpt_2_neg_1_node__node3", "_node3", grappa_rule_collapseYCentreEdge_idpt_2_neg_1_node__node3_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_2_neg_1_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3", "_edge3", grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3_AllowedTypes, grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The maximum test for rcn2: an _edge3 with a larger AxisID than fyde21 rules that
			// binding out, leaving rcn2's highest Y axis as the only choice for fyde21.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYCentreEdge_idpt_2_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3", "grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rcn2 has a Y edge on a greater axis than fyde21.
			grappa_rule_collapseYCentreEdge_idpt_2_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"grappa_rule_collapseYCentreEdge_idpt_2_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYCentreEdge_node_rcn2, grappa_rule_collapseYCentreEdge_idpt_2_neg_1_node__node3 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYCentreEdge_idpt_2_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				grappa_rule_collapseYCentreEdge_idpt_2_neg_1_isNodeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_2_neg_1_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_2_neg_1_isNodeTotallyHomomorphic,
				grappa_rule_collapseYCentreEdge_idpt_2_neg_1_isEdgeTotallyHomomorphic
			);
			// rcn2 is the source end of _edge3 in idpt_2's second negative.
			grappa_rule_collapseYCentreEdge_idpt_2_neg_1.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3, grappa_rule_collapseYCentreEdge_node_rcn2);
			grappa_rule_collapseYCentreEdge_idpt_2_neg_1.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3, grappa_rule_collapseYCentreEdge_idpt_2_neg_1_node__node3);
			// Independent: the highest columns of rcn1 and rcn2 agree (the pattern of
			// sameMaxYInterval).
			grappa_rule_collapseYCentreEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"grappa_rule_collapseYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYCentreEdge_node_rcn1, grappa_rule_collapseYCentreEdge_idpt_2_node__node0, grappa_rule_collapseYCentreEdge_node_rcn2, grappa_rule_collapseYCentreEdge_idpt_2_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11, grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_collapseYCentreEdge_idpt_2_neg_0, grappa_rule_collapseYCentreEdge_idpt_2_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYCentreEdge_idpt_2_cond_0 }, 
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
				grappa_rule_collapseYCentreEdge_idpt_2_isNodeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_2_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_idpt_2_isNodeTotallyHomomorphic,
				grappa_rule_collapseYCentreEdge_idpt_2_isEdgeTotallyHomomorphic
			);
			// Wires idpt_2's edges as idpt_1's are wired. With the equality condition, idpt_2
			// fails when the rooms' top Y axes differ. For example, rcn1 topping out at 7 and rcn2
			// at 9 fail, even if their lowest axes agree and idpt_1 holds.
			grappa_rule_collapseYCentreEdge_idpt_2.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11, grappa_rule_collapseYCentreEdge_node_rcn1);
			grappa_rule_collapseYCentreEdge_idpt_2.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11, grappa_rule_collapseYCentreEdge_idpt_2_node__node0);
			grappa_rule_collapseYCentreEdge_idpt_2.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21, grappa_rule_collapseYCentreEdge_node_rcn2);
			grappa_rule_collapseYCentreEdge_idpt_2.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21, grappa_rule_collapseYCentreEdge_idpt_2_node__node1);
			// Built after the three independents because its independents array needs them
			// finished. The identity 3×3 node matrix makes rcn1, rcn2 and s pairwise distinct. The
			// negatives array is empty, and the conditions are cond_0 on s and cond_1 on yde.
			pat_grappa_rule_collapseYCentreEdge = new GRGEN_LGSP.PatternGraph(
				"grappa_rule_collapseYCentreEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYCentreEdge_node_rcn1, grappa_rule_collapseYCentreEdge_node_rcn2, grappa_rule_collapseYCentreEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYCentreEdge_edge_yde }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_collapseYCentreEdge_idpt_0, grappa_rule_collapseYCentreEdge_idpt_1, grappa_rule_collapseYCentreEdge_idpt_2 }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYCentreEdge_cond_0, grappa_rule_collapseYCentreEdge_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				grappa_rule_collapseYCentreEdge_isNodeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYCentreEdge_isNodeTotallyHomomorphic,
				grappa_rule_collapseYCentreEdge_isEdgeTotallyHomomorphic
			);
			// Records rcn1 as yde's source and rcn2 as its target. Modify keeps these two roles
			// when it passes the rooms to the sequence.
			pat_grappa_rule_collapseYCentreEdge.edgeToSourceNode.Add(grappa_rule_collapseYCentreEdge_edge_yde, grappa_rule_collapseYCentreEdge_node_rcn1);
			pat_grappa_rule_collapseYCentreEdge.edgeToTargetNode.Add(grappa_rule_collapseYCentreEdge_edge_yde, grappa_rule_collapseYCentreEdge_node_rcn2);
			// Back-links from each nested graph to the graph that contains it. Independents point
			// to the main pattern, and negatives point to their own independent, not to the main
			// pattern. They are set here because each parent was created after its children.
			grappa_rule_collapseYCentreEdge_idpt_0.embeddingGraph = pat_grappa_rule_collapseYCentreEdge;
			grappa_rule_collapseYCentreEdge_idpt_1.embeddingGraph = pat_grappa_rule_collapseYCentreEdge;
			grappa_rule_collapseYCentreEdge_idpt_1_neg_0.embeddingGraph = grappa_rule_collapseYCentreEdge_idpt_1;
			grappa_rule_collapseYCentreEdge_idpt_1_neg_1.embeddingGraph = grappa_rule_collapseYCentreEdge_idpt_1;
			grappa_rule_collapseYCentreEdge_idpt_2.embeddingGraph = pat_grappa_rule_collapseYCentreEdge;
			grappa_rule_collapseYCentreEdge_idpt_2_neg_0.embeddingGraph = grappa_rule_collapseYCentreEdge_idpt_2;
			grappa_rule_collapseYCentreEdge_idpt_2_neg_1.embeddingGraph = grappa_rule_collapseYCentreEdge_idpt_2;

			// Records where each element is declared. rcn1, rcn2, s and yde belong to the main
			// pattern, even though rcn1 and rcn2 are also listed in the nested graphs. Elements
			// created for a nested graph point to that graph.
			grappa_rule_collapseYCentreEdge_node_rcn1.pointOfDefinition = pat_grappa_rule_collapseYCentreEdge;
			grappa_rule_collapseYCentreEdge_node_rcn2.pointOfDefinition = pat_grappa_rule_collapseYCentreEdge;
			grappa_rule_collapseYCentreEdge_node_s.pointOfDefinition = pat_grappa_rule_collapseYCentreEdge;
			grappa_rule_collapseYCentreEdge_edge_yde.pointOfDefinition = pat_grappa_rule_collapseYCentreEdge;
			// n1, n2, xde1 and xde2 are declared in idpt_0, where they were created.
			grappa_rule_collapseYCentreEdge_idpt_0_node_n1.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_0;
			grappa_rule_collapseYCentreEdge_idpt_0_node_n2.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_0;
			grappa_rule_collapseYCentreEdge_idpt_0_edge_xde1.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_0;
			grappa_rule_collapseYCentreEdge_idpt_0_edge_xde2.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_0;
			// idpt_1's own nodes and edges, followed by those of its two negatives. Each points to
			// the graph that first lists it.
			grappa_rule_collapseYCentreEdge_idpt_1_node__node0.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_1;
			grappa_rule_collapseYCentreEdge_idpt_1_node__node1.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_1;
			grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde11.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_1;
			grappa_rule_collapseYCentreEdge_idpt_1_edge_fyde21.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_1;
			grappa_rule_collapseYCentreEdge_idpt_1_neg_0_node__node2.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_1_neg_0;
			grappa_rule_collapseYCentreEdge_idpt_1_neg_0_edge__edge2.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_1_neg_0;
			grappa_rule_collapseYCentreEdge_idpt_1_neg_1_node__node3.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_1_neg_1;
			grappa_rule_collapseYCentreEdge_idpt_1_neg_1_edge__edge3.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_1_neg_1;
			// idpt_2's elements point to idpt_2 or to its negatives, never to idpt_1, because the
			// two independents hold separate objects.
			grappa_rule_collapseYCentreEdge_idpt_2_node__node0.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_2;
			grappa_rule_collapseYCentreEdge_idpt_2_node__node1.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_2;
			grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde11.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_2;
			grappa_rule_collapseYCentreEdge_idpt_2_edge_fyde21.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_2;
			grappa_rule_collapseYCentreEdge_idpt_2_neg_0_node__node2.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_2_neg_0;
			grappa_rule_collapseYCentreEdge_idpt_2_neg_0_edge__edge2.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_2_neg_0;
			grappa_rule_collapseYCentreEdge_idpt_2_neg_1_node__node3.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_2_neg_1;
			grappa_rule_collapseYCentreEdge_idpt_2_neg_1_edge__edge3.pointOfDefinition = grappa_rule_collapseYCentreEdge_idpt_2_neg_1;

			// Publishes the main pattern through the base-class field as the last step, after
			// every link above is in place.
			patternGraph = pat_grappa_rule_collapseYCentreEdge;
		}

		/// <summary>
		/// Rewrites one match. Of the match, it reads only rcn1 and rcn2; s, yde and the
		/// independents' bindings are not used here. It sets the name lists for added elements and
		/// then runs the embedded sequence on the two rooms. Nothing is returned, so a caller
		/// cannot tell from this method whether the rooms were merged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// _curMatch must be this rule's own Match class; any other IMatch implementation makes
			// this cast throw InvalidCastException.
			Match_grappa_rule_collapseYCentreEdge curMatch = (Match_grappa_rule_collapseYCentreEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_rcn1 = curMatch._node_rcn1;
			GRGEN_LGSP.LGSPNode node_rcn2 = curMatch._node_rcn2;
			// Both name lists are empty because this rule creates no nodes or edges itself. Any
			// change to the graph comes from the rules the sequence calls.
			graph.SettingAddedNodeNames( grappa_rule_collapseYCentreEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( grappa_rule_collapseYCentreEdge_addedEdgeNames );
			// The sequence needs a graph processing environment, so actionEnv must actually be an
			// LGSPGraphProcessingEnvironment; otherwise this cast throws.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The result of the sequence is dropped, as in collapseYEdge.
			ApplyXGRS_grappa_rule_collapseYCentreEdge_0(procEnv, (GRGEN_MODEL.IRoomCentreNode)node_rcn1, (GRGEN_MODEL.IRoomCentreNode)node_rcn2);
			return;
		}
		/// <summary>
		/// Runs the embedded sequence sameMinYInterval(rcn1, rcn2) && sameMaxYInterval(rcn1, rcn2)
		/// && doCollapseNodes(rcn2, rcn1): the two centre rooms are merged only if they span the
		/// same columns. rcn2 is merged into rcn1, so the surviving room stays a RoomCentreNode.
		/// </summary>
		public static bool ApplyXGRS_grappa_rule_collapseYCentreEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomCentreNode var_rcn1, GRGEN_MODEL.IRoomCentreNode var_rcn2)
		{
			// Fetches the three called actions through their Instance properties. Nothing is
			// matched until Match is called below.
			Action_sameMinYInterval rule_sameMinYInterval = Action_sameMinYInterval.Instance;
			Action_sameMaxYInterval rule_sameMaxYInterval = Action_sameMaxYInterval.Instance;
			Action_doCollapseNodes rule_doCollapseNodes = Action_doCollapseNodes.Instance;
			bool res_0;
			// Looks for at most one match of sameMinYInterval, with rcn1 and rcn2 passed in that
			// order. With the limit of 1, FirstExact below is the only match there can be.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches_res_0 = rule_sameMinYInterval.Match(procEnv, 1, var_rcn1, var_rcn2);
			// The match set is reported to the environment before its count is checked, so an
			// empty result is reported too.
			procEnv.Matched(matches_res_0, false);
			// An empty result makes res_0 false, which skips both later steps. In that case this
			// method changes nothing in the graph.
			if(matches_res_0.Count == 0) {
				res_0 = false;
			} else {
				res_0 = true;
				// Statistics are kept only when the environment has a PerformanceInfo object; with
				// none, both increments are skipped.
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_res_0.Count;
				// Finishing, Modify and Finished run in this order around each rewrite, so the
				// environment is told when the rewrite starts and when it ends.
				procEnv.Finishing(matches_res_0, false);
				Rule_sameMinYInterval.IMatch_sameMinYInterval match_res_0 = matches_res_0.FirstExact;
				// Applies sameMinYInterval's own rewrite before the next test. Whatever that rule
				// changes is already in the graph when sameMaxYInterval is matched.
				rule_sameMinYInterval.Modify(procEnv, match_res_0);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_res_0, false);
			}
			// lazy and: sameMaxYInterval only if the previous one succeeded
			bool res_1;
			if(!res_0) {
				res_1 = false;
			} else {
				// The same match-and-rewrite steps for sameMaxYInterval with rcn1 and rcn2,
				// reached only when res_0 is true.
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches_res_1 = rule_sameMaxYInterval.Match(procEnv, 1, var_rcn1, var_rcn2);
				procEnv.Matched(matches_res_1, false);
				if(matches_res_1.Count == 0) {
					res_1 = false;
				} else {
					res_1 = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_res_1.Count;
					procEnv.Finishing(matches_res_1, false);
					Rule_sameMaxYInterval.IMatch_sameMaxYInterval match_res_1 = matches_res_1.FirstExact;
					// The result of sameMaxYInterval's rewrite, like the previous one, is in the
					// graph before doCollapseNodes is matched.
					rule_sameMaxYInterval.Modify(procEnv, match_res_1);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_res_1, false);
				}
			}
			// lazy and: the rooms are merged only if both intervals agree
			bool res_2;
			if(!res_1) {
				res_2 = false;
			} else {
				// The arguments are swapped: rcn2 goes first and rcn1 second. For example, if rcn1
				// is room A and rcn2 is room B, doCollapseNodes receives (B, A).
				GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_res_2 = rule_doCollapseNodes.Match(procEnv, 1, var_rcn2, var_rcn1);
				procEnv.Matched(matches_res_2, false);
				if(matches_res_2.Count == 0) {
					res_2 = false;
				} else {
					res_2 = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_res_2.Count;
					procEnv.Finishing(matches_res_2, false);
					Rule_doCollapseNodes.IMatch_doCollapseNodes match_res_2 = matches_res_2.FirstExact;
					// The merge itself happens inside doCollapseNodes' Modify. This method only
					// chooses when to call it.
					rule_doCollapseNodes.Modify(procEnv, match_res_2);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_res_2, false);
				}
			}
			// true only when all three steps found a match. Modify ignores this value.
			return res_2;
		}

		/// <summary>
		/// Empty name lists handed to the graph by Modify. They are static and shared by every
		/// call.
		/// </summary>
		private static string[] grappa_rule_collapseYCentreEdge_addedNodeNames = new string[] { };
		private static string[] grappa_rule_collapseYCentreEdge_addedEdgeNames = new string[] { };

		/// <summary>
		/// Read-only view of a main match: the three nodes, yde and one sub-match per independent.
		/// Through the sub-matches a caller can see, for example, which X edges idpt_0 used.
		/// </summary>
		public interface IMatch_grappa_rule_collapseYCentreEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde { get; }
			//Independents
			IMatch_grappa_rule_collapseYCentreEdge_idpt_0 idpt_0 { get; }
			IMatch_grappa_rule_collapseYCentreEdge_idpt_1 idpt_1 { get; }
			IMatch_grappa_rule_collapseYCentreEdge_idpt_2 idpt_2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of an idpt_0 match. node_rcn1 and node_rcn2 come from the pattern nodes idpt_0
		/// shares with the main pattern, while node_n1 and node_n2 are the ends of the two X edges.
		/// </summary>
		public interface IMatch_grappa_rule_collapseYCentreEdge_idpt_0 : GRGEN_LIBGR.IMatch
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
		/// View of an idpt_1 match: edge_fyde11 and edge_fyde21 are the lowest-axis Y edges of the
		/// two rooms, which have equal axes.
		/// </summary>
		public interface IMatch_grappa_rule_collapseYCentreEdge_idpt_1 : GRGEN_LIBGR.IMatch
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
		/// View of an idpt_2 match. It has the same members as idpt_1's, but they are bound to the
		/// highest-axis Y edges.
		/// </summary>
		public interface IMatch_grappa_rule_collapseYCentreEdge_idpt_2 : GRGEN_LIBGR.IMatch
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
		/// The concrete main match. Graph elements are kept in public LGSP-typed fields, and the
		/// typed properties cast them to the model interfaces each time they are read.
		/// </summary>
		public class Match_grappa_rule_collapseYCentreEdge : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseYCentreEdge>, IMatch_grappa_rule_collapseYCentreEdge
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Index numbering for getNodeAt. END_OF_ENUM equals the count, 3, which matches
			/// NumberOfNodes.
			/// </summary>
			public enum grappa_rule_collapseYCentreEdge_NodeNums { @rcn1, @rcn2, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Index 0 returns rcn1, 1 returns rcn2 and 2 returns s. Any other index, negative or 3
			/// and above, returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYCentreEdge_NodeNums.@rcn1: return _node_rcn1;
				case (int)grappa_rule_collapseYCentreEdge_NodeNums.@rcn2: return _node_rcn2;
				case (int)grappa_rule_collapseYCentreEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// yde is the match's single edge. getEdgeAt(0) returns it, NumberOfEdges is 1, and any
			/// other index gives null.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde;
			public enum grappa_rule_collapseYCentreEdge_EdgeNums { @yde, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYCentreEdge_EdgeNums.@yde: return _edge_yde;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no variables, so the count is 0 and getVariableAt returns null for
			/// every index.
			/// </summary>
			public enum grappa_rule_collapseYCentreEdge_VariableNums { END_OF_ENUM };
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
			/// The rule also has no embedded subpatterns, alternatives or iterateds. Each count
			/// below is 0, and each getter returns null for any index.
			/// </summary>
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
			/// <summary>
			/// The empty numbering enums hold only END_OF_ENUM, which is 0, in line with the zero
			/// counts above.
			/// </summary>
			public enum grappa_rule_collapseYCentreEdge_SubNums { END_OF_ENUM };
			public enum grappa_rule_collapseYCentreEdge_AltNums { END_OF_ENUM };
			public enum grappa_rule_collapseYCentreEdge_IterNums { END_OF_ENUM };

			/// <summary>
			/// Sub-matches of the three independents, stored as their interface types. The copy
			/// constructor copies these references, so a clone shares the sub-match objects with
			/// the match it was made from.
			/// </summary>
			public IMatch_grappa_rule_collapseYCentreEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_grappa_rule_collapseYCentreEdge_idpt_0 _idpt_0;
			public IMatch_grappa_rule_collapseYCentreEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_grappa_rule_collapseYCentreEdge_idpt_1 _idpt_1;
			public IMatch_grappa_rule_collapseYCentreEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IMatch_grappa_rule_collapseYCentreEdge_idpt_2 _idpt_2;
			public enum grappa_rule_collapseYCentreEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 3; } }
			/// <summary>
			/// Indices 0, 1 and 2 return idpt_0, idpt_1 and idpt_2, in the same order as the main
			/// pattern's independents array. Other indices give null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYCentreEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)grappa_rule_collapseYCentreEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)grappa_rule_collapseYCentreEdge_IdptNums.@idpt_2: return _idpt_2;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static instance field directly, so it throws NullReferenceException if
			/// Instance has never been read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseYCentreEdge.instance.pat_grappa_rule_collapseYCentreEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone uses the copy constructor: the new match points at the same graph nodes, edges
			/// and sub-matches.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseYCentreEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the node, edge and independent references. _matchOfEnclosingPattern is not
			/// copied, so a clone starts with it null until SetMatchOfEnclosingPattern is called.
			/// </summary>
			public Match_grappa_rule_collapseYCentreEdge(Match_grappa_rule_collapseYCentreEdge that)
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
			/// The parameterless constructor leaves every field null. Because the fields are
			/// public, they can be filled after construction.
			/// </summary>
			public Match_grappa_rule_collapseYCentreEdge()
			{
			}
		}

		/// <summary>
		/// Match of idpt_0: four node fields and two X-edge fields, with nothing nested below it
		/// (NumberOfIndependents is 0).
		/// </summary>
		public class Match_grappa_rule_collapseYCentreEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseYCentreEdge_idpt_0>, IMatch_grappa_rule_collapseYCentreEdge_idpt_0
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			/// <summary>
			/// rcn1 is 0, n1 is 1, rcn2 is 2, n2 is 3 and END_OF_ENUM is 4. This matches
			/// NumberOfNodes and the node order of idpt_0's pattern graph.
			/// </summary>
			public enum grappa_rule_collapseYCentreEdge_idpt_0_NodeNums { @rcn1, @n1, @rcn2, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Indices 0 to 3 map to the fields in the enum's order, and anything else returns
			/// null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYCentreEdge_idpt_0_NodeNums.@rcn1: return _node_rcn1;
				case (int)grappa_rule_collapseYCentreEdge_idpt_0_NodeNums.@n1: return _node_n1;
				case (int)grappa_rule_collapseYCentreEdge_idpt_0_NodeNums.@rcn2: return _node_rcn2;
				case (int)grappa_rule_collapseYCentreEdge_idpt_0_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public enum grappa_rule_collapseYCentreEdge_idpt_0_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 is xde1 and index 1 is xde2; other indices return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYCentreEdge_idpt_0_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_collapseYCentreEdge_idpt_0_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}

			public enum grappa_rule_collapseYCentreEdge_idpt_0_VariableNums { END_OF_ENUM };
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
			public enum grappa_rule_collapseYCentreEdge_idpt_0_SubNums { END_OF_ENUM };
			public enum grappa_rule_collapseYCentreEdge_idpt_0_AltNums { END_OF_ENUM };
			public enum grappa_rule_collapseYCentreEdge_idpt_0_IterNums { END_OF_ENUM };

			public enum grappa_rule_collapseYCentreEdge_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_0's graph from the singleton, so Instance must likewise have been read
			/// first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseYCentreEdge.instance.grappa_rule_collapseYCentreEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseYCentreEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the four nodes and two X edges. _matchOfEnclosingPattern stays null in the
			/// clone.
			/// </summary>
			public Match_grappa_rule_collapseYCentreEdge_idpt_0(Match_grappa_rule_collapseYCentreEdge_idpt_0 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_n1 = that._node_n1;
				_node_rcn2 = that._node_rcn2;
				_node_n2 = that._node_n2;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
			}
			public Match_grappa_rule_collapseYCentreEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Match of idpt_1. It is laid out like the idpt_0 match, but with _node0, _node1 and the Y
		/// edges fyde11 and fyde21.
		/// </summary>
		public class Match_grappa_rule_collapseYCentreEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseYCentreEdge_idpt_1>, IMatch_grappa_rule_collapseYCentreEdge_idpt_1
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			/// <summary>
			/// rcn1 is 0, _node0 is 1, rcn2 is 2, _node1 is 3 and END_OF_ENUM is 4, the order of
			/// idpt_1's node array.
			/// </summary>
			public enum grappa_rule_collapseYCentreEdge_idpt_1_NodeNums { @rcn1, @_node0, @rcn2, @_node1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYCentreEdge_idpt_1_NodeNums.@rcn1: return _node_rcn1;
				case (int)grappa_rule_collapseYCentreEdge_idpt_1_NodeNums.@_node0: return _node__node0;
				case (int)grappa_rule_collapseYCentreEdge_idpt_1_NodeNums.@rcn2: return _node_rcn2;
				case (int)grappa_rule_collapseYCentreEdge_idpt_1_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_fyde11;
			public GRGEN_LGSP.LGSPEdge _edge_fyde21;
			public enum grappa_rule_collapseYCentreEdge_idpt_1_EdgeNums { @fyde11, @fyde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 is fyde11 and index 1 is fyde21; other indices return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYCentreEdge_idpt_1_EdgeNums.@fyde11: return _edge_fyde11;
				case (int)grappa_rule_collapseYCentreEdge_idpt_1_EdgeNums.@fyde21: return _edge_fyde21;
				default: return null;
				}
			}

			public enum grappa_rule_collapseYCentreEdge_idpt_1_VariableNums { END_OF_ENUM };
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
			public enum grappa_rule_collapseYCentreEdge_idpt_1_SubNums { END_OF_ENUM };
			public enum grappa_rule_collapseYCentreEdge_idpt_1_AltNums { END_OF_ENUM };
			public enum grappa_rule_collapseYCentreEdge_idpt_1_IterNums { END_OF_ENUM };

			public enum grappa_rule_collapseYCentreEdge_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_1's graph through the static instance field, with the same requirement
			/// that Instance was read beforehand.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseYCentreEdge.instance.grappa_rule_collapseYCentreEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseYCentreEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the nodes and Y edges by reference. The enclosing-match link is not carried
			/// over.
			/// </summary>
			public Match_grappa_rule_collapseYCentreEdge_idpt_1(Match_grappa_rule_collapseYCentreEdge_idpt_1 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node__node0 = that._node__node0;
				_node_rcn2 = that._node_rcn2;
				_node__node1 = that._node__node1;
				_edge_fyde11 = that._edge_fyde11;
				_edge_fyde21 = that._edge_fyde21;
			}
			public Match_grappa_rule_collapseYCentreEdge_idpt_1()
			{
			}
		}

		/// <summary>
		/// Match of idpt_2, field for field like the idpt_1 match, but its edges are the
		/// highest-axis Y edges.
		/// </summary>
		public class Match_grappa_rule_collapseYCentreEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseYCentreEdge_idpt_2>, IMatch_grappa_rule_collapseYCentreEdge_idpt_2
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			/// <summary>
			/// The same 0 to 3 numbering as idpt_1, following idpt_2's node array.
			/// </summary>
			public enum grappa_rule_collapseYCentreEdge_idpt_2_NodeNums { @rcn1, @_node0, @rcn2, @_node1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYCentreEdge_idpt_2_NodeNums.@rcn1: return _node_rcn1;
				case (int)grappa_rule_collapseYCentreEdge_idpt_2_NodeNums.@_node0: return _node__node0;
				case (int)grappa_rule_collapseYCentreEdge_idpt_2_NodeNums.@rcn2: return _node_rcn2;
				case (int)grappa_rule_collapseYCentreEdge_idpt_2_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_fyde11;
			public GRGEN_LGSP.LGSPEdge _edge_fyde21;
			public enum grappa_rule_collapseYCentreEdge_idpt_2_EdgeNums { @fyde11, @fyde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYCentreEdge_idpt_2_EdgeNums.@fyde11: return _edge_fyde11;
				case (int)grappa_rule_collapseYCentreEdge_idpt_2_EdgeNums.@fyde21: return _edge_fyde21;
				default: return null;
				}
			}

			public enum grappa_rule_collapseYCentreEdge_idpt_2_VariableNums { END_OF_ENUM };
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
			public enum grappa_rule_collapseYCentreEdge_idpt_2_SubNums { END_OF_ENUM };
			public enum grappa_rule_collapseYCentreEdge_idpt_2_AltNums { END_OF_ENUM };
			public enum grappa_rule_collapseYCentreEdge_idpt_2_IterNums { END_OF_ENUM };

			public enum grappa_rule_collapseYCentreEdge_idpt_2_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_2's graph through the static instance field, again relying on Instance
			/// having been read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseYCentreEdge.instance.grappa_rule_collapseYCentreEdge_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseYCentreEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the nodes and Y edges by reference, leaving the enclosing-match link null.
			/// </summary>
			public Match_grappa_rule_collapseYCentreEdge_idpt_2(Match_grappa_rule_collapseYCentreEdge_idpt_2 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node__node0 = that._node__node0;
				_node_rcn2 = that._node_rcn2;
				_node__node1 = that._node__node1;
				_edge_fyde11 = that._edge_fyde11;
				_edge_fyde21 = that._edge_fyde21;
			}
			public Match_grappa_rule_collapseYCentreEdge_idpt_2()
			{
			}
		}
	}
}
