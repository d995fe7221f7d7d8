/*
 * Defines a rewrite rule that finds a chain _node0 -ex-> ext -ey-> _node1, where _node1 is a
 * RoomNode, ext is exactly an OrientationNode or PorticoNode, and ey is a wall on axis 0 without a
 * door. It then turns that ey into a door by setting Door to true and Window to false. Instance
 * builds the rule once: the constructor declares the single bool input north, and initialize
 * assembles the main pattern, its five conditions and a nested negative pattern neg_0. neg_0 drops
 * a match when another such chain has an ex further along in the direction chosen by north.
 * Matches are carried in Match_addExternalDoor objects, whose enum order must line up with the
 * element arrays built in initialize, and Modify reads only the ey edge from them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Holds the rule description as one shared object; the nested match classes reach its pattern
	/// graphs through the static instance field rather than through a reference of their own.
	/// </summary>
	public class Rule_addExternalDoor : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read.
		/// </summary>
		private static Rule_addExternalDoor instance = null;
		/// <summary>
		/// Constructs the object and then initializes it on first read; every later read returns
		/// that same object.
		/// </summary>
		public static Rule_addExternalDoor Instance { get { if (instance==null) { instance = new Rule_addExternalDoor(); instance.initialize(); } return instance; } }

		/// <summary>
		/// One allowed-type array and one flag array per main-pattern node and edge, passed into
		/// the PatternNode and PatternEdge constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addExternalDoor_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalDoor_node_ext_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalDoor_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalDoor_node_s_AllowedTypes = null;
		public static bool[] addExternalDoor_node__node0_IsAllowedType = null;
		public static bool[] addExternalDoor_node_ext_IsAllowedType = null;
		public static bool[] addExternalDoor_node__node1_IsAllowedType = null;
		public static bool[] addExternalDoor_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addExternalDoor_edge_ex_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addExternalDoor_edge_ey_AllowedTypes = null;
		public static bool[] addExternalDoor_edge_ex_IsAllowedType = null;
		public static bool[] addExternalDoor_edge_ey_IsAllowedType = null;
		/// <summary>
		/// Index order of the main pattern's elements: nodes _node0, ext, _node1, s and edges ex,
		/// ey; this order matches the element arrays given to the PatternGraph in initialize and
		/// the rows of its homomorphism matrices.
		/// </summary>
		public enum addExternalDoor_NodeNums { @_node0, @ext, @_node1, @s, };
		public enum addExternalDoor_EdgeNums { @ex, @ey, };
		public enum addExternalDoor_VariableNums { @north, };

		/// <summary>
		/// Main pattern graph, filled by initialize and also installed as the inherited
		/// patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addExternalDoor;


		/// <summary>
		/// Type arrays for the negative pattern's own nodes and edges; the outer ex it also uses
		/// has none here because its PatternEdge object is the main pattern's.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addExternalDoor_neg_0_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalDoor_neg_0_node_ext2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalDoor_neg_0_node__node1_AllowedTypes = null;
		public static bool[] addExternalDoor_neg_0_node__node0_IsAllowedType = null;
		public static bool[] addExternalDoor_neg_0_node_ext2_IsAllowedType = null;
		public static bool[] addExternalDoor_neg_0_node__node1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addExternalDoor_neg_0_edge_ex2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addExternalDoor_neg_0_edge_ey2_AllowedTypes = null;
		public static bool[] addExternalDoor_neg_0_edge_ex2_IsAllowedType = null;
		public static bool[] addExternalDoor_neg_0_edge_ey2_IsAllowedType = null;
		/// <summary>
		/// The negative's edge order puts the outer ex third, after its own ex2 and ey2, so index 2
		/// in the negative's edge arrays and matrices refers to ex.
		/// </summary>
		public enum addExternalDoor_neg_0_NodeNums { @_node0, @ext2, @_node1, };
		public enum addExternalDoor_neg_0_EdgeNums { @ex2, @ey2, @ex, };
		public enum addExternalDoor_neg_0_VariableNums { @north, };

		/// <summary>
		/// Negative pattern: a main match is discarded when this graph can also be matched
		/// alongside it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addExternalDoor_neg_0;


		/// <summary>
		/// Sets the rule's name and signature: one bool input, north, which the negative's
		/// condition reads, and no defs or outputs, since Modify only changes attributes.
		/// </summary>
		private Rule_addExternalDoor()
		{
			name = "addExternalDoor";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "addExternalDoor_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the pattern objects in dependency order: variable, nodes and edges first, then
		/// the conditions that refer to them by name, then the negative graph, then the main graph
		/// that lists it, and last the back links from each element to its defining graph.
		/// </summary>
		private void initialize()
		{
			// All entries are false, here for the four nodes and below for the two edges, so no
			// pair is marked globally homomorphic.
			bool[,] addExternalDoor_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] addExternalDoor_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] addExternalDoor_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] addExternalDoor_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// The north input becomes a pattern variable so conditions can read it by the name
			// addExternalDoor_var_north; the same object is listed in both the main and the
			// negative graph, so both see one value.
			GRGEN_LGSP.PatternVariable addExternalDoor_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "addExternalDoor_var_north", "north", 0, false, null);
			// _node0 and ext are declared as plain Node, so a node of any type can bind to them;
			// cond_2 narrows ext afterwards, while _node1 must be a RoomNode and s a StatusNode.
			GRGEN_LGSP.PatternNode addExternalDoor_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addExternalDoor_node__node0", "_node0", addExternalDoor_node__node0_AllowedTypes, addExternalDoor_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addExternalDoor_node_ext = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addExternalDoor_node_ext", "ext", addExternalDoor_node_ext_AllowedTypes, addExternalDoor_node_ext_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addExternalDoor_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addExternalDoor_node__node1", "_node1", addExternalDoor_node__node1_AllowedTypes, addExternalDoor_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is attached to no edge, so it is matched apart from the chain; each StatusNode
			// passing cond_0 pairs with each qualifying chain, giving one match per pair.
			GRGEN_LGSP.PatternNode addExternalDoor_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addExternalDoor_node_s", "s", addExternalDoor_node_s_AllowedTypes, addExternalDoor_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// ex is an XDirectionEdge from _node0 to ext and ey a YDirectionEdge from ext to
			// _node1, per the source and target maps filled after the main graph is built.
			GRGEN_LGSP.PatternEdge addExternalDoor_edge_ex = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addExternalDoor_edge_ex", "ex", addExternalDoor_edge_ex_AllowedTypes, addExternalDoor_edge_ex_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addExternalDoor_edge_ey = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addExternalDoor_edge_ey", "ey", addExternalDoor_edge_ey_AllowedTypes, addExternalDoor_edge_ey_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Reads s.State, casts it to int and requires it to equal 50; the first name list
			// records that this condition needs node s to be bound before it can be evaluated.
			GRGEN_LGSP.PatternCondition addExternalDoor_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", 
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addExternalDoor_node_s",
						"State"), false), (new GRGEN_EXPR.Constant("50"))),
				new String[] { "addExternalDoor_node_s" },
				new String[] { },
				new String[] { },
				new GRGEN_LIBGR.VarType[] {  }
				);
			// Only an ey whose AxisID is 0 qualifies; an ey with AxisID 2, for example, is
			// skipped.
			GRGEN_LGSP.PatternCondition addExternalDoor_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addExternalDoor_edge_ey", "AxisID"), (new GRGEN_EXPR.Constant("0"))),
				new String[] { },
				new String[] { "addExternalDoor_edge_ey" },
				new String[] { },
				new GRGEN_LIBGR.VarType[] {  }
				);
			// Compares the exact type of ext with the two type objects, so a subtype of either
			// does not pass; LOG_OR accepts either of the two.
			GRGEN_LGSP.PatternCondition addExternalDoor_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR((new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addExternalDoor_node_ext"), 
				    (new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")))), 
				    (new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addExternalDoor_node_ext"), 
				    (new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))))),
				new String[] { "addExternalDoor_node_ext" },
				new String[] { },
				new String[] { },
				new GRGEN_LIBGR.VarType[] {  }
				);
			// Requiring Door to be false means an edge that Modify has already turned into a door
			// cannot match again, so repeated application never rewrites the same ey twice.
			GRGEN_LGSP.PatternCondition addExternalDoor_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addExternalDoor_edge_ey", "Door"), (new GRGEN_EXPR.Constant("false"))),
				new String[] { },
				new String[] { "addExternalDoor_edge_ey" },
				new String[] { },
				new GRGEN_LIBGR.VarType[] {  }
				);
			// Wall true together with Door false selects wall edges that still have no door.
			GRGEN_LGSP.PatternCondition addExternalDoor_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addExternalDoor_edge_ey", "Wall"), (new GRGEN_EXPR.Constant("true"))),
				new String[] { },
				new String[] { "addExternalDoor_edge_ey" },
				new String[] { },
				new GRGEN_LIBGR.VarType[] {  }
				);

			// The same all-false global tables for the negative, sized to its three nodes and
			// three edges, counting the outer ex.
			bool[,] addExternalDoor_neg_0_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] addExternalDoor_neg_0_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[] addExternalDoor_neg_0_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] addExternalDoor_neg_0_isEdgeTotallyHomomorphic = new bool[3] { false, false, false };
			// These _node0, ext2 and _node1 are new pattern nodes, not the main pattern's, so the
			// negative searches for a chain of the same shape anywhere, not only one that ends in
			// the matched room.
			GRGEN_LGSP.PatternNode addExternalDoor_neg_0_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addExternalDoor_neg_0_node__node0", "_node0", addExternalDoor_neg_0_node__node0_AllowedTypes, addExternalDoor_neg_0_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addExternalDoor_neg_0_node_ext2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addExternalDoor_neg_0_node_ext2", "ext2", addExternalDoor_neg_0_node_ext2_AllowedTypes, addExternalDoor_neg_0_node_ext2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addExternalDoor_neg_0_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addExternalDoor_neg_0_node__node1", "_node1", addExternalDoor_neg_0_node__node1_AllowedTypes, addExternalDoor_neg_0_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addExternalDoor_neg_0_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addExternalDoor_neg_0_edge_ex2", "ex2", addExternalDoor_neg_0_edge_ex2_AllowedTypes, addExternalDoor_neg_0_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addExternalDoor_neg_0_edge_ey2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addExternalDoor_neg_0_edge_ey2", "ey2", addExternalDoor_neg_0_edge_ey2_AllowedTypes, addExternalDoor_neg_0_edge_ey2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The same axis-0 restriction as cond_1, applied to ey2; unlike the main pattern, the
			// negative checks neither Wall nor Door on ey2, and it has no status node.
			GRGEN_LGSP.PatternCondition addExternalDoor_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addExternalDoor_neg_0_edge_ey2", "AxisID"), (new GRGEN_EXPR.Constant("0"))),
				new String[] { },
				new String[] { "addExternalDoor_neg_0_edge_ey2" },
				new String[] { },
				new GRGEN_LIBGR.VarType[] {  }
				);
			// The same exact-type test as cond_2, applied to ext2.
			GRGEN_LGSP.PatternCondition addExternalDoor_neg_0_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR((new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addExternalDoor_neg_0_node_ext2"), 
				    (new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")))), 
				    (new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addExternalDoor_neg_0_node_ext2"), 
				    (new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))))),
				new String[] { "addExternalDoor_neg_0_node_ext2" },
				new String[] { },
				new String[] { },
				new GRGEN_LIBGR.VarType[] {  }
				);
			// Compares ex2.AxisID with the outer ex.AxisID in the direction set by north: with
			// north true it holds when ex2's value is greater, and with north false when it is
			// smaller. Example: with ex.AxisID 3 and north true, an ex2 with AxisID 5 satisfies it
			// and the main match is dropped, while AxisID 1 does not; with north false the
			// outcomes swap. Equal values fail both comparisons, so a chain on the same axis never
			// blocks.
			GRGEN_LGSP.PatternCondition addExternalDoor_neg_0_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR((new GRGEN_EXPR.LOG_AND((new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addExternalDoor_neg_0_edge_ex2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addExternalDoor_edge_ex", "AxisID"))), (new GRGEN_EXPR.VariableExpression("addExternalDoor_var_north")))), (new GRGEN_EXPR.LOG_AND((new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addExternalDoor_neg_0_edge_ex2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addExternalDoor_edge_ex", "AxisID"))), (new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("addExternalDoor_var_north")))))),
				new String[] {  },
				new String[] { "addExternalDoor_neg_0_edge_ex2", "addExternalDoor_edge_ex" },
				new String[] { "addExternalDoor_var_north" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), }
			);
			// Lists the outer ex among the negative's edges so cond_2 can read its AxisID. The
			// node matrix is the identity, while the edge matrix lets ex share a graph edge with
			// ex2 or ey2. If ex2 and ex were the same edge, their equal AxisID would fail cond_2
			// anyway.
			addExternalDoor_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"addExternalDoor_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addExternalDoor_neg_0_node__node0, addExternalDoor_neg_0_node_ext2, addExternalDoor_neg_0_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { addExternalDoor_neg_0_edge_ex2, addExternalDoor_neg_0_edge_ey2, addExternalDoor_edge_ex }, 
				new GRGEN_LGSP.PatternVariable[] { addExternalDoor_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addExternalDoor_neg_0_cond_0, addExternalDoor_neg_0_cond_1, addExternalDoor_neg_0_cond_2,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, true, },
					{ false, true, true, },
					{ true, true, true, },
				},
				addExternalDoor_neg_0_isNodeHomomorphicGlobal,
				addExternalDoor_neg_0_isEdgeHomomorphicGlobal,
				addExternalDoor_neg_0_isNodeTotallyHomomorphic,
				addExternalDoor_neg_0_isEdgeTotallyHomomorphic
			);
			// Wires ex2 from _node0 to ext2 and ey2 from ext2 to _node1, the same chain shape as
			// the main pattern; the outer ex gets no endpoints here, since the main pattern fixes
			// them.
			addExternalDoor_neg_0.edgeToSourceNode.Add(addExternalDoor_neg_0_edge_ex2, addExternalDoor_neg_0_node__node0);
			addExternalDoor_neg_0.edgeToTargetNode.Add(addExternalDoor_neg_0_edge_ex2, addExternalDoor_neg_0_node_ext2);
			addExternalDoor_neg_0.edgeToSourceNode.Add(addExternalDoor_neg_0_edge_ey2, addExternalDoor_neg_0_node_ext2);
			addExternalDoor_neg_0.edgeToTargetNode.Add(addExternalDoor_neg_0_edge_ey2, addExternalDoor_neg_0_node__node1);



			// In the main graph, the identity matrices let no two of its nodes, and not its two
			// edges, bind the same graph element; neg_0 is passed as its only negative.
			pat_addExternalDoor = new GRGEN_LGSP.PatternGraph(
				"addExternalDoor",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addExternalDoor_node__node0, addExternalDoor_node_ext, addExternalDoor_node__node1, addExternalDoor_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addExternalDoor_edge_ex, addExternalDoor_edge_ey }, 
				new GRGEN_LGSP.PatternVariable[] { addExternalDoor_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { addExternalDoor_neg_0,  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addExternalDoor_cond_0, addExternalDoor_cond_1, addExternalDoor_cond_2, addExternalDoor_cond_3, addExternalDoor_cond_4,  }, 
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
				addExternalDoor_isNodeHomomorphicGlobal,
				addExternalDoor_isEdgeHomomorphicGlobal,
				addExternalDoor_isNodeTotallyHomomorphic,
				addExternalDoor_isEdgeTotallyHomomorphic
			);
			// Forms the chain _node0 -ex-> ext -ey-> _node1; s has no entries in these maps.
			pat_addExternalDoor.edgeToSourceNode.Add(addExternalDoor_edge_ex, addExternalDoor_node__node0);
			pat_addExternalDoor.edgeToTargetNode.Add(addExternalDoor_edge_ex, addExternalDoor_node_ext);
			pat_addExternalDoor.edgeToSourceNode.Add(addExternalDoor_edge_ey, addExternalDoor_node_ext);
			pat_addExternalDoor.edgeToTargetNode.Add(addExternalDoor_edge_ey, addExternalDoor_node__node1);
			// Links the negative back to the graph it is nested in, which is where the outer ex it
			// uses is defined.
			addExternalDoor_neg_0.embeddingGraph = pat_addExternalDoor;

			// Each element records the graph that declares it; ex keeps the main pattern here,
			// even though neg_0 also lists it.
			addExternalDoor_node__node0.pointOfDefinition = pat_addExternalDoor;
			addExternalDoor_node_ext.pointOfDefinition = pat_addExternalDoor;
			addExternalDoor_node__node1.pointOfDefinition = pat_addExternalDoor;
			addExternalDoor_node_s.pointOfDefinition = pat_addExternalDoor;
			addExternalDoor_edge_ex.pointOfDefinition = pat_addExternalDoor;
			addExternalDoor_edge_ey.pointOfDefinition = pat_addExternalDoor;
			addExternalDoor_neg_0_node__node0.pointOfDefinition = addExternalDoor_neg_0;
			addExternalDoor_neg_0_node_ext2.pointOfDefinition = addExternalDoor_neg_0;
			addExternalDoor_neg_0_node__node1.pointOfDefinition = addExternalDoor_neg_0;
			addExternalDoor_neg_0_edge_ex2.pointOfDefinition = addExternalDoor_neg_0;
			addExternalDoor_neg_0_edge_ey2.pointOfDefinition = addExternalDoor_neg_0;

			// Installs the main graph as the rule's inherited pattern, which completes
			// initialization.
			patternGraph = pat_addExternalDoor;
		}



		/// <summary>
		/// Applies one match by setting Door to true and Window to false on the matched ey, leaving
		/// nodes and edges otherwise untouched. Each change is passed to ChangingEdgeAttribute
		/// before the field is written, so at notification time the edge still holds its old value
		/// and the new value travels as an argument.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast requires a Match_addExternalDoor; any other IMatch type throws
			// InvalidCastException.
			Match_addExternalDoor curMatch = (Match_addExternalDoor)_curMatch;
			// The raw LGSPEdge goes to the change notifications and the typed view takes the
			// assignments; both are the same object, the one held in _edge_ey.
			GRGEN_LGSP.LGSPEdge edge_ey = curMatch._edge_ey;
			GRGEN_MODEL.IYDirectionEdge iedge_ey = curMatch.edge_ey;
			// Both name lists are empty because no nodes or edges are created.
			graph.SettingAddedNodeNames( addExternalDoor_addedNodeNames );
			graph.SettingAddedEdgeNames( addExternalDoor_addedEdgeNames );
			bool tmp_addExternalDoor_var_0 = true;
			graph.ChangingEdgeAttribute(edge_ey, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_addExternalDoor_var_0, null);
			iedge_ey.@Door = tmp_addExternalDoor_var_0;
			// Window is cleared in the same step, so a rewritten ey ends with Door true and Window
			// false, whatever Window held before.
			bool tmp_addExternalDoor_var_1 = false;
			graph.ChangingEdgeAttribute(edge_ey, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_addExternalDoor_var_1, null);
			iedge_ey.@Window = tmp_addExternalDoor_var_1;
			return;
		}
		/// <summary>
		/// Empty name lists handed to the graph at the start of Modify.
		/// </summary>
		private static string[] addExternalDoor_addedNodeNames = new string[] {  };
		private static string[] addExternalDoor_addedEdgeNames = new string[] {  };


		/// <summary>
		/// Read-only view of a main match: the bound nodes and edges with their model types, plus
		/// the north value.
		/// </summary>
		public interface IMatch_addExternalDoor : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_LIBGR.INode node_ext { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//EdgeMappings
			GRGEN_MODEL.IXDirectionEdge edge_ex { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ey { get; }
			//Variables
			bool var_north { get; }
			/// <summary>
			/// Stores the given match, which MatchOfEnclosingPattern later returns.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// View of a negative match; it includes the outer ex because cond_2 reads it.
		/// </summary>
		public interface IMatch_addExternalDoor_neg_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_LIBGR.INode node_ext2 { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			//EdgeMappings
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ey2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex { get; }
			//Variables
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}


		/// <summary>
		/// Mutable match record whose raw fields are assigned directly, while the typed properties
		/// cast on read, so a field holding an element of the wrong type fails only when its
		/// property is read. ListElement is the base type that lets instances be chained in a list.
		/// </summary>
		public class Match_addExternalDoor : GRGEN_LGSP.ListElement<Match_addExternalDoor>, IMatch_addExternalDoor
		{
			public GRGEN_LGSP.LGSPNode _node__node0;
			/// <summary>
			/// Index order 0 _node0, 1 ext, 2 _node1, 3 s, the same as the rule-level enum;
			/// END_OF_ENUM equals 4, the count returned by NumberOfNodes.
			/// </summary>
			public enum addExternalDoor_NodeNums { @_node0, @ext, @_node1, @s, END_OF_ENUM };
			public GRGEN_LIBGR.INode node__node0 { get { return _node__node0; } }
			public GRGEN_LGSP.LGSPNode _node_ext;
			public GRGEN_LIBGR.INode node_ext { get { return _node_ext; } }
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Maps an index to its bound node through the enum; out-of-range values such as 4 or
			/// -1 reach default and return null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index) {
				switch((addExternalDoor_NodeNums)index) {
					case addExternalDoor_NodeNums._node0: return _node__node0;
					case addExternalDoor_NodeNums.@ext: return _node_ext;
					case addExternalDoor_NodeNums._node1: return _node__node1;
					case addExternalDoor_NodeNums.s: return _node_s;
					default: return null;
				}
			}

			public GRGEN_LGSP.LGSPEdge _edge_ex;
			/// <summary>
			/// END_OF_ENUM equals 2, the edge count returned below.
			/// </summary>
			public enum addExternalDoor_EdgeNums { ex, ey, END_OF_ENUM };
			public GRGEN_MODEL.IXDirectionEdge edge_ex { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex; } }
			public GRGEN_LGSP.LGSPEdge _edge_ey;
			public GRGEN_MODEL.IYDirectionEdge edge_ey { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns ex and index 1 returns ey; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index) {
				switch((addExternalDoor_EdgeNums)index) {
					case addExternalDoor_EdgeNums.ex: return _edge_ex;
					case addExternalDoor_EdgeNums.ey: return _edge_ey;
					default: return null;
				}
			}

			/// <summary>
			/// Value of the north input stored with this match.
			/// </summary>
			public bool _var_north;
			public enum addExternalDoor_VariableNums { @north, END_OF_ENUM };
			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Returns _var_north boxed as object; 0 is the only index that yields a value.
			/// </summary>
			public object getVariableAt(int index) {
				switch((addExternalDoor_VariableNums)index) {
					case addExternalDoor_VariableNums.@north: return _var_north;
					default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			/// <summary>
			/// This enum holds only END_OF_ENUM, so every index reaches default and returns null;
			/// the alternative, iterated and independent accessors below behave the same way, with
			/// counts of 0.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index) {
				switch((addExternalDoor_SubNums)index) {
					default: return null;
				}
			}
			public enum addExternalDoor_SubNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index) {
				switch((addExternalDoor_AltNums)index) {
					default: return null;
				}
			}
			public enum addExternalDoor_AltNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index) {
				switch((addExternalDoor_IterNums)index) {
					default: return null;
				}
			}
			public enum addExternalDoor_IterNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index) {
				switch((addExternalDoor_IdptNums)index) {
					default: return null;
				}
			}
			public enum addExternalDoor_IdptNums { END_OF_ENUM };

			/// <summary>
			/// Reads the static instance directly, so it needs Instance to have been read once;
			/// before that the field is null and this throws NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addExternalDoor.instance.pat_addExternalDoor; } }
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern; neither constructor assigns it.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern; public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addExternalDoor(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Uses the pattern's Name, so it depends on Instance having run as well.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the six element references and north field by field; _matchOfEnclosingPattern
			/// is not copied and stays null in the copy.
			/// </summary>
			public Match_addExternalDoor(Match_addExternalDoor that)
			{
				_node__node0 = that._node__node0;
				_node_ext = that._node_ext;
				_node__node1 = that._node__node1;
				_node_s = that._node_s;
				_edge_ex = that._edge_ex;
				_edge_ey = that._edge_ey;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Leaves every field at null or false until the matcher assigns them.
			/// </summary>
			public Match_addExternalDoor()
			{
			}
		}

		/// <summary>
		/// The same layout for a neg_0 match: three nodes, three edges with the outer ex last, and
		/// north.
		/// </summary>
		public class Match_addExternalDoor_neg_0 : GRGEN_LGSP.ListElement<Match_addExternalDoor_neg_0>, IMatch_addExternalDoor_neg_0
		{
			public GRGEN_LGSP.LGSPNode _node__node0;
			/// <summary>
			/// END_OF_ENUM equals 3, the count returned by NumberOfNodes.
			/// </summary>
			public enum addExternalDoor_neg_0_NodeNums { @_node0, @ext2, @_node1, END_OF_ENUM };
			public GRGEN_LIBGR.INode node__node0 { get { return _node__node0; } }
			public GRGEN_LGSP.LGSPNode _node_ext2;
			public GRGEN_LIBGR.INode node_ext2 { get { return _node_ext2; } }
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			public GRGEN_LIBGR.INode getNodeAt(int index) {
				switch((addExternalDoor_neg_0_NodeNums)index) {
					case addExternalDoor_neg_0_NodeNums._node0: return _node__node0;
					case addExternalDoor_neg_0_NodeNums.ext2: return _node_ext2;
					case addExternalDoor_neg_0_NodeNums._node1: return _node__node1;
					default: return null;
				}
			}

			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			/// <summary>
			/// The order ex2, ey2, ex matches the negative's edge array, so index 2 returns the
			/// outer ex; any index from 3 up returns null.
			/// </summary>
			public enum addExternalDoor_neg_0_EdgeNums { ex2, ey2, ex, END_OF_ENUM };
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public GRGEN_LGSP.LGSPEdge _edge_ey2;
			public GRGEN_MODEL.IYDirectionEdge edge_ey2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey2; } }
			/// <summary>
			/// Holds the main match's ex as seen from inside the negative.
			/// </summary>
			public GRGEN_LGSP.LGSPEdge _edge_ex;
			public GRGEN_MODEL.IXDirectionEdge edge_ex { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 3; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index) {
				switch((addExternalDoor_neg_0_EdgeNums)index) {
					case addExternalDoor_neg_0_EdgeNums.ex2: return _edge_ex2;
					case addExternalDoor_neg_0_EdgeNums.ey2: return _edge_ey2;
					case addExternalDoor_neg_0_EdgeNums.ex: return _edge_ex;
					default: return null;
				}
			}

			public bool _var_north;
			public enum addExternalDoor_neg_0_VariableNums { @north, END_OF_ENUM };
			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns north boxed; any other index returns null.
			/// </summary>
			public object getVariableAt(int index) {
				switch((addExternalDoor_neg_0_VariableNums)index) {
					case addExternalDoor_neg_0_VariableNums.@north: return _var_north;
					default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			/// <summary>
			/// As in the main match class, every index returns null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index) {
				switch((addExternalDoor_neg_0_SubNums)index) {
					default: return null;
				}
			}
			public enum addExternalDoor_neg_0_SubNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index) {
				switch((addExternalDoor_neg_0_AltNums)index) {
					default: return null;
				}
			}
			public enum addExternalDoor_neg_0_AltNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index) {
				switch((addExternalDoor_neg_0_IterNums)index) {
					default: return null;
				}
			}
			public enum addExternalDoor_neg_0_IterNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index) {
				switch((addExternalDoor_neg_0_IdptNums)index) {
					default: return null;
				}
			}
			public enum addExternalDoor_neg_0_IdptNums { END_OF_ENUM };

			/// <summary>
			/// Returns the negative graph from the shared instance, which likewise needs Instance
			/// to have run first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addExternalDoor.instance.addExternalDoor_neg_0; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern; public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addExternalDoor_neg_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the three nodes, the three edges including ex, and north; the enclosing match
			/// is left unset.
			/// </summary>
			public Match_addExternalDoor_neg_0(Match_addExternalDoor_neg_0 that)
			{
				_node__node0 = that._node__node0;
				_node_ext2 = that._node_ext2;
				_node__node1 = that._node__node1;
				_edge_ex2 = that._edge_ex2;
				_edge_ey2 = that._edge_ey2;
				_edge_ex = that._edge_ex;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Leaves every field at null or false until the matcher fills them.
			/// </summary>
			public Match_addExternalDoor_neg_0()
			{
			}
		}
	}
}
