/*
 * Defines one rewrite rule and the match types for it and its four independent subpatterns. The
 * rule's pattern binds a status node s and two y-direction edges, y1 from sn11 to g12 and y2 from
 * sn21 to g22. Conditions on State, on y1's Wall and Door, and on the AxisIDs of both edges select
 * the pair. A negative subpattern can reject the match through sn11, and all four independents
 * must be found. Instance builds every pattern graph once; the matcher fills a Match with the
 * bound elements and one match per independent; Modify then writes Window and Door on both edges.
 * Every match class reads its pattern through the static instance field, so Instance must be read
 * first.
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
	/// Interactive variant of addNorthSouthDoors (the NS Door button): a wall y1 without a door
	/// between a space sn11 and a room g12, and its mirror image y2 between sn21 and g22 (y1 on the
	/// negative axis), while the status node is in OPENINGS. The independents demand a window on
	/// y1's axis, that sn11 lies south of g12, and that the two pairs lie on the same x axes. A
	/// portico sn11 must not touch an orientation node by an x-direction edge. Both walls get a
	/// door and lose any window.
	/// </summary>
	public class Rule_grappa_rule_addNorthSouthDoors : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the one rule object once Instance has run. All five match classes read this field
		/// directly in Pattern, so asking a match for its pattern, or printing it, before the rule
		/// is built throws NullReferenceException.
		/// </summary>
		private static Rule_grappa_rule_addNorthSouthDoors instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_grappa_rule_addNorthSouthDoors Instance { get { if (instance==null) { instance = new Rule_grappa_rule_addNorthSouthDoors(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthDoors_node_sn11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthDoors_node_g12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthDoors_node_sn21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthDoors_node_g22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthDoors_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_edge_y1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_edge_y2_AllowedTypes = null;
		/// <summary>
		/// Type lists for the elements declared inside the negative and independent subpatterns.
		/// sn11, g12 and y1 reappear in those subpatterns but use the lists above, because the
		/// subpatterns reuse the outer pattern's element objects rather than copies.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthDoors_neg_0_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_neg_0_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthDoors_idpt_3_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthDoors_idpt_3_edge_y3_AllowedTypes = null;
		/// <summary>
		/// One flag array per element listed above, all null like the type lists.
		/// </summary>
		public static bool[] grappa_rule_addNorthSouthDoors_node_sn11_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_node_g12_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_node_sn21_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_node_g22_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_node_s_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_edge_y1_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_edge_y2_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_neg_0_node__node1_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_neg_0_edge__edge0_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_idpt_3_node__node0_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthDoors_idpt_3_edge_y3_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum grappa_rule_addNorthSouthDoors_NodeNums { @sn11, @g12, @sn21, @g22, @s, };
		/// <summary>
		/// y1 then y2, the order of the edge array handed to the outer pattern graph and of
		/// getEdgeAt in the match class.
		/// </summary>
		public enum grappa_rule_addNorthSouthDoors_EdgeNums { @y1, @y2, };
		public enum grappa_rule_addNorthSouthDoors_VariableNums { };
		/// <summary>
		/// Each independent numbers its own elements from 0. idpt_0 counts sn11 as 0 and g12 as 1,
		/// which happen to equal their outer indices. idpt_1 counts sn21 as 1, though it is node 2
		/// of the outer pattern.
		/// </summary>
		public enum grappa_rule_addNorthSouthDoors_idpt_0_NodeNums { @sn11, @g12, };
		public enum grappa_rule_addNorthSouthDoors_idpt_0_EdgeNums { @xde1, @xde2, };
		public enum grappa_rule_addNorthSouthDoors_idpt_1_NodeNums { @sn11, @sn21, };
		public enum grappa_rule_addNorthSouthDoors_idpt_1_EdgeNums { @ex1, @ex2, };
		public enum grappa_rule_addNorthSouthDoors_idpt_2_NodeNums { @g12, @g22, };
		public enum grappa_rule_addNorthSouthDoors_idpt_2_EdgeNums { @ex1, @ex2, };
		public enum grappa_rule_addNorthSouthDoors_idpt_3_NodeNums { @_node0, };
		/// <summary>
		/// y1 is index 0 in idpt_3 because it comes first in that subpattern's edge array, ahead of
		/// y3.
		/// </summary>
		public enum grappa_rule_addNorthSouthDoors_idpt_3_EdgeNums { @y1, @y3, };

		/// <summary>
		/// The rule's own pattern. The fields below hold the nested patterns, and the independent
		/// match classes return them from their Pattern properties.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_grappa_rule_addNorthSouthDoors;
		/// <summary>
		/// The negative application condition. No match class exists for it, since a successful
		/// rule match leaves nothing of it to keep.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_addNorthSouthDoors_neg_0;
		/// <summary>
		/// One field per independent subpattern, each set in initialize and read by the Pattern
		/// property of its own match class.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_addNorthSouthDoors_idpt_0;
		public GRGEN_LGSP.PatternGraph grappa_rule_addNorthSouthDoors_idpt_1;
		public GRGEN_LGSP.PatternGraph grappa_rule_addNorthSouthDoors_idpt_2;
		public GRGEN_LGSP.PatternGraph grappa_rule_addNorthSouthDoors_idpt_3;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] grappa_rule_addNorthSouthDoors_addedNodeNames = new string[] {  };
		private static string[] grappa_rule_addNorthSouthDoors_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Private, so only Instance calls it. The rule takes no inputs and gives no outputs, so
		/// all seven outer elements are found by search.
		/// </summary>
		private Rule_grappa_rule_addNorthSouthDoors()
		{
			// The same name is given to the outer pattern graph built in initialize.
			name = "grappa_rule_addNorthSouthDoors";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds the outer elements and conditions first, then each nested pattern in turn (neg_0,
		/// then idpt_0 to idpt_3), then the outer pattern graph, and last the edge ends, embedding
		/// links and back-links. The nested graphs must exist before the outer one, whose
		/// constructor takes them in arrays. The outer graph must in turn exist before the
		/// embeddingGraph links can point at it.
		/// </summary>
		private void initialize()
		{
			// Sized 5x5 and 2x2 to fit the five outer nodes and two outer edges; every entry is
			// false.
			bool[,] grappa_rule_addNorthSouthDoors_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] grappa_rule_addNorthSouthDoors_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addNorthSouthDoors_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] grappa_rule_addNorthSouthDoors_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// sn11 is declared a SpaceNode; neg_0 tests separately whether its type is exactly
			// PorticoNode.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthDoors_node_sn11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "grappa_rule_addNorthSouthDoors_node_sn11", "sn11", grappa_rule_addNorthSouthDoors_node_sn11_AllowedTypes, grappa_rule_addNorthSouthDoors_node_sn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// g12 is a RoomNode and must be the target of y1.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthDoors_node_g12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addNorthSouthDoors_node_g12", "g12", grappa_rule_addNorthSouthDoors_node_g12_AllowedTypes, grappa_rule_addNorthSouthDoors_node_g12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// sn21 and g22 carry no conditions of their own. Only their role as y2's ends and the
			// independents idpt_1 and idpt_2 constrain them.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthDoors_node_sn21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "grappa_rule_addNorthSouthDoors_node_sn21", "sn21", grappa_rule_addNorthSouthDoors_node_sn21_AllowedTypes, grappa_rule_addNorthSouthDoors_node_sn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthDoors_node_g22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addNorthSouthDoors_node_g22", "g22", grappa_rule_addNorthSouthDoors_node_g22_AllowedTypes, grappa_rule_addNorthSouthDoors_node_g22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is connected to no other element and only gates the rule through cond_0, so any
			// status node in state 50 serves.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthDoors_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "grappa_rule_addNorthSouthDoors_node_s", "s", grappa_rule_addNorthSouthDoors_node_s_AllowedTypes, grappa_rule_addNorthSouthDoors_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// y1's ends are recorded after the outer pattern graph exists: source sn11, target
			// g12.
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_edge_y1", "y1", grappa_rule_addNorthSouthDoors_edge_y1_AllowedTypes, grappa_rule_addNorthSouthDoors_edge_y1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The outer conditions read only AxisID from y2, through cond_3 and cond_4; the Wall
			// and Door tests apply to y1.
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_edge_y2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_edge_y2", "y2", grappa_rule_addNorthSouthDoors_edge_y2_AllowedTypes, grappa_rule_addNorthSouthDoors_edge_y2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state OPENINGS (50), compared on the
			// int value of State.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_addNorthSouthDoors_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "grappa_rule_addNorthSouthDoors_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// y1 is a wall.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_edge_y1", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthDoors_edge_y1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// y1 has no door yet; Modify sets it, so the pair never matches twice.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_edge_y1", "Door"), new GRGEN_EXPR.Constant("false")),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthDoors_edge_y1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// y2 lies on the axis mirrored to y1's.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_edge_y1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_edge_y2", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthDoors_edge_y1", "grappa_rule_addNorthSouthDoors_edge_y2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// y1 is the western wall of the pair; this also excludes axis 0, which mirrors onto
			// itself.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_edge_y1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_edge_y2", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthDoors_edge_y1", "grappa_rule_addNorthSouthDoors_edge_y2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// neg_0: sn11 is a portico with an x-direction edge to an orientation node.
			bool[,] grappa_rule_addNorthSouthDoors_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// neg_0 has two nodes, sn11 and _node1, and one edge, so its matrices are 2x2 and 1x1.
			bool[,] grappa_rule_addNorthSouthDoors_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] grappa_rule_addNorthSouthDoors_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_addNorthSouthDoors_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// _node1 may be any orientation node; the negative only needs one to exist at the end
			// of _edge0.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthDoors_neg_0_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "grappa_rule_addNorthSouthDoors_neg_0_node__node1", "_node1", grappa_rule_addNorthSouthDoors_neg_0_node__node1_AllowedTypes, grappa_rule_addNorthSouthDoors_neg_0_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// _edge0 is any x-direction edge. Its source sn11 and target _node1 are recorded after
			// neg_0 is built.
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_neg_0_edge__edge0", "_edge0", grappa_rule_addNorthSouthDoors_neg_0_edge__edge0_AllowedTypes, grappa_rule_addNorthSouthDoors_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The negative only concerns porticos.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("grappa_rule_addNorthSouthDoors_node_sn11"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar")),
				new string[] { "grappa_rule_addNorthSouthDoors_node_sn11", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Unlike the outer pattern, neg_0 carries the rule name as its prefix. Its condition
			// compares sn11's type with PorticoNode's by equality, so for any other type,
			// including a type derived from PorticoNode, the condition is false. neg_0 then cannot
			// be found and does not block the match. The diagonal-only node matrix keeps sn11 and
			// _node1 apart.
			grappa_rule_addNorthSouthDoors_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"grappa_rule_addNorthSouthDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addNorthSouthDoors_node_sn11, grappa_rule_addNorthSouthDoors_neg_0_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addNorthSouthDoors_neg_0_edge__edge0 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addNorthSouthDoors_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				grappa_rule_addNorthSouthDoors_neg_0_isNodeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_neg_0_isEdgeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_neg_0_isNodeTotallyHomomorphic,
				grappa_rule_addNorthSouthDoors_neg_0_isEdgeTotallyHomomorphic
			);
			// Edge ends are registered after the graph exists: _edge0 leaves sn11 and reaches
			// _node1.
			grappa_rule_addNorthSouthDoors_neg_0.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_neg_0_edge__edge0, grappa_rule_addNorthSouthDoors_node_sn11);
			grappa_rule_addNorthSouthDoors_neg_0.edgeToTargetNode.Add(grappa_rule_addNorthSouthDoors_neg_0_edge__edge0, grappa_rule_addNorthSouthDoors_neg_0_node__node1);

			// idpt_0: sn11 lies south of g12.
			bool[,] grappa_rule_addNorthSouthDoors_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// idpt_0 lists two nodes from the outer pattern and two edges of its own, and its
			// global matrices are sized to match.
			bool[,] grappa_rule_addNorthSouthDoors_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addNorthSouthDoors_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_addNorthSouthDoors_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// xde1 is any x-direction edge leaving sn11, and xde2 is any leaving g12; their
			// targets are left free.
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1", "xde1", grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1_AllowedTypes, grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2", "xde2", grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2_AllowedTypes, grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// sn11 has an x-direction edge on a lower axis than one of g12.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1", "grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The diagonal-only matrices keep sn11 and g12 apart, and xde1 and xde2 apart.
			// Example: if sn11 has x-edges on axes 1 and 4 and g12 has one on axis 3, the pair 1
			// and 3 satisfies 1 < 3, so idpt_0 is found. If g12's only x-edge were on axis 0,
			// neither 1 < 0 nor 4 < 0 holds, and the rule fails.
			grappa_rule_addNorthSouthDoors_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"grappa_rule_addNorthSouthDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addNorthSouthDoors_node_sn11, grappa_rule_addNorthSouthDoors_node_g12 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1, grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addNorthSouthDoors_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_addNorthSouthDoors_idpt_0_isNodeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_idpt_0_isEdgeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_idpt_0_isNodeTotallyHomomorphic,
				grappa_rule_addNorthSouthDoors_idpt_0_isEdgeTotallyHomomorphic
			);
			// Only sources are recorded for these two edges, with no edgeToTargetNode entry, so
			// their far ends may be any node.
			grappa_rule_addNorthSouthDoors_idpt_0.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1, grappa_rule_addNorthSouthDoors_node_sn11);
			grappa_rule_addNorthSouthDoors_idpt_0.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2, grappa_rule_addNorthSouthDoors_node_g12);

			// idpt_1 ties the two spaces to a shared x axis. Its matrices are sized for sn11, sn21
			// and the edges ex1 and ex2.
			bool[,] grappa_rule_addNorthSouthDoors_idpt_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_addNorthSouthDoors_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addNorthSouthDoors_idpt_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_addNorthSouthDoors_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// ex1 leaves sn11 and ex2 leaves sn21; as in idpt_0, their targets are free.
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1", "ex1", grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1_AllowedTypes, grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2", "ex2", grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2_AllowedTypes, grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// sn11 and sn21 have x-direction edges on the same axis.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1", "grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The all-true node matrix lets sn11 and sn21 be the same node, as the outer pattern's
			// matrix does. The edge matrix still keeps ex1 and ex2 apart, so a single space needs
			// two distinct x-edges on one axis. Example: spaces with x-edges on axis 2 each pass,
			// while axes 2 and 3 do not.
			grappa_rule_addNorthSouthDoors_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"grappa_rule_addNorthSouthDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addNorthSouthDoors_node_sn11, grappa_rule_addNorthSouthDoors_node_sn21 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1, grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addNorthSouthDoors_idpt_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_addNorthSouthDoors_idpt_1_isNodeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_idpt_1_isEdgeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_idpt_1_isNodeTotallyHomomorphic,
				grappa_rule_addNorthSouthDoors_idpt_1_isEdgeTotallyHomomorphic
			);
			// Sources only; both targets stay unconstrained.
			grappa_rule_addNorthSouthDoors_idpt_1.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1, grappa_rule_addNorthSouthDoors_node_sn11);
			grappa_rule_addNorthSouthDoors_idpt_1.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2, grappa_rule_addNorthSouthDoors_node_sn21);

			// idpt_2 has the same structure as idpt_1, applied to the rooms g12 and g22.
			bool[,] grappa_rule_addNorthSouthDoors_idpt_2_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_addNorthSouthDoors_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addNorthSouthDoors_idpt_2_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_addNorthSouthDoors_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// These reuse idpt_1's short names ex1 and ex2 but are separate pattern edges with
			// their own unique names, so the two conditions do not interfere.
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1", "ex1", grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1_AllowedTypes, grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2", "ex2", grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2_AllowedTypes, grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// g12 and g22 have x-direction edges on the same axis.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1", "grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// As in idpt_1, the all-true node matrix lets g12 and g22 be one node, and the
			// diagonal-only edge matrix keeps ex1 and ex2 distinct.
			grappa_rule_addNorthSouthDoors_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"grappa_rule_addNorthSouthDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addNorthSouthDoors_node_g12, grappa_rule_addNorthSouthDoors_node_g22 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1, grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addNorthSouthDoors_idpt_2_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_addNorthSouthDoors_idpt_2_isNodeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_idpt_2_isEdgeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_idpt_2_isNodeTotallyHomomorphic,
				grappa_rule_addNorthSouthDoors_idpt_2_isEdgeTotallyHomomorphic
			);
			// ex1 leaves g12 and ex2 leaves g22; targets are left free.
			grappa_rule_addNorthSouthDoors_idpt_2.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1, grappa_rule_addNorthSouthDoors_node_g12);
			grappa_rule_addNorthSouthDoors_idpt_2.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2, grappa_rule_addNorthSouthDoors_node_g22);

			// idpt_3: an outer wall on y1's axis, at an orientation node, already has a window.
			bool[,] grappa_rule_addNorthSouthDoors_idpt_3_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// idpt_3 has one node of its own and two edges: y1 taken from the outer pattern and
			// the new y3.
			bool[,] grappa_rule_addNorthSouthDoors_idpt_3_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addNorthSouthDoors_idpt_3_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] grappa_rule_addNorthSouthDoors_idpt_3_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node0 may be any orientation node that has an outgoing y3.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthDoors_idpt_3_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "grappa_rule_addNorthSouthDoors_idpt_3_node__node0", "_node0", grappa_rule_addNorthSouthDoors_idpt_3_node__node0_AllowedTypes, grappa_rule_addNorthSouthDoors_idpt_3_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// y3's target is left free; only its source _node0, its Window flag and its AxisID are
			// constrained.
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthDoors_idpt_3_edge_y3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_3_edge_y3", "y3", grappa_rule_addNorthSouthDoors_idpt_3_edge_y3_AllowedTypes, grappa_rule_addNorthSouthDoors_idpt_3_edge_y3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// y3 carries a window.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_idpt_3_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_3_edge_y3", "Window"), new GRGEN_EXPR.Constant("true")),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthDoors_idpt_3_edge_y3", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// y3 lies on the axis of y1.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthDoors_idpt_3_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_edge_y1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthDoors_idpt_3_edge_y3", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthDoors_edge_y1", "grappa_rule_addNorthSouthDoors_idpt_3_edge_y3", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// y1 is listed so that cond_1 can read its AxisID. The all-true edge matrix allows y3
			// and y1 to bind the same edge. Example: y1 on axis -2 needs some orientation node
			// with a y-edge on axis -2 whose Window is true; a window found only on axis 2 does
			// not count.
			grappa_rule_addNorthSouthDoors_idpt_3 = new GRGEN_LGSP.PatternGraph(
				"idpt_3",
				"grappa_rule_addNorthSouthDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addNorthSouthDoors_idpt_3_node__node0 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addNorthSouthDoors_edge_y1, grappa_rule_addNorthSouthDoors_idpt_3_edge_y3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addNorthSouthDoors_idpt_3_cond_0, grappa_rule_addNorthSouthDoors_idpt_3_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				grappa_rule_addNorthSouthDoors_idpt_3_isNodeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_idpt_3_isEdgeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_idpt_3_isNodeTotallyHomomorphic,
				grappa_rule_addNorthSouthDoors_idpt_3_isEdgeTotallyHomomorphic
			);
			// Only y3's source is recorded; y1 keeps the ends given to it in the outer pattern.
			grappa_rule_addNorthSouthDoors_idpt_3.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_idpt_3_edge_y3, grappa_rule_addNorthSouthDoors_idpt_3_node__node0);
			// Gathers the outer elements, neg_0 as the single negative, the four independents in
			// order, and the five conditions. Worked through cond_3 and cond_4: y1 on axis -2 with
			// y2 on axis 2 passes, since -2 equals 2 times -1 and -2 < 2. The swapped binding
			// fails cond_4, so each mirrored pair matches with only one assignment. The node
			// matrix marks sn11 with sn21 and g12 with g22, so either pair may be a single node,
			// while s stays distinct from all.
			pat_grappa_rule_addNorthSouthDoors = new GRGEN_LGSP.PatternGraph(
				"grappa_rule_addNorthSouthDoors",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addNorthSouthDoors_node_sn11, grappa_rule_addNorthSouthDoors_node_g12, grappa_rule_addNorthSouthDoors_node_sn21, grappa_rule_addNorthSouthDoors_node_g22, grappa_rule_addNorthSouthDoors_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addNorthSouthDoors_edge_y1, grappa_rule_addNorthSouthDoors_edge_y2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_addNorthSouthDoors_neg_0 }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_addNorthSouthDoors_idpt_0, grappa_rule_addNorthSouthDoors_idpt_1, grappa_rule_addNorthSouthDoors_idpt_2, grappa_rule_addNorthSouthDoors_idpt_3 }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addNorthSouthDoors_cond_0, grappa_rule_addNorthSouthDoors_cond_1, grappa_rule_addNorthSouthDoors_cond_2, grappa_rule_addNorthSouthDoors_cond_3, grappa_rule_addNorthSouthDoors_cond_4 }, 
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
				grappa_rule_addNorthSouthDoors_isNodeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_isEdgeHomomorphicGlobal,
				grappa_rule_addNorthSouthDoors_isNodeTotallyHomomorphic,
				grappa_rule_addNorthSouthDoors_isEdgeTotallyHomomorphic
			);
			// y1 runs from sn11 to g12 and y2 from sn21 to g22; these entries are all that tie the
			// spaces and rooms to the two walls.
			pat_grappa_rule_addNorthSouthDoors.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_edge_y1, grappa_rule_addNorthSouthDoors_node_sn11);
			pat_grappa_rule_addNorthSouthDoors.edgeToTargetNode.Add(grappa_rule_addNorthSouthDoors_edge_y1, grappa_rule_addNorthSouthDoors_node_g12);
			pat_grappa_rule_addNorthSouthDoors.edgeToSourceNode.Add(grappa_rule_addNorthSouthDoors_edge_y2, grappa_rule_addNorthSouthDoors_node_sn21);
			pat_grappa_rule_addNorthSouthDoors.edgeToTargetNode.Add(grappa_rule_addNorthSouthDoors_edge_y2, grappa_rule_addNorthSouthDoors_node_g22);
			// Each nested pattern links back to the rule's pattern. These links need the outer
			// graph, so they come after its construction.
			grappa_rule_addNorthSouthDoors_neg_0.embeddingGraph = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_idpt_0.embeddingGraph = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_idpt_1.embeddingGraph = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_idpt_2.embeddingGraph = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_idpt_3.embeddingGraph = pat_grappa_rule_addNorthSouthDoors;

			// Elements shared with nested patterns, such as sn11, g12 and y1, point at the outer
			// pattern where they are declared, even though nested arrays list them too.
			grappa_rule_addNorthSouthDoors_node_sn11.pointOfDefinition = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_node_g12.pointOfDefinition = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_node_sn21.pointOfDefinition = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_node_g22.pointOfDefinition = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_node_s.pointOfDefinition = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_edge_y1.pointOfDefinition = pat_grappa_rule_addNorthSouthDoors;
			grappa_rule_addNorthSouthDoors_edge_y2.pointOfDefinition = pat_grappa_rule_addNorthSouthDoors;
			// From here on, each element points at the nested pattern that first declares it.
			grappa_rule_addNorthSouthDoors_neg_0_node__node1.pointOfDefinition = grappa_rule_addNorthSouthDoors_neg_0;
			grappa_rule_addNorthSouthDoors_neg_0_edge__edge0.pointOfDefinition = grappa_rule_addNorthSouthDoors_neg_0;
			grappa_rule_addNorthSouthDoors_idpt_0_edge_xde1.pointOfDefinition = grappa_rule_addNorthSouthDoors_idpt_0;
			grappa_rule_addNorthSouthDoors_idpt_0_edge_xde2.pointOfDefinition = grappa_rule_addNorthSouthDoors_idpt_0;
			grappa_rule_addNorthSouthDoors_idpt_1_edge_ex1.pointOfDefinition = grappa_rule_addNorthSouthDoors_idpt_1;
			grappa_rule_addNorthSouthDoors_idpt_1_edge_ex2.pointOfDefinition = grappa_rule_addNorthSouthDoors_idpt_1;
			grappa_rule_addNorthSouthDoors_idpt_2_edge_ex1.pointOfDefinition = grappa_rule_addNorthSouthDoors_idpt_2;
			grappa_rule_addNorthSouthDoors_idpt_2_edge_ex2.pointOfDefinition = grappa_rule_addNorthSouthDoors_idpt_2;
			grappa_rule_addNorthSouthDoors_idpt_3_node__node0.pointOfDefinition = grappa_rule_addNorthSouthDoors_idpt_3;
			grappa_rule_addNorthSouthDoors_idpt_3_edge_y3.pointOfDefinition = grappa_rule_addNorthSouthDoors_idpt_3;

			// Publishes the outer pattern through the inherited field; the nested patterns are
			// reachable from it and from the fields above.
			patternGraph = pat_grappa_rule_addNorthSouthDoors;
		}

		/// <summary>
		/// Clears Window and sets Door on y1 and y2, as addNorthSouthDoors does.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// The match handed in must come from this rule, because the cast on the next line
			// throws for any other match type.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_grappa_rule_addNorthSouthDoors curMatch = (Match_grappa_rule_addNorthSouthDoors)_curMatch;
			// The untyped edges feed the graph's change notifications, and the typed views below
			// receive the writes. Both pairs come from the same match fields.
			GRGEN_LGSP.LGSPEdge edge_y1 = curMatch._edge_y1;
			GRGEN_LGSP.LGSPEdge edge_y2 = curMatch._edge_y2;
			GRGEN_MODEL.IYDirectionEdge var_edge_y1 = curMatch.edge_y1;
			GRGEN_MODEL.IYDirectionEdge var_edge_y2 = curMatch.edge_y2;
			// Both lists are handed to the graph even though they are empty.
			graph.SettingAddedNodeNames( grappa_rule_addNorthSouthDoors_addedNodeNames );
			graph.SettingAddedEdgeNames( grappa_rule_addNorthSouthDoors_addedEdgeNames );
			// Windows are cleared on both edges before any door is set. Each write is reported to
			// the graph, with Assign and the new value, before the field changes.
			bool tmpvar_Window1 = (bool)false;
			graph.ChangingEdgeAttribute(edge_y1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_Window1, null);
			var_edge_y1.@Window = tmpvar_Window1;
			bool tmpvar_Window2 = (bool)false;
			graph.ChangingEdgeAttribute(edge_y2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_Window2, null);
			var_edge_y2.@Window = tmpvar_Window2;
			// Setting Door on y1 makes cond_2 fail for this pair from now on, so it is not matched
			// again. The swapped pair was already excluded by cond_4.
			bool tmpvar_Door1 = (bool)true;
			graph.ChangingEdgeAttribute(edge_y1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_Door1, null);
			var_edge_y1.@Door = tmpvar_Door1;
			bool tmpvar_Door2 = (bool)true;
			graph.ChangingEdgeAttribute(edge_y2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_Door2, null);
			var_edge_y2.@Door = tmpvar_Door2;
			return;
		}

		/// <summary>
		/// An explicit, empty static constructor; its presence keeps static field initializers from
		/// running before the type is first used.
		/// </summary>
		static Rule_grappa_rule_addNorthSouthDoors() {
		}

		/// <summary>
		/// Typed view of a rule match: seven elements and the four independent matches. neg_0
		/// leaves nothing to expose, since a match exists only when it was not found.
		/// </summary>
		public interface IMatch_grappa_rule_addNorthSouthDoors : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_MODEL.ISpaceNode node_sn21 { get; }
			GRGEN_MODEL.IRoomNode node_g22 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y2 { get; }
			//Independents
			IMatch_grappa_rule_addNorthSouthDoors_idpt_0 idpt_0 { get; }
			IMatch_grappa_rule_addNorthSouthDoors_idpt_1 idpt_1 { get; }
			IMatch_grappa_rule_addNorthSouthDoors_idpt_2 idpt_2 { get; }
			IMatch_grappa_rule_addNorthSouthDoors_idpt_3 idpt_3 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the seven bound elements and one match per independent. Each nested enum restates
		/// an outer order with END_OF_ENUM appended, so END_OF_ENUM equals the count reported for
		/// that category.
		/// </summary>
		public class Match_grappa_rule_addNorthSouthDoors : GRGEN_LGSP.ListElement<Match_grappa_rule_addNorthSouthDoors>, IMatch_grappa_rule_addNorthSouthDoors
		{
			/// <summary>
			/// END_OF_ENUM is 5, the value NumberOfNodes returns.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_NodeNums { @sn11, @g12, @sn21, @g22, @s, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_sn21;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_MODEL.ISpaceNode node_sn11 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_MODEL.ISpaceNode node_sn21 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn21; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Indices 0 to 4 follow the order sn11, g12, sn21, g22, s; index 5 or any other value
			/// gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthDoors_NodeNums.@sn11: return _node_sn11;
				case (int)grappa_rule_addNorthSouthDoors_NodeNums.@g12: return _node_g12;
				case (int)grappa_rule_addNorthSouthDoors_NodeNums.@sn21: return _node_sn21;
				case (int)grappa_rule_addNorthSouthDoors_NodeNums.@g22: return _node_g22;
				case (int)grappa_rule_addNorthSouthDoors_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// END_OF_ENUM is 2, the value NumberOfEdges returns.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_EdgeNums { @y1, @y2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public GRGEN_LGSP.LGSPEdge _edge_y2;
			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthDoors_EdgeNums.@y1: return _edge_y1;
				case (int)grappa_rule_addNorthSouthDoors_EdgeNums.@y2: return _edge_y2;
				default: return null;
				}
			}

			/// <summary>
			/// Variables, embedded graphs, alternatives and iterateds are empty for this rule:
			/// their counts are 0, and their getters return null for every index.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_IterNums { END_OF_ENUM };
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
			/// Follows the order of the independent array handed to the outer pattern graph;
			/// END_OF_ENUM is 4, which NumberOfIndependents returns.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_IdptNums { @idpt_0, @idpt_1, @idpt_2, @idpt_3, END_OF_ENUM };
			/// <summary>
			/// Filled by the matcher along with the elements; each holds the match found for its
			/// independent.
			/// </summary>
			public IMatch_grappa_rule_addNorthSouthDoors_idpt_0 _idpt_0;
			public IMatch_grappa_rule_addNorthSouthDoors_idpt_1 _idpt_1;
			public IMatch_grappa_rule_addNorthSouthDoors_idpt_2 _idpt_2;
			public IMatch_grappa_rule_addNorthSouthDoors_idpt_3 _idpt_3;
			public IMatch_grappa_rule_addNorthSouthDoors_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_grappa_rule_addNorthSouthDoors_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_grappa_rule_addNorthSouthDoors_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IMatch_grappa_rule_addNorthSouthDoors_idpt_3 idpt_3 { get { return _idpt_3; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 4; } }
			/// <summary>
			/// Indices 0 to 3 give idpt_0 to idpt_3; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthDoors_IdptNums.@idpt_0: return _idpt_0;
				case (int)grappa_rule_addNorthSouthDoors_IdptNums.@idpt_1: return _idpt_1;
				case (int)grappa_rule_addNorthSouthDoors_IdptNums.@idpt_2: return _idpt_2;
				case (int)grappa_rule_addNorthSouthDoors_IdptNums.@idpt_3: return _idpt_3;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static field directly, so it throws NullReferenceException if Instance was
			/// never read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addNorthSouthDoors.instance.pat_grappa_rule_addNorthSouthDoors; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Null until SetMatchOfEnclosingPattern stores a match.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addNorthSouthDoors(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Relies on Pattern and fails in the same way before the rule object exists.
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements and independent
			/// matches of the source and starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addNorthSouthDoors(Match_grappa_rule_addNorthSouthDoors that)
			{
				_node_sn11 = that._node_sn11;
				_node_g12 = that._node_g12;
				_node_sn21 = that._node_sn21;
				_node_g22 = that._node_g22;
				_node_s = that._node_s;
				_edge_y1 = that._edge_y1;
				_edge_y2 = that._edge_y2;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
				_idpt_2 = that._idpt_2;
				_idpt_3 = that._idpt_3;
			}
			public Match_grappa_rule_addNorthSouthDoors()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_0 match: the two outer nodes and the two x-direction edges found
		/// for them.
		/// </summary>
		public interface IMatch_grappa_rule_addNorthSouthDoors_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match for idpt_0. Its sn11 and g12 stand for the same pattern nodes as the rule match,
		/// since the subpattern reuses those pattern objects.
		/// </summary>
		public class Match_grappa_rule_addNorthSouthDoors_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_addNorthSouthDoors_idpt_0>, IMatch_grappa_rule_addNorthSouthDoors_idpt_0
		{
			/// <summary>
			/// Index 0 is sn11 and index 1 is g12, counted within idpt_0.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_idpt_0_NodeNums { @sn11, @g12, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_MODEL.ISpaceNode node_sn11 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthDoors_idpt_0_NodeNums.@sn11: return _node_sn11;
				case (int)grappa_rule_addNorthSouthDoors_idpt_0_NodeNums.@g12: return _node_g12;
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_0_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			/// <summary>
			/// The casts hold because xde1 and xde2 are declared as XDirectionEdge pattern edges.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthDoors_idpt_0_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_addNorthSouthDoors_idpt_0_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}

			/// <summary>
			/// idpt_0 has no variables, embedded graphs, alternatives, iterateds or nested
			/// independents; every count below is 0.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_0_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Returns the nested pattern idpt_0 read from the static instance, so the rule must
			/// have been built first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addNorthSouthDoors.instance.grappa_rule_addNorthSouthDoors_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addNorthSouthDoors_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addNorthSouthDoors_idpt_0(Match_grappa_rule_addNorthSouthDoors_idpt_0 that)
			{
				_node_sn11 = that._node_sn11;
				_node_g12 = that._node_g12;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
			}
			public Match_grappa_rule_addNorthSouthDoors_idpt_0()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_1 match: the two spaces and one x-direction edge from each.
		/// </summary>
		public interface IMatch_grappa_rule_addNorthSouthDoors_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.ISpaceNode node_sn21 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match for idpt_1; it may hold the same node in both node fields, since idpt_1 lets sn11
		/// and sn21 coincide.
		/// </summary>
		public class Match_grappa_rule_addNorthSouthDoors_idpt_1 : GRGEN_LGSP.ListElement<Match_grappa_rule_addNorthSouthDoors_idpt_1>, IMatch_grappa_rule_addNorthSouthDoors_idpt_1
		{
			/// <summary>
			/// sn21 is index 1 here, though it is node 2 of the rule's pattern.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_idpt_1_NodeNums { @sn11, @sn21, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node_sn21;
			public GRGEN_MODEL.ISpaceNode node_sn11 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.ISpaceNode node_sn21 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn21; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthDoors_idpt_1_NodeNums.@sn11: return _node_sn11;
				case (int)grappa_rule_addNorthSouthDoors_idpt_1_NodeNums.@sn21: return _node_sn21;
				default: return null;
				}
			}

			/// <summary>
			/// These ex1 and ex2 belong to idpt_1 only; idpt_2 has separate edges under the same
			/// short names.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_idpt_1_EdgeNums { @ex1, @ex2, END_OF_ENUM };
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
				case (int)grappa_rule_addNorthSouthDoors_idpt_1_EdgeNums.@ex1: return _edge_ex1;
				case (int)grappa_rule_addNorthSouthDoors_idpt_1_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_1_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// All counts from here on are 0, with null from every getter.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_1_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_1's nested pattern read from the static instance, so the rule must have
			/// been built first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addNorthSouthDoors.instance.grappa_rule_addNorthSouthDoors_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addNorthSouthDoors_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addNorthSouthDoors_idpt_1(Match_grappa_rule_addNorthSouthDoors_idpt_1 that)
			{
				_node_sn11 = that._node_sn11;
				_node_sn21 = that._node_sn21;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_grappa_rule_addNorthSouthDoors_idpt_1()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_2 match: the two rooms and one x-direction edge from each.
		/// </summary>
		public interface IMatch_grappa_rule_addNorthSouthDoors_idpt_2 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_MODEL.IRoomNode node_g22 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match for idpt_2; both node fields may hold one room, since idpt_2 lets g12 and g22
		/// coincide.
		/// </summary>
		public class Match_grappa_rule_addNorthSouthDoors_idpt_2 : GRGEN_LGSP.ListElement<Match_grappa_rule_addNorthSouthDoors_idpt_2>, IMatch_grappa_rule_addNorthSouthDoors_idpt_2
		{
			/// <summary>
			/// g12 is index 0 here, while it is node 1 of the rule's pattern.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_idpt_2_NodeNums { @g12, @g22, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthDoors_idpt_2_NodeNums.@g12: return _node_g12;
				case (int)grappa_rule_addNorthSouthDoors_idpt_2_NodeNums.@g22: return _node_g22;
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_2_EdgeNums { @ex1, @ex2, END_OF_ENUM };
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
				case (int)grappa_rule_addNorthSouthDoors_idpt_2_EdgeNums.@ex1: return _edge_ex1;
				case (int)grappa_rule_addNorthSouthDoors_idpt_2_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_2_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// As in idpt_1, every remaining count is 0.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_2_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_2_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_2_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_2_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_2's nested pattern read from the static instance; Instance must have
			/// run.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addNorthSouthDoors.instance.grappa_rule_addNorthSouthDoors_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addNorthSouthDoors_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addNorthSouthDoors_idpt_2(Match_grappa_rule_addNorthSouthDoors_idpt_2 that)
			{
				_node_g12 = that._node_g12;
				_node_g22 = that._node_g22;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_grappa_rule_addNorthSouthDoors_idpt_2()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_3 match: the orientation node, the rule's y1, and the windowed
		/// edge y3.
		/// </summary>
		public interface IMatch_grappa_rule_addNorthSouthDoors_idpt_3 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y3 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match for idpt_3; its y1 slot stands for the same pattern edge as the rule match's y1.
		/// </summary>
		public class Match_grappa_rule_addNorthSouthDoors_idpt_3 : GRGEN_LGSP.ListElement<Match_grappa_rule_addNorthSouthDoors_idpt_3>, IMatch_grappa_rule_addNorthSouthDoors_idpt_3
		{
			/// <summary>
			/// _node0 is the only node of idpt_3: the orientation node from which y3 leaves.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_idpt_3_NodeNums { @_node0, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthDoors_idpt_3_NodeNums.@_node0: return _node__node0;
				default: return null;
				}
			}

			/// <summary>
			/// y1 is index 0 and y3 is index 1, as listed in idpt_3's edge array.
			/// </summary>
			public enum grappa_rule_addNorthSouthDoors_idpt_3_EdgeNums { @y1, @y3, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public GRGEN_LGSP.LGSPEdge _edge_y3;
			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y3 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y3; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthDoors_idpt_3_EdgeNums.@y1: return _edge_y1;
				case (int)grappa_rule_addNorthSouthDoors_idpt_3_EdgeNums.@y3: return _edge_y3;
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_3_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// idpt_3 has no variables or nested parts; every count from here on is 0.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_3_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_3_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_3_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addNorthSouthDoors_idpt_3_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_3's nested pattern read from the static instance; Instance must have
			/// run.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addNorthSouthDoors.instance.grappa_rule_addNorthSouthDoors_idpt_3; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addNorthSouthDoors_idpt_3(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addNorthSouthDoors_idpt_3(Match_grappa_rule_addNorthSouthDoors_idpt_3 that)
			{
				_node__node0 = that._node__node0;
				_edge_y1 = that._edge_y1;
				_edge_y3 = that._edge_y3;
			}
			/// <summary>
			/// Leaves all fields null until the matcher assigns them.
			/// </summary>
			public Match_grappa_rule_addNorthSouthDoors_idpt_3()
			{
			}
		}

	}
}
