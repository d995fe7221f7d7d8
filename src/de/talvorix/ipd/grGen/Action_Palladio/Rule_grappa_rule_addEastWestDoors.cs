/*
 * Builds a graph-rewrite rule that matches five nodes and two x-direction edges in a floor-plan
 * graph, then sets attributes on those edges. The pattern is guarded by four attribute conditions
 * and four independent subpatterns. Instance creates the single rule object, and initialize wires
 * the pattern elements into one outer and four independent pattern graphs. Outer elements such as
 * sn1, rn1 and xde1 are reused by reference inside the independents, so those checks test the very
 * elements bound by the outer match. Modify reads the two edges from a
 * Match_grappa_rule_addEastWestDoors and flips their Door and Window flags. Each match class maps
 * enum positions to stored elements, and its Pattern property reads the graphs built in
 * initialize, so Instance must have been read first.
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
	/// Interactive variant of addEastWestDoors (the EW Door button): a wall xde1 without a door
	/// between a room rn1 and a space sn1 east of it, and a second x-direction edge xde2 between
	/// rn2 and sn2 on the same axis, while the status node is in OPENINGS. The independents demand
	/// a window on the axis of xde1 and that the two pairs mirror each other across the axis of
	/// symmetry. Both edges get a door and lose any window.
	/// </summary>
	public class Rule_grappa_rule_addEastWestDoors : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read. Every match class reads this field directly in
		/// its Pattern property, so Pattern and ToString on any match object need Instance to have
		/// been read at least once.
		/// </summary>
		private static Rule_grappa_rule_addEastWestDoors instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_grappa_rule_addEastWestDoors Instance { get { if (instance==null) { instance = new Rule_grappa_rule_addEastWestDoors(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestDoors_node_sn1_AllowedTypes = null;
		/// <summary>
		/// Each of these arrays goes to exactly one pattern element in initialize. The element is
		/// named in the field name: rn1 here, and sn2, rn2 and s below.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestDoors_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestDoors_node_sn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestDoors_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestDoors_node_s_AllowedTypes = null;
		/// <summary>
		/// xde1 and xde2 share the XDirectionEdge type but keep separate arrays, so each edge gets
		/// its own pair of type constraints when its PatternEdge is built.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestDoors_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestDoors_edge_xde2_AllowedTypes = null;
		/// <summary>
		/// idpt_0, idpt_1 and idpt_2 each declare their own yde1 and yde2, so the names repeat but
		/// the fields, and the PatternEdge objects built from them, are unrelated across
		/// independents.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestDoors_idpt_0_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestDoors_idpt_0_edge_yde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestDoors_idpt_1_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestDoors_idpt_1_edge_yde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestDoors_idpt_2_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestDoors_idpt_2_edge_yde2_AllowedTypes = null;
		/// <summary>
		/// _node0 and xde3 exist only inside idpt_3; no outer element uses these two arrays.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestDoors_idpt_3_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestDoors_idpt_3_edge_xde3_AllowedTypes = null;
		/// <summary>
		/// The IsAllowedType arrays are null as well. Each travels with its AllowedTypes partner
		/// into the same PatternNode or PatternEdge constructor call, one pair per element.
		/// </summary>
		public static bool[] grappa_rule_addEastWestDoors_node_sn1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_node_rn1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_node_sn2_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_node_rn2_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_node_s_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_edge_xde1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_edge_xde2_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_idpt_0_edge_yde1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_idpt_0_edge_yde2_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_idpt_1_edge_yde1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_idpt_1_edge_yde2_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_idpt_2_edge_yde1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_idpt_2_edge_yde2_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_idpt_3_node__node0_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestDoors_idpt_3_edge_xde3_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum grappa_rule_addEastWestDoors_NodeNums { @sn1, @rn1, @sn2, @rn2, @s, };
		/// <summary>
		/// Edge positions xde1 = 0 and xde2 = 1 index the outer edge array and both 2 by 2 edge
		/// matrices in initialize.
		/// </summary>
		public enum grappa_rule_addEastWestDoors_EdgeNums { @xde1, @xde2, };
		/// <summary>
		/// Empty, because the rule takes no parameters and declares no local variables, so a match
		/// reports 0 variables.
		/// </summary>
		public enum grappa_rule_addEastWestDoors_VariableNums { };
		/// <summary>
		/// sn1 and sn2 are outer nodes that idpt_0 lists again. This order is the order of idpt_0's
		/// node array and of getNodeAt in its match class.
		/// </summary>
		public enum grappa_rule_addEastWestDoors_idpt_0_NodeNums { @sn1, @sn2, };
		public enum grappa_rule_addEastWestDoors_idpt_0_EdgeNums { @yde1, @yde2, };
		public enum grappa_rule_addEastWestDoors_idpt_1_NodeNums { @rn1, @rn2, };
		public enum grappa_rule_addEastWestDoors_idpt_1_EdgeNums { @yde1, @yde2, };
		/// <summary>
		/// rn1 comes first and sn1 second here, the reverse of the outer NodeNums order. idpt_2's
		/// node array and its match class follow this order.
		/// </summary>
		public enum grappa_rule_addEastWestDoors_idpt_2_NodeNums { @rn1, @sn1, };
		public enum grappa_rule_addEastWestDoors_idpt_2_EdgeNums { @yde1, @yde2, };
		public enum grappa_rule_addEastWestDoors_idpt_3_NodeNums { @_node0, };
		/// <summary>
		/// xde1 belongs to the outer pattern but sits in idpt_3's edge list next to the local xde3,
		/// because idpt_3's axis condition reads both.
		/// </summary>
		public enum grappa_rule_addEastWestDoors_idpt_3_EdgeNums { @xde1, @xde3, };

		/// <summary>
		/// Assigned in initialize. The four independents record this graph as their embeddingGraph,
		/// and it ends up in patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_grappa_rule_addEastWestDoors;
		/// <summary>
		/// Built in initialize before the outer graph. Their match classes read them back through
		/// Pattern, and the outer graph lists them in the order idpt_0 to idpt_3.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_addEastWestDoors_idpt_0;
		public GRGEN_LGSP.PatternGraph grappa_rule_addEastWestDoors_idpt_1;
		public GRGEN_LGSP.PatternGraph grappa_rule_addEastWestDoors_idpt_2;
		public GRGEN_LGSP.PatternGraph grappa_rule_addEastWestDoors_idpt_3;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] grappa_rule_addEastWestDoors_addedNodeNames = new string[] {  };
		private static string[] grappa_rule_addEastWestDoors_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Private, so the only object comes from Instance. The constructor sets only the name and
		/// the empty signature arrays, and every pattern graph stays null until initialize runs.
		/// </summary>
		private Rule_grappa_rule_addEastWestDoors()
		{
			// The outer PatternGraph built in initialize gets the same string as its own name.
			name = "grappa_rule_addEastWestDoors";

			// No inputs: every element is found by searching the host graph, and the caller passes
			// none of them in.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			// No def variables, so nothing is yielded from the pattern into the rewrite step.
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			// No outputs, so applying the rule yields nothing beyond the attribute writes in
			// Modify.
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds each pattern element once and links them into five pattern graphs. The order of
		/// steps matters. The independents must exist before the outer graph that lists them.
		/// Source and target links, embeddingGraph and pointOfDefinition can be set only once the
		/// graphs that hold them exist. patternGraph is assigned last.
		/// </summary>
		private void initialize()
		{
			// Global homomorphy flags for the five outer nodes, indexed in NodeNums order and all
			// false. The matrix that lets sn1 and sn2 share a node is a separate one, given inline
			// at the outer PatternGraph call.
			bool[,] grappa_rule_addEastWestDoors_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			// The same all-false layout for the two outer edges, indexed in EdgeNums order.
			bool[,] grappa_rule_addEastWestDoors_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// One flag per outer node and one per outer edge below. Every flag is false, so no
			// element is totally homomorphic.
			bool[] grappa_rule_addEastWestDoors_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] grappa_rule_addEastWestDoors_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Each pattern node receives its type id from NodeTypes, the interface name, a
			// prefixed name that the conditions use in their Qualification expressions, and the
			// short name that the match classes expose, here node_sn1.
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestDoors_node_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "grappa_rule_addEastWestDoors_node_sn1", "sn1", grappa_rule_addEastWestDoors_node_sn1_AllowedTypes, grappa_rule_addEastWestDoors_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// rn1 must be a RoomNode; it becomes the target end of xde1.
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestDoors_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addEastWestDoors_node_rn1", "rn1", grappa_rule_addEastWestDoors_node_rn1_AllowedTypes, grappa_rule_addEastWestDoors_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestDoors_node_sn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "grappa_rule_addEastWestDoors_node_sn2", "sn2", grappa_rule_addEastWestDoors_node_sn2_AllowedTypes, grappa_rule_addEastWestDoors_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// rn2 pairs with sn2 through xde2, just as rn1 pairs with sn1 through xde1.
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestDoors_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addEastWestDoors_node_rn2", "rn2", grappa_rule_addEastWestDoors_node_rn2_AllowedTypes, grappa_rule_addEastWestDoors_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// No edge touches s, so any StatusNode in the graph can be bound to it. Only cond_0
			// constrains s. With two status nodes present, either one may satisfy the rule.
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestDoors_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "grappa_rule_addEastWestDoors_node_s", "s", grappa_rule_addEastWestDoors_node_s_AllowedTypes, grappa_rule_addEastWestDoors_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both outer edges are XDirectionEdge. Their endpoints are fixed later, through
			// edgeToSourceNode and edgeToTargetNode on the outer graph.
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestDoors_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_edge_xde1", "xde1", grappa_rule_addEastWestDoors_edge_xde1_AllowedTypes, grappa_rule_addEastWestDoors_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestDoors_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_edge_xde2", "xde2", grappa_rule_addEastWestDoors_edge_xde2_AllowedTypes, grappa_rule_addEastWestDoors_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state OPENINGS (50), compared on the
			// int value of State.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestDoors_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_addEastWestDoors_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "grappa_rule_addEastWestDoors_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Both edges lie on the same x axis.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestDoors_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_edge_xde2", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addEastWestDoors_edge_xde1", "grappa_rule_addEastWestDoors_edge_xde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde1 has no door yet; Modify sets it, so the pair never matches twice.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestDoors_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_edge_xde1", "Door"), new GRGEN_EXPR.Constant("false")),
				new string[] { }, new string[] { "grappa_rule_addEastWestDoors_edge_xde1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde1 is a wall.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestDoors_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_edge_xde1", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] { }, new string[] { "grappa_rule_addEastWestDoors_edge_xde1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// idpt_0's matrices are 2 by 2, in its node order sn1, sn2 and its edge order yde1,
			// yde2.
			bool[,] grappa_rule_addEastWestDoors_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_addEastWestDoors_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addEastWestDoors_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_addEastWestDoors_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// yde1 and yde2 are local to idpt_0. Each is bound only to a source node below, and no
			// target node is registered, so the other end of each y edge is left free.
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestDoors_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_0_edge_yde1", "yde1", grappa_rule_addEastWestDoors_idpt_0_edge_yde1_AllowedTypes, grappa_rule_addEastWestDoors_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestDoors_idpt_0_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_0_edge_yde2", "yde2", grappa_rule_addEastWestDoors_idpt_0_edge_yde2_AllowedTypes, grappa_rule_addEastWestDoors_idpt_0_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The spaces mirror each other; both on axis 0 is allowed.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestDoors_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_0_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_0_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))), new GRGEN_EXPR.LE(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_0_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_0_edge_yde2", "AxisID"))),
				new string[] { }, new string[] { "grappa_rule_addEastWestDoors_idpt_0_edge_yde1", "grappa_rule_addEastWestDoors_idpt_0_edge_yde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The node and edge homomorphy matrices are all true, so within idpt_0 sn1 and sn2 may
			// be one node and yde1 and yde2 one edge. Example: a single space whose y edge has
			// AxisID 0 meets the condition alone, since 0 == 0 * -1 and 0 <= 0. With AxisIDs 2 on
			// yde1 and -2 on yde2, the check 2 == 2 holds but 2 <= -2 fails. So only the order
			// with the smaller axis on sn1 passes.
			grappa_rule_addEastWestDoors_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"grappa_rule_addEastWestDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addEastWestDoors_node_sn1, grappa_rule_addEastWestDoors_node_sn2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addEastWestDoors_idpt_0_edge_yde1, grappa_rule_addEastWestDoors_idpt_0_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addEastWestDoors_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				grappa_rule_addEastWestDoors_idpt_0_isNodeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_idpt_0_isEdgeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_idpt_0_isNodeTotallyHomomorphic,
				grappa_rule_addEastWestDoors_idpt_0_isEdgeTotallyHomomorphic
			);
			// Only the sources are registered: yde1 starts at sn1 and yde2 at sn2.
			grappa_rule_addEastWestDoors_idpt_0.edgeToSourceNode.Add(grappa_rule_addEastWestDoors_idpt_0_edge_yde1, grappa_rule_addEastWestDoors_node_sn1);
			grappa_rule_addEastWestDoors_idpt_0.edgeToSourceNode.Add(grappa_rule_addEastWestDoors_idpt_0_edge_yde2, grappa_rule_addEastWestDoors_node_sn2);

			// idpt_1's matrices follow its node order rn1, rn2 and its edge order yde1, yde2.
			bool[,] grappa_rule_addEastWestDoors_idpt_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_addEastWestDoors_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addEastWestDoors_idpt_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_addEastWestDoors_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// These y edges are idpt_1's own objects and share nothing with the identically named
			// edges of idpt_0 or idpt_2.
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestDoors_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_1_edge_yde1", "yde1", grappa_rule_addEastWestDoors_idpt_1_edge_yde1_AllowedTypes, grappa_rule_addEastWestDoors_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestDoors_idpt_1_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_1_edge_yde2", "yde2", grappa_rule_addEastWestDoors_idpt_1_edge_yde2_AllowedTypes, grappa_rule_addEastWestDoors_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rooms mirror each other with rn1 on the western side.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestDoors_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_1_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_1_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))), new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_1_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_1_edge_yde2", "AxisID"))),
				new string[] { }, new string[] { "grappa_rule_addEastWestDoors_idpt_1_edge_yde1", "grappa_rule_addEastWestDoors_idpt_1_edge_yde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The identity homomorphy matrices force rn1 and rn2 onto distinct nodes and yde1 and
			// yde2 onto distinct edges. With the strict LT in the condition, AxisIDs -3 on rn1 and
			// 3 on rn2 pass, because -3 == 3 * -1 and -3 < 3. The values 0 and 0 fail, so unlike
			// the spaces, the two rooms never both sit on axis 0.
			grappa_rule_addEastWestDoors_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"grappa_rule_addEastWestDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addEastWestDoors_node_rn1, grappa_rule_addEastWestDoors_node_rn2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addEastWestDoors_idpt_1_edge_yde1, grappa_rule_addEastWestDoors_idpt_1_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addEastWestDoors_idpt_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_addEastWestDoors_idpt_1_isNodeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_idpt_1_isEdgeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_idpt_1_isNodeTotallyHomomorphic,
				grappa_rule_addEastWestDoors_idpt_1_isEdgeTotallyHomomorphic
			);
			// yde1 hangs off rn1 and yde2 off rn2; no target node is registered for either.
			grappa_rule_addEastWestDoors_idpt_1.edgeToSourceNode.Add(grappa_rule_addEastWestDoors_idpt_1_edge_yde1, grappa_rule_addEastWestDoors_node_rn1);
			grappa_rule_addEastWestDoors_idpt_1.edgeToSourceNode.Add(grappa_rule_addEastWestDoors_idpt_1_edge_yde2, grappa_rule_addEastWestDoors_node_rn2);

			// idpt_2's matrices follow its node order rn1, sn1, which mixes one room and one
			// space.
			bool[,] grappa_rule_addEastWestDoors_idpt_2_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_addEastWestDoors_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addEastWestDoors_idpt_2_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_addEastWestDoors_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// These are idpt_2's local y edges, one at the room and one at the space.
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestDoors_idpt_2_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_2_edge_yde1", "yde1", grappa_rule_addEastWestDoors_idpt_2_edge_yde1_AllowedTypes, grappa_rule_addEastWestDoors_idpt_2_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestDoors_idpt_2_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_2_edge_yde2", "yde2", grappa_rule_addEastWestDoors_idpt_2_edge_yde2_AllowedTypes, grappa_rule_addEastWestDoors_idpt_2_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// rn1 lies west of sn1.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestDoors_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_2_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestDoors_idpt_2_edge_yde2", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addEastWestDoors_idpt_2_edge_yde1", "grappa_rule_addEastWestDoors_idpt_2_edge_yde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The identity matrices keep rn1 and sn1 apart and require two different y edges. This
			// check has no mirror term, only ordering. Combined example: rn1 on y axis -3, sn1 on
			// -1, sn2 on 1 and rn2 on 3 pass idpt_2 (-3 < -1), idpt_0 (-1 == 1 * -1, -1 <= 1) and
			// idpt_1 (-3 == 3 * -1, -3 < 3).
			grappa_rule_addEastWestDoors_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"grappa_rule_addEastWestDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addEastWestDoors_node_rn1, grappa_rule_addEastWestDoors_node_sn1 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addEastWestDoors_idpt_2_edge_yde1, grappa_rule_addEastWestDoors_idpt_2_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addEastWestDoors_idpt_2_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_addEastWestDoors_idpt_2_isNodeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_idpt_2_isEdgeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_idpt_2_isNodeTotallyHomomorphic,
				grappa_rule_addEastWestDoors_idpt_2_isEdgeTotallyHomomorphic
			);
			// yde1 starts at rn1 and yde2 at sn1. The comparison is therefore between the axes of
			// some y edge at each of the two nodes.
			grappa_rule_addEastWestDoors_idpt_2.edgeToSourceNode.Add(grappa_rule_addEastWestDoors_idpt_2_edge_yde1, grappa_rule_addEastWestDoors_node_rn1);
			grappa_rule_addEastWestDoors_idpt_2.edgeToSourceNode.Add(grappa_rule_addEastWestDoors_idpt_2_edge_yde2, grappa_rule_addEastWestDoors_node_sn1);

			// idpt_3: an outer wall on xde1's axis, at an orientation node, already has a window.
			bool[,] grappa_rule_addEastWestDoors_idpt_3_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// The edge flags follow idpt_3's edge order xde1, xde3, so the outer edge takes
			// position 0.
			bool[,] grappa_rule_addEastWestDoors_idpt_3_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addEastWestDoors_idpt_3_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] grappa_rule_addEastWestDoors_idpt_3_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node0 is any OrientationNode. No condition names it; it only has to be the source
			// of xde3.
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestDoors_idpt_3_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "grappa_rule_addEastWestDoors_idpt_3_node__node0", "_node0", grappa_rule_addEastWestDoors_idpt_3_node__node0_AllowedTypes, grappa_rule_addEastWestDoors_idpt_3_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde3 is local to idpt_3. The two conditions below read its Window and AxisID
			// attributes.
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestDoors_idpt_3_edge_xde3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_idpt_3_edge_xde3", "xde3", grappa_rule_addEastWestDoors_idpt_3_edge_xde3_AllowedTypes, grappa_rule_addEastWestDoors_idpt_3_edge_xde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde3 carries a window.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestDoors_idpt_3_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_idpt_3_edge_xde3", "Window"), new GRGEN_EXPR.Constant("true")),
				new string[] { }, new string[] { "grappa_rule_addEastWestDoors_idpt_3_edge_xde3", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde3 lies on the axis of xde1.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestDoors_idpt_3_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestDoors_idpt_3_edge_xde3", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addEastWestDoors_edge_xde1", "grappa_rule_addEastWestDoors_idpt_3_edge_xde3", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The edge homomorphy matrix is all true, so as far as homomorphy goes, xde3 need not
			// differ from xde1. Because xde1 is the edge bound by the outer match, the axis check
			// compares against a fixed value. With xde1 on axis 4, only a window edge from an
			// orientation node on axis 4 satisfies idpt_3.
			grappa_rule_addEastWestDoors_idpt_3 = new GRGEN_LGSP.PatternGraph(
				"idpt_3",
				"grappa_rule_addEastWestDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addEastWestDoors_idpt_3_node__node0 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addEastWestDoors_edge_xde1, grappa_rule_addEastWestDoors_idpt_3_edge_xde3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addEastWestDoors_idpt_3_cond_0, grappa_rule_addEastWestDoors_idpt_3_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				grappa_rule_addEastWestDoors_idpt_3_isNodeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_idpt_3_isEdgeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_idpt_3_isNodeTotallyHomomorphic,
				grappa_rule_addEastWestDoors_idpt_3_isEdgeTotallyHomomorphic
			);
			// xde3 starts at _node0; its target end is left free.
			grappa_rule_addEastWestDoors_idpt_3.edgeToSourceNode.Add(grappa_rule_addEastWestDoors_idpt_3_edge_xde3, grappa_rule_addEastWestDoors_idpt_3_node__node0);
			// Builds the outer pattern graph. In its node homomorphy matrix, the only true cells
			// off the diagonal are the sn1/sn2 pair. So sn1 and sn2 may be bound to one space
			// node, while every other pair of the five nodes must differ. The identity edge matrix
			// keeps xde1 and xde2 distinct even though cond_1 puts them on the same axis. The
			// conditions are listed cond_0 to cond_3 and the independents idpt_0 to idpt_3, the
			// order that the match class's IdptNums follows.
			pat_grappa_rule_addEastWestDoors = new GRGEN_LGSP.PatternGraph(
				"grappa_rule_addEastWestDoors",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addEastWestDoors_node_sn1, grappa_rule_addEastWestDoors_node_rn1, grappa_rule_addEastWestDoors_node_sn2, grappa_rule_addEastWestDoors_node_rn2, grappa_rule_addEastWestDoors_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addEastWestDoors_edge_xde1, grappa_rule_addEastWestDoors_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_addEastWestDoors_idpt_0, grappa_rule_addEastWestDoors_idpt_1, grappa_rule_addEastWestDoors_idpt_2, grappa_rule_addEastWestDoors_idpt_3 }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addEastWestDoors_cond_0, grappa_rule_addEastWestDoors_cond_1, grappa_rule_addEastWestDoors_cond_2, grappa_rule_addEastWestDoors_cond_3 }, 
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
				grappa_rule_addEastWestDoors_isNodeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_isEdgeHomomorphicGlobal,
				grappa_rule_addEastWestDoors_isNodeTotallyHomomorphic,
				grappa_rule_addEastWestDoors_isEdgeTotallyHomomorphic
			);
			// xde1 runs from sn1 to rn1 and xde2 from sn2 to rn2, so each outer edge joins a
			// space, at the source, to a room, at the target.
			pat_grappa_rule_addEastWestDoors.edgeToSourceNode.Add(grappa_rule_addEastWestDoors_edge_xde1, grappa_rule_addEastWestDoors_node_sn1);
			pat_grappa_rule_addEastWestDoors.edgeToTargetNode.Add(grappa_rule_addEastWestDoors_edge_xde1, grappa_rule_addEastWestDoors_node_rn1);
			pat_grappa_rule_addEastWestDoors.edgeToSourceNode.Add(grappa_rule_addEastWestDoors_edge_xde2, grappa_rule_addEastWestDoors_node_sn2);
			pat_grappa_rule_addEastWestDoors.edgeToTargetNode.Add(grappa_rule_addEastWestDoors_edge_xde2, grappa_rule_addEastWestDoors_node_rn2);
			// Each independent records the outer graph as the graph it is embedded in. sn1, sn2,
			// rn1, rn2 and xde1 appear in independents but are elements of this outer graph.
			grappa_rule_addEastWestDoors_idpt_0.embeddingGraph = pat_grappa_rule_addEastWestDoors;
			grappa_rule_addEastWestDoors_idpt_1.embeddingGraph = pat_grappa_rule_addEastWestDoors;
			grappa_rule_addEastWestDoors_idpt_2.embeddingGraph = pat_grappa_rule_addEastWestDoors;
			grappa_rule_addEastWestDoors_idpt_3.embeddingGraph = pat_grappa_rule_addEastWestDoors;

			// pointOfDefinition separates shared elements from local ones. The five nodes and two
			// edges are defined in the outer graph even where independents list them. yde1, yde2,
			// _node0 and xde3 are defined in their own independent.
			grappa_rule_addEastWestDoors_node_sn1.pointOfDefinition = pat_grappa_rule_addEastWestDoors;
			grappa_rule_addEastWestDoors_node_rn1.pointOfDefinition = pat_grappa_rule_addEastWestDoors;
			grappa_rule_addEastWestDoors_node_sn2.pointOfDefinition = pat_grappa_rule_addEastWestDoors;
			grappa_rule_addEastWestDoors_node_rn2.pointOfDefinition = pat_grappa_rule_addEastWestDoors;
			grappa_rule_addEastWestDoors_node_s.pointOfDefinition = pat_grappa_rule_addEastWestDoors;
			grappa_rule_addEastWestDoors_edge_xde1.pointOfDefinition = pat_grappa_rule_addEastWestDoors;
			grappa_rule_addEastWestDoors_edge_xde2.pointOfDefinition = pat_grappa_rule_addEastWestDoors;
			// Each pair of y edges gets the independent that created it, which matches how their
			// names are prefixed.
			grappa_rule_addEastWestDoors_idpt_0_edge_yde1.pointOfDefinition = grappa_rule_addEastWestDoors_idpt_0;
			grappa_rule_addEastWestDoors_idpt_0_edge_yde2.pointOfDefinition = grappa_rule_addEastWestDoors_idpt_0;
			grappa_rule_addEastWestDoors_idpt_1_edge_yde1.pointOfDefinition = grappa_rule_addEastWestDoors_idpt_1;
			grappa_rule_addEastWestDoors_idpt_1_edge_yde2.pointOfDefinition = grappa_rule_addEastWestDoors_idpt_1;
			grappa_rule_addEastWestDoors_idpt_2_edge_yde1.pointOfDefinition = grappa_rule_addEastWestDoors_idpt_2;
			grappa_rule_addEastWestDoors_idpt_2_edge_yde2.pointOfDefinition = grappa_rule_addEastWestDoors_idpt_2;
			// _node0 and xde3 are the only elements defined inside idpt_3.
			grappa_rule_addEastWestDoors_idpt_3_node__node0.pointOfDefinition = grappa_rule_addEastWestDoors_idpt_3;
			grappa_rule_addEastWestDoors_idpt_3_edge_xde3.pointOfDefinition = grappa_rule_addEastWestDoors_idpt_3;

			// Assigned last, once every source, target, embedding and definition link above is in
			// place, so the stored pattern graph is complete when it is read.
			patternGraph = pat_grappa_rule_addEastWestDoors;
		}

		/// <summary>
		/// Sets Door and clears Window on xde1 and xde2, as addEastWestDoors does.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// Only the graph is taken from the environment; nothing else in it is read.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if the match is not a
			// Match_grappa_rule_addEastWestDoors, so Modify accepts only matches of this rule.
			Match_grappa_rule_addEastWestDoors curMatch = (Match_grappa_rule_addEastWestDoors)_curMatch;
			// Each edge is taken twice: once as the raw LGSPEdge for ChangingEdgeAttribute, and
			// once through the typed getter, which casts the same object to IXDirectionEdge so the
			// attributes can be written.
			GRGEN_LGSP.LGSPEdge edge_xde1 = curMatch._edge_xde1;
			GRGEN_LGSP.LGSPEdge edge_xde2 = curMatch._edge_xde2;
			GRGEN_MODEL.IXDirectionEdge xde1_ = curMatch.edge_xde1;
			GRGEN_MODEL.IXDirectionEdge xde2_ = curMatch.edge_xde2;
			// Both added-name lists are empty because Modify creates no elements; they are still
			// set before the first change.
			graph.SettingAddedNodeNames( grappa_rule_addEastWestDoors_addedNodeNames );
			graph.SettingAddedEdgeNames( grappa_rule_addEastWestDoors_addedEdgeNames );
			// Every change below follows the same two steps. ChangingEdgeAttribute is called with
			// the new value and Assign, and only then is the field written, so at the time of the
			// call the edge still holds its old value.
			bool tempvar_0 = (bool)true;
			// Door is identified through EdgeType_DirectionEdge's attribute type, and that type is
			// used here for an XDirectionEdge.
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			xde1_.@Door = tempvar_0;
			bool tempvar_1 = (bool)true;
			// xde2's Door is written without being tested. The conditions check Door only on xde1,
			// so xde2 may already have had a door.
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			xde2_.@Door = tempvar_1;
			// Window is cleared on both edges whatever its old value was, so after Modify neither
			// edge has both Door and Window set.
			bool tempvar_2 = (bool)false;
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			xde1_.@Window = tempvar_2;
			bool tempvar_3 = (bool)false;
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			xde2_.@Window = tempvar_3;
			return;
		}

		/// <summary>
		/// The static constructor body is empty; instance is null from its own initializer.
		/// </summary>
		static Rule_grappa_rule_addEastWestDoors() {
		}

		/// <summary>
		/// Typed read access to a match of the outer pattern: the five nodes, the two edges and one
		/// sub-match per independent.
		/// </summary>
		public interface IMatch_grappa_rule_addEastWestDoors : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.ISpaceNode node_sn2 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			//Independents
			IMatch_grappa_rule_addEastWestDoors_idpt_0 idpt_0 { get; }
			/// <summary>
			/// Each independent has its own match interface, declared further down with the nodes
			/// and edges it binds.
			/// </summary>
			IMatch_grappa_rule_addEastWestDoors_idpt_1 idpt_1 { get; }
			IMatch_grappa_rule_addEastWestDoors_idpt_2 idpt_2 { get; }
			IMatch_grappa_rule_addEastWestDoors_idpt_3 idpt_3 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one binding of the outer pattern. The underscore fields store raw graph elements,
		/// and the typed properties cast them on each read. It derives from ListElement of its own
		/// type. Its nested enums give the positions that the index accessors switch on.
		/// </summary>
		public class Match_grappa_rule_addEastWestDoors : GRGEN_LGSP.ListElement<Match_grappa_rule_addEastWestDoors>, IMatch_grappa_rule_addEastWestDoors
		{
			/// <summary>
			/// sn1 = 0 through s = 4 follow the outer node array. END_OF_ENUM therefore equals 5,
			/// the value NumberOfNodes returns.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_NodeNums { @sn1, @rn1, @sn2, @rn2, @s, END_OF_ENUM };
			/// <summary>
			/// The fields are public, so code outside the class can write them; the copy
			/// constructor copies them field by field.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Each cast throws if the stored node lacks the interface, and yields null while the
			/// field is unset.
			/// </summary>
			public GRGEN_MODEL.ISpaceNode node_sn1 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.ISpaceNode node_sn2 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn2; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Every read returns a new enumerable over this match object.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 5, in step with the node enum. getNodeAt returns null for any other index,
			/// such as 5 or -1.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				// When sn1 and sn2 are bound to one space, positions 0 and 2 return the same node.
				case (int)grappa_rule_addEastWestDoors_NodeNums.@sn1: return _node_sn1;
				case (int)grappa_rule_addEastWestDoors_NodeNums.@rn1: return _node_rn1;
				case (int)grappa_rule_addEastWestDoors_NodeNums.@sn2: return _node_sn2;
				case (int)grappa_rule_addEastWestDoors_NodeNums.@rn2: return _node_rn2;
				case (int)grappa_rule_addEastWestDoors_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// xde1 = 0 and xde2 = 1, so END_OF_ENUM equals 2, the count NumberOfEdges returns.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Two edges; getEdgeAt(2) falls to the default and returns null.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_addEastWestDoors_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}

			/// <summary>
			/// The enum holds only END_OF_ENUM, which equals 0. So NumberOfVariables is 0 and
			/// getVariableAt returns null for every index.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_VariableNums { END_OF_ENUM };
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
			/// The rule embeds no subpatterns, so the count is 0 and every lookup returns null.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_SubNums { END_OF_ENUM };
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
			/// No alternatives: the count is 0 and getAlternativeAt always returns null.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_AltNums { END_OF_ENUM };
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
			/// No iterated parts: the count is 0 and getIteratedAt always returns null.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_IterNums { END_OF_ENUM };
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
			/// idpt_0 to idpt_3 take positions 0 to 3, the order in which initialize lists the
			/// independents in the outer graph. END_OF_ENUM is 4, as NumberOfIndependents returns.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_IdptNums { @idpt_0, @idpt_1, @idpt_2, @idpt_3, END_OF_ENUM };
			/// <summary>
			/// Each field holds the match of one independent, typed by that independent's
			/// interface.
			/// </summary>
			public IMatch_grappa_rule_addEastWestDoors_idpt_0 _idpt_0;
			public IMatch_grappa_rule_addEastWestDoors_idpt_1 _idpt_1;
			public IMatch_grappa_rule_addEastWestDoors_idpt_2 _idpt_2;
			public IMatch_grappa_rule_addEastWestDoors_idpt_3 _idpt_3;
			public IMatch_grappa_rule_addEastWestDoors_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_grappa_rule_addEastWestDoors_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_grappa_rule_addEastWestDoors_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IMatch_grappa_rule_addEastWestDoors_idpt_3 idpt_3 { get { return _idpt_3; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 4; } }
			/// <summary>
			/// Index 0 returns the spaces' mirror check, 1 the rooms' mirror check, 2 the
			/// room-before-space check and 3 the window check; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_IdptNums.@idpt_0: return _idpt_0;
				case (int)grappa_rule_addEastWestDoors_IdptNums.@idpt_1: return _idpt_1;
				case (int)grappa_rule_addEastWestDoors_IdptNums.@idpt_2: return _idpt_2;
				case (int)grappa_rule_addEastWestDoors_IdptNums.@idpt_3: return _idpt_3;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the rule's static instance field instead of Instance. The outer graph comes
			/// back only after Instance has been read once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addEastWestDoors.instance.pat_grappa_rule_addEastWestDoors; } }
			/// <summary>
			/// Null until SetMatchOfEnclosingPattern assigns it.
			/// </summary>
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Returns a new object built by the copy constructor below, typed as IMatch.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addEastWestDoors(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// The text depends on Pattern, so ToString needs the rule object to exist as well.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements and independent
			/// matches of the source and starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors(Match_grappa_rule_addEastWestDoors that)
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
			/// Leaves every field null; the typed getters return null until the fields are
			/// assigned.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_0 sub-match: the two spaces, which the pattern shares with the
		/// outer match, and idpt_0's own two y edges.
		/// </summary>
		public interface IMatch_grappa_rule_addEastWestDoors_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn1 { get; }
			GRGEN_MODEL.ISpaceNode node_sn2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one binding of idpt_0. Its layout is that of the outer match class, reduced to two
		/// nodes and two edges with no nested parts.
		/// </summary>
		public class Match_grappa_rule_addEastWestDoors_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_addEastWestDoors_idpt_0>, IMatch_grappa_rule_addEastWestDoors_idpt_0
		{
			/// <summary>
			/// sn1 at 0 and sn2 at 1, the order of idpt_0's node array. Because idpt_0's node
			/// matrix is all true, both fields may hold the same space.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_idpt_0_NodeNums { @sn1, @sn2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_MODEL.ISpaceNode node_sn1 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn1; } }
			public GRGEN_MODEL.ISpaceNode node_sn2 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Two nodes, so getNodeAt(2) returns null.
			/// </summary>
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_idpt_0_NodeNums.@sn1: return _node_sn1;
				case (int)grappa_rule_addEastWestDoors_idpt_0_NodeNums.@sn2: return _node_sn2;
				default: return null;
				}
			}

			/// <summary>
			/// yde1 at 0 and yde2 at 1. idpt_0's all-true edge matrix lets both fields hold one
			/// edge, as in the AxisID 0 case.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_idpt_0_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_idpt_0_EdgeNums.@yde1: return _edge_yde1;
				case (int)grappa_rule_addEastWestDoors_idpt_0_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_0_IterNums { END_OF_ENUM };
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
			/// An independent has no independents of its own here, so the count is 0.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_0's pattern graph through the rule's static field, so the rule object
			/// must already exist.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addEastWestDoors.instance.grappa_rule_addEastWestDoors_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addEastWestDoors_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Pattern.Name is the name of idpt_0's own pattern graph, not the outer rule name.
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors_idpt_0(Match_grappa_rule_addEastWestDoors_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_sn2 = that._node_sn2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// The default constructor leaves all four element fields null.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors_idpt_0()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_1 sub-match: the two rooms from the outer match and idpt_1's own y
		/// edges.
		/// </summary>
		public interface IMatch_grappa_rule_addEastWestDoors_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one binding of idpt_1. Its two rooms are always different nodes because idpt_1's
		/// node matrix is the identity.
		/// </summary>
		public class Match_grappa_rule_addEastWestDoors_idpt_1 : GRGEN_LGSP.ListElement<Match_grappa_rule_addEastWestDoors_idpt_1>, IMatch_grappa_rule_addEastWestDoors_idpt_1
		{
			/// <summary>
			/// rn1 at 0 and rn2 at 1, the order of idpt_1's node array.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_idpt_1_NodeNums { @rn1, @rn2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_idpt_1_NodeNums.@rn1: return _node_rn1;
				case (int)grappa_rule_addEastWestDoors_idpt_1_NodeNums.@rn2: return _node_rn2;
				default: return null;
				}
			}

			/// <summary>
			/// yde1 at 0 and yde2 at 1; under idpt_1's identity edge matrix the two always differ.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_idpt_1_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_idpt_1_EdgeNums.@yde1: return _edge_yde1;
				case (int)grappa_rule_addEastWestDoors_idpt_1_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_1_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_1_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_1's pattern graph through the rule's static field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addEastWestDoors.instance.grappa_rule_addEastWestDoors_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addEastWestDoors_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors_idpt_1(Match_grappa_rule_addEastWestDoors_idpt_1 that)
			{
				_node_rn1 = that._node_rn1;
				_node_rn2 = that._node_rn2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// The default constructor leaves all four element fields null.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors_idpt_1()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_2 sub-match, with rn1 listed before sn1, the reverse of the outer
		/// interface.
		/// </summary>
		public interface IMatch_grappa_rule_addEastWestDoors_idpt_2 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.ISpaceNode node_sn1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one binding of idpt_2: one room, one space and one y edge at each.
		/// </summary>
		public class Match_grappa_rule_addEastWestDoors_idpt_2 : GRGEN_LGSP.ListElement<Match_grappa_rule_addEastWestDoors_idpt_2>, IMatch_grappa_rule_addEastWestDoors_idpt_2
		{
			/// <summary>
			/// rn1 at 0 and sn1 at 1. An index from the outer NodeNums would give the wrong node
			/// here, since the outer order puts sn1 first.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_idpt_2_NodeNums { @rn1, @sn1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.ISpaceNode node_sn1 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_idpt_2_NodeNums.@rn1: return _node_rn1;
				case (int)grappa_rule_addEastWestDoors_idpt_2_NodeNums.@sn1: return _node_sn1;
				default: return null;
				}
			}

			/// <summary>
			/// yde1 is the edge at rn1 and yde2 the edge at sn1, at positions 0 and 1.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_idpt_2_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_idpt_2_EdgeNums.@yde1: return _edge_yde1;
				case (int)grappa_rule_addEastWestDoors_idpt_2_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_2_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_2_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_2_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_2_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_2_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_2's pattern graph through the rule's static field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addEastWestDoors.instance.grappa_rule_addEastWestDoors_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addEastWestDoors_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors_idpt_2(Match_grappa_rule_addEastWestDoors_idpt_2 that)
			{
				_node_rn1 = that._node_rn1;
				_node_sn1 = that._node_sn1;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// The default constructor leaves all four element fields null.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors_idpt_2()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_3 sub-match. It exposes xde1 again beside xde3 because idpt_3
		/// lists the outer edge among its own edges.
		/// </summary>
		public interface IMatch_grappa_rule_addEastWestDoors_idpt_3 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde3 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one binding of idpt_3: the orientation node, the outer edge xde1 and the window
		/// edge xde3.
		/// </summary>
		public class Match_grappa_rule_addEastWestDoors_idpt_3 : GRGEN_LGSP.ListElement<Match_grappa_rule_addEastWestDoors_idpt_3>, IMatch_grappa_rule_addEastWestDoors_idpt_3
		{
			/// <summary>
			/// Only one node; getNodeAt returns null for every index other than 0.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_idpt_3_NodeNums { @_node0, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_idpt_3_NodeNums.@_node0: return _node__node0;
				default: return null;
				}
			}

			/// <summary>
			/// xde1 at 0 and xde3 at 1. idpt_3's all-true edge matrix does not force the two fields
			/// to hold different edges.
			/// </summary>
			public enum grappa_rule_addEastWestDoors_idpt_3_EdgeNums { @xde1, @xde3, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde3;
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde3 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde3; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Two edges even though only xde3 is local, because xde1 counts as one of idpt_3's
			/// edges.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestDoors_idpt_3_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_addEastWestDoors_idpt_3_EdgeNums.@xde3: return _edge_xde3;
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_3_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_3_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_3_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_3_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestDoors_idpt_3_IdptNums { END_OF_ENUM };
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
			/// Returns idpt_3's pattern graph through the rule's static field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addEastWestDoors.instance.grappa_rule_addEastWestDoors_idpt_3; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addEastWestDoors_idpt_3(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors_idpt_3(Match_grappa_rule_addEastWestDoors_idpt_3 that)
			{
				_node__node0 = that._node__node0;
				_edge_xde1 = that._edge_xde1;
				_edge_xde3 = that._edge_xde3;
			}
			/// <summary>
			/// The default constructor leaves the node and both edge fields null.
			/// </summary>
			public Match_grappa_rule_addEastWestDoors_idpt_3()
			{
			}
		}

	}
}
