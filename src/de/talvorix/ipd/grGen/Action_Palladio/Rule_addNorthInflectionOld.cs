/*
 * Defines one graph rewrite rule for a floor-plan graph. The rule pushes the northern wall of a
 * space out and lengthens the side walls that meet it. A singleton built on first use holds the
 * pattern graph. The private initialize creates the pattern nodes, edges, four attribute
 * conditions and one negative subpattern, wires the edge endpoints and points of definition, and
 * only then publishes patternGraph. A Match_addNorthInflectionOld carries the bound graph elements
 * in slots indexed by enums that must stay in step with the arrays in initialize. Modify reads
 * three edges from that match and assigns three double attributes, announcing each change to the
 * graph before writing it.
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
	/// Earlier form of addNorthInflection: the northern wall yn (offset 0) of a space n1 on the
	/// axis of symmetry (ys has AxisID 0) is pushed out to the north, provided n1 has rooms on both
	/// sides and no x-direction edge to an orientation node, north and south are linked over an
	/// orientation node _node0, and the status node is in EXTENSIONS.
	/// </summary>
	public class Rule_addNorthInflectionOld : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field of Instance. The Pattern property of the match class reads this field
		/// directly instead of going through Instance.
		/// </summary>
		private static Rule_addNorthInflectionOld instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_addNorthInflectionOld Instance { get { if (instance==null) { instance = new Rule_addNorthInflectionOld(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthInflectionOld_node_north_AllowedTypes = null;
		/// <summary>
		/// Same null default as above, here for n1; every AllowedTypes field in this block follows
		/// the same rule.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthInflectionOld_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflectionOld_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflectionOld_node_south_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflectionOld_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflectionOld_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthInflectionOld_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflectionOld_edge_yn_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflectionOld_edge_ys_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflectionOld_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflectionOld_edge__edge1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflectionOld_edge_x1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflectionOld_edge_x2_AllowedTypes = null;
		/// <summary>
		/// These two belong to the negative subpattern's own node _node3 and edge _edge2, not to
		/// the main pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthInflectionOld_neg_0_node__node3_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthInflectionOld_neg_0_edge__edge2_AllowedTypes = null;
		/// <summary>
		/// Boolean lookups paired with the AllowedTypes arrays above, also left null; together with
		/// them they add no type filter beyond each element's declared type.
		/// </summary>
		public static bool[] addNorthInflectionOld_node_north_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_node_n1_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_node__node0_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_node_south_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_node__node1_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_node__node2_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_node_s_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_edge_yn_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_edge_ys_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_edge__edge0_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_edge__edge1_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_edge_x1_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_edge_x2_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_neg_0_node__node3_IsAllowedType = null;
		public static bool[] addNorthInflectionOld_neg_0_edge__edge2_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum addNorthInflectionOld_NodeNums { @north, @n1, @_node0, @south, @_node1, @_node2, @s, };
		/// <summary>
		/// Index 0 to 5 in this order must match the edge array, the 6x6 matrices in initialize and
		/// getEdgeAt; for example x1 is index 4 in all of them.
		/// </summary>
		public enum addNorthInflectionOld_EdgeNums { @yn, @ys, @_edge0, @_edge1, @x1, @x2, };
		/// <summary>
		/// Empty because the rule declares no pattern variables, matching the empty PatternVariable
		/// array in initialize.
		/// </summary>
		public enum addNorthInflectionOld_VariableNums { };

		/// <summary>
		/// The main pattern, built in initialize and also stored into patternGraph at its end.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addNorthInflectionOld;
		/// <summary>
		/// The negative subpattern; it reuses the main pattern's n1 node object instead of
		/// declaring its own.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addNorthInflectionOld_neg_0;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] addNorthInflectionOld_addedNodeNames = new string[] {  };
		private static string[] addNorthInflectionOld_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Private, so Instance is the only way to obtain the rule. The input, def and output
		/// arrays are all empty, so the rule takes no parameters and returns nothing.
		/// </summary>
		private Rule_addNorthInflectionOld()
		{
			name = "addNorthInflectionOld";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		private void initialize()
		{
			// One row and column per main pattern node, 7 in total, all false, so no pair of nodes
			// is marked homomorphic across pattern levels.
			bool[,] addNorthInflectionOld_isNodeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			// The same for the 6 edges of the main pattern.
			bool[,] addNorthInflectionOld_isEdgeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			// One flag per node and per edge, all false; no element is totally homomorphic.
			bool[] addNorthInflectionOld_isNodeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false, };
			bool[] addNorthInflectionOld_isEdgeTotallyHomomorphic = new bool[6] { false, false, false, false, false, false, };
			// north must be an ExteriorNode; yn and _edge0 both start here.
			GRGEN_LGSP.PatternNode addNorthInflectionOld_node_north = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ExteriorNode, "GRGEN_MODEL.IExteriorNode", "addNorthInflectionOld_node_north", "north", addNorthInflectionOld_node_north_AllowedTypes, addNorthInflectionOld_node_north_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// n1 is the space whose northern wall moves: yn enters it, and ys, x1 and x2 leave it.
			GRGEN_LGSP.PatternNode addNorthInflectionOld_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addNorthInflectionOld_node_n1", "n1", addNorthInflectionOld_node_n1_AllowedTypes, addNorthInflectionOld_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// _node0 sits between north and south on the _edge0/_edge1 chain; no condition checks
			// its attributes.
			GRGEN_LGSP.PatternNode addNorthInflectionOld_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addNorthInflectionOld_node__node0", "_node0", addNorthInflectionOld_node__node0_AllowedTypes, addNorthInflectionOld_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// south has the same node type as _node0, so only cond_1 on its Direction separates
			// the two roles.
			GRGEN_LGSP.PatternNode addNorthInflectionOld_node_south = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addNorthInflectionOld_node_south", "south", addNorthInflectionOld_node_south_AllowedTypes, addNorthInflectionOld_node_south_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// _node1 and _node2 are the rooms reached over x1 and x2. The node matrix of the main
			// pattern is true only on its diagonal, so they must be two different rooms.
			GRGEN_LGSP.PatternNode addNorthInflectionOld_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthInflectionOld_node__node1", "_node1", addNorthInflectionOld_node__node1_AllowedTypes, addNorthInflectionOld_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthInflectionOld_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthInflectionOld_node__node2", "_node2", addNorthInflectionOld_node__node2_AllowedTypes, addNorthInflectionOld_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s has no edge in the pattern, so any status node in the graph whose State passes
			// cond_0 can bind it; it serves only as that state check.
			GRGEN_LGSP.PatternNode addNorthInflectionOld_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addNorthInflectionOld_node_s", "s", addNorthInflectionOld_node_s_AllowedTypes, addNorthInflectionOld_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yn and ys are both y-direction edges: yn runs from north into n1 and is the edge
			// whose Offset Modify changes, while ys only has to leave n1 and pass cond_3.
			GRGEN_LGSP.PatternEdge addNorthInflectionOld_edge_yn = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthInflectionOld_edge_yn", "yn", addNorthInflectionOld_edge_yn_AllowedTypes, addNorthInflectionOld_edge_yn_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflectionOld_edge_ys = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthInflectionOld_edge_ys", "ys", addNorthInflectionOld_edge_ys_AllowedTypes, addNorthInflectionOld_edge_ys_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// _edge0 and _edge1 only require the north to _node0 to south chain to exist; Modify
			// leaves them untouched.
			GRGEN_LGSP.PatternEdge addNorthInflectionOld_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflectionOld_edge__edge0", "_edge0", addNorthInflectionOld_edge__edge0_AllowedTypes, addNorthInflectionOld_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflectionOld_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflectionOld_edge__edge1", "_edge1", addNorthInflectionOld_edge__edge1_AllowedTypes, addNorthInflectionOld_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// x1 and x2 both leave n1; Modify sets their ExtendPos.
			GRGEN_LGSP.PatternEdge addNorthInflectionOld_edge_x1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflectionOld_edge_x1", "x1", addNorthInflectionOld_edge_x1_AllowedTypes, addNorthInflectionOld_edge_x1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflectionOld_edge_x2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflectionOld_edge_x2", "x2", addNorthInflectionOld_edge_x2_AllowedTypes, addNorthInflectionOld_edge_x2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state EXTENSIONS (40), compared on
			// the int value of State.
			GRGEN_LGSP.PatternCondition addNorthInflectionOld_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addNorthInflectionOld_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "addNorthInflectionOld_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// south faces SOUTH (180).
			GRGEN_LGSP.PatternCondition addNorthInflectionOld_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addNorthInflectionOld_node_south", "Direction"), false), new GRGEN_EXPR.Constant("180")),
				new string[] { "addNorthInflectionOld_node_south", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Only a wall that was not moved yet matches; Modify changes the Offset.
			GRGEN_LGSP.PatternCondition addNorthInflectionOld_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthInflectionOld_edge_yn", "Offset"), new GRGEN_EXPR.Constant("0.0")),
				new string[] { }, new string[] { "addNorthInflectionOld_edge_yn", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// n1 has a y-direction edge on the axis of symmetry.
			GRGEN_LGSP.PatternCondition addNorthInflectionOld_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthInflectionOld_edge_ys", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { }, new string[] { "addNorthInflectionOld_edge_ys", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// neg_0: n1 lies at the eastern or western border, i.e. has an x-direction edge to an
			// orientation node.
			bool[,] addNorthInflectionOld_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// A single row and column, for the single edge _edge2.
			bool[,] addNorthInflectionOld_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// Both flag arrays are sized to the negative pattern, 2 nodes and 1 edge, all false.
			bool[] addNorthInflectionOld_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] addNorthInflectionOld_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// No condition restricts _node3, so an x-direction edge from n1 to an orientation node
			// of any direction blocks the match.
			GRGEN_LGSP.PatternNode addNorthInflectionOld_neg_0_node__node3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addNorthInflectionOld_neg_0_node__node3", "_node3", addNorthInflectionOld_neg_0_node__node3_AllowedTypes, addNorthInflectionOld_neg_0_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthInflectionOld_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthInflectionOld_neg_0_edge__edge2", "_edge2", addNorthInflectionOld_neg_0_edge__edge2_AllowedTypes, addNorthInflectionOld_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// n1 comes first in the node array because it is the node already bound by the
			// enclosing pattern. Any graph edge fitting this pattern makes the whole match fail.
			// The diagonal-only matrices keep n1 and _node3 distinct.
			addNorthInflectionOld_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"addNorthInflectionOld_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthInflectionOld_node_n1, addNorthInflectionOld_neg_0_node__node3 }, 
				new GRGEN_LGSP.PatternEdge[] { addNorthInflectionOld_neg_0_edge__edge2 }, 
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
				addNorthInflectionOld_neg_0_isNodeHomomorphicGlobal,
				addNorthInflectionOld_neg_0_isEdgeHomomorphicGlobal,
				addNorthInflectionOld_neg_0_isNodeTotallyHomomorphic,
				addNorthInflectionOld_neg_0_isEdgeTotallyHomomorphic
			);
			// _edge2 runs from n1 to _node3; only this direction is described.
			addNorthInflectionOld_neg_0.edgeToSourceNode.Add(addNorthInflectionOld_neg_0_edge__edge2, addNorthInflectionOld_node_n1);
			addNorthInflectionOld_neg_0.edgeToTargetNode.Add(addNorthInflectionOld_neg_0_edge__edge2, addNorthInflectionOld_neg_0_node__node3);
			// The negative pattern goes in the ninth argument and the four conditions in the
			// eleventh. The node and edge arrays follow the order of NodeNums and EdgeNums, which
			// the match class relies on.
			pat_addNorthInflectionOld = new GRGEN_LGSP.PatternGraph(
				"addNorthInflectionOld",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthInflectionOld_node_north, addNorthInflectionOld_node_n1, addNorthInflectionOld_node__node0, addNorthInflectionOld_node_south, addNorthInflectionOld_node__node1, addNorthInflectionOld_node__node2, addNorthInflectionOld_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addNorthInflectionOld_edge_yn, addNorthInflectionOld_edge_ys, addNorthInflectionOld_edge__edge0, addNorthInflectionOld_edge__edge1, addNorthInflectionOld_edge_x1, addNorthInflectionOld_edge_x2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { addNorthInflectionOld_neg_0 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addNorthInflectionOld_cond_0, addNorthInflectionOld_cond_1, addNorthInflectionOld_cond_2, addNorthInflectionOld_cond_3 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[7, 7] {
					{ true, false, false, false, false, false, false, },
					{ false, true, false, false, false, false, false, },
					{ false, false, true, false, false, false, false, },
					{ false, false, false, true, false, false, false, },
					{ false, false, false, false, true, false, false, },
					{ false, false, false, false, false, true, false, },
					{ false, false, false, false, false, false, true, },
				},
				new bool[6, 6] {
					{ true, false, false, false, false, false, },
					{ false, true, false, false, false, false, },
					{ false, false, true, false, false, false, },
					{ false, false, false, true, false, false, },
					{ false, false, false, false, true, false, },
					{ false, false, false, false, false, true, },
				},
				addNorthInflectionOld_isNodeHomomorphicGlobal,
				addNorthInflectionOld_isEdgeHomomorphicGlobal,
				addNorthInflectionOld_isNodeTotallyHomomorphic,
				addNorthInflectionOld_isEdgeTotallyHomomorphic
			);
			// ys gets only its source: its other end may be any node.
			pat_addNorthInflectionOld.edgeToSourceNode.Add(addNorthInflectionOld_edge_yn, addNorthInflectionOld_node_north);
			pat_addNorthInflectionOld.edgeToTargetNode.Add(addNorthInflectionOld_edge_yn, addNorthInflectionOld_node_n1);
			pat_addNorthInflectionOld.edgeToSourceNode.Add(addNorthInflectionOld_edge_ys, addNorthInflectionOld_node_n1);
			// _edge0 goes from north to _node0 and _edge1 from _node0 to south, so the pattern
			// needs that two-step chain.
			pat_addNorthInflectionOld.edgeToSourceNode.Add(addNorthInflectionOld_edge__edge0, addNorthInflectionOld_node_north);
			pat_addNorthInflectionOld.edgeToTargetNode.Add(addNorthInflectionOld_edge__edge0, addNorthInflectionOld_node__node0);
			pat_addNorthInflectionOld.edgeToSourceNode.Add(addNorthInflectionOld_edge__edge1, addNorthInflectionOld_node__node0);
			pat_addNorthInflectionOld.edgeToTargetNode.Add(addNorthInflectionOld_edge__edge1, addNorthInflectionOld_node_south);
			// x1 and x2 both have n1 as source and one room each as target.
			pat_addNorthInflectionOld.edgeToSourceNode.Add(addNorthInflectionOld_edge_x1, addNorthInflectionOld_node_n1);
			pat_addNorthInflectionOld.edgeToTargetNode.Add(addNorthInflectionOld_edge_x1, addNorthInflectionOld_node__node1);
			pat_addNorthInflectionOld.edgeToSourceNode.Add(addNorthInflectionOld_edge_x2, addNorthInflectionOld_node_n1);
			pat_addNorthInflectionOld.edgeToTargetNode.Add(addNorthInflectionOld_edge_x2, addNorthInflectionOld_node__node2);
			// Links neg_0 to the pattern that encloses it, where its shared node n1 is defined.
			addNorthInflectionOld_neg_0.embeddingGraph = pat_addNorthInflectionOld;

			// Every main pattern element, n1 included, is defined in pat_addNorthInflectionOld,
			// even though neg_0 also lists n1; only _node3 and _edge2 are defined in neg_0.
			addNorthInflectionOld_node_north.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_node_n1.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_node__node0.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_node_south.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_node__node1.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_node__node2.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_node_s.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_edge_yn.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_edge_ys.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_edge__edge0.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_edge__edge1.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_edge_x1.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_edge_x2.pointOfDefinition = pat_addNorthInflectionOld;
			addNorthInflectionOld_neg_0_node__node3.pointOfDefinition = addNorthInflectionOld_neg_0;
			addNorthInflectionOld_neg_0_edge__edge2.pointOfDefinition = addNorthInflectionOld_neg_0;

			// Assigned last, so the base class sees the pattern only after all endpoints and
			// definitions are wired.
			patternGraph = pat_addNorthInflectionOld;
		}

		/// <summary>
		/// Sets yn.Offset and the ExtendPos of x1 and x2 to 2/3; no element is added or removed.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// The graph receives the change notifications sent before each attribute write.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast expects a match of this rule; a match of another type would throw
			// InvalidCastException here.
			Match_addNorthInflectionOld curMatch = (Match_addNorthInflectionOld)_curMatch;
			// The raw LGSP edges are what ChangingEdgeAttribute takes, while the typed views below
			// carry the attribute setters, so both forms are fetched for each edge.
			GRGEN_LGSP.LGSPEdge edge_yn = curMatch._edge_yn;
			GRGEN_LGSP.LGSPEdge edge_x1 = curMatch._edge_x1;
			GRGEN_LGSP.LGSPEdge edge_x2 = curMatch._edge_x2;
			GRGEN_MODEL.IYDirectionEdge iedge_yn = curMatch.edge_yn;
			GRGEN_MODEL.IXDirectionEdge iedge_x1 = curMatch.edge_x1;
			GRGEN_MODEL.IXDirectionEdge iedge_x2 = curMatch.edge_x2;
			// Both lists are empty, so no new element gets a name from them.
			graph.SettingAddedNodeNames( addNorthInflectionOld_addedNodeNames );
			graph.SettingAddedEdgeNames( addNorthInflectionOld_addedEdgeNames );
			// The mirror image of addSouthInflection: the northern wall moves out by 2/3 to the north
			// and both side walls of n1 are extended by the same length on their northern end. Offset
			// is no longer 0.0 afterwards, so yn cannot match again and ApplyStar ends.
			double tmpvar_0 = (double)0.6666666666666666;
			// The notification comes before the assignment, so listeners are told the new value
			// while the old one is still stored. The attribute descriptor comes from DirectionEdge
			// for both edge kinds. Worked case: Offset goes from 0.0, which cond_2 demands, to
			// 0.6666666666666666.
			graph.ChangingEdgeAttribute(edge_yn, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Offset, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_0, null);
			iedge_yn.@Offset = tmpvar_0;
			double tmpvar_1 = (double)0.6666666666666666;
			// ExtendPos of x1 is overwritten without reading it, so an earlier value is lost; the
			// same happens for x2 below.
			graph.ChangingEdgeAttribute(edge_x1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendPos, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_1, null);
			iedge_x1.@ExtendPos = tmpvar_1;
			double tmpvar_2 = (double)0.6666666666666666;
			graph.ChangingEdgeAttribute(edge_x2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendPos, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_2, null);
			iedge_x2.@ExtendPos = tmpvar_2;
			// Nothing is returned because the rule declares no outputs.
			return;
		}

		/// <summary>
		/// An explicit static constructor, even an empty one, keeps the C# compiler from marking
		/// the class beforefieldinit. Static field initializers then run exactly when the type is
		/// first used.
		/// </summary>
		static Rule_addNorthInflectionOld() {
		}

		/// <summary>
		/// Gives typed, read-only access to the bound elements; each getter returns the element
		/// under its model interface type.
		/// </summary>
		public interface IMatch_addNorthInflectionOld : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IExteriorNode node_north { get; }
			GRGEN_MODEL.ISpaceNode node_n1 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			GRGEN_MODEL.IOrientationNode node_south { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			GRGEN_MODEL.IRoomNode node__node2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yn { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ys { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_x1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_x2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the bound graph elements in public fields, which the typed properties cast on
		/// every read.
		/// </summary>
		public class Match_addNorthInflectionOld : GRGEN_LGSP.ListElement<Match_addNorthInflectionOld>, IMatch_addNorthInflectionOld
		{
			/// <summary>
			/// Repeats the rule's node order and adds END_OF_ENUM, whose value 7 equals
			/// NumberOfNodes. getNodeAt switches on this enum, so it must change together with the
			/// outer enum.
			/// </summary>
			public enum addNorthInflectionOld_NodeNums { @north, @n1, @_node0, @south, @_node1, @_node2, @s, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_north;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_south;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node__node2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// The cast happens on read, so an element of the wrong type stored in the field
			/// surfaces here as InvalidCastException.
			/// </summary>
			public GRGEN_MODEL.IExteriorNode node_north { get { return (GRGEN_MODEL.IExteriorNode)_node_north; } }
			public GRGEN_MODEL.ISpaceNode node_n1 { get { return (GRGEN_MODEL.ISpaceNode)_node_n1; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public GRGEN_MODEL.IOrientationNode node_south { get { return (GRGEN_MODEL.IOrientationNode)_node_south; } }
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public GRGEN_MODEL.IRoomNode node__node2 { get { return (GRGEN_MODEL.IRoomNode)_node__node2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 7, the number of node slots and the value of END_OF_ENUM.
			/// </summary>
			public int NumberOfNodes { get { return 7; } }
			/// <summary>
			/// An index outside 0 to 6, for example 7 or -1, falls to default and returns null
			/// instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthInflectionOld_NodeNums.@north: return _node_north;
				case (int)addNorthInflectionOld_NodeNums.@n1: return _node_n1;
				case (int)addNorthInflectionOld_NodeNums.@_node0: return _node__node0;
				case (int)addNorthInflectionOld_NodeNums.@south: return _node_south;
				case (int)addNorthInflectionOld_NodeNums.@_node1: return _node__node1;
				case (int)addNorthInflectionOld_NodeNums.@_node2: return _node__node2;
				case (int)addNorthInflectionOld_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// Edge order with END_OF_ENUM at 6, used by getEdgeAt and equal to NumberOfEdges.
			/// </summary>
			public enum addNorthInflectionOld_EdgeNums { @yn, @ys, @_edge0, @_edge1, @x1, @x2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yn;
			public GRGEN_LGSP.LGSPEdge _edge_ys;
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge__edge1;
			public GRGEN_LGSP.LGSPEdge _edge_x1;
			public GRGEN_LGSP.LGSPEdge _edge_x2;
			public GRGEN_MODEL.IYDirectionEdge edge_yn { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yn; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ys { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ys; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_x1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_x1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_x2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_x2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 6; } }
			/// <summary>
			/// Same pattern as getNodeAt: indices 0 to 5 return the edges in enum order, and any
			/// other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthInflectionOld_EdgeNums.@yn: return _edge_yn;
				case (int)addNorthInflectionOld_EdgeNums.@ys: return _edge_ys;
				case (int)addNorthInflectionOld_EdgeNums.@_edge0: return _edge__edge0;
				case (int)addNorthInflectionOld_EdgeNums.@_edge1: return _edge__edge1;
				case (int)addNorthInflectionOld_EdgeNums.@x1: return _edge_x1;
				case (int)addNorthInflectionOld_EdgeNums.@x2: return _edge_x2;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no variables, so the count is 0 and getVariableAt returns null for
			/// every index.
			/// </summary>
			public enum addNorthInflectionOld_VariableNums { END_OF_ENUM };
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
			/// The rule has no embedded graphs, alternatives, iterateds or independents, so each
			/// count below is 0 and each getter returns null for any index.
			/// </summary>
			public enum addNorthInflectionOld_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthInflectionOld_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthInflectionOld_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthInflectionOld_IdptNums { END_OF_ENUM };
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
			/// Reads the static instance field directly, so it depends on Instance having been
			/// created.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthInflectionOld.instance.pat_addNorthInflectionOld; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern; the copy constructor does not copy it.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy shares the same graph elements as this match, because the copy constructor
			/// copies references only.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthInflectionOld(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_addNorthInflectionOld(Match_addNorthInflectionOld that)
			{
				// Only the 13 element slots are copied, in the same order as the node and edge
				// enums.
				_node_north = that._node_north;
				_node_n1 = that._node_n1;
				_node__node0 = that._node__node0;
				_node_south = that._node_south;
				_node__node1 = that._node__node1;
				_node__node2 = that._node__node2;
				_node_s = that._node_s;
				_edge_yn = that._edge_yn;
				_edge_ys = that._edge_ys;
				_edge__edge0 = that._edge__edge0;
				_edge__edge1 = that._edge__edge1;
				_edge_x1 = that._edge_x1;
				_edge_x2 = that._edge_x2;
			}
			/// <summary>
			/// Leaves every slot null until the fields are assigned.
			/// </summary>
			public Match_addNorthInflectionOld()
			{
			}
		}

	}
}
