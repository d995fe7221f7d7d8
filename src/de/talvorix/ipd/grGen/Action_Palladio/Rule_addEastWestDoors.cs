// This file has been generated automatically by GrGen (www.grgen.net)
// Do not modify this file! Any changes will be lost!
// Generated from "Palladio.grg"
// Input specification "addEastWestDoors.grg" uses action language "C#".
using System.Collections.Generic;
using System.Collections;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.lgsp;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Defines a graph rewrite rule that starts from a caller-supplied XDirectionEdge xde1 running
	/// from a SpaceNode to a RoomNode, finds a second such edge xde2 and an edge xde3 leaving an
	/// OrientationNode, all three with the same AxisID, plus a StatusNode whose State is 50, and
	/// then sets Door to true and Window to false on xde1 and xde2. Instance builds a single
	/// object: the private constructor records the signature, and initialize wires pattern nodes,
	/// edges, conditions and two independent subpatterns. Each subpattern requires a pair of
	/// YDirectionEdges with opposite AxisID values leaving the matched space nodes or room nodes.
	/// The matcher reports results as Match_addEastWestDoors objects, which also hold the two
	/// independent matches, and Modify consumes one such match. The Match classes reach their
	/// pattern through the static instance field, so Instance must have been read before their
	/// Pattern or ToString members are used.
	/// </summary>
	public class Rule_addEastWestDoors : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the one rule object; it stays null until Instance is first read, and the Match
		/// classes' Pattern getters read this field directly rather than going through Instance.
		/// </summary>
		private static Rule_addEastWestDoors instance = null;

		/// <summary>
		/// Per-node arrays of allowed node types. initialize passes their current values into the
		/// PatternNode constructors, so assigning a new array to one of these fields after
		/// initialize has run does not change the pattern elements already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_node_sn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_node_sn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean counterparts of the node type arrays, handed to the same PatternNode
		/// constructors beside them.
		/// </summary>
		public static bool[] addEastWestDoors_node_sn1_IsAllowedType = null;
		public static bool[] addEastWestDoors_node_rn1_IsAllowedType = null;
		public static bool[] addEastWestDoors_node_sn2_IsAllowedType = null;
		public static bool[] addEastWestDoors_node_rn2_IsAllowedType = null;
		public static bool[] addEastWestDoors_node__node0_IsAllowedType = null;
		public static bool[] addEastWestDoors_node_s_IsAllowedType = null;
		/// <summary>
		/// Edge versions of the type arrays for xde1, xde2 and xde3. They are captured by the
		/// PatternEdge constructors in the same way as the node arrays.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoors_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoors_edge_xde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoors_edge_xde3_AllowedTypes = null;
		public static bool[] addEastWestDoors_edge_xde1_IsAllowedType = null;
		public static bool[] addEastWestDoors_edge_xde2_IsAllowedType = null;
		public static bool[] addEastWestDoors_edge_xde3_IsAllowedType = null;

		/// <summary>
		/// The member order is the order of the node array given to pat_addEastWestDoors. The 6x6
		/// tables in initialize use the same indices, so sn1 is row and column 0 and sn2 is row and
		/// column 2. Reordering this enum without reordering those arrays would misalign them.
		/// </summary>
		public enum addEastWestDoors_NodeNums { @sn1, @rn1, @sn2, @rn2, @_node0, @s, };
		/// <summary>
		/// The edge order is the order of the edge array in pat_addEastWestDoors and the rows of
		/// its 3x3 table.
		/// </summary>
		public enum addEastWestDoors_EdgeNums { @xde1, @xde2, @xde3, };

		/// <summary>
		/// The main pattern, built in initialize and also stored in the base class patternGraph
		/// field at the end of that method.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addEastWestDoors;

		/// <summary>
		/// Only n1 and n2 of the first independent get their own type arrays. Its other two nodes
		/// are the very sn1 and sn2 objects of the main pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_idpt_0_node_n2_AllowedTypes = null;
		public static bool[] addEastWestDoors_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] addEastWestDoors_idpt_0_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoors_idpt_0_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoors_idpt_0_edge_yde2_AllowedTypes = null;
		public static bool[] addEastWestDoors_idpt_0_edge_yde1_IsAllowedType = null;
		public static bool[] addEastWestDoors_idpt_0_edge_yde2_IsAllowedType = null;

		/// <summary>
		/// Index order of the first independent's node array: positions 0 and 2 are the outer sn1
		/// and sn2, positions 1 and 3 are its own n1 and n2.
		/// </summary>
		public enum addEastWestDoors_idpt_0_NodeNums { @sn1, @n1, @sn2, @n2, };
		public enum addEastWestDoors_idpt_0_EdgeNums { @yde1, @yde2, };

		/// <summary>
		/// First independent subpattern. It is linked to the main pattern through the independents
		/// slot and through embeddingGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addEastWestDoors_idpt_0;

		/// <summary>
		/// Type arrays for the second independent's own nodes and edges. Its rn1 and rn2 are taken
		/// from the main pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoors_idpt_1_node_n2_AllowedTypes = null;
		public static bool[] addEastWestDoors_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] addEastWestDoors_idpt_1_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoors_idpt_1_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoors_idpt_1_edge_yde2_AllowedTypes = null;
		public static bool[] addEastWestDoors_idpt_1_edge_yde1_IsAllowedType = null;
		public static bool[] addEastWestDoors_idpt_1_edge_yde2_IsAllowedType = null;

		/// <summary>
		/// Index order of the second independent's node array. It mirrors the first, but with room
		/// nodes in positions 0 and 2.
		/// </summary>
		public enum addEastWestDoors_idpt_1_NodeNums { @rn1, @n1, @rn2, @n2, };
		public enum addEastWestDoors_idpt_1_EdgeNums { @yde1, @yde2, };

		/// <summary>
		/// Second independent subpattern, built the same way as the first but over rn1 and rn2.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addEastWestDoors_idpt_1;


		/// <summary>
		/// Fills in only the rule signature. The pattern stays unbuilt until initialize runs, and
		/// Instance runs the two in that order.
		/// </summary>
		private Rule_addEastWestDoors()
		{
			name = "addEastWestDoors";
			// The single input is an XDirectionEdge named after xde1, so a caller fixes xde1 and
			// the matcher searches for every other element around it.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_XDirectionEdge.typeVar, };
			inputNames = new string[] { "addEastWestDoors_edge_xde1",  };
			// No def variables and no outputs, so applying the rule yields no values to the
			// caller.
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds all pattern objects in dependency order: elements and conditions first, then both
		/// independents, then the main pattern that takes them as arguments, and finally the back
		/// links (embeddingGraph, pointOfDefinition) that need the main pattern to exist.
		/// </summary>
		void initialize()
		{
			// All-false 6x6 table, one row and column per main pattern node, passed unchanged as a
			// later argument of the main PatternGraph constructor.
			bool[,] addEastWestDoors_isNodeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			// All-false 3x3 edge counterpart, sized to the three edges xde1 to xde3.
			bool[,] addEastWestDoors_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			// One false flag per node and per edge of the main pattern. These are also passed
			// through to its constructor.
			bool[] addEastWestDoors_isNodeTotallyHomomorphic = new bool[6] { false, false, false, false, false, false, };
			bool[] addEastWestDoors_isEdgeTotallyHomomorphic = new bool[3] { false, false, false, };
			// sn1 and sn2 are typed SpaceNode, and rn1 and rn2 are typed RoomNode. Each
			// PatternNode gets its type id, interface name, unique name, short name and the two
			// type arrays read from the static fields.
			GRGEN_LGSP.PatternNode addEastWestDoors_node_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addEastWestDoors_node_sn1", "sn1", addEastWestDoors_node_sn1_AllowedTypes, addEastWestDoors_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoors_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addEastWestDoors_node_rn1", "rn1", addEastWestDoors_node_rn1_AllowedTypes, addEastWestDoors_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoors_node_sn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addEastWestDoors_node_sn2", "sn2", addEastWestDoors_node_sn2_AllowedTypes, addEastWestDoors_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoors_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addEastWestDoors_node_rn2", "rn2", addEastWestDoors_node_rn2_AllowedTypes, addEastWestDoors_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// An unnamed OrientationNode. Nothing else in the pattern refers to it except as the
			// source of xde3.
			GRGEN_LGSP.PatternNode addEastWestDoors_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEastWestDoors_node__node0", "_node0", addEastWestDoors_node__node0_AllowedTypes, addEastWestDoors_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// No edge touches s. It is tied to the rest only through cond_0, so any StatusNode in
			// the graph that passes that condition can be combined with the other elements.
			GRGEN_LGSP.PatternNode addEastWestDoors_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addEastWestDoors_node_s", "s", addEastWestDoors_node_s_AllowedTypes, addEastWestDoors_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 is the rule's input edge. It is the only element built with 0 where the others
			// pass -1, and later it is the only one given a null point of definition.
			GRGEN_LGSP.PatternEdge addEastWestDoors_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde1", "xde1", addEastWestDoors_edge_xde1_AllowedTypes, addEastWestDoors_edge_xde1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			// xde2 must connect sn2 to rn2. Its AxisID is tied to xde1's by cond_1.
			GRGEN_LGSP.PatternEdge addEastWestDoors_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde2", "xde2", addEastWestDoors_edge_xde2_AllowedTypes, addEastWestDoors_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde3 leaves the OrientationNode. cond_4 and cond_5 tie it to xde1's axis and require
			// its Window flag.
			GRGEN_LGSP.PatternEdge addEastWestDoors_edge_xde3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde3", "xde3", addEastWestDoors_edge_xde3_AllowedTypes, addEastWestDoors_edge_xde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Casts the State attribute of s to int and compares it with 50. The first name array
			// lists s as the only node this condition reads.
			GRGEN_LGSP.PatternCondition addEastWestDoors_cond_0 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addEastWestDoors_node_s", "State"), false), new GRGEN_EXPR.Constant("50")), new string[] { "addEastWestDoors_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires equal AxisID on xde1 and xde2, for example 4 and 4. The second name array
			// lists the edges read.
			GRGEN_LGSP.PatternCondition addEastWestDoors_cond_1 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde2", "AxisID")), new string[] {  }, new string[] { "addEastWestDoors_edge_xde1", "addEastWestDoors_edge_xde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires xde1.Door to be false. Modify sets it to true, so once the rule has been
			// applied, that xde1 no longer satisfies this condition.
			GRGEN_LGSP.PatternCondition addEastWestDoors_cond_2 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde1", "Door"), new GRGEN_EXPR.Constant("false")), new string[] {  }, new string[] { "addEastWestDoors_edge_xde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires xde1.Wall to be true. Modify does not change Wall.
			GRGEN_LGSP.PatternCondition addEastWestDoors_cond_3 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde1", "Wall"), new GRGEN_EXPR.Constant("true")), new string[] {  }, new string[] { "addEastWestDoors_edge_xde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires xde3 to share xde1's AxisID. With cond_1, all three edges end up on one
			// axis, for example xde1 = xde2 = xde3 = 4.
			GRGEN_LGSP.PatternCondition addEastWestDoors_cond_4 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde3", "AxisID")), new string[] {  }, new string[] { "addEastWestDoors_edge_xde1", "addEastWestDoors_edge_xde3" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires xde3.Window to be true. Modify leaves xde3 unchanged, so this still holds
			// after a rewrite.
			GRGEN_LGSP.PatternCondition addEastWestDoors_cond_5 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoors_edge_xde3", "Window"), new GRGEN_EXPR.Constant("true")), new string[] {  }, new string[] { "addEastWestDoors_edge_xde3" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// All-false 4x4 and 2x2 tables for the first independent, sized to its four nodes and
			// two edges.
			bool[,] addEastWestDoors_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] addEastWestDoors_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] addEastWestDoors_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] addEastWestDoors_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 are typed as the root Node type, so a node of any type can serve as the
			// far end of yde1 and yde2.
			GRGEN_LGSP.PatternNode addEastWestDoors_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addEastWestDoors_idpt_0_node_n1", "n1", addEastWestDoors_idpt_0_node_n1_AllowedTypes, addEastWestDoors_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoors_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addEastWestDoors_idpt_0_node_n2", "n2", addEastWestDoors_idpt_0_node_n2_AllowedTypes, addEastWestDoors_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde1 and yde2 are YDirectionEdges. Their endpoints are set after the independent's
			// PatternGraph is built.
			GRGEN_LGSP.PatternEdge addEastWestDoors_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEastWestDoors_idpt_0_edge_yde1", "yde1", addEastWestDoors_idpt_0_edge_yde1_AllowedTypes, addEastWestDoors_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestDoors_idpt_0_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEastWestDoors_idpt_0_edge_yde2", "yde2", addEastWestDoors_idpt_0_edge_yde2_AllowedTypes, addEastWestDoors_idpt_0_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires yde1.AxisID to equal yde2.AxisID times -1. For example, yde2 = 3 demands
			// yde1 = -3, and a pair with both values 0 also passes.
			GRGEN_LGSP.PatternCondition addEastWestDoors_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoors_idpt_0_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoors_idpt_0_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))), new string[] {  }, new string[] { "addEastWestDoors_idpt_0_edge_yde1", "addEastWestDoors_idpt_0_edge_yde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// All-false tables for the second independent, with the same sizes as the first's.
			bool[,] addEastWestDoors_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] addEastWestDoors_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] addEastWestDoors_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] addEastWestDoors_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// These n1 and n2 objects are separate from the first independent's. The two
			// subpatterns do not share their far-end nodes.
			GRGEN_LGSP.PatternNode addEastWestDoors_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addEastWestDoors_idpt_1_node_n1", "n1", addEastWestDoors_idpt_1_node_n1_AllowedTypes, addEastWestDoors_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoors_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addEastWestDoors_idpt_1_node_n2", "n2", addEastWestDoors_idpt_1_node_n2_AllowedTypes, addEastWestDoors_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Same YDirectionEdge pair as in the first independent, but later attached to the room
			// nodes.
			GRGEN_LGSP.PatternEdge addEastWestDoors_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEastWestDoors_idpt_1_edge_yde1", "yde1", addEastWestDoors_idpt_1_edge_yde1_AllowedTypes, addEastWestDoors_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestDoors_idpt_1_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEastWestDoors_idpt_1_edge_yde2", "yde2", addEastWestDoors_idpt_1_edge_yde2_AllowedTypes, addEastWestDoors_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The same opposite-AxisID rule, here for edges leaving rn1 and rn2. For example,
			// values -2 and 2 pass, while 2 and 2 fail.
			GRGEN_LGSP.PatternCondition addEastWestDoors_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoors_idpt_1_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoors_idpt_1_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))), new string[] {  }, new string[] { "addEastWestDoors_idpt_1_edge_yde1", "addEastWestDoors_idpt_1_edge_yde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Because sn1 and sn2 are the main pattern's objects, this independent is checked with
			// them already bound by the outer match. In the node table, sn1 may share a host node
			// with sn2, and n1 may share one with n2. The edge table is all true, so yde1 and yde2
			// may be one edge. In that case the condition reads AxisID == -AxisID, which only 0
			// satisfies.
			addEastWestDoors_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"addEastWestDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addEastWestDoors_node_sn1, addEastWestDoors_idpt_0_node_n1, addEastWestDoors_node_sn2, addEastWestDoors_idpt_0_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { addEastWestDoors_idpt_0_edge_yde1, addEastWestDoors_idpt_0_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {   }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { 
					addEastWestDoors_idpt_0_cond_0, 
				}, 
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
				addEastWestDoors_idpt_0_isNodeHomomorphicGlobal,
				addEastWestDoors_idpt_0_isEdgeHomomorphicGlobal,
				addEastWestDoors_idpt_0_isNodeTotallyHomomorphic,
				addEastWestDoors_idpt_0_isEdgeTotallyHomomorphic
			);
			// yde1 runs from sn1 to n1, and yde2 from sn2 to n2. Direction matters for which node
			// must be the source.
			addEastWestDoors_idpt_0.edgeToSourceNode.Add(addEastWestDoors_idpt_0_edge_yde1, addEastWestDoors_node_sn1);
			addEastWestDoors_idpt_0.edgeToTargetNode.Add(addEastWestDoors_idpt_0_edge_yde1, addEastWestDoors_idpt_0_node_n1);
			addEastWestDoors_idpt_0.edgeToSourceNode.Add(addEastWestDoors_idpt_0_edge_yde2, addEastWestDoors_node_sn2);
			addEastWestDoors_idpt_0.edgeToTargetNode.Add(addEastWestDoors_idpt_0_edge_yde2, addEastWestDoors_idpt_0_node_n2);

			// Unlike the first independent, the node table here lets only n1 and n2 coincide, so
			// rn1 and rn2 must be different host nodes. The edge table is the identity, so yde1
			// and yde2 must be two distinct edges.
			addEastWestDoors_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"addEastWestDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addEastWestDoors_node_rn1, addEastWestDoors_idpt_1_node_n1, addEastWestDoors_node_rn2, addEastWestDoors_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { addEastWestDoors_idpt_1_edge_yde1, addEastWestDoors_idpt_1_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {   }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { 
					addEastWestDoors_idpt_1_cond_0, 
				}, 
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
				addEastWestDoors_idpt_1_isNodeHomomorphicGlobal,
				addEastWestDoors_idpt_1_isEdgeHomomorphicGlobal,
				addEastWestDoors_idpt_1_isNodeTotallyHomomorphic,
				addEastWestDoors_idpt_1_isEdgeTotallyHomomorphic
			);
			// yde1 leaves rn1 and yde2 leaves rn2. Their targets n1 and n2 are free nodes of this
			// independent.
			addEastWestDoors_idpt_1.edgeToSourceNode.Add(addEastWestDoors_idpt_1_edge_yde1, addEastWestDoors_node_rn1);
			addEastWestDoors_idpt_1.edgeToTargetNode.Add(addEastWestDoors_idpt_1_edge_yde1, addEastWestDoors_idpt_1_node_n1);
			addEastWestDoors_idpt_1.edgeToSourceNode.Add(addEastWestDoors_idpt_1_edge_yde2, addEastWestDoors_node_rn2);
			addEastWestDoors_idpt_1.edgeToTargetNode.Add(addEastWestDoors_idpt_1_edge_yde2, addEastWestDoors_idpt_1_node_n2);

			// The empty array before the independents slot holds no negative patterns. The
			// independents slot lists both subpatterns, and all six conditions apply. In the node
			// table, only sn1 and sn2 may coincide, so xde1 and xde2 can leave the same SpaceNode
			// toward two different RoomNodes. The identity edge table keeps the three edges
			// distinct.
			pat_addEastWestDoors = new GRGEN_LGSP.PatternGraph(
				"addEastWestDoors",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addEastWestDoors_node_sn1, addEastWestDoors_node_rn1, addEastWestDoors_node_sn2, addEastWestDoors_node_rn2, addEastWestDoors_node__node0, addEastWestDoors_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addEastWestDoors_edge_xde1, addEastWestDoors_edge_xde2, addEastWestDoors_edge_xde3 }, 
				new GRGEN_LGSP.PatternVariable[] {   }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { addEastWestDoors_idpt_0, addEastWestDoors_idpt_1, }, 
				new GRGEN_LGSP.PatternCondition[] { 
					addEastWestDoors_cond_0, 
					addEastWestDoors_cond_1, 
					addEastWestDoors_cond_2, 
					addEastWestDoors_cond_3, 
					addEastWestDoors_cond_4, 
					addEastWestDoors_cond_5, 
				}, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[6, 6] {
					{ true, false, true, false, false, false, },
					{ false, true, false, false, false, false, },
					{ true, false, true, false, false, false, },
					{ false, false, false, true, false, false, },
					{ false, false, false, false, true, false, },
					{ false, false, false, false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				addEastWestDoors_isNodeHomomorphicGlobal,
				addEastWestDoors_isEdgeHomomorphicGlobal,
				addEastWestDoors_isNodeTotallyHomomorphic,
				addEastWestDoors_isEdgeTotallyHomomorphic
			);
			// xde1 goes from sn1 to rn1, and xde2 from sn2 to rn2. These entries fix the edge
			// direction the matcher checks.
			pat_addEastWestDoors.edgeToSourceNode.Add(addEastWestDoors_edge_xde1, addEastWestDoors_node_sn1);
			pat_addEastWestDoors.edgeToTargetNode.Add(addEastWestDoors_edge_xde1, addEastWestDoors_node_rn1);
			pat_addEastWestDoors.edgeToSourceNode.Add(addEastWestDoors_edge_xde2, addEastWestDoors_node_sn2);
			pat_addEastWestDoors.edgeToTargetNode.Add(addEastWestDoors_edge_xde2, addEastWestDoors_node_rn2);
			// Only the source of xde3 is recorded. No target entry is added for it in the main
			// pattern.
			pat_addEastWestDoors.edgeToSourceNode.Add(addEastWestDoors_edge_xde3, addEastWestDoors_node__node0);
			// Links each independent back to the enclosing pattern. This can only happen now that
			// pat_addEastWestDoors exists.
			addEastWestDoors_idpt_0.embeddingGraph = pat_addEastWestDoors;
			addEastWestDoors_idpt_1.embeddingGraph = pat_addEastWestDoors;

			// Nodes shared with the independents keep the main pattern as their point of
			// definition, which marks them as bound by the outer match when an independent is
			// checked.
			addEastWestDoors_node_sn1.pointOfDefinition = pat_addEastWestDoors;
			addEastWestDoors_node_rn1.pointOfDefinition = pat_addEastWestDoors;
			addEastWestDoors_node_sn2.pointOfDefinition = pat_addEastWestDoors;
			addEastWestDoors_node_rn2.pointOfDefinition = pat_addEastWestDoors;
			addEastWestDoors_node__node0.pointOfDefinition = pat_addEastWestDoors;
			addEastWestDoors_node_s.pointOfDefinition = pat_addEastWestDoors;
			// xde1 gets null here, in line with it being the rule's parameter rather than an
			// element found by matching.
			addEastWestDoors_edge_xde1.pointOfDefinition = null;
			addEastWestDoors_edge_xde2.pointOfDefinition = pat_addEastWestDoors;
			addEastWestDoors_edge_xde3.pointOfDefinition = pat_addEastWestDoors;
			// Elements that appear only inside an independent point to that independent as their
			// definition.
			addEastWestDoors_idpt_0_node_n1.pointOfDefinition = addEastWestDoors_idpt_0;
			addEastWestDoors_idpt_0_node_n2.pointOfDefinition = addEastWestDoors_idpt_0;
			addEastWestDoors_idpt_0_edge_yde1.pointOfDefinition = addEastWestDoors_idpt_0;
			addEastWestDoors_idpt_0_edge_yde2.pointOfDefinition = addEastWestDoors_idpt_0;
			addEastWestDoors_idpt_1_node_n1.pointOfDefinition = addEastWestDoors_idpt_1;
			addEastWestDoors_idpt_1_node_n2.pointOfDefinition = addEastWestDoors_idpt_1;
			addEastWestDoors_idpt_1_edge_yde1.pointOfDefinition = addEastWestDoors_idpt_1;
			addEastWestDoors_idpt_1_edge_yde2.pointOfDefinition = addEastWestDoors_idpt_1;

			// Done last, so the base class only sees the pattern once every link above is in
			// place.
			patternGraph = pat_addEastWestDoors;
		}


		/// <summary>
		/// The first read constructs the rule and runs initialize; later reads return that same
		/// object. No locking is done around this check.
		/// </summary>
		public static Rule_addEastWestDoors Instance { get { if (instance==null) { instance = new Rule_addEastWestDoors(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Changes only attributes of the two matched edges. It creates or deletes no nodes or
		/// edges, and it does not touch xde3, s, the rooms or the spaces.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The match must be a Match_addEastWestDoors produced for this rule. Any other IMatch
			// type makes the cast throw InvalidCastException.
			Match_addEastWestDoors curMatch = (Match_addEastWestDoors)_curMatch;
			// The LGSPEdge references are passed to the graph's change notifications, and the
			// interface references are used for typed attribute writes. Both refer to the same
			// host edges.
			GRGEN_LGSP.LGSPEdge edge_xde1 = curMatch._edge_xde1;
			GRGEN_LGSP.LGSPEdge edge_xde2 = curMatch._edge_xde2;
			GRGEN_MODEL.IXDirectionEdge xde1_ = curMatch.edge_xde1;
			GRGEN_MODEL.IXDirectionEdge xde2_ = curMatch.edge_xde2;
			// Both name arrays are empty, matching a rewrite that adds no elements.
			graph.SettingAddedNodeNames( addEastWestDoors_addedNodeNames );
			graph.SettingAddedEdgeNames( addEastWestDoors_addedEdgeNames );
			// Each write is announced through ChangingEdgeAttribute with the new value before the
			// assignment, so the notification is raised while the edge still holds its old value.
			// Swapping the two steps would report the change after the value had already been
			// overwritten.
			bool tempvar_0 = (bool) true;
			// The attribute descriptor is taken from EdgeType_DirectionEdge, while the edges
			// themselves are XDirectionEdges.
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			xde1_.Door = tempvar_0;
			// xde2 gets the same Door value as xde1, although cond_2 checked Door only on xde1.
			bool tempvar_1 = (bool) true;
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			xde2_.Door = tempvar_1;
			// Window is cleared on both edges. Only xde3's Window was required to be true, so
			// these writes can also hit edges whose Window was already false.
			bool tempvar_2 = (bool) false;
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			xde1_.Window = tempvar_2;
			bool tempvar_3 = (bool) false;
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			xde2_.Window = tempvar_3;
			return;
		}
		/// <summary>
		/// Kept empty and static, so every application of the rule hands the graph the same empty
		/// arrays.
		/// </summary>
		private static string[] addEastWestDoors_addedNodeNames = new string[] {  };
		private static string[] addEastWestDoors_addedEdgeNames = new string[] {  };

		static Rule_addEastWestDoors() {
		}

		/// <summary>
		/// Typed read-only view of a main-pattern match. The node and edge getters return model
		/// interfaces, and the two independent matches are reached through idpt_0 and idpt_1.
		/// </summary>
		public interface IMatch_addEastWestDoors : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.ISpaceNode node_sn2 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde3 { get; }
			//Independents
			IMatch_addEastWestDoors_idpt_0 @idpt_0 { get; }
			IMatch_addEastWestDoors_idpt_1 @idpt_1 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of a first-independent match. sn1 and sn2 come back typed as SpaceNodes, while n1
		/// and n2 are plain nodes.
		/// </summary>
		public interface IMatch_addEastWestDoors_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.ISpaceNode node_sn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of a second-independent match, with room nodes in place of space nodes.
		/// </summary>
		public interface IMatch_addEastWestDoors_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Stores the matched host elements as raw LGSPNode and LGSPEdge fields, while the public
		/// getters cast them to model interfaces. The ListElement base lets matches of this type be
		/// chained in a list.
		/// </summary>
		public class Match_addEastWestDoors : GRGEN_LGSP.ListElement<Match_addEastWestDoors>, IMatch_addEastWestDoors
		{
			/// <summary>
			/// The members run 0 to 5, so END_OF_ENUM equals 6, the value NumberOfNodes returns.
			/// </summary>
			public enum addEastWestDoors_NodeNums { @sn1, @rn1, @sn2, @rn2, @_node0, @s, END_OF_ENUM };
			/// <summary>
			/// Each getter casts its raw field. A null field yields null, and a field holding
			/// another node type would make the cast throw.
			/// </summary>
			public GRGEN_MODEL.ISpaceNode node_sn1 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.ISpaceNode node_sn2 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn2; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Public raw slots written directly by the matcher. They are null in a match built
			/// with the parameterless constructor.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Each read creates a new enumerable over this match, so enumerations do not share a
			/// position.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 6; } }
			/// <summary>
			/// Maps an index to a node by the enum values. For example, 4 returns the
			/// OrientationNode and 5 the StatusNode, and any index outside 0 to 5 returns null
			/// instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoors_NodeNums.@sn1: return _node_sn1;
				case (int)addEastWestDoors_NodeNums.@rn1: return _node_rn1;
				case (int)addEastWestDoors_NodeNums.@sn2: return _node_sn2;
				case (int)addEastWestDoors_NodeNums.@rn2: return _node_rn2;
				case (int)addEastWestDoors_NodeNums.@_node0: return _node__node0;
				case (int)addEastWestDoors_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			/// <summary>
			/// Edge indices 0 to 2. END_OF_ENUM is 3, equal to NumberOfEdges.
			/// </summary>
			public enum addEastWestDoors_EdgeNums { @xde1, @xde2, @xde3, END_OF_ENUM };
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde3 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde3; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public GRGEN_LGSP.LGSPEdge _edge_xde3;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 3; } }
			/// <summary>
			/// For example, index 2 returns xde3, while 3 or -1 falls through to null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoors_EdgeNums.@xde1: return _edge_xde1;
				case (int)addEastWestDoors_EdgeNums.@xde2: return _edge_xde2;
				case (int)addEastWestDoors_EdgeNums.@xde3: return _edge_xde3;
				default: return null;
				}
			}
			
			/// <summary>
			/// The pattern has no variables, so the count is 0 and every index returns null.
			/// </summary>
			public enum addEastWestDoors_VariableNums { END_OF_ENUM };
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
			/// No embedded subpattern graphs are present, so every lookup returns null.
			/// </summary>
			public enum addEastWestDoors_SubNums { END_OF_ENUM };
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
			/// No alternatives are present, so every lookup returns null.
			/// </summary>
			public enum addEastWestDoors_AltNums { END_OF_ENUM };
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
			/// No iterated patterns are present, so every lookup returns null.
			/// </summary>
			public enum addEastWestDoors_IterNums { END_OF_ENUM };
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
			/// Index 0 selects the first independent's match and index 1 the second's, matching the
			/// order in which the main pattern lists them.
			/// </summary>
			public enum addEastWestDoors_IdptNums { @idpt_0, @idpt_1, END_OF_ENUM };
			public IMatch_addEastWestDoors_idpt_0 idpt_0 { get { return @_idpt_0; } }
			public IMatch_addEastWestDoors_idpt_1 idpt_1 { get { return @_idpt_1; } }
			/// <summary>
			/// Hold the matches found for the two independents. They are typed by interface, so any
			/// implementation can be stored.
			/// </summary>
			public IMatch_addEastWestDoors_idpt_0 @_idpt_0;
			public IMatch_addEastWestDoors_idpt_1 @_idpt_1;
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 2; } }
			/// <summary>
			/// For example, index 1 returns _idpt_1, and indices other than 0 and 1 return null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoors_IdptNums.@idpt_0: return _idpt_0;
				case (int)addEastWestDoors_IdptNums.@idpt_1: return _idpt_1;
				default: return null;
				}
			}
			
			/// <summary>
			/// Reads the static instance field. If Instance has never been read, this throws a
			/// NullReferenceException.
			/// </summary>
			public IPatternGraph Pattern { get { return Rule_addEastWestDoors.instance.pat_addEastWestDoors; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// The enclosing match, set only through SetMatchOfEnclosingPattern. The copy
			/// constructor below does not copy it.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy shares every node, edge and independent match reference with this one. Only
			/// the match object itself is new.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addEastWestDoors(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Builds its text from Pattern.Name, so it carries the same precondition on instance
			/// as Pattern.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Field-by-field reference copy used by Clone. The enclosing-match field is left null
			/// in the copy.
			/// </summary>
			public Match_addEastWestDoors(Match_addEastWestDoors that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_node_sn2 = that._node_sn2;
				_node_rn2 = that._node_rn2;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				_edge_xde3 = that._edge_xde3;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
			}
			/// <summary>
			/// Leaves every slot null for the matcher to fill.
			/// </summary>
			public Match_addEastWestDoors()
			{
			}
		}

		/// <summary>
		/// Holds one match of the first independent. Its sn1 and sn2 slots repeat nodes already
		/// bound in the enclosing main match.
		/// </summary>
		public class Match_addEastWestDoors_idpt_0 : GRGEN_LGSP.ListElement<Match_addEastWestDoors_idpt_0>, IMatch_addEastWestDoors_idpt_0
		{
			/// <summary>
			/// Indices 0 to 3 follow the first independent's node array, so END_OF_ENUM is 4.
			/// </summary>
			public enum addEastWestDoors_idpt_0_NodeNums { @sn1, @n1, @sn2, @n2, END_OF_ENUM };
			public GRGEN_MODEL.ISpaceNode node_sn1 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn1; } }
			/// <summary>
			/// n1 is returned as a plain INode, because the pattern accepts any node type there.
			/// </summary>
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.ISpaceNode node_sn2 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// For example, index 1 returns n1 and index 3 returns n2. Other indices return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoors_idpt_0_NodeNums.@sn1: return _node_sn1;
				case (int)addEastWestDoors_idpt_0_NodeNums.@n1: return _node_n1;
				case (int)addEastWestDoors_idpt_0_NodeNums.@sn2: return _node_sn2;
				case (int)addEastWestDoors_idpt_0_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			
			/// <summary>
			/// Two edge indices, so END_OF_ENUM is 2, the value NumberOfEdges returns.
			/// </summary>
			public enum addEastWestDoors_idpt_0_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns yde1 and index 1 returns yde2. Any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoors_idpt_0_EdgeNums.@yde1: return _edge_yde1;
				case (int)addEastWestDoors_idpt_0_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
			
			/// <summary>
			/// The independent has no variables, so every lookup returns null.
			/// </summary>
			public enum addEastWestDoors_idpt_0_VariableNums { END_OF_ENUM };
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
			/// Neither embedded graphs, alternatives nor iterateds exist inside this independent.
			/// </summary>
			public enum addEastWestDoors_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum addEastWestDoors_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum addEastWestDoors_idpt_0_IterNums { END_OF_ENUM };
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
			/// The independent nests no independents of its own, so the count is 0.
			/// </summary>
			public enum addEastWestDoors_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Like the main match, this depends on instance having been created through Instance.
			/// </summary>
			public IPatternGraph Pattern { get { return Rule_addEastWestDoors.instance.addEastWestDoors_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Shares all element references with the original. Only the object is new.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addEastWestDoors_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the six element references. _matchOfEnclosingPattern is not copied.
			/// </summary>
			public Match_addEastWestDoors_idpt_0(Match_addEastWestDoors_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_n1 = that._node_n1;
				_node_sn2 = that._node_sn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// All slots start null until the matcher fills them.
			/// </summary>
			public Match_addEastWestDoors_idpt_0()
			{
			}
		}

		/// <summary>
		/// Holds one match of the second independent, whose rn1 and rn2 repeat the enclosing
		/// match's room nodes.
		/// </summary>
		public class Match_addEastWestDoors_idpt_1 : GRGEN_LGSP.ListElement<Match_addEastWestDoors_idpt_1>, IMatch_addEastWestDoors_idpt_1
		{
			/// <summary>
			/// Indices 0 to 3 follow the second independent's node array: rn1, n1, rn2, n2.
			/// </summary>
			public enum addEastWestDoors_idpt_1_NodeNums { @rn1, @n1, @rn2, @n2, END_OF_ENUM };
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// For example, index 2 returns rn2. Indices outside 0 to 3 return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoors_idpt_1_NodeNums.@rn1: return _node_rn1;
				case (int)addEastWestDoors_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)addEastWestDoors_idpt_1_NodeNums.@rn2: return _node_rn2;
				case (int)addEastWestDoors_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			
			/// <summary>
			/// Two edge indices, so END_OF_ENUM is 2.
			/// </summary>
			public enum addEastWestDoors_idpt_1_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns yde1 and index 1 returns yde2. Any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoors_idpt_1_EdgeNums.@yde1: return _edge_yde1;
				case (int)addEastWestDoors_idpt_1_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
			
			/// <summary>
			/// No variables exist, so every lookup returns null.
			/// </summary>
			public enum addEastWestDoors_idpt_1_VariableNums { END_OF_ENUM };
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
			/// No embedded graphs, alternatives or iterateds exist here either.
			/// </summary>
			public enum addEastWestDoors_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum addEastWestDoors_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum addEastWestDoors_idpt_1_IterNums { END_OF_ENUM };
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
			/// No nested independents, so the count is 0.
			/// </summary>
			public enum addEastWestDoors_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Reads instance directly and needs Instance to have been read first.
			/// </summary>
			public IPatternGraph Pattern { get { return Rule_addEastWestDoors.instance.addEastWestDoors_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Makes a new match sharing every element reference with this one.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addEastWestDoors_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the element references only. The enclosing-match link stays null.
			/// </summary>
			public Match_addEastWestDoors_idpt_1(Match_addEastWestDoors_idpt_1 that)
			{
				_node_rn1 = that._node_rn1;
				_node_n1 = that._node_n1;
				_node_rn2 = that._node_rn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// Empty match for the matcher to fill in.
			/// </summary>
			public Match_addEastWestDoors_idpt_1()
			{
			}
		}

	}
}
