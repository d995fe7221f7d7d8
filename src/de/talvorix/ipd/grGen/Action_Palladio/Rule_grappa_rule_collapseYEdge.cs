/*
 * Defines a graph-rewrite rule for the grGen LGSP classes. It finds two YDirectionEdge edges
 * g11→g12 and g21→g22 whose AxisID values are mirror images, with y1 negative and y2 its positive
 * counterpart, while some StatusNode has State 20. Three independent XDirectionEdge subpatterns
 * around the four room nodes must also hold. initialize builds these pattern objects once, reusing
 * the g11, g12, g21 and g22 PatternNode objects inside the subpatterns so they are anchored on the
 * main match. On rewrite, Modify passes the four room nodes to
 * ApplyXGRS_grappa_rule_collapseYEdge_0, which runs sameMinYInterval and sameMaxYInterval on (g11,
 * g12) and, only if both apply, doCollapseNodes on (g12, g11) and (g22, g21).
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
	/// Rule object for grappa_rule_collapseYEdge. It holds the pattern graph that is searched for
	/// and the rewrite (Modify) that runs a fixed sequence of other rules on a found match. A
	/// single instance, reached through Instance, owns the PatternGraph objects, and the nested
	/// match classes read them back through the static instance field.
	/// </summary>
	public class Rule_grappa_rule_collapseYEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for the lazily built instance. The Pattern properties of all four match
		/// classes read this field directly. It stays null, and those properties throw
		/// NullReferenceException, until Instance has been read at least once.
		/// </summary>
		private static Rule_grappa_rule_collapseYEdge instance = null;
		/// <summary>
		/// The first read constructs the rule and then calls initialize, so the pattern structure
		/// is assembled on first access and later reads return the same object. The order matters:
		/// the private constructor fills the name and the empty signature arrays, and then
		/// initialize builds the pattern objects and assigns patternGraph.
		/// </summary>
		public static Rule_grappa_rule_collapseYEdge Instance { get { if (instance==null) { instance = new Rule_grappa_rule_collapseYEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type arrays for the five main-pattern nodes, each handed unchanged to the PatternNode
		/// built for that node in initialize. They stay null in all shown code, so the type index
		/// passed next to them there is the only concrete type given to each pattern node.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_node_g11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_node_g12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_node_g21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_node_g22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean lookup counterparts of the AllowedTypes arrays above, passed to the same
		/// PatternNode constructors. The static constructor sets them to null again before any
		/// instance exists.
		/// </summary>
		public static bool[] grappa_rule_collapseYEdge_node_g11_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_node_g12_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_node_g21_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_node_g22_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_node_s_IsAllowedType = null;
		/// <summary>
		/// Type arrays for the two YDirectionEdge pattern edges y1 and y2. Like the node arrays,
		/// they are null and are passed into the PatternEdge constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYEdge_edge_y1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYEdge_edge_y2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYEdge_edge_y1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_edge_y2_IsAllowedType = null;


		/// <summary>
		/// Index order of the main pattern's nodes. It must stay the same as the order of the
		/// PatternNode array given to pat_grappa_rule_collapseYEdge in initialize, the rows of its
		/// homomorphism table, and the nested enum that getNodeAt switches on. For example, index 4
		/// is s in all of these places.
		/// </summary>
		public enum grappa_rule_collapseYEdge_NodeNums { @g11, @g12, @g21, @g22, @s, };
		/// <summary>
		/// Edge indices: y1 is 0 and y2 is 1, matching the PatternEdge array and the 2×2 edge
		/// tables of the main pattern.
		/// </summary>
		public enum grappa_rule_collapseYEdge_EdgeNums { @y1, @y2, };

		/// <summary>
		/// Main pattern graph, with five nodes, two edges, two conditions and three independent
		/// subpatterns. It is set by initialize, which also stores it into the inherited
		/// patternGraph field, and Match_grappa_rule_collapseYEdge.Pattern returns it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_grappa_rule_collapseYEdge;


		/// <summary>
		/// Type arrays for the free nodes n1 and n2 and the XDirectionEdge edges xde1 and xde2 that
		/// only the first independent subpattern introduces. Like the main-pattern arrays, they
		/// stay null.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_idpt_0_node_n2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_0_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYEdge_idpt_0_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYEdge_idpt_0_edge_xde2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_0_edge_xde1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_0_edge_xde2_IsAllowedType = null;


		/// <summary>
		/// Node order of idpt_0: the shared main nodes g11 and g12 interleaved with its own n1 and
		/// n2. Index 1 is n1 and index 3 is n2 here, in the node array of the idpt_0 PatternGraph,
		/// and in its homomorphism table, where rows 1 and 3 form the pair allowed to coincide.
		/// </summary>
		public enum grappa_rule_collapseYEdge_idpt_0_NodeNums { @g11, @n1, @g12, @n2, };
		public enum grappa_rule_collapseYEdge_idpt_0_EdgeNums { @xde1, @xde2, };

		/// <summary>
		/// Independent subpattern requiring XDirectionEdges out of g11 and g12 with strictly
		/// increasing AxisID. It is built in initialize, and its embeddingGraph is the main
		/// pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYEdge_idpt_0;


		/// <summary>
		/// Type arrays for the second subpattern's own nodes n1 and n2 and edges ex1 and ex2, null
		/// like the others. The names n1 and n2 repeat those of idpt_0, but they belong to separate
		/// PatternNode objects.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_idpt_1_node_n2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_1_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYEdge_idpt_1_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYEdge_idpt_1_edge_ex2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_1_edge_ex1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_1_edge_ex2_IsAllowedType = null;


		/// <summary>
		/// Node order of idpt_1: g11, n1, g21, n2. In its homomorphism table, rows 0 and 2 (g11 and
		/// g21) and rows 1 and 3 (n1 and n2) are the pairs that may bind the same graph node.
		/// </summary>
		public enum grappa_rule_collapseYEdge_idpt_1_NodeNums { @g11, @n1, @g21, @n2, };
		public enum grappa_rule_collapseYEdge_idpt_1_EdgeNums { @ex1, @ex2, };

		/// <summary>
		/// Independent subpattern requiring g11 and g21 to each have an XDirectionEdge, with both
		/// edges carrying the same AxisID.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYEdge_idpt_1;


		/// <summary>
		/// Type arrays for the third subpattern, which mirrors idpt_1 but is anchored on g12 and
		/// g22 instead of g11 and g21.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_idpt_2_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseYEdge_idpt_2_node_n2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_2_node_n1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_2_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYEdge_idpt_2_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseYEdge_idpt_2_edge_ex2_AllowedTypes = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_2_edge_ex1_IsAllowedType = null;
		public static bool[] grappa_rule_collapseYEdge_idpt_2_edge_ex2_IsAllowedType = null;


		/// <summary>
		/// Node order of idpt_2: g12, n1, g22, n2. It matches the node array and homomorphism table
		/// given to the idpt_2 PatternGraph, where index 0 is g12 and index 2 is g22.
		/// </summary>
		public enum grappa_rule_collapseYEdge_idpt_2_NodeNums { @g12, @n1, @g22, @n2, };
		public enum grappa_rule_collapseYEdge_idpt_2_EdgeNums { @ex1, @ex2, };

		/// <summary>
		/// Independent subpattern requiring XDirectionEdges out of g12 and g22 with equal AxisID,
		/// defined in initialize.
		/// </summary>
		public GRGEN_LGSP.PatternGraph grappa_rule_collapseYEdge_idpt_2;

		/// <summary>
		/// Names of nodes and edges added by this rule itself. Modify hands both arrays to the
		/// graph before running the sequence. Both are empty, because Modify creates no elements of
		/// its own and only invokes other rules.
		/// </summary>
		private static string[] grappa_rule_collapseYEdge_addedNodeNames;
		private static string[] grappa_rule_collapseYEdge_addedEdgeNames;

		/// <summary>
		/// Type initializer that runs once before the class is first used. It resets every
		/// IsAllowedType array to null and creates the two empty name arrays that Modify passes on
		/// each call. The AllowedTypes arrays are not touched here and keep their field-initializer
		/// value, null.
		/// </summary>
		static Rule_grappa_rule_collapseYEdge() {
			grappa_rule_collapseYEdge_node_g11_IsAllowedType = null;
			grappa_rule_collapseYEdge_node_g12_IsAllowedType = null;
			grappa_rule_collapseYEdge_node_g21_IsAllowedType = null;
			grappa_rule_collapseYEdge_node_g22_IsAllowedType = null;
			grappa_rule_collapseYEdge_node_s_IsAllowedType = null;
			grappa_rule_collapseYEdge_edge_y1_IsAllowedType = null;
			grappa_rule_collapseYEdge_edge_y2_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_0_node_n1_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_0_node_n2_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_0_edge_xde1_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_0_edge_xde2_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_1_node_n1_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_1_node_n2_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_1_edge_ex1_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_1_edge_ex2_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_2_node_n1_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_2_node_n2_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_2_edge_ex1_IsAllowedType = null;
			grappa_rule_collapseYEdge_idpt_2_edge_ex2_IsAllowedType = null;
			grappa_rule_collapseYEdge_addedNodeNames = new string[] {  };
			grappa_rule_collapseYEdge_addedEdgeNames = new string[] {  };
		}
		/// <summary>
		/// Private, so Instance is the only way to obtain the rule. It fills the inherited
		/// signature fields with the rule name and empty input, def and output lists. The rule
		/// therefore takes no parameters to bind its nodes in advance and yields no values.
		/// </summary>
		private Rule_grappa_rule_collapseYEdge()
		{
			name = "grappa_rule_collapseYEdge";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the pattern structure in dependency order. Pattern nodes and edges come first,
		/// then the conditions that name them, then each independent PatternGraph with its edge
		/// endpoints, then the main PatternGraph that lists the independents. Last come the back
		/// links (embeddingGraph and pointOfDefinition), which need the main graph to exist. The
		/// main-pattern PatternNode objects g11, g12, g21 and g22 are placed inside the
		/// independents' node arrays too, which ties each subpattern to the nodes bound by the main
		/// match.
		/// </summary>
		private void initialize()
		{
			// Global and total homomorphism tables for the main pattern: 5×5 for nodes in NodeNums
			// order and 2×2 for edges. Every entry is false, so these add no relaxation, and the
			// pairs that may coincide are only those in the inline tables passed to the main
			// PatternGraph.
			bool[,] grappa_rule_collapseYEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] grappa_rule_collapseYEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_collapseYEdge_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] grappa_rule_collapseYEdge_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Main pattern nodes. The four room nodes share one type index (RoomNode) and differ
			// only in name. Which pair each belongs to comes from the edges y1 and y2, attached
			// later through edgeToSourceNode and edgeToTargetNode.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_node_g11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseYEdge_node_g11", "g11", grappa_rule_collapseYEdge_node_g11_AllowedTypes, grappa_rule_collapseYEdge_node_g11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_node_g12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseYEdge_node_g12", "g12", grappa_rule_collapseYEdge_node_g12_AllowedTypes, grappa_rule_collapseYEdge_node_g12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_node_g21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseYEdge_node_g21", "g21", grappa_rule_collapseYEdge_node_g21_AllowedTypes, grappa_rule_collapseYEdge_node_g21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_node_g22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseYEdge_node_g22", "g22", grappa_rule_collapseYEdge_node_g22_AllowedTypes, grappa_rule_collapseYEdge_node_g22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The status node is not an endpoint of any pattern edge. It is tied to the match only
			// through cond_0, so any StatusNode whose State passes that condition fits.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "grappa_rule_collapseYEdge_node_s", "s", grappa_rule_collapseYEdge_node_s_AllowedTypes, grappa_rule_collapseYEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Pattern edges y1 and y2 of type YDirectionEdge. Their AxisID attributes feed cond_1,
			// and their endpoints are registered after the main PatternGraph is built.
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYEdge_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYEdge_edge_y1", "y1", grappa_rule_collapseYEdge_edge_y1_AllowedTypes, grappa_rule_collapseYEdge_edge_y1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYEdge_edge_y2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYEdge_edge_y2", "y2", grappa_rule_collapseYEdge_edge_y2_AllowedTypes, grappa_rule_collapseYEdge_edge_y2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Condition on s: its State attribute, cast to int, must equal 20. The string array
			// names s as the only node the expression reads, and no edges are listed.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_collapseYEdge_node_s", "State"), false),
				new GRGEN_EXPR.Constant("20")), new string[] { "grappa_rule_collapseYEdge_node_s" }, new string[] {  }, new string[] {  },new GRGEN_LIBGR.VarType[] {  });
			// Condition on y1 and y2: y1.AxisID must equal y2.AxisID times -1 and must also be
			// smaller than y2.AxisID. Together these force y2.AxisID > 0 and y1.AxisID =
			// -y2.AxisID. Example: y1 = -3, y2 = 3 gives -3 == -3 and -3 < 3, so it matches.
			// Swapped, y1 = 3 and y2 = -3 passes the equality but fails 3 < -3. y1 = y2 = 0 fails
			// 0 < 0. So a given pair of edges can bind only with the negative one as y1.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_AND(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYEdge_edge_y1", "AxisID"),
				new GRGEN_EXPR.MUL(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYEdge_edge_y2", "AxisID"),
				new GRGEN_EXPR.Constant("-1"))),
				new GRGEN_EXPR.LT(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYEdge_edge_y1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseYEdge_edge_y2", "AxisID"))), new string[] {  }, new string[] { "grappa_rule_collapseYEdge_edge_y1", "grappa_rule_collapseYEdge_edge_y2" }, new string[] {  },new GRGEN_LIBGR.VarType[] {  });
			// Global and total tables for idpt_0, sized for its four nodes and two edges. Like the
			// main pattern's tables, every entry is false.
			bool[,] grappa_rule_collapseYEdge_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] grappa_rule_collapseYEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_collapseYEdge_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] grappa_rule_collapseYEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 are typed with the general Node type (interface INode), not RoomNode, so
			// the X edges of this subpattern may end at nodes of any type.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYEdge_idpt_0_node_n1", "n1", grappa_rule_collapseYEdge_idpt_0_node_n1_AllowedTypes, grappa_rule_collapseYEdge_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYEdge_idpt_0_node_n2", "n2", grappa_rule_collapseYEdge_idpt_0_node_n2_AllowedTypes, grappa_rule_collapseYEdge_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 and xde2 are XDirectionEdge pattern edges. Their sources are g11 and g12
			// respectively, and their targets are n1 and n2, as registered after the idpt_0
			// PatternGraph is built.
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYEdge_idpt_0_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_0_edge_xde1", "xde1", grappa_rule_collapseYEdge_idpt_0_edge_xde1_AllowedTypes, grappa_rule_collapseYEdge_idpt_0_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYEdge_idpt_0_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_0_edge_xde2", "xde2", grappa_rule_collapseYEdge_idpt_0_edge_xde2_AllowedTypes, grappa_rule_collapseYEdge_idpt_0_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// idpt_0 condition: xde1.AxisID must be strictly less than xde2.AxisID. Example: 2 and
			// 5 hold. Both 5 and 5, and 5 and 2, fail.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_0_edge_xde1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_0_edge_xde2", "AxisID")), new string[] {  }, new string[] { "grappa_rule_collapseYEdge_idpt_0_edge_xde1", "grappa_rule_collapseYEdge_idpt_0_edge_xde2" }, new string[] {  },new GRGEN_LIBGR.VarType[] {  });
			// idpt_0 PatternGraph. Its node array starts with the main pattern's g11 object and
			// holds g12 at index 2, in the slots given by the idpt_0 NodeNums enum. In the node
			// table, only n1 and n2 (indices 1 and 3) are marked as allowed to coincide, so both X
			// edges may end in one node while g11 and g12 must differ. The edge table has only its
			// diagonal set, keeping xde1 and xde2 on separate edges.
			grappa_rule_collapseYEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"grappa_rule_collapseYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYEdge_node_g11, grappa_rule_collapseYEdge_idpt_0_node_n1, grappa_rule_collapseYEdge_node_g12, grappa_rule_collapseYEdge_idpt_0_node_n2  }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYEdge_idpt_0_edge_xde1, grappa_rule_collapseYEdge_idpt_0_edge_xde2  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYEdge_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, true, },
					{ false, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_collapseYEdge_idpt_0_isNodeHomomorphicGlobal,
				grappa_rule_collapseYEdge_idpt_0_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYEdge_idpt_0_isNodeTotallyHomomorphic,
				grappa_rule_collapseYEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// Endpoints are registered on the subpattern that declares the edge: xde1 runs from
			// g11 to n1, and xde2 runs from g12 to n2. These maps are filled after construction
			// because the constructor call above passes no endpoint information.
			grappa_rule_collapseYEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_collapseYEdge_idpt_0_edge_xde1, grappa_rule_collapseYEdge_node_g11);
			grappa_rule_collapseYEdge_idpt_0.edgeToTargetNode.Add(grappa_rule_collapseYEdge_idpt_0_edge_xde1, grappa_rule_collapseYEdge_idpt_0_node_n1);
			grappa_rule_collapseYEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_collapseYEdge_idpt_0_edge_xde2, grappa_rule_collapseYEdge_node_g12);
			grappa_rule_collapseYEdge_idpt_0.edgeToTargetNode.Add(grappa_rule_collapseYEdge_idpt_0_edge_xde2, grappa_rule_collapseYEdge_idpt_0_node_n2);
			// Global and total tables for idpt_1, with every entry false.
			bool[,] grappa_rule_collapseYEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] grappa_rule_collapseYEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_collapseYEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] grappa_rule_collapseYEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// idpt_1 gets its own n1, n2, ex1 and ex2 objects. Apart from the shared g11, nothing
			// from idpt_0 is reused.
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYEdge_idpt_1_node_n1", "n1", grappa_rule_collapseYEdge_idpt_1_node_n1_AllowedTypes, grappa_rule_collapseYEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYEdge_idpt_1_node_n2", "n2", grappa_rule_collapseYEdge_idpt_1_node_n2_AllowedTypes, grappa_rule_collapseYEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYEdge_idpt_1_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_1_edge_ex1", "ex1", grappa_rule_collapseYEdge_idpt_1_edge_ex1_AllowedTypes, grappa_rule_collapseYEdge_idpt_1_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYEdge_idpt_1_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_1_edge_ex2", "ex2", grappa_rule_collapseYEdge_idpt_1_edge_ex2_AllowedTypes, grappa_rule_collapseYEdge_idpt_1_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// idpt_1 condition: ex1.AxisID must equal ex2.AxisID. Example: 4 and 4 hold, while 4
			// and -4 fail.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_1_edge_ex1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_1_edge_ex2", "AxisID")), new string[] {  }, new string[] { "grappa_rule_collapseYEdge_idpt_1_edge_ex1", "grappa_rule_collapseYEdge_idpt_1_edge_ex2" }, new string[] {  },new GRGEN_LIBGR.VarType[] {  });
			// idpt_1 PatternGraph over g11, n1, g21 and n2. Its node table lets g11 and g21 bind
			// the same graph node, as the main table does, and lets n1 and n2 coincide. The edge
			// table keeps ex1 and ex2 apart. So when g11 and g21 are one node, that node must
			// carry two distinct XDirectionEdges with equal AxisID.
			grappa_rule_collapseYEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"grappa_rule_collapseYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYEdge_node_g11, grappa_rule_collapseYEdge_idpt_1_node_n1, grappa_rule_collapseYEdge_node_g21, grappa_rule_collapseYEdge_idpt_1_node_n2  }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYEdge_idpt_1_edge_ex1, grappa_rule_collapseYEdge_idpt_1_edge_ex2  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYEdge_idpt_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, true, false, },
					{ false, true, false, true, },
					{ true, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_collapseYEdge_idpt_1_isNodeHomomorphicGlobal,
				grappa_rule_collapseYEdge_idpt_1_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYEdge_idpt_1_isNodeTotallyHomomorphic,
				grappa_rule_collapseYEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// ex1 leaves g11 and ends at n1; ex2 leaves g21 and ends at n2.
			grappa_rule_collapseYEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_collapseYEdge_idpt_1_edge_ex1, grappa_rule_collapseYEdge_node_g11);
			grappa_rule_collapseYEdge_idpt_1.edgeToTargetNode.Add(grappa_rule_collapseYEdge_idpt_1_edge_ex1, grappa_rule_collapseYEdge_idpt_1_node_n1);
			grappa_rule_collapseYEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_collapseYEdge_idpt_1_edge_ex2, grappa_rule_collapseYEdge_node_g21);
			grappa_rule_collapseYEdge_idpt_1.edgeToTargetNode.Add(grappa_rule_collapseYEdge_idpt_1_edge_ex2, grappa_rule_collapseYEdge_idpt_1_node_n2);
			// Global and total tables for idpt_2, with every entry false.
			bool[,] grappa_rule_collapseYEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] grappa_rule_collapseYEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_collapseYEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] grappa_rule_collapseYEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_idpt_2_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYEdge_idpt_2_node_n1", "n1", grappa_rule_collapseYEdge_idpt_2_node_n1_AllowedTypes, grappa_rule_collapseYEdge_idpt_2_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_collapseYEdge_idpt_2_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_collapseYEdge_idpt_2_node_n2", "n2", grappa_rule_collapseYEdge_idpt_2_node_n2_AllowedTypes, grappa_rule_collapseYEdge_idpt_2_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYEdge_idpt_2_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_2_edge_ex1", "ex1", grappa_rule_collapseYEdge_idpt_2_edge_ex1_AllowedTypes, grappa_rule_collapseYEdge_idpt_2_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_collapseYEdge_idpt_2_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_2_edge_ex2", "ex2", grappa_rule_collapseYEdge_idpt_2_edge_ex2_AllowedTypes, grappa_rule_collapseYEdge_idpt_2_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// idpt_2 condition, of the same form as idpt_1's: the two X edges leaving g12 and g22
			// must have equal AxisID.
			GRGEN_LGSP.PatternCondition grappa_rule_collapseYEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_2_edge_ex1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseYEdge_idpt_2_edge_ex2", "AxisID")), new string[] {  }, new string[] { "grappa_rule_collapseYEdge_idpt_2_edge_ex1", "grappa_rule_collapseYEdge_idpt_2_edge_ex2" }, new string[] {  },new GRGEN_LIBGR.VarType[] {  });
			// idpt_2 PatternGraph over g12, n1, g22 and n2, with the same homomorphism layout as
			// idpt_1. g12 and g22 may be one node, n1 and n2 may be one node, and the two edges
			// stay distinct.
			grappa_rule_collapseYEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"grappa_rule_collapseYEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYEdge_node_g12, grappa_rule_collapseYEdge_idpt_2_node_n1, grappa_rule_collapseYEdge_node_g22, grappa_rule_collapseYEdge_idpt_2_node_n2  }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYEdge_idpt_2_edge_ex1, grappa_rule_collapseYEdge_idpt_2_edge_ex2  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYEdge_idpt_2_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, true, false, },
					{ false, true, false, true, },
					{ true, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				grappa_rule_collapseYEdge_idpt_2_isNodeHomomorphicGlobal,
				grappa_rule_collapseYEdge_idpt_2_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYEdge_idpt_2_isNodeTotallyHomomorphic,
				grappa_rule_collapseYEdge_idpt_2_isEdgeTotallyHomomorphic
			);
			// ex1 leaves g12 and ends at n1; ex2 leaves g22 and ends at n2.
			grappa_rule_collapseYEdge_idpt_2.edgeToSourceNode.Add(grappa_rule_collapseYEdge_idpt_2_edge_ex1, grappa_rule_collapseYEdge_node_g12);
			grappa_rule_collapseYEdge_idpt_2.edgeToTargetNode.Add(grappa_rule_collapseYEdge_idpt_2_edge_ex1, grappa_rule_collapseYEdge_idpt_2_node_n1);
			grappa_rule_collapseYEdge_idpt_2.edgeToSourceNode.Add(grappa_rule_collapseYEdge_idpt_2_edge_ex2, grappa_rule_collapseYEdge_node_g22);
			grappa_rule_collapseYEdge_idpt_2.edgeToTargetNode.Add(grappa_rule_collapseYEdge_idpt_2_edge_ex2, grappa_rule_collapseYEdge_idpt_2_node_n2);
			// Main PatternGraph. The three independents go in the later of the two PatternGraph
			// arrays, and the earlier one is empty. Both conditions are attached here. The node
			// table allows g11 with g21, and g12 with g22, to be the same graph node, while s
			// stays apart from every room node and y1 and y2 must be distinct edges. Example: a
			// RoomNode A with Y edges A→B (AxisID -1) and A→C (AxisID 1) fits as g11 = g21 = A,
			// g12 = B and g22 = C, given that cond_0 and the independents also hold.
			pat_grappa_rule_collapseYEdge = new GRGEN_LGSP.PatternGraph(
				"grappa_rule_collapseYEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseYEdge_node_g11, grappa_rule_collapseYEdge_node_g12, grappa_rule_collapseYEdge_node_g21, grappa_rule_collapseYEdge_node_g22, grappa_rule_collapseYEdge_node_s  }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseYEdge_edge_y1, grappa_rule_collapseYEdge_edge_y2  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_collapseYEdge_idpt_0, grappa_rule_collapseYEdge_idpt_1, grappa_rule_collapseYEdge_idpt_2,  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseYEdge_cond_0, grappa_rule_collapseYEdge_cond_1 }, 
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
				grappa_rule_collapseYEdge_isNodeHomomorphicGlobal,
				grappa_rule_collapseYEdge_isEdgeHomomorphicGlobal,
				grappa_rule_collapseYEdge_isNodeTotallyHomomorphic,
				grappa_rule_collapseYEdge_isEdgeTotallyHomomorphic
			);
			// y1 runs from g11 to g12, and y2 runs from g21 to g22. These endpoints define the two
			// node pairs that the sequence later passes to doCollapseNodes.
			pat_grappa_rule_collapseYEdge.edgeToSourceNode.Add(grappa_rule_collapseYEdge_edge_y1, grappa_rule_collapseYEdge_node_g11);
			pat_grappa_rule_collapseYEdge.edgeToTargetNode.Add(grappa_rule_collapseYEdge_edge_y1, grappa_rule_collapseYEdge_node_g12);
			pat_grappa_rule_collapseYEdge.edgeToSourceNode.Add(grappa_rule_collapseYEdge_edge_y2, grappa_rule_collapseYEdge_node_g21);
			pat_grappa_rule_collapseYEdge.edgeToTargetNode.Add(grappa_rule_collapseYEdge_edge_y2, grappa_rule_collapseYEdge_node_g22);
			// Back links from each independent to the main pattern. They can only be set at this
			// point, once the main PatternGraph exists.
			grappa_rule_collapseYEdge_idpt_0.embeddingGraph = pat_grappa_rule_collapseYEdge;
			grappa_rule_collapseYEdge_idpt_1.embeddingGraph = pat_grappa_rule_collapseYEdge;
			grappa_rule_collapseYEdge_idpt_2.embeddingGraph = pat_grappa_rule_collapseYEdge;

			// Records where each element is declared. The five main nodes and both Y edges belong
			// to the main pattern, even though g11, g12, g21 and g22 also appear in the
			// independents' node arrays.
			grappa_rule_collapseYEdge_node_g11.pointOfDefinition = pat_grappa_rule_collapseYEdge;
			grappa_rule_collapseYEdge_node_g12.pointOfDefinition = pat_grappa_rule_collapseYEdge;
			grappa_rule_collapseYEdge_node_g21.pointOfDefinition = pat_grappa_rule_collapseYEdge;
			grappa_rule_collapseYEdge_node_g22.pointOfDefinition = pat_grappa_rule_collapseYEdge;
			grappa_rule_collapseYEdge_node_s.pointOfDefinition = pat_grappa_rule_collapseYEdge;
			grappa_rule_collapseYEdge_edge_y1.pointOfDefinition = pat_grappa_rule_collapseYEdge;
			grappa_rule_collapseYEdge_edge_y2.pointOfDefinition = pat_grappa_rule_collapseYEdge;
			// Elements introduced by an independent are declared in that independent. Only these
			// are new there; the room nodes are merely referenced.
			grappa_rule_collapseYEdge_idpt_0_node_n1.pointOfDefinition = grappa_rule_collapseYEdge_idpt_0;
			grappa_rule_collapseYEdge_idpt_0_node_n2.pointOfDefinition = grappa_rule_collapseYEdge_idpt_0;
			grappa_rule_collapseYEdge_idpt_0_edge_xde1.pointOfDefinition = grappa_rule_collapseYEdge_idpt_0;
			grappa_rule_collapseYEdge_idpt_0_edge_xde2.pointOfDefinition = grappa_rule_collapseYEdge_idpt_0;
			grappa_rule_collapseYEdge_idpt_1_node_n1.pointOfDefinition = grappa_rule_collapseYEdge_idpt_1;
			grappa_rule_collapseYEdge_idpt_1_node_n2.pointOfDefinition = grappa_rule_collapseYEdge_idpt_1;
			grappa_rule_collapseYEdge_idpt_1_edge_ex1.pointOfDefinition = grappa_rule_collapseYEdge_idpt_1;
			grappa_rule_collapseYEdge_idpt_1_edge_ex2.pointOfDefinition = grappa_rule_collapseYEdge_idpt_1;
			grappa_rule_collapseYEdge_idpt_2_node_n1.pointOfDefinition = grappa_rule_collapseYEdge_idpt_2;
			grappa_rule_collapseYEdge_idpt_2_node_n2.pointOfDefinition = grappa_rule_collapseYEdge_idpt_2;
			grappa_rule_collapseYEdge_idpt_2_edge_ex1.pointOfDefinition = grappa_rule_collapseYEdge_idpt_2;
			grappa_rule_collapseYEdge_idpt_2_edge_ex2.pointOfDefinition = grappa_rule_collapseYEdge_idpt_2;

			// Publishes the main pattern through the inherited patternGraph field. This is the
			// last step, so the field is set only after every link above is in place.
			patternGraph = pat_grappa_rule_collapseYEdge;
		}


		/// <summary>
		/// Rewrite step run for a found match. It does not change the graph itself; it reads the
		/// four room nodes from the match and hands them to the sequence in
		/// ApplyXGRS_grappa_rule_collapseYEdge_0. The status node s and the edges y1 and y2 are
		/// bound by the match but not passed on. Since this method is void, the sequence's bool
		/// result is not returned to the caller.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The match must be this rule's concrete Match class. Any other IMatch makes the cast
			// throw InvalidCastException before the graph is touched.
			Match_grappa_rule_collapseYEdge curMatch = (Match_grappa_rule_collapseYEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_g11 = curMatch._node_g11;
			GRGEN_LGSP.LGSPNode node_g12 = curMatch._node_g12;
			GRGEN_LGSP.LGSPNode node_g22 = curMatch._node_g22;
			GRGEN_LGSP.LGSPNode node_g21 = curMatch._node_g21;
			// Gives the graph the names of elements added by this rewrite. Both arrays are empty,
			// and this happens before the sequence applies any other rule.
			graph.SettingAddedNodeNames( grappa_rule_collapseYEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( grappa_rule_collapseYEdge_addedEdgeNames );
			// The sequence method takes a full processing environment, so an action environment of
			// any other runtime type fails here with InvalidCastException.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The room nodes are cast to IRoomNode, the type the pattern required for g11 through
			// g22. The argument order is g11, g12, g22, g21, which follows the parameter order of
			// the sequence method rather than the NodeNums order.
			ApplyXGRS_grappa_rule_collapseYEdge_0(procEnv, (GRGEN_MODEL.@IRoomNode)node_g11, (GRGEN_MODEL.@IRoomNode)node_g12, (GRGEN_MODEL.@IRoomNode)node_g22, (GRGEN_MODEL.@IRoomNode)node_g21);
		}

		/// <summary>
		/// Runs the sequence for one match. First sameMinYInterval(g11, g12) runs. Only if it
		/// applied does sameMaxYInterval(g11, g12) run, and only if that also applied do
		/// doCollapseNodes(g12, g11) and then doCollapseNodes(g22, g21) run. Returns true only when
		/// all four found a match. Changes are not undone on failure. Example: res_1 true, res_7
		/// true, the first collapse applying and the second finding nothing give res_15 true and
		/// res_18 false, so the result is false with the first collapse already applied.
		/// </summary>
		public static bool ApplyXGRS_grappa_rule_collapseYEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomNode var_g11, GRGEN_MODEL.IRoomNode var_g12, GRGEN_MODEL.IRoomNode var_g22, GRGEN_MODEL.IRoomNode var_g21)
		{
			// Action objects of the three rules the sequence uses, fetched once per call and used
			// for both matching and rewriting.
			Action_sameMinYInterval rule_sameMinYInterval = Action_sameMinYInterval.Instance;
			Action_sameMaxYInterval rule_sameMaxYInterval = Action_sameMaxYInterval.Instance;
			Action_doCollapseNodes rule_doCollapseNodes = Action_doCollapseNodes.Instance;

			bool res_1;
			// Step 1 searches sameMinYInterval with g11 and g12 as its arguments. Only the first
			// match found is rewritten below.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches_16 = rule_sameMinYInterval.Match(procEnv, 1, var_g11, var_g12);
			// Matched is reported before the count is checked, so listeners on procEnv are told of
			// the search even when it found nothing.
			procEnv.Matched(matches_16, false);
			// No match makes step 1 false, and that skips every later step.
			if(matches_16.Count == 0) {
				res_1 = false;
			} else {
				res_1 = true;
				// Statistics are updated only when a PerformanceInfo object is attached.
				// MatchesFound grows by the full count, while RewritesPerformed grows by one per
				// applied rule.
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_16.Count;
				// Finishing, Modify and Finished run in this order, so the rewrite sits between
				// the two notifications.
				procEnv.Finishing(matches_16, false);
				// Only the first match is rewritten. Any further matches returned are counted
				// above but left alone.
				Rule_sameMinYInterval.IMatch_sameMinYInterval match_42 = matches_16.FirstExact;
				rule_sameMinYInterval.Modify(procEnv, match_42);
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_16, false);
			}

			bool res_7;
			// Step 2 runs only after step 1 applied, so sameMaxYInterval sees the graph as
			// sameMinYInterval's rewrite left it.
			if(!res_1) {
				res_7 = false;
			} else {
				// Same argument pair as step 1, g11 then g12. It is handled the same way: report,
				// check the count, rewrite the first match, and report again.
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches_29 = rule_sameMaxYInterval.Match(procEnv, 1, var_g11, var_g12);
				procEnv.Matched(matches_29, false);
				if(matches_29.Count == 0) {
					res_7 = false;
				} else {
					res_7 = true;
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_29.Count;
					procEnv.Finishing(matches_29, false);
					Rule_sameMaxYInterval.IMatch_sameMaxYInterval match_57 = matches_29.FirstExact;
					rule_sameMaxYInterval.Modify(procEnv, match_57);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_29, false);
				}
			}

			bool res_12;
			// The collapse steps run only when both interval rules applied. Otherwise the result
			// is false, and doCollapseNodes is never searched for.
			if(!res_7) {
				res_12 = false;
			} else {
				// First collapse, on the y1 pair, passed as g12 then g11, that is, target before
				// source of y1.
				GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_43 = rule_doCollapseNodes.Match(procEnv, 1, var_g12, var_g11);
				procEnv.Matched(matches_43, false);
				bool res_15;
				if(matches_43.Count == 0) {
					res_15 = false;
				} else {
					res_15 = true;
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_43.Count;
					procEnv.Finishing(matches_43, false);
					Rule_doCollapseNodes.IMatch_doCollapseNodes match_72 = matches_43.FirstExact;
					rule_doCollapseNodes.Modify(procEnv, match_72);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_43, false);
				}
				// Second collapse, on the y2 pair, passed as g22 then g21 and searched after the
				// first collapse may have rewritten the graph. It is attempted whether or not the
				// first collapse matched. When g11 and g21 were matched to the same node, this
				// call receives that node again as its second argument.
				GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_57 = rule_doCollapseNodes.Match(procEnv, 1, var_g22, var_g21);
				procEnv.Matched(matches_57, false);
				bool res_18;
				if(matches_57.Count == 0) {
					res_18 = false;
				} else {
					res_18 = true;
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_57.Count;
					procEnv.Finishing(matches_57, false);
					Rule_doCollapseNodes.IMatch_doCollapseNodes match_76 = matches_57.FirstExact;
					rule_doCollapseNodes.Modify(procEnv, match_76);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_57, false);
				}
				// Both collapses have already run by this point. The combined result is true only
				// if each found a match; for example, true & false gives false.
				res_12 = res_15 & res_18;
			}

			// A false from any step reaches this line: res_1 false forces res_7 false and
			// therefore res_12 false.
			return res_12;
		}

		/// <summary>
		/// Typed view of a main-pattern match: the five nodes and two edges by their pattern names,
		/// plus the matches of the three independents.
		/// </summary>
		public interface IMatch_grappa_rule_collapseYEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			@GRGEN_MODEL.IRoomNode node_g11 { get; }
			@GRGEN_MODEL.IRoomNode node_g12 { get; }
			@GRGEN_MODEL.IRoomNode node_g21 { get; }
			@GRGEN_MODEL.IRoomNode node_g22 { get; }
			@GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			@GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			@GRGEN_MODEL.IYDirectionEdge edge_y2 { get; }
			//Independents
			IMatch_grappa_rule_collapseYEdge_idpt_0 idpt_0 { get; }
			/// <summary>
			/// Matches of the independent subpatterns, in the idpt_0, idpt_1, idpt_2 order also
			/// used by getIndependentAt.
			/// </summary>
			IMatch_grappa_rule_collapseYEdge_idpt_1 idpt_1 { get; }
			IMatch_grappa_rule_collapseYEdge_idpt_2 idpt_2 { get; }
			/// <summary>
			/// Links this match to the match of an enclosing pattern. The concrete class stores the
			/// argument as given.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Typed view of an idpt_0 match: the anchor nodes g11 and g12, the free nodes n1 and n2 as
		/// plain INode, and the two X edges.
		/// </summary>
		public interface IMatch_grappa_rule_collapseYEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			@GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			@GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			@GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			@GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Typed view of an idpt_1 match, anchored on g11 and g21. ex1 and ex2 are its two X edges
		/// with equal AxisID.
		/// </summary>
		public interface IMatch_grappa_rule_collapseYEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			@GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			@GRGEN_MODEL.IRoomNode node_g21 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			@GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			@GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Typed view of an idpt_2 match, anchored on g12 and g22, with the same shape as the
		/// idpt_1 view.
		/// </summary>
		public interface IMatch_grappa_rule_collapseYEdge_idpt_2 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			@GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			@GRGEN_MODEL.IRoomNode node_g22 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			@GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			@GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete main-pattern match. The public underscore fields hold the bound graph elements
		/// and the independent matches. The typed properties cast those fields to model interfaces,
		/// and the index-based methods let generic code walk nodes, edges and independents by
		/// position.
		/// </summary>
		public class Match_grappa_rule_collapseYEdge : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseYEdge>, IMatch_grappa_rule_collapseYEdge
		{
			/// <summary>
			/// Typed accessors cast the stored LGSP elements. A null field yields null, and an
			/// element that does not implement the interface makes the cast throw.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// A new enumerable or enumerator object over this match is created on every read.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Five nodes: g11, g12, g21, g22 and s.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps an index to the stored node. Inside this class the enum name resolves to the
			/// nested enum, whose first five values equal the outer ones, so index 0 is g11 and
			/// index 4 is s.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYEdge_NodeNums.@g11: return _node_g11;
				case (int)grappa_rule_collapseYEdge_NodeNums.@g12: return _node_g12;
				case (int)grappa_rule_collapseYEdge_NodeNums.@g21: return _node_g21;
				case (int)grappa_rule_collapseYEdge_NodeNums.@g22: return _node_g22;
				case (int)grappa_rule_collapseYEdge_NodeNums.@s: return _node_s;
				// Any other index, such as -1 or 5, returns null instead of throwing.
				default: return null;
				}
			}
			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Two edges, with y1 at index 0 and y2 at index 1. Any other index passed to getEdgeAt
			/// gives null.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYEdge_EdgeNums.@y1: return _edge_y1;
				case (int)grappa_rule_collapseYEdge_EdgeNums.@y2: return _edge_y2;
				default: return null;
				}
			}
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The pattern declares no variables, embedded graphs, alternatives or iterated parts,
			/// so each of these counts is 0 and each lookup returns null for every index.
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
			public IMatch_grappa_rule_collapseYEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_grappa_rule_collapseYEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_grappa_rule_collapseYEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// Three independents, one for each idpt pattern graph attached to the main pattern.
			/// </summary>
			public int NumberOfIndependents { get { return 3; } }
			/// <summary>
			/// Indices 0, 1 and 2 map to idpt_0, idpt_1 and idpt_2 through the nested IdptNums
			/// enum. Any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)grappa_rule_collapseYEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)grappa_rule_collapseYEdge_IdptNums.@idpt_2: return _idpt_2;
				default: return null;
				}
			}
			/// <summary>
			/// Nested index enums. END_OF_ENUM follows the real members, so its value equals their
			/// count: 5 for NodeNums, 3 for IdptNums and 0 for the empty ones.
			/// </summary>
			public enum grappa_rule_collapseYEdge_NodeNums { @g11, @g12, @g21, @g22, @s, END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_EdgeNums { @y1, @y2, END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_AltNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_IterNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_IdptNums { idpt_0, idpt_1, idpt_2, END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_SubNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_VariableNums { END_OF_ENUM };
			/// <summary>
			/// Matches of the independents, held as interface references. The copy constructor
			/// shares these references rather than cloning them.
			/// </summary>
			public Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge_idpt_0 _idpt_0;
			public Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge_idpt_1 _idpt_1;
			public Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge_idpt_2 _idpt_2;
			/// <summary>
			/// Match of the enclosing pattern, null until SetMatchOfEnclosingPattern is called.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Reads the static instance field, so Rule_grappa_rule_collapseYEdge.Instance must
			/// have been accessed first, or this throws NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseYEdge.instance.pat_grappa_rule_collapseYEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy through the copy constructor: the clone refers to the same graph
			/// elements and independent matches.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseYEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// The text names only the pattern, not the bound elements, so every match of this rule
			/// prints the same string.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Bound graph elements in their untyped LGSP form; the typed properties above cast
			/// these.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public GRGEN_LGSP.LGSPEdge _edge_y2;
			/// <summary>
			/// Copies every node, edge and independent reference from that, and throws
			/// NullReferenceException when that is null. _matchOfEnclosingPattern is not assigned,
			/// so the copy starts without an enclosing match.
			/// </summary>
			public Match_grappa_rule_collapseYEdge(Match_grappa_rule_collapseYEdge that)
			{
				_node_g11 = that._node_g11;
				_node_g12 = that._node_g12;
				_node_g21 = that._node_g21;
				_node_g22 = that._node_g22;
				_node_s = that._node_s;
				_edge_y1 = that._edge_y1;
				_edge_y2 = that._edge_y2;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
				_idpt_2 = that._idpt_2;
			}
			/// <summary>
			/// Creates a match whose fields are all null until they are assigned.
			/// </summary>
			public Match_grappa_rule_collapseYEdge()
			{
			}
		}

		/// <summary>
		/// Concrete idpt_0 match, shaped like the main match class but with four nodes, two edges
		/// and no independents of its own.
		/// </summary>
		public class Match_grappa_rule_collapseYEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseYEdge_idpt_0>, IMatch_grappa_rule_collapseYEdge_idpt_0
		{
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes in idpt_0 order: g11, n1, g12, n2.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYEdge_idpt_0_NodeNums.@g11: return _node_g11;
				case (int)grappa_rule_collapseYEdge_idpt_0_NodeNums.@n1: return _node_n1;
				case (int)grappa_rule_collapseYEdge_idpt_0_NodeNums.@g12: return _node_g12;
				case (int)grappa_rule_collapseYEdge_idpt_0_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYEdge_idpt_0_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_collapseYEdge_idpt_0_EdgeNums.@xde2: return _edge_xde2;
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
			/// <summary>
			/// An independent has no nested independents, so the count is 0 and getIndependentAt
			/// returns null for every index.
			/// </summary>
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			/// <summary>
			/// Index enums for idpt_0, in the same member order as the outer idpt_0 enums.
			/// END_OF_ENUM equals 4 for nodes and 2 for edges.
			/// </summary>
			public enum grappa_rule_collapseYEdge_idpt_0_NodeNums { @g11, @n1, @g12, @n2, END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_0_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_0_AltNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_0_IterNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_0_IdptNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_0_SubNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_0_VariableNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Returns the idpt_0 graph through the static instance field, which again requires
			/// Instance to have been read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseYEdge.instance.grappa_rule_collapseYEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy; the enclosing-match link is not carried over by the copy constructor.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseYEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			/// <summary>
			/// Copies the six element references; _matchOfEnclosingPattern stays null in the copy.
			/// </summary>
			public Match_grappa_rule_collapseYEdge_idpt_0(Match_grappa_rule_collapseYEdge_idpt_0 that)
			{
				_node_g11 = that._node_g11;
				_node_n1 = that._node_n1;
				_node_g12 = that._node_g12;
				_node_n2 = that._node_n2;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
			}
			public Match_grappa_rule_collapseYEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Concrete idpt_1 match with the same layout as the idpt_0 class, except that its second
		/// anchor is g21 and its edges are ex1 and ex2.
		/// </summary>
		public class Match_grappa_rule_collapseYEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseYEdge_idpt_1>, IMatch_grappa_rule_collapseYEdge_idpt_1
		{
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index 2 yields g21 here, where the idpt_0 class yields g12.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYEdge_idpt_1_NodeNums.@g11: return _node_g11;
				case (int)grappa_rule_collapseYEdge_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)grappa_rule_collapseYEdge_idpt_1_NodeNums.@g21: return _node_g21;
				case (int)grappa_rule_collapseYEdge_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYEdge_idpt_1_EdgeNums.@ex1: return _edge_ex1;
				case (int)grappa_rule_collapseYEdge_idpt_1_EdgeNums.@ex2: return _edge_ex2;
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
			public enum grappa_rule_collapseYEdge_idpt_1_NodeNums { @g11, @n1, @g21, @n2, END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_1_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_1_AltNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_1_IterNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_1_IdptNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_1_SubNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_1_VariableNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Returns the idpt_1 graph from the static instance field, so Instance must have been
			/// read first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseYEdge.instance.grappa_rule_collapseYEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseYEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			/// <summary>
			/// Copies the node and edge references but not the enclosing-match link.
			/// </summary>
			public Match_grappa_rule_collapseYEdge_idpt_1(Match_grappa_rule_collapseYEdge_idpt_1 that)
			{
				_node_g11 = that._node_g11;
				_node_n1 = that._node_n1;
				_node_g21 = that._node_g21;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_grappa_rule_collapseYEdge_idpt_1()
			{
			}
		}

		/// <summary>
		/// Concrete idpt_2 match, anchored on g12 at index 0 and g22 at index 2.
		/// </summary>
		public class Match_grappa_rule_collapseYEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseYEdge_idpt_2>, IMatch_grappa_rule_collapseYEdge_idpt_2
		{
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYEdge_idpt_2_NodeNums.@g12: return _node_g12;
				case (int)grappa_rule_collapseYEdge_idpt_2_NodeNums.@n1: return _node_n1;
				case (int)grappa_rule_collapseYEdge_idpt_2_NodeNums.@g22: return _node_g22;
				case (int)grappa_rule_collapseYEdge_idpt_2_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_collapseYEdge_idpt_2_EdgeNums.@ex1: return _edge_ex1;
				case (int)grappa_rule_collapseYEdge_idpt_2_EdgeNums.@ex2: return _edge_ex2;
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
			public enum grappa_rule_collapseYEdge_idpt_2_NodeNums { @g12, @n1, @g22, @n2, END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_2_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_2_AltNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_2_IterNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_2_IdptNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_2_SubNums { END_OF_ENUM };
			public enum grappa_rule_collapseYEdge_idpt_2_VariableNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Returns the idpt_2 graph from the static instance field, with the same requirement
			/// that Instance was read first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseYEdge.instance.grappa_rule_collapseYEdge_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseYEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			/// <summary>
			/// Copy constructor used by Clone. Element references are shared, and the
			/// enclosing-match link is left null.
			/// </summary>
			public Match_grappa_rule_collapseYEdge_idpt_2(Match_grappa_rule_collapseYEdge_idpt_2 that)
			{
				_node_g12 = that._node_g12;
				_node_n1 = that._node_n1;
				_node_g22 = that._node_g22;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}
			public Match_grappa_rule_collapseYEdge_idpt_2()
			{
			}
		}
	}
}
