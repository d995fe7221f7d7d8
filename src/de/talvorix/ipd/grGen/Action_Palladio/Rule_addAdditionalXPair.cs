/*
 * Defines one graph rewrite rule and its match type for a graph of orientation, room and status
 * nodes joined by X- and Y-direction edges. The pattern needs a status node s whose State equals
 * 10 and four orientation nodes with fixed Direction values. The west and east nodes each have an
 * X-direction edge to a room node (nw and ne) and sit between north and south by Y-direction
 * edges. Instance builds the pattern once, and Modify rewrites a matched Match_addAdditionalXPair.
 * It adds a new room node in each X edge, gives the new node Y edges to north and south, shifts
 * the AxisID of the matched Y edges apart, and deletes the two old X edges.
 */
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
	/// Holds the pattern graph for one rule and the code that rewrites a match of it. The private
	/// constructor together with Instance keeps one shared object whose pattern is built once.
	/// </summary>
	public class Rule_addAdditionalXPair : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Shared rule object, set only by the Instance getter, which also calls initialize on it;
		/// Match_addAdditionalXPair.Pattern reads this field directly.
		/// </summary>
		private static Rule_addAdditionalXPair instance = null;

		/// <summary>
		/// Per-element type-restriction arrays, all left null here; each is handed to its
		/// PatternNode or PatternEdge in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addAdditionalXPair_node_west_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalXPair_node_nw_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalXPair_node_east_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalXPair_node_ne_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalXPair_node_north_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalXPair_node_south_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addAdditionalXPair_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addAdditionalXPair_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addAdditionalXPair_edge__edge1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addAdditionalXPair_edge_w1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addAdditionalXPair_edge_w2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addAdditionalXPair_edge_e1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addAdditionalXPair_edge_e2_AllowedTypes = null;

		/// <summary>
		/// Boolean counterparts of the allowed-type arrays, also null and passed to the same
		/// constructors in initialize.
		/// </summary>
		public static bool[] addAdditionalXPair_node_west_IsAllowedType = null;
		public static bool[] addAdditionalXPair_node_nw_IsAllowedType = null;
		public static bool[] addAdditionalXPair_node_east_IsAllowedType = null;
		public static bool[] addAdditionalXPair_node_ne_IsAllowedType = null;
		public static bool[] addAdditionalXPair_node_north_IsAllowedType = null;
		public static bool[] addAdditionalXPair_node_south_IsAllowedType = null;
		public static bool[] addAdditionalXPair_node_s_IsAllowedType = null;
		public static bool[] addAdditionalXPair_edge__edge0_IsAllowedType = null;
		public static bool[] addAdditionalXPair_edge__edge1_IsAllowedType = null;
		public static bool[] addAdditionalXPair_edge_w1_IsAllowedType = null;
		public static bool[] addAdditionalXPair_edge_w2_IsAllowedType = null;
		public static bool[] addAdditionalXPair_edge_e1_IsAllowedType = null;
		public static bool[] addAdditionalXPair_edge_e2_IsAllowedType = null;

		/// <summary>
		/// Node indices; the order must stay the same as the order of the PatternNode array built
		/// in initialize and the cases in getNodeAt, because the index is the position in both.
		/// </summary>
		public enum addAdditionalXPair_NodeNums { @west, @nw, @east, @ne, @north, @south, @s, };
		/// <summary>
		/// Edge indices; the order is the same as the PatternEdge array in initialize and the cases
		/// in getEdgeAt.
		/// </summary>
		public enum addAdditionalXPair_EdgeNums { @_edge0, @_edge1, @w1, @w2, @e1, @e2, };

		/// <summary>
		/// The built pattern, also stored in the inherited patternGraph at the end of initialize.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addAdditionalXPair;

		/// <summary>
		/// Names for the two room nodes that Modify creates, handed to the graph just before those
		/// nodes are made.
		/// </summary>
		private static string[] addAdditionalXPair_addedNodeNames = new string[] { "tw", "te" };
		/// <summary>
		/// Names for the eight edges Modify creates, handed to the graph just before the first of
		/// them is made.
		/// </summary>
		private static string[] addAdditionalXPair_addedEdgeNames = new string[] { "_edge2", "_edge3", "_edge4", "_edge5", "tw1", "tw2", "te1", "te2" };


		/// <summary>
		/// Sets the rule's name and gives it no inputs, no defs and no outputs, so the rule is
		/// applied with no arguments and returns nothing. The pattern is not built here; initialize
		/// must run after this constructor, which Instance does.
		/// </summary>
		private Rule_addAdditionalXPair()
		{
			name = "addAdditionalXPair";

			// Empty arrays rather than null, so code that walks the inputs or outputs sees zero
			// entries.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the pattern: seven nodes, six edges, five attribute conditions, the homomorphism
		/// matrices, and the source and target of each edge. It then links every element back to
		/// the pattern and publishes it as patternGraph.
		/// </summary>
		private void initialize()
		{
			// Global homomorphism tables, all false: 7 by 7 for the nodes and 6 by 6 for the
			// edges, in the order of the NodeNums and EdgeNums enums.
			bool[,] addAdditionalXPair_isNodeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			bool[,] addAdditionalXPair_isEdgeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			// Per-element total homomorphism flags, all false, one per node and one per edge.
			bool[] addAdditionalXPair_isNodeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false,  };
			bool[] addAdditionalXPair_isEdgeTotallyHomomorphic = new bool[6] { false, false, false, false, false, false,  };
			// West, east, north and south are orientation nodes; nw and ne are room nodes. Each
			// gets its own allowed-type arrays, and its name is the second string argument.
			GRGEN_LGSP.PatternNode addAdditionalXPair_node_west = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addAdditionalXPair_node_west", "west", addAdditionalXPair_node_west_AllowedTypes, addAdditionalXPair_node_west_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addAdditionalXPair_node_nw = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addAdditionalXPair_node_nw", "nw", addAdditionalXPair_node_nw_AllowedTypes, addAdditionalXPair_node_nw_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addAdditionalXPair_node_east = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addAdditionalXPair_node_east", "east", addAdditionalXPair_node_east_AllowedTypes, addAdditionalXPair_node_east_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addAdditionalXPair_node_ne = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addAdditionalXPair_node_ne", "ne", addAdditionalXPair_node_ne_AllowedTypes, addAdditionalXPair_node_ne_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addAdditionalXPair_node_north = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addAdditionalXPair_node_north", "north", addAdditionalXPair_node_north_AllowedTypes, addAdditionalXPair_node_north_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addAdditionalXPair_node_south = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addAdditionalXPair_node_south", "south", addAdditionalXPair_node_south_AllowedTypes, addAdditionalXPair_node_south_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The status node has no edges in the pattern; only its State attribute condition ties
			// it to a match.
			GRGEN_LGSP.PatternNode addAdditionalXPair_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addAdditionalXPair_node_s", "s", addAdditionalXPair_node_s_AllowedTypes, addAdditionalXPair_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The two X-direction edges west to nw and east to ne; Modify removes both, so a match
			// cannot be applied twice to the same X edges.
			GRGEN_LGSP.PatternEdge addAdditionalXPair_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addAdditionalXPair_edge__edge0", "_edge0", addAdditionalXPair_edge__edge0_AllowedTypes, addAdditionalXPair_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addAdditionalXPair_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addAdditionalXPair_edge__edge1", "_edge1", addAdditionalXPair_edge__edge1_AllowedTypes, addAdditionalXPair_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The four Y-direction edges that join north and south through west (w1, w2) and
			// through east (e1, e2); Modify reads and changes their AxisID.
			GRGEN_LGSP.PatternEdge addAdditionalXPair_edge_w1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addAdditionalXPair_edge_w1", "w1", addAdditionalXPair_edge_w1_AllowedTypes, addAdditionalXPair_edge_w1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addAdditionalXPair_edge_w2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addAdditionalXPair_edge_w2", "w2", addAdditionalXPair_edge_w2_AllowedTypes, addAdditionalXPair_edge_w2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addAdditionalXPair_edge_e1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addAdditionalXPair_edge_e1", "e1", addAdditionalXPair_edge_e1_AllowedTypes, addAdditionalXPair_edge_e1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addAdditionalXPair_edge_e2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addAdditionalXPair_edge_e2", "e2", addAdditionalXPair_edge_e2_AllowedTypes, addAdditionalXPair_edge_e2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The status node's State, converted to int, must equal 10, or the candidate match is
			// rejected.
			GRGEN_LGSP.PatternCondition addAdditionalXPair_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", 
				"addAdditionalXPair_node_s", "State"), false), new GRGEN_EXPR.Constant("10")), new string[] { "addAdditionalXPair_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// The north node's Direction, converted to int, must equal 0.
			GRGEN_LGSP.PatternCondition addAdditionalXPair_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", 
				"addAdditionalXPair_node_north", "Direction"), false), new GRGEN_EXPR.Constant("0")), new string[] { "addAdditionalXPair_node_north" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// The south node's Direction, converted to int, must equal 180.
			GRGEN_LGSP.PatternCondition addAdditionalXPair_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", 
				"addAdditionalXPair_node_south", "Direction"), false), new GRGEN_EXPR.Constant("180")), new string[] { "addAdditionalXPair_node_south" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// The west node's Direction must equal 270. Together with the next condition this
			// keeps west and east from binding the same kind of node by orientation.
			GRGEN_LGSP.PatternCondition addAdditionalXPair_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", 
				"addAdditionalXPair_node_west", "Direction"), false), new GRGEN_EXPR.Constant("270")), new string[] { "addAdditionalXPair_node_west" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// The east node's Direction must equal 90.
			GRGEN_LGSP.PatternCondition addAdditionalXPair_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", 
				"addAdditionalXPair_node_east", "Direction"), false), new GRGEN_EXPR.Constant("90")), new string[] { "addAdditionalXPair_node_east" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Puts the elements together in enum order, with no variables, subpatterns,
			// alternatives, iterateds or negatives, and with the five conditions. In the first 7
			// by 7 matrix the only true entries off the diagonal are at (nw, ne) and (ne, nw).
			// This marks nw and ne as the one pair of pattern nodes that may bind the same graph
			// node. The 6 by 6 edge matrix is true only on its diagonal.
			pat_addAdditionalXPair = new GRGEN_LGSP.PatternGraph(
				"addAdditionalXPair",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addAdditionalXPair_node_west, addAdditionalXPair_node_nw, addAdditionalXPair_node_east, addAdditionalXPair_node_ne, addAdditionalXPair_node_north, addAdditionalXPair_node_south, addAdditionalXPair_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addAdditionalXPair_edge__edge0, addAdditionalXPair_edge__edge1, addAdditionalXPair_edge_w1, addAdditionalXPair_edge_w2, addAdditionalXPair_edge_e1, addAdditionalXPair_edge_e2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addAdditionalXPair_cond_0, addAdditionalXPair_cond_1, addAdditionalXPair_cond_2, addAdditionalXPair_cond_3, addAdditionalXPair_cond_4,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[7, 7] {
					{ true, false, false, false, false, false, false, },
					{ false, true, false, true, false, false, false, },
					{ false, false, true, false, false, false, false, },
					{ false, true, false, true, false, false, false, },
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
				addAdditionalXPair_isNodeHomomorphicGlobal,
				addAdditionalXPair_isEdgeHomomorphicGlobal,
				addAdditionalXPair_isNodeTotallyHomomorphic,
				addAdditionalXPair_isEdgeTotallyHomomorphic
			);
			// Edge endpoints: _edge0 runs west to nw and _edge1 east to ne. w1 runs north to west
			// and w2 west to south. e1 runs north to east and e2 east to south. Source and target
			// matter because the edges are directed.
			pat_addAdditionalXPair.edgeToSourceNode.Add(addAdditionalXPair_edge__edge0, addAdditionalXPair_node_west);
			pat_addAdditionalXPair.edgeToTargetNode.Add(addAdditionalXPair_edge__edge0, addAdditionalXPair_node_nw);
			pat_addAdditionalXPair.edgeToSourceNode.Add(addAdditionalXPair_edge__edge1, addAdditionalXPair_node_east);
			pat_addAdditionalXPair.edgeToTargetNode.Add(addAdditionalXPair_edge__edge1, addAdditionalXPair_node_ne);
			pat_addAdditionalXPair.edgeToSourceNode.Add(addAdditionalXPair_edge_w1, addAdditionalXPair_node_north);
			pat_addAdditionalXPair.edgeToTargetNode.Add(addAdditionalXPair_edge_w1, addAdditionalXPair_node_west);
			pat_addAdditionalXPair.edgeToSourceNode.Add(addAdditionalXPair_edge_w2, addAdditionalXPair_node_west);
			pat_addAdditionalXPair.edgeToTargetNode.Add(addAdditionalXPair_edge_w2, addAdditionalXPair_node_south);
			pat_addAdditionalXPair.edgeToSourceNode.Add(addAdditionalXPair_edge_e1, addAdditionalXPair_node_north);
			pat_addAdditionalXPair.edgeToTargetNode.Add(addAdditionalXPair_edge_e1, addAdditionalXPair_node_east);
			pat_addAdditionalXPair.edgeToSourceNode.Add(addAdditionalXPair_edge_e2, addAdditionalXPair_node_east);
			pat_addAdditionalXPair.edgeToTargetNode.Add(addAdditionalXPair_edge_e2, addAdditionalXPair_node_south);
			// Each node and edge records the pattern that defines it.
			addAdditionalXPair_node_west.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_node_nw.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_node_east.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_node_ne.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_node_north.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_node_south.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_node_s.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_edge__edge0.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_edge__edge1.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_edge_w1.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_edge_w2.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_edge_e1.pointOfDefinition = pat_addAdditionalXPair;
			addAdditionalXPair_edge_e2.pointOfDefinition = pat_addAdditionalXPair;
			
			// Stores the finished pattern in the inherited field that the matching and rewriting
			// code reads.
			patternGraph = pat_addAdditionalXPair;
		}


		/// <summary>
		/// Applies the rule to one match. It creates two room nodes, tw and te, and eight new
		/// edges. It copies the AxisID of the matched Y edges onto the new Y edges, then moves the
		/// old Y edges' AxisID down by 1 on the west side and up by 1 on the east side. It removes
		/// the two matched X edges last. The match must come from this rule, because the cast below
		/// throws InvalidCastException for any other type.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addAdditionalXPair curMatch = (Match_addAdditionalXPair)_curMatch;
			GRGEN_LGSP.LGSPNode node_nw = curMatch._node_nw;
			GRGEN_LGSP.LGSPNode node_west = curMatch._node_west;
			GRGEN_LGSP.LGSPNode node_ne = curMatch._node_ne;
			GRGEN_LGSP.LGSPNode node_east = curMatch._node_east;
			GRGEN_LGSP.LGSPNode node_north = curMatch._node_north;
			GRGEN_LGSP.LGSPNode node_south = curMatch._node_south;
			GRGEN_LGSP.LGSPEdge edge_w1 = curMatch._edge_w1;
			GRGEN_LGSP.LGSPEdge edge_w2 = curMatch._edge_w2;
			GRGEN_LGSP.LGSPEdge edge_e1 = curMatch._edge_e1;
			GRGEN_LGSP.LGSPEdge edge_e2 = curMatch._edge_e2;
			GRGEN_LGSP.LGSPEdge edge__edge0 = curMatch._edge__edge0;
			GRGEN_LGSP.LGSPEdge edge__edge1 = curMatch._edge__edge1;
			// Typed views of the four Y edges, used to read and write AxisID; they are the same
			// graph objects as the LGSPEdge locals above.
			GRGEN_MODEL.@IYDirectionEdge var_edge_w1 = (GRGEN_MODEL.@IYDirectionEdge)curMatch.edge_w1;
			GRGEN_MODEL.@IYDirectionEdge var_edge_w2 = (GRGEN_MODEL.@IYDirectionEdge)curMatch.edge_w2;
			GRGEN_MODEL.@IYDirectionEdge var_edge_e1 = (GRGEN_MODEL.@IYDirectionEdge)curMatch.edge_e1;
			GRGEN_MODEL.@IYDirectionEdge var_edge_e2 = (GRGEN_MODEL.@IYDirectionEdge)curMatch.edge_e2;
			// Hands the names over just before the two CreateNode calls below.
			graph.SettingAddedNodeNames( addAdditionalXPair_addedNodeNames );
			GRGEN_MODEL.@RoomNode node_tw = GRGEN_MODEL.@RoomNode.CreateNode(graph);
			GRGEN_MODEL.@RoomNode node_te = GRGEN_MODEL.@RoomNode.CreateNode(graph);
			// Hands the edge names over before any of the eight edges is created.
			graph.SettingAddedEdgeNames( addAdditionalXPair_addedEdgeNames );
			// Four new X-direction edges make the chains nw to tw to west and ne to te to east, so
			// each room node reaches its orientation node through a new room node.
			GRGEN_MODEL.@XDirectionEdge edge_tw1 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_nw, node_tw);
			GRGEN_MODEL.@XDirectionEdge edge_tw2 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_tw, node_west);
			GRGEN_MODEL.@XDirectionEdge edge_te1 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_ne, node_te);
			GRGEN_MODEL.@XDirectionEdge edge_te2 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_te, node_east);
			// Four new Y-direction edges from tw and te to both north and south, so each new room
			// node lies between north and south like west and east do.
			GRGEN_MODEL.@YDirectionEdge edge__edge2 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_tw, node_north);
			GRGEN_MODEL.@YDirectionEdge edge__edge3 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_tw, node_south);
			GRGEN_MODEL.@YDirectionEdge edge__edge4 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_te, node_north);
			GRGEN_MODEL.@YDirectionEdge edge__edge5 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_te, node_south);
			// Copies each new Y edge's AxisID from the old edge it matches: _edge2 from w1, _edge3
			// from w2, _edge4 from e1, _edge5 from e2. These copies must come before the changes
			// below, which overwrite the values read here. For example, if w1.AxisID is 4, then
			// _edge2 gets 4 and w1 then becomes 3.
			int tempvar_addAdditionalXPair_2 = (int) ((int) var_edge_w1.@AxisID);
			// The graph is told about each change before the value is written, so the old value is
			// still stored while the change is reported.
			graph.ChangingEdgeAttribute(edge__edge2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_addAdditionalXPair_2, null);
			edge__edge2.@AxisID = tempvar_addAdditionalXPair_2;
			int tempvar_addAdditionalXPair_3 = (int) ((int) var_edge_w2.@AxisID);
			graph.ChangingEdgeAttribute(edge__edge3, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_addAdditionalXPair_3, null);
			edge__edge3.@AxisID = tempvar_addAdditionalXPair_3;
			int tempvar_addAdditionalXPair_4 = (int) ((int) var_edge_e1.@AxisID);
			graph.ChangingEdgeAttribute(edge__edge4, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_addAdditionalXPair_4, null);
			edge__edge4.@AxisID = tempvar_addAdditionalXPair_4;
			int tempvar_addAdditionalXPair_5 = (int) ((int) var_edge_e2.@AxisID);
			graph.ChangingEdgeAttribute(edge__edge5, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_addAdditionalXPair_5, null);
			edge__edge5.@AxisID = tempvar_addAdditionalXPair_5;
			// West side: w1 and w2 each lose 1 after their old values were copied. For example, w2
			// at 0 becomes -1 and _edge3 keeps 0. The arithmetic is plain int subtraction.
			int tempvar_addAdditionalXPair_6 = ((int) ((int) ((int) var_edge_w1.@AxisID - (int) ((int) 1))));
			graph.ChangingEdgeAttribute(edge_w1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_addAdditionalXPair_6, null);
			var_edge_w1.@AxisID = tempvar_addAdditionalXPair_6;
			int tempvar_addAdditionalXPair_7 = ((int) ((int) ((int) var_edge_w2.@AxisID - (int) ((int) 1))));
			graph.ChangingEdgeAttribute(edge_w2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_addAdditionalXPair_7, null);
			var_edge_w2.@AxisID = tempvar_addAdditionalXPair_7;
			// East side: e1 and e2 each gain 1. For example, e1 at 4 becomes 5 and _edge4 keeps 4,
			// so the new east-side edges hold the old index and the old ones move one step further
			// out.
			int tempvar_addAdditionalXPair_8 = ((int) ((int) ((int) var_edge_e1.@AxisID + (int) ((int) 1))));
			graph.ChangingEdgeAttribute(edge_e1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_addAdditionalXPair_8, null);
			var_edge_e1.@AxisID = tempvar_addAdditionalXPair_8;
			int tempvar_addAdditionalXPair_9 = ((int) ((int) ((int) var_edge_e2.@AxisID + (int) ((int) 1))));
			graph.ChangingEdgeAttribute(edge_e2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_addAdditionalXPair_9, null);
			var_edge_e2.@AxisID = tempvar_addAdditionalXPair_9;
			// replacement part
			graph.Remove(edge__edge0);
			// Both original X edges are removed only after every new element exists and every
			// attribute is set. The match object still holds references to them after this point.
			graph.Remove(edge__edge1);
		}

		/// <summary>
		/// Creates the rule on first access, runs initialize, and returns the same object from then
		/// on.
		/// </summary>
		public static Rule_addAdditionalXPair Instance { get { if (instance==null) { instance = new Rule_addAdditionalXPair(); instance.initialize(); } return instance; } }


		/// <summary>
		/// One found occurrence of the pattern. It keeps the bound graph elements in public
		/// LGSPNode and LGSPEdge fields and exposes them through typed properties and index-based
		/// getters.
		/// </summary>
		public class Match_addAdditionalXPair : GRGEN_LGSP.ListElement<Match_addAdditionalXPair>, IMatch_addAdditionalXPair
		{
			/// <summary>
			/// Typed views of the node fields; each cast throws InvalidCastException if a field
			/// holds a node of another type.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_west { get { return (GRGEN_MODEL.IOrientationNode)_node_west; } }
			public GRGEN_MODEL.IRoomNode node_nw { get { return (GRGEN_MODEL.IRoomNode)_node_nw; } }
			public GRGEN_MODEL.IOrientationNode node_east { get { return (GRGEN_MODEL.IOrientationNode)_node_east; } }
			public GRGEN_MODEL.IRoomNode node_ne { get { return (GRGEN_MODEL.IRoomNode)_node_ne; } }
			public GRGEN_MODEL.IOrientationNode node_north { get { return (GRGEN_MODEL.IOrientationNode)_node_north; } }
			public GRGEN_MODEL.IOrientationNode node_south { get { return (GRGEN_MODEL.IOrientationNode)_node_south; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Raw bound nodes, one per pattern node, read directly by Modify.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_west;
			public GRGEN_LGSP.LGSPNode _node_nw;
			public GRGEN_LGSP.LGSPNode _node_east;
			public GRGEN_LGSP.LGSPNode _node_ne;
			public GRGEN_LGSP.LGSPNode _node_north;
			public GRGEN_LGSP.LGSPNode _node_south;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Always 7, the number of pattern nodes, which bounds the valid getNodeAt indices.
			/// </summary>
			public int NumberOfNodes { get { return 7; } }
			/// <summary>
			/// Maps an index from the NodeNums enum to the bound node. Any index from 0 to 6
			/// returns that node, and any other index returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addAdditionalXPair_NodeNums.@west: return _node_west;
				case (int)addAdditionalXPair_NodeNums.@nw: return _node_nw;
				case (int)addAdditionalXPair_NodeNums.@east: return _node_east;
				case (int)addAdditionalXPair_NodeNums.@ne: return _node_ne;
				case (int)addAdditionalXPair_NodeNums.@north: return _node_north;
				case (int)addAdditionalXPair_NodeNums.@south: return _node_south;
				case (int)addAdditionalXPair_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			/// <summary>
			/// Typed views of the edge fields, using the same cast rule as the node properties.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_w1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_w1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_w2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_w2; } }
			public GRGEN_MODEL.IYDirectionEdge edge_e1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_e1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_e2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_e2; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge__edge1;
			public GRGEN_LGSP.LGSPEdge _edge_w1;
			public GRGEN_LGSP.LGSPEdge _edge_w2;
			public GRGEN_LGSP.LGSPEdge _edge_e1;
			public GRGEN_LGSP.LGSPEdge _edge_e2;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Always 6, the number of pattern edges.
			/// </summary>
			public int NumberOfEdges { get { return 6; } }
			/// <summary>
			/// Maps an EdgeNums index to the bound edge, and returns null for any index outside 0
			/// to 5.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addAdditionalXPair_EdgeNums.@_edge0: return _edge__edge0;
				case (int)addAdditionalXPair_EdgeNums.@_edge1: return _edge__edge1;
				case (int)addAdditionalXPair_EdgeNums.@w1: return _edge_w1;
				case (int)addAdditionalXPair_EdgeNums.@w2: return _edge_w2;
				case (int)addAdditionalXPair_EdgeNums.@e1: return _edge_e1;
				case (int)addAdditionalXPair_EdgeNums.@e2: return _edge_e2;
				default: return null;
				}
			}
			
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The pattern has no variables, embedded graphs, alternatives, iterateds or
			/// independents, so each of these counts is 0 and each getter returns null for every
			/// index.
			/// </summary>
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
			/// Returns the pattern graph of the shared rule object that Instance created and
			/// initialized.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addAdditionalXPair.instance.pat_addAdditionalXPair; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Makes a new match through the copy constructor. It points at the same graph elements
			/// as this match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addAdditionalXPair(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { this._matchOfEnclosingPattern = matchOfEnclosingPattern; }
			
			public override string ToString()
			{
				return "Match of " + this.Pattern.Name;
			}
			
			/// <summary>
			/// Copies all thirteen element references, so the copy binds the same nodes and edges
			/// in the graph and does not duplicate any of them.
			/// </summary>
			public Match_addAdditionalXPair(Match_addAdditionalXPair that)
			{
				_node_west = that._node_west;
				_node_nw = that._node_nw;
				_node_east = that._node_east;
				_node_ne = that._node_ne;
				_node_north = that._node_north;
				_node_south = that._node_south;
				_node_s = that._node_s;
				_edge__edge0 = that._edge__edge0;
				_edge__edge1 = that._edge__edge1;
				_edge_w1 = that._edge_w1;
				_edge_w2 = that._edge_w2;
				_edge_e1 = that._edge_e1;
				_edge_e2 = that._edge_e2;
			}
			public Match_addAdditionalXPair()
			{
			}

			/// <summary>
			/// Index enums whose END_OF_ENUM member equals the element count: 7 nodes, 6 edges, and
			/// 0 for each empty kind of sub-match.
			/// </summary>
			public enum addAdditionalXPair_NodeNums { @west, @nw, @east, @ne, @north, @south, @s, END_OF_ENUM };
			public enum addAdditionalXPair_EdgeNums { @_edge0, @_edge1, @w1, @w2, @e1, @e2, END_OF_ENUM };
			public enum addAdditionalXPair_SubNums { END_OF_ENUM };
			public enum addAdditionalXPair_AltNums { END_OF_ENUM };
			public enum addAdditionalXPair_IterNums { END_OF_ENUM };
			public enum addAdditionalXPair_IdptNums { END_OF_ENUM };
			public enum addAdditionalXPair_VariableNums { END_OF_ENUM };
		};
		
		/// <summary>
		/// Read-only typed access to a match's nodes and edges, plus the setter for the enclosing
		/// match; Match_addAdditionalXPair implements it.
		/// </summary>
		public interface IMatch_addAdditionalXPair : GRGEN_LIBGR.IMatch
		{
			// Nodes
			GRGEN_MODEL.IOrientationNode node_west { get; }
			GRGEN_MODEL.IRoomNode node_nw { get; }
			GRGEN_MODEL.IOrientationNode node_east { get; }
			GRGEN_MODEL.IRoomNode node_ne { get; }
			GRGEN_MODEL.IOrientationNode node_north { get; }
			GRGEN_MODEL.IOrientationNode node_south { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			// Edges
			GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_w1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_w2 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_e1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_e2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
	}
}
