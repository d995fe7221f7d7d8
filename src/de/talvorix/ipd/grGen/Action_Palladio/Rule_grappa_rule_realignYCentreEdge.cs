/*
 * Defines one graph-rewrite rule and the match types it produces. initialize builds the search
 * pattern once: room-centre nodes rcn1 and rcn2 joined by a y-direction edge y1 whose AxisID is 0,
 * a status node s whose State, cast to int, equals 30, and two independent sub-patterns over the
 * same rcn1 and rcn2 that constrain their x-direction edges. Instance creates the single rule
 * object and initializes it, and the Match classes read their Pattern from that object. Modify
 * takes a found match and passes rcn1, rcn2 and the offset input to
 * ApplyXGRS_grappa_rule_realignYCentreEdge_0. That method applies sameMinYInterval, then
 * sameMaxYInterval, then setOffset repeatedly.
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
	/// Holds the rule's pattern description and its rewrite step. The constructor is private, so
	/// objects come only from Instance or from code inside this class. initialize must run before
	/// patternGraph or the pattern fields are used.
	/// </summary>
	public class Rule_grappa_rule_realignYCentreEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for Instance. It stays null until Instance is first read, and the Match
		/// classes' Pattern properties dereference it directly, so Instance has to be read before
		/// them.
		/// </summary>
		private static Rule_grappa_rule_realignYCentreEdge instance = null;
		/// <summary>
		/// On the first read this constructs the rule and then calls initialize on it. Every later
		/// read returns that same object without rebuilding the pattern.
		/// </summary>
		public static Rule_grappa_rule_realignYCentreEdge Instance { get { if (instance==null) { instance = new Rule_grappa_rule_realignYCentreEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These type-restriction arrays are handed to the pattern elements in initialize. They are
		/// still null when initialize reads them, and initialize passes their current values, so
		/// assigning these fields afterwards does not change pattern elements that are already
		/// built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYCentreEdge_node_rcn1_AllowedTypes = null;
 		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYCentreEdge_node_rcn2_AllowedTypes = null;
 		public static GRGEN_LIBGR.NodeType[] grappa_rule_realignYCentreEdge_node_s_AllowedTypes = null;
		/// <summary>
		/// Flag arrays passed alongside the AllowedTypes arrays; they are likewise null when
		/// initialize passes them on.
		/// </summary>
		public static bool[] grappa_rule_realignYCentreEdge_node_rcn1_IsAllowedType = null;
		public static bool[] grappa_rule_realignYCentreEdge_node_rcn2_IsAllowedType = null;
		public static bool[] grappa_rule_realignYCentreEdge_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYCentreEdge_edge_y1_AllowedTypes = null;
		public static bool[] grappa_rule_realignYCentreEdge_edge_y1_IsAllowedType = null;
		/// <summary>
		/// Main search pattern built by initialize. It is also assigned to patternGraph and
		/// returned by Match_grappa_rule_realignYCentreEdge.Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_grappa_rule_realignYCentreEdge;


		/// <summary>
		/// Restriction arrays for the four x-direction edges of the first independent sub-pattern.
		/// Like those above, they are null when initialize consumes them.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYCentreEdge_idpt_0_edge_xde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYCentreEdge_idpt_0_edge_xde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYCentreEdge_idpt_0_edge_xde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYCentreEdge_idpt_0_edge_xde22_AllowedTypes = null;
		public static bool[] grappa_rule_realignYCentreEdge_idpt_0_edge_xde11_IsAllowedType = null;
		public static bool[] grappa_rule_realignYCentreEdge_idpt_0_edge_xde12_IsAllowedType = null;
		public static bool[] grappa_rule_realignYCentreEdge_idpt_0_edge_xde21_IsAllowedType = null;
		public static bool[] grappa_rule_realignYCentreEdge_idpt_0_edge_xde22_IsAllowedType = null;
		/// <summary>
		/// First independent sub-pattern. It ties x-direction edges to rcn1 and rcn2 and requires
		/// equal Offset values in pairs; its matches are exposed as idpt_0.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_realignYCentreEdge_idpt_0;

		/// <summary>
		/// Restriction arrays for the two outgoing x-direction edges of the second independent
		/// sub-pattern.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYCentreEdge_idpt_1_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_realignYCentreEdge_idpt_1_edge_xde2_AllowedTypes = null;
		public static bool[] grappa_rule_realignYCentreEdge_idpt_1_edge_xde1_IsAllowedType = null;
		public static bool[] grappa_rule_realignYCentreEdge_idpt_1_edge_xde2_IsAllowedType = null;
		/// <summary>
		/// Second independent sub-pattern: one x-direction edge leaving rcn1 and one leaving rcn2,
		/// where the first edge's AxisID must be strictly smaller than the second's.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_realignYCentreEdge_idpt_1;

		/// <summary>
		/// Both arrays are empty because this rule creates no nodes or edges itself. Modify hands
		/// them to the graph before it runs the nested sequence.
		/// </summary>
		private static string[] grappa_rule_realignYCentreEdge_addedNodeNames = new string[] {  };
		private static string[] grappa_rule_realignYCentreEdge_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Each element's index is its enum position. The node order rcn1, rcn2, s matches the node
		/// array of the main PatternGraph and the cases of getNodeAt, so reordering one without the
		/// others mismatches the indexes.
		/// </summary>
		public enum grappa_rule_realignYCentreEdge_NodeNums { @rcn1, @rcn2, @s };
		public enum grappa_rule_realignYCentreEdge_EdgeNums { @y1 };
		/// <summary>
		/// offset is variable 0. That is the same index the PatternVariable gets in initialize and
		/// the position of the single entry in inputs.
		/// </summary>
		public enum grappa_rule_realignYCentreEdge_VariableNums { @offset };
		/// <summary>
		/// Index enums for the two sub-patterns. They reuse the node names rcn1 and rcn2 because
		/// the sub-patterns share those PatternNode objects with the main pattern.
		/// </summary>
		public enum grappa_rule_realignYCentreEdge_idpt_0_NodeNums { @rcn1, @rcn2 };
		public enum grappa_rule_realignYCentreEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22 };
		public enum grappa_rule_realignYCentreEdge_idpt_1_NodeNums { @rcn1, @rcn2 };
		public enum grappa_rule_realignYCentreEdge_idpt_1_EdgeNums { @xde1, @xde2 };

		/// <summary>
		/// Sets only the rule's signature. The pattern graph is left to initialize, which Instance
		/// calls right after construction.
		/// </summary>
		private Rule_grappa_rule_realignYCentreEdge()
		{
			name = "grappa_rule_realignYCentreEdge";

			// The rule takes exactly one input, a double, which becomes _var_offset in the match.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(double)), };
			inputNames = new string[] { "grappa_rule_realignYCentreEdge_var_offset",  };
			// The rule declares no def variables and returns no output values.
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds every PatternNode, PatternEdge, condition and PatternGraph, then links edges to
		/// their end nodes and links each element to the graph that defines it. The sub-patterns
		/// are built first because the main PatternGraph constructor takes them as arguments. Their
		/// embeddingGraph links are set afterwards, once the main graph exists.
		/// </summary>
		private void initialize()
		{
			// Global homomorphism table for the 3 nodes. It is all false, so no pair of nodes is
			// marked as allowed to bind the same graph node; the edge table below does the same
			// for y1.
			bool[,] grappa_rule_realignYCentreEdge_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] grappa_rule_realignYCentreEdge_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			// Per-element totally-homomorphic flags, all false for the three nodes and the single
			// edge.
			bool[] grappa_rule_realignYCentreEdge_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
			bool[] grappa_rule_realignYCentreEdge_isEdgeTotallyHomomorphic = new bool[1] { false, };


				// The search parameter offset. It is declared with index 0 so it lines up with
				// inputs and with grappa_rule_realignYCentreEdge_VariableNums.offset.
				GRGEN_LGSP.PatternVariable grappa_rule_realignYCentreEdge_var_offset = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(double)), "grappa_rule_realignYCentreEdge_var_offset", "offset", 0, false, null);
				// rcn1 and rcn2 are both typed as room-centre nodes. Both sub-patterns below reuse
				// these same objects, and each node's pointOfDefinition is set to the main
				// pattern, so the sub-patterns take these nodes over instead of defining their
				// own.
				GRGEN_LGSP.PatternNode grappa_rule_realignYCentreEdge_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "grappa_rule_realignYCentreEdge_node_rcn1", "rcn1", grappa_rule_realignYCentreEdge_node_rcn1_AllowedTypes, grappa_rule_realignYCentreEdge_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				GRGEN_LGSP.PatternNode grappa_rule_realignYCentreEdge_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "grappa_rule_realignYCentreEdge_node_rcn2", "rcn2", grappa_rule_realignYCentreEdge_node_rcn2_AllowedTypes, grappa_rule_realignYCentreEdge_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				// s is a status node that no edge in this pattern touches; only cond_0 constrains
				// it.
				GRGEN_LGSP.PatternNode grappa_rule_realignYCentreEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "grappa_rule_realignYCentreEdge_node_s", "s", grappa_rule_realignYCentreEdge_node_s_AllowedTypes, grappa_rule_realignYCentreEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				// y1 is a y-direction edge. initialize later records rcn1 as its source and rcn2
				// as its target.
				GRGEN_LGSP.PatternEdge grappa_rule_realignYCentreEdge_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignYCentreEdge_edge_y1", "y1", grappa_rule_realignYCentreEdge_edge_y1_AllowedTypes, grappa_rule_realignYCentreEdge_edge_y1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				// Checks that s.State, converted to int, equals 30. The first string array names s
				// as the only node the expression reads.
				GRGEN_LGSP.PatternCondition grappa_rule_realignYCentreEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
					new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_realignYCentreEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("30")),
					new string[] { "grappa_rule_realignYCentreEdge_node_s" },
					new string[] { },
					new string[] { },
					new GRGEN_LIBGR.VarType[] { });
				// Checks that y1.AxisID equals 0; the edge list names y1 as the only element the
				// expression reads.
				GRGEN_LGSP.PatternCondition grappa_rule_realignYCentreEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
					new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_realignYCentreEdge_edge_y1", "AxisID"), new GRGEN_EXPR.Constant("0")),
					new string[] { },
					new string[] { "grappa_rule_realignYCentreEdge_edge_y1" },
					new string[] { },
					new GRGEN_LIBGR.VarType[] { });
			// Homomorphism tables for the first sub-pattern's 2 nodes and 4 edges, again all
			// false.
			bool[,] grappa_rule_realignYCentreEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_realignYCentreEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] grappa_rule_realignYCentreEdge_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_realignYCentreEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false, };
				// Four x-direction edges. Once the PatternGraph is built, xde11 and xde21 get only
				// a target node and xde12 and xde22 get only a source node, so the other end of
				// each edge is not given in this pattern.
				GRGEN_LGSP.PatternEdge grappa_rule_realignYCentreEdge_idpt_0_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde11", "xde11", grappa_rule_realignYCentreEdge_idpt_0_edge_xde11_AllowedTypes, grappa_rule_realignYCentreEdge_idpt_0_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				GRGEN_LGSP.PatternEdge grappa_rule_realignYCentreEdge_idpt_0_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde12", "xde12", grappa_rule_realignYCentreEdge_idpt_0_edge_xde12_AllowedTypes, grappa_rule_realignYCentreEdge_idpt_0_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				GRGEN_LGSP.PatternEdge grappa_rule_realignYCentreEdge_idpt_0_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde21", "xde21", grappa_rule_realignYCentreEdge_idpt_0_edge_xde21_AllowedTypes, grappa_rule_realignYCentreEdge_idpt_0_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				GRGEN_LGSP.PatternEdge grappa_rule_realignYCentreEdge_idpt_0_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde22", "xde22", grappa_rule_realignYCentreEdge_idpt_0_edge_xde22_AllowedTypes, grappa_rule_realignYCentreEdge_idpt_0_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				// xde11 (into rcn1) and xde21 (into rcn2) must carry equal Offset values. Example:
				// Offsets 4 and 4 pass, while 4 and 5 reject this pairing of edges.
				GRGEN_LGSP.PatternCondition grappa_rule_realignYCentreEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
					new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde11", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde21", "Offset")),
					new string[] { },
					new string[] { "grappa_rule_realignYCentreEdge_idpt_0_edge_xde11", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde21"},
					new string[] { },
					new GRGEN_LIBGR.VarType[] { });
				// Applies the same rule to the outgoing pair: xde12 leaving rcn1 and xde22 leaving
				// rcn2 need equal Offset values.
				GRGEN_LGSP.PatternCondition grappa_rule_realignYCentreEdge_idpt_0_cond_1 = new GRGEN_LGSP.PatternCondition(
					new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde12", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde22", "Offset")),
					new string[] { },
					new string[] { "grappa_rule_realignYCentreEdge_idpt_0_edge_xde12", "grappa_rule_realignYCentreEdge_idpt_0_edge_xde22"},
					new string[] { },
					new GRGEN_LIBGR.VarType[] { });
			// The node list reuses the main pattern's rcn1 and rcn2 objects. The square matrices
			// that follow are true only on the diagonal, so within this sub-pattern rcn1 and rcn2
			// must be different graph nodes and the four edges must be four different graph edges.
			grappa_rule_realignYCentreEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"grappa_rule_realignYCentreEdge_",
				false,
				false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_realignYCentreEdge_node_rcn1, grappa_rule_realignYCentreEdge_node_rcn2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_realignYCentreEdge_idpt_0_edge_xde11, grappa_rule_realignYCentreEdge_idpt_0_edge_xde12, grappa_rule_realignYCentreEdge_idpt_0_edge_xde21, grappa_rule_realignYCentreEdge_idpt_0_edge_xde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignYCentreEdge_idpt_0_cond_0, grappa_rule_realignYCentreEdge_idpt_0_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[,] { {true, false}, {false, true}},
				new bool[,] { {true, false, false, false}, {false, true, false, false}, {false, false, true, false}, {false, false, false, true}},
				grappa_rule_realignYCentreEdge_idpt_0_isNodeHomomorphicGlobal,
				grappa_rule_realignYCentreEdge_idpt_0_isEdgeHomomorphicGlobal,
				grappa_rule_realignYCentreEdge_idpt_0_isNodeTotallyHomomorphic,
				grappa_rule_realignYCentreEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// xde11 ends at rcn1 and xde12 starts at rcn1, and the next two lines do the same for
			// rcn2 with xde21 and xde22. These links give cond_0 its incoming pair and cond_1 its
			// outgoing pair.
			grappa_rule_realignYCentreEdge_idpt_0.edgeToTargetNode.Add(grappa_rule_realignYCentreEdge_idpt_0_edge_xde11, grappa_rule_realignYCentreEdge_node_rcn1);
			grappa_rule_realignYCentreEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_realignYCentreEdge_idpt_0_edge_xde12, grappa_rule_realignYCentreEdge_node_rcn1);
			grappa_rule_realignYCentreEdge_idpt_0.edgeToTargetNode.Add(grappa_rule_realignYCentreEdge_idpt_0_edge_xde21, grappa_rule_realignYCentreEdge_node_rcn2);
			grappa_rule_realignYCentreEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_realignYCentreEdge_idpt_0_edge_xde22, grappa_rule_realignYCentreEdge_node_rcn2);

			// Homomorphism tables for the second sub-pattern's 2 nodes and 2 edges, all false.
			bool[,] grappa_rule_realignYCentreEdge_idpt_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_realignYCentreEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_realignYCentreEdge_idpt_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] grappa_rule_realignYCentreEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
				// xde1 and xde2 are x-direction edges whose source nodes are set to rcn1 and rcn2
				// further down; their targets are not given.
				GRGEN_LGSP.PatternEdge grappa_rule_realignYCentreEdge_idpt_1_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_1_edge_xde1", "xde1", grappa_rule_realignYCentreEdge_idpt_1_edge_xde1_AllowedTypes, grappa_rule_realignYCentreEdge_idpt_1_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				GRGEN_LGSP.PatternEdge grappa_rule_realignYCentreEdge_idpt_1_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_1_edge_xde2", "xde2", grappa_rule_realignYCentreEdge_idpt_1_edge_xde2_AllowedTypes, grappa_rule_realignYCentreEdge_idpt_1_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
				// Requires xde1.AxisID to be strictly less than xde2.AxisID. Example: AxisIDs 1
				// and 3 pass, while 3 and 1, or 2 and 2, fail, so swapping which node is rcn1 and
				// which is rcn2 can turn a passing match into a failing one.
				GRGEN_LGSP.PatternCondition grappa_rule_realignYCentreEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
					new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_1_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_realignYCentreEdge_idpt_1_edge_xde2", "AxisID")),
					new string[] { },
					new string[] { "grappa_rule_realignYCentreEdge_idpt_1_edge_xde1", "grappa_rule_realignYCentreEdge_idpt_1_edge_xde2"},
					new string[] { },
					new GRGEN_LIBGR.VarType[] { });
			// Built like the first sub-pattern, with the same shared nodes and diagonal-only
			// matrices, so xde1 and xde2 must be different graph edges.
			grappa_rule_realignYCentreEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"grappa_rule_realignYCentreEdge_",
				false,
				false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_realignYCentreEdge_node_rcn1, grappa_rule_realignYCentreEdge_node_rcn2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_realignYCentreEdge_idpt_1_edge_xde1, grappa_rule_realignYCentreEdge_idpt_1_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_realignYCentreEdge_idpt_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[,] { {true, false}, {false, true}},
				new bool[,] { {true, false}, {false, true}},
				grappa_rule_realignYCentreEdge_idpt_1_isNodeHomomorphicGlobal,
				grappa_rule_realignYCentreEdge_idpt_1_isEdgeHomomorphicGlobal,
				grappa_rule_realignYCentreEdge_idpt_1_isNodeTotallyHomomorphic,
				grappa_rule_realignYCentreEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// Both edges leave their node: xde1 starts at rcn1 and xde2 starts at rcn2.
			grappa_rule_realignYCentreEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_realignYCentreEdge_idpt_1_edge_xde1, grappa_rule_realignYCentreEdge_node_rcn1);
			grappa_rule_realignYCentreEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_realignYCentreEdge_idpt_1_edge_xde2, grappa_rule_realignYCentreEdge_node_rcn2);

			// The main pattern takes three nodes, one edge, the offset variable, the two
			// sub-patterns in the independents slot, and cond_0 and cond_1. Its diagonal-only
			// matrices require rcn1, rcn2 and s to be three distinct graph nodes.
			pat_grappa_rule_realignYCentreEdge = new GRGEN_LGSP.PatternGraph(
				"grappa_rule_realignYCentreEdge",
				"",
				false,
				false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_realignYCentreEdge_node_rcn1, grappa_rule_realignYCentreEdge_node_rcn2, grappa_rule_realignYCentreEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_realignYCentreEdge_edge_y1 }, 
				new GRGEN_LGSP.PatternVariable[] { grappa_rule_realignYCentreEdge_var_offset }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_realignYCentreEdge_idpt_0, grappa_rule_realignYCentreEdge_idpt_1, }, 
				new GRGEN_LGSP.PatternCondition[] {  grappa_rule_realignYCentreEdge_cond_0, grappa_rule_realignYCentreEdge_cond_1, }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[,] { {true, false, false}, {false, true, false}, {false, false, true}},
				new bool[,] { {true}},
				grappa_rule_realignYCentreEdge_isNodeHomomorphicGlobal,
				grappa_rule_realignYCentreEdge_isEdgeHomomorphicGlobal,
				grappa_rule_realignYCentreEdge_isNodeTotallyHomomorphic,
				grappa_rule_realignYCentreEdge_isEdgeTotallyHomomorphic
			);
			// These source and target links are all that relate rcn1 and rcn2 in the main pattern.
			// s has no links, so any status node that meets cond_0 can be bound to it.
			pat_grappa_rule_realignYCentreEdge.edgeToSourceNode.Add(grappa_rule_realignYCentreEdge_edge_y1, grappa_rule_realignYCentreEdge_node_rcn1);
			pat_grappa_rule_realignYCentreEdge.edgeToTargetNode.Add(grappa_rule_realignYCentreEdge_edge_y1, grappa_rule_realignYCentreEdge_node_rcn2);
			// Sets the parent link that could not be passed earlier, because the sub-patterns had
			// to exist before the main graph was constructed.
			grappa_rule_realignYCentreEdge_idpt_0.embeddingGraph = pat_grappa_rule_realignYCentreEdge;
			grappa_rule_realignYCentreEdge_idpt_1.embeddingGraph = pat_grappa_rule_realignYCentreEdge;

			// rcn1 and rcn2 are defined by the main pattern even though both sub-patterns list
			// them. Each x-direction edge is defined by its own sub-pattern.
			grappa_rule_realignYCentreEdge_node_rcn1.pointOfDefinition = pat_grappa_rule_realignYCentreEdge;
			grappa_rule_realignYCentreEdge_node_rcn2.pointOfDefinition = pat_grappa_rule_realignYCentreEdge;
			grappa_rule_realignYCentreEdge_node_s.pointOfDefinition = pat_grappa_rule_realignYCentreEdge;
			grappa_rule_realignYCentreEdge_edge_y1.pointOfDefinition = pat_grappa_rule_realignYCentreEdge;
			grappa_rule_realignYCentreEdge_idpt_0_edge_xde11.pointOfDefinition = grappa_rule_realignYCentreEdge_idpt_0;
			grappa_rule_realignYCentreEdge_idpt_0_edge_xde12.pointOfDefinition = grappa_rule_realignYCentreEdge_idpt_0;
			grappa_rule_realignYCentreEdge_idpt_0_edge_xde21.pointOfDefinition = grappa_rule_realignYCentreEdge_idpt_0;
			grappa_rule_realignYCentreEdge_idpt_0_edge_xde22.pointOfDefinition = grappa_rule_realignYCentreEdge_idpt_0;
			grappa_rule_realignYCentreEdge_idpt_1_edge_xde1.pointOfDefinition = grappa_rule_realignYCentreEdge_idpt_1;
			grappa_rule_realignYCentreEdge_idpt_1_edge_xde2.pointOfDefinition = grappa_rule_realignYCentreEdge_idpt_1;

			// Exposes the main pattern through the inherited patternGraph field as the last step,
			// after all links are in place.
			patternGraph = pat_grappa_rule_realignYCentreEdge;
		}

		/// <summary>
		/// Applies the rule to one match. It makes no direct changes to the graph: it extracts
		/// rcn1, rcn2 and offset and runs the nested sequence on them.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The match must be this rule's own Match class; any other IMatch makes the cast throw
			// InvalidCastException.
			Match_grappa_rule_realignYCentreEdge curMatch = (Match_grappa_rule_realignYCentreEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_rcn1 = curMatch._node_rcn1;
			GRGEN_LGSP.LGSPNode node_rcn2 = curMatch._node_rcn2;
			// offset is the input value the match was made with, and it is passed on unchanged.
			double var_offset = curMatch._var_offset;
			// Sets the name lists for added elements to the empty arrays, since this rule adds
			// none itself.
			graph.SettingAddedNodeNames( grappa_rule_realignYCentreEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( grappa_rule_realignYCentreEdge_addedEdgeNames );
			// The action environment must be a graph processing environment or this cast throws.
			// The nested sequence needs that environment for its counters and match notifications.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The bool result is discarded, so Modify returns normally even when the sequence
			// fails.
			ApplyXGRS_grappa_rule_realignYCentreEdge_0(procEnv, (GRGEN_MODEL.IRoomCentreNode)node_rcn1, (GRGEN_MODEL.IRoomCentreNode)node_rcn2, var_offset);
			return;
		}

		/// <summary>
		/// Runs three other rules on rcn1 and rcn2 in a fixed order. sameMinYInterval must match
		/// and is applied, then sameMaxYInterval must match and is applied, then setOffset is
		/// applied again and again until it no longer matches. The method returns false when either
		/// of the first two finds no match and true otherwise. Nothing in this method undoes the
		/// sameMinYInterval rewrite when sameMaxYInterval then fails.
		/// </summary>
		public static bool ApplyXGRS_grappa_rule_realignYCentreEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomCentreNode var_rcn1, GRGEN_MODEL.IRoomCentreNode var_rcn2, double var_offset)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions curActions = procEnv.curActions;
			// Action objects for the three rules used below, taken from each rule's Instance
			// property once per call.
			GRGEN_ACTIONS.Action_sameMinYInterval rule_sameMinYInterval = GRGEN_ACTIONS.Action_sameMinYInterval.Instance;
			GRGEN_ACTIONS.Action_sameMaxYInterval rule_sameMaxYInterval = GRGEN_ACTIONS.Action_sameMaxYInterval.Instance;
			GRGEN_ACTIONS.Action_setOffset rule_setOffset = GRGEN_ACTIONS.Action_setOffset.Instance;
			{ // XGRS_statement_block

				// SeqBacktrack
				bool yieldRes1 = false;
				// sameMinYInterval
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMinYInterval.IMatch_sameMinYInterval> curMatches1 = rule_sameMinYInterval.Match(procEnv, /*maxMatches*/1, (GRGEN_MODEL.IRoomNode)var_rcn1, (GRGEN_MODEL.IRoomNode)var_rcn2);
				// Reports the match result to the environment even when it is empty; Finishing and
				// Finished follow only when a match exists.
				procEnv.Matched(curMatches1, false);
				// With no match this step fails, later rules are not tried, and the method falls
				// through to return false.
				if(curMatches1.Count==0) {
					// SeqThen
					yieldRes1 = false;
				} else {
					yieldRes1 = true;
					// The counters are updated only when PerformanceInfo is set.
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += curMatches1.Count;
					// Finishing is raised before the rewrite and Finished after it, so the two
					// bracket the Modify call.
					procEnv.Finishing(curMatches1, false);
					// Slice + Take
					GRGEN_ACTIONS.Rule_sameMinYInterval.IMatch_sameMinYInterval curMatch1 = curMatches1.FirstExact;
					// Only the first match is used. Match was asked for at most one, so there is
					// nothing else to choose from.
					rule_sameMinYInterval.Modify(procEnv, curMatch1);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(curMatches1, false);
				}
				// sameMaxYInterval is tried only after sameMinYInterval has matched and been
				// applied, so it sees the graph as that step left it.
				if(yieldRes1) {
					// SeqBacktrack
					bool yieldRes2 = false;
					// sameMaxYInterval
					GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMaxYInterval.IMatch_sameMaxYInterval> curMatches2 = rule_sameMaxYInterval.Match(procEnv, /*maxMatches*/1, (GRGEN_MODEL.IRoomNode)var_rcn1, (GRGEN_MODEL.IRoomNode)var_rcn2);
					// Same handling as the first step, on the same two nodes: at most one match is
					// asked for, and the first match is applied.
					procEnv.Matched(curMatches2, false);
					if(curMatches2.Count==0) {
						// SeqThen
						yieldRes2 = false;
					} else {
						yieldRes2 = true;
						if(procEnv.PerformanceInfo != null)
							procEnv.PerformanceInfo.MatchesFound += curMatches2.Count;
						procEnv.Finishing(curMatches2, false);
						// Slice + Take
						GRGEN_ACTIONS.Rule_sameMaxYInterval.IMatch_sameMaxYInterval curMatch2 = curMatches2.FirstExact;
						rule_sameMaxYInterval.Modify(procEnv, curMatch2);
						if(procEnv.PerformanceInfo != null)
							procEnv.PerformanceInfo.RewritesPerformed++;
						procEnv.Finished(curMatches2, false);
					}
					// Reached only when both interval rules were applied.
					if(yieldRes2) {
						// SeqFor
						long var_i = (long)0;
						// Each pass tries to find one setOffset match and applies it; the break
						// below is the only way out of the loop.
						while(true) {
							bool yieldRes3 = false;
							// setOffset
							GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset> curMatches3 = rule_setOffset.Match(procEnv, /*maxMatches*/1, (GRGEN_MODEL.IRoomNode)var_rcn1, (GRGEN_MODEL.IRoomNode)var_rcn2, (double)var_offset, (int)1);
							procEnv.Matched(curMatches3, false);
							// No match ends the loop, and any rewrites from earlier passes stay in
							// place.
							if(curMatches3.Count==0) {
								yieldRes3 = false;
							} else {
								yieldRes3 = true;
								if(procEnv.PerformanceInfo != null)
									procEnv.PerformanceInfo.MatchesFound += curMatches3.Count;
								procEnv.Finishing(curMatches3, false);
								// Slice + Take
								GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset curMatch3 = curMatches3.FirstExact;
								rule_setOffset.Modify(procEnv, curMatch3);
								if(procEnv.PerformanceInfo != null)
									procEnv.PerformanceInfo.RewritesPerformed++;
								procEnv.Finished(curMatches3, false);
							}
							if(!yieldRes3)
								break;
							// Incremented only after a successful application, so after n
							// applications var_i is n. Example: two successful passes followed by
							// a miss leave var_i at 2.
							var_i++;
						}
						// var_i starts at 0 and is only incremented, so this returns true whenever
						// the loop was entered, including when setOffset never matched.
						return var_i >= 0;
					}
				}
			}
			// Reached when sameMinYInterval or sameMaxYInterval found no match.
			return false;
		}

		/// <summary>
		/// Typed view of a match of the main pattern: the bound nodes and edge, the offset input,
		/// and the matches of both independent sub-patterns.
		/// </summary>
		public interface IMatch_grappa_rule_realignYCentreEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			//Variables
			double var_offset { get; }
			//Embedded Graphs
			//Alternatives
			//Iterateds
			//Independents
			IMatch_grappa_rule_realignYCentreEdge_idpt_0 idpt_0 { get; }
			/// <summary>
			/// The two sub-pattern matches; getIndependentAt in the Match class returns them in
			/// this order.
			/// </summary>
			IMatch_grappa_rule_realignYCentreEdge_idpt_1 idpt_1 { get; }
			//EditableMatch stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}


		/// <summary>
		/// Typed view of a match of the first sub-pattern: the shared nodes plus the four
		/// x-direction edges with paired Offset values.
		/// </summary>
		public interface IMatch_grappa_rule_realignYCentreEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde21 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde22 { get; }
			//Variables
			//Embedded Graphs
			//Alternatives
			//Iterateds
			//Independents
			//EditableMatch stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Typed view of a match of the second sub-pattern: the shared nodes plus two outgoing
		/// x-direction edges ordered by AxisID.
		/// </summary>
		public interface IMatch_grappa_rule_realignYCentreEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			//Variables
			//Embedded Graphs
			//Alternatives
			//Iterateds
			//Independents
			//EditableMatch stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Because the type has this explicit, empty static constructor, C# runs the static field
		/// initializers above just before the type is first used.
		/// </summary>
		static Rule_grappa_rule_realignYCentreEdge() {
		}

		/// <summary>
		/// Mutable match record of the main pattern. Its public underscore fields hold the bound
		/// elements, and the typed properties cast them when read.
		/// </summary>
		public class Match_grappa_rule_realignYCentreEdge : GRGEN_LGSP.ListElement<Match_grappa_rule_realignYCentreEdge>, IMatch_grappa_rule_realignYCentreEdge
		{
			/// <summary>
			/// END_OF_ENUM closes each enum, so its value equals the number of entries. For nodes
			/// that is 3, matching NumberOfNodes.
			/// </summary>
			public enum grappa_rule_realignYCentreEdge_NodeNums { @rcn1, @rcn2, @s, END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_EdgeNums { @y1, END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_VariableNums { @offset, END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_SubNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_AltNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_IterNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_IdptNums { @idpt_0, @idpt_1, END_OF_ENUM };

			/// <summary>
			/// The typed getters cast the stored LGSPNode values. A null field gives null, and a
			/// node that does not implement the interface makes the getter throw.
			/// </summary>
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Nodes and NodesEnumerator wrap this match in a new object on every read.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3; it must stay in step with the cases of getNodeAt and with the node enum.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Maps an index from grappa_rule_realignYCentreEdge_NodeNums to the bound node: 0
			/// gives rcn1, 1 gives rcn2 and 2 gives s. Any other index, negatives included, gives
			/// null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYCentreEdge_NodeNums.@rcn1: return _node_rcn1;
				case (int)grappa_rule_realignYCentreEdge_NodeNums.@rcn2: return _node_rcn2;
				case (int)grappa_rule_realignYCentreEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 (y1) exists; every other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYCentreEdge_EdgeNums.@y1: return _edge_y1;
				default: return null;
				}
			}

			/// <summary>
			/// offset is stored as a double field, and getVariableAt returns it boxed as object.
			/// </summary>
			public double var_offset { get { return (double)_var_offset; } }
			public double _var_offset;
 			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
 			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
 			public int NumberOfVariables { get { return 1; } }
 			/// <summary>
 			/// Index 0 returns the boxed offset; other indexes return null.
 			/// </summary>
 			public object getVariableAt(int index)
 			{
 				switch(index) {
 				case (int)grappa_rule_realignYCentreEdge_VariableNums.@offset: return _var_offset;
 				default: return null;
 				}
 			}

 			/// <summary>
 			/// The pattern has no embedded graphs, alternatives or iterateds, so these counts are 0
 			/// and the lookups below return null for every index.
 			/// </summary>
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

 			/// <summary>
 			/// Typed accessors for the sub-pattern matches held in _idpt_0 and _idpt_1.
 			/// </summary>
 			public IMatch_grappa_rule_realignYCentreEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
 			public IMatch_grappa_rule_realignYCentreEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
 			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
 			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
 			/// <summary>
 			/// Two, in the order idpt_0 then idpt_1 given by
 			/// grappa_rule_realignYCentreEdge_IdptNums.
 			/// </summary>
 			public int NumberOfIndependents { get { return 2; } }
 			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
 			{
 				switch(index) {
 				case (int)grappa_rule_realignYCentreEdge_IdptNums.@idpt_0: return _idpt_0;
 				case (int)grappa_rule_realignYCentreEdge_IdptNums.@idpt_1: return _idpt_1;
 				default: return null;
 				}
 			}

 			/// <summary>
 			/// Hold the sub-pattern matches. While they are unassigned, idpt_0, idpt_1 and
 			/// getIndependentAt return null.
 			/// </summary>
 			public IMatch_grappa_rule_realignYCentreEdge_idpt_0 _idpt_0;
 			public IMatch_grappa_rule_realignYCentreEdge_idpt_1 _idpt_1;


			/// <summary>
			/// Reads instance directly rather than Instance. If Instance has not been read yet,
			/// instance is null and this read throws NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignYCentreEdge.instance.pat_grappa_rule_realignYCentreEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Parent match link, set only through SetMatchOfEnclosingPattern.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Returns a shallow copy: the new match refers to the same graph elements and the same
			/// sub-pattern match objects.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignYCentreEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Returns "Match of " followed by the pattern name, so every match of this rule gives
			/// the same text.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies every element, the offset and both independent references.
			/// _matchOfEnclosingPattern is not copied, so a clone starts with no parent match.
			/// </summary>
			public Match_grappa_rule_realignYCentreEdge(Match_grappa_rule_realignYCentreEdge that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_s = that._node_s;
				_edge_y1 = that._edge_y1;
				_var_offset = that._var_offset;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
			}
			/// <summary>
			/// Creates an empty match with null elements and an offset of 0.0.
			/// </summary>
			public Match_grappa_rule_realignYCentreEdge()
			{
			}
		}
		/// <summary>
		/// Match record of the first sub-pattern, laid out like the main match but with two nodes,
		/// four edges and nothing nested.
		/// </summary>
		public class Match_grappa_rule_realignYCentreEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignYCentreEdge_idpt_0>, IMatch_grappa_rule_realignYCentreEdge_idpt_0
		{
			public enum grappa_rule_realignYCentreEdge_idpt_0_NodeNums { @rcn1, @rcn2, END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22, END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_0_VariableNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_0_SubNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_0_AltNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_0_IterNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_0_IdptNums { END_OF_ENUM };

			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYCentreEdge_idpt_0_NodeNums.@rcn1: return _node_rcn1;
				case (int)grappa_rule_realignYCentreEdge_idpt_0_NodeNums.@rcn2: return _node_rcn2;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde12 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde12; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde21; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde22 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde22; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public GRGEN_LGSP.LGSPEdge _edge_xde12;
			public GRGEN_LGSP.LGSPEdge _edge_xde21;
			public GRGEN_LGSP.LGSPEdge _edge_xde22;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Four edges in the enum order xde11, xde12, xde21, xde22. getEdgeAt maps indexes 0 to
			/// 3 to them and any other index to null.
			/// </summary>
			public int NumberOfEdges { get { return 4; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYCentreEdge_idpt_0_EdgeNums.@xde11: return _edge_xde11;
				case (int)grappa_rule_realignYCentreEdge_idpt_0_EdgeNums.@xde12: return _edge_xde12;
				case (int)grappa_rule_realignYCentreEdge_idpt_0_EdgeNums.@xde21: return _edge_xde21;
				case (int)grappa_rule_realignYCentreEdge_idpt_0_EdgeNums.@xde22: return _edge_xde22;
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
			/// Returns the first sub-pattern of the rule object, so like the main match it needs
			/// Instance to have been read already.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignYCentreEdge.instance.grappa_rule_realignYCentreEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignYCentreEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the two nodes and four edges; the parent link is not copied.
			/// </summary>
			public Match_grappa_rule_realignYCentreEdge_idpt_0(Match_grappa_rule_realignYCentreEdge_idpt_0 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_edge_xde11 = that._edge_xde11;
				_edge_xde12 = that._edge_xde12;
				_edge_xde21 = that._edge_xde21;
				_edge_xde22 = that._edge_xde22;
			}
			public Match_grappa_rule_realignYCentreEdge_idpt_0()
			{
			}
		}
		/// <summary>
		/// Match record of the second sub-pattern: the shared nodes and the two outgoing
		/// x-direction edges.
		/// </summary>
		public class Match_grappa_rule_realignYCentreEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_grappa_rule_realignYCentreEdge_idpt_1>, IMatch_grappa_rule_realignYCentreEdge_idpt_1
		{
			public enum grappa_rule_realignYCentreEdge_idpt_1_NodeNums { @rcn1, @rcn2, END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_1_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_1_VariableNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_1_SubNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_1_AltNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_1_IterNums { END_OF_ENUM };
			public enum grappa_rule_realignYCentreEdge_idpt_1_IdptNums { END_OF_ENUM };

			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYCentreEdge_idpt_1_NodeNums.@rcn1: return _node_rcn1;
				case (int)grappa_rule_realignYCentreEdge_idpt_1_NodeNums.@rcn2: return _node_rcn2;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Two edges: index 0 is xde1, index 1 is xde2, and any other index gives null.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_realignYCentreEdge_idpt_1_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_realignYCentreEdge_idpt_1_EdgeNums.@xde2: return _edge_xde2;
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
			/// Returns the second sub-pattern from the rule object that Instance created.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_realignYCentreEdge.instance.grappa_rule_realignYCentreEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_realignYCentreEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the nodes and edges; the clone has no enclosing match set.
			/// </summary>
			public Match_grappa_rule_realignYCentreEdge_idpt_1(Match_grappa_rule_realignYCentreEdge_idpt_1 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
			}
			/// <summary>
			/// Creates an empty match with null nodes and edges.
			/// </summary>
			public Match_grappa_rule_realignYCentreEdge_idpt_1()
			{
			}
		}
	}
}
