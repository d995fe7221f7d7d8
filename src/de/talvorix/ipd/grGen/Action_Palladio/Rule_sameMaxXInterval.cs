/*
 * Given two RoomNode inputs, matches only when the greatest AxisID among the XDirectionEdges
 * attached to the first room equals the greatest AxisID among those attached to the second. No
 * maximum is ever computed. The main pattern picks one X edge per room with equal AxisID, and two
 * negative patterns reject any pick where that same room has an X edge with a greater AxisID.
 * Instance builds all three pattern graphs once. Modify leaves the graph as it is, and
 * Match_sameMaxXInterval holds the bound nodes and edges, readable by name or by index.
 */
using System;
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
	/// Test rule on two given rooms: the X edge with the highest axis number at rn1 and the one at
	/// rn2 lie on the same axis. The axis numbers of the X edges at a room are the rows it spans,
	/// so the two rooms start (or end) at the same row. The collapse and realign sequences run it
	/// before they merge or move rooms; the pattern already demands the equal extremes, so the
	/// rewrite is empty.
	/// </summary>
	public class Rule_sameMaxXInterval : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is read for the first time; Match_sameMaxXInterval.Pattern
		/// reads this field directly.
		/// </summary>
		private static Rule_sameMaxXInterval instance = null;
		/// <summary>
		/// Built lazily in two steps: the constructor sets name and signature, then initialize
		/// builds the pattern graphs on the finished object and assigns patternGraph.
		/// </summary>
		public static Rule_sameMaxXInterval Instance { get { if (instance==null) { instance = new Rule_sameMaxXInterval(); instance.initialize(); } return instance; } }

		/// <summary>
		/// There is one AllowedTypes array and one IsAllowedType array per pattern element, named
		/// after that element; initialize passes them unchanged into each PatternNode or
		/// PatternEdge.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] sameMaxXInterval_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] sameMaxXInterval_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] sameMaxXInterval_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] sameMaxXInterval_node__node1_AllowedTypes = null;
		public static bool[] sameMaxXInterval_node_rn1_IsAllowedType = null;
		public static bool[] sameMaxXInterval_node__node0_IsAllowedType = null;
		public static bool[] sameMaxXInterval_node_rn2_IsAllowedType = null;
		public static bool[] sameMaxXInterval_node__node1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] sameMaxXInterval_edge_fxde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] sameMaxXInterval_edge_fxde21_AllowedTypes = null;
		public static bool[] sameMaxXInterval_edge_fxde11_IsAllowedType = null;
		public static bool[] sameMaxXInterval_edge_fxde21_IsAllowedType = null;
		/// <summary>
		/// Assigned in initialize; neg_0 and neg_1 are nested inside it as negatives and name it as
		/// their embeddingGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_sameMaxXInterval;

		public static GRGEN_LIBGR.NodeType[] sameMaxXInterval_neg_0_node__node2_AllowedTypes = null;
		public static bool[] sameMaxXInterval_neg_0_node__node2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] sameMaxXInterval_neg_0_edge__edge2_AllowedTypes = null;
		public static bool[] sameMaxXInterval_neg_0_edge__edge2_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph sameMaxXInterval_neg_0;

		public static GRGEN_LIBGR.NodeType[] sameMaxXInterval_neg_1_node__node3_AllowedTypes = null;
		public static bool[] sameMaxXInterval_neg_1_node__node3_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] sameMaxXInterval_neg_1_edge__edge3_AllowedTypes = null;
		public static bool[] sameMaxXInterval_neg_1_edge__edge3_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph sameMaxXInterval_neg_1;

		/// <summary>
		/// Enum order must equal the order of the node and edge arrays handed to the PatternGraph
		/// constructors, since elements are addressed by position; rn1 is 0, _node0 is 1, rn2 is 2,
		/// _node1 is 3.
		/// </summary>
		public enum sameMaxXInterval_NodeNums { @rn1, @_node0, @rn2, @_node1, };
		public enum sameMaxXInterval_EdgeNums { @fxde11, @fxde21, };
		public enum sameMaxXInterval_neg_0_NodeNums { @rn1, @_node2, };
		public enum sameMaxXInterval_neg_0_EdgeNums { @_edge2, };
		public enum sameMaxXInterval_neg_1_NodeNums { @rn2, @_node3, };
		public enum sameMaxXInterval_neg_1_EdgeNums { @_edge3, };

		private Rule_sameMaxXInterval()
		{
			name = "sameMaxXInterval";
			// There are two inputs, both RoomNode, in the order rn1 then rn2; inputNames follows
			// the same order, and the empty outputs mean the rule returns nothing.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.NodeType_RoomNode.typeVar, GRGEN_MODEL.NodeType_RoomNode.typeVar, };
			inputNames = new string[] { "sameMaxXInterval_node_rn1", "sameMaxXInterval_node_rn2", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// Global homomorphy is all false for the four nodes; the per-pattern matrices passed
			// at the PatternGraph call set which element pairs may share a graph element.
			bool[,] sameMaxXInterval_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] sameMaxXInterval_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// With no element totally homomorphic, no node or edge is exempt from the per-pattern
			// matrices.
			bool[] sameMaxXInterval_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] sameMaxXInterval_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// The 0 here and the 1 on rn2 are the positions in inputs; the elements found by
			// matching carry -1 in that place.
			GRGEN_LGSP.PatternNode sameMaxXInterval_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "sameMaxXInterval_node_rn1", "rn1", sameMaxXInterval_node_rn1_AllowedTypes, sameMaxXInterval_node_rn1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			// Typed as the base Node, so the far end of fxde11 may be a node of any type; only the
			// edge and the room are constrained.
			GRGEN_LGSP.PatternNode sameMaxXInterval_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "sameMaxXInterval_node__node0", "_node0", sameMaxXInterval_node__node0_AllowedTypes, sameMaxXInterval_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode sameMaxXInterval_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "sameMaxXInterval_node_rn2", "rn2", sameMaxXInterval_node_rn2_AllowedTypes, sameMaxXInterval_node_rn2_IsAllowedType, 5.5F, 1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode sameMaxXInterval_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "sameMaxXInterval_node__node1", "_node1", sameMaxXInterval_node__node1_AllowedTypes, sameMaxXInterval_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Any XDirectionEdge at rn1 is a candidate; which one is kept is settled only by the
			// AxisID equality and by neg_0.
			GRGEN_LGSP.PatternEdge sameMaxXInterval_edge_fxde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_edge_fxde11", "fxde11", sameMaxXInterval_edge_fxde11_AllowedTypes, sameMaxXInterval_edge_fxde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge sameMaxXInterval_edge_fxde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_edge_fxde21", "fxde21", sameMaxXInterval_edge_fxde21_AllowedTypes, sameMaxXInterval_edge_fxde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges lie on the same axis.
			GRGEN_LGSP.PatternCondition sameMaxXInterval_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_edge_fxde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "sameMaxXInterval_edge_fxde11", "sameMaxXInterval_edge_fxde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// neg_0 has two nodes (rn1 and _node2) and one edge (_edge2), hence the 2x2 and 1x1
			// sizes.
			bool[,] sameMaxXInterval_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] sameMaxXInterval_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] sameMaxXInterval_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] sameMaxXInterval_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			GRGEN_LGSP.PatternNode sameMaxXInterval_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "sameMaxXInterval_neg_0_node__node2", "_node2", sameMaxXInterval_neg_0_node__node2_AllowedTypes, sameMaxXInterval_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge sameMaxXInterval_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_neg_0_edge__edge2", "_edge2", sameMaxXInterval_neg_0_edge__edge2_AllowedTypes, sameMaxXInterval_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The comparison is strict, so an edge whose AxisID equals that of fxde11, fxde11
			// itself included, does not fire the negative. Ties at the top therefore still match.
			// Example: with AxisIDs 5 and 5 at rn1, either edge can serve as fxde11.
			GRGEN_LGSP.PatternCondition sameMaxXInterval_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_neg_0_edge__edge2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_edge_fxde11", "AxisID")),
				new string[] { }, new string[] { "sameMaxXInterval_neg_0_edge__edge2", "sameMaxXInterval_edge_fxde11", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rn1 has a X edge on a greater axis than fxde11.
			sameMaxXInterval_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"sameMaxXInterval_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { sameMaxXInterval_node_rn1, sameMaxXInterval_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { sameMaxXInterval_neg_0_edge__edge2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { sameMaxXInterval_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				sameMaxXInterval_neg_0_isNodeHomomorphicGlobal,
				sameMaxXInterval_neg_0_isEdgeHomomorphicGlobal,
				sameMaxXInterval_neg_0_isNodeTotallyHomomorphic,
				sameMaxXInterval_neg_0_isEdgeTotallyHomomorphic
			);
			// _edge2 hangs off the same PatternNode object as the main pattern's rn1, so the
			// negative looks only at the room already bound to rn1, not at any room.
			sameMaxXInterval_neg_0.edgeToSourceNode.Add(sameMaxXInterval_neg_0_edge__edge2, sameMaxXInterval_node_rn1);
			sameMaxXInterval_neg_0.edgeToTargetNode.Add(sameMaxXInterval_neg_0_edge__edge2, sameMaxXInterval_neg_0_node__node2);
			// neg_1 mirrors neg_0 for rn2 and fxde21, with the same sizes and the same strict
			// comparison.
			bool[,] sameMaxXInterval_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] sameMaxXInterval_neg_1_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] sameMaxXInterval_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] sameMaxXInterval_neg_1_isEdgeTotallyHomomorphic = new bool[1] { false, };
			GRGEN_LGSP.PatternNode sameMaxXInterval_neg_1_node__node3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "sameMaxXInterval_neg_1_node__node3", "_node3", sameMaxXInterval_neg_1_node__node3_AllowedTypes, sameMaxXInterval_neg_1_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge sameMaxXInterval_neg_1_edge__edge3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_neg_1_edge__edge3", "_edge3", sameMaxXInterval_neg_1_edge__edge3_AllowedTypes, sameMaxXInterval_neg_1_edge__edge3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternCondition sameMaxXInterval_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_neg_1_edge__edge3", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "sameMaxXInterval_edge_fxde21", "AxisID")),
				new string[] { }, new string[] { "sameMaxXInterval_neg_1_edge__edge3", "sameMaxXInterval_edge_fxde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rn2 has a X edge on a greater axis than fxde21.
			sameMaxXInterval_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"sameMaxXInterval_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { sameMaxXInterval_node_rn2, sameMaxXInterval_neg_1_node__node3 }, 
				new GRGEN_LGSP.PatternEdge[] { sameMaxXInterval_neg_1_edge__edge3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { sameMaxXInterval_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				sameMaxXInterval_neg_1_isNodeHomomorphicGlobal,
				sameMaxXInterval_neg_1_isEdgeHomomorphicGlobal,
				sameMaxXInterval_neg_1_isNodeTotallyHomomorphic,
				sameMaxXInterval_neg_1_isEdgeTotallyHomomorphic
			);
			// Sharing the rn2 PatternNode ties _edge3 to the very room passed as the second input.
			sameMaxXInterval_neg_1.edgeToSourceNode.Add(sameMaxXInterval_neg_1_edge__edge3, sameMaxXInterval_node_rn2);
			sameMaxXInterval_neg_1.edgeToTargetNode.Add(sameMaxXInterval_neg_1_edge__edge3, sameMaxXInterval_neg_1_node__node3);
			// A match needs both edges, equal AxisIDs, and neither negative matchable. Example:
			// rn1 has X edges with AxisID 2 and 5, and rn2 has 1 and 5. Only the 5 edges survive
			// the negatives, and 5 equals 5, so the rule matches. If rn2's greatest were 4, fxde11
			// would have to be 5 and fxde21 would have to be 4, and the equality would fail. The
			// identity matrices let each element share a graph element only with itself.
			pat_sameMaxXInterval = new GRGEN_LGSP.PatternGraph(
				"sameMaxXInterval",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { sameMaxXInterval_node_rn1, sameMaxXInterval_node__node0, sameMaxXInterval_node_rn2, sameMaxXInterval_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { sameMaxXInterval_edge_fxde11, sameMaxXInterval_edge_fxde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { sameMaxXInterval_neg_0, sameMaxXInterval_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { sameMaxXInterval_cond_0 }, 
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
				sameMaxXInterval_isNodeHomomorphicGlobal,
				sameMaxXInterval_isEdgeHomomorphicGlobal,
				sameMaxXInterval_isNodeTotallyHomomorphic,
				sameMaxXInterval_isEdgeTotallyHomomorphic
			);
			// These four links make fxde11 an edge between rn1 and _node0 and fxde21 an edge
			// between rn2 and _node1. Without them, the edges would not be tied to the rooms at
			// all.
			pat_sameMaxXInterval.edgeToSourceNode.Add(sameMaxXInterval_edge_fxde11, sameMaxXInterval_node_rn1);
			pat_sameMaxXInterval.edgeToTargetNode.Add(sameMaxXInterval_edge_fxde11, sameMaxXInterval_node__node0);
			pat_sameMaxXInterval.edgeToSourceNode.Add(sameMaxXInterval_edge_fxde21, sameMaxXInterval_node_rn2);
			pat_sameMaxXInterval.edgeToTargetNode.Add(sameMaxXInterval_edge_fxde21, sameMaxXInterval_node__node1);
			// The negatives refer to fxde11, fxde21, rn1 and rn2 in their conditions and edges;
			// embeddingGraph tells them which enclosing pattern those elements come from.
			sameMaxXInterval_neg_0.embeddingGraph = pat_sameMaxXInterval;
			sameMaxXInterval_neg_1.embeddingGraph = pat_sameMaxXInterval;

			// rn1 and rn2 come in as inputs, so no pattern graph defines them; every other element
			// is defined by the main pattern or by the negative it appears in.
			sameMaxXInterval_node_rn1.pointOfDefinition = null;
			sameMaxXInterval_node__node0.pointOfDefinition = pat_sameMaxXInterval;
			sameMaxXInterval_node_rn2.pointOfDefinition = null;
			sameMaxXInterval_node__node1.pointOfDefinition = pat_sameMaxXInterval;
			sameMaxXInterval_edge_fxde11.pointOfDefinition = pat_sameMaxXInterval;
			sameMaxXInterval_edge_fxde21.pointOfDefinition = pat_sameMaxXInterval;
			sameMaxXInterval_neg_0_node__node2.pointOfDefinition = sameMaxXInterval_neg_0;
			sameMaxXInterval_neg_0_edge__edge2.pointOfDefinition = sameMaxXInterval_neg_0;
			sameMaxXInterval_neg_1_node__node3.pointOfDefinition = sameMaxXInterval_neg_1;
			sameMaxXInterval_neg_1_edge__edge3.pointOfDefinition = sameMaxXInterval_neg_1;

			// Assigned last, after every edge link, embedding and point of definition has been set
			// on the graphs.
			patternGraph = pat_sameMaxXInterval;
		}

		/// <summary>
		/// The match is only cast here and the graph is left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if a match of another rule is passed in.
			Match_sameMaxXInterval curMatch = (Match_sameMaxXInterval)_curMatch;
			return;
		}

		/// <summary>
		/// Both lists are empty because the rewrite creates no nodes or edges.
		/// </summary>
		private static string[] sameMaxXInterval_addedNodeNames = new string[] { };
		private static string[] sameMaxXInterval_addedEdgeNames = new string[] { };

		/// <summary>
		/// Only rn1 and rn2 are exposed with the model's RoomNode interface; the far ends are plain
		/// INode, in line with their pattern type.
		/// </summary>
		public interface IMatch_sameMaxXInterval : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// The underscore fields are written directly when a match is filled in. The typed
		/// properties only cast what is stored.
		/// </summary>
		public class Match_sameMaxXInterval : GRGEN_LGSP.ListElement<Match_sameMaxXInterval>, IMatch_sameMaxXInterval
		{
			/// <summary>
			/// The cast holds for matched values because the pattern restricts rn1 to RoomNode.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			/// <summary>
			/// END_OF_ENUM equals 4, the value NumberOfNodes returns.
			/// </summary>
			public enum sameMaxXInterval_NodeNums { @rn1, @_node0, @rn2, @_node1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Indices follow sameMaxXInterval_NodeNums. For example, 2 returns _node_rn2, while 4
			/// or -1 returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)sameMaxXInterval_NodeNums.@rn1: return _node_rn1;
				case (int)sameMaxXInterval_NodeNums.@_node0: return _node__node0;
				case (int)sameMaxXInterval_NodeNums.@rn2: return _node_rn2;
				case (int)sameMaxXInterval_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_fxde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_fxde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_fxde11;
			public GRGEN_LGSP.LGSPEdge _edge_fxde21;
			public enum sameMaxXInterval_EdgeNums { @fxde11, @fxde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives fxde11 and 1 gives fxde21; any other value gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)sameMaxXInterval_EdgeNums.@fxde11: return _edge_fxde11;
				case (int)sameMaxXInterval_EdgeNums.@fxde21: return _edge_fxde21;
				default: return null;
				}
			}

			/// <summary>
			/// The pattern declares no variables, so the count is 0 and getVariableAt returns null
			/// for every index.
			/// </summary>
			public enum sameMaxXInterval_VariableNums { END_OF_ENUM };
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
			/// <summary>
			/// Embedded graphs, alternatives, iterateds and independents are all absent from this
			/// pattern. Each count is 0, and each getter returns null for any index.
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
			public enum sameMaxXInterval_SubNums { END_OF_ENUM };
			public enum sameMaxXInterval_AltNums { END_OF_ENUM };
			public enum sameMaxXInterval_IterNums { END_OF_ENUM };

			public enum sameMaxXInterval_IdptNums { END_OF_ENUM };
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
			/// This reads the static field rather than Instance, so it is only non-null after
			/// Rule_sameMaxXInterval.Instance has been accessed at least once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_sameMaxXInterval.instance.pat_sameMaxXInterval; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The clone is made through the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_sameMaxXInterval(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the six node and edge references but not _matchOfEnclosingPattern, so a clone
			/// has none until SetMatchOfEnclosingPattern is called on it.
			/// </summary>
			public Match_sameMaxXInterval(Match_sameMaxXInterval that)
			{
				_node_rn1 = that._node_rn1;
				_node__node0 = that._node__node0;
				_node_rn2 = that._node_rn2;
				_node__node1 = that._node__node1;
				_edge_fxde11 = that._edge_fxde11;
				_edge_fxde21 = that._edge_fxde21;
			}
			/// <summary>
			/// Leaves every element field null until a match is filled in.
			/// </summary>
			public Match_sameMaxXInterval()
			{
			}
		}
	}
}
