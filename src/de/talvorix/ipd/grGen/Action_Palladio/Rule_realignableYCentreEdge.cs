/*
 * Decides whether two room centre nodes qualify for centre realignment by matching one root
 * pattern and three independent subpatterns. It never alters the graph. The singleton's initialize
 * builds eight pattern graphs from the inside out: first the negatives, then the independents that
 * hold them, then the root. After that it links each child to its parent and records which graph
 * declares each element. The PatternNode objects for rcn1 and rcn2 are created once and placed in
 * every graph that needs them, which ties all subpatterns to the pair the root binds. The nested
 * match classes mirror this: a root match holds one match per independent, and each class exposes
 * its elements by index through enums whose order must follow the arrays passed in initialize.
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
	/// Check rule behind hasRealignableYCentreEdge, which enables the Centre realignment buttons.
	/// It is the realignYCentreEdge pattern without the edge and offset inputs: a y-direction edge
	/// on axis 0 between two room centre nodes while the status node is in REALIGN, with the
	/// interval guards of that rule's sequence as independents idpt_1 and idpt_2. Modify leaves the
	/// graph unchanged.
	/// </summary>
	public class Rule_realignableYCentreEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read. The Pattern properties of the match classes
		/// read this field rather than Instance, so Instance must have been read before any match's
		/// Pattern is asked for.
		/// </summary>
		private static Rule_realignableYCentreEdge instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_realignableYCentreEdge Instance { get { if (instance==null) { instance = new Rule_realignableYCentreEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_node_rcn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_node_rcn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_edge_y1_AllowedTypes = null;
		/// <summary>
		/// Field names run rule, then graph path, then element name; idpt_0_edge_xde11 is edge
		/// xde11 declared in independent idpt_0, and the rcn1 and rcn2 entries exist only once
		/// because those nodes are declared in the root.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_0_edge_xde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_0_edge_xde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_0_edge_xde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_0_edge_xde22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_idpt_1_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_idpt_1_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_1_edge_fyde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_1_edge_fyde21_AllowedTypes = null;
		/// <summary>
		/// Elements with neg_0 or neg_1 in the name belong to a negative inside idpt_1 or idpt_2;
		/// each negative brings one node and one edge of its own.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_idpt_1_neg_0_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_1_neg_0_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_idpt_1_neg_1_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_1_neg_1_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_idpt_2_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_idpt_2_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_2_edge_fyde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_2_edge_fyde21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_idpt_2_neg_0_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_2_neg_0_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignableYCentreEdge_idpt_2_neg_1_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignableYCentreEdge_idpt_2_neg_1_edge__edge0_AllowedTypes = null;
		/// <summary>
		/// One array per element, in the same order as the AllowedTypes arrays above and likewise
		/// null; each AllowedTypes and IsAllowedType pair goes together into that element's
		/// PatternNode or PatternEdge constructor in initialize.
		/// </summary>
		public static bool[] realignableYCentreEdge_node_rcn1_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_node_rcn2_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_node_s_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_edge_y1_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_0_edge_xde11_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_0_edge_xde12_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_0_edge_xde21_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_0_edge_xde22_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_1_node__node0_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_1_node__node1_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_1_edge_fyde11_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_1_edge_fyde21_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_1_neg_0_node__node2_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_1_neg_0_edge__edge0_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_1_neg_1_node__node2_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_1_neg_1_edge__edge0_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_2_node__node0_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_2_node__node1_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_2_edge_fyde11_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_2_edge_fyde21_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_2_neg_0_node__node2_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_2_neg_0_edge__edge0_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_2_neg_1_node__node2_IsAllowedType = null;
		public static bool[] realignableYCentreEdge_idpt_2_neg_1_edge__edge0_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum realignableYCentreEdge_NodeNums { @rcn1, @rcn2, @s, };
		/// <summary>
		/// y1 is the root's only edge, so it has index 0.
		/// </summary>
		public enum realignableYCentreEdge_EdgeNums { @y1, };
		/// <summary>
		/// Empty because the root pattern binds no variables.
		/// </summary>
		public enum realignableYCentreEdge_VariableNums { };
		/// <summary>
		/// idpt_0 lists only the two centre nodes it shares with the root; the far ends of its four
		/// edges are not pattern nodes at all.
		/// </summary>
		public enum realignableYCentreEdge_idpt_0_NodeNums { @rcn1, @rcn2, };
		public enum realignableYCentreEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22, };
		/// <summary>
		/// Shared centre nodes and the fresh far-end nodes alternate, as in the node array handed
		/// to idpt_1's PatternGraph: rcn1, _node0, rcn2, _node1.
		/// </summary>
		public enum realignableYCentreEdge_idpt_1_NodeNums { @rcn1, @_node0, @rcn2, @_node1, };
		/// <summary>
		/// fyde11 belongs to rcn1 and fyde21 to rcn2, the same order as idpt_1's edge array.
		/// </summary>
		public enum realignableYCentreEdge_idpt_1_EdgeNums { @fyde11, @fyde21, };
		/// <summary>
		/// Same layout as idpt_1; the two independents differ only in the comparison their
		/// negatives use.
		/// </summary>
		public enum realignableYCentreEdge_idpt_2_NodeNums { @rcn1, @_node0, @rcn2, @_node1, };
		public enum realignableYCentreEdge_idpt_2_EdgeNums { @fyde11, @fyde21, };

		/// <summary>
		/// Root graph, handed to the base class's patternGraph at the end of initialize; idpt_0,
		/// idpt_1 and idpt_2 hang from it as independents.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_realignableYCentreEdge;
		/// <summary>
		/// Leaf independent with no negatives; its two conditions carry the whole offset check.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignableYCentreEdge_idpt_0;
		/// <summary>
		/// Holds idpt_1_neg_0 and idpt_1_neg_1 as its negatives.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignableYCentreEdge_idpt_1;
		/// <summary>
		/// Each negative is built before its parent, because the parent's constructor takes the
		/// finished negative in its array.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignableYCentreEdge_idpt_1_neg_0;
		public GRGEN_LGSP.PatternGraph realignableYCentreEdge_idpt_1_neg_1;
		/// <summary>
		/// Holds idpt_2_neg_0 and idpt_2_neg_1, built the same way as those of idpt_1 but with a
		/// greater-than test.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignableYCentreEdge_idpt_2;
		public GRGEN_LGSP.PatternGraph realignableYCentreEdge_idpt_2_neg_0;
		public GRGEN_LGSP.PatternGraph realignableYCentreEdge_idpt_2_neg_1;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] realignableYCentreEdge_addedNodeNames = new string[] {  };
		private static string[] realignableYCentreEdge_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Private, so Instance is the only way to get the rule. It fills only the name and the
		/// signature arrays; every pattern graph field stays null until initialize runs.
		/// </summary>
		private Rule_realignableYCentreEdge()
		{
			// Matches the name passed to the root PatternGraph in initialize.
			name = "realignableYCentreEdge";

			// Every signature array is empty: the rule takes no parameters, declares no defs and
			// returns nothing, so a caller can only learn whether a match exists.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds bottom-up because each PatternGraph constructor needs its negatives and
		/// independents already made. The embeddingGraph back links can only be set once the parent
		/// exists, so they follow each parent's construction. Changing an element means touching
		/// its constructor call, the arrays of every graph that lists it, the matrix sizes and the
		/// matching enums.
		/// </summary>
		private void initialize()
		{
			// One row and column per root node in NodeNums order, so this 3 by 3 table, its edge
			// twin and the per-element flags below must be resized whenever a root node or edge is
			// added or removed.
			bool[,] realignableYCentreEdge_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] realignableYCentreEdge_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// One flag per root node and one per root edge, all false, passed as the last two
			// constructor arguments of the root graph.
			bool[] realignableYCentreEdge_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
			bool[] realignableYCentreEdge_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Created once and listed in the root, in all three independents and in both neg_0
			// negatives. Because each of those graphs holds this same object, every one of them
			// refers to whatever node the root bound as rcn1.
			GRGEN_LGSP.PatternNode realignableYCentreEdge_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "realignableYCentreEdge_node_rcn1", "rcn1", realignableYCentreEdge_node_rcn1_AllowedTypes, realignableYCentreEdge_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Shared like rcn1, but it appears in the neg_1 negatives, and y1 ends at it.
			GRGEN_LGSP.PatternNode realignableYCentreEdge_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "realignableYCentreEdge_node_rcn2", "rcn2", realignableYCentreEdge_node_rcn2_AllowedTypes, realignableYCentreEdge_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is listed only in the root and read only by cond_0.
			GRGEN_LGSP.PatternNode realignableYCentreEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "realignableYCentreEdge_node_s", "s", realignableYCentreEdge_node_s_AllowedTypes, realignableYCentreEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Its ends are tied after the root graph exists: it runs from rcn1 to rcn2, so rcn1
			// and rcn2 form an ordered pair.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_edge_y1", "y1", realignableYCentreEdge_edge_y1_AllowedTypes, realignableYCentreEdge_edge_y1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state REALIGN (30), compared on the
			// int value of State.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "realignableYCentreEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("30")),
				new string[] { "realignableYCentreEdge_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Only the wall on the axis of symmetry (AxisID 0) qualifies.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_edge_y1", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { }, new string[] { "realignableYCentreEdge_edge_y1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// idpt_0: rcn1 and rcn2 each have two XDirectionEdge edges whose Offsets agree
			// pairwise.
			bool[,] realignableYCentreEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Four by four, one row and column per idpt_0 edge in the order xde11, xde12, xde21,
			// xde22.
			bool[,] realignableYCentreEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] realignableYCentreEdge_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYCentreEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			// Only its target end is tied below, to rcn1, so its source can be any node.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_0_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYCentreEdge_idpt_0_edge_xde11", "xde11", realignableYCentreEdge_idpt_0_edge_xde11_AllowedTypes, realignableYCentreEdge_idpt_0_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Only its source end is tied, to rcn1, so this edge leaves rcn1 and its target is
			// free.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_0_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYCentreEdge_idpt_0_edge_xde12", "xde12", realignableYCentreEdge_idpt_0_edge_xde12_AllowedTypes, realignableYCentreEdge_idpt_0_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Counterpart of xde11 on rcn2, entering it; cond_0 compares the two.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_0_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYCentreEdge_idpt_0_edge_xde21", "xde21", realignableYCentreEdge_idpt_0_edge_xde21_AllowedTypes, realignableYCentreEdge_idpt_0_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Counterpart of xde12 on rcn2, leaving it; cond_1 compares the two.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_0_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignableYCentreEdge_idpt_0_edge_xde22", "xde22", realignableYCentreEdge_idpt_0_edge_xde22_AllowedTypes, realignableYCentreEdge_idpt_0_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde11 and xde21 carry the same Offset.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYCentreEdge_idpt_0_edge_xde11", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYCentreEdge_idpt_0_edge_xde21", "Offset")),
				new string[] { }, new string[] { "realignableYCentreEdge_idpt_0_edge_xde11", "realignableYCentreEdge_idpt_0_edge_xde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde12 and xde22 carry the same Offset.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_idpt_0_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYCentreEdge_idpt_0_edge_xde12", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignableYCentreEdge_idpt_0_edge_xde22", "Offset")),
				new string[] { }, new string[] { "realignableYCentreEdge_idpt_0_edge_xde12", "realignableYCentreEdge_idpt_0_edge_xde22", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The node array repeats the shared rcn1 and rcn2 and the edge array holds the four
			// new edges. Both negative and independent slots are empty, and the two Offset
			// conditions must both hold for idpt_0 to match.
			realignableYCentreEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"realignableYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYCentreEdge_node_rcn1, realignableYCentreEdge_node_rcn2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYCentreEdge_idpt_0_edge_xde11, realignableYCentreEdge_idpt_0_edge_xde12, realignableYCentreEdge_idpt_0_edge_xde21, realignableYCentreEdge_idpt_0_edge_xde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYCentreEdge_idpt_0_cond_0, realignableYCentreEdge_idpt_0_cond_1 }, 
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
				realignableYCentreEdge_idpt_0_isNodeHomomorphicGlobal,
				realignableYCentreEdge_idpt_0_isEdgeHomomorphicGlobal,
				realignableYCentreEdge_idpt_0_isNodeTotallyHomomorphic,
				realignableYCentreEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// The four ties give each centre node one incoming and one outgoing x-direction edge.
			// For example, if rcn1 is entered by an edge with Offset 4 and left by one with Offset
			// 9, idpt_0 holds when rcn2 has some incoming edge with Offset 4 and some outgoing
			// edge with Offset 9, whatever other edges either node has.
			realignableYCentreEdge_idpt_0.edgeToTargetNode.Add(realignableYCentreEdge_idpt_0_edge_xde11, realignableYCentreEdge_node_rcn1);
			realignableYCentreEdge_idpt_0.edgeToSourceNode.Add(realignableYCentreEdge_idpt_0_edge_xde12, realignableYCentreEdge_node_rcn1);
			realignableYCentreEdge_idpt_0.edgeToTargetNode.Add(realignableYCentreEdge_idpt_0_edge_xde21, realignableYCentreEdge_node_rcn2);
			realignableYCentreEdge_idpt_0.edgeToSourceNode.Add(realignableYCentreEdge_idpt_0_edge_xde22, realignableYCentreEdge_node_rcn2);

			// idpt_1: rcn1 and rcn2 share their lowest y-direction axis, as sameMinYInterval
			// demands in the realign sequence.
			bool[,] realignableYCentreEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// One row and column per idpt_1 edge, fyde11 then fyde21.
			bool[,] realignableYCentreEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Sized by idpt_1's four nodes and two edges; they must follow any change to those
			// arrays.
			bool[] realignableYCentreEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableYCentreEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Far end of fyde11; its type is the base Node, so any node type fits.
			GRGEN_LGSP.PatternNode realignableYCentreEdge_idpt_1_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYCentreEdge_idpt_1_node__node0", "_node0", realignableYCentreEdge_idpt_1_node__node0_AllowedTypes, realignableYCentreEdge_idpt_1_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableYCentreEdge_idpt_1_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYCentreEdge_idpt_1_node__node1", "_node1", realignableYCentreEdge_idpt_1_node__node1_AllowedTypes, realignableYCentreEdge_idpt_1_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Leaves rcn1 once tied below. neg_0 compares its AxisID against every other
			// y-direction edge leaving rcn1.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_1_edge_fyde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_edge_fyde11", "fyde11", realignableYCentreEdge_idpt_1_edge_fyde11_AllowedTypes, realignableYCentreEdge_idpt_1_edge_fyde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Leaves rcn2; neg_1 compares against its AxisID.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_1_edge_fyde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_edge_fyde21", "fyde21", realignableYCentreEdge_idpt_1_edge_fyde21_AllowedTypes, realignableYCentreEdge_idpt_1_edge_fyde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The y-direction edges of both nodes lie on the same axis.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_edge_fyde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "realignableYCentreEdge_idpt_1_edge_fyde11", "realignableYCentreEdge_idpt_1_edge_fyde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// Sized for neg_0's two nodes, the shared rcn1 and its own _node2.
			bool[,] realignableYCentreEdge_idpt_1_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Sized for neg_0's two edges, its own _edge0 and the borrowed fyde11.
			bool[,] realignableYCentreEdge_idpt_1_neg_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYCentreEdge_idpt_1_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYCentreEdge_idpt_1_neg_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Far end of the forbidden edge, of any node type.
			GRGEN_LGSP.PatternNode realignableYCentreEdge_idpt_1_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYCentreEdge_idpt_1_neg_0_node__node2", "_node2", realignableYCentreEdge_idpt_1_neg_0_node__node2_AllowedTypes, realignableYCentreEdge_idpt_1_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The forbidden edge: a YDirectionEdge leaving rcn1, tied after neg_0 is built.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_1_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_neg_0_edge__edge0", "_edge0", realignableYCentreEdge_idpt_1_neg_0_edge__edge0_AllowedTypes, realignableYCentreEdge_idpt_1_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of rcn1 on an axis lower than the one just bound, so that edge is its
			// lowest one.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_idpt_1_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_neg_0_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_edge_fyde11", "AxisID")),
				new string[] { }, new string[] { "realignableYCentreEdge_idpt_1_neg_0_edge__edge0", "realignableYCentreEdge_idpt_1_edge_fyde11", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The node array borrows rcn1 from the root, and the edge array borrows fyde11 from
			// idpt_1. The LT condition therefore compares against the edge idpt_1 has already
			// bound, rather than a fresh one. If neg_0 matches, the current binding of idpt_1 is
			// rejected.
			realignableYCentreEdge_idpt_1_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"realignableYCentreEdge_idpt_1_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYCentreEdge_node_rcn1, realignableYCentreEdge_idpt_1_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYCentreEdge_idpt_1_neg_0_edge__edge0, realignableYCentreEdge_idpt_1_edge_fyde11 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYCentreEdge_idpt_1_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableYCentreEdge_idpt_1_neg_0_isNodeHomomorphicGlobal,
				realignableYCentreEdge_idpt_1_neg_0_isEdgeHomomorphicGlobal,
				realignableYCentreEdge_idpt_1_neg_0_isNodeTotallyHomomorphic,
				realignableYCentreEdge_idpt_1_neg_0_isEdgeTotallyHomomorphic
			);
			// Only y-direction edges leaving rcn1 count. Suppose rcn1 has outgoing edges on axes 3
			// and 5. Binding fyde11 to the axis-5 edge lets neg_0 find 3 < 5, so that binding
			// fails. The axis-3 edge finds nothing lower and stays. Two edges tied on the lowest
			// axis both pass, because LT is strict.
			realignableYCentreEdge_idpt_1_neg_0.edgeToSourceNode.Add(realignableYCentreEdge_idpt_1_neg_0_edge__edge0, realignableYCentreEdge_node_rcn1);
			realignableYCentreEdge_idpt_1_neg_0.edgeToTargetNode.Add(realignableYCentreEdge_idpt_1_neg_0_edge__edge0, realignableYCentreEdge_idpt_1_neg_0_node__node2);

			// Same shape as neg_0's tables, for rcn2 and its own _node2.
			bool[,] realignableYCentreEdge_idpt_1_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableYCentreEdge_idpt_1_neg_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYCentreEdge_idpt_1_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYCentreEdge_idpt_1_neg_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Far end of rcn2's forbidden edge, of any node type.
			GRGEN_LGSP.PatternNode realignableYCentreEdge_idpt_1_neg_1_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYCentreEdge_idpt_1_neg_1_node__node2", "_node2", realignableYCentreEdge_idpt_1_neg_1_node__node2_AllowedTypes, realignableYCentreEdge_idpt_1_neg_1_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// A YDirectionEdge leaving rcn2, checked against fyde21.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_1_neg_1_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_neg_1_edge__edge0", "_edge0", realignableYCentreEdge_idpt_1_neg_1_edge__edge0_AllowedTypes, realignableYCentreEdge_idpt_1_neg_1_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of rcn2 on an axis lower than the one just bound, so that edge is its
			// lowest one.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_idpt_1_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_neg_1_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_1_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "realignableYCentreEdge_idpt_1_neg_1_edge__edge0", "realignableYCentreEdge_idpt_1_edge_fyde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The mirror of neg_0: it borrows rcn2 from the root and fyde21 from idpt_1.
			realignableYCentreEdge_idpt_1_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"realignableYCentreEdge_idpt_1_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYCentreEdge_node_rcn2, realignableYCentreEdge_idpt_1_neg_1_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYCentreEdge_idpt_1_neg_1_edge__edge0, realignableYCentreEdge_idpt_1_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYCentreEdge_idpt_1_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableYCentreEdge_idpt_1_neg_1_isNodeHomomorphicGlobal,
				realignableYCentreEdge_idpt_1_neg_1_isEdgeHomomorphicGlobal,
				realignableYCentreEdge_idpt_1_neg_1_isNodeTotallyHomomorphic,
				realignableYCentreEdge_idpt_1_neg_1_isEdgeTotallyHomomorphic
			);
			// Only edges leaving rcn2 count, so edges that merely enter rcn2 never block idpt_1.
			realignableYCentreEdge_idpt_1_neg_1.edgeToSourceNode.Add(realignableYCentreEdge_idpt_1_neg_1_edge__edge0, realignableYCentreEdge_node_rcn2);
			realignableYCentreEdge_idpt_1_neg_1.edgeToTargetNode.Add(realignableYCentreEdge_idpt_1_neg_1_edge__edge0, realignableYCentreEdge_idpt_1_neg_1_node__node2);
			// The negatives go in the first of the two PatternGraph array slots; the root, by
			// contrast, puts its independents in the second. The only condition here is the
			// equal-axis test.
			realignableYCentreEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"realignableYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYCentreEdge_node_rcn1, realignableYCentreEdge_idpt_1_node__node0, realignableYCentreEdge_node_rcn2, realignableYCentreEdge_idpt_1_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYCentreEdge_idpt_1_edge_fyde11, realignableYCentreEdge_idpt_1_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignableYCentreEdge_idpt_1_neg_0, realignableYCentreEdge_idpt_1_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYCentreEdge_idpt_1_cond_0 }, 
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
				realignableYCentreEdge_idpt_1_isNodeHomomorphicGlobal,
				realignableYCentreEdge_idpt_1_isEdgeHomomorphicGlobal,
				realignableYCentreEdge_idpt_1_isNodeTotallyHomomorphic,
				realignableYCentreEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// Both fyde edges leave their centre node. Suppose rcn1 has outgoing axes {2, 5} and
			// rcn2 has {2, 4}. The negatives force minima 2 and 2, cond_0 holds, and idpt_1
			// passes. If rcn2 also had axis 1, its minimum 1 would differ from 2 and idpt_1 would
			// fail. A centre node with no outgoing y-direction edge fails idpt_1 outright.
			realignableYCentreEdge_idpt_1.edgeToSourceNode.Add(realignableYCentreEdge_idpt_1_edge_fyde11, realignableYCentreEdge_node_rcn1);
			realignableYCentreEdge_idpt_1.edgeToTargetNode.Add(realignableYCentreEdge_idpt_1_edge_fyde11, realignableYCentreEdge_idpt_1_node__node0);
			realignableYCentreEdge_idpt_1.edgeToSourceNode.Add(realignableYCentreEdge_idpt_1_edge_fyde21, realignableYCentreEdge_node_rcn2);
			realignableYCentreEdge_idpt_1.edgeToTargetNode.Add(realignableYCentreEdge_idpt_1_edge_fyde21, realignableYCentreEdge_idpt_1_node__node1);
			// Set only now, since idpt_1 did not exist when its negatives were built.
			realignableYCentreEdge_idpt_1_neg_0.embeddingGraph = realignableYCentreEdge_idpt_1;
			realignableYCentreEdge_idpt_1_neg_1.embeddingGraph = realignableYCentreEdge_idpt_1;

			// idpt_2: rcn1 and rcn2 share their highest y-direction axis, as sameMaxYInterval
			// demands in the realign sequence.
			bool[,] realignableYCentreEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// One row and column per idpt_2 edge, fyde11 then fyde21.
			bool[,] realignableYCentreEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Sized by idpt_2's four nodes and two edges, like idpt_1's flags.
			bool[] realignableYCentreEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignableYCentreEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Far end of idpt_2's fyde11, of any node type; it is a separate object from idpt_1's
			// _node0, so the two independents bind far ends on their own.
			GRGEN_LGSP.PatternNode realignableYCentreEdge_idpt_2_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYCentreEdge_idpt_2_node__node0", "_node0", realignableYCentreEdge_idpt_2_node__node0_AllowedTypes, realignableYCentreEdge_idpt_2_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignableYCentreEdge_idpt_2_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYCentreEdge_idpt_2_node__node1", "_node1", realignableYCentreEdge_idpt_2_node__node1_AllowedTypes, realignableYCentreEdge_idpt_2_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Separate from idpt_1's fyde11. Even for the same rcn1, this one may bind a different
			// edge, the one on the highest axis.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_2_edge_fyde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_edge_fyde11", "fyde11", realignableYCentreEdge_idpt_2_edge_fyde11_AllowedTypes, realignableYCentreEdge_idpt_2_edge_fyde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Leaves rcn2 once tied below; neg_1 of idpt_2 checks it.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_2_edge_fyde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_edge_fyde21", "fyde21", realignableYCentreEdge_idpt_2_edge_fyde21_AllowedTypes, realignableYCentreEdge_idpt_2_edge_fyde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The y-direction edges of both nodes lie on the same axis.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_edge_fyde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "realignableYCentreEdge_idpt_2_edge_fyde11", "realignableYCentreEdge_idpt_2_edge_fyde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// Same two-by-two shape as idpt_1's negatives.
			bool[,] realignableYCentreEdge_idpt_2_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableYCentreEdge_idpt_2_neg_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignableYCentreEdge_idpt_2_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYCentreEdge_idpt_2_neg_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Far end of the forbidden edge, any node type.
			GRGEN_LGSP.PatternNode realignableYCentreEdge_idpt_2_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYCentreEdge_idpt_2_neg_0_node__node2", "_node2", realignableYCentreEdge_idpt_2_neg_0_node__node2_AllowedTypes, realignableYCentreEdge_idpt_2_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// A YDirectionEdge leaving rcn1, checked with GT against fyde11.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_2_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_neg_0_edge__edge0", "_edge0", realignableYCentreEdge_idpt_2_neg_0_edge__edge0_AllowedTypes, realignableYCentreEdge_idpt_2_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of rcn1 on an axis higher than the one just bound, so that edge is
			// its highest one.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_idpt_2_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_neg_0_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_edge_fyde11", "AxisID")),
				new string[] { }, new string[] { "realignableYCentreEdge_idpt_2_neg_0_edge__edge0", "realignableYCentreEdge_idpt_2_edge_fyde11", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Borrows rcn1 from the root and fyde11 from idpt_2. A match rejects the current
			// idpt_2 binding.
			realignableYCentreEdge_idpt_2_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"realignableYCentreEdge_idpt_2_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYCentreEdge_node_rcn1, realignableYCentreEdge_idpt_2_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYCentreEdge_idpt_2_neg_0_edge__edge0, realignableYCentreEdge_idpt_2_edge_fyde11 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYCentreEdge_idpt_2_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableYCentreEdge_idpt_2_neg_0_isNodeHomomorphicGlobal,
				realignableYCentreEdge_idpt_2_neg_0_isEdgeHomomorphicGlobal,
				realignableYCentreEdge_idpt_2_neg_0_isNodeTotallyHomomorphic,
				realignableYCentreEdge_idpt_2_neg_0_isEdgeTotallyHomomorphic
			);
			// Suppose rcn1 has outgoing axes 2 and 5. Binding fyde11 to axis 2 lets neg_0 find 5 >
			// 2, so that binding fails. Axis 5 stays, and ties on the top axis all pass.
			realignableYCentreEdge_idpt_2_neg_0.edgeToSourceNode.Add(realignableYCentreEdge_idpt_2_neg_0_edge__edge0, realignableYCentreEdge_node_rcn1);
			realignableYCentreEdge_idpt_2_neg_0.edgeToTargetNode.Add(realignableYCentreEdge_idpt_2_neg_0_edge__edge0, realignableYCentreEdge_idpt_2_neg_0_node__node2);

			bool[,] realignableYCentreEdge_idpt_2_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignableYCentreEdge_idpt_2_neg_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Flags for neg_1 of idpt_2, all false like every other such array.
			bool[] realignableYCentreEdge_idpt_2_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignableYCentreEdge_idpt_2_neg_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Far end of rcn2's forbidden edge.
			GRGEN_LGSP.PatternNode realignableYCentreEdge_idpt_2_neg_1_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignableYCentreEdge_idpt_2_neg_1_node__node2", "_node2", realignableYCentreEdge_idpt_2_neg_1_node__node2_AllowedTypes, realignableYCentreEdge_idpt_2_neg_1_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// A YDirectionEdge leaving rcn2, compared with GT against fyde21.
			GRGEN_LGSP.PatternEdge realignableYCentreEdge_idpt_2_neg_1_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_neg_1_edge__edge0", "_edge0", realignableYCentreEdge_idpt_2_neg_1_edge__edge0_AllowedTypes, realignableYCentreEdge_idpt_2_neg_1_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Forbids an edge of rcn2 on an axis higher than the one just bound, so that edge is
			// its highest one.
			GRGEN_LGSP.PatternCondition realignableYCentreEdge_idpt_2_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_neg_1_edge__edge0", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignableYCentreEdge_idpt_2_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "realignableYCentreEdge_idpt_2_neg_1_edge__edge0", "realignableYCentreEdge_idpt_2_edge_fyde21", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The mirror of idpt_2's neg_0, for rcn2.
			realignableYCentreEdge_idpt_2_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"realignableYCentreEdge_idpt_2_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYCentreEdge_node_rcn2, realignableYCentreEdge_idpt_2_neg_1_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYCentreEdge_idpt_2_neg_1_edge__edge0, realignableYCentreEdge_idpt_2_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYCentreEdge_idpt_2_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignableYCentreEdge_idpt_2_neg_1_isNodeHomomorphicGlobal,
				realignableYCentreEdge_idpt_2_neg_1_isEdgeHomomorphicGlobal,
				realignableYCentreEdge_idpt_2_neg_1_isNodeTotallyHomomorphic,
				realignableYCentreEdge_idpt_2_neg_1_isEdgeTotallyHomomorphic
			);
			// Only edges leaving rcn2 are checked, matching the direction of fyde21.
			realignableYCentreEdge_idpt_2_neg_1.edgeToSourceNode.Add(realignableYCentreEdge_idpt_2_neg_1_edge__edge0, realignableYCentreEdge_node_rcn2);
			realignableYCentreEdge_idpt_2_neg_1.edgeToTargetNode.Add(realignableYCentreEdge_idpt_2_neg_1_edge__edge0, realignableYCentreEdge_idpt_2_neg_1_node__node2);
			// Same layout as idpt_1; it differs only through its negatives, so this graph pins the
			// highest axis instead of the lowest.
			realignableYCentreEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"realignableYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYCentreEdge_node_rcn1, realignableYCentreEdge_idpt_2_node__node0, realignableYCentreEdge_node_rcn2, realignableYCentreEdge_idpt_2_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYCentreEdge_idpt_2_edge_fyde11, realignableYCentreEdge_idpt_2_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignableYCentreEdge_idpt_2_neg_0, realignableYCentreEdge_idpt_2_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYCentreEdge_idpt_2_cond_0 }, 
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
				realignableYCentreEdge_idpt_2_isNodeHomomorphicGlobal,
				realignableYCentreEdge_idpt_2_isEdgeHomomorphicGlobal,
				realignableYCentreEdge_idpt_2_isNodeTotallyHomomorphic,
				realignableYCentreEdge_idpt_2_isEdgeTotallyHomomorphic
			);
			// Suppose rcn1 has outgoing axes {2, 5} and rcn2 has {2, 4}. The maxima are 5 and 4,
			// so cond_0 fails and the whole rule fails, even though idpt_1 passes for the same
			// pair.
			realignableYCentreEdge_idpt_2.edgeToSourceNode.Add(realignableYCentreEdge_idpt_2_edge_fyde11, realignableYCentreEdge_node_rcn1);
			realignableYCentreEdge_idpt_2.edgeToTargetNode.Add(realignableYCentreEdge_idpt_2_edge_fyde11, realignableYCentreEdge_idpt_2_node__node0);
			realignableYCentreEdge_idpt_2.edgeToSourceNode.Add(realignableYCentreEdge_idpt_2_edge_fyde21, realignableYCentreEdge_node_rcn2);
			realignableYCentreEdge_idpt_2.edgeToTargetNode.Add(realignableYCentreEdge_idpt_2_edge_fyde21, realignableYCentreEdge_idpt_2_node__node1);
			// Back links to idpt_2, set now that it exists.
			realignableYCentreEdge_idpt_2_neg_0.embeddingGraph = realignableYCentreEdge_idpt_2;
			realignableYCentreEdge_idpt_2_neg_1.embeddingGraph = realignableYCentreEdge_idpt_2;
			// Root graph: the negatives slot is empty, the independents idpt_0, idpt_1 and idpt_2
			// fill the second PatternGraph slot, and the status and axis conditions fill the
			// condition slot. A match needs both conditions and all three independents to hold.
			pat_realignableYCentreEdge = new GRGEN_LGSP.PatternGraph(
				"realignableYCentreEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignableYCentreEdge_node_rcn1, realignableYCentreEdge_node_rcn2, realignableYCentreEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { realignableYCentreEdge_edge_y1 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignableYCentreEdge_idpt_0, realignableYCentreEdge_idpt_1, realignableYCentreEdge_idpt_2 }, 
				new GRGEN_LGSP.PatternCondition[] { realignableYCentreEdge_cond_0, realignableYCentreEdge_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				realignableYCentreEdge_isNodeHomomorphicGlobal,
				realignableYCentreEdge_isEdgeHomomorphicGlobal,
				realignableYCentreEdge_isNodeTotallyHomomorphic,
				realignableYCentreEdge_isEdgeTotallyHomomorphic
			);
			// y1 runs from rcn1 to rcn2. The same two rooms can match with their roles swapped
			// only if an axis-0 y-direction edge also runs the other way.
			pat_realignableYCentreEdge.edgeToSourceNode.Add(realignableYCentreEdge_edge_y1, realignableYCentreEdge_node_rcn1);
			pat_realignableYCentreEdge.edgeToTargetNode.Add(realignableYCentreEdge_edge_y1, realignableYCentreEdge_node_rcn2);
			// The independents link back to the root, whose constructor took them before it
			// existed.
			realignableYCentreEdge_idpt_0.embeddingGraph = pat_realignableYCentreEdge;
			realignableYCentreEdge_idpt_1.embeddingGraph = pat_realignableYCentreEdge;
			realignableYCentreEdge_idpt_2.embeddingGraph = pat_realignableYCentreEdge;

			// rcn1, rcn2, s and y1 are declared in the root, even though the independents and
			// negatives also list rcn1 and rcn2. Every other element is declared in the single
			// graph that introduces it.
			realignableYCentreEdge_node_rcn1.pointOfDefinition = pat_realignableYCentreEdge;
			realignableYCentreEdge_node_rcn2.pointOfDefinition = pat_realignableYCentreEdge;
			realignableYCentreEdge_node_s.pointOfDefinition = pat_realignableYCentreEdge;
			realignableYCentreEdge_edge_y1.pointOfDefinition = pat_realignableYCentreEdge;
			// The four x-direction edges belong to idpt_0, their only graph.
			realignableYCentreEdge_idpt_0_edge_xde11.pointOfDefinition = realignableYCentreEdge_idpt_0;
			realignableYCentreEdge_idpt_0_edge_xde12.pointOfDefinition = realignableYCentreEdge_idpt_0;
			realignableYCentreEdge_idpt_0_edge_xde21.pointOfDefinition = realignableYCentreEdge_idpt_0;
			realignableYCentreEdge_idpt_0_edge_xde22.pointOfDefinition = realignableYCentreEdge_idpt_0;
			// idpt_1's own elements; the shared rcn1 and rcn2 are not reassigned here.
			realignableYCentreEdge_idpt_1_node__node0.pointOfDefinition = realignableYCentreEdge_idpt_1;
			realignableYCentreEdge_idpt_1_node__node1.pointOfDefinition = realignableYCentreEdge_idpt_1;
			realignableYCentreEdge_idpt_1_edge_fyde11.pointOfDefinition = realignableYCentreEdge_idpt_1;
			realignableYCentreEdge_idpt_1_edge_fyde21.pointOfDefinition = realignableYCentreEdge_idpt_1;
			// Each negative declares its own far-end node and forbidden edge; the fyde edges it
			// borrows keep idpt_1 as their graph.
			realignableYCentreEdge_idpt_1_neg_0_node__node2.pointOfDefinition = realignableYCentreEdge_idpt_1_neg_0;
			realignableYCentreEdge_idpt_1_neg_0_edge__edge0.pointOfDefinition = realignableYCentreEdge_idpt_1_neg_0;
			realignableYCentreEdge_idpt_1_neg_1_node__node2.pointOfDefinition = realignableYCentreEdge_idpt_1_neg_1;
			realignableYCentreEdge_idpt_1_neg_1_edge__edge0.pointOfDefinition = realignableYCentreEdge_idpt_1_neg_1;
			// idpt_2's own elements, set the same way as idpt_1's.
			realignableYCentreEdge_idpt_2_node__node0.pointOfDefinition = realignableYCentreEdge_idpt_2;
			realignableYCentreEdge_idpt_2_node__node1.pointOfDefinition = realignableYCentreEdge_idpt_2;
			realignableYCentreEdge_idpt_2_edge_fyde11.pointOfDefinition = realignableYCentreEdge_idpt_2;
			realignableYCentreEdge_idpt_2_edge_fyde21.pointOfDefinition = realignableYCentreEdge_idpt_2;
			// Negatives of idpt_2 declare only their _node2 and _edge0.
			realignableYCentreEdge_idpt_2_neg_0_node__node2.pointOfDefinition = realignableYCentreEdge_idpt_2_neg_0;
			realignableYCentreEdge_idpt_2_neg_0_edge__edge0.pointOfDefinition = realignableYCentreEdge_idpt_2_neg_0;
			realignableYCentreEdge_idpt_2_neg_1_node__node2.pointOfDefinition = realignableYCentreEdge_idpt_2_neg_1;
			realignableYCentreEdge_idpt_2_neg_1_edge__edge0.pointOfDefinition = realignableYCentreEdge_idpt_2_neg_1;

			// Hands the finished root to the base class. Everything reachable from it is linked by
			// this point.
			patternGraph = pat_realignableYCentreEdge;
		}

		/// <summary>
		/// Check rule: Modify changes nothing, so Apply only reports whether the pattern occurs.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// Taken from the environment but not used further, since nothing is written.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The explicit cast throws InvalidCastException if a match of another rule is passed
			// in, so callers must hand in a match built for this rule.
			Match_realignableYCentreEdge curMatch = (Match_realignableYCentreEdge)_curMatch;
			// The match is only cast here and the graph is left unchanged. The caller only asks
			// whether a match exists.
			return;
		}

		/// <summary>
		/// Empty, but its presence means the static field initializers run when the type is first
		/// used, as C# defines for types with a static constructor.
		/// </summary>
		static Rule_realignableYCentreEdge() {
		}

		/// <summary>
		/// Typed, read-only view of a root match: the three nodes, the edge and the three
		/// independent matches a caller can read back.
		/// </summary>
		public interface IMatch_realignableYCentreEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			//Independents
			IMatch_realignableYCentreEdge_idpt_0 idpt_0 { get; }
			/// <summary>
			/// Each independent match is its own object with its own rcn1 and rcn2 fields, separate
			/// from the root's fields.
			/// </summary>
			IMatch_realignableYCentreEdge_idpt_1 idpt_1 { get; }
			IMatch_realignableYCentreEdge_idpt_2 idpt_2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one root match in public fields that can be written directly; the typed properties
		/// and index getters below read those fields.
		/// </summary>
		public class Match_realignableYCentreEdge : GRGEN_LGSP.ListElement<Match_realignableYCentreEdge>, IMatch_realignableYCentreEdge
		{
			/// <summary>
			/// Unlike the rule-level enum of the same name, this one ends in END_OF_ENUM, whose
			/// implicit value 3 equals the node count.
			/// </summary>
			public enum realignableYCentreEdge_NodeNums { @rcn1, @rcn2, @s, END_OF_ENUM };
			/// <summary>
			/// Raw node slots, null after the parameterless constructor until set from outside.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// The cast throws InvalidCastException if a node not implementing IRoomCentreNode was
			/// stored; a null field reads back as null.
			/// </summary>
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Every read allocates a new enumerable over this match.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3; it must agree with the cases of getNodeAt and with END_OF_ENUM.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Indexed by NodeNums: 0 gives rcn1, 1 gives rcn2 and 2 gives s. Any other value,
			/// negative ones included, gives null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYCentreEdge_NodeNums.@rcn1: return _node_rcn1;
				case (int)realignableYCentreEdge_NodeNums.@rcn2: return _node_rcn2;
				case (int)realignableYCentreEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// One edge at index 0; END_OF_ENUM is 1.
			/// </summary>
			public enum realignableYCentreEdge_EdgeNums { @y1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			/// <summary>
			/// Casts like the node properties; a wrongly typed stored edge throws on read.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Fixed at 1, matching the single case of getEdgeAt.
			/// </summary>
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Index 0 gives y1; every other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYCentreEdge_EdgeNums.@y1: return _edge_y1;
				default: return null;
				}
			}

			/// <summary>
			/// The root has no variables, so the count is 0 and the getter returns null for every
			/// index.
			/// </summary>
			public enum realignableYCentreEdge_VariableNums { END_OF_ENUM };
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
			/// No embedded subpattern calls in this pattern; the count stays 0.
			/// </summary>
			public enum realignableYCentreEdge_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// No alternatives: count 0 and null for any index.
			/// </summary>
			public enum realignableYCentreEdge_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// No iterated parts: count 0 and null for any index.
			/// </summary>
			public enum realignableYCentreEdge_IterNums { END_OF_ENUM };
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
			/// The order idpt_0, idpt_1, idpt_2 follows the independents array given to the root
			/// graph in initialize.
			/// </summary>
			public enum realignableYCentreEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, END_OF_ENUM };
			/// <summary>
			/// One slot per independent, holding that independent's own match object.
			/// </summary>
			public IMatch_realignableYCentreEdge_idpt_0 _idpt_0;
			public IMatch_realignableYCentreEdge_idpt_1 _idpt_1;
			public IMatch_realignableYCentreEdge_idpt_2 _idpt_2;
			public IMatch_realignableYCentreEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_realignableYCentreEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_realignableYCentreEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3, matching the cases of getIndependentAt.
			/// </summary>
			public int NumberOfIndependents { get { return 3; } }
			/// <summary>
			/// Indices 0 to 2 give idpt_0 to idpt_2; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)realignableYCentreEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)realignableYCentreEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)realignableYCentreEdge_IdptNums.@idpt_2: return _idpt_2;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the root graph through the static field, so the rule's singleton must already
			/// exist.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYCentreEdge.instance.pat_realignableYCentreEdge; } }
			/// <summary>
			/// Null for a root match until SetMatchOfEnclosingPattern stores a value; the getter
			/// and the setter share the public field below.
			/// </summary>
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Returns the copy as the base IMatch interface; cast it back to reach the public
			/// fields.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYCentreEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Builds its text from Pattern.Name, so it also needs the singleton to exist.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements and independent
			/// matches of the source and starts without an enclosing match.
			/// </summary>
			public Match_realignableYCentreEdge(Match_realignableYCentreEdge that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_s = that._node_s;
				_edge_y1 = that._edge_y1;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
				_idpt_2 = that._idpt_2;
			}
			/// <summary>
			/// Leaves every field null. A match is complete only once the four element fields and
			/// the three independent fields are all set.
			/// </summary>
			public Match_realignableYCentreEdge()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_0 match: the two shared centre nodes and the four x-direction
		/// edges.
		/// </summary>
		public interface IMatch_realignableYCentreEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde21 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde22 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one idpt_0 match; it keeps its own references to rcn1 and rcn2, separate from
		/// those of the root match.
		/// </summary>
		public class Match_realignableYCentreEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_realignableYCentreEdge_idpt_0>, IMatch_realignableYCentreEdge_idpt_0
		{
			/// <summary>
			/// rcn1 and rcn2 sit at 0 and 1, the same order as idpt_0's node array; END_OF_ENUM is
			/// 2.
			/// </summary>
			public enum realignableYCentreEdge_idpt_0_NodeNums { @rcn1, @rcn2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			/// <summary>
			/// Casts to IRoomCentreNode and throws if the stored node does not implement it.
			/// </summary>
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// 2, only the shared centre nodes; the far ends of the four edges are not kept in this
			/// match.
			/// </summary>
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// 0 gives rcn1, 1 gives rcn2, and any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYCentreEdge_idpt_0_NodeNums.@rcn1: return _node_rcn1;
				case (int)realignableYCentreEdge_idpt_0_NodeNums.@rcn2: return _node_rcn2;
				default: return null;
				}
			}

			/// <summary>
			/// Order xde11, xde12, xde21, xde22, the same as idpt_0's edge array; END_OF_ENUM is 4.
			/// </summary>
			public enum realignableYCentreEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public GRGEN_LGSP.LGSPEdge _edge_xde12;
			public GRGEN_LGSP.LGSPEdge _edge_xde21;
			public GRGEN_LGSP.LGSPEdge _edge_xde22;
			/// <summary>
			/// Reading an edge stored with a type other than IXDirectionEdge throws on the cast.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde12 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde12; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde21; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde22 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde22; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// 4, matching the four cases of getEdgeAt.
			/// </summary>
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Indices 0 to 3 give the edges in enum order; anything else gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYCentreEdge_idpt_0_EdgeNums.@xde11: return _edge_xde11;
				case (int)realignableYCentreEdge_idpt_0_EdgeNums.@xde12: return _edge_xde12;
				case (int)realignableYCentreEdge_idpt_0_EdgeNums.@xde21: return _edge_xde21;
				case (int)realignableYCentreEdge_idpt_0_EdgeNums.@xde22: return _edge_xde22;
				default: return null;
				}
			}

			/// <summary>
			/// idpt_0 binds no variables.
			/// </summary>
			public enum realignableYCentreEdge_idpt_0_VariableNums { END_OF_ENUM };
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
			/// No embedded graphs, alternatives or iterateds below idpt_0; each count is 0.
			/// </summary>
			public enum realignableYCentreEdge_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYCentreEdge_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYCentreEdge_idpt_0_IterNums { END_OF_ENUM };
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
			/// idpt_0 is a leaf with no independents of its own, so the count is 0.
			/// </summary>
			public enum realignableYCentreEdge_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_0's graph through the static field, not the root graph.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYCentreEdge.instance.realignableYCentreEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Makes a new idpt_0 match through the copy constructor.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYCentreEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Text from idpt_0's pattern name, not the rule name.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableYCentreEdge_idpt_0(Match_realignableYCentreEdge_idpt_0 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_edge_xde11 = that._edge_xde11;
				_edge_xde12 = that._edge_xde12;
				_edge_xde21 = that._edge_xde21;
				_edge_xde22 = that._edge_xde22;
			}
			/// <summary>
			/// Leaves every slot null until the fields are assigned.
			/// </summary>
			public Match_realignableYCentreEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_1 match. node__node0 and node__node1 are plain INode because their
		/// pattern nodes have the base Node type.
		/// </summary>
		public interface IMatch_realignableYCentreEdge_idpt_1 : GRGEN_LIBGR.IMatch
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
		/// Holds one idpt_1 match: the two centre nodes, the far ends of their lowest-axis
		/// y-direction edges, and those edges.
		/// </summary>
		public class Match_realignableYCentreEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_realignableYCentreEdge_idpt_1>, IMatch_realignableYCentreEdge_idpt_1
		{
			/// <summary>
			/// The alternating order matches idpt_1's node array; END_OF_ENUM is 4.
			/// </summary>
			public enum realignableYCentreEdge_idpt_1_NodeNums { @rcn1, @_node0, @rcn2, @_node1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			/// <summary>
			/// Cast to INode only, so any stored node type reads back.
			/// </summary>
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// 4, matching the cases of getNodeAt.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// For example, index 1 gives _node__node0 and index 2 gives rcn2; an index outside 0
			/// to 3 gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYCentreEdge_idpt_1_NodeNums.@rcn1: return _node_rcn1;
				case (int)realignableYCentreEdge_idpt_1_NodeNums.@_node0: return _node__node0;
				case (int)realignableYCentreEdge_idpt_1_NodeNums.@rcn2: return _node_rcn2;
				case (int)realignableYCentreEdge_idpt_1_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			/// <summary>
			/// fyde11 at 0 and fyde21 at 1, as in idpt_1's edge array.
			/// </summary>
			public enum realignableYCentreEdge_idpt_1_EdgeNums { @fyde11, @fyde21, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_fyde11;
			public GRGEN_LGSP.LGSPEdge _edge_fyde21;
			/// <summary>
			/// These edges are the ones on each node's lowest outgoing axis, with equal AxisID
			/// values.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde21; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// 2, matching the cases of getEdgeAt.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// 0 gives fyde11, 1 gives fyde21, and anything else gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYCentreEdge_idpt_1_EdgeNums.@fyde11: return _edge_fyde11;
				case (int)realignableYCentreEdge_idpt_1_EdgeNums.@fyde21: return _edge_fyde21;
				default: return null;
				}
			}

			/// <summary>
			/// No variables in idpt_1.
			/// </summary>
			public enum realignableYCentreEdge_idpt_1_VariableNums { END_OF_ENUM };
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
			/// No embedded graphs, alternatives or iterateds; each count is 0.
			/// </summary>
			public enum realignableYCentreEdge_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYCentreEdge_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYCentreEdge_idpt_1_IterNums { END_OF_ENUM };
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
			/// The negatives of idpt_1 are not independents, so this count is 0 and no negative
			/// shows up in the match.
			/// </summary>
			public enum realignableYCentreEdge_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_1's graph through the static field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYCentreEdge.instance.realignableYCentreEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies through the constructor below into a new idpt_1 match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYCentreEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableYCentreEdge_idpt_1(Match_realignableYCentreEdge_idpt_1 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node__node0 = that._node__node0;
				_node_rcn2 = that._node_rcn2;
				_node__node1 = that._node__node1;
				_edge_fyde11 = that._edge_fyde11;
				_edge_fyde21 = that._edge_fyde21;
			}
			/// <summary>
			/// All fields start null.
			/// </summary>
			public Match_realignableYCentreEdge_idpt_1()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_2 match, shaped like idpt_1's but with the edges on each node's
		/// highest outgoing axis.
		/// </summary>
		public interface IMatch_realignableYCentreEdge_idpt_2 : GRGEN_LIBGR.IMatch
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
		/// Holds one idpt_2 match. Its fyde edges may differ from those in the idpt_1 match of the
		/// same root match whenever a node has more than one outgoing y-direction axis.
		/// </summary>
		public class Match_realignableYCentreEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_realignableYCentreEdge_idpt_2>, IMatch_realignableYCentreEdge_idpt_2
		{
			/// <summary>
			/// Same alternating order as idpt_2's node array; END_OF_ENUM is 4.
			/// </summary>
			public enum realignableYCentreEdge_idpt_2_NodeNums { @rcn1, @_node0, @rcn2, @_node1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			/// <summary>
			/// Cast to INode only, so any stored node type reads back.
			/// </summary>
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// 4, matching the cases of getNodeAt.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// For example, index 3 gives _node__node1 and index 4 gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignableYCentreEdge_idpt_2_NodeNums.@rcn1: return _node_rcn1;
				case (int)realignableYCentreEdge_idpt_2_NodeNums.@_node0: return _node__node0;
				case (int)realignableYCentreEdge_idpt_2_NodeNums.@rcn2: return _node_rcn2;
				case (int)realignableYCentreEdge_idpt_2_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			/// <summary>
			/// fyde11 at 0 and fyde21 at 1; END_OF_ENUM is 2.
			/// </summary>
			public enum realignableYCentreEdge_idpt_2_EdgeNums { @fyde11, @fyde21, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_fyde11;
			public GRGEN_LGSP.LGSPEdge _edge_fyde21;
			/// <summary>
			/// For a pair that passes, both edges carry the same, highest AxisID.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde21; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// 0 gives fyde11, 1 gives fyde21, and other indices give null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignableYCentreEdge_idpt_2_EdgeNums.@fyde11: return _edge_fyde11;
				case (int)realignableYCentreEdge_idpt_2_EdgeNums.@fyde21: return _edge_fyde21;
				default: return null;
				}
			}

			/// <summary>
			/// No variables in idpt_2.
			/// </summary>
			public enum realignableYCentreEdge_idpt_2_VariableNums { END_OF_ENUM };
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
			/// No embedded graphs, alternatives or iterateds below idpt_2.
			/// </summary>
			public enum realignableYCentreEdge_idpt_2_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYCentreEdge_idpt_2_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignableYCentreEdge_idpt_2_IterNums { END_OF_ENUM };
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
			/// The negatives are not counted here, so there are no independents below idpt_2.
			/// </summary>
			public enum realignableYCentreEdge_idpt_2_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_2's graph through the static field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignableYCentreEdge.instance.realignableYCentreEdge_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// A new idpt_2 match made through the copy constructor.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignableYCentreEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_realignableYCentreEdge_idpt_2(Match_realignableYCentreEdge_idpt_2 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node__node0 = that._node__node0;
				_node_rcn2 = that._node_rcn2;
				_node__node1 = that._node__node1;
				_edge_fyde11 = that._edge_fyde11;
				_edge_fyde21 = that._edge_fyde21;
			}
			/// <summary>
			/// All fields start null until assigned.
			/// </summary>
			public Match_realignableYCentreEdge_idpt_2()
			{
			}
		}

	}
}
