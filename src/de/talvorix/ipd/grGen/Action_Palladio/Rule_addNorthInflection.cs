/*
 * Defines the addNorthInflection rewrite rule as a singleton that, on first use, builds a pattern
 * graph of nine nodes and seven edges with five attribute conditions and one negative subpattern.
 * A Match_addNorthInflection object holds the graph elements bound to that pattern. Modify reads
 * yn, x1 and x2 from such a match and changes three edge attributes in place, announcing each
 * change to the graph before writing it. The pattern requires Offset 0.0 on yn and Modify sets it
 * to 2/3, so a rewritten wall no longer matches. The nested match class exposes the bound elements
 * by name or by enum index.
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
	/// Extension rule applied as a star by addNorthInflection(): the northern facade wall yn
	/// (offset 0) of the northernmost space n1 on the axis of ys2 is pushed out to the north. ys2
	/// joins a room cn to the southern central space s1 (on axis 0 next to the south orientation
	/// node), and n1 has rooms on both sides (x1, x2) and no x-direction edge to an orientation
	/// node. The status node must be in EXTENSIONS.
	/// </summary>
	public class Rule_addNorthInflection : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// The single shared rule object. It stays null until Instance is first read, and both
		/// Instance and the Pattern property of the match class read it directly.
		/// </summary>
		private static Rule_addNorthInflection instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_addNorthInflection Instance { get { if (instance==null) { instance = new Rule_addNorthInflection(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_node_north_AllowedTypes = null;
		/// <summary>
		/// The remaining AllowedTypes arrays, one per pattern element, are also null and are handed
		/// unchanged to the PatternNode and PatternEdge constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_node_south_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_node_s1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_node_cn_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_node_nl_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_node_nr_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflection_edge_yn_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflection_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflection_edge__edge1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflection_edge_ys_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflection_edge_ys2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflection_edge_x1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflection_edge_x2_AllowedTypes = null;
		/// <summary>
		/// These two belong to the elements of the negative pattern neg_0, not to the main pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthInflection_neg_0_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflection_neg_0_edge__edge2_AllowedTypes = null;
		/// <summary>
		/// Companion flag tables for the same elements, likewise left null and passed next to each
		/// AllowedTypes array in initialize.
		/// </summary>
		public static bool[] addNorthInflection_node_north_IsAllowedType = null;
		public static bool[] addNorthInflection_node_n1_IsAllowedType = null;
		public static bool[] addNorthInflection_node__node0_IsAllowedType = null;
		public static bool[] addNorthInflection_node_south_IsAllowedType = null;
		public static bool[] addNorthInflection_node_s1_IsAllowedType = null;
		public static bool[] addNorthInflection_node_cn_IsAllowedType = null;
		public static bool[] addNorthInflection_node_nl_IsAllowedType = null;
		public static bool[] addNorthInflection_node_nr_IsAllowedType = null;
		public static bool[] addNorthInflection_node_s_IsAllowedType = null;
		public static bool[] addNorthInflection_edge_yn_IsAllowedType = null;
		public static bool[] addNorthInflection_edge__edge0_IsAllowedType = null;
		public static bool[] addNorthInflection_edge__edge1_IsAllowedType = null;
		public static bool[] addNorthInflection_edge_ys_IsAllowedType = null;
		public static bool[] addNorthInflection_edge_ys2_IsAllowedType = null;
		public static bool[] addNorthInflection_edge_x1_IsAllowedType = null;
		public static bool[] addNorthInflection_edge_x2_IsAllowedType = null;
		public static bool[] addNorthInflection_neg_0_node__node1_IsAllowedType = null;
		public static bool[] addNorthInflection_neg_0_edge__edge2_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum addNorthInflection_NodeNums { @north, @n1, @_node0, @south, @s1, @cn, @nl, @nr, @s, };
		public enum addNorthInflection_EdgeNums { @yn, @_edge0, @_edge1, @ys, @ys2, @x1, @x2, };
		/// <summary>
		/// Empty because the rule declares no pattern variables; the match class reports zero
		/// variables to match.
		/// </summary>
		public enum addNorthInflection_VariableNums { };

		/// <summary>
		/// The main pattern, built in initialize and also stored in the inherited patternGraph;
		/// Match.Pattern returns this object.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addNorthInflection;
		/// <summary>
		/// The negative subpattern held by the main pattern. A match of it around the bound n1
		/// rejects the whole match.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addNorthInflection_neg_0;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] addNorthInflection_addedNodeNames = new string[] {  };
		private static string[] addNorthInflection_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Private, so the only instance comes from Instance. Empty inputs and outputs mean the
		/// rule takes no parameters and yields no values, so which elements match depends on the
		/// graph alone.
		/// </summary>
		private Rule_addNorthInflection()
		{
			// The main pattern graph in initialize is created under this same name.
			name = "addNorthInflection";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds the pattern in a fixed order: the nine nodes and seven edges, the five
		/// conditions, then neg_0, then the main pattern that lists neg_0 among its negatives. Edge
		/// endpoints, embeddingGraph and pointOfDefinition are filled only after that, because they
		/// refer to the finished pattern graphs. It is called once, from Instance.
		/// </summary>
		private void initialize()
		{
			// One row and one column per node, in NodeNums order. All entries are false, so no two
			// nodes are declared globally homomorphic.
			bool[,] addNorthInflection_isNodeHomomorphicGlobal = new bool[9, 9] {
				{ false, false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, false, },
			};
			// The same table for the seven edges, in EdgeNums order.
			bool[,] addNorthInflection_isEdgeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			// No node or edge of the main pattern is marked totally homomorphic.
			bool[] addNorthInflection_isNodeTotallyHomomorphic = new bool[9] { false, false, false, false, false, false, false, false, false, };
			bool[] addNorthInflection_isEdgeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false, };
			// Each node gets its type id from NodeTypes and its model interface name. north must
			// be an ExteriorNode, _node0 and south OrientationNodes, n1 and s1 SpaceNodes, cn, nl
			// and nr RoomNodes, and s the StatusNode that cond_0 checks.
			GRGEN_LGSP.PatternNode addNorthInflection_node_north = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ExteriorNode, "GRGEN_MODEL.IExteriorNode", "addNorthInflection_node_north", "north", addNorthInflection_node_north_AllowedTypes, addNorthInflection_node_north_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthInflection_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addNorthInflection_node_n1", "n1", addNorthInflection_node_n1_AllowedTypes, addNorthInflection_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthInflection_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addNorthInflection_node__node0", "_node0", addNorthInflection_node__node0_AllowedTypes, addNorthInflection_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthInflection_node_south = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addNorthInflection_node_south", "south", addNorthInflection_node_south_AllowedTypes, addNorthInflection_node_south_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthInflection_node_s1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addNorthInflection_node_s1", "s1", addNorthInflection_node_s1_AllowedTypes, addNorthInflection_node_s1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthInflection_node_cn = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthInflection_node_cn", "cn", addNorthInflection_node_cn_AllowedTypes, addNorthInflection_node_cn_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthInflection_node_nl = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthInflection_node_nl", "nl", addNorthInflection_node_nl_AllowedTypes, addNorthInflection_node_nl_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthInflection_node_nr = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthInflection_node_nr", "nr", addNorthInflection_node_nr_AllowedTypes, addNorthInflection_node_nr_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthInflection_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addNorthInflection_node_s", "s", addNorthInflection_node_s_AllowedTypes, addNorthInflection_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yn, ys and ys2 are y-direction edges, and _edge0, _edge1, x1 and x2 are x-direction
			// edges. The conditions read AxisID and Offset only from the y-direction ones.
			GRGEN_LGSP.PatternEdge addNorthInflection_edge_yn = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthInflection_edge_yn", "yn", addNorthInflection_edge_yn_AllowedTypes, addNorthInflection_edge_yn_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflection_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflection_edge__edge0", "_edge0", addNorthInflection_edge__edge0_AllowedTypes, addNorthInflection_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflection_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflection_edge__edge1", "_edge1", addNorthInflection_edge__edge1_AllowedTypes, addNorthInflection_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflection_edge_ys = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthInflection_edge_ys", "ys", addNorthInflection_edge_ys_AllowedTypes, addNorthInflection_edge_ys_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflection_edge_ys2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthInflection_edge_ys2", "ys2", addNorthInflection_edge_ys2_AllowedTypes, addNorthInflection_edge_ys2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflection_edge_x1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflection_edge_x1", "x1", addNorthInflection_edge_x1_AllowedTypes, addNorthInflection_edge_x1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflection_edge_x2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflection_edge_x2", "x2", addNorthInflection_edge_x2_AllowedTypes, addNorthInflection_edge_x2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state EXTENSIONS (40), compared on
			// the int value of State.
			GRGEN_LGSP.PatternCondition addNorthInflection_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addNorthInflection_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "addNorthInflection_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// south faces SOUTH (180).
			GRGEN_LGSP.PatternCondition addNorthInflection_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addNorthInflection_node_south", "Direction"), false), new GRGEN_EXPR.Constant("180")),
				new string[] { "addNorthInflection_node_south", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// s1 meets the south orientation node on the axis of symmetry.
			GRGEN_LGSP.PatternCondition addNorthInflection_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthInflection_edge_ys", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { }, new string[] { "addNorthInflection_edge_ys", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The northern wall lies on the axis of ys2.
			GRGEN_LGSP.PatternCondition addNorthInflection_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthInflection_edge_yn", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthInflection_edge_ys2", "AxisID")),
				new string[] { }, new string[] { "addNorthInflection_edge_yn", "addNorthInflection_edge_ys2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Only a wall that was not moved yet matches; Modify changes the Offset, so ApplyStar
			// ends.
			GRGEN_LGSP.PatternCondition addNorthInflection_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthInflection_edge_yn", "Offset"), new GRGEN_EXPR.Constant("0.0")),
				new string[] { }, new string[] { "addNorthInflection_edge_yn", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// neg_0: n1 lies at the eastern or western border, i.e. has an x-direction edge to an
			// orientation node.
			bool[,] addNorthInflection_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// neg_0 has a single edge, so this is a 1x1 table.
			bool[,] addNorthInflection_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// Nothing in neg_0 is totally homomorphic either.
			bool[] addNorthInflection_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] addNorthInflection_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Any orientation node qualifies here: neg_0 carries no condition, so unlike south its
			// Direction is not checked.
			GRGEN_LGSP.PatternNode addNorthInflection_neg_0_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addNorthInflection_neg_0_node__node1", "_node1", addNorthInflection_neg_0_node__node1_AllowedTypes, addNorthInflection_neg_0_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflection_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflection_neg_0_edge__edge2", "_edge2", addNorthInflection_neg_0_edge__edge2_AllowedTypes, addNorthInflection_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The node array reuses the n1 object of the main pattern, so the negative is tested
			// around the node that the main match bound to n1, while _node1 and _edge2 are free.
			// Its homomorphy tables are identity matrices, so n1 and _node1 must be different
			// graph nodes. Example: if n1 has an x-direction edge to an orientation node, neg_0
			// matches and the main match is dropped.
			addNorthInflection_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"addNorthInflection_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthInflection_node_n1, addNorthInflection_neg_0_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { addNorthInflection_neg_0_edge__edge2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				addNorthInflection_neg_0_isNodeHomomorphicGlobal,
				addNorthInflection_neg_0_isEdgeHomomorphicGlobal,
				addNorthInflection_neg_0_isNodeTotallyHomomorphic,
				addNorthInflection_neg_0_isEdgeTotallyHomomorphic
			);
			// Fixes the endpoints of _edge2: source n1, target _node1.
			addNorthInflection_neg_0.edgeToSourceNode.Add(addNorthInflection_neg_0_edge__edge2, addNorthInflection_node_n1);
			addNorthInflection_neg_0.edgeToTargetNode.Add(addNorthInflection_neg_0_edge__edge2, addNorthInflection_neg_0_node__node1);
			// The node and edge arrays follow NodeNums and EdgeNums; neg_0 is the only negative,
			// and all five conditions are checked. In the node homomorphy table only n1 and cn are
			// marked with each other, so one graph node may be bound to both; ys2 then runs from
			// n1 itself to s1, and yn shares its axis. Every other node pair, and every edge pair,
			// must be bound to distinct graph elements.
			pat_addNorthInflection = new GRGEN_LGSP.PatternGraph(
				"addNorthInflection",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthInflection_node_north, addNorthInflection_node_n1, addNorthInflection_node__node0, addNorthInflection_node_south, addNorthInflection_node_s1, addNorthInflection_node_cn, addNorthInflection_node_nl, addNorthInflection_node_nr, addNorthInflection_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addNorthInflection_edge_yn, addNorthInflection_edge__edge0, addNorthInflection_edge__edge1, addNorthInflection_edge_ys, addNorthInflection_edge_ys2, addNorthInflection_edge_x1, addNorthInflection_edge_x2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { addNorthInflection_neg_0 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addNorthInflection_cond_0, addNorthInflection_cond_1, addNorthInflection_cond_2, addNorthInflection_cond_3, addNorthInflection_cond_4 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[9, 9] {
					{ true, false, false, false, false, false, false, false, false, },
					{ false, true, false, false, false, true, false, false, false, },
					{ false, false, true, false, false, false, false, false, false, },
					{ false, false, false, true, false, false, false, false, false, },
					{ false, false, false, false, true, false, false, false, false, },
					{ false, true, false, false, false, true, false, false, false, },
					{ false, false, false, false, false, false, true, false, false, },
					{ false, false, false, false, false, false, false, true, false, },
					{ false, false, false, false, false, false, false, false, true, },
				},
				new bool[7, 7] {
					{ true, false, false, false, false, false, false, },
					{ false, true, false, false, false, false, false, },
					{ false, false, true, false, false, false, false, },
					{ false, false, false, true, false, false, false, },
					{ false, false, false, false, true, false, false, },
					{ false, false, false, false, false, true, false, },
					{ false, false, false, false, false, false, true, },
				},
				addNorthInflection_isNodeHomomorphicGlobal,
				addNorthInflection_isEdgeHomomorphicGlobal,
				addNorthInflection_isNodeTotallyHomomorphic,
				addNorthInflection_isEdgeTotallyHomomorphic
			);
			// north is reached from south over _node0 (east or west) by x-direction edges; yn, x1
			// and x2 are the walls Modify changes.
			pat_addNorthInflection.edgeToSourceNode.Add(addNorthInflection_edge_yn, addNorthInflection_node_north);
			pat_addNorthInflection.edgeToTargetNode.Add(addNorthInflection_edge_yn, addNorthInflection_node_n1);
			pat_addNorthInflection.edgeToSourceNode.Add(addNorthInflection_edge__edge0, addNorthInflection_node__node0);
			pat_addNorthInflection.edgeToTargetNode.Add(addNorthInflection_edge__edge0, addNorthInflection_node_north);
			pat_addNorthInflection.edgeToSourceNode.Add(addNorthInflection_edge__edge1, addNorthInflection_node_south);
			pat_addNorthInflection.edgeToTargetNode.Add(addNorthInflection_edge__edge1, addNorthInflection_node__node0);
			// ys runs from s1 to south and ys2 from cn to s1, so cn, s1 and the south orientation
			// node form a chain of y-direction edges.
			pat_addNorthInflection.edgeToSourceNode.Add(addNorthInflection_edge_ys, addNorthInflection_node_s1);
			pat_addNorthInflection.edgeToTargetNode.Add(addNorthInflection_edge_ys, addNorthInflection_node_south);
			pat_addNorthInflection.edgeToSourceNode.Add(addNorthInflection_edge_ys2, addNorthInflection_node_cn);
			pat_addNorthInflection.edgeToTargetNode.Add(addNorthInflection_edge_ys2, addNorthInflection_node_s1);
			// x1 and x2 both leave n1, toward nl and nr. Because nl and nr are distinct pattern
			// nodes, they must be two different rooms.
			pat_addNorthInflection.edgeToSourceNode.Add(addNorthInflection_edge_x1, addNorthInflection_node_n1);
			pat_addNorthInflection.edgeToTargetNode.Add(addNorthInflection_edge_x1, addNorthInflection_node_nl);
			pat_addNorthInflection.edgeToSourceNode.Add(addNorthInflection_edge_x2, addNorthInflection_node_n1);
			pat_addNorthInflection.edgeToTargetNode.Add(addNorthInflection_edge_x2, addNorthInflection_node_nr);
			// Set only now because pat_addNorthInflection did not yet exist when neg_0 was
			// created.
			addNorthInflection_neg_0.embeddingGraph = pat_addNorthInflection;

			// Every main-pattern element, including n1, which neg_0 shares, is defined in the main
			// pattern.
			addNorthInflection_node_north.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_node_n1.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_node__node0.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_node_south.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_node_s1.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_node_cn.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_node_nl.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_node_nr.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_node_s.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_edge_yn.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_edge__edge0.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_edge__edge1.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_edge_ys.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_edge_ys2.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_edge_x1.pointOfDefinition = pat_addNorthInflection;
			addNorthInflection_edge_x2.pointOfDefinition = pat_addNorthInflection;
			// Only the negative's own two elements are defined in neg_0.
			addNorthInflection_neg_0_node__node1.pointOfDefinition = addNorthInflection_neg_0;
			addNorthInflection_neg_0_edge__edge2.pointOfDefinition = addNorthInflection_neg_0;

			// Assigned last, so the inherited patternGraph refers to a fully wired pattern.
			patternGraph = pat_addNorthInflection;
		}

		/// <summary>
		/// Sets yn.Offset and the ExtendPos of x1 and x2 to 2/3; no element is added or removed.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Throws InvalidCastException if the match passed in is not a
			// Match_addNorthInflection.
			Match_addNorthInflection curMatch = (Match_addNorthInflection)_curMatch;
			// The raw LGSPEdge references feed the change notifications, while the typed copies
			// below are used for the actual writes.
			GRGEN_LGSP.LGSPEdge edge_yn = curMatch._edge_yn;
			GRGEN_LGSP.LGSPEdge edge_x1 = curMatch._edge_x1;
			GRGEN_LGSP.LGSPEdge edge_x2 = curMatch._edge_x2;
			GRGEN_MODEL.IYDirectionEdge iedge_yn = curMatch.edge_yn;
			GRGEN_MODEL.IXDirectionEdge iedge_x1 = curMatch.edge_x1;
			GRGEN_MODEL.IXDirectionEdge iedge_x2 = curMatch.edge_x2;
			// Hands the rule's added-element name lists to the graph before any change is made.
			graph.SettingAddedNodeNames( addNorthInflection_addedNodeNames );
			graph.SettingAddedEdgeNames( addNorthInflection_addedEdgeNames );
			// The mirror image of addSouthInflection: the northern wall moves out by 2/3 to the north
			// and both side walls of n1 are extended by the same length on their northern end. Offset
			// is no longer 0.0 afterwards, so yn cannot match again and ApplyStar ends.
			double tmpvar_0 = (double)0.6666666666666666;
			// The change is announced before the assignment, so the graph is told of it while yn
			// still holds its old Offset. Both Offset here and ExtendPos below are taken from
			// DirectionEdge, so y- and x-direction edges share these attribute types. Example: an
			// Offset of 0.0 becomes 0.6666666666666666, and cond_4 fails for this yn from then on.
			graph.ChangingEdgeAttribute(edge_yn, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Offset, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_0, null);
			iedge_yn.@Offset = tmpvar_0;
			double tmpvar_1 = (double)0.6666666666666666;
			// x1 and x2 get the same value as the Offset of yn, and each is announced before its
			// own write, in the order yn, x1, x2.
			graph.ChangingEdgeAttribute(edge_x1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendPos, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_1, null);
			iedge_x1.@ExtendPos = tmpvar_1;
			double tmpvar_2 = (double)0.6666666666666666;
			graph.ChangingEdgeAttribute(edge_x2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendPos, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_2, null);
			iedge_x2.@ExtendPos = tmpvar_2;
			// Nothing is returned because the rule has no outputs.
			return;
		}

		/// <summary>
		/// An explicit static constructor, even an empty one, makes C# run the static field
		/// initializers on first use of the type rather than at an earlier time chosen by the
		/// runtime.
		/// </summary>
		static Rule_addNorthInflection() {
		}

		/// <summary>
		/// A typed, read-only view of a match: each node and edge is exposed under its pattern name
		/// with its model interface type.
		/// </summary>
		public interface IMatch_addNorthInflection : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IExteriorNode node_north { get; }
			GRGEN_MODEL.ISpaceNode node_n1 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			GRGEN_MODEL.IOrientationNode node_south { get; }
			GRGEN_MODEL.ISpaceNode node_s1 { get; }
			GRGEN_MODEL.IRoomNode node_cn { get; }
			GRGEN_MODEL.IRoomNode node_nl { get; }
			GRGEN_MODEL.IRoomNode node_nr { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yn { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ys { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ys2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_x1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_x2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// The concrete match class; ListElement lets matches be chained into a list of this same
		/// type. Its public raw fields are filled from outside, and the typed properties cast them
		/// on each read.
		/// </summary>
		public class Match_addNorthInflection : GRGEN_LGSP.ListElement<Match_addNorthInflection>, IMatch_addNorthInflection
		{
			/// <summary>
			/// The same order as the rule's NodeNums, plus END_OF_ENUM, whose value 9 equals
			/// NumberOfNodes.
			/// </summary>
			public enum addNorthInflection_NodeNums { @north, @n1, @_node0, @south, @s1, @cn, @nl, @nr, @s, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_north;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_south;
			public GRGEN_LGSP.LGSPNode _node_s1;
			public GRGEN_LGSP.LGSPNode _node_cn;
			public GRGEN_LGSP.LGSPNode _node_nl;
			public GRGEN_LGSP.LGSPNode _node_nr;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Each property casts on every read: a raw node that does not implement the interface
			/// throws InvalidCastException, and a null field yields null.
			/// </summary>
			public GRGEN_MODEL.IExteriorNode node_north { get { return (GRGEN_MODEL.IExteriorNode)_node_north; } }
			public GRGEN_MODEL.ISpaceNode node_n1 { get { return (GRGEN_MODEL.ISpaceNode)_node_n1; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public GRGEN_MODEL.IOrientationNode node_south { get { return (GRGEN_MODEL.IOrientationNode)_node_south; } }
			public GRGEN_MODEL.ISpaceNode node_s1 { get { return (GRGEN_MODEL.ISpaceNode)_node_s1; } }
			public GRGEN_MODEL.IRoomNode node_cn { get { return (GRGEN_MODEL.IRoomNode)_node_cn; } }
			public GRGEN_MODEL.IRoomNode node_nl { get { return (GRGEN_MODEL.IRoomNode)_node_nl; } }
			public GRGEN_MODEL.IRoomNode node_nr { get { return (GRGEN_MODEL.IRoomNode)_node_nr; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 9, and it must stay equal to the number of cases in getNodeAt.
			/// </summary>
			public int NumberOfNodes { get { return 9; } }
			/// <summary>
			/// Looks up a node by its NodeNums position. For example, getNodeAt(1) returns n1 and
			/// getNodeAt(8) returns the status node s; any index outside 0 to 8 returns null
			/// instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthInflection_NodeNums.@north: return _node_north;
				case (int)addNorthInflection_NodeNums.@n1: return _node_n1;
				case (int)addNorthInflection_NodeNums.@_node0: return _node__node0;
				case (int)addNorthInflection_NodeNums.@south: return _node_south;
				case (int)addNorthInflection_NodeNums.@s1: return _node_s1;
				case (int)addNorthInflection_NodeNums.@cn: return _node_cn;
				case (int)addNorthInflection_NodeNums.@nl: return _node_nl;
				case (int)addNorthInflection_NodeNums.@nr: return _node_nr;
				case (int)addNorthInflection_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// END_OF_ENUM here is 7, matching NumberOfEdges.
			/// </summary>
			public enum addNorthInflection_EdgeNums { @yn, @_edge0, @_edge1, @ys, @ys2, @x1, @x2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yn;
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge__edge1;
			public GRGEN_LGSP.LGSPEdge _edge_ys;
			public GRGEN_LGSP.LGSPEdge _edge_ys2;
			public GRGEN_LGSP.LGSPEdge _edge_x1;
			public GRGEN_LGSP.LGSPEdge _edge_x2;
			public GRGEN_MODEL.IYDirectionEdge edge_yn { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yn; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ys { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ys; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ys2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ys2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_x1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_x1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_x2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_x2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 7; } }
			/// <summary>
			/// The same scheme for edges: getEdgeAt(0) is yn and getEdgeAt(5) is x1, while indexes
			/// outside 0 to 6 give null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthInflection_EdgeNums.@yn: return _edge_yn;
				case (int)addNorthInflection_EdgeNums.@_edge0: return _edge__edge0;
				case (int)addNorthInflection_EdgeNums.@_edge1: return _edge__edge1;
				case (int)addNorthInflection_EdgeNums.@ys: return _edge_ys;
				case (int)addNorthInflection_EdgeNums.@ys2: return _edge_ys2;
				case (int)addNorthInflection_EdgeNums.@x1: return _edge_x1;
				case (int)addNorthInflection_EdgeNums.@x2: return _edge_x2;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no variables, so this enum holds only END_OF_ENUM (0), the count is 0,
			/// and getVariableAt returns null for every index.
			/// </summary>
			public enum addNorthInflection_VariableNums { END_OF_ENUM };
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
			/// No subpattern embeddings: the count is 0 and every lookup returns null.
			/// </summary>
			public enum addNorthInflection_SubNums { END_OF_ENUM };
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
			/// No alternatives, so the same empty scheme applies.
			/// </summary>
			public enum addNorthInflection_AltNums { END_OF_ENUM };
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
			/// No iterated parts either.
			/// </summary>
			public enum addNorthInflection_IterNums { END_OF_ENUM };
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
			/// No independent patterns; neg_0 is passed as a negative, not as an independent, so it
			/// is not listed here.
			/// </summary>
			public enum addNorthInflection_IdptNums { END_OF_ENUM };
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
			/// Reads the static instance field directly rather than Instance, so it relies on the
			/// rule object having already been built.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthInflection.instance.pat_addNorthInflection; } }
			/// <summary>
			/// Null until SetMatchOfEnclosingPattern stores a value.
			/// </summary>
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// A shallow copy made through the copy constructor; the enclosing match is not copied.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthInflection(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Yields "Match of " followed by the pattern graph's name, going through Pattern and
			/// therefore through the static instance.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_addNorthInflection(Match_addNorthInflection that)
			{
				_node_north = that._node_north;
				_node_n1 = that._node_n1;
				_node__node0 = that._node__node0;
				_node_south = that._node_south;
				_node_s1 = that._node_s1;
				_node_cn = that._node_cn;
				_node_nl = that._node_nl;
				_node_nr = that._node_nr;
				_node_s = that._node_s;
				_edge_yn = that._edge_yn;
				_edge__edge0 = that._edge__edge0;
				_edge__edge1 = that._edge__edge1;
				_edge_ys = that._edge_ys;
				_edge_ys2 = that._edge_ys2;
				_edge_x1 = that._edge_x1;
				_edge_x2 = that._edge_x2;
			}
			/// <summary>
			/// Leaves every node and edge field null until they are assigned.
			/// </summary>
			public Match_addNorthInflection()
			{
			}
		}

	}
}
