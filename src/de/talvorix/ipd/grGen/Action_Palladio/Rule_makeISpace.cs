/*
 * Defines a graph rewrite rule for a library whose types come from the lgsp and libGr namespaces.
 * Its pattern is a directed chain `_node0 -xde1-> rcn1 -fy1-> rcn2 -fy2-> rcn3 -xde3-> _node1`,
 * plus a status node `s` that no pattern edge touches. The conditions tie the chain to the two
 * integer inputs and to fixed attribute values. The singleton `Instance` builds the pattern once,
 * and the matcher fills a `Match_makeISpace` with the bound elements. `Modify` reads only the
 * three room centre nodes from that match and runs a sequence: collapse `rcn1` with `rcn2`, then
 * `rcn3` with `rcn2`, then `finishLayout`, where each step runs only if the previous one
 * succeeded.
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
	public class Rule_makeISpace : GRGEN_LGSP.LGSPRulePattern
    {
		/// <summary>
		/// Singleton slot, filled by `Instance` on first access and read directly by
		/// `Match_makeISpace.Pattern`.
		/// </summary>
		private static Rule_makeISpace instance = null;

		/// <summary>
		/// Type filters handed to the pattern elements in `initialize`. The array reference is
		/// passed as it stands when `initialize` runs, so assigning a new array to one of these
		/// fields afterwards does not reach an already built pattern element.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] makeISpace_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeISpace_node_rcn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeISpace_node_rcn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeISpace_node_rcn3_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeISpace_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeISpace_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean type filters, handed to the pattern elements together with the `AllowedTypes`
		/// arrays above and under the same timing rule.
		/// </summary>
		public static bool[] makeISpace_node__node0_IsAllowedType = null;
		public static bool[] makeISpace_node_rcn1_IsAllowedType = null;
		public static bool[] makeISpace_node_rcn2_IsAllowedType = null;
		public static bool[] makeISpace_node_rcn3_IsAllowedType = null;
		public static bool[] makeISpace_node__node1_IsAllowedType = null;
		public static bool[] makeISpace_node_s_IsAllowedType = null;
		/// <summary>
		/// Edge counterparts of the node filters, in the order `xde1`, `fy1`, `fy2`, `xde3` used
		/// throughout the rule.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] makeISpace_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeISpace_edge_fy1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeISpace_edge_fy2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeISpace_edge_xde3_AllowedTypes = null;
		public static bool[] makeISpace_edge_xde1_IsAllowedType = null;
		public static bool[] makeISpace_edge_fy1_IsAllowedType = null;
		public static bool[] makeISpace_edge_fy2_IsAllowedType = null;
		public static bool[] makeISpace_edge_xde3_IsAllowedType = null;


		/// <summary>
		/// The built pattern graph. `initialize` also stores it in the inherited `patternGraph`, so
		/// both fields refer to the same object.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_makeISpace;


		/// <summary>
		/// Private so that the only way to get an instance is `Instance`, which calls `initialize`
		/// right after this constructor. Only the signature is set here: two int inputs, with
		/// `fromAxisID` at position 0 and `toAxisID` at position 1, and no defs or outputs.
		/// </summary>
		private Rule_makeISpace()
		{
			name = "makeISpace";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			inputNames = new string[] { "makeISpace_var_fromAxisID", "makeISpace_var_toAxisID",  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds the pattern graph. It must run once after the constructor and before any
		/// matching, because `patternGraph` stays unset until its last line.
		/// </summary>
		private void initialize()
		{
			// All-false global homomorphism tables (6 nodes, 4 edges): no pattern element is
			// allowed to share a graph element with another one across pattern boundaries.
			bool[,] makeISpace_isNodeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			bool[,] makeISpace_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// No node or edge is marked totally homomorphic, so the per-pattern tables passed
			// below decide all sharing.
			bool[] makeISpace_isNodeTotallyHomomorphic = new bool[6] { false, false, false, false, false, false, };
			bool[] makeISpace_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			// The integer after the names is the input position. `toAxisID` is listed first in the
			// pattern's variable array but takes input 1, and `fromAxisID` takes input 0, matching
			// the order of `inputs` in the constructor.
			GRGEN_LGSP.PatternVariable tempvar_makeISpace_var_toAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "makeISpace_var_toAxisID", "toAxisID",  1, false, null);
			GRGEN_LGSP.PatternVariable tempvar_makeISpace_var_fromAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "makeISpace_var_fromAxisID", "fromAxisID",  0, false, null);
			// Two plain `Node`-typed endpoints bracket the chain. Every other node is a
			// `RoomCentreNode`, except `s`, which is a `StatusNode`.
			GRGEN_LGSP.PatternNode makeISpace_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makeISpace_node__node0", "_node0", makeISpace_node__node0_AllowedTypes, makeISpace_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeISpace_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeISpace_node_rcn1", "rcn1", makeISpace_node_rcn1_AllowedTypes, makeISpace_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeISpace_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeISpace_node_rcn2", "rcn2", makeISpace_node_rcn2_AllowedTypes, makeISpace_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeISpace_node_rcn3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeISpace_node_rcn3", "rcn3", makeISpace_node_rcn3_AllowedTypes, makeISpace_node_rcn3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeISpace_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makeISpace_node__node1", "_node1", makeISpace_node__node1_AllowedTypes, makeISpace_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeISpace_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "makeISpace_node_s", "s", makeISpace_node_s_AllowedTypes, makeISpace_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The outer edges `xde1` and `xde3` are `XDirectionEdge`s and the inner edges `fy1`
			// and `fy2` are `YDirectionEdge`s. The leading false passed to every edge here is the
			// same for all four.
			GRGEN_LGSP.PatternEdge makeISpace_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "makeISpace_edge_xde1", "xde1", makeISpace_edge_xde1_AllowedTypes, makeISpace_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeISpace_edge_fy1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeISpace_edge_fy1", "fy1", makeISpace_edge_fy1_AllowedTypes, makeISpace_edge_fy1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeISpace_edge_fy2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeISpace_edge_fy2", "fy2", makeISpace_edge_fy2_AllowedTypes, makeISpace_edge_fy2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeISpace_edge_xde3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "makeISpace_edge_xde3", "xde3", makeISpace_edge_xde3_AllowedTypes, makeISpace_edge_xde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// A match requires that the `State` attribute of `s`, cast to int, equals 20. This is
			// the only condition on `s`, because the node has no edges in the pattern.
			GRGEN_LGSP.PatternCondition makeISpace_cond_0 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "makeISpace_node_s", "State"), false), new GRGEN_EXPR.Constant("20")), new string[] { "makeISpace_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Both Y-direction edges between the room centre nodes must have an `AxisID` of 0.
			GRGEN_LGSP.PatternCondition makeISpace_cond_1 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeISpace_edge_fy1", "AxisID"), new GRGEN_EXPR.Constant("0")), new string[] {  }, new string[] { "makeISpace_edge_fy1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			GRGEN_LGSP.PatternCondition makeISpace_cond_2 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeISpace_edge_fy2", "AxisID"), new GRGEN_EXPR.Constant("0")), new string[] {  }, new string[] { "makeISpace_edge_fy2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The first X edge must carry the caller's `fromAxisID` and the last one the caller's
			// `toAxisID`. For example, with inputs (3, 7), `xde1.AxisID` must be 3 and
			// `xde3.AxisID` must be 7.
			GRGEN_LGSP.PatternCondition makeISpace_cond_3 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "makeISpace_edge_xde1", "AxisID"), new GRGEN_EXPR.VariableExpression("makeISpace_var_fromAxisID")), new string[] {  }, new string[] { "makeISpace_edge_xde1" }, new string[] { "makeISpace_var_fromAxisID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), });
			GRGEN_LGSP.PatternCondition makeISpace_cond_4 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "makeISpace_edge_xde3", "AxisID"), new GRGEN_EXPR.VariableExpression("makeISpace_var_toAxisID")), new string[] {  }, new string[] { "makeISpace_edge_xde3" }, new string[] { "makeISpace_var_toAxisID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), });
			// The node and edge array orders here fix the indices used by the `NodeNums` and
			// `EdgeNums` enums and by the homomorphism tables. Reordering one without the others
			// mismatches them.
			pat_makeISpace = new GRGEN_LGSP.PatternGraph(
				"makeISpace",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { makeISpace_node__node0, makeISpace_node_rcn1, makeISpace_node_rcn2, makeISpace_node_rcn3, makeISpace_node__node1, makeISpace_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { makeISpace_edge_xde1, makeISpace_edge_fy1, makeISpace_edge_fy2, makeISpace_edge_xde3 }, 
				new GRGEN_LGSP.PatternVariable[] { tempvar_makeISpace_var_toAxisID, tempvar_makeISpace_var_fromAxisID }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { makeISpace_cond_0, makeISpace_cond_1, makeISpace_cond_2, makeISpace_cond_3, makeISpace_cond_4 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[6, 6] {
					{ true, false, false, false, false, false, },
					{ false, true, false, false, false, false, },
					{ false, false, true, false, false, false, },
					{ false, false, false, true, false, false, },
					{ false, false, false, false, true, false, },
					{ false, false, false, false, false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				makeISpace_isNodeHomomorphicGlobal,
				makeISpace_isEdgeHomomorphicGlobal,
				makeISpace_isNodeTotallyHomomorphic,
				makeISpace_isEdgeTotallyHomomorphic
			);
			// Wires the edge directions: `xde1` runs from `_node0` to `rcn1`, `fy1` from `rcn1` to
			// `rcn2`, `fy2` from `rcn2` to `rcn3`, and `xde3` from `rcn3` to `_node1`.
			pat_makeISpace.edgeToSourceNode.Add(makeISpace_edge_xde1, makeISpace_node__node0);
			pat_makeISpace.edgeToTargetNode.Add(makeISpace_edge_xde1, makeISpace_node_rcn1);
			pat_makeISpace.edgeToSourceNode.Add(makeISpace_edge_fy1, makeISpace_node_rcn1);
			pat_makeISpace.edgeToTargetNode.Add(makeISpace_edge_fy1, makeISpace_node_rcn2);
			pat_makeISpace.edgeToSourceNode.Add(makeISpace_edge_fy2, makeISpace_node_rcn2);
			pat_makeISpace.edgeToTargetNode.Add(makeISpace_edge_fy2, makeISpace_node_rcn3);
			pat_makeISpace.edgeToSourceNode.Add(makeISpace_edge_xde3, makeISpace_node_rcn3);
			pat_makeISpace.edgeToTargetNode.Add(makeISpace_edge_xde3, makeISpace_node__node1);
			// Every element records the pattern it belongs to. All ten belong to this single
			// top-level pattern.
			makeISpace_node__node0.pointOfDefinition = pat_makeISpace;
			makeISpace_node_rcn1.pointOfDefinition = pat_makeISpace;
			makeISpace_node_rcn2.pointOfDefinition = pat_makeISpace;
			makeISpace_node_rcn3.pointOfDefinition = pat_makeISpace;
			makeISpace_node__node1.pointOfDefinition = pat_makeISpace;
			makeISpace_node_s.pointOfDefinition = pat_makeISpace;
			makeISpace_edge_xde1.pointOfDefinition = pat_makeISpace;
			makeISpace_edge_fy1.pointOfDefinition = pat_makeISpace;
			makeISpace_edge_fy2.pointOfDefinition = pat_makeISpace;
			makeISpace_edge_xde3.pointOfDefinition = pat_makeISpace;

			patternGraph = pat_makeISpace;
        }

        /// <summary>
        /// The first access constructs the rule and calls `initialize`; later accesses return the
        /// same object.
        /// </summary>
        public static Rule_makeISpace Instance { get { if (instance==null) { instance = new Rule_makeISpace(); instance.initialize(); } return instance; } }


		/// <summary>
		/// Typed read-only view of one match. The node, edge and variable members mirror the fields
		/// of `Match_makeISpace`.
		/// </summary>
		public interface IMatch_makeISpace : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn3 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fy1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fy2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde3 { get; }
			//Variables
			int var_toAxisID { get; }
			int var_fromAxisID { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one binding of the pattern. It derives from a list element type so that matches
		/// can be chained into a match list.
		/// </summary>
		public class Match_makeISpace : GRGEN_LGSP.ListElement<Match_makeISpace>, IMatch_makeISpace
		{
			/// <summary>
			/// The typed accessors cast the stored lgsp elements to the model interfaces given in
			/// `initialize`.
			/// </summary>
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn3 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn3; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Raw bound elements, written by the matcher and read by `Modify` and the copy
			/// constructor.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_rcn3;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Enum values follow the pattern's node array order. `END_OF_ENUM` (6) equals
			/// `NumberOfNodes`.
			/// </summary>
			public enum makeISpace_NodeNums { @_node0, @rcn1, @rcn2, @rcn3, @_node1, @s, END_OF_ENUM };
			/// <summary>
			/// Maps a numeric index to the bound node. For example, index 3 casts to `rcn3` and
			/// returns `_node_rcn3`, and any index outside 0–5 falls to the default and returns
			/// null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch ((makeISpace_NodeNums)index) {
				case makeISpace_NodeNums.@_node0: return _node__node0;
				case makeISpace_NodeNums.@rcn1: return _node_rcn1;
				case makeISpace_NodeNums.@rcn2: return _node_rcn2;
				case makeISpace_NodeNums.@rcn3: return _node_rcn3;
				case makeISpace_NodeNums.@_node1: return _node__node1;
				case makeISpace_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			/// <summary>
			/// Wrappers that let generic code iterate the nodes of this match.
			/// </summary>
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 6; } }

			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fy1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fy1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fy2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fy2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde3 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde3; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_fy1;
			public GRGEN_LGSP.LGSPEdge _edge_fy2;
			public GRGEN_LGSP.LGSPEdge _edge_xde3;
			public enum makeISpace_EdgeNums { @xde1, @fy1, @fy2, @xde3, END_OF_ENUM };
			/// <summary>
			/// Same scheme for edges: 0 is `xde1` and 3 is `xde3`, and anything else yields null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch ((makeISpace_EdgeNums)index) {
				case makeISpace_EdgeNums.@xde1: return _edge_xde1;
				case makeISpace_EdgeNums.@fy1: return _edge_fy1;
				case makeISpace_EdgeNums.@fy2: return _edge_fy2;
				case makeISpace_EdgeNums.@xde3: return _edge_xde3;
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }

			/// <summary>
			/// Input values copied into the match, so each match records the axis IDs it was found
			/// with.
			/// </summary>
			public int var_toAxisID { get { return _var_toAxisID; } }
			public int var_fromAxisID { get { return _var_fromAxisID; } }
			public int _var_toAxisID;
			public int _var_fromAxisID;
			public enum makeISpace_VariableNums { @toAxisID, @fromAxisID, END_OF_ENUM };
			/// <summary>
			/// Returns the int boxed as an object. Index 0 is `toAxisID`, following the variable
			/// array order rather than the input order, and any other index returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch ((makeISpace_VariableNums)index) {
				case makeISpace_VariableNums.@toAxisID: return _var_toAxisID;
				case makeISpace_VariableNums.@fromAxisID: return _var_fromAxisID;
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 2; } }

			/// <summary>
			/// The pattern has no embedded graphs, alternatives, iterateds or independents. Each of
			/// the lookups below therefore has only a default case and always returns null, with a
			/// count of 0.
			/// </summary>
			public enum makeISpace_SubNums {  END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch ((makeISpace_SubNums)index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }

			public enum makeISpace_AltNums {  END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch ((makeISpace_AltNums)index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }

			public enum makeISpace_IterNums {  END_OF_ENUM };
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch ((makeISpace_IterNums)index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }

			public enum makeISpace_IdptNums {  END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch ((makeISpace_IdptNums)index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }

			/// <summary>
			/// Reads the static `instance` field directly rather than `Instance`, so the rule must
			/// already have been created through `Instance` before this property is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_makeISpace.instance.pat_makeISpace; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copy via the copy constructor, which copies element references, so clone and
			/// original point to the same graph elements.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_makeISpace(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies every node, edge and variable field, but not `_matchOfEnclosingPattern`, so a
			/// clone starts with that link null until `SetMatchOfEnclosingPattern` is called.
			/// </summary>
			public Match_makeISpace(Match_makeISpace that)
			{
				_node__node0 = that._node__node0;
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_rcn3 = that._node_rcn3;
				_node__node1 = that._node__node1;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_fy1 = that._edge_fy1;
				_edge_fy2 = that._edge_fy2;
				_edge_xde3 = that._edge_xde3;
				_var_toAxisID = that._var_toAxisID;
				_var_fromAxisID = that._var_fromAxisID;
			}
			public Match_makeISpace()
			{
			}
		}

		/// <summary>
		/// Empty arrays: the rule creates no named nodes or edges itself. All graph changes happen
		/// in the rules called from the sequence.
		/// </summary>
		private static string[] makeISpace_addedNodeNames = new string[] {  };
		private static string[] makeISpace_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Applies the rule to a match, which must be a `Match_makeISpace`, or the cast throws.
		/// `actionEnv` must be an `LGSPGraphProcessingEnvironment` for the same reason. The
		/// sequence's boolean result is discarded, so `Modify` completes whether or not the nested
		/// rules succeed.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_makeISpace curMatch = (Match_makeISpace)_curMatch;
			GRGEN_LGSP.LGSPNode node_rcn1 = curMatch._node_rcn1;
			GRGEN_LGSP.LGSPNode node_rcn2 = curMatch._node_rcn2;
			GRGEN_LGSP.LGSPNode node_rcn3 = curMatch._node_rcn3;
			// Hands the empty name lists to the graph before the sequence runs.
			graph.SettingAddedNodeNames( makeISpace_addedNodeNames );
			graph.SettingAddedEdgeNames( makeISpace_addedEdgeNames );
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;

			ApplyXGRS_makeISpace_0(procEnv, (GRGEN_MODEL.IRoomCentreNode)node_rcn1, (GRGEN_MODEL.IRoomCentreNode)node_rcn2, (GRGEN_MODEL.IRoomCentreNode)node_rcn3);
		}
		/// <summary>
		/// Runs three rule applications in order, with short-circuit semantics. Each step asks for
		/// at most one match, reports it to the environment, rewrites the first match and reports
		/// completion. If a step finds no match, its result is false and every later step is
		/// skipped. For example, if the second collapse finds nothing, `finishLayout` is never
		/// matched and the method returns false. It returns true only when all three rewrites were
		/// performed.
		/// </summary>
		public static bool ApplyXGRS_makeISpace_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomCentreNode var_rcn1, GRGEN_MODEL.IRoomCentreNode var_rcn2, GRGEN_MODEL.IRoomCentreNode var_rcn3)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			Action_doCollapseNodes rule_doCollapseNodes = Action_doCollapseNodes.Instance;
			Action_finishLayout rule_finishLayout = Action_finishLayout.Instance;

			bool result_0;
			{
				// First collapse, with `rcn1` and `rcn2` passed as `IRoomNode` arguments and the
				// match limit set to 1.
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_rule_doCollapseNodes = rule_doCollapseNodes.Match(procEnv, 1, (GRGEN_MODEL.IRoomNode)var_rcn1, (GRGEN_MODEL.IRoomNode)var_rcn2);
				procEnv.Matched(matches_rule_doCollapseNodes, false);
				if(matches_rule_doCollapseNodes.Count==0) {
					result_0 = false;
				} else {
					result_0 = true;
					// Statistics are updated only when performance tracking is enabled on the
					// environment.
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_rule_doCollapseNodes.Count;
					procEnv.Finishing(matches_rule_doCollapseNodes, false);
					// Only the first match is rewritten. With a limit of 1 there is at most one
					// anyway.
					GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes match_rule_doCollapseNodes = matches_rule_doCollapseNodes.FirstExact;
					rule_doCollapseNodes.Modify(procEnv, match_rule_doCollapseNodes);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_rule_doCollapseNodes, false);
				}
			}
			bool result_1;
			// Skips the second collapse entirely when the first one failed.
			if(!result_0) {
				result_1 = false;
			} else {
				// The second collapse passes `rcn3` first and `rcn2` second, so `rcn2` is the
				// second argument in both collapse calls.
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_rule_doCollapseNodes = rule_doCollapseNodes.Match(procEnv, 1, (GRGEN_MODEL.IRoomNode)var_rcn3, (GRGEN_MODEL.IRoomNode)var_rcn2);
				procEnv.Matched(matches_rule_doCollapseNodes, false);
				if(matches_rule_doCollapseNodes.Count==0) {
					result_1 = false;
				} else {
					result_1 = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_rule_doCollapseNodes.Count;
					procEnv.Finishing(matches_rule_doCollapseNodes, false);
					GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes match_rule_doCollapseNodes = matches_rule_doCollapseNodes.FirstExact;
					rule_doCollapseNodes.Modify(procEnv, match_rule_doCollapseNodes);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_rule_doCollapseNodes, false);
				}
			}
			bool result_2;
			// Layout finishing runs only after both collapses succeeded. It takes no parameters
			// beyond the match limit of 1.
			if(!result_1) {
				result_2 = false;
			} else {
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_finishLayout.IMatch_finishLayout> matches_rule_finishLayout = rule_finishLayout.Match(procEnv, 1);
				procEnv.Matched(matches_rule_finishLayout, false);
				if(matches_rule_finishLayout.Count==0) {
					result_2 = false;
				} else {
					result_2 = true;
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_rule_finishLayout.Count;
					procEnv.Finishing(matches_rule_finishLayout, false);
					GRGEN_ACTIONS.Rule_finishLayout.IMatch_finishLayout match_rule_finishLayout = matches_rule_finishLayout.FirstExact;
					rule_finishLayout.Modify(procEnv, match_rule_finishLayout);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_rule_finishLayout, false);
				}
			}
			// Becomes true only if all three steps matched and were applied.
			return result_2;
		}

		/// <summary>
		/// Rule-level copies of the index enums, in the same order as the nested ones inside
		/// `Match_makeISpace` but without `END_OF_ENUM`.
		/// </summary>
		public enum makeISpace_NodeNums { @_node0, @rcn1, @rcn2, @rcn3, @_node1, @s };
		public enum makeISpace_EdgeNums { @xde1, @fy1, @fy2, @xde3 };
		public enum makeISpace_VariableNums { @toAxisID, @fromAxisID };
	}
}
