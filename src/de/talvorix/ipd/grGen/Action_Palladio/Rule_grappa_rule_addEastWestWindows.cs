/*
 * Defines a graph-rewrite rule and its typed match objects; the rule puts windows on a west and an
 * east x-direction wall that run along the same x axis. Instance builds the rule once. initialize
 * assembles a main pattern with two orientation nodes, two room nodes, a status node and two
 * x-direction edges, plus an independent pattern idpt_0 that reuses o1 and o2 and looks for a
 * y-direction edge leaving each of them. A match is carried by
 * Match_grappa_rule_addEastWestWindows, which holds the bound graph elements and the idpt_0 match.
 * Modify reads the two edges from that match and rewrites their Window and Door flags. Both match
 * classes resolve their Pattern through the rule's static instance, so Instance must be built
 * before any match is inspected.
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
	/// Interactive variant of addEastWestWindows (the EW Window button): two outer walls xde1 and
	/// xde2 on the same x axis, from the western orientation node o1 and the eastern o2 to a room
	/// each, where xde1 is a wall without a window, while the status node is in OPENINGS. Both
	/// walls get a window and lose any door.
	/// </summary>
	public class Rule_grappa_rule_addEastWestWindows : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the one rule object; it stays null until Instance is first read.
		/// </summary>
		private static Rule_grappa_rule_addEastWestWindows instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_grappa_rule_addEastWestWindows Instance { get { if (instance==null) { instance = new Rule_grappa_rule_addEastWestWindows(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestWindows_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestWindows_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestWindows_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestWindows_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addEastWestWindows_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestWindows_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestWindows_edge_xde2_AllowedTypes = null;
		/// <summary>
		/// yde1 and yde2 exist only in the independent idpt_0, not in the main pattern.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestWindows_idpt_0_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addEastWestWindows_idpt_0_edge_yde2_AllowedTypes = null;
		/// <summary>
		/// The IsAllowedType arrays are null as well, like the AllowedTypes above, and each is
		/// passed beside its AllowedTypes into the matching PatternNode or PatternEdge.
		/// </summary>
		public static bool[] grappa_rule_addEastWestWindows_node_o1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestWindows_node__node0_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestWindows_node_o2_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestWindows_node__node1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestWindows_node_s_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestWindows_edge_xde1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestWindows_edge_xde2_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestWindows_idpt_0_edge_yde1_IsAllowedType = null;
		public static bool[] grappa_rule_addEastWestWindows_idpt_0_edge_yde2_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum grappa_rule_addEastWestWindows_NodeNums { @o1, @_node0, @o2, @_node1, @s, };
		public enum grappa_rule_addEastWestWindows_EdgeNums { @xde1, @xde2, };
		/// <summary>
		/// Empty because the pattern declares no variables.
		/// </summary>
		public enum grappa_rule_addEastWestWindows_VariableNums { };
		/// <summary>
		/// The independent's numbering starts again at zero, so o2 is 1 here while it is 2 in the
		/// main pattern's NodeNums.
		/// </summary>
		public enum grappa_rule_addEastWestWindows_idpt_0_NodeNums { @o1, @o2, };
		public enum grappa_rule_addEastWestWindows_idpt_0_EdgeNums { @yde1, @yde2, };

		/// <summary>
		/// Main pattern, built in initialize and also installed as the base patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_grappa_rule_addEastWestWindows;
		/// <summary>
		/// Independent pattern; once initialize is done, its embeddingGraph points back at the main
		/// pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_addEastWestWindows_idpt_0;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] grappa_rule_addEastWestWindows_addedNodeNames = new string[] {  };
		private static string[] grappa_rule_addEastWestWindows_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Private, so only Instance creates the object. It fills the base fields that describe the
		/// rule's signature: a name and empty inputs, defs and outputs, so the rule is applied
		/// without arguments and returns nothing.
		/// </summary>
		private Rule_grappa_rule_addEastWestWindows()
		{
			name = "grappa_rule_addEastWestWindows";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds both pattern graphs in a fixed order. The independent is built first because it
		/// goes into the main pattern's constructor. The main pattern must exist before the
		/// embeddingGraph and pointOfDefinition links can refer to it. patternGraph is set last,
		/// once everything is wired.
		/// </summary>
		private void initialize()
		{
			bool[,] grappa_rule_addEastWestWindows_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] grappa_rule_addEastWestWindows_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No node or edge of the main pattern is marked totally homomorphic, so none may share
			// its graph element with another pattern element.
			bool[] grappa_rule_addEastWestWindows_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] grappa_rule_addEastWestWindows_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// o1 and o2 are created once and listed in both pattern graphs, so the independent
			// works on the same orientation nodes the main pattern has already bound.
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestWindows_node_o1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "grappa_rule_addEastWestWindows_node_o1", "o1", grappa_rule_addEastWestWindows_node_o1_AllowedTypes, grappa_rule_addEastWestWindows_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestWindows_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addEastWestWindows_node__node0", "_node0", grappa_rule_addEastWestWindows_node__node0_AllowedTypes, grappa_rule_addEastWestWindows_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestWindows_node_o2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "grappa_rule_addEastWestWindows_node_o2", "o2", grappa_rule_addEastWestWindows_node_o2_AllowedTypes, grappa_rule_addEastWestWindows_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestWindows_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addEastWestWindows_node__node1", "_node1", grappa_rule_addEastWestWindows_node__node1_AllowedTypes, grappa_rule_addEastWestWindows_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s has no edge to any other pattern element, so it may be any StatusNode in the
			// graph; only cond_0 restricts it.
			GRGEN_LGSP.PatternNode grappa_rule_addEastWestWindows_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "grappa_rule_addEastWestWindows_node_s", "s", grappa_rule_addEastWestWindows_node_s_AllowedTypes, grappa_rule_addEastWestWindows_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 and xde2 both have the XDirectionEdge type; their endpoints are fixed through
			// edgeToSourceNode and edgeToTargetNode after the main pattern graph exists.
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestWindows_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestWindows_edge_xde1", "xde1", grappa_rule_addEastWestWindows_edge_xde1_AllowedTypes, grappa_rule_addEastWestWindows_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestWindows_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestWindows_edge_xde2", "xde2", grappa_rule_addEastWestWindows_edge_xde2_AllowedTypes, grappa_rule_addEastWestWindows_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state OPENINGS (50), compared on the
			// int value of State.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestWindows_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_addEastWestWindows_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "grappa_rule_addEastWestWindows_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Both walls lie on the same x axis.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestWindows_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestWindows_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestWindows_edge_xde2", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addEastWestWindows_edge_xde1", "grappa_rule_addEastWestWindows_edge_xde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde1 has no window yet.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestWindows_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestWindows_edge_xde1", "Window"), new GRGEN_EXPR.Constant("false")),
				new string[] { }, new string[] { "grappa_rule_addEastWestWindows_edge_xde1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde1 is a wall.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestWindows_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addEastWestWindows_edge_xde1", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] { }, new string[] { "grappa_rule_addEastWestWindows_edge_xde1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// idpt_0: orders the two orientation nodes from west to east.
			bool[,] grappa_rule_addEastWestWindows_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_addEastWestWindows_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addEastWestWindows_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_addEastWestWindows_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// yde1 and yde2 are y-direction edges that exist only in the independent; later only
			// their source nodes are fixed, so their targets may be any node.
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestWindows_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestWindows_idpt_0_edge_yde1", "yde1", grappa_rule_addEastWestWindows_idpt_0_edge_yde1_AllowedTypes, grappa_rule_addEastWestWindows_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addEastWestWindows_idpt_0_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestWindows_idpt_0_edge_yde2", "yde2", grappa_rule_addEastWestWindows_idpt_0_edge_yde2_AllowedTypes, grappa_rule_addEastWestWindows_idpt_0_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// o1 has a y-direction edge on a lower axis than one of o2, which makes o1 the western
			// and o2 the eastern orientation node.
			GRGEN_LGSP.PatternCondition grappa_rule_addEastWestWindows_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestWindows_idpt_0_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addEastWestWindows_idpt_0_edge_yde2", "AxisID")),
				new string[] { }, new string[] { "grappa_rule_addEastWestWindows_idpt_0_edge_yde1", "grappa_rule_addEastWestWindows_idpt_0_edge_yde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The independent takes o1 and o2 as its nodes and has a single condition. Only the
			// diagonals of its two 2x2 matrices are true, so o1 and o2 must be different graph
			// nodes and yde1 and yde2 different graph edges.
			grappa_rule_addEastWestWindows_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"grappa_rule_addEastWestWindows_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addEastWestWindows_node_o1, grappa_rule_addEastWestWindows_node_o2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addEastWestWindows_idpt_0_edge_yde1, grappa_rule_addEastWestWindows_idpt_0_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addEastWestWindows_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_addEastWestWindows_idpt_0_isNodeHomomorphicGlobal,
				grappa_rule_addEastWestWindows_idpt_0_isEdgeHomomorphicGlobal,
				grappa_rule_addEastWestWindows_idpt_0_isNodeTotallyHomomorphic,
				grappa_rule_addEastWestWindows_idpt_0_isEdgeTotallyHomomorphic
			);
			// yde1 leaves o1 and yde2 leaves o2. Example: o1 has y edges on axes 1 and 3 and o2
			// has one on axis 2. The pair with axes 1 and 2 satisfies the condition 1 < 2, so the
			// independent succeeds even though the pair 3 and 2 would not.
			grappa_rule_addEastWestWindows_idpt_0.edgeToSourceNode.Add(grappa_rule_addEastWestWindows_idpt_0_edge_yde1, grappa_rule_addEastWestWindows_node_o1);
			grappa_rule_addEastWestWindows_idpt_0.edgeToSourceNode.Add(grappa_rule_addEastWestWindows_idpt_0_edge_yde2, grappa_rule_addEastWestWindows_node_o2);
			// Main pattern: five nodes, two edges, idpt_0 as its independent, and cond_0 to
			// cond_3, which must all hold for a match. The 5x5 and 2x2 matrices are true only on
			// the diagonal. So o1, _node0, o2, _node1 and s bind to five distinct graph nodes, and
			// xde1 and xde2 to two distinct edges; the two walls can never lead to the same room
			// node.
			pat_grappa_rule_addEastWestWindows = new GRGEN_LGSP.PatternGraph(
				"grappa_rule_addEastWestWindows",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addEastWestWindows_node_o1, grappa_rule_addEastWestWindows_node__node0, grappa_rule_addEastWestWindows_node_o2, grappa_rule_addEastWestWindows_node__node1, grappa_rule_addEastWestWindows_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addEastWestWindows_edge_xde1, grappa_rule_addEastWestWindows_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_addEastWestWindows_idpt_0 }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addEastWestWindows_cond_0, grappa_rule_addEastWestWindows_cond_1, grappa_rule_addEastWestWindows_cond_2, grappa_rule_addEastWestWindows_cond_3 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, false, false, false, },
					{ false, true, false, false, false, },
					{ false, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_addEastWestWindows_isNodeHomomorphicGlobal,
				grappa_rule_addEastWestWindows_isEdgeHomomorphicGlobal,
				grappa_rule_addEastWestWindows_isNodeTotallyHomomorphic,
				grappa_rule_addEastWestWindows_isEdgeTotallyHomomorphic
			);
			// These four entries give the walls their direction: xde1 runs from o1 to _node0 and
			// xde2 from o2 to _node1. Without them, the conditions would be checked on x edges
			// regardless of where they run.
			pat_grappa_rule_addEastWestWindows.edgeToSourceNode.Add(grappa_rule_addEastWestWindows_edge_xde1, grappa_rule_addEastWestWindows_node_o1);
			pat_grappa_rule_addEastWestWindows.edgeToTargetNode.Add(grappa_rule_addEastWestWindows_edge_xde1, grappa_rule_addEastWestWindows_node__node0);
			pat_grappa_rule_addEastWestWindows.edgeToSourceNode.Add(grappa_rule_addEastWestWindows_edge_xde2, grappa_rule_addEastWestWindows_node_o2);
			pat_grappa_rule_addEastWestWindows.edgeToTargetNode.Add(grappa_rule_addEastWestWindows_edge_xde2, grappa_rule_addEastWestWindows_node__node1);
			// Set only now because the main pattern did not exist yet when idpt_0 was constructed.
			grappa_rule_addEastWestWindows_idpt_0.embeddingGraph = pat_grappa_rule_addEastWestWindows;

			// pointOfDefinition records which graph introduces each element. o1 and o2 belong to
			// the main pattern even though idpt_0 lists them too, while yde1 and yde2 belong to
			// idpt_0.
			grappa_rule_addEastWestWindows_node_o1.pointOfDefinition = pat_grappa_rule_addEastWestWindows;
			grappa_rule_addEastWestWindows_node__node0.pointOfDefinition = pat_grappa_rule_addEastWestWindows;
			grappa_rule_addEastWestWindows_node_o2.pointOfDefinition = pat_grappa_rule_addEastWestWindows;
			grappa_rule_addEastWestWindows_node__node1.pointOfDefinition = pat_grappa_rule_addEastWestWindows;
			grappa_rule_addEastWestWindows_node_s.pointOfDefinition = pat_grappa_rule_addEastWestWindows;
			grappa_rule_addEastWestWindows_edge_xde1.pointOfDefinition = pat_grappa_rule_addEastWestWindows;
			grappa_rule_addEastWestWindows_edge_xde2.pointOfDefinition = pat_grappa_rule_addEastWestWindows;
			grappa_rule_addEastWestWindows_idpt_0_edge_yde1.pointOfDefinition = grappa_rule_addEastWestWindows_idpt_0;
			grappa_rule_addEastWestWindows_idpt_0_edge_yde2.pointOfDefinition = grappa_rule_addEastWestWindows_idpt_0;

			// Hands the finished main pattern to the base LGSPRulePattern; this comes after all
			// wiring, so the base only ever receives a complete graph.
			patternGraph = pat_grappa_rule_addEastWestWindows;
		}

		/// <summary>
		/// Sets Window and clears Door on xde1 and xde2, as addEastWestWindows does.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast expects a match of this rule's own pattern; any other match type makes it
			// throw InvalidCastException.
			Match_grappa_rule_addEastWestWindows curMatch = (Match_grappa_rule_addEastWestWindows)_curMatch;
			// Each edge is taken twice: the LGSPEdge is what the graph's change notification
			// takes, and the IXDirectionEdge exposes the Window and Door attributes to assign.
			GRGEN_LGSP.LGSPEdge edge_xde1 = curMatch._edge_xde1;
			GRGEN_LGSP.LGSPEdge edge_xde2 = curMatch._edge_xde2;
			GRGEN_MODEL.IXDirectionEdge iedge_xde1 = curMatch.edge_xde1;
			GRGEN_MODEL.IXDirectionEdge iedge_xde2 = curMatch.edge_xde2;
			// Passes the rule's lists of created element names to the graph before any attribute
			// is touched.
			graph.SettingAddedNodeNames( grappa_rule_addEastWestWindows_addedNodeNames );
			graph.SettingAddedEdgeNames( grappa_rule_addEastWestWindows_addedEdgeNames );
			bool tmp_var_Window1 = (bool)true;
			// The graph is told about each attribute change before the value is written, so at
			// that moment the edge still holds its old value. Swapping the two lines would report
			// the change only after it has happened. The attribute descriptors are taken from the
			// DirectionEdge type.
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_var_Window1, null);
			iedge_xde1.@Window = tmp_var_Window1;
			// No condition reads xde2's Window or Wall, so xde2 may already have a window; the
			// assignment then keeps the value true but is still announced.
			bool tmp_var_Window2 = (bool)true;
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_var_Window2, null);
			iedge_xde2.@Window = tmp_var_Window2;
			// Door is cleared only after both windows are set. The attributes do not depend on
			// each other, so the result is the same: xde1 with Window false and Door true ends
			// with Window true and Door false.
			bool tmp_var_Door1 = (bool)false;
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_var_Door1, null);
			iedge_xde1.@Door = tmp_var_Door1;
			bool tmp_var_Door2 = (bool)false;
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_var_Door2, null);
			iedge_xde2.@Door = tmp_var_Door2;
			return;
		}

		/// <summary>
		/// An empty static constructor still matters in C#: it makes the static field initializers
		/// run exactly when the class is first used, not at an earlier point.
		/// </summary>
		static Rule_grappa_rule_addEastWestWindows() {
		}

		/// <summary>
		/// Typed read-only view of a main match, with one accessor per pattern element plus the
		/// idpt_0 match.
		/// </summary>
		public interface IMatch_grappa_rule_addEastWestWindows : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o1 { get; }
			GRGEN_MODEL.IRoomNode node__node0 { get; }
			GRGEN_MODEL.IOrientationNode node_o2 { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			//Independents
			IMatch_grappa_rule_addEastWestWindows_idpt_0 idpt_0 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match record for the main pattern: raw LGSPNode and LGSPEdge fields, typed accessors
		/// that cast them, and index getters numbered by the nested enums. It derives from
		/// ListElement of its own type, so a match can be linked into a list of such matches.
		/// </summary>
		public class Match_grappa_rule_addEastWestWindows : GRGEN_LGSP.ListElement<Match_grappa_rule_addEastWestWindows>, IMatch_grappa_rule_addEastWestWindows
		{
			/// <summary>
			/// END_OF_ENUM takes the value 5, one past s at 4, and equals NumberOfNodes.
			/// </summary>
			public enum grappa_rule_addEastWestWindows_NodeNums { @o1, @_node0, @o2, @_node1, @s, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Each read casts the stored LGSPNode to the model interface; an unset field gives
			/// null, because casting null yields null.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o1 { get { return (GRGEN_MODEL.IOrientationNode)_node_o1; } }
			public GRGEN_MODEL.IRoomNode node__node0 { get { return (GRGEN_MODEL.IRoomNode)_node__node0; } }
			public GRGEN_MODEL.IOrientationNode node_o2 { get { return (GRGEN_MODEL.IOrientationNode)_node_o2; } }
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Each read builds a new enumerable over this match.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps a NodeNums index to the stored node; for example, 2 returns _node_o2. Any index
			/// outside 0 to 4 falls to the default and yields null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestWindows_NodeNums.@o1: return _node_o1;
				case (int)grappa_rule_addEastWestWindows_NodeNums.@_node0: return _node__node0;
				case (int)grappa_rule_addEastWestWindows_NodeNums.@o2: return _node_o2;
				case (int)grappa_rule_addEastWestWindows_NodeNums.@_node1: return _node__node1;
				case (int)grappa_rule_addEastWestWindows_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// xde1 is 0, xde2 is 1 and END_OF_ENUM is 2, the value NumberOfEdges returns.
			/// </summary>
			public enum grappa_rule_addEastWestWindows_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives xde1 and 1 gives xde2; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestWindows_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_addEastWestWindows_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}

			/// <summary>
			/// Variables, embedded graphs, alternatives and iterateds are all absent from this
			/// pattern: their counts are 0, and each of their getters returns null for every index.
			/// </summary>
			public enum grappa_rule_addEastWestWindows_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestWindows_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestWindows_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestWindows_IterNums { END_OF_ENUM };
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
			/// idpt_0 is the only independent, at index 0, and _idpt_0 holds its match that backs
			/// this main match.
			/// </summary>
			public enum grappa_rule_addEastWestWindows_IdptNums { @idpt_0, END_OF_ENUM };
			public IMatch_grappa_rule_addEastWestWindows_idpt_0 _idpt_0;
			public IMatch_grappa_rule_addEastWestWindows_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 1; } }
			/// <summary>
			/// Returns _idpt_0 for index 0 and null otherwise; _idpt_0 itself is null until it is
			/// assigned.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestWindows_IdptNums.@idpt_0: return _idpt_0;
				default: return null;
				}
			}

			/// <summary>
			/// Precondition: Instance has been read at least once, because this getter reads the
			/// static field directly.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addEastWestWindows.instance.pat_grappa_rule_addEastWestWindows; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Null until SetMatchOfEnclosingPattern stores a match.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Returns a new object from the copy constructor, so reassigning a field of the clone
			/// leaves this match unchanged, though both point at the same graph elements.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addEastWestWindows(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Takes the name from the main pattern graph, so the result reads "Match of
				// grappa_rule_addEastWestWindows".
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements and independent
			/// matches of the source and starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addEastWestWindows(Match_grappa_rule_addEastWestWindows that)
			{
				_node_o1 = that._node_o1;
				_node__node0 = that._node__node0;
				_node_o2 = that._node_o2;
				_node__node1 = that._node__node1;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				_idpt_0 = that._idpt_0;
			}
			/// <summary>
			/// Leaves every field null; the node, edge and _idpt_0 fields must be filled before the
			/// match is read.
			/// </summary>
			public Match_grappa_rule_addEastWestWindows()
			{
			}
		}

		/// <summary>
		/// Typed view of an idpt_0 match: the same two orientation nodes as the main match and the
		/// two y edges that showed the west-east order.
		/// </summary>
		public interface IMatch_grappa_rule_addEastWestWindows_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o1 { get; }
			GRGEN_MODEL.IOrientationNode node_o2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Same layout as the main match class, cut down to two nodes, two edges and no
		/// independents.
		/// </summary>
		public class Match_grappa_rule_addEastWestWindows_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_addEastWestWindows_idpt_0>, IMatch_grappa_rule_addEastWestWindows_idpt_0
		{
			/// <summary>
			/// o1 is 0 and o2 is 1 here, unlike the main match's NodeNums, where o2 is 2.
			/// </summary>
			public enum grappa_rule_addEastWestWindows_idpt_0_NodeNums { @o1, @o2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_MODEL.IOrientationNode node_o1 { get { return (GRGEN_MODEL.IOrientationNode)_node_o1; } }
			public GRGEN_MODEL.IOrientationNode node_o2 { get { return (GRGEN_MODEL.IOrientationNode)_node_o2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Index 0 gives o1 and 1 gives o2; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestWindows_idpt_0_NodeNums.@o1: return _node_o1;
				case (int)grappa_rule_addEastWestWindows_idpt_0_NodeNums.@o2: return _node_o2;
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestWindows_idpt_0_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 yields yde1, the edge whose AxisID was the smaller one in the independent's
			/// condition, and 1 yields yde2.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addEastWestWindows_idpt_0_EdgeNums.@yde1: return _edge_yde1;
				case (int)grappa_rule_addEastWestWindows_idpt_0_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}

			/// <summary>
			/// As in the main match, every remaining part is empty, and its getters return null.
			/// </summary>
			public enum grappa_rule_addEastWestWindows_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestWindows_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestWindows_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestWindows_idpt_0_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum grappa_rule_addEastWestWindows_idpt_0_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// Zero, since idpt_0 contains no independent of its own.
			/// </summary>
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Resolves to the independent pattern graph rather than the main one, and likewise
			/// needs Instance to have been read once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addEastWestWindows.instance.grappa_rule_addEastWestWindows_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Builds a new object through the copy constructor below, sharing the same graph
			/// elements.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addEastWestWindows_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// The independent's pattern graph is named "idpt_0", so this returns "Match of
				// idpt_0".
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_addEastWestWindows_idpt_0(Match_grappa_rule_addEastWestWindows_idpt_0 that)
			{
				_node_o1 = that._node_o1;
				_node_o2 = that._node_o2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// All four element fields start null and must be assigned before the match is used.
			/// </summary>
			public Match_grappa_rule_addEastWestWindows_idpt_0()
			{
			}
		}

	}
}
