/*
 * Defines one rewrite rule for the lgsp graph matcher: it finds two Y-direction edges between
 * space and room nodes that lie on mirrored axes, and then marks both as doors without windows.
 * The matcher gets the rule through the lazy Instance property, whose first read builds the
 * pattern graph once in initialize. The pattern has nine attribute conditions and one negative
 * sub-pattern, and the matcher fills a Match_addRandomNorthSouthDoors object for each hit. Modify
 * then reads the two matched Y edges from that match object and rewrites their Window and Door
 * attributes, announcing each write to the graph first. No nodes or edges are created or deleted.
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
	/// Holds the pattern description, the match classes and the rewrite step for the rule. The
	/// pattern fields are filled by initialize, which the Instance getter runs exactly once, right
	/// after the private constructor.
	/// </summary>
	public class Rule_addRandomNorthSouthDoors : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for Instance; both match classes read it directly in their Pattern
		/// properties.
		/// </summary>
		private static Rule_addRandomNorthSouthDoors instance = null;

		/// <summary>
		/// Per-element type filters for the six main pattern nodes. initialize passes their current
		/// values into the PatternNode objects, so any value must be set before Instance is first
		/// read. Later assignments are not seen by the pattern that was already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthDoors_node_sn11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthDoors_node_sn12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthDoors_node_sn21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthDoors_node_sn22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthDoors_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthDoors_node_s_AllowedTypes = null;
		/// <summary>
		/// Flag-array form of the same node type filters. Like the arrays above, they are handed
		/// over to the pattern nodes at initialize time.
		/// </summary>
		public static bool[] addRandomNorthSouthDoors_node_sn11_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_node_sn12_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_node_sn21_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_node_sn22_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_node__node0_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_node_s_IsAllowedType = null;
		/// <summary>
		/// Type filters for the seven main pattern edges, in the same order as
		/// addRandomNorthSouthDoors_EdgeNums. They are captured when initialize builds the edges.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthDoors_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthDoors_edge_xde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthDoors_edge_yde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthDoors_edge_xde22_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthDoors_edge_yde3_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthDoors_edge_xde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthDoors_edge_xde21_AllowedTypes = null;
		public static bool[] addRandomNorthSouthDoors_edge_yde1_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_edge_xde12_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_edge_yde2_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_edge_xde22_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_edge_yde3_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_edge_xde11_IsAllowedType = null;
		public static bool[] addRandomNorthSouthDoors_edge_xde21_IsAllowedType = null;


		/// <summary>
		/// The order here matches the node array given to pat_addRandomNorthSouthDoors and the rows
		/// and columns of its 6x6 homomorphism matrix. For example, index 2 is sn21 in every one of
		/// those places.
		/// </summary>
		public enum addRandomNorthSouthDoors_NodeNums { @sn11, @sn12, @sn21, @sn22, @_node0, @s };
		/// <summary>
		/// The order here matches the edge array of the main pattern and its 7x7 homomorphism
		/// matrix.
		/// </summary>
		public enum addRandomNorthSouthDoors_EdgeNums { @yde1, @xde12, @yde2, @xde22, @yde3, @xde11, @xde21 };

		/// <summary>
		/// Main pattern graph, assigned once in initialize and also published as patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addRandomNorthSouthDoors;


		/// <summary>
		/// Type filter for the orientation node that exists only inside the negative pattern. It is
		/// captured by initialize just like the main filters.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthDoors_neg_0_node__node0_AllowedTypes = null;

		public static bool[] addRandomNorthSouthDoors_neg_0_node__node0_IsAllowedType = null;

		/// <summary>
		/// Indexes of the negative pattern's elements: sn11 and xde11 are shared with the main
		/// pattern, and only _node0 belongs to the negative alone.
		/// </summary>
		public enum addRandomNorthSouthDoors_neg_0_NodeNums { @sn11, @_node0 };
		public enum addRandomNorthSouthDoors_neg_0_EdgeNums { @xde11 };


		/// <summary>
		/// Negative sub-pattern: a main match is rejected whenever this graph can also be matched
		/// around it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addRandomNorthSouthDoors_neg_0;

		/// <summary>
		/// The rule takes no parameters and yields no outputs, so the matcher calls it without
		/// arguments and gets no values back.
		/// </summary>
		private Rule_addRandomNorthSouthDoors()
		{
			name = "addRandomNorthSouthDoors";
			
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the elements and conditions, then both pattern graphs, then wires edge endpoints
		/// and definition owners. The negative graph is created first because the main graph's
		/// constructor takes it in its negatives array.
		/// </summary>
		private void initialize()
		{
			// Sized 6 and 7 to match the node and edge counts. These arrays are passed into the
			// PatternGraph constructor below.
			bool[,] addRandomNorthSouthDoors_isNodeHomomorphicGlobal = new bool[6, 6];
			bool[,] addRandomNorthSouthDoors_isEdgeHomomorphicGlobal = new bool[7, 7];
			bool[] addRandomNorthSouthDoors_isNodeTotallyHomomorphic = new bool[6];
			bool[] addRandomNorthSouthDoors_isEdgeTotallyHomomorphic = new bool[7];
			// sn11 and sn21 are space nodes and sn12 and sn22 are room nodes. _node0 is an
			// orientation node, and s is a status node that only feeds the State condition.
			GRGEN_LGSP.PatternNode addRandomNorthSouthDoors_node_sn11 = new GRGEN_LGSP.PatternNode(5, "GRGEN_MODEL.ISpaceNode", "addRandomNorthSouthDoors_node_sn11", "sn11", addRandomNorthSouthDoors_node_sn11_AllowedTypes, addRandomNorthSouthDoors_node_sn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomNorthSouthDoors_node_sn12 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "addRandomNorthSouthDoors_node_sn12", "sn12", addRandomNorthSouthDoors_node_sn12_AllowedTypes, addRandomNorthSouthDoors_node_sn12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomNorthSouthDoors_node_sn21 = new GRGEN_LGSP.PatternNode(5, "GRGEN_MODEL.ISpaceNode", "addRandomNorthSouthDoors_node_sn21", "sn21", addRandomNorthSouthDoors_node_sn21_AllowedTypes, addRandomNorthSouthDoors_node_sn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomNorthSouthDoors_node_sn22 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "addRandomNorthSouthDoors_node_sn22", "sn22", addRandomNorthSouthDoors_node_sn22_AllowedTypes, addRandomNorthSouthDoors_node_sn22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomNorthSouthDoors_node__node0 = new GRGEN_LGSP.PatternNode(6, "GRGEN_MODEL.IOrientationNode", "addRandomNorthSouthDoors_node__node0", "_node0", addRandomNorthSouthDoors_node__node0_AllowedTypes, addRandomNorthSouthDoors_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomNorthSouthDoors_node_s = new GRGEN_LGSP.PatternNode(1, "GRGEN_MODEL.IStatusNode", "addRandomNorthSouthDoors_node_s", "s", addRandomNorthSouthDoors_node_s_AllowedTypes, addRandomNorthSouthDoors_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde1, yde2 and yde3 are Y-direction edges; xde11, xde12, xde21 and xde22 are
			// X-direction edges.
			GRGEN_LGSP.PatternEdge addRandomNorthSouthDoors_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde1", "yde1", addRandomNorthSouthDoors_edge_yde1_AllowedTypes, addRandomNorthSouthDoors_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomNorthSouthDoors_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "addRandomNorthSouthDoors_edge_xde12", "xde12", addRandomNorthSouthDoors_edge_xde12_AllowedTypes, addRandomNorthSouthDoors_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomNorthSouthDoors_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde2", "yde2", addRandomNorthSouthDoors_edge_yde2_AllowedTypes, addRandomNorthSouthDoors_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomNorthSouthDoors_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "addRandomNorthSouthDoors_edge_xde22", "xde22", addRandomNorthSouthDoors_edge_xde22_AllowedTypes, addRandomNorthSouthDoors_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomNorthSouthDoors_edge_yde3 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde3", "yde3", addRandomNorthSouthDoors_edge_yde3_AllowedTypes, addRandomNorthSouthDoors_edge_yde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomNorthSouthDoors_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "addRandomNorthSouthDoors_edge_xde11", "xde11", addRandomNorthSouthDoors_edge_xde11_AllowedTypes, addRandomNorthSouthDoors_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomNorthSouthDoors_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "addRandomNorthSouthDoors_edge_xde21", "xde21", addRandomNorthSouthDoors_edge_xde21_AllowedTypes, addRandomNorthSouthDoors_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires the status node's State, converted to int, to equal 50; otherwise no match
			// is produced.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addRandomNorthSouthDoors_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "addRandomNorthSouthDoors_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Ties the X axes together: sn11's and sn21's outgoing X edges must share an AxisID.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addRandomNorthSouthDoors_edge_xde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addRandomNorthSouthDoors_edge_xde21", "AxisID")),
				new string[] {  }, new string[] { "addRandomNorthSouthDoors_edge_xde11", "addRandomNorthSouthDoors_edge_xde21" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Likewise, the X edges leaving the two room nodes must share an AxisID.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addRandomNorthSouthDoors_edge_xde12", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addRandomNorthSouthDoors_edge_xde22", "AxisID")),
				new string[] {  }, new string[] { "addRandomNorthSouthDoors_edge_xde12", "addRandomNorthSouthDoors_edge_xde22" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Restricts yde1 to axis IDs of zero or below. Together with cond_4, this fixes which
			// of the two Y edges carries the non-positive side.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LE(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde1", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] {  }, new string[] { "addRandomNorthSouthDoors_edge_yde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Mirrors the two Y axes. For example, yde1.AxisID = -3 needs yde2.AxisID = 3, because
			// 3 * -1 = -3. If yde1.AxisID is 0, then yde2.AxisID must also be 0.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] {  }, new string[] { "addRandomNorthSouthDoors_edge_yde1", "addRandomNorthSouthDoors_edge_yde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// yde1 must not already be a door. Without this check, Modify would keep matching
			// edges it has already turned into doors.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_cond_5 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde1", "Door"), new GRGEN_EXPR.Constant("false")),
				new string[] {  }, new string[] { "addRandomNorthSouthDoors_edge_yde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// yde1 must have its Wall attribute set to true.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_cond_6 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde1", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] {  }, new string[] { "addRandomNorthSouthDoors_edge_yde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// yde3, which leaves the orientation node, must lie on the same axis as yde1. In the
			// example above, yde3.AxisID would also be -3.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_cond_7 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde3", "AxisID")),
				new string[] {  }, new string[] { "addRandomNorthSouthDoors_edge_yde1", "addRandomNorthSouthDoors_edge_yde3" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// yde3 must have Window set; this is the only condition on the orientation side.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_cond_8 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthDoors_edge_yde3", "Window"), new GRGEN_EXPR.Constant("true")),
				new string[] {  }, new string[] { "addRandomNorthSouthDoors_edge_yde3" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Homomorphism bookkeeping for the negative pattern, sized 2 and 1 to match its two
			// nodes and one edge.
			bool[,] addRandomNorthSouthDoors_neg_0_isNodeHomomorphicGlobal = new bool[2, 2];
			bool[,] addRandomNorthSouthDoors_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1];
			bool[] addRandomNorthSouthDoors_neg_0_isNodeTotallyHomomorphic = new bool[2];
			bool[] addRandomNorthSouthDoors_neg_0_isEdgeTotallyHomomorphic = new bool[1];
			// Separate orientation node for the negative; it is distinct from the main pattern's
			// _node0 object.
			GRGEN_LGSP.PatternNode addRandomNorthSouthDoors_neg_0_node__node0 = new GRGEN_LGSP.PatternNode(6, "GRGEN_MODEL.IOrientationNode", "addRandomNorthSouthDoors_neg_0_node__node0", "_node0", addRandomNorthSouthDoors_neg_0_node__node0_AllowedTypes, addRandomNorthSouthDoors_neg_0_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The negative only holds when sn11's type equals NodeType_PorticoNode's type.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthDoors_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addRandomNorthSouthDoors_node_sn11"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar")),
				new string[] { "addRandomNorthSouthDoors_node_sn11" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Reuses the main pattern's sn11 and xde11 objects, so the negative is checked against
			// nodes and edges already bound by the main match. Its identity matrices keep its two
			// nodes, and its single edge, apart from each other.
			addRandomNorthSouthDoors_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"addRandomNorthSouthDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addRandomNorthSouthDoors_node_sn11, addRandomNorthSouthDoors_neg_0_node__node0 }, 
				new GRGEN_LGSP.PatternEdge[] { addRandomNorthSouthDoors_edge_xde11 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  addRandomNorthSouthDoors_neg_0_cond_0,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				addRandomNorthSouthDoors_neg_0_isNodeHomomorphicGlobal,
				addRandomNorthSouthDoors_neg_0_isEdgeHomomorphicGlobal,
				addRandomNorthSouthDoors_neg_0_isNodeTotallyHomomorphic,
				addRandomNorthSouthDoors_neg_0_isEdgeTotallyHomomorphic
			);
			// Fixes xde11 as running from sn11 to an orientation node. Combined with cond_0, a
			// match is therefore rejected when sn11 is a Portico node whose xde11 ends at an
			// orientation node.
			addRandomNorthSouthDoors_neg_0.edgeToSourceNode.Add(addRandomNorthSouthDoors_edge_xde11, addRandomNorthSouthDoors_node_sn11);
			addRandomNorthSouthDoors_neg_0.edgeToTargetNode.Add(addRandomNorthSouthDoors_edge_xde11, addRandomNorthSouthDoors_neg_0_node__node0);

			// The 6x6 node matrix allows sn11 and sn21 to bind the same graph node (entries [0,2]
			// and [2,0]), and likewise sn12 and sn22 ([1,3] and [3,1]). Every other pair must be
			// distinct. The 7x7 edge matrix is the identity, so all seven edges must be different
			// graph edges. This keeps yde1 and yde2 apart even when their endpoints coincide.
			pat_addRandomNorthSouthDoors = new GRGEN_LGSP.PatternGraph(
				"addRandomNorthSouthDoors",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addRandomNorthSouthDoors_node_sn11, addRandomNorthSouthDoors_node_sn12, addRandomNorthSouthDoors_node_sn21, addRandomNorthSouthDoors_node_sn22, addRandomNorthSouthDoors_node__node0, addRandomNorthSouthDoors_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addRandomNorthSouthDoors_edge_yde1, addRandomNorthSouthDoors_edge_xde12, addRandomNorthSouthDoors_edge_yde2, addRandomNorthSouthDoors_edge_xde22, addRandomNorthSouthDoors_edge_yde3, addRandomNorthSouthDoors_edge_xde11, addRandomNorthSouthDoors_edge_xde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { addRandomNorthSouthDoors_neg_0,  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  addRandomNorthSouthDoors_cond_0, addRandomNorthSouthDoors_cond_1, addRandomNorthSouthDoors_cond_2, addRandomNorthSouthDoors_cond_3, addRandomNorthSouthDoors_cond_4, addRandomNorthSouthDoors_cond_5, addRandomNorthSouthDoors_cond_6, addRandomNorthSouthDoors_cond_7, addRandomNorthSouthDoors_cond_8,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[6, 6] {
					{ true, false, true, false, false, false, },
					{ false, true, false, true, false, false, },
					{ true, false, true, false, false, false, },
					{ false, true, false, true, false, false, },
					{ false, false, false, false, true, false, },
					{ false, false, false, false, false, true, },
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
				addRandomNorthSouthDoors_isNodeHomomorphicGlobal,
				addRandomNorthSouthDoors_isEdgeHomomorphicGlobal,
				addRandomNorthSouthDoors_isNodeTotallyHomomorphic,
				addRandomNorthSouthDoors_isEdgeTotallyHomomorphic
			);
			// Only yde1 and yde2 get both endpoints fixed. The X edges and yde3 have just a
			// source, so their targets may be any node allowed by their types.
			pat_addRandomNorthSouthDoors.edgeToSourceNode.Add(addRandomNorthSouthDoors_edge_yde1, addRandomNorthSouthDoors_node_sn11);
			pat_addRandomNorthSouthDoors.edgeToTargetNode.Add(addRandomNorthSouthDoors_edge_yde1, addRandomNorthSouthDoors_node_sn12);
			pat_addRandomNorthSouthDoors.edgeToSourceNode.Add(addRandomNorthSouthDoors_edge_xde12, addRandomNorthSouthDoors_node_sn12);
			pat_addRandomNorthSouthDoors.edgeToSourceNode.Add(addRandomNorthSouthDoors_edge_yde2, addRandomNorthSouthDoors_node_sn21);
			pat_addRandomNorthSouthDoors.edgeToTargetNode.Add(addRandomNorthSouthDoors_edge_yde2, addRandomNorthSouthDoors_node_sn22);
			pat_addRandomNorthSouthDoors.edgeToSourceNode.Add(addRandomNorthSouthDoors_edge_xde22, addRandomNorthSouthDoors_node_sn22);
			// yde3 hangs off the orientation node and has no structural link to the rooms; cond_7
			// connects it to them only through AxisID.
			pat_addRandomNorthSouthDoors.edgeToSourceNode.Add(addRandomNorthSouthDoors_edge_yde3, addRandomNorthSouthDoors_node__node0);
			pat_addRandomNorthSouthDoors.edgeToSourceNode.Add(addRandomNorthSouthDoors_edge_xde11, addRandomNorthSouthDoors_node_sn11);
			pat_addRandomNorthSouthDoors.edgeToSourceNode.Add(addRandomNorthSouthDoors_edge_xde21, addRandomNorthSouthDoors_node_sn21);
			// Lets the negative pattern see the bindings of the enclosing main pattern.
			addRandomNorthSouthDoors_neg_0.embeddingGraph = pat_addRandomNorthSouthDoors;

			// All main elements, including sn11 and xde11, which also appear in the negative,
			// belong to the main pattern.
			addRandomNorthSouthDoors_node_sn11.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_node_sn12.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_node_sn21.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_node_sn22.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_node__node0.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_node_s.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_edge_yde1.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_edge_xde12.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_edge_yde2.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_edge_xde22.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_edge_yde3.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_edge_xde11.pointOfDefinition = pat_addRandomNorthSouthDoors;
			addRandomNorthSouthDoors_edge_xde21.pointOfDefinition = pat_addRandomNorthSouthDoors;
			// Only the negative's own orientation node is defined in the negative graph.
			addRandomNorthSouthDoors_neg_0_node__node0.pointOfDefinition = addRandomNorthSouthDoors_neg_0;

			// Publishes the main pattern through the base class's patternGraph field.
			patternGraph = pat_addRandomNorthSouthDoors;
		}



		/// <summary>
		/// Empty because the rewrite adds no nodes or edges.
		/// </summary>
		private static string[] addRandomNorthSouthDoors_addedNodeNames = new string[] {  };
		private static string[] addRandomNorthSouthDoors_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Rewrites only yde1 and yde2. Of the matched elements, these two Y edges are the only
		/// ones Modify touches. It expects a Match_addRandomNorthSouthDoors object; any other
		/// IMatch type fails at the cast.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addRandomNorthSouthDoors curMatch = (Match_addRandomNorthSouthDoors)_curMatch;
			// The raw LGSPEdge references are used for the change notifications, and the typed
			// model views are used for the attribute writes; both refer to the same matched edges.
			GRGEN_LGSP.LGSPEdge edge_yde1 = curMatch._edge_yde1;
			GRGEN_LGSP.LGSPEdge edge_yde2 = curMatch._edge_yde2;
			GRGEN_MODEL.@IYDirectionEdge iyde1 = curMatch.edge_yde1;
			GRGEN_MODEL.@IYDirectionEdge iyde2 = curMatch.edge_yde2;
			// Registers the empty name lists with the graph before any changes are made.
			graph.SettingAddedNodeNames( addRandomNorthSouthDoors_addedNodeNames );
			graph.SettingAddedEdgeNames( addRandomNorthSouthDoors_addedEdgeNames );
			// Each write is preceded by a ChangingEdgeAttribute call that carries the same
			// attribute and the new value. Keep this pairing, with the call before the assignment,
			// when adding or reordering writes. The Window and Door attribute types come from
			// EdgeType_DirectionEdge, which the Y edges use here. tempvar_0 is reassigned before
			// every use, so each call sees the value it writes.
			bool tempvar_0 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			iyde1.Window = tempvar_0;
			tempvar_0 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			iyde2.Window = tempvar_0;
			// Setting Door to true also means yde1 fails cond_5 afterwards, so the same pair
			// cannot match again.
			tempvar_0 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			iyde1.Door = tempvar_0;
			tempvar_0 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			iyde2.Door = tempvar_0;
			return;
		}

		static Rule_addRandomNorthSouthDoors() {
		}

		/// <summary>
		/// Typed view of a main match, with one getter per pattern node and edge.
		/// </summary>
		public interface IMatch_addRandomNorthSouthDoors : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.@ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.@IRoomNode node_sn12 { get; }
			GRGEN_MODEL.@ISpaceNode node_sn21 { get; }
			GRGEN_MODEL.@IRoomNode node_sn22 { get; }
			GRGEN_MODEL.@IOrientationNode node__node0 { get; }
			GRGEN_MODEL.@IStatusNode node_s { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.@IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde2 { get; }
			GRGEN_MODEL.@IXDirectionEdge edge_xde22 { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde3 { get; }
			GRGEN_MODEL.@IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.@IXDirectionEdge edge_xde21 { get; }
			/// <summary>
			/// Links this match to an outer match; this rule has no enclosing pattern of its own.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Stores one binding of the main pattern in raw LGSP fields, with typed getters that cast
		/// on each read. The class inherits ListElement, so matches can be chained in the matcher's
		/// lists.
		/// </summary>
		public class Match_addRandomNorthSouthDoors : GRGEN_LGSP.ListElement<Match_addRandomNorthSouthDoors>, IMatch_addRandomNorthSouthDoors
		{
			public GRGEN_MODEL.@ISpaceNode node_sn11 { get { return (GRGEN_MODEL.@ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.@IRoomNode node_sn12 { get { return (GRGEN_MODEL.@IRoomNode)_node_sn12; } }
			public GRGEN_MODEL.@ISpaceNode node_sn21 { get { return (GRGEN_MODEL.@ISpaceNode)_node_sn21; } }
			public GRGEN_MODEL.@IRoomNode node_sn22 { get { return (GRGEN_MODEL.@IRoomNode)_node_sn22; } }
			public GRGEN_MODEL.@IOrientationNode node__node0 { get { return (GRGEN_MODEL.@IOrientationNode)_node__node0; } }
			public GRGEN_MODEL.@IStatusNode node_s { get { return (GRGEN_MODEL.@IStatusNode)_node_s; } }
			/// <summary>
			/// Written by the matcher; a getter returns null for a field that is still null.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node_sn12;
			public GRGEN_LGSP.LGSPNode _node_sn21;
			public GRGEN_LGSP.LGSPNode _node_sn22;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// END_OF_ENUM equals the node count, 6, which is the value NumberOfNodes returns.
			/// </summary>
			public enum addRandomNorthSouthDoors_NodeNums { @sn11, @sn12, @sn21, @sn22, @_node0, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 6; } }
			/// <summary>
			/// Maps the indexes 0 to 5, in addRandomNorthSouthDoors_NodeNums order, to the bound
			/// nodes; for example, index 4 returns _node__node0. Any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
					case (int)addRandomNorthSouthDoors_NodeNums.@sn11: return _node_sn11;
					case (int)addRandomNorthSouthDoors_NodeNums.@sn12: return _node_sn12;
					case (int)addRandomNorthSouthDoors_NodeNums.@sn21: return _node_sn21;
					case (int)addRandomNorthSouthDoors_NodeNums.@sn22: return _node_sn22;
					case (int)addRandomNorthSouthDoors_NodeNums.@_node0: return _node__node0;
					case (int)addRandomNorthSouthDoors_NodeNums.@s: return _node_s;
					default: return null;
				}
			}
			
			public GRGEN_MODEL.@IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.@IXDirectionEdge edge_xde12 { get { return (GRGEN_MODEL.@IXDirectionEdge)_edge_xde12; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde2; } }
			public GRGEN_MODEL.@IXDirectionEdge edge_xde22 { get { return (GRGEN_MODEL.@IXDirectionEdge)_edge_xde22; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde3 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde3; } }
			public GRGEN_MODEL.@IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.@IXDirectionEdge)_edge_xde11; } }
			public GRGEN_MODEL.@IXDirectionEdge edge_xde21 { get { return (GRGEN_MODEL.@IXDirectionEdge)_edge_xde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_LGSP.LGSPEdge _edge_xde22;
			public GRGEN_LGSP.LGSPEdge _edge_yde3;
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public GRGEN_LGSP.LGSPEdge _edge_xde21;
			/// <summary>
			/// END_OF_ENUM equals 7, matching NumberOfEdges.
			/// </summary>
			public enum addRandomNorthSouthDoors_EdgeNums { @yde1, @xde12, @yde2, @xde22, @yde3, @xde11, @xde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 7; } }
			/// <summary>
			/// Maps the indexes 0 to 6, in edge enum order, to the bound edges; out-of-range
			/// indexes return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
					case (int)addRandomNorthSouthDoors_EdgeNums.@yde1: return _edge_yde1;
					case (int)addRandomNorthSouthDoors_EdgeNums.@xde12: return _edge_xde12;
					case (int)addRandomNorthSouthDoors_EdgeNums.@yde2: return _edge_yde2;
					case (int)addRandomNorthSouthDoors_EdgeNums.@xde22: return _edge_xde22;
					case (int)addRandomNorthSouthDoors_EdgeNums.@yde3: return _edge_yde3;
					case (int)addRandomNorthSouthDoors_EdgeNums.@xde11: return _edge_xde11;
					case (int)addRandomNorthSouthDoors_EdgeNums.@xde21: return _edge_xde21;
					default: return null;
				}
			}
			
			/// <summary>
			/// The rule binds no variables, embedded graphs, alternatives, iterateds or
			/// independents. Each of these groups reports a count of 0, and its accessor returns
			/// null for every index.
			/// </summary>
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum addRandomNorthSouthDoors_VariableNums { END_OF_ENUM };
			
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
			public enum addRandomNorthSouthDoors_AltNums { END_OF_ENUM };
			
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum addRandomNorthSouthDoors_IterNums { END_OF_ENUM };
			
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum addRandomNorthSouthDoors_IdptNums { END_OF_ENUM };
			
			/// <summary>
			/// Reads the static instance field directly, so Instance must have been read before
			/// this property is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addRandomNorthSouthDoors.instance.pat_addRandomNorthSouthDoors; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern; public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public enum addRandomNorthSouthDoors_SubNums { END_OF_ENUM };
			
			/// <summary>
			/// The copy shares the same graph node and edge references, while
			/// _matchOfEnclosingPattern stays null in the clone.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addRandomNorthSouthDoors(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies only the 13 element references: 6 nodes and 7 edges.
			/// </summary>
			public Match_addRandomNorthSouthDoors(Match_addRandomNorthSouthDoors that)
			{
				_node_sn11 = that._node_sn11;
				_node_sn12 = that._node_sn12;
				_node_sn21 = that._node_sn21;
				_node_sn22 = that._node_sn22;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_yde1 = that._edge_yde1;
				_edge_xde12 = that._edge_xde12;
				_edge_yde2 = that._edge_yde2;
				_edge_xde22 = that._edge_xde22;
				_edge_yde3 = that._edge_yde3;
				_edge_xde11 = that._edge_xde11;
				_edge_xde21 = that._edge_xde21;
			}
			/// <summary>
			/// The matcher fills the public fields of an instance created with this constructor.
			/// </summary>
			public Match_addRandomNorthSouthDoors()
			{
			}
		}

		/// <summary>
		/// Typed view of a negative-pattern binding: sn11, the negative's own orientation node and
		/// xde11.
		/// </summary>
		public interface IMatch_addRandomNorthSouthDoors_neg_0 : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.@ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.@IOrientationNode node__node0 { get; }
			GRGEN_MODEL.@IXDirectionEdge edge_xde11 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Binding holder for the negative pattern. It has the same layout as the main match class,
		/// reduced to 2 nodes and 1 edge.
		/// </summary>
		public class Match_addRandomNorthSouthDoors_neg_0 : GRGEN_LGSP.ListElement<Match_addRandomNorthSouthDoors_neg_0>, IMatch_addRandomNorthSouthDoors_neg_0
		{
			public GRGEN_MODEL.@ISpaceNode node_sn11 { get { return (GRGEN_MODEL.@ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.@IOrientationNode node__node0 { get { return (GRGEN_MODEL.@IOrientationNode)_node__node0; } }
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public enum addRandomNorthSouthDoors_neg_0_NodeNums { @sn11, @_node0, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Index 0 is sn11 and index 1 is the negative's _node0; all other indexes return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
					case (int)addRandomNorthSouthDoors_neg_0_NodeNums.@sn11: return _node_sn11;
					case (int)addRandomNorthSouthDoors_neg_0_NodeNums.@_node0: return _node__node0;
					default: return null;
				}
			}
			
			public GRGEN_MODEL.@IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.@IXDirectionEdge)_edge_xde11; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public enum addRandomNorthSouthDoors_neg_0_EdgeNums { @xde11, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0, xde11, is valid; all other indexes return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
					case (int)addRandomNorthSouthDoors_neg_0_EdgeNums.@xde11: return _edge_xde11;
					default: return null;
				}
			}
			
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum addRandomNorthSouthDoors_neg_0_VariableNums { END_OF_ENUM };
			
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
			public enum addRandomNorthSouthDoors_neg_0_AltNums { END_OF_ENUM };
			
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum addRandomNorthSouthDoors_neg_0_IterNums { END_OF_ENUM };
			
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum addRandomNorthSouthDoors_neg_0_IdptNums { END_OF_ENUM };
			
			/// <summary>
			/// Like the main match, this reads the static instance field, so Instance must have
			/// been read first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addRandomNorthSouthDoors.instance.addRandomNorthSouthDoors_neg_0; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern; public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public enum addRandomNorthSouthDoors_neg_0_SubNums { END_OF_ENUM };
			
			/// <summary>
			/// The copy keeps the same three references, while _matchOfEnclosingPattern is not
			/// carried over.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addRandomNorthSouthDoors_neg_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_addRandomNorthSouthDoors_neg_0(Match_addRandomNorthSouthDoors_neg_0 that)
			{
				_node_sn11 = that._node_sn11;
				_node__node0 = that._node__node0;
				_edge_xde11 = that._edge_xde11;
			}
			public Match_addRandomNorthSouthDoors_neg_0()
			{
			}
		}


		/// <summary>
		/// Builds the rule on first read: the private constructor sets the name and the empty
		/// signatures, and initialize then builds the patterns. Later reads return the same object.
		/// </summary>
		public static Rule_addRandomNorthSouthDoors Instance { get { if (instance==null) { instance = new Rule_addRandomNorthSouthDoors(); instance.initialize(); } return instance; } }
	}
}
