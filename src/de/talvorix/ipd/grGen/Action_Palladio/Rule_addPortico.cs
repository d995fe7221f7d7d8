/*
 * Builds and applies one graph-rewrite rule. initialize assembles a pattern of seven nodes, six
 * edges, one boolean input and eight attribute conditions. Modify takes a Match_addPortico and
 * inserts a new PorticoNode between orientation node o and room node n1. Instance creates and
 * initializes the single rule object on first access, and Match_addPortico stores each matched
 * element in a field that can also be reached by index through the NumberOf/get…At members. Modify
 * creates the node and eight edges and sets their AxisID and Wall attributes. It then moves the
 * AxisID of the two X-direction edges leaving o by one and removes o's three matched Y-direction
 * edges.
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
	public class Rule_addPortico : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Singleton slot, filled only by the Instance getter; Match_addPortico.Pattern reads it
		/// directly, so it stays null until Instance has been accessed once.
		/// </summary>
		private static Rule_addPortico instance = null;

		/// <summary>
		/// Per-element type restriction arrays, passed unchanged into the PatternNode and
		/// PatternEdge constructors inside initialize; any value assigned here must be in place
		/// before the first Instance access, because initialize reads them only once.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addPortico_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addPortico_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addPortico_node_nl_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addPortico_node_nr_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addPortico_node_east_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addPortico_node_west_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addPortico_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addPortico_edge_y_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addPortico_edge_yl_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addPortico_edge_yr_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addPortico_edge_oee_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addPortico_edge_owe_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addPortico_edge_xde_AllowedTypes = null;

		/// <summary>
		/// Companion bool arrays for the same pattern elements, also read once by initialize and
		/// handed to the pattern element constructors.
		/// </summary>
		public static bool[] addPortico_node_o_IsAllowedType = null;
		public static bool[] addPortico_node_n1_IsAllowedType = null;
		public static bool[] addPortico_node_nl_IsAllowedType = null;
		public static bool[] addPortico_node_nr_IsAllowedType = null;
		public static bool[] addPortico_node_east_IsAllowedType = null;
		public static bool[] addPortico_node_west_IsAllowedType = null;
		public static bool[] addPortico_node_s_IsAllowedType = null;
		public static bool[] addPortico_edge_y_IsAllowedType = null;
		public static bool[] addPortico_edge_yl_IsAllowedType = null;
		public static bool[] addPortico_edge_yr_IsAllowedType = null;
		public static bool[] addPortico_edge_oee_IsAllowedType = null;
		public static bool[] addPortico_edge_owe_IsAllowedType = null;
		public static bool[] addPortico_edge_xde_IsAllowedType = null;

		/// <summary>
		/// The enum order is the index order: the node array, the edge array and the homomorphism
		/// matrices in initialize all list o, n1, nl, nr, east, west, s and y, yl, yr, oee, owe,
		/// xde in exactly this sequence.
		/// </summary>
		public enum addPortico_NodeNums { @o, @n1, @nl, @nr, @east, @west, @s, };
		public enum addPortico_EdgeNums { @y, @yl, @yr, @oee, @owe, @xde, };
		public enum addPortico_VariableNums { @north, };

		public GRGEN_LGSP.PatternGraph pat_addPortico;

		/// <summary>
		/// Names given to elements created by Modify; the edge names are consumed in creation
		/// order, so "ny1" belongs to the first CreateEdge call and "nyr2" to the eighth.
		/// </summary>
		private static string[] addPortico_addedNodeNames = new string[] { "p" };
		private static string[] addPortico_addedEdgeNames = new string[] { "ny1", "ny2", "nyl", "nyr", "nx1", "nx2", "nyl2", "nyr2" };


		/// <summary>
		/// Lazy singleton: the first call constructs the rule and runs initialize, and every later
		/// call returns the same object with its pattern already built.
		/// </summary>
		public static GRGEN_ACTIONS.Rule_addPortico Instance { get { if (instance==null) { instance = new Rule_addPortico(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Private so that objects come only from Instance; it records the rule's signature: one
		/// bool input named addPortico_var_north, with no defs and no outputs.
		/// </summary>
		private Rule_addPortico()
		{
			name = "addPortico";
			// This single bool input is the value that cond_1 reads as addPortico_var_north and
			// that each match stores as var_north.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "addPortico_var_north" };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the pattern graph once. It creates the pattern variable, nodes, edges and
		/// conditions, wires each edge to its endpoints, and marks the finished graph as the point
		/// of definition of every element. The graph is then stored in patternGraph.
		/// </summary>
		private void initialize()
		{
			// All-false global and total homomorphism tables: no pattern element is marked as
			// allowed to share a host element beyond what the per-pattern matrices passed below
			// permit.
			bool[,] addPortico_isNodeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			bool[,] addPortico_isEdgeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			bool[] addPortico_isNodeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false, };
			bool[] addPortico_isEdgeTotallyHomomorphic = new bool[6] { false, false, false, false, false, false, };
			// The rule's input bound as a pattern variable at index 0, matching
			// addPortico_VariableNums.north.
			GRGEN_LGSP.PatternVariable var_addPortico_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "addPortico_var_north", "north", 0, false, null);
			// o must be an OrientationNode; its Direction attribute is tested against the north
			// flag in cond_1, and all five of o's matched edges leave it.
			GRGEN_LGSP.PatternNode node_addPortico_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addPortico_node_o", "o", addPortico_node_o_AllowedTypes, addPortico_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_addPortico_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "addPortico_node_n1", "n1", addPortico_node_n1_AllowedTypes, addPortico_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// nl and nr are typed only as plain Node, so any node type can fill them as long as
			// the yl/yr edges and their AxisID conditions fit.
			GRGEN_LGSP.PatternNode node_addPortico_node_nl = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addPortico_node_nl", "nl", addPortico_node_nl_AllowedTypes, addPortico_node_nl_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_addPortico_node_nr = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addPortico_node_nr", "nr", addPortico_node_nr_AllowedTypes, addPortico_node_nr_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_addPortico_node_east = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addPortico_node_east", "east", addPortico_node_east_AllowedTypes, addPortico_node_east_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_addPortico_node_west = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addPortico_node_west", "west", addPortico_node_west_AllowedTypes, addPortico_node_west_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is tied to no edge of the pattern; it is constrained only by cond_0, so any
			// StatusNode whose State is 40 satisfies it.
			GRGEN_LGSP.PatternNode node_addPortico_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addPortico_node_s", "s", addPortico_node_s_AllowedTypes, addPortico_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Edge constructors take false as their first argument, and every edge here is wired
			// with a source and, except xde, a target below.
			GRGEN_LGSP.PatternEdge edge_addPortico_edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addPortico_edge_y", "y", addPortico_edge_y_AllowedTypes, addPortico_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_addPortico_edge_yl = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addPortico_edge_yl", "yl", addPortico_edge_yl_AllowedTypes, addPortico_edge_yl_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_addPortico_edge_yr = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addPortico_edge_yr", "yr", addPortico_edge_yr_AllowedTypes, addPortico_edge_yr_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_addPortico_edge_oee = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addPortico_edge_oee", "oee", addPortico_edge_oee_AllowedTypes, addPortico_edge_oee_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_addPortico_edge_owe = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addPortico_edge_owe", "owe", addPortico_edge_owe_AllowedTypes, addPortico_edge_owe_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_addPortico_edge_xde = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addPortico_edge_xde", "xde", addPortico_edge_xde_AllowedTypes, addPortico_edge_xde_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0: the State of s, cast to int, must equal 40; the rule cannot match unless
			// some StatusNode is in that state.
			GRGEN_LGSP.PatternCondition cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int",
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addPortico_node_s", "State"),
				false),
				new GRGEN_EXPR.Constant("40")),
				new string[] { "addPortico_node_s" },	new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {} );
			// cond_1 ties o's Direction to the input flag. With north true, Direction must be 0;
			// with north false, it must be 180. For example, north=false and Direction=0 fails
			// both branches, so that o is rejected.
			GRGEN_LGSP.PatternCondition cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
				new GRGEN_EXPR.LOG_AND(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int",
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addPortico_node_o", "Direction"),
				false),
				new GRGEN_EXPR.Constant("0")),
				new GRGEN_EXPR.VariableExpression("addPortico_var_north")),
				new GRGEN_EXPR.LOG_AND(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int",
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addPortico_node_o", "Direction"),
				false),
				new GRGEN_EXPR.Constant("180")),
				new GRGEN_EXPR.LOG_NOT(
				new GRGEN_EXPR.VariableExpression("addPortico_var_north")))),
				new string[] { "addPortico_node_o" },	new string[] { }, new string[] { "addPortico_var_north" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), } );
			// cond_2 and cond_3 pin the east and west neighbours of o to Direction 90 and 270
			// respectively.
			GRGEN_LGSP.PatternCondition cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int",
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addPortico_node_east", "Direction"),
				false),
				new GRGEN_EXPR.Constant("90")),
				new string[] { "addPortico_node_east" },	new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {} );
			GRGEN_LGSP.PatternCondition cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int",
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addPortico_node_west", "Direction"),
				false),
				new GRGEN_EXPR.Constant("270")),
				new string[] { "addPortico_node_west" },	new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {} );
			// cond_4 to cond_6 select o's three Y edges by AxisID: y is the centre edge (0) to n1,
			// yl the one at -1 to nl, yr the one at 1 to nr.
			GRGEN_LGSP.PatternCondition cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addPortico_edge_y", "AxisID"),
				new GRGEN_EXPR.Constant("0")),
				new string[] { },	new string[] { "addPortico_edge_y" }, new string[] { }, new GRGEN_LIBGR.VarType[] {} );
			GRGEN_LGSP.PatternCondition cond_5 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addPortico_edge_yl", "AxisID"),
				new GRGEN_EXPR.Constant("-1")),
				new string[] { },	new string[] { "addPortico_edge_yl" }, new string[] { }, new GRGEN_LIBGR.VarType[] {} );
			GRGEN_LGSP.PatternCondition cond_6 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addPortico_edge_yr", "AxisID"),
				new GRGEN_EXPR.Constant("1")),
				new string[] { },	new string[] { "addPortico_edge_yr" }, new string[] { }, new GRGEN_LIBGR.VarType[] {} );
			// cond_7 requires xde's AxisID to be one step from oee's. For example, oee=3 allows
			// xde=4 or xde=2. Modify relies on this when it shifts oee and owe by oee minus xde.
			GRGEN_LGSP.PatternCondition cond_7 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addPortico_edge_xde", "AxisID"),
				new GRGEN_EXPR.ADD(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addPortico_edge_oee", "AxisID"),
				new GRGEN_EXPR.Constant("1"))),
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addPortico_edge_xde", "AxisID"),
				new GRGEN_EXPR.SUB(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addPortico_edge_oee", "AxisID"),
				new GRGEN_EXPR.Constant("1")))),
				new string[] { },	new string[] { "addPortico_edge_xde", "addPortico_edge_oee" }, new string[] { }, new GRGEN_LIBGR.VarType[] {} );

			// In the node matrix, n1, nl and nr are marked homomorphic to each other, so those
			// three may bind the same host node; all other nodes, and all six edges in the edge
			// matrix, must bind distinct host elements.
			pat_addPortico = new GRGEN_LGSP.PatternGraph(
				"addPortico",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { node_addPortico_node_o, node_addPortico_node_n1, node_addPortico_node_nl, node_addPortico_node_nr, node_addPortico_node_east, node_addPortico_node_west, node_addPortico_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { edge_addPortico_edge_y, edge_addPortico_edge_yl, edge_addPortico_edge_yr, edge_addPortico_edge_oee, edge_addPortico_edge_owe, edge_addPortico_edge_xde }, 
				new GRGEN_LGSP.PatternVariable[] { var_addPortico_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { cond_0, cond_1, cond_2, cond_3, cond_4, cond_5, cond_6, cond_7, }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[7, 7] { 
					{ true, false, false, false, false, false, false, },
					{ false, true, true, true, false, false, false, },
					{ false, true, true, true, false, false, false, },
					{ false, true, true, true, false, false, false, },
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
				addPortico_isNodeHomomorphicGlobal,
				addPortico_isEdgeHomomorphicGlobal,
				addPortico_isNodeTotallyHomomorphic,
				addPortico_isEdgeTotallyHomomorphic
			);
			// Each pair records source and target of one pattern edge. y, yl, yr, oee and owe all
			// leave o, while xde is recorded only with n1 as its source.
			pat_addPortico.edgeToSourceNode.Add(edge_addPortico_edge_y, node_addPortico_node_o);
			pat_addPortico.edgeToTargetNode.Add(edge_addPortico_edge_y, node_addPortico_node_n1);
			pat_addPortico.edgeToSourceNode.Add(edge_addPortico_edge_yl, node_addPortico_node_o);
			pat_addPortico.edgeToTargetNode.Add(edge_addPortico_edge_yl, node_addPortico_node_nl);
			pat_addPortico.edgeToSourceNode.Add(edge_addPortico_edge_yr, node_addPortico_node_o);
			pat_addPortico.edgeToTargetNode.Add(edge_addPortico_edge_yr, node_addPortico_node_nr);
			pat_addPortico.edgeToSourceNode.Add(edge_addPortico_edge_oee, node_addPortico_node_o);
			pat_addPortico.edgeToTargetNode.Add(edge_addPortico_edge_oee, node_addPortico_node_east);
			pat_addPortico.edgeToSourceNode.Add(edge_addPortico_edge_owe, node_addPortico_node_o);
			pat_addPortico.edgeToTargetNode.Add(edge_addPortico_edge_owe, node_addPortico_node_west);
			pat_addPortico.edgeToSourceNode.Add(edge_addPortico_edge_xde, node_addPortico_node_n1);
			// Every element points back to this pattern graph as the place it was defined.
			node_addPortico_node_o.pointOfDefinition = pat_addPortico;
			node_addPortico_node_n1.pointOfDefinition = pat_addPortico;
			node_addPortico_node_nl.pointOfDefinition = pat_addPortico;
			node_addPortico_node_nr.pointOfDefinition = pat_addPortico;
			node_addPortico_node_east.pointOfDefinition = pat_addPortico;
			node_addPortico_node_west.pointOfDefinition = pat_addPortico;
			node_addPortico_node_s.pointOfDefinition = pat_addPortico;
			edge_addPortico_edge_y.pointOfDefinition = pat_addPortico;
			edge_addPortico_edge_yl.pointOfDefinition = pat_addPortico;
			edge_addPortico_edge_yr.pointOfDefinition = pat_addPortico;
			edge_addPortico_edge_oee.pointOfDefinition = pat_addPortico;
			edge_addPortico_edge_owe.pointOfDefinition = pat_addPortico;
			edge_addPortico_edge_xde.pointOfDefinition = pat_addPortico;

			// Hands the built pattern to the base class field that the matching machinery uses.
			patternGraph = pat_addPortico;
		}


		/// <summary>
		/// Rewrites one match. It creates node p and splices it into the graph with eight new
		/// edges, copies or sets their attributes, adjusts the AxisID of oee and owe, and finally
		/// deletes y, yl and yr. The match must come from this rule, because it is cast to
		/// Match_addPortico.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// Raw LGSP handles are needed for the graph calls (ChangingEdgeAttribute, Remove); the
			// model-typed views from the match are used to read and write AxisID.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addPortico curMatch = (Match_addPortico)_curMatch;
			GRGEN_LGSP.LGSPNode node_n1 = curMatch._node_n1;
			GRGEN_LGSP.LGSPNode node_o = curMatch._node_o;
			GRGEN_LGSP.LGSPNode node_east = curMatch._node_east;
			GRGEN_LGSP.LGSPNode node_west = curMatch._node_west;
			GRGEN_LGSP.LGSPNode node_nl = curMatch._node_nl;
			GRGEN_LGSP.LGSPNode node_nr = curMatch._node_nr;
			GRGEN_LGSP.LGSPEdge edge_oee = curMatch._edge_oee;
			GRGEN_LGSP.LGSPEdge edge_owe = curMatch._edge_owe;
			GRGEN_LGSP.LGSPEdge edge_y = curMatch._edge_y;
			GRGEN_LGSP.LGSPEdge edge_yl = curMatch._edge_yl;
			GRGEN_LGSP.LGSPEdge edge_yr = curMatch._edge_yr;
			GRGEN_MODEL.IYDirectionEdge edge_y_edge = curMatch.edge_y;
			GRGEN_MODEL.IXDirectionEdge edge_oee_edge = curMatch.edge_oee;
			GRGEN_MODEL.IXDirectionEdge edge_xde_edge = curMatch.edge_xde;
			GRGEN_MODEL.IXDirectionEdge edge_owe_edge = curMatch.edge_owe;
			// Sets the names for the next added node, so the PorticoNode created next is named
			// "p".
			graph.SettingAddedNodeNames( addPortico_addedNodeNames );
			GRGEN_MODEL.@PorticoNode node_p = GRGEN_MODEL.@PorticoNode.CreateNode(graph);
			// The edge-name array must stay aligned with the order of the eight CreateEdge calls
			// that follow.
			graph.SettingAddedEdgeNames( addPortico_addedEdgeNames );
			// Only ny1 enters p (from n1); the other seven new edges leave p, toward o (three
			// times), east, west, nl and nr.
			GRGEN_MODEL.@YDirectionEdge edge_ny1 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_n1, node_p);
			GRGEN_MODEL.@YDirectionEdge edge_ny2 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_p, node_o);
			GRGEN_MODEL.@YDirectionEdge edge_nyl = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_p, node_o);
			GRGEN_MODEL.@YDirectionEdge edge_nyr = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_p, node_o);
			GRGEN_MODEL.@XDirectionEdge edge_nx1 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_p, node_east);
			GRGEN_MODEL.@XDirectionEdge edge_nx2 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_p, node_west);
			GRGEN_MODEL.@YDirectionEdge edge_nyl2 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_p, node_nl);
			GRGEN_MODEL.@YDirectionEdge edge_nyr2 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_p, node_nr);
			// The value is read from y before y is removed at the end, so this read must stay
			// ahead of the Remove calls.
			int tempvar_0 = edge_y_edge.@AxisID;
			// Each attribute write is first reported to the graph through ChangingEdgeAttribute
			// with the new value, and only then is the field assigned; this pairing repeats for
			// every assignment below.
			graph.ChangingEdgeAttribute(edge_ny1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			edge_ny1.@AxisID = tempvar_0;
			int tempvar_1 = edge_y_edge.@AxisID;
			graph.ChangingEdgeAttribute(edge_ny2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			edge_ny2.@AxisID = tempvar_1;
			// Both nx1 and nx2 take oee's AxisID as it was before oee is shifted below, so this
			// read has to come before tempvar_8 is written back.
			int tempvar_2 = edge_oee_edge.@AxisID;
			graph.ChangingEdgeAttribute(edge_nx1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			edge_nx1.@AxisID = tempvar_2;
			int tempvar_3 = edge_oee_edge.@AxisID;
			graph.ChangingEdgeAttribute(edge_nx2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			edge_nx2.@AxisID = tempvar_3;
			// nyl and nyr get the fixed side axes -1 and 1, the same values that cond_5 and cond_6
			// demand of yl and yr.
			int tempvar_4 = -1;
			graph.ChangingEdgeAttribute(edge_nyl, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_4, null);
			edge_nyl.@AxisID = tempvar_4;
			int tempvar_5 = 1;
			graph.ChangingEdgeAttribute(edge_nyr, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_5, null);
			edge_nyr.@AxisID = tempvar_5;
			// nyl2 and nyr2, which lead from p to nl and nr, get the same -1 and 1 side axes.
			int tempvar_6 = -1;
			graph.ChangingEdgeAttribute(edge_nyl2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_6, null);
			edge_nyl2.@AxisID = tempvar_6;
			int tempvar_7 = 1;
			graph.ChangingEdgeAttribute(edge_nyr2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_7, null);
			edge_nyr2.@AxisID = tempvar_7;
			// nx1 already holds oee's old AxisID, so this is 2*oee - xde, one step away from xde.
			// Example: oee=3, xde=4 gives 3+3-4 = 2; with xde=2 it gives 4.
			int tempvar_8 = edge_oee_edge.@AxisID + edge_nx1.@AxisID - edge_xde_edge.@AxisID;
			graph.ChangingEdgeAttribute(edge_oee, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_8, null);
			edge_oee_edge.@AxisID = tempvar_8;
			// owe moves by the same amount, oee - xde, which is +1 or -1. Example: owe=5, oee=3
			// (old value carried by nx1), xde=4 gives 5+3-4 = 4.
			int tempvar_9 = edge_owe_edge.@AxisID + edge_nx1.@AxisID - edge_xde_edge.@AxisID;
			graph.ChangingEdgeAttribute(edge_owe, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_9, null);
			edge_owe_edge.@AxisID = tempvar_9;
			// Wall is set to false on nyl, ny2, nyr, nx1 and nx2; ny1, nyl2 and nyr2 keep whatever
			// Wall value CreateEdge gave them.
			bool tempvar_10 = (bool) false;
			graph.ChangingEdgeAttribute(edge_nyl, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_10, null);
			edge_nyl.@Wall = tempvar_10;
			bool tempvar_11 = (bool) false;
			graph.ChangingEdgeAttribute(edge_ny2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_11, null);
			edge_ny2.@Wall = tempvar_11;
			bool tempvar_12 = (bool) false;
			graph.ChangingEdgeAttribute(edge_nyr, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_12, null);
			edge_nyr.@Wall = tempvar_12;
			bool tempvar_13 = (bool) false;
			graph.ChangingEdgeAttribute(edge_nx1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_13, null);
			edge_nx1.@Wall = tempvar_13;
			bool tempvar_14 = (bool) false;
			graph.ChangingEdgeAttribute(edge_nx2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_14, null);
			edge_nx2.@Wall = tempvar_14;
			// Removal comes last, after every attribute read from the match, so that p replaces
			// the three Y edges that led from o to n1, nl and nr.
			graph.Remove(edge_y);
			graph.Remove(edge_yl);
			graph.Remove(edge_yr);
		}
		static Rule_addPortico() {
		}

		/// <summary>
		/// Read-only view of one addPortico match: the seven nodes, six edges and the north input
		/// under their model types.
		/// </summary>
		public interface IMatch_addPortico : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IRoomCentreNode node_n1 { get; }
			GRGEN_LIBGR.INode node_nl { get; }
			GRGEN_LIBGR.INode node_nr { get; }
			GRGEN_MODEL.IOrientationNode node_east { get; }
			GRGEN_MODEL.IOrientationNode node_west { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yl { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yr { get; }
			GRGEN_MODEL.IXDirectionEdge edge_oee { get; }
			GRGEN_MODEL.IXDirectionEdge edge_owe { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde { get; }
			//Variables
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match record. Each element is held in an untyped LGSP field, and the typed
		/// properties cast it on read. The get…At methods index the elements through the nested
		/// enums, and the counts are fixed. ListElement is the base class.
		/// </summary>
		public class Match_addPortico : GRGEN_LGSP.ListElement<Match_addPortico>, IMatch_addPortico
		{
			/// <summary>
			/// Same order as the outer enums, plus END_OF_ENUM; getNodeAt, getEdgeAt and
			/// getVariableAt switch on these values.
			/// </summary>
			public enum addPortico_NodeNums { @o, @n1, @nl, @nr, @east, @west, @s, END_OF_ENUM };
			public enum addPortico_EdgeNums { @y, @yl, @yr, @oee, @owe, @xde, END_OF_ENUM };
			public enum addPortico_VariableNums { @north, END_OF_ENUM };
			public enum addPortico_SubNums { END_OF_ENUM };
			public enum addPortico_IterNums { END_OF_ENUM };
			public enum addPortico_IdptNums { END_OF_ENUM };
			public enum addPortico_AltNums { END_OF_ENUM };

			/// <summary>
			/// Each typed getter casts the stored LGSP node; the cast assumes the field holds an
			/// element that satisfied the pattern's node type.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IRoomCentreNode node_n1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_n1; } }
			public GRGEN_LIBGR.INode node_nl { get { return (GRGEN_LIBGR.INode)_node_nl; } }
			public GRGEN_LIBGR.INode node_nr { get { return (GRGEN_LIBGR.INode)_node_nr; } }
			public GRGEN_MODEL.IOrientationNode node_east { get { return (GRGEN_MODEL.IOrientationNode)_node_east; } }
			public GRGEN_MODEL.IOrientationNode node_west { get { return (GRGEN_MODEL.IOrientationNode)_node_west; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_nl;
			public GRGEN_LGSP.LGSPNode _node_nr;
			public GRGEN_LGSP.LGSPNode _node_east;
			public GRGEN_LGSP.LGSPNode _node_west;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 7, one per pattern node, matching the entries in addPortico_NodeNums.
			/// </summary>
			public int NumberOfNodes { get { return 7; } }
			/// <summary>
			/// Maps an enum index to its stored node; any index outside 0 to 6 falls to default and
			/// yields null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
					case (int)addPortico_NodeNums.@o: return _node_o;
					case (int)addPortico_NodeNums.@n1: return _node_n1;
					case (int)addPortico_NodeNums.@nl: return _node_nl;
					case (int)addPortico_NodeNums.@nr: return _node_nr;
					case (int)addPortico_NodeNums.@east: return _node_east;
					case (int)addPortico_NodeNums.@west: return _node_west;
					case (int)addPortico_NodeNums.@s: return _node_s;
					default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yl { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yl; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yr { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yr; } }
			public GRGEN_MODEL.IXDirectionEdge edge_oee { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_oee; } }
			public GRGEN_MODEL.IXDirectionEdge edge_owe { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_owe; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde; } }
			public GRGEN_LGSP.LGSPEdge _edge_y;
			public GRGEN_LGSP.LGSPEdge _edge_yl;
			public GRGEN_LGSP.LGSPEdge _edge_yr;
			public GRGEN_LGSP.LGSPEdge _edge_oee;
			public GRGEN_LGSP.LGSPEdge _edge_owe;
			public GRGEN_LGSP.LGSPEdge _edge_xde;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Fixed at 6, one per pattern edge.
			/// </summary>
			public int NumberOfEdges { get { return 6; } }
			/// <summary>
			/// Index 0 to 5 returns y, yl, yr, oee, owe or xde in that order; other indices return
			/// null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
					case (int)addPortico_EdgeNums.@y: return _edge_y;
					case (int)addPortico_EdgeNums.@yl: return _edge_yl;
					case (int)addPortico_EdgeNums.@yr: return _edge_yr;
					case (int)addPortico_EdgeNums.@oee: return _edge_oee;
					case (int)addPortico_EdgeNums.@owe: return _edge_owe;
					case (int)addPortico_EdgeNums.@xde: return _edge_xde;
					default: return null;
				}
			}

			public bool var_north { get { return _var_north; } }
			public bool _var_north;
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// Exactly one variable, the north flag, at index 0.
			/// </summary>
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Returns the north flag boxed as an object for index 0, and null for any other index.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
					case (int)addPortico_VariableNums.@north: return _var_north;
					default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// The pattern has no embedded subpatterns, alternatives, iterateds or independents, so
			/// these counts are 0 and the accessors always return null.
			/// </summary>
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
			/// Resolves through the static instance field, so a match only reports its pattern
			/// after Rule_addPortico.Instance has been touched.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addPortico.instance.pat_addPortico; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone goes through the copy constructor, giving a new match object that refers to
			/// the same graph elements.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addPortico(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			/// <summary>
			/// Yields "Match of addPortico", since Pattern.Name is the name set in initialize.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies all thirteen element references and the north flag by assignment; the
			/// enclosing-match field is not among the copied fields and keeps its default.
			/// </summary>
			public Match_addPortico(Match_addPortico that)
			{
				_node_o = that._node_o;
				_node_n1 = that._node_n1;
				_node_nl = that._node_nl;
				_node_nr = that._node_nr;
				_node_east = that._node_east;
				_node_west = that._node_west;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge_yl = that._edge_yl;
				_edge_yr = that._edge_yr;
				_edge_oee = that._edge_oee;
				_edge_owe = that._edge_owe;
				_edge_xde = that._edge_xde;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Empty constructor: all element fields start null and north starts false until they
			/// are filled in.
			/// </summary>
			public Match_addPortico()
			{
			}
		}
	}
}
