/*
 * Defines one rewrite rule for the GrGen LGSP engine. Its pattern has eight nodes, seven edges and
 * five attribute conditions, and its rewrite step overwrites three direction-edge attributes of
 * each match. A lazily created singleton builds the pattern graph once in initialize, wires each
 * pattern edge to its source and target node, and points every element back at that pattern.
 * Match_addSouthInflection holds the host nodes and edges bound to each pattern element, and
 * Modify reads three of those edges from it. No elements are added or removed: only Offset and
 * ExtendNeg values change, and each change is announced to the graph before it is written.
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
	/// Rule object pairing a search pattern (patternGraph, set in initialize) with the change to
	/// apply to each found match (Modify). Matches are represented by the nested
	/// Match_addSouthInflection class.
	/// </summary>
	public class Rule_addSouthInflection : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_addSouthInflection instance;
		/// <summary>
		/// The first access constructs the rule and only then runs initialize, so the inherited
		/// patternGraph exists only after that call. Later accesses return the same object without
		/// rebuilding anything.
		/// </summary>
		public static Rule_addSouthInflection Instance { get { if (instance==null) { instance = new Rule_addSouthInflection(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type restriction arrays for the pattern nodes. They are null here and nothing in this
		/// class assigns them. initialize passes their current references into the PatternNode
		/// constructors, so whatever they hold at the first Instance access is what the pattern
		/// keeps.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addSouthInflection_node_n_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addSouthInflection_node_sn_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addSouthInflection_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addSouthInflection_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addSouthInflection_node_lrn_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addSouthInflection_node_south_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addSouthInflection_node_rrn_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addSouthInflection_node_s_AllowedTypes = null;

		/// <summary>
		/// Boolean companions of the node type arrays above. They are handed to the same
		/// PatternNode constructors, so the same timing rule applies: only their value at the first
		/// Instance access reaches the pattern.
		/// </summary>
		public static bool[] addSouthInflection_node_n_IsAllowedType = null;
		public static bool[] addSouthInflection_node_sn_IsAllowedType = null;
		public static bool[] addSouthInflection_node__node0_IsAllowedType = null;
		public static bool[] addSouthInflection_node__node1_IsAllowedType = null;
		public static bool[] addSouthInflection_node_lrn_IsAllowedType = null;
		public static bool[] addSouthInflection_node_south_IsAllowedType = null;
		public static bool[] addSouthInflection_node_rrn_IsAllowedType = null;
		public static bool[] addSouthInflection_node_s_IsAllowedType = null;

		/// <summary>
		/// Edge counterparts of the node restriction arrays. They are null here and passed as-is
		/// into the PatternEdge constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addSouthInflection_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addSouthInflection_edge_xdes_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addSouthInflection_edge_yde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addSouthInflection_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addSouthInflection_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addSouthInflection_edge_xde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addSouthInflection_edge__edge1_AllowedTypes = null;

		public static bool[] addSouthInflection_edge_yde1_IsAllowedType = null;
		public static bool[] addSouthInflection_edge_xdes_IsAllowedType = null;
		public static bool[] addSouthInflection_edge_yde2_IsAllowedType = null;
		public static bool[] addSouthInflection_edge_xde1_IsAllowedType = null;
		public static bool[] addSouthInflection_edge__edge0_IsAllowedType = null;
		public static bool[] addSouthInflection_edge_xde2_IsAllowedType = null;
		public static bool[] addSouthInflection_edge__edge1_IsAllowedType = null;


		/// <summary>
		/// Built by initialize and also stored in the inherited patternGraph.
		/// Match_addSouthInflection.Pattern returns this field through the singleton.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addSouthInflection;


		/// <summary>
		/// Index of each pattern node. The order matches the node array passed to PatternGraph, the
		/// rows and columns of the 8 by 8 matrices, and the cases in getNodeAt. For example, n is 0
		/// and south is 5.
		/// </summary>
		public enum addSouthInflection_NodeNums { @n, @sn, @_node0, @_node1, @lrn, @south, @rrn, @s, };
		/// <summary>
		/// Index of each pattern edge, in the same order as the edge array and the 7 by 7 matrices.
		/// For example, yde1 is 0 and _edge1 is 6.
		/// </summary>
		public enum addSouthInflection_EdgeNums { @yde1, @xdes, @yde2, @xde1, @_edge0, @xde2, @_edge1, };

		/// <summary>
		/// The empty inputs, defs and outputs arrays make this a parameterless rule with no
		/// results. Everything it needs comes from matching the graph itself.
		/// </summary>
		private Rule_addSouthInflection()
		{
			name = "addSouthInflection";
			inputs = new GRGEN_LIBGR.GrGenType[] {  };
			inputNames = new string[] {  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  }; outputs = new GRGEN_LIBGR.GrGenType[] {  };

		}
		/// <summary>
		/// Builds the whole pattern in a fixed order. The element objects come first, then the
		/// conditions, then the PatternGraph that holds them, then the edge endpoints and
		/// back-references. Last, the inherited patternGraph is set. Instance calls this exactly
		/// once, right after the constructor.
		/// </summary>
		private void initialize()
		{
			// Global homomorphy tables, sized by the element counts (8 nodes, 7 edges). Every
			// entry is false, so no pair of elements is marked here.
			bool[,] addSouthInflection_isNodeHomomorphicGlobal = new bool[8, 8] {
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
			};
			bool[,] addSouthInflection_isEdgeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			// One flag per node and per edge. All are false, so no element is marked as totally
			// homomorphic.
			bool[] addSouthInflection_isNodeTotallyHomomorphic = new bool[8] { false, false, false, false, false, false, false, false, };
			bool[] addSouthInflection_isEdgeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false, };
			// Every node gets its model type id, its interface name, a unique name, a short name,
			// the static restriction arrays and the weight 5.5F. Apart from type and names, all
			// eight constructions are identical.
			GRGEN_LGSP.PatternNode addSouthInflection_node_n = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ExteriorNode, "GRGEN_MODEL.IExteriorNode", "addSouthInflection_node_n", "n", addSouthInflection_node_n_AllowedTypes, addSouthInflection_node_n_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addSouthInflection_node_sn = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addSouthInflection_node_sn", "sn", addSouthInflection_node_sn_AllowedTypes, addSouthInflection_node_sn_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// _node0 and _node1 use the general Node type and the library INode interface, while
			// the other six nodes use specific model types.
			GRGEN_LGSP.PatternNode addSouthInflection_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addSouthInflection_node__node0", "_node0", addSouthInflection_node__node0_AllowedTypes, addSouthInflection_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addSouthInflection_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addSouthInflection_node__node1", "_node1", addSouthInflection_node__node1_AllowedTypes, addSouthInflection_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addSouthInflection_node_lrn = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addSouthInflection_node_lrn", "lrn", addSouthInflection_node_lrn_AllowedTypes, addSouthInflection_node_lrn_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addSouthInflection_node_south = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addSouthInflection_node_south", "south", addSouthInflection_node_south_AllowedTypes, addSouthInflection_node_south_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addSouthInflection_node_rrn = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addSouthInflection_node_rrn", "rrn", addSouthInflection_node_rrn_AllowedTypes, addSouthInflection_node_rrn_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// No edge added below touches s. It therefore forms a separate part of the pattern,
			// tied to the rest only by being in the same match, and cond_0 is its only constraint.
			GRGEN_LGSP.PatternNode addSouthInflection_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addSouthInflection_node_s", "s", addSouthInflection_node_s_AllowedTypes, addSouthInflection_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Every edge passes false as its first argument and the same 5.5F weight as the nodes.
			// yde1 and yde2 are Y-direction edges, xdes, xde1 and xde2 are X-direction edges, and
			// _edge0 and _edge1 use UEdge with the library IEdge interface.
			GRGEN_LGSP.PatternEdge addSouthInflection_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addSouthInflection_edge_yde1", "yde1", addSouthInflection_edge_yde1_AllowedTypes, addSouthInflection_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addSouthInflection_edge_xdes = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addSouthInflection_edge_xdes", "xdes", addSouthInflection_edge_xdes_AllowedTypes, addSouthInflection_edge_xdes_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addSouthInflection_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addSouthInflection_edge_yde2", "yde2", addSouthInflection_edge_yde2_AllowedTypes, addSouthInflection_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addSouthInflection_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addSouthInflection_edge_xde1", "xde1", addSouthInflection_edge_xde1_AllowedTypes, addSouthInflection_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addSouthInflection_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@UEdge, "GRGEN_LIBGR.IEdge", "addSouthInflection_edge__edge0", "_edge0", addSouthInflection_edge__edge0_AllowedTypes, addSouthInflection_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addSouthInflection_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addSouthInflection_edge_xde2", "xde2", addSouthInflection_edge_xde2_AllowedTypes, addSouthInflection_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addSouthInflection_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@UEdge, "GRGEN_LIBGR.IEdge", "addSouthInflection_edge__edge1", "_edge1", addSouthInflection_edge__edge1_AllowedTypes, addSouthInflection_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Casts s.State to int and requires it to equal 40. The first name array lists s as
			// the only node this check reads; the edge and variable lists are empty.
			GRGEN_LGSP.PatternCondition addSouthInflection_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addSouthInflection_node_s", "State"), false), 
				new GRGEN_EXPR.Constant("40")), new string[] { "addSouthInflection_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Casts south.Direction to int and requires it to equal 180. Only the south node is
			// listed as needed.
			GRGEN_LGSP.PatternCondition addSouthInflection_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addSouthInflection_node_south", "Direction"), false), 
				new GRGEN_EXPR.Constant("180")), new string[] { "addSouthInflection_node_south" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires yde2.AxisID to equal 0. Because it reads an edge attribute, yde2 goes in
			// the second name array, which lists edges.
			GRGEN_LGSP.PatternCondition addSouthInflection_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addSouthInflection_edge_yde2", "AxisID"), 
				new GRGEN_EXPR.Constant("0")), new string[] {  }, new string[] { "addSouthInflection_edge_yde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires yde1.Offset to equal 0.0. Modify later sets that same Offset to
			// -0.6666666666666666. After one application, this condition fails for that edge, so
			// the same yde1 cannot be matched again unless its Offset is set back to 0.0.
			GRGEN_LGSP.PatternCondition addSouthInflection_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addSouthInflection_edge_yde1", "Offset"), 
				new GRGEN_EXPR.Constant("0.0")), new string[] {  }, new string[] { "addSouthInflection_edge_yde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires xde1.AxisID to equal 0. Neither xde2 nor xdes has a matching AxisID check.
			GRGEN_LGSP.PatternCondition addSouthInflection_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addSouthInflection_edge_xde1", "AxisID"), 
				new GRGEN_EXPR.Constant("0")), new string[] {  }, new string[] { "addSouthInflection_edge_xde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The element arrays follow the NodeNums and EdgeNums order. The node matrix is true
			// on its diagonal and also at [0,5] and [5,0], which pairs n (index 0) with south
			// (index 5). These two entries are the only off-diagonal marks in either matrix. The
			// edge matrix marks only its diagonal.
			pat_addSouthInflection = new GRGEN_LGSP.PatternGraph(
				"addSouthInflection",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addSouthInflection_node_n, addSouthInflection_node_sn, addSouthInflection_node__node0, addSouthInflection_node__node1, addSouthInflection_node_lrn, addSouthInflection_node_south, addSouthInflection_node_rrn, addSouthInflection_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addSouthInflection_edge_yde1, addSouthInflection_edge_xdes, addSouthInflection_edge_yde2, addSouthInflection_edge_xde1, addSouthInflection_edge__edge0, addSouthInflection_edge_xde2, addSouthInflection_edge__edge1 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addSouthInflection_cond_0, addSouthInflection_cond_1, addSouthInflection_cond_2, addSouthInflection_cond_3, addSouthInflection_cond_4 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[8, 8] {
					{ true, false, false, false, false, true, false, false, },
					{ false, true, false, false, false, false, false, false, },
					{ false, false, true, false, false, false, false, false, },
					{ false, false, false, true, false, false, false, false, },
					{ false, false, false, false, true, false, false, false, },
					{ true, false, false, false, false, true, false, false, },
					{ false, false, false, false, false, false, true, false, },
					{ false, false, false, false, false, false, false, true, },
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
				addSouthInflection_isNodeHomomorphicGlobal,
				addSouthInflection_isEdgeHomomorphicGlobal,
				addSouthInflection_isNodeTotallyHomomorphic,
				addSouthInflection_isEdgeTotallyHomomorphic
			);
			// Resulting pattern shape: n reaches sn via yde1 and _node0 via xdes. sn reaches
			// _node1 via yde2, lrn via xde1 and rrn via xde2. Both lrn and rrn then reach south,
			// via _edge0 and _edge1. This must happen after the PatternGraph exists, since it
			// fills that object's endpoint tables.
			pat_addSouthInflection.edgeToSourceNode.Add(addSouthInflection_edge_yde1, addSouthInflection_node_n);
			pat_addSouthInflection.edgeToTargetNode.Add(addSouthInflection_edge_yde1, addSouthInflection_node_sn);
			pat_addSouthInflection.edgeToSourceNode.Add(addSouthInflection_edge_xdes, addSouthInflection_node_n);
			pat_addSouthInflection.edgeToTargetNode.Add(addSouthInflection_edge_xdes, addSouthInflection_node__node0);
			pat_addSouthInflection.edgeToSourceNode.Add(addSouthInflection_edge_yde2, addSouthInflection_node_sn);
			pat_addSouthInflection.edgeToTargetNode.Add(addSouthInflection_edge_yde2, addSouthInflection_node__node1);
			pat_addSouthInflection.edgeToSourceNode.Add(addSouthInflection_edge_xde1, addSouthInflection_node_sn);
			pat_addSouthInflection.edgeToTargetNode.Add(addSouthInflection_edge_xde1, addSouthInflection_node_lrn);
			pat_addSouthInflection.edgeToSourceNode.Add(addSouthInflection_edge__edge0, addSouthInflection_node_lrn);
			pat_addSouthInflection.edgeToTargetNode.Add(addSouthInflection_edge__edge0, addSouthInflection_node_south);
			pat_addSouthInflection.edgeToSourceNode.Add(addSouthInflection_edge_xde2, addSouthInflection_node_sn);
			pat_addSouthInflection.edgeToTargetNode.Add(addSouthInflection_edge_xde2, addSouthInflection_node_rrn);
			pat_addSouthInflection.edgeToSourceNode.Add(addSouthInflection_edge__edge1, addSouthInflection_node_rrn);
			pat_addSouthInflection.edgeToTargetNode.Add(addSouthInflection_edge__edge1, addSouthInflection_node_south);
			// All fifteen elements point back to the pattern that defines them. This loop-free
			// list must name each node and edge created above.
			addSouthInflection_node_n.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_node_sn.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_node__node0.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_node__node1.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_node_lrn.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_node_south.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_node_rrn.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_node_s.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_edge_yde1.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_edge_xdes.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_edge_yde2.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_edge_xde1.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_edge__edge0.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_edge_xde2.pointOfDefinition = pat_addSouthInflection;
			addSouthInflection_edge__edge1.pointOfDefinition = pat_addSouthInflection;

			// Set last, so the inherited field only refers to a pattern whose endpoints and
			// back-references are already filled.
			patternGraph = pat_addSouthInflection;
		}


		/// <summary>
		/// Applies the rewrite to one match by assigning the same constant to three attributes:
		/// yde1.Offset, xde1.ExtendNeg and xde2.ExtendNeg. It creates or deletes nothing and
		/// returns nothing.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast requires a match of this rule's own Match type. Any other non-null IMatch
			// throws InvalidCastException here, before the graph is touched.
			Match_addSouthInflection curMatch = (Match_addSouthInflection)_curMatch;
			// Each edge is read twice, as a raw LGSPEdge for the change notification and as its
			// model interface for the actual assignment.
			GRGEN_LGSP.LGSPEdge edge_yde1 = curMatch._edge_yde1;
			GRGEN_LGSP.LGSPEdge edge_xde1 = curMatch._edge_xde1;
			GRGEN_LGSP.LGSPEdge edge_xde2 = curMatch._edge_xde2;
			GRGEN_MODEL.IYDirectionEdge iedge_yde1 = curMatch.edge_yde1;
			GRGEN_MODEL.IXDirectionEdge iedge_xde1 = curMatch.edge_xde1;
			GRGEN_MODEL.IXDirectionEdge iedge_xde2 = curMatch.edge_xde2;
			// Both lists are empty because this rule adds no nodes or edges.
			graph.SettingAddedNodeNames( addSouthInflection_addedNodeNames );
			graph.SettingAddedEdgeNames( addSouthInflection_addedEdgeNames );
			// Each attribute is announced first and written second. During the
			// ChangingEdgeAttribute call the edge still holds its old value, and the new value is
			// passed as an argument with the Assign change type.
			double tmpvar_0 = -0.6666666666666666;
			// The attribute descriptor comes from EdgeType_DirectionEdge both here, for the
			// Y-edge's Offset, and below, for the X-edges' ExtendNeg.
			graph.ChangingEdgeAttribute(edge_yde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Offset, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_0, null);
			iedge_yde1.Offset = tmpvar_0;
			double tmpvar_1 = -0.6666666666666666;
			// xde1 is the X-edge from sn to lrn. cond_4 required its AxisID to be 0.
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendNeg, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_1, null);
			iedge_xde1.ExtendNeg = tmpvar_1;
			double tmpvar_2 = -0.6666666666666666;
			// xde2 is the X-edge from sn to rrn. It receives the same ExtendNeg value even though
			// no condition reads its AxisID.
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendNeg, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_2, null);
			iedge_xde2.ExtendNeg = tmpvar_2;
			return;
		}

		/// <summary>
		/// Passed to SettingAddedNodeNames and SettingAddedEdgeNames on every Modify call. They are
		/// empty because nothing is created.
		/// </summary>
		private static string[] addSouthInflection_addedNodeNames = new string[] {  };
		private static string[] addSouthInflection_addedEdgeNames = new string[] {  };

		static Rule_addSouthInflection() {
		}

		/// <summary>
		/// Read-only, typed access to every bound element of a match. The extra setter links a
		/// match to the match that encloses it.
		/// </summary>
		public interface IMatch_addSouthInflection : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IExteriorNode node_n { get; }
			GRGEN_MODEL.ISpaceNode node_sn { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			GRGEN_MODEL.IRoomNode node_lrn { get; }
			GRGEN_MODEL.IOrientationNode node_south { get; }
			GRGEN_MODEL.IRoomNode node_rrn { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xdes { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_LIBGR.IEdge edge__edge0 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			GRGEN_LIBGR.IEdge edge__edge1 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one host element per pattern element. The public raw fields are readable directly
		/// and also through typed properties, index-based getters and enumerables. ListElement is
		/// its base type, and it implements IMatch_addSouthInflection.
		/// </summary>
		public class Match_addSouthInflection : GRGEN_LGSP.ListElement<Match_addSouthInflection>, IMatch_addSouthInflection
		{
			/// <summary>
			/// In each enum, END_OF_ENUM equals the member count: 8 for nodes and 7 for edges.
			/// Enums with only END_OF_ENUM have the value 0, which matches the zero counts returned
			/// further down.
			/// </summary>
			public enum addSouthInflection_NodeNums { @n, @sn, @_node0, @_node1, @lrn, @south, @rrn, @s, END_OF_ENUM };
			public enum addSouthInflection_SubNums { END_OF_ENUM };
			public enum addSouthInflection_IterNums { END_OF_ENUM };
			public enum addSouthInflection_IdptNums { END_OF_ENUM };
			public enum addSouthInflection_EdgeNums { @yde1, @xdes, @yde2, @xde1, @_edge0, @xde2, @_edge1, END_OF_ENUM };
			public enum addSouthInflection_VariableNums { END_OF_ENUM };
			public enum addSouthInflection_AltNums { END_OF_ENUM };

			//Nodes
			public GRGEN_LGSP.LGSPNode _node_n;
			public GRGEN_LGSP.LGSPNode _node_sn;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node_lrn;
			public GRGEN_LGSP.LGSPNode _node_south;
			public GRGEN_LGSP.LGSPNode _node_rrn;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// The typed views cast the raw fields on every read. An unset field yields null, and a
			/// node whose class lacks the interface throws InvalidCastException.
			/// </summary>
			public GRGEN_MODEL.IExteriorNode node_n { get { return (GRGEN_MODEL.IExteriorNode)_node_n; } }
			public GRGEN_MODEL.ISpaceNode node_sn { get { return (GRGEN_MODEL.ISpaceNode)_node_sn; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_MODEL.IRoomNode node_lrn { get { return (GRGEN_MODEL.IRoomNode)_node_lrn; } }
			public GRGEN_MODEL.IOrientationNode node_south { get { return (GRGEN_MODEL.IOrientationNode)_node_south; } }
			public GRGEN_MODEL.IRoomNode node_rrn { get { return (GRGEN_MODEL.IRoomNode)_node_rrn; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }

			/// <summary>
			/// Each access builds a new enumerable or enumerator over this match, so separate
			/// iterations do not share position.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 8, the same as NodeNums.END_OF_ENUM.
			/// </summary>
			public int NumberOfNodes { get { return 8; } }
			/// <summary>
			/// Uses NodeNums as the index. For example, 5 returns _node_south, and any index
			/// outside 0 to 7 (such as -1 or 8) returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch (index) {
					case (int)addSouthInflection_NodeNums.@n: return _node_n;
					case (int)addSouthInflection_NodeNums.@sn: return _node_sn;
					case (int)addSouthInflection_NodeNums.@_node0: return _node__node0;
					case (int)addSouthInflection_NodeNums.@_node1: return _node__node1;
					case (int)addSouthInflection_NodeNums.@lrn: return _node_lrn;
					case (int)addSouthInflection_NodeNums.@south: return _node_south;
					case (int)addSouthInflection_NodeNums.@rrn: return _node_rrn;
					case (int)addSouthInflection_NodeNums.@s: return _node_s;
					default: return null;
				}
			}

			//Edges
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_xdes;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public GRGEN_LGSP.LGSPEdge _edge__edge1;
			/// <summary>
			/// Same pattern as the node views: a cast on each read, null for an unset field.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xdes { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xdes; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_LIBGR.IEdge edge__edge0 { get { return (GRGEN_LIBGR.IEdge)_edge__edge0; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public GRGEN_LIBGR.IEdge edge__edge1 { get { return (GRGEN_LIBGR.IEdge)_edge__edge1; } }

			/// <summary>
			/// New wrapper objects on each access, as with Nodes.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Fixed at 7, the same as EdgeNums.END_OF_ENUM.
			/// </summary>
			public int NumberOfEdges { get { return 7; } }
			/// <summary>
			/// Uses EdgeNums as the index. For example, 4 returns _edge__edge0, and any index
			/// outside 0 to 6 returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch (index) {
					case (int)addSouthInflection_EdgeNums.@yde1: return _edge_yde1;
					case (int)addSouthInflection_EdgeNums.@xdes: return _edge_xdes;
					case (int)addSouthInflection_EdgeNums.@yde2: return _edge_yde2;
					case (int)addSouthInflection_EdgeNums.@xde1: return _edge_xde1;
					case (int)addSouthInflection_EdgeNums.@_edge0: return _edge__edge0;
					case (int)addSouthInflection_EdgeNums.@xde2: return _edge_xde2;
					case (int)addSouthInflection_EdgeNums.@_edge1: return _edge__edge1;
					default: return null;
				}
			}

			//Variables
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The pattern declares no variables, so the count is 0 and getVariableAt returns null
			/// for every index.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch (index) {
					default: return null;
				}
			}

			//EmbeddedGraphs
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// There are no embedded graphs. The count is 0, and the getter's switch has only a
			/// default case returning null.
			/// </summary>
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch (index) {
					default: return null;
				}
			}

			//Alternatives
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			/// <summary>
			/// There are no alternatives, so the count is 0 and the getter always returns null.
			/// </summary>
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch (index) {
					default: return null;
				}
			}

			//Iterateds
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			/// <summary>
			/// There are no iterated parts, so the count is 0 and the getter always returns null.
			/// </summary>
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch (index) {
					default: return null;
				}
			}

			//Independents
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// There are no independents, so the count is 0 and the getter always returns null.
			/// </summary>
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch (index) {
					default: return null;
				}
			}

			/// <summary>
			/// Reads the private static instance field directly rather than the Instance property,
			/// then returns the pattern that initialize built.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addSouthInflection.instance.pat_addSouthInflection; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Public and settable directly or through SetMatchOfEnclosingPattern. Nothing in this
			/// class sets it otherwise.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Delegates to the copy constructor, so the clone refers to the same host nodes and
			/// edges as the original.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() {  return new Match_addSouthInflection(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Builds its text from the pattern's Name, which reads Pattern and so goes through the
			/// singleton.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies all fifteen node and edge references, eight nodes and seven edges. It does
			/// not copy _matchOfEnclosingPattern, so a clone starts with that link null.
			/// </summary>
			public Match_addSouthInflection(Match_addSouthInflection that)
			{
				_node_n = that._node_n;
				_node_sn = that._node_sn;
				_node__node0 = that._node__node0;
				_node__node1 = that._node__node1;
				_node_lrn = that._node_lrn;
				_node_south = that._node_south;
				_node_rrn = that._node_rrn;
				_node_s = that._node_s;
				_edge_yde1 = that._edge_yde1;
				_edge_xdes = that._edge_xdes;
				_edge_yde2 = that._edge_yde2;
				_edge_xde1 = that._edge_xde1;
				_edge__edge0 = that._edge__edge0;
				_edge_xde2 = that._edge_xde2;
				_edge__edge1 = that._edge__edge1;
			}
			/// <summary>
			/// Leaves every field null until they are assigned directly. Until then, each typed
			/// property and index getter returns null.
			/// </summary>
			public Match_addSouthInflection()
			{
			}
		}
	}
}
