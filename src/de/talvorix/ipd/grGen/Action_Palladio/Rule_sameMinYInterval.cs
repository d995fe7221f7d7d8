/*
 * Decides, for two RoomNode arguments, whether their Y-direction edges of least AxisID lie on the
 * same AxisID, and leaves the graph unchanged. The Instance singleton builds the pattern once: a
 * main graph binds rn1 and rn2 from the arguments, plus one Y edge and one far-end node at each,
 * and requires equal AxisID values. Two negative graphs then reject any choice where the same room
 * has a Y edge with a smaller AxisID. A match can therefore exist only when both rooms have at
 * least one Y edge and their least AxisIDs agree. Each success is held by a
 * Match_sameMinYInterval, which stores the four bound nodes and two edges and returns them by name
 * or by the index order of its numbering enums.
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
	/// Test rule on two given rooms: the Y edge with the lowest axis number at rn1 and the one at
	/// rn2 lie on the same axis. The axis numbers of the Y edges at a room are the columns it
	/// spans, so the two rooms start (or end) at the same column. The collapse and realign
	/// sequences run it before they merge or move rooms; the pattern already demands the equal
	/// extremes, so the rewrite is empty.
	/// </summary>
	public class Rule_sameMinYInterval : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Set only by the first read of Instance. Match_sameMinYInterval.Pattern reads this field
		/// directly, so Instance has to be read once before any match object is asked for its
		/// pattern.
		/// </summary>
		private static Rule_sameMinYInterval instance = null;
		/// <summary>
		/// The constructor records only the name and signature. initialize builds the pattern
		/// graphs and must run before use, which this getter does on the first call; later calls
		/// return the same object.
		/// </summary>
		public static Rule_sameMinYInterval Instance { get { if (instance==null) { instance = new Rule_sameMinYInterval(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type filters for the main pattern's nodes. They are null as declared and are passed
		/// unchanged to the PatternNode constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] sameMinYInterval_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] sameMinYInterval_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] sameMinYInterval_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] sameMinYInterval_node__node1_AllowedTypes = null;
		/// <summary>
		/// Boolean counterparts of the node type arrays above, likewise null and handed to the same
		/// constructors.
		/// </summary>
		public static bool[] sameMinYInterval_node_rn1_IsAllowedType = null;
		public static bool[] sameMinYInterval_node__node0_IsAllowedType = null;
		public static bool[] sameMinYInterval_node_rn2_IsAllowedType = null;
		public static bool[] sameMinYInterval_node__node1_IsAllowedType = null;
		/// <summary>
		/// Type filters for the two Y edges of the main pattern, passed unchanged to their
		/// PatternEdge constructors.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] sameMinYInterval_edge_fyde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] sameMinYInterval_edge_fyde21_AllowedTypes = null;
		public static bool[] sameMinYInterval_edge_fyde11_IsAllowedType = null;
		public static bool[] sameMinYInterval_edge_fyde21_IsAllowedType = null;
		/// <summary>
		/// The main pattern graph, built in initialize, published as patternGraph and returned by
		/// Match_sameMinYInterval.Pattern. Both negative graphs are nested inside it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_sameMinYInterval;

		/// <summary>
		/// Filters for the extra node and edge of the first negative pattern, which searches around
		/// rn1.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] sameMinYInterval_neg_0_node__node2_AllowedTypes = null;
		public static bool[] sameMinYInterval_neg_0_node__node2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] sameMinYInterval_neg_0_edge__edge2_AllowedTypes = null;
		public static bool[] sameMinYInterval_neg_0_edge__edge2_IsAllowedType = null;
		/// <summary>
		/// First negative graph. It is passed into the main graph and linked back to it through
		/// embeddingGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph sameMinYInterval_neg_0;

		/// <summary>
		/// Filters for the extra node and edge of the second negative pattern, which searches
		/// around rn2.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] sameMinYInterval_neg_1_node__node3_AllowedTypes = null;
		public static bool[] sameMinYInterval_neg_1_node__node3_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] sameMinYInterval_neg_1_edge__edge3_AllowedTypes = null;
		public static bool[] sameMinYInterval_neg_1_edge__edge3_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph sameMinYInterval_neg_1;

		/// <summary>
		/// These members follow the order of the node and edge arrays given to the main
		/// PatternGraph: rn1 0, _node0 1, rn2 2, _node1 3, fyde11 0 and fyde21 1.
		/// </summary>
		public enum sameMinYInterval_NodeNums { @rn1, @_node0, @rn2, @_node1, };
		public enum sameMinYInterval_EdgeNums { @fyde11, @fyde21, };
		/// <summary>
		/// In each negative, the room shared with the main pattern is at index 0 and the negative's
		/// own node at index 1.
		/// </summary>
		public enum sameMinYInterval_neg_0_NodeNums { @rn1, @_node2, };
		public enum sameMinYInterval_neg_0_EdgeNums { @_edge2, };
		public enum sameMinYInterval_neg_1_NodeNums { @rn2, @_node3, };
		public enum sameMinYInterval_neg_1_EdgeNums { @_edge3, };

		/// <summary>
		/// Sets only the action signature: two RoomNode inputs, rn1 first and rn2 second, and no
		/// defs or outputs, so the only result is whether a match was found.
		/// </summary>
		private Rule_sameMinYInterval()
		{
			name = "sameMinYInterval";
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.NodeType_RoomNode.typeVar, GRGEN_MODEL.NodeType_RoomNode.typeVar, };
			// These names must equal the PatternNode names given to rn1 and rn2 in initialize, so
			// that each argument reaches its node.
			inputNames = new string[] { "sameMinYInterval_node_rn1", "sameMinYInterval_node_rn2", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		/// <summary>
		/// Builds the elements, the equality condition and both negatives, then wires the edge ends
		/// and points of definition. The negatives must be built before the main PatternGraph,
		/// whose constructor takes them.
		/// </summary>
		private void initialize()
		{
			bool[,] sameMinYInterval_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] sameMinYInterval_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] sameMinYInterval_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] sameMinYInterval_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// The 0 after 5.5F binds rn1 to the first input slot. rn2 gets 1, and nodes found by
			// search get -1.
			GRGEN_LGSP.PatternNode sameMinYInterval_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "sameMinYInterval_node_rn1", "rn1", sameMinYInterval_node_rn1_AllowedTypes, sameMinYInterval_node_rn1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			// _node0 uses the base Node type, so the far end of fyde11 may be any node.
			GRGEN_LGSP.PatternNode sameMinYInterval_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "sameMinYInterval_node__node0", "_node0", sameMinYInterval_node__node0_AllowedTypes, sameMinYInterval_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode sameMinYInterval_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "sameMinYInterval_node_rn2", "rn2", sameMinYInterval_node_rn2_AllowedTypes, sameMinYInterval_node_rn2_IsAllowedType, 5.5F, 1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode sameMinYInterval_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "sameMinYInterval_node__node1", "_node1", sameMinYInterval_node__node1_AllowedTypes, sameMinYInterval_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// fyde11 is the candidate lowest-axis Y edge at rn1. The main pattern only demands
			// that it exists; neg_0 ensures that it is lowest.
			GRGEN_LGSP.PatternEdge sameMinYInterval_edge_fyde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_edge_fyde11", "fyde11", sameMinYInterval_edge_fyde11_AllowedTypes, sameMinYInterval_edge_fyde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge sameMinYInterval_edge_fyde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_edge_fyde21", "fyde21", sameMinYInterval_edge_fyde21_AllowedTypes, sameMinYInterval_edge_fyde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges lie on the same axis.
			GRGEN_LGSP.PatternCondition sameMinYInterval_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_edge_fyde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "sameMinYInterval_edge_fyde11", "sameMinYInterval_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			bool[,] sameMinYInterval_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] sameMinYInterval_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] sameMinYInterval_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] sameMinYInterval_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Far end of the competing edge in neg_0, of unrestricted type.
			GRGEN_LGSP.PatternNode sameMinYInterval_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "sameMinYInterval_neg_0_node__node2", "_node2", sameMinYInterval_neg_0_node__node2_AllowedTypes, sameMinYInterval_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge sameMinYInterval_neg_0_edge__edge2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_neg_0_edge__edge2", "_edge2", sameMinYInterval_neg_0_edge__edge2_AllowedTypes, sameMinYInterval_neg_0_edge__edge2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The comparison is strict, so an edge sharing fyde11's AxisID does not count against
			// it. A room with several edges on its lowest axis yields one match for each usable
			// pairing of them.
			GRGEN_LGSP.PatternCondition sameMinYInterval_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_neg_0_edge__edge2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_edge_fyde11", "AxisID")),
				new string[] { }, new string[] { "sameMinYInterval_neg_0_edge__edge2", "sameMinYInterval_edge_fyde11", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rn1 has a Y edge on a smaller axis than fyde11.
			sameMinYInterval_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"sameMinYInterval_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { sameMinYInterval_node_rn1, sameMinYInterval_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { sameMinYInterval_neg_0_edge__edge2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { sameMinYInterval_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				sameMinYInterval_neg_0_isNodeHomomorphicGlobal,
				sameMinYInterval_neg_0_isEdgeHomomorphicGlobal,
				sameMinYInterval_neg_0_isNodeTotallyHomomorphic,
				sameMinYInterval_neg_0_isEdgeTotallyHomomorphic
			);
			// The competing edge hangs on rn1, the same PatternNode object as in the main pattern,
			// so the negative looks only at the room passed in as the first argument.
			sameMinYInterval_neg_0.edgeToSourceNode.Add(sameMinYInterval_neg_0_edge__edge2, sameMinYInterval_node_rn1);
			sameMinYInterval_neg_0.edgeToTargetNode.Add(sameMinYInterval_neg_0_edge__edge2, sameMinYInterval_neg_0_node__node2);
			// neg_1 repeats the construction of neg_0 for rn2 and fyde21.
			bool[,] sameMinYInterval_neg_1_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] sameMinYInterval_neg_1_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] sameMinYInterval_neg_1_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] sameMinYInterval_neg_1_isEdgeTotallyHomomorphic = new bool[1] { false, };
			GRGEN_LGSP.PatternNode sameMinYInterval_neg_1_node__node3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "sameMinYInterval_neg_1_node__node3", "_node3", sameMinYInterval_neg_1_node__node3_AllowedTypes, sameMinYInterval_neg_1_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge sameMinYInterval_neg_1_edge__edge3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_neg_1_edge__edge3", "_edge3", sameMinYInterval_neg_1_edge__edge3_AllowedTypes, sameMinYInterval_neg_1_edge__edge3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Worked example: rn2 has Y edges on axes 3 and 0. A candidate fyde21 on axis 3 is
			// rejected because 0 < 3. Only the axis-0 edge remains, and cond_0 then requires rn1's
			// remaining edge to be on axis 0 as well. If rn1's lowest is 1, there is no match.
			GRGEN_LGSP.PatternCondition sameMinYInterval_neg_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_neg_1_edge__edge3", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "sameMinYInterval_edge_fyde21", "AxisID")),
				new string[] { }, new string[] { "sameMinYInterval_neg_1_edge__edge3", "sameMinYInterval_edge_fyde21", }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Negative pattern: rn2 has a Y edge on a smaller axis than fyde21.
			sameMinYInterval_neg_1 = new GRGEN_LGSP.PatternGraph(
				"neg_1",
				"sameMinYInterval_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { sameMinYInterval_node_rn2, sameMinYInterval_neg_1_node__node3 }, 
				new GRGEN_LGSP.PatternEdge[] { sameMinYInterval_neg_1_edge__edge3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { sameMinYInterval_neg_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				sameMinYInterval_neg_1_isNodeHomomorphicGlobal,
				sameMinYInterval_neg_1_isEdgeHomomorphicGlobal,
				sameMinYInterval_neg_1_isNodeTotallyHomomorphic,
				sameMinYInterval_neg_1_isEdgeTotallyHomomorphic
			);
			sameMinYInterval_neg_1.edgeToSourceNode.Add(sameMinYInterval_neg_1_edge__edge3, sameMinYInterval_node_rn2);
			sameMinYInterval_neg_1.edgeToTargetNode.Add(sameMinYInterval_neg_1_edge__edge3, sameMinYInterval_neg_1_node__node3);
			// True appears only on the diagonals of the 4x4 and 2x2 tables, so matching is
			// isomorphic. rn1 and rn2 must be distinct nodes, and _node0 can be neither rn2 nor
			// _node1. The same room given twice never matches, and two rooms whose lowest-axis Y
			// edges only reach one shared node find no pair.
			pat_sameMinYInterval = new GRGEN_LGSP.PatternGraph(
				"sameMinYInterval",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { sameMinYInterval_node_rn1, sameMinYInterval_node__node0, sameMinYInterval_node_rn2, sameMinYInterval_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { sameMinYInterval_edge_fyde11, sameMinYInterval_edge_fyde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { sameMinYInterval_neg_0, sameMinYInterval_neg_1 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { sameMinYInterval_cond_0 }, 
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
				sameMinYInterval_isNodeHomomorphicGlobal,
				sameMinYInterval_isEdgeHomomorphicGlobal,
				sameMinYInterval_isNodeTotallyHomomorphic,
				sameMinYInterval_isEdgeTotallyHomomorphic
			);
			// These four entries set which pattern nodes each edge joins: fyde11 runs between rn1
			// and _node0, and fyde21 between rn2 and _node1.
			pat_sameMinYInterval.edgeToSourceNode.Add(sameMinYInterval_edge_fyde11, sameMinYInterval_node_rn1);
			pat_sameMinYInterval.edgeToTargetNode.Add(sameMinYInterval_edge_fyde11, sameMinYInterval_node__node0);
			pat_sameMinYInterval.edgeToSourceNode.Add(sameMinYInterval_edge_fyde21, sameMinYInterval_node_rn2);
			pat_sameMinYInterval.edgeToTargetNode.Add(sameMinYInterval_edge_fyde21, sameMinYInterval_node__node1);
			// Back links from both negatives to the graph they are nested in, with which each
			// shares rn1 or rn2.
			sameMinYInterval_neg_0.embeddingGraph = pat_sameMinYInterval;
			sameMinYInterval_neg_1.embeddingGraph = pat_sameMinYInterval;

			// rn1 and rn2 get no defining graph since they come in as arguments. Every other
			// element points at the graph that introduced it.
			sameMinYInterval_node_rn1.pointOfDefinition = null;
			sameMinYInterval_node__node0.pointOfDefinition = pat_sameMinYInterval;
			sameMinYInterval_node_rn2.pointOfDefinition = null;
			sameMinYInterval_node__node1.pointOfDefinition = pat_sameMinYInterval;
			sameMinYInterval_edge_fyde11.pointOfDefinition = pat_sameMinYInterval;
			sameMinYInterval_edge_fyde21.pointOfDefinition = pat_sameMinYInterval;
			sameMinYInterval_neg_0_node__node2.pointOfDefinition = sameMinYInterval_neg_0;
			sameMinYInterval_neg_0_edge__edge2.pointOfDefinition = sameMinYInterval_neg_0;
			sameMinYInterval_neg_1_node__node3.pointOfDefinition = sameMinYInterval_neg_1;
			sameMinYInterval_neg_1_edge__edge3.pointOfDefinition = sameMinYInterval_neg_1;

			// The main graph becomes the rule's pattern only once all wiring is complete.
			patternGraph = pat_sameMinYInterval;
		}

		/// <summary>
		/// The match is only cast here and the graph is left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_sameMinYInterval curMatch = (Match_sameMinYInterval)_curMatch;
			return;
		}

		/// <summary>
		/// Both lists are empty because the rewrite adds no nodes or edges.
		/// </summary>
		private static string[] sameMinYInterval_addedNodeNames = new string[] { };
		private static string[] sameMinYInterval_addedEdgeNames = new string[] { };

		/// <summary>
		/// Typed view of one match. Each property gives a bound element cast to its model type.
		/// </summary>
		public interface IMatch_sameMinYInterval : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Bindings are kept in the public untyped LGSPNode and LGSPEdge fields; the typed
		/// properties cast them on each read.
		/// </summary>
		public class Match_sameMinYInterval : GRGEN_LGSP.ListElement<Match_sameMinYInterval>, IMatch_sameMinYInterval
		{
			/// <summary>
			/// A null field yields null. A stored node of another type makes the cast throw.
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
			/// Nested copy of the node numbering with END_OF_ENUM appended. Its value, 4, equals
			/// NumberOfNodes.
			/// </summary>
			public enum sameMinYInterval_NodeNums { @rn1, @_node0, @rn2, @_node1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Looks up by the numbering above; for example, index 0 returns the node bound to rn1.
			/// Any index outside 0..3 returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)sameMinYInterval_NodeNums.@rn1: return _node_rn1;
				case (int)sameMinYInterval_NodeNums.@_node0: return _node__node0;
				case (int)sameMinYInterval_NodeNums.@rn2: return _node_rn2;
				case (int)sameMinYInterval_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			/// <summary>
			/// Casts the stored edges to the Y-direction edge interface on each read.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_fyde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_fyde11;
			public GRGEN_LGSP.LGSPEdge _edge_fyde21;
			/// <summary>
			/// END_OF_ENUM here is 2, equal to NumberOfEdges.
			/// </summary>
			public enum sameMinYInterval_EdgeNums { @fyde11, @fyde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives fyde11 and 1 gives fyde21; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)sameMinYInterval_EdgeNums.@fyde11: return _edge_fyde11;
				case (int)sameMinYInterval_EdgeNums.@fyde21: return _edge_fyde21;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no variables, embedded graphs, alternatives, iterateds or independents.
			/// Every count below is 0 and every index lookup returns null.
			/// </summary>
			public enum sameMinYInterval_VariableNums { END_OF_ENUM };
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
			/// <summary>
			/// Empty numberings matching the zero counts above.
			/// </summary>
			public enum sameMinYInterval_SubNums { END_OF_ENUM };
			public enum sameMinYInterval_AltNums { END_OF_ENUM };
			public enum sameMinYInterval_IterNums { END_OF_ENUM };

			public enum sameMinYInterval_IdptNums { END_OF_ENUM };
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
			/// Throws a null reference error if Instance has never been read, because only that
			/// getter sets the static field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_sameMinYInterval.instance.pat_sameMinYInterval; } }
			/// <summary>
			/// Null until SetMatchOfEnclosingPattern or a direct write to the field sets it.
			/// </summary>
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The clone shares the same graph nodes and edges with this match; it copies
			/// references only.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_sameMinYInterval(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Built from Pattern, so it also needs Instance to have run.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the four node and two edge references. _matchOfEnclosingPattern is not
			/// copied, so a clone starts without an enclosing match.
			/// </summary>
			public Match_sameMinYInterval(Match_sameMinYInterval that)
			{
				_node_rn1 = that._node_rn1;
				_node__node0 = that._node__node0;
				_node_rn2 = that._node_rn2;
				_node__node1 = that._node__node1;
				_edge_fyde11 = that._edge_fyde11;
				_edge_fyde21 = that._edge_fyde21;
			}
			/// <summary>
			/// Leaves every binding null until the public fields are filled in.
			/// </summary>
			public Match_sameMinYInterval()
			{
			}
		}
	}
}
