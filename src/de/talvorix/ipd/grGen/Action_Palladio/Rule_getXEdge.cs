/*
 * Finds an XDirectionEdge on a requested axis between two RoomNode elements, as long as each room
 * also has a YDirectionEdge on its own given axis, and returns that edge without changing the
 * graph. A lazily created singleton builds the pattern objects in two steps. The constructor
 * records the rule's name and signature. initialize then builds the two independent subpatterns
 * before the main pattern that lists them, and links the shared nodes back to that main pattern.
 * Modify takes a finished Match_getXEdge and hands out its X edge, and the three Match classes
 * expose the bound elements by typed property and by enum index.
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
	/// A match-only rule that looks up an X-direction edge on a given axis between two rooms,
	/// where one room lies on the Y axis toAxisID and the other on the Y axis fromAxisID. It is
	/// the X counterpart of getYEdge.
	/// </summary>
	public class Rule_getXEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object. It stays null until Instance is first read, and the Match
		/// classes' Pattern properties read it directly.
		/// </summary>
		private static Rule_getXEdge instance = null;
		/// <summary>
		/// On first access this creates the object and runs initialize, so the pattern graphs exist
		/// before the instance is returned. Later reads return the same object without rebuilding
		/// anything.
		/// </summary>
		public static Rule_getXEdge Instance { get { if (instance==null) { instance = new Rule_getXEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These allowed-type arrays and their IsAllowedType companions are never assigned here, so
		/// null is what gets passed to the pattern node and edge constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] getXEdge_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] getXEdge_node_sn1_AllowedTypes = null;
		public static bool[] getXEdge_node_rn1_IsAllowedType = null;
		public static bool[] getXEdge_node_sn1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] getXEdge_edge_xde1_AllowedTypes = null;
		public static bool[] getXEdge_edge_xde1_IsAllowedType = null;
		public static GRGEN_LIBGR.NodeType[] getXEdge_idpt_0_node_n1_AllowedTypes = null;
		public static bool[] getXEdge_idpt_0_node_n1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] getXEdge_idpt_0_edge_yde1_AllowedTypes = null;
		public static bool[] getXEdge_idpt_0_edge_yde1_IsAllowedType = null;
		public static GRGEN_LIBGR.NodeType[] getXEdge_idpt_1_node_n1_AllowedTypes = null;
		public static bool[] getXEdge_idpt_1_node_n1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] getXEdge_idpt_1_edge_yde1_AllowedTypes = null;
		public static bool[] getXEdge_idpt_1_edge_yde1_IsAllowedType = null;
		/// <summary>
		/// These enums number the elements in the order they appear in the PatternNode, PatternEdge
		/// and PatternVariable arrays given to each PatternGraph. If that array order changes,
		/// these enums must change with it.
		/// </summary>
		public enum getXEdge_NodeNums { @rn1, @sn1, };
		public enum getXEdge_EdgeNums { @xde1, };
		/// <summary>
		/// This follows the pattern-variable order used in pat_getXEdge (target, to, from), not the
		/// call order in inputNames (target, from, to).
		/// </summary>
		public enum getXEdge_VariableNums { @targetAxisID, @toAxisID, @fromAxisID, };
		/// <summary>
		/// The independent's node order puts the shared room sn1 first, then its own n1, matching
		/// the node array passed when getXEdge_idpt_0 is built.
		/// </summary>
		public enum getXEdge_idpt_0_NodeNums { @sn1, @n1, };
		public enum getXEdge_idpt_0_EdgeNums { @yde1, };
		public enum getXEdge_idpt_0_VariableNums { @fromAxisID, };
		/// <summary>
		/// This is the same layout as idpt_0, but with rn1 as the shared room and toAxisID as the
		/// only variable.
		/// </summary>
		public enum getXEdge_idpt_1_NodeNums { @rn1, @n1, };
		public enum getXEdge_idpt_1_EdgeNums { @yde1, };
		public enum getXEdge_idpt_1_VariableNums { @toAxisID, };

		/// <summary>
		/// The main pattern and its two independents, assigned in initialize().
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_getXEdge;
		public GRGEN_LGSP.PatternGraph getXEdge_idpt_0;
		public GRGEN_LGSP.PatternGraph getXEdge_idpt_1;


		/// <summary>
		/// Only the rule name and its parameter and result signature are set here. No pattern graph
		/// exists until initialize runs, which Instance does right after construction.
		/// </summary>
		private Rule_getXEdge()
		{
			name = "getXEdge";

			// Call order: target axis, then the Y axis of sn1 (from), then the Y axis of rn1 (to).
			// The pattern variables use a different index order, as in getYEdge.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			// Callers pass the values in this order. For example, a call with (3, 7, 9) makes
			// targetAxisID 3, fromAxisID 7 and toAxisID 9, so sn1's Y edge must be on axis 7 and
			// rn1's on axis 9.
			inputNames = new string[] { "getXEdge_var_targetAxisID", "getXEdge_var_fromAxisID", "getXEdge_var_toAxisID", };
			// The rule declares no def variables, so both def arrays are empty.
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			// There is exactly one result, typed XDirectionEdge, which matches the single out
			// parameter of Modify.
			outputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_XDirectionEdge.typeVar, };
		}

		/// <summary>
		/// Builds every pattern element and wires them together. The independents are built first
		/// because the main PatternGraph constructor takes them as an array argument. After that,
		/// the edge endpoints, embeddingGraph and pointOfDefinition links are set, and the main
		/// pattern is stored as the rule's patternGraph.
		/// </summary>
		private void initialize()
		{
			// These four homomorphism arrays are sized by the main pattern's two nodes and one
			// edge. They start all false and are handed to the PatternGraph constructor unchanged.
			bool[,] getXEdge_isNodeHomomorphicGlobal = new bool[2, 2];
			bool[,] getXEdge_isEdgeHomomorphicGlobal = new bool[1, 1];
			bool[] getXEdge_isNodeTotallyHomomorphic = new bool[2];
			bool[] getXEdge_isEdgeTotallyHomomorphic = new bool[1];
			// The fifth argument follows the call position in inputNames: targetAxisID is 0,
			// fromAxisID is 1 and toAxisID is 2. That is why toAxisID gets 2 here, even though it
			// is listed second in the variable array.
			GRGEN_LGSP.PatternVariable getXEdge_var_targetAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "getXEdge_var_targetAxisID", "targetAxisID", 0, false, null);
			GRGEN_LGSP.PatternVariable getXEdge_var_toAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "getXEdge_var_toAxisID", "toAxisID", 2, false, null);
			GRGEN_LGSP.PatternVariable getXEdge_var_fromAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "getXEdge_var_fromAxisID", "fromAxisID", 1, false, null);
			// RoomNode includes the room centre node, so either room may be the centre.
			GRGEN_LGSP.PatternNode getXEdge_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "getXEdge_node_rn1", "rn1", getXEdge_node_rn1_AllowedTypes, getXEdge_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// sn1 has the same declared type as rn1. What stops both from binding one graph node
			// is the node matrix given to pat_getXEdge, whose off-diagonal entries are false.
			GRGEN_LGSP.PatternNode getXEdge_node_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "getXEdge_node_sn1", "sn1", getXEdge_node_sn1_AllowedTypes, getXEdge_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 is the only main-pattern edge, and it is the element Modify returns. Its AxisID
			// is checked by getXEdge_cond_0.
			GRGEN_LGSP.PatternEdge getXEdge_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "getXEdge_edge_xde1", "xde1", getXEdge_edge_xde1_AllowedTypes, getXEdge_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The X edge lies on the requested axis.
			GRGEN_LGSP.PatternCondition getXEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "getXEdge_edge_xde1", "AxisID"), new GRGEN_EXPR.VariableExpression("getXEdge_var_targetAxisID")),
				new string[] {  }, new string[] { "getXEdge_edge_xde1" }, new string[] { "getXEdge_var_targetAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)) });

			// idpt_0: sn1 has a Y edge on the axis fromAxisID, to any node n1.
			bool[,] getXEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2];
			bool[,] getXEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[1, 1];
			bool[] getXEdge_idpt_0_isNodeTotallyHomomorphic = new bool[2];
			bool[] getXEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[1];
			// n1 is declared with the general Node type, so the far end of sn1's Y edge may be a
			// node of any type. This n1 is a separate object from the n1 of idpt_1.
			GRGEN_LGSP.PatternNode getXEdge_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "getXEdge_idpt_0_node_n1", "n1", getXEdge_idpt_0_node_n1_AllowedTypes, getXEdge_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge getXEdge_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "getXEdge_idpt_0_edge_yde1", "yde1", getXEdge_idpt_0_edge_yde1_AllowedTypes, getXEdge_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The condition reads fromAxisID, which belongs to the main pattern. That is why the
			// same PatternVariable object is listed in this independent's variable array.
			GRGEN_LGSP.PatternCondition getXEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "getXEdge_idpt_0_edge_yde1", "AxisID"), new GRGEN_EXPR.VariableExpression("getXEdge_var_fromAxisID")),
				new string[] {  }, new string[] { "getXEdge_idpt_0_edge_yde1" }, new string[] { "getXEdge_var_fromAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)) });
			// The independent reuses the main pattern's sn1 object as its first node. Its identity
			// node matrix keeps sn1 and n1 apart, so a Y edge that loops back to sn1 alone does
			// not satisfy it.
			getXEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"getXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { getXEdge_node_sn1, getXEdge_idpt_0_node_n1 },
				new GRGEN_LGSP.PatternEdge[] { getXEdge_idpt_0_edge_yde1 },
				new GRGEN_LGSP.PatternVariable[] { getXEdge_var_fromAxisID },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { getXEdge_idpt_0_cond_0,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				getXEdge_idpt_0_isNodeHomomorphicGlobal,
				getXEdge_idpt_0_isEdgeHomomorphicGlobal,
				getXEdge_idpt_0_isNodeTotallyHomomorphic,
				getXEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// Sets sn1 as the source and n1 as the target of yde1. This is the same endpoint
			// layout used for xde1 in the main pattern.
			getXEdge_idpt_0.edgeToSourceNode.Add(getXEdge_idpt_0_edge_yde1, getXEdge_node_sn1);
			getXEdge_idpt_0.edgeToTargetNode.Add(getXEdge_idpt_0_edge_yde1, getXEdge_idpt_0_node_n1);

			// idpt_1: rn1 has a Y edge on the axis toAxisID, to any node n1.
			bool[,] getXEdge_idpt_1_isNodeHomomorphicGlobal = new bool[2, 2];
			bool[,] getXEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[1, 1];
			bool[] getXEdge_idpt_1_isNodeTotallyHomomorphic = new bool[2];
			bool[] getXEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[1];
			// As in idpt_0, this n1 accepts any node type and is owned only by idpt_1.
			GRGEN_LGSP.PatternNode getXEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "getXEdge_idpt_1_node_n1", "n1", getXEdge_idpt_1_node_n1_AllowedTypes, getXEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge getXEdge_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "getXEdge_idpt_1_edge_yde1", "yde1", getXEdge_idpt_1_edge_yde1_AllowedTypes, getXEdge_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// This is the same equality test as in idpt_0, but it compares yde1's AxisID with
			// toAxisID.
			GRGEN_LGSP.PatternCondition getXEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "getXEdge_idpt_1_edge_yde1", "AxisID"), new GRGEN_EXPR.VariableExpression("getXEdge_var_toAxisID")),
				new string[] {  }, new string[] { "getXEdge_idpt_1_edge_yde1" }, new string[] { "getXEdge_var_toAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)) });
			// This is built the same way as idpt_0, except that the shared room is rn1 instead of
			// sn1.
			getXEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"getXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { getXEdge_node_rn1, getXEdge_idpt_1_node_n1 },
				new GRGEN_LGSP.PatternEdge[] { getXEdge_idpt_1_edge_yde1 },
				new GRGEN_LGSP.PatternVariable[] { getXEdge_var_toAxisID },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { getXEdge_idpt_1_cond_0,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				getXEdge_idpt_1_isNodeHomomorphicGlobal,
				getXEdge_idpt_1_isEdgeHomomorphicGlobal,
				getXEdge_idpt_1_isNodeTotallyHomomorphic,
				getXEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// rn1 is the source and this independent's n1 is the target of its yde1.
			getXEdge_idpt_1.edgeToSourceNode.Add(getXEdge_idpt_1_edge_yde1, getXEdge_node_rn1);
			getXEdge_idpt_1.edgeToTargetNode.Add(getXEdge_idpt_1_edge_yde1, getXEdge_idpt_1_node_n1);

			// The main pattern lists both independents in the second PatternGraph array and has no
			// subpatterns, alternatives or iterateds. A match therefore needs rn1, sn1 and xde1 on
			// targetAxisID, with both independents also satisfied for the bound rooms.
			pat_getXEdge = new GRGEN_LGSP.PatternGraph(
				"getXEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { getXEdge_node_rn1, getXEdge_node_sn1 },
				new GRGEN_LGSP.PatternEdge[] { getXEdge_edge_xde1 },
				new GRGEN_LGSP.PatternVariable[] { getXEdge_var_targetAxisID, getXEdge_var_toAxisID, getXEdge_var_fromAxisID },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] { getXEdge_idpt_0, getXEdge_idpt_1,  },
				new GRGEN_LGSP.PatternCondition[] { getXEdge_cond_0,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				getXEdge_isNodeHomomorphicGlobal,
				getXEdge_isEdgeHomomorphicGlobal,
				getXEdge_isNodeTotallyHomomorphic,
				getXEdge_isEdgeTotallyHomomorphic
			);
			// xde1 joins rn1 and sn1; direction edges are undirected.
			pat_getXEdge.edgeToSourceNode.Add(getXEdge_edge_xde1, getXEdge_node_rn1);
			// rn1 is the source and sn1 is the target. The independents then check rn1 against
			// toAxisID and sn1 against fromAxisID.
			pat_getXEdge.edgeToTargetNode.Add(getXEdge_edge_xde1, getXEdge_node_sn1);
			// The independents share rn1 and sn1 with the main pattern.
			getXEdge_idpt_0.embeddingGraph = pat_getXEdge;
			// Both independents point back to pat_getXEdge, which is how they reach the rn1, sn1
			// and axis variables bound there.
			getXEdge_idpt_1.embeddingGraph = pat_getXEdge;

			// rn1 and sn1 are defined by the main pattern even though the independents list them
			// too. Each n1 and yde1 is defined only by its own independent.
			getXEdge_node_rn1.pointOfDefinition = pat_getXEdge;
			getXEdge_node_sn1.pointOfDefinition = pat_getXEdge;
			getXEdge_edge_xde1.pointOfDefinition = pat_getXEdge;
			getXEdge_idpt_0_node_n1.pointOfDefinition = getXEdge_idpt_0;
			getXEdge_idpt_0_edge_yde1.pointOfDefinition = getXEdge_idpt_0;
			getXEdge_idpt_1_node_n1.pointOfDefinition = getXEdge_idpt_1;
			getXEdge_idpt_1_edge_yde1.pointOfDefinition = getXEdge_idpt_1;

			// This publishes the main pattern through the base class field. Before this line it
			// was only held by pat_getXEdge.
			patternGraph = pat_getXEdge;
		}


		/// <summary>
		/// Returns the matched X edge xde1. The graph is not changed.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch, out GRGEN_MODEL.IXDirectionEdge output_0)
		{
			// The graph is read only so the added-name lists can be set. No element is created,
			// retyped or deleted afterwards.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The match must be a Match_getXEdge. Any other IMatch implementation makes this cast
			// throw InvalidCastException.
			Match_getXEdge curMatch = (Match_getXEdge)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_xde1 = curMatch._edge_xde1;
			// Both name arrays are empty, because the rule adds no nodes or edges.
			graph.SettingAddedNodeNames( getXEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( getXEdge_addedEdgeNames );
			// The cast to IXDirectionEdge relies on the matcher having bound xde1 to an edge of
			// the XDirectionEdge type given to the pattern edge.
			output_0 = (GRGEN_MODEL.IXDirectionEdge)(edge_xde1);
			return;
		}
		/// <summary>
		/// These shared empty arrays are created once and passed on each Modify call.
		/// </summary>
		private static string[] getXEdge_addedNodeNames = new string[] {  };
		private static string[] getXEdge_addedEdgeNames = new string[] {  };

		#region Match interface constraints

		/// <summary>
		/// This is the typed read-only view of a match, covering both rooms, the X edge, all three
		/// axis values and both independent matches.
		/// </summary>
		public interface IMatch_getXEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			//Variables
			int var_targetAxisID { get; }
			/// <summary>
			/// The getters appear in pattern-variable order (target, to, from), not in call order.
			/// </summary>
			int var_toAxisID { get; }
			int var_fromAxisID { get; }
			//Independents
			IMatch_getXEdge_idpt_0 idpt_0 { get; }
			IMatch_getXEdge_idpt_1 idpt_1 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		public interface IMatch_getXEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			//Variables
			int var_fromAxisID { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		public interface IMatch_getXEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			//Variables
			int var_toAxisID { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		#endregion

		/// <summary>
		/// Stores one result of the main pattern. The matcher fills the public underscore fields,
		/// and the typed properties cast those fields to model interfaces on each read.
		/// </summary>
		public class Match_getXEdge : GRGEN_LGSP.ListElement<Match_getXEdge>, IMatch_getXEdge, GRGEN_LIBGR.IMatch
		{
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			/// <summary>
			/// These raw fields hold the matched graph nodes. The properties above cast them to
			/// IRoomNode, and getNodeAt returns them uncast.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn1;
			// enumeration constants to allow fast comparison of matching entities
			public enum getXEdge_NodeNums { @rn1 = 0, @sn1 = 1, END_OF_ENUM = 2 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Index 0 returns rn1 and 1 returns sn1. Any other index, including a negative one,
			/// returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)getXEdge_NodeNums.@rn1: return _node_rn1;
				case (int)getXEdge_NodeNums.@sn1: return _node_sn1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			// enumeration constants to allow fast comparison of matching entities
			public enum getXEdge_EdgeNums { @xde1 = 0, END_OF_ENUM = 1 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 is valid, and it returns xde1. All other indices give null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)getXEdge_EdgeNums.@xde1: return _edge_xde1;
				default: return null;
				}
			}

			public int var_targetAxisID { get { return (int)_var_targetAxisID; } }
			public int var_toAxisID { get { return (int)_var_toAxisID; } }
			public int var_fromAxisID { get { return (int)_var_fromAxisID; } }
			/// <summary>
			/// These raw int fields default to 0 until the matcher stores the values the rule was
			/// called with.
			/// </summary>
			public int _var_targetAxisID;
			public int _var_toAxisID;
			public int _var_fromAxisID;
			// enumeration constants to allow fast comparison of matching entities
			public enum getXEdge_VariableNums { @targetAxisID = 0, @toAxisID = 1, @fromAxisID = 2, END_OF_ENUM = 3 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 3; } }
			/// <summary>
			/// Returns the chosen axis value boxed as object, or null for any index outside 0 to 2.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)getXEdge_VariableNums.@targetAxisID: return _var_targetAxisID;
				case (int)getXEdge_VariableNums.@toAxisID: return _var_toAxisID;
				case (int)getXEdge_VariableNums.@fromAxisID: return _var_fromAxisID;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getXEdge_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// The main pattern has no embedded subpatterns, alternatives or iterateds, so these
			/// counts are 0 and the index getters return null for every index.
			/// </summary>
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getXEdge_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getXEdge_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			/// <summary>
			/// The witnesses of the two independents. The matcher stores the first Y edge it finds
			/// for each room.
			/// </summary>
			public IMatch_getXEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_getXEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			/// <summary>
			/// These fields hold the witnesses of the two independents. They stay null on a match
			/// built with the empty constructor until the matcher sets them.
			/// </summary>
			public IMatch_getXEdge_idpt_0 _idpt_0;
			public IMatch_getXEdge_idpt_1 _idpt_1;
			// enumeration constants to allow fast comparison of matching entities
			public enum getXEdge_IdptNums { @idpt_0 = 0, @idpt_1 = 1, END_OF_ENUM = 2 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 2; } }
			/// <summary>
			/// Index 0 gives sn1's Y-edge match and index 1 gives rn1's, following
			/// getXEdge_IdptNums. Other indices give null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)getXEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)getXEdge_IdptNums.@idpt_1: return _idpt_1;
				default: return null;
				}
			}

			/// <summary>
			/// This reads the private static instance field directly, so Rule_getXEdge.Instance
			/// must have been accessed first, or this property dereferences null.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_getXEdge.instance.pat_getXEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// This stays null unless SetMatchOfEnclosingPattern is called. This class never sets
			/// it itself.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone uses the copy constructor below, so the new match refers to the same graph
			/// elements and independent match objects as this one.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_getXEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// The text comes from the pattern's Name, so it also depends on the singleton already
			/// existing.
			/// </summary>
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies field by field. The graph elements and the two independent matches are copied
			/// as references, so the clone shares them. _matchOfEnclosingPattern is not copied and
			/// stays null.
			/// </summary>
			public Match_getXEdge(Match_getXEdge that)
			{
				_node_rn1 = that._node_rn1;
				_node_sn1 = that._node_sn1;
				_edge_xde1 = that._edge_xde1;
				_var_targetAxisID = that._var_targetAxisID;
				_var_toAxisID = that._var_toAxisID;
				_var_fromAxisID = that._var_fromAxisID;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
			}

			/// <summary>
			/// Leaves every reference null and every axis value 0, for the matcher to fill in.
			/// </summary>
			public Match_getXEdge()
			{
			}
		}

		/// <summary>
		/// Match of idpt_0: sn1 with a Y edge yde1 on the axis fromAxisID.
		/// </summary>
		public class Match_getXEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_getXEdge_idpt_0>, IMatch_getXEdge_idpt_0
		{
			/// <summary>
			/// The typed getters cast the raw fields: sn1 to IRoomNode, and n1 only to the general
			/// INode, because its pattern node accepts any node type.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public enum getXEdge_idpt_0_NodeNums { @sn1 = 0, @n1 = 1, END_OF_ENUM = 2 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Index 0 is the shared room sn1 and 1 is the far node n1. Any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)getXEdge_idpt_0_NodeNums.@sn1: return _node_sn1;
				case (int)getXEdge_idpt_0_NodeNums.@n1: return _node_n1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public enum getXEdge_idpt_0_EdgeNums { @yde1 = 0, END_OF_ENUM = 1 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 is valid, and it returns the Y edge whose AxisID equaled fromAxisID.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)getXEdge_idpt_0_EdgeNums.@yde1: return _edge_yde1;
				default: return null;
				}
			}

			public int var_fromAxisID { get { return (int)_var_fromAxisID; } }
			public int _var_fromAxisID;
			public enum getXEdge_idpt_0_VariableNums { @fromAxisID = 0, END_OF_ENUM = 1 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns fromAxisID boxed. Any other index gives null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)getXEdge_idpt_0_VariableNums.@fromAxisID: return _var_fromAxisID;
				default: return null;
				}
			}

			public enum getXEdge_idpt_0_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			/// <summary>
			/// An independent has no nested subpatterns, alternatives, iterateds or independents,
			/// so all these getters return null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			public enum getXEdge_idpt_0_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			public enum getXEdge_idpt_0_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			public enum getXEdge_idpt_0_IdptNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}

			/// <summary>
			/// This requires the singleton to exist, in the same way as Match_getXEdge.Pattern.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_getXEdge.instance.getXEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy shares sn1, n1 and yde1 with the original.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_getXEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies the four matched values but not _matchOfEnclosingPattern, which stays null in
			/// the new object.
			/// </summary>
			public Match_getXEdge_idpt_0(Match_getXEdge_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_n1 = that._node_n1;
				_edge_yde1 = that._edge_yde1;
				_var_fromAxisID = that._var_fromAxisID;
			}

			/// <summary>
			/// Fields stay null and 0 until the matcher fills them.
			/// </summary>
			public Match_getXEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Match of idpt_1: rn1 with a Y edge yde1 on the axis toAxisID.
		/// </summary>
		public class Match_getXEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_getXEdge_idpt_1>, IMatch_getXEdge_idpt_1
		{
			/// <summary>
			/// This mirrors Match_getXEdge_idpt_0, with rn1 as the shared room in place of sn1.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public enum getXEdge_idpt_1_NodeNums { @rn1 = 0, @n1 = 1, END_OF_ENUM = 2 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Index 0 is rn1 and 1 is this independent's n1. Any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)getXEdge_idpt_1_NodeNums.@rn1: return _node_rn1;
				case (int)getXEdge_idpt_1_NodeNums.@n1: return _node_n1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public enum getXEdge_idpt_1_EdgeNums { @yde1 = 0, END_OF_ENUM = 1 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 is valid, and it returns the Y edge whose AxisID equaled toAxisID.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)getXEdge_idpt_1_EdgeNums.@yde1: return _edge_yde1;
				default: return null;
				}
			}

			public int var_toAxisID { get { return (int)_var_toAxisID; } }
			public int _var_toAxisID;
			public enum getXEdge_idpt_1_VariableNums { @toAxisID = 0, END_OF_ENUM = 1 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns toAxisID boxed. Any other index gives null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)getXEdge_idpt_1_VariableNums.@toAxisID: return _var_toAxisID;
				default: return null;
				}
			}

			public enum getXEdge_idpt_1_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			/// <summary>
			/// As in idpt_0, every nested-structure getter returns null because this independent
			/// contains none.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			public enum getXEdge_idpt_1_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			public enum getXEdge_idpt_1_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			public enum getXEdge_idpt_1_IdptNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}

			/// <summary>
			/// This depends on Rule_getXEdge.Instance having been read, like the other Pattern
			/// properties.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_getXEdge.instance.getXEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_getXEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// The copy shares rn1, n1 and yde1 with the original, and leaves
			/// _matchOfEnclosingPattern null.
			/// </summary>
			public Match_getXEdge_idpt_1(Match_getXEdge_idpt_1 that)
			{
				_node_rn1 = that._node_rn1;
				_node_n1 = that._node_n1;
				_edge_yde1 = that._edge_yde1;
				_var_toAxisID = that._var_toAxisID;
			}

			/// <summary>
			/// References start null and toAxisID starts at 0 until the matcher sets them.
			/// </summary>
			public Match_getXEdge_idpt_1()
			{
			}
		}
	}
}
