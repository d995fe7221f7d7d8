/*
 * Defines a graph rewrite rule that only tests whether a configuration exists and never changes
 * the graph. The lazily built singleton assembles, in initialize, one top-level pattern of four
 * RoomNode elements, a StatusNode and two YDirectionEdge elements, guarded by a state check and an
 * axis-mirroring check. It also builds two independent subpatterns, each of which demands a pair
 * of XDirectionEdge elements with equal AxisID leaving the nodes at one end of y1 and y2. The
 * matcher fills Match_collapsableYEdge objects, whose independent slots point to the two
 * independent match classes, and Modify then receives such a match and returns. The enums in the
 * rule and match classes fix each element's index, so they must keep the order of the PatternNode
 * and PatternEdge arrays and of the homomorphism matrix rows.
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
	/// Check rule behind the availability of the "Perpendicular" collapse: two Y edges y1 (g11 -
	/// g12) and y2 (g21 - g22) on mirrored columns whose ends share rows, while the status node is
	/// in the LAYOUT stage. It is collapseYEdge without the input edge; the rewrite is empty.
	/// </summary>
	public class Rule_collapsableYEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object and stays null until Instance is first read. The match
		/// classes' Pattern getters read this field directly, so Instance must have been accessed
		/// before those getters are used.
		/// </summary>
		private static Rule_collapsableYEdge instance = null;
		/// <summary>
		/// The first read constructs the object and then calls initialize, so the pattern graphs
		/// exist before the reference is returned; later reads return the same object.
		/// </summary>
		public static Rule_collapsableYEdge Instance { get { if (instance==null) { instance = new Rule_collapsableYEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type filters for the five top-level pattern nodes. All start as null and are read once,
		/// when initialize hands them to the PatternNode constructors, so a value assigned after
		/// initialize has run does not reach the built pattern nodes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYEdge_node_g11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYEdge_node_g12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYEdge_node_g21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYEdge_node_g22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYEdge_node_s_AllowedTypes = null;
		/// <summary>
		/// Per-type lookup tables paired with the AllowedTypes arrays above; like them they are
		/// null here and their current reference is captured when initialize runs.
		/// </summary>
		public static bool[] collapsableYEdge_node_g11_IsAllowedType = null;
		public static bool[] collapsableYEdge_node_g12_IsAllowedType = null;
		public static bool[] collapsableYEdge_node_g21_IsAllowedType = null;
		public static bool[] collapsableYEdge_node_g22_IsAllowedType = null;
		public static bool[] collapsableYEdge_node_s_IsAllowedType = null;
		/// <summary>
		/// Edge counterparts for y1 and y2, handled the same way as the node filters.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] collapsableYEdge_edge_y1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYEdge_edge_y2_AllowedTypes = null;
		public static bool[] collapsableYEdge_edge_y1_IsAllowedType = null;
		public static bool[] collapsableYEdge_edge_y2_IsAllowedType = null;
		/// <summary>
		/// The rule's top-level pattern, built in initialize and also stored in the inherited
		/// patternGraph field; Match_collapsableYEdge.Pattern returns it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_collapsableYEdge;

		/// <summary>
		/// Filters for the nodes n1 and n2 and the edges ex1 and ex2 that are local to the first
		/// independent. g11 and g21 have no entries here because the independent reuses the outer
		/// pattern's node objects.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYEdge_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYEdge_idpt_0_node_n2_AllowedTypes = null;
		public static bool[] collapsableYEdge_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] collapsableYEdge_idpt_0_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYEdge_idpt_0_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYEdge_idpt_0_edge_ex2_AllowedTypes = null;
		public static bool[] collapsableYEdge_idpt_0_edge_ex1_IsAllowedType = null;
		public static bool[] collapsableYEdge_idpt_0_edge_ex2_IsAllowedType = null;
		/// <summary>
		/// Independent subpattern requiring X edges from g11 and g21 with equal AxisID; initialize
		/// nests it into pat_collapsableYEdge.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapsableYEdge_idpt_0;

		/// <summary>
		/// Same structure for the second independent, which is anchored at g12 and g22 instead.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapsableYEdge_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapsableYEdge_idpt_1_node_n2_AllowedTypes = null;
		public static bool[] collapsableYEdge_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] collapsableYEdge_idpt_1_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYEdge_idpt_1_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapsableYEdge_idpt_1_edge_ex2_AllowedTypes = null;
		public static bool[] collapsableYEdge_idpt_1_edge_ex1_IsAllowedType = null;
		public static bool[] collapsableYEdge_idpt_1_edge_ex2_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph collapsableYEdge_idpt_1;

		/// <summary>
		/// Indices of the top-level elements. The order g11, g12, g21, g22, s must match the node
		/// array passed to pat_collapsableYEdge and the rows and columns of its 5x5 homomorphism
		/// matrix.
		/// </summary>
		public enum collapsableYEdge_NodeNums { @g11, @g12, @g21, @g22, @s, };
		public enum collapsableYEdge_EdgeNums { @y1, @y2, };
		/// <summary>
		/// The independent's own arrays interleave outer and local nodes: index 0 is g11, 2 is g21,
		/// and 1 and 3 are the local n1 and n2.
		/// </summary>
		public enum collapsableYEdge_idpt_0_NodeNums { @g11, @n1, @g21, @n2, };
		public enum collapsableYEdge_idpt_0_EdgeNums { @ex1, @ex2, };
		/// <summary>
		/// Same interleaving for the second independent, with g12 at 0 and g22 at 2.
		/// </summary>
		public enum collapsableYEdge_idpt_1_NodeNums { @g12, @n1, @g22, @n2, };
		public enum collapsableYEdge_idpt_1_EdgeNums { @ex1, @ex2, };

		/// <summary>
		/// Private, so Instance is the only way to get the object. The empty input, def and output
		/// arrays mean the rule is applied with no arguments and yields no values.
		/// </summary>
		private Rule_collapsableYEdge()
		{
			name = "collapsableYEdge";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		/// <summary>
		/// Builds all pattern objects in a fixed order. The independents come first, because the
		/// top-level PatternGraph constructor takes them as arguments; then the top-level pattern;
		/// then the back links from each independent and each element to the pattern that defines
		/// it.
		/// </summary>
		private void initialize()
		{
			// These tables are all false. The pairs that may share a host node are given instead
			// by the matrix literals passed directly to the PatternGraph constructor further down.
			bool[,] collapsableYEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] collapsableYEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapsableYEdge_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] collapsableYEdge_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Every top-level node except s is typed RoomNode. The four g nodes are reused by
			// reference in the independents, so one object stands for the same element in all
			// three pattern graphs.
			GRGEN_LGSP.PatternNode collapsableYEdge_node_g11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapsableYEdge_node_g11", "g11", collapsableYEdge_node_g11_AllowedTypes, collapsableYEdge_node_g11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableYEdge_node_g12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapsableYEdge_node_g12", "g12", collapsableYEdge_node_g12_AllowedTypes, collapsableYEdge_node_g12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableYEdge_node_g21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapsableYEdge_node_g21", "g21", collapsableYEdge_node_g21_AllowedTypes, collapsableYEdge_node_g21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableYEdge_node_g22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapsableYEdge_node_g22", "g22", collapsableYEdge_node_g22_AllowedTypes, collapsableYEdge_node_g22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s carries the State attribute that the first condition casts to int and compares
			// with the constant 20; a StatusNode with any other State makes the whole match fail.
			GRGEN_LGSP.PatternNode collapsableYEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "collapsableYEdge_node_s", "s", collapsableYEdge_node_s_AllowedTypes, collapsableYEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// y1 and y2 are the two Y edges the rule compares; their endpoints are fixed by the
			// edgeToSourceNode and edgeToTargetNode entries made after the pattern graph is built.
			GRGEN_LGSP.PatternEdge collapsableYEdge_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYEdge_edge_y1", "y1", collapsableYEdge_edge_y1_AllowedTypes, collapsableYEdge_edge_y1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The second condition requires y1.AxisID to equal y2.AxisID times -1. Values 3 and -3
			// pass, 3 and 3 fail, and 0 and 0 pass because zero negated stays zero. The
			// needed-edges list names both edges so the check can run once both are bound.
			GRGEN_LGSP.PatternEdge collapsableYEdge_edge_y2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapsableYEdge_edge_y2", "y2", collapsableYEdge_edge_y2_AllowedTypes, collapsableYEdge_edge_y2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Only in the LAYOUT stage.
			GRGEN_LGSP.PatternCondition collapsableYEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "collapsableYEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("20")),
				new string[] { "collapsableYEdge_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// y1 and y2 lie on mirrored columns.
			GRGEN_LGSP.PatternCondition collapsableYEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYEdge_edge_y1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "collapsableYEdge_edge_y2", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] { }, new string[] { "collapsableYEdge_edge_y1", "collapsableYEdge_edge_y2", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// In the matrix literal given to this independent's PatternGraph, g11 may coincide
			// with g21 and n1 with n2. ex1 and ex2 must still be distinct edges, so if g11 and g21
			// are one host node, that node needs two different X edges with the same AxisID.
			bool[,] collapsableYEdge_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] collapsableYEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapsableYEdge_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapsableYEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 are typed with the root Node type, so a node of any type can sit at the
			// far end of ex1 and ex2.
			GRGEN_LGSP.PatternNode collapsableYEdge_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYEdge_idpt_0_node_n1", "n1", collapsableYEdge_idpt_0_node_n1_AllowedTypes, collapsableYEdge_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableYEdge_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYEdge_idpt_0_node_n2", "n2", collapsableYEdge_idpt_0_node_n2_AllowedTypes, collapsableYEdge_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// ex1 and ex2 must be XDirectionEdge instances; the condition that follows looks only
			// at their AxisID, never at n1 or n2.
			GRGEN_LGSP.PatternEdge collapsableYEdge_idpt_0_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableYEdge_idpt_0_edge_ex1", "ex1", collapsableYEdge_idpt_0_edge_ex1_AllowedTypes, collapsableYEdge_idpt_0_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYEdge_idpt_0_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableYEdge_idpt_0_edge_ex2", "ex2", collapsableYEdge_idpt_0_edge_ex2_AllowedTypes, collapsableYEdge_idpt_0_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Plain equality, without the -1 factor used for the Y edges: AxisID 4 and 4 pass,
			// while 4 and -4 fail.
			GRGEN_LGSP.PatternCondition collapsableYEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableYEdge_idpt_0_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableYEdge_idpt_0_edge_ex2", "AxisID")),
				new string[] { }, new string[] { "collapsableYEdge_idpt_0_edge_ex1", "collapsableYEdge_idpt_0_edge_ex2", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Independent: g11 and g21 share a row.
			collapsableYEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"collapsableYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYEdge_node_g11, collapsableYEdge_idpt_0_node_n1, collapsableYEdge_node_g21, collapsableYEdge_idpt_0_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYEdge_idpt_0_edge_ex1, collapsableYEdge_idpt_0_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYEdge_idpt_0_cond_0 }, 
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
				collapsableYEdge_idpt_0_isNodeHomomorphicGlobal,
				collapsableYEdge_idpt_0_isEdgeHomomorphicGlobal,
				collapsableYEdge_idpt_0_isNodeTotallyHomomorphic,
				collapsableYEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// Sets ex1 to run from g11 to n1 and ex2 from g21 to n2, so the check concerns X edges
			// leaving the source nodes of y1 and y2.
			collapsableYEdge_idpt_0.edgeToSourceNode.Add(collapsableYEdge_idpt_0_edge_ex1, collapsableYEdge_node_g11);
			collapsableYEdge_idpt_0.edgeToTargetNode.Add(collapsableYEdge_idpt_0_edge_ex1, collapsableYEdge_idpt_0_node_n1);
			collapsableYEdge_idpt_0.edgeToSourceNode.Add(collapsableYEdge_idpt_0_edge_ex2, collapsableYEdge_node_g21);
			collapsableYEdge_idpt_0.edgeToTargetNode.Add(collapsableYEdge_idpt_0_edge_ex2, collapsableYEdge_idpt_0_node_n2);
			// The second independent repeats the construction with its own local node and edge
			// objects; only g12 and g22 are shared with the outer pattern.
			bool[,] collapsableYEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] collapsableYEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapsableYEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] collapsableYEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			GRGEN_LGSP.PatternNode collapsableYEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYEdge_idpt_1_node_n1", "n1", collapsableYEdge_idpt_1_node_n1_AllowedTypes, collapsableYEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapsableYEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapsableYEdge_idpt_1_node_n2", "n2", collapsableYEdge_idpt_1_node_n2_AllowedTypes, collapsableYEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYEdge_idpt_1_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableYEdge_idpt_1_edge_ex1", "ex1", collapsableYEdge_idpt_1_edge_ex1_AllowedTypes, collapsableYEdge_idpt_1_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapsableYEdge_idpt_1_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapsableYEdge_idpt_1_edge_ex2", "ex2", collapsableYEdge_idpt_1_edge_ex2_AllowedTypes, collapsableYEdge_idpt_1_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The same equal-AxisID check for the X edges at g12 and g22; for instance, ex1.AxisID
			// 2 with ex2.AxisID 2 lets idpt_1 match.
			GRGEN_LGSP.PatternCondition collapsableYEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableYEdge_idpt_1_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "collapsableYEdge_idpt_1_edge_ex2", "AxisID")),
				new string[] { }, new string[] { "collapsableYEdge_idpt_1_edge_ex1", "collapsableYEdge_idpt_1_edge_ex2", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Independent: g12 and g22 share a row.
			collapsableYEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"collapsableYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYEdge_node_g12, collapsableYEdge_idpt_1_node_n1, collapsableYEdge_node_g22, collapsableYEdge_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYEdge_idpt_1_edge_ex1, collapsableYEdge_idpt_1_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYEdge_idpt_1_cond_0 }, 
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
				collapsableYEdge_idpt_1_isNodeHomomorphicGlobal,
				collapsableYEdge_idpt_1_isEdgeHomomorphicGlobal,
				collapsableYEdge_idpt_1_isNodeTotallyHomomorphic,
				collapsableYEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// Anchors the X edges at the target nodes of y1 and y2, so together with idpt_0 both
			// ends of the two Y edges are checked.
			collapsableYEdge_idpt_1.edgeToSourceNode.Add(collapsableYEdge_idpt_1_edge_ex1, collapsableYEdge_node_g12);
			collapsableYEdge_idpt_1.edgeToTargetNode.Add(collapsableYEdge_idpt_1_edge_ex1, collapsableYEdge_idpt_1_node_n1);
			collapsableYEdge_idpt_1.edgeToSourceNode.Add(collapsableYEdge_idpt_1_edge_ex2, collapsableYEdge_node_g22);
			collapsableYEdge_idpt_1.edgeToTargetNode.Add(collapsableYEdge_idpt_1_edge_ex2, collapsableYEdge_idpt_1_node_n2);
			// The node and edge arrays here set the index order used by collapsableYEdge_NodeNums
			// and _EdgeNums. In the 5x5 matrix, true at [0,2] and [1,3] lets g11 share a host node
			// with g21 and g12 with g22, while s stays apart from all four. The 2x2 edge matrix
			// keeps y1 and y2 distinct.
			pat_collapsableYEdge = new GRGEN_LGSP.PatternGraph(
				"collapsableYEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapsableYEdge_node_g11, collapsableYEdge_node_g12, collapsableYEdge_node_g21, collapsableYEdge_node_g22, collapsableYEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { collapsableYEdge_edge_y1, collapsableYEdge_edge_y2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { collapsableYEdge_idpt_0, collapsableYEdge_idpt_1 }, 
				new GRGEN_LGSP.PatternCondition[] { collapsableYEdge_cond_0, collapsableYEdge_cond_1 }, 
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
				collapsableYEdge_isNodeHomomorphicGlobal,
				collapsableYEdge_isEdgeHomomorphicGlobal,
				collapsableYEdge_isNodeTotallyHomomorphic,
				collapsableYEdge_isEdgeTotallyHomomorphic
			);
			// The Y edges run from g11 to g12 and from g21 to g22; the independents hang their X
			// edges off these same endpoints.
			pat_collapsableYEdge.edgeToSourceNode.Add(collapsableYEdge_edge_y1, collapsableYEdge_node_g11);
			pat_collapsableYEdge.edgeToTargetNode.Add(collapsableYEdge_edge_y1, collapsableYEdge_node_g12);
			pat_collapsableYEdge.edgeToSourceNode.Add(collapsableYEdge_edge_y2, collapsableYEdge_node_g21);
			pat_collapsableYEdge.edgeToTargetNode.Add(collapsableYEdge_edge_y2, collapsableYEdge_node_g22);
			// Links each independent back to its enclosing pattern. This happens only now because
			// the independents had to exist before pat_collapsableYEdge could be built.
			collapsableYEdge_idpt_0.embeddingGraph = pat_collapsableYEdge;
			collapsableYEdge_idpt_1.embeddingGraph = pat_collapsableYEdge;

			// pointOfDefinition marks the pattern that binds each element. The g nodes, s and the
			// y edges belong to the top-level pattern, so the independents reuse their bindings,
			// while n1, n2, ex1 and ex2 are searched inside each independent.
			collapsableYEdge_node_g11.pointOfDefinition = pat_collapsableYEdge;
			collapsableYEdge_node_g12.pointOfDefinition = pat_collapsableYEdge;
			collapsableYEdge_node_g21.pointOfDefinition = pat_collapsableYEdge;
			collapsableYEdge_node_g22.pointOfDefinition = pat_collapsableYEdge;
			collapsableYEdge_node_s.pointOfDefinition = pat_collapsableYEdge;
			collapsableYEdge_edge_y1.pointOfDefinition = pat_collapsableYEdge;
			collapsableYEdge_edge_y2.pointOfDefinition = pat_collapsableYEdge;
			collapsableYEdge_idpt_0_node_n1.pointOfDefinition = collapsableYEdge_idpt_0;
			collapsableYEdge_idpt_0_node_n2.pointOfDefinition = collapsableYEdge_idpt_0;
			collapsableYEdge_idpt_0_edge_ex1.pointOfDefinition = collapsableYEdge_idpt_0;
			collapsableYEdge_idpt_0_edge_ex2.pointOfDefinition = collapsableYEdge_idpt_0;
			collapsableYEdge_idpt_1_node_n1.pointOfDefinition = collapsableYEdge_idpt_1;
			collapsableYEdge_idpt_1_node_n2.pointOfDefinition = collapsableYEdge_idpt_1;
			collapsableYEdge_idpt_1_edge_ex1.pointOfDefinition = collapsableYEdge_idpt_1;
			collapsableYEdge_idpt_1_edge_ex2.pointOfDefinition = collapsableYEdge_idpt_1;

			// Hands the finished top-level pattern to the inherited field; until this line runs,
			// the rule has no pattern.
			patternGraph = pat_collapsableYEdge;
		}

		/// <summary>
		/// The match is only cast here and the graph is left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if a match of another rule is passed in.
			Match_collapsableYEdge curMatch = (Match_collapsableYEdge)_curMatch;
			return;
		}

		/// <summary>
		/// Empty because the rewrite creates no nodes or edges.
		/// </summary>
		private static string[] collapsableYEdge_addedNodeNames = new string[] { };
		private static string[] collapsableYEdge_addedEdgeNames = new string[] { };

		/// <summary>
		/// Typed read-only view of a top-level match. The node and edge getters give the bound host
		/// elements, and idpt_0 and idpt_1 give the matches found for the two independents.
		/// </summary>
		public interface IMatch_collapsableYEdge : GRGEN_LIBGR.IMatch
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
			IMatch_collapsableYEdge_idpt_0 idpt_0 { get; }
			IMatch_collapsableYEdge_idpt_1 idpt_1 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of a first-independent match. node_g11 and node_g21 hold the same host nodes as the
		/// enclosing match, while n1, n2, ex1 and ex2 hold the elements found for the X-edge check.
		/// </summary>
		public interface IMatch_collapsableYEdge_idpt_0 : GRGEN_LIBGR.IMatch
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
		/// View of a second-independent match, anchored at g12 and g22.
		/// </summary>
		public interface IMatch_collapsableYEdge_idpt_1 : GRGEN_LIBGR.IMatch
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
		/// Match object filled through its public underscore fields; each typed property casts its
		/// field on every read.
		/// </summary>
		public class Match_collapsableYEdge : GRGEN_LGSP.ListElement<Match_collapsableYEdge>, IMatch_collapsableYEdge
		{
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// END_OF_ENUM equals 5 here, the same value as NumberOfNodes.
			/// </summary>
			public enum collapsableYEdge_NodeNums { @g11, @g12, @g21, @g22, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps an index from collapsableYEdge_NodeNums to the bound node; any other index,
			/// such as 5 or -1, yields null rather than an exception.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableYEdge_NodeNums.@g11: return _node_g11;
				case (int)collapsableYEdge_NodeNums.@g12: return _node_g12;
				case (int)collapsableYEdge_NodeNums.@g21: return _node_g21;
				case (int)collapsableYEdge_NodeNums.@g22: return _node_g22;
				case (int)collapsableYEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y2; } }
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public GRGEN_LGSP.LGSPEdge _edge_y2;
			public enum collapsableYEdge_EdgeNums { @y1, @y2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 is y1 and 1 is y2; other indexes yield null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableYEdge_EdgeNums.@y1: return _edge_y1;
				case (int)collapsableYEdge_EdgeNums.@y2: return _edge_y2;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no pattern variables, so the count is 0 and getVariableAt returns null
			/// for every index.
			/// </summary>
			public enum collapsableYEdge_VariableNums { END_OF_ENUM };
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
			/// No embedded subpatterns, alternatives or iterateds exist in this rule, so these
			/// members report zero and return null for every index.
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
			public enum collapsableYEdge_SubNums { END_OF_ENUM };
			public enum collapsableYEdge_AltNums { END_OF_ENUM };
			public enum collapsableYEdge_IterNums { END_OF_ENUM };

			/// <summary>
			/// Holds the match of the first independent; the copy constructor copies this reference
			/// rather than cloning the inner match.
			/// </summary>
			public IMatch_collapsableYEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_collapsableYEdge_idpt_0 _idpt_0;
			public IMatch_collapsableYEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_collapsableYEdge_idpt_1 _idpt_1;
			public enum collapsableYEdge_IdptNums { @idpt_0, @idpt_1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 2; } }
			/// <summary>
			/// Index 0 returns the idpt_0 match and 1 the idpt_1 match, following
			/// collapsableYEdge_IdptNums; other indexes give null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)collapsableYEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)collapsableYEdge_IdptNums.@idpt_1: return _idpt_1;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static instance field without going through Instance, so the rule
			/// singleton has to exist already.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableYEdge.instance.pat_collapsableYEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies the element references and the independent match references.
			/// _matchOfEnclosingPattern is not copied and stays null in the copy until
			/// SetMatchOfEnclosingPattern is called.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableYEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Shallow copy: afterwards both matches refer to the same host elements and to the
			/// same independent match objects.
			/// </summary>
			public Match_collapsableYEdge(Match_collapsableYEdge that)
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
			/// Leaves every field null until it is assigned.
			/// </summary>
			public Match_collapsableYEdge()
			{
			}
		}

		/// <summary>
		/// Match object for the first independent, laid out like the top-level class with four
		/// nodes, two edges and no nested parts.
		/// </summary>
		public class Match_collapsableYEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_collapsableYEdge_idpt_0>, IMatch_collapsableYEdge_idpt_0
		{
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_n2;
			/// <summary>
			/// Order g11, n1, g21, n2 matches the node array given to collapsableYEdge_idpt_0.
			/// </summary>
			public enum collapsableYEdge_idpt_0_NodeNums { @g11, @n1, @g21, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Returns the node for indexes 0 to 3 and null for anything else.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableYEdge_idpt_0_NodeNums.@g11: return _node_g11;
				case (int)collapsableYEdge_idpt_0_NodeNums.@n1: return _node_n1;
				case (int)collapsableYEdge_idpt_0_NodeNums.@g21: return _node_g21;
				case (int)collapsableYEdge_idpt_0_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public enum collapsableYEdge_idpt_0_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 is ex1, leaving g11; index 1 is ex2, leaving g21.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableYEdge_idpt_0_EdgeNums.@ex1: return _edge_ex1;
				case (int)collapsableYEdge_idpt_0_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}

			public enum collapsableYEdge_idpt_0_VariableNums { END_OF_ENUM };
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
			public enum collapsableYEdge_idpt_0_SubNums { END_OF_ENUM };
			public enum collapsableYEdge_idpt_0_AltNums { END_OF_ENUM };
			public enum collapsableYEdge_idpt_0_IterNums { END_OF_ENUM };

			public enum collapsableYEdge_idpt_0_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// Nothing nests inside this independent, so independents, like variables and
			/// subpatterns, count zero.
			/// </summary>
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Returns the first independent's pattern graph through the static field, so Instance
			/// must already have run.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableYEdge.instance.collapsableYEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies only the six element references; _matchOfEnclosingPattern stays null in the
			/// copy.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableYEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_collapsableYEdge_idpt_0(Match_collapsableYEdge_idpt_0 that)
			{
				_node_g11 = that._node_g11;
				_node_n1 = that._node_n1;
				_node_g21 = that._node_g21;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_collapsableYEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Match object for the second independent, identical in form to the first but bound at g12
		/// and g22.
		/// </summary>
		public class Match_collapsableYEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_collapsableYEdge_idpt_1>, IMatch_collapsableYEdge_idpt_1
		{
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_n2;
			/// <summary>
			/// Order g12, n1, g22, n2 matches the node array given to collapsableYEdge_idpt_1.
			/// </summary>
			public enum collapsableYEdge_idpt_1_NodeNums { @g12, @n1, @g22, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Returns the node for indexes 0 to 3 and null for anything else.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapsableYEdge_idpt_1_NodeNums.@g12: return _node_g12;
				case (int)collapsableYEdge_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)collapsableYEdge_idpt_1_NodeNums.@g22: return _node_g22;
				case (int)collapsableYEdge_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public enum collapsableYEdge_idpt_1_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 is ex1, leaving g12; index 1 is ex2, leaving g22.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapsableYEdge_idpt_1_EdgeNums.@ex1: return _edge_ex1;
				case (int)collapsableYEdge_idpt_1_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}

			public enum collapsableYEdge_idpt_1_VariableNums { END_OF_ENUM };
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
			public enum collapsableYEdge_idpt_1_SubNums { END_OF_ENUM };
			public enum collapsableYEdge_idpt_1_AltNums { END_OF_ENUM };
			public enum collapsableYEdge_idpt_1_IterNums { END_OF_ENUM };

			public enum collapsableYEdge_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Returns the second independent's pattern graph through the static field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapsableYEdge.instance.collapsableYEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// As with the other match classes, the enclosing-match link is not carried into the
			/// clone.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapsableYEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Shallow copy of the six element references.
			/// </summary>
			public Match_collapsableYEdge_idpt_1(Match_collapsableYEdge_idpt_1 that)
			{
				_node_g12 = that._node_g12;
				_node_n1 = that._node_n1;
				_node_g22 = that._node_g22;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_collapsableYEdge_idpt_1()
			{
			}
		}
	}
}
