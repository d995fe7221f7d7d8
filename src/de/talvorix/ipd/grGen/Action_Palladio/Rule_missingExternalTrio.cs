/*
 * Defines a graph-rewrite rule that matches a chain `_node0` -ex-> `ext` -ey-> `_node1`. Here `ex`
 * is an x-direction edge, `ext` is exactly an OrientationNode or PorticoNode, `ey` is a
 * y-direction edge with AxisID 0 that is a wall without window or door, and `_node1` is a
 * RoomNode. A nested negative pattern rejects the match if a second such chain exists whose x-edge
 * AxisID is above the matched `ex`'s when the input `north` is true, or below it when false.
 * `Instance` creates the singleton and runs `initialize`, which builds the condition trees and
 * both pattern graphs. The two match classes hold the bound elements and reach their pattern back
 * through that singleton; `Modify` makes no changes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.expression;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Holds the static description of the rule: type filters, conditions and the positive and
	/// negative pattern graphs, built once by `initialize` and then handed to the matching engine
	/// through the inherited `patternGraph`.
	/// </summary>
	public class Rule_missingExternalTrio : LGSPRulePattern
	{
		/// <summary>
		/// Singleton backing field; it stays null until `Instance` is first read, and both match
		/// classes read it directly in their `Pattern` properties.
		/// </summary>
		private static Rule_missingExternalTrio instance = null;

		/// <summary>
		/// These AllowedTypes/IsAllowedType fields are still null when `initialize` runs, so that
		/// null is what each PatternNode and PatternEdge constructor receives; reassigning a field
		/// later does not change the pattern elements already built from it.
		/// </summary>
		public static NodeType[] missingExternalTrio_node__node0_AllowedTypes = null;

		public static NodeType[] missingExternalTrio_node_ext_AllowedTypes = null;

		public static NodeType[] missingExternalTrio_node__node1_AllowedTypes = null;

		public static bool[] missingExternalTrio_node__node0_IsAllowedType = null;

		public static bool[] missingExternalTrio_node_ext_IsAllowedType = null;

		public static bool[] missingExternalTrio_node__node1_IsAllowedType = null;

		public static EdgeType[] missingExternalTrio_edge_ex_AllowedTypes = null;

		public static EdgeType[] missingExternalTrio_edge_ey_AllowedTypes = null;

		public static bool[] missingExternalTrio_edge_ex_IsAllowedType = null;

		public static bool[] missingExternalTrio_edge_ey_IsAllowedType = null;

		/// <summary>
		/// Positive pattern graph, built in `initialize` and also stored as the inherited
		/// `patternGraph`.
		/// </summary>
		public PatternGraph pat_missingExternalTrio;

		/// <summary>
		/// Same role as the fields above, but for the elements of the negative pattern `neg_0`.
		/// </summary>
		public static NodeType[] missingExternalTrio_neg_0_node__node0_AllowedTypes = null;

		public static NodeType[] missingExternalTrio_neg_0_node_ext2_AllowedTypes = null;

		public static NodeType[] missingExternalTrio_neg_0_node__node1_AllowedTypes = null;

		public static bool[] missingExternalTrio_neg_0_node__node0_IsAllowedType = null;

		public static bool[] missingExternalTrio_neg_0_node_ext2_IsAllowedType = null;

		public static bool[] missingExternalTrio_neg_0_node__node1_IsAllowedType = null;

		public static EdgeType[] missingExternalTrio_neg_0_edge_ex2_AllowedTypes = null;

		public static EdgeType[] missingExternalTrio_neg_0_edge_ey2_AllowedTypes = null;

		public static bool[] missingExternalTrio_neg_0_edge_ex2_IsAllowedType = null;

		public static bool[] missingExternalTrio_neg_0_edge_ey2_IsAllowedType = null;

		/// <summary>
		/// Negative pattern graph; its `embeddingGraph` is set back to `pat_missingExternalTrio`
		/// once both exist.
		/// </summary>
		public PatternGraph missingExternalTrio_neg_0;

		/// <summary>
		/// Lazily builds the singleton: the private constructor sets name and signature, then
		/// `initialize` builds the pattern graphs, so both run exactly once, on the first read.
		/// </summary>
		public static Rule_missingExternalTrio Instance { get { if (instance==null) { instance = new Rule_missingExternalTrio(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Ordinals are positions in the element arrays built in `initialize`: `_node0`=0, `ext`=1,
		/// `_node1`=2, matching the order of the PatternNode array and the switch in `getNodeAt`.
		/// </summary>
		public enum missingExternalTrio_NodeNums { @_node0, @ext, @_node1 };

		public enum missingExternalTrio_VariableNums { @north };

		public enum missingExternalTrio_EdgeNums { @ex, @ey };

		public enum missingExternalTrio_neg_0_NodeNums { @_node0, @ext2, @_node1 };

		public enum missingExternalTrio_neg_0_VariableNums { @north };

		/// <summary>
		/// `ex` sits at index 2 because the negative pattern reuses the outer pattern's `ex` edge
		/// object as its third edge, after its own `ex2` and `ey2`.
		/// </summary>
		public enum missingExternalTrio_neg_0_EdgeNums { @ex2, @ey2, @ex };

		/// <summary>
		/// Declares one input, a bool named `missingExternalTrio_var_north`, and no defs or
		/// outputs; the name must match the one used by the PatternVariable and by the negative
		/// condition that reads it.
		/// </summary>
		private Rule_missingExternalTrio()
		{
			name = "missingExternalTrio";
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "missingExternalTrio_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		/// <summary>
		/// Builds every pattern element, condition and graph. The negative graph must exist before
		/// the positive one, because the positive graph's constructor takes it as a nested graph.
		/// </summary>
		private void initialize()
		{
			// All-false global homomorphy tables: no pair of the outer pattern's three nodes or
			// two edges is declared shareable with elements matched elsewhere.
			bool[,] missingExternalTrio_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] missingExternalTrio_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] missingExternalTrio_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
			bool[] missingExternalTrio_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// The single `north` variable object is listed in both pattern graphs, so the negative
			// condition can read the value given to the rule.
			PatternVariable missingExternalTrio_var_north = new PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "missingExternalTrio_var_north", "north", 0, false, null);
			// `_node0` and `ext` are typed as plain Node; the restriction on `ext` comes only from
			// `condition_1`, while `_node1` is restricted by type to RoomNode.
			PatternNode missingExternalTrio_node__node0 = new PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "missingExternalTrio_node__node0", "_node0", missingExternalTrio_node__node0_AllowedTypes, missingExternalTrio_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode missingExternalTrio_node_ext = new PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "missingExternalTrio_node_ext", "ext", missingExternalTrio_node_ext_AllowedTypes, missingExternalTrio_node_ext_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode missingExternalTrio_node__node1 = new PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "missingExternalTrio_node__node1", "_node1", missingExternalTrio_node__node1_AllowedTypes, missingExternalTrio_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge missingExternalTrio_edge_ex = new PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingExternalTrio_edge_ex", "ex", missingExternalTrio_edge_ex_AllowedTypes, missingExternalTrio_edge_ex_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge missingExternalTrio_edge_ey = new PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingExternalTrio_edge_ey", "ey", missingExternalTrio_edge_ey_AllowedTypes, missingExternalTrio_edge_ey_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires `ey.AxisID == 0`; the third array names `ey` as the only edge the
			// expression reads, and the node and variable arrays are empty.
			PatternCondition missingExternalTrio_condition_0 = new PatternCondition(
				new EQ(new Qualification("GRGEN_MODEL.IYDirectionEdge", "missingExternalTrio_edge_ey", "AxisID"), new Constant("0")),
				new String[] { },
				new String[] { "missingExternalTrio_edge_ey" },
				new String[] { },
				new VarType[] { }
			);
			// Tests typeof(`ext`) for equality with OrientationNode or PorticoNode. Because it
			// uses EQ rather than a subtype test, a node of a type derived from either one does
			// not satisfy it.
			PatternCondition missingExternalTrio_condition_1 = new PatternCondition(
				new LOG_OR(new EQ(new Typeof("missingExternalTrio_node_ext"), new Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new EQ(new Typeof("missingExternalTrio_node_ext"), new Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))),
				new String[] { "missingExternalTrio_node_ext" },
				new String[] { },
				new String[] { },
				new VarType[] { }
			);
			// Together with the next two conditions this requires `ey` to have Window false, Door
			// false and Wall true, so only a plain wall edge qualifies.
			PatternCondition missingExternalTrio_condition_2 = new PatternCondition(
				new EQ(new Qualification("GRGEN_MODEL.IYDirectionEdge", "missingExternalTrio_edge_ey", "Window"), new Constant("false")),
				new String[] { },
				new String[] { "missingExternalTrio_edge_ey" },
				new String[] { },
				new VarType[] { }
			);
			PatternCondition missingExternalTrio_condition_3 = new PatternCondition(
				new EQ(new Qualification("GRGEN_MODEL.IYDirectionEdge", "missingExternalTrio_edge_ey", "Door"), new Constant("false")),
				new String[] { },
				new String[] { "missingExternalTrio_edge_ey" },
				new String[] { },
				new VarType[] { }
			);
			PatternCondition missingExternalTrio_condition_4 = new PatternCondition(
				new EQ(new Qualification("GRGEN_MODEL.IYDirectionEdge", "missingExternalTrio_edge_ey", "Wall"), new Constant("true")),
				new String[] { },
				new String[] { "missingExternalTrio_edge_ey" },
				new String[] { },
				new VarType[] { }
			);


			#region missingExternalTrio_neg_0 pattern initialization
			// Global homomorphy table for the negative pattern's three nodes, all false like the
			// outer one.
			bool[,] missingExternalTrio_neg_0_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			// Sized 3x3 because the negative pattern lists three edges: `ex2`, `ey2` and the outer
			// `ex`.
			bool[,] missingExternalTrio_neg_0_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[] missingExternalTrio_neg_0_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
			bool[] missingExternalTrio_neg_0_isEdgeTotallyHomomorphic = new bool[3] { false, false, false, };
			// Negative-pattern nodes are separate PatternNode objects carrying the same unprefixed
			// names `_node0` and `_node1` as the outer ones, plus `ext2` in place of `ext`.
			PatternNode missingExternalTrio_neg_0_node__node0 = new PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "missingExternalTrio_neg_0_node__node0", "_node0", missingExternalTrio_neg_0_node__node0_AllowedTypes, missingExternalTrio_neg_0_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode missingExternalTrio_neg_0_node_ext2 = new PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "missingExternalTrio_neg_0_node_ext2", "ext2", missingExternalTrio_neg_0_node_ext2_AllowedTypes, missingExternalTrio_neg_0_node_ext2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode missingExternalTrio_neg_0_node__node1 = new PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "missingExternalTrio_neg_0_node__node1", "_node1", missingExternalTrio_neg_0_node__node1_AllowedTypes, missingExternalTrio_neg_0_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge missingExternalTrio_neg_0_edge_ex2 = new PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingExternalTrio_neg_0_edge_ex2", "ex2", missingExternalTrio_neg_0_edge_ex2_AllowedTypes, missingExternalTrio_neg_0_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge missingExternalTrio_neg_0_edge_ey2 = new PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingExternalTrio_neg_0_edge_ey2", "ey2", missingExternalTrio_neg_0_edge_ey2_AllowedTypes, missingExternalTrio_neg_0_edge_ey2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// These repeat the axis and node-type checks of the outer pattern for `ey2` and
			// `ext2`; the wall, window and door checks are not repeated.
			PatternCondition missingExternalTrio_neg_0_condition_0 = new PatternCondition(
				new EQ(new Qualification("GRGEN_MODEL.IYDirectionEdge", "missingExternalTrio_neg_0_edge_ey2", "AxisID"), new Constant("0")),
				new String[] { },
				new String[] { "missingExternalTrio_neg_0_edge_ey2" },
				new String[] { },
				new VarType[] { }
			);
			PatternCondition missingExternalTrio_neg_0_condition_1 = new PatternCondition(
				new LOG_OR(new EQ(new Typeof("missingExternalTrio_neg_0_node_ext2"), new Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new EQ(new Typeof("missingExternalTrio_neg_0_node_ext2"), new Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))),
				new String[] { "missingExternalTrio_neg_0_node_ext2" },
				new String[] { },
				new String[] { },
				new VarType[] { }
			);
			// Compares `ex2` against the outer `ex`. Example: `ex.AxisID` = 3 with `north` true is
			// hit by `ex2.AxisID` = 5; with `north` false it is hit by 1. An equal AxisID
			// satisfies neither branch, so an `ex2` bound to `ex` itself never triggers it.
			PatternCondition missingExternalTrio_neg_0_condition_2 = new PatternCondition(
				new LOG_OR(
					new LOG_AND(
						new GT(new Qualification("GRGEN_MODEL.IXDirectionEdge", "missingExternalTrio_neg_0_edge_ex2", "AxisID"), new Qualification("GRGEN_MODEL.IXDirectionEdge", "missingExternalTrio_edge_ex", "AxisID")),
						new VariableExpression("missingExternalTrio_var_north")
					),
					new LOG_AND(
						new LT(new Qualification("GRGEN_MODEL.IXDirectionEdge", "missingExternalTrio_neg_0_edge_ex2", "AxisID"), new Qualification("GRGEN_MODEL.IXDirectionEdge", "missingExternalTrio_edge_ex", "AxisID")),
						new LOG_NOT(
							new VariableExpression("missingExternalTrio_var_north")
						)
					)
				),
				new String[] { },
				new String[] { "missingExternalTrio_neg_0_edge_ex2", "missingExternalTrio_edge_ex" },
				new String[] { "missingExternalTrio_var_north" },
				new VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), }
			);
			// Builds the negative graph with prefix "missingExternalTrio_". Its edge list includes
			// the outer `ex` object so condition_2 can read it. In the edge table (order ex2, ey2,
			// ex), `ex` may coincide with `ex2` or `ey2`, but `ex2` and `ey2` must be distinct
			// edges.
			missingExternalTrio_neg_0 = new PatternGraph(
				"neg_0",
				"missingExternalTrio_",
				false, false, 
				new PatternNode[] { missingExternalTrio_neg_0_node__node0, missingExternalTrio_neg_0_node_ext2, missingExternalTrio_neg_0_node__node1 }, 
				new PatternEdge[] { missingExternalTrio_neg_0_edge_ex2, missingExternalTrio_neg_0_edge_ey2, missingExternalTrio_edge_ex }, 
				new PatternVariable[] { missingExternalTrio_var_north }, 
				new PatternGraphEmbedding[] {  }, 
				new Alternative[] {  }, 
				new Iterated[] {  }, 
				new PatternGraph[] {  }, 
				new PatternGraph[] {  }, 
				new PatternCondition[] { missingExternalTrio_neg_0_condition_0, missingExternalTrio_neg_0_condition_1, missingExternalTrio_neg_0_condition_2 }, 
				new PatternYielding[] {  }, 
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
				missingExternalTrio_neg_0_isNodeHomomorphicGlobal,
				missingExternalTrio_neg_0_isEdgeHomomorphicGlobal,
				missingExternalTrio_neg_0_isNodeTotallyHomomorphic,
				missingExternalTrio_neg_0_isEdgeTotallyHomomorphic
			);
			// Connects the negative chain: `ex2` runs from `_node0` to `ext2` and `ey2` from
			// `ext2` to `_node1`; no endpoints are registered here for the reused `ex`.
			missingExternalTrio_neg_0.edgeToSourceNode.Add(missingExternalTrio_neg_0_edge_ex2, missingExternalTrio_neg_0_node__node0);
			missingExternalTrio_neg_0.edgeToTargetNode.Add(missingExternalTrio_neg_0_edge_ex2, missingExternalTrio_neg_0_node_ext2);
			missingExternalTrio_neg_0.edgeToSourceNode.Add(missingExternalTrio_neg_0_edge_ey2, missingExternalTrio_neg_0_node_ext2);
			missingExternalTrio_neg_0.edgeToTargetNode.Add(missingExternalTrio_neg_0_edge_ey2, missingExternalTrio_neg_0_node__node1);

			#endregion missingExternalTrio_neg_0 pattern initialization

			// Builds the outer pattern with an empty prefix and nests `neg_0` as its negative
			// condition. The diagonal-only tables require the three nodes, and the two edges, to
			// bind to distinct graph elements.
			pat_missingExternalTrio = new PatternGraph(
				"missingExternalTrio",
				"",
				false, false, 
				new PatternNode[] { missingExternalTrio_node__node0, missingExternalTrio_node_ext, missingExternalTrio_node__node1 }, 
				new PatternEdge[] { missingExternalTrio_edge_ex, missingExternalTrio_edge_ey }, 
				new PatternVariable[] { missingExternalTrio_var_north }, 
				new PatternGraphEmbedding[] {  }, 
				new Alternative[] {  }, 
				new Iterated[] {  }, 
				new PatternGraph[] { missingExternalTrio_neg_0, }, 
				new PatternGraph[] {  }, 
				new PatternCondition[] { missingExternalTrio_condition_0, missingExternalTrio_condition_1, missingExternalTrio_condition_2, missingExternalTrio_condition_3, missingExternalTrio_condition_4 }, 
				new PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				missingExternalTrio_isNodeHomomorphicGlobal,
				missingExternalTrio_isEdgeHomomorphicGlobal,
				missingExternalTrio_isNodeTotallyHomomorphic,
				missingExternalTrio_isEdgeTotallyHomomorphic
			);
			// Connects the outer chain: `ex` from `_node0` to `ext`, then `ey` from `ext` to
			// `_node1`; direction matters, so a reversed edge does not match.
			pat_missingExternalTrio.edgeToSourceNode.Add(missingExternalTrio_edge_ex, missingExternalTrio_node__node0);
			pat_missingExternalTrio.edgeToTargetNode.Add(missingExternalTrio_edge_ex, missingExternalTrio_node_ext);
			pat_missingExternalTrio.edgeToSourceNode.Add(missingExternalTrio_edge_ey, missingExternalTrio_node_ext);
			pat_missingExternalTrio.edgeToTargetNode.Add(missingExternalTrio_edge_ey, missingExternalTrio_node__node1);
			// Back-link from the negative to the outer graph. It can only be set here, after both
			// graphs exist, since the outer graph needed `neg_0` at construction.
			missingExternalTrio_neg_0.embeddingGraph = pat_missingExternalTrio;

			// Each element records the graph that defines it. `ex` is defined in the outer pattern
			// even though `neg_0` also lists it, which marks it as already bound when the negative
			// is checked.
			missingExternalTrio_node__node0.pointOfDefinition = pat_missingExternalTrio;
			missingExternalTrio_node_ext.pointOfDefinition = pat_missingExternalTrio;
			missingExternalTrio_node__node1.pointOfDefinition = pat_missingExternalTrio;
			missingExternalTrio_edge_ex.pointOfDefinition = pat_missingExternalTrio;
			missingExternalTrio_edge_ey.pointOfDefinition = pat_missingExternalTrio;
			missingExternalTrio_neg_0_node__node0.pointOfDefinition = missingExternalTrio_neg_0;
			missingExternalTrio_neg_0_node_ext2.pointOfDefinition = missingExternalTrio_neg_0;
			missingExternalTrio_neg_0_node__node1.pointOfDefinition = missingExternalTrio_neg_0;
			missingExternalTrio_neg_0_edge_ex2.pointOfDefinition = missingExternalTrio_neg_0;
			missingExternalTrio_neg_0_edge_ey2.pointOfDefinition = missingExternalTrio_neg_0;

			// Publishes the finished outer graph through the inherited field, last, once all links
			// and definition points are in place.
			patternGraph = pat_missingExternalTrio;
		}


		/// <summary>
		/// Applying the rule leaves the graph unchanged, so a successful match only reports that
		/// the chain exists. The cast throws InvalidCastException if given a match object of
		/// another type.
		/// </summary>
		public void Modify(LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			IGraph graph = actionEnv.graph;
			Match_missingExternalTrio curMatch = (Match_missingExternalTrio)_curMatch;
			return;
		}

		static Rule_missingExternalTrio() {
		}

		/// <summary>
		/// Read-only typed view of a found outer match: the three nodes, two edges and the `north`
		/// value it was found with.
		/// </summary>
		public interface IMatch_missingExternalTrio : GRGEN_LIBGR.IMatch
		{
			// Nodes
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_LIBGR.INode node_ext { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			// Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ey { get; }
			// Variables
			bool var_north { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Stores the bound elements as raw LGSP nodes and edges in public fields, and casts them
		/// to the model interfaces on each property read.
		/// </summary>
		public class Match_missingExternalTrio : GRGEN_LGSP.ListElement<Match_missingExternalTrio>, GRGEN_ACTIONS.Rule_missingExternalTrio.IMatch_missingExternalTrio
		{
			public GRGEN_LIBGR.INode node__node0 { get { return _node__node0; } }
			public GRGEN_LIBGR.INode node_ext { get { return (GRGEN_LIBGR.INode)_node_ext; } }
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3 to agree with the `_node0`, `ext` and `_node1` ordinals used by
			/// `getNodeAt`.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Maps an ordinal to its stored node, so index 1 returns `ext`; any index other than
			/// 0, 1 or 2 returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)missingExternalTrio_NodeNums._node0: return _node__node0;
				case (int)missingExternalTrio_NodeNums.@ext: return _node_ext;
				case (int)missingExternalTrio_NodeNums._node1: return _node__node1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_ex { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ey { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns `ex` and 1 returns `ey`; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)missingExternalTrio_EdgeNums.@ex: return _edge_ex;
				case (int)missingExternalTrio_EdgeNums.@ey: return _edge_ey;
				default: return null;
				}
			}

			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Returns the `north` value as a boxed bool for index 0, otherwise null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)missingExternalTrio_VariableNums.@north: return _var_north;
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// This pattern has no embedded graphs, alternatives, iterateds or independents, so
			/// each count is 0 and every indexed getter below returns null.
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
			/// Reads the private static `instance` field rather than `Instance`, so it only works
			/// after `Instance` has been read at least once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return GRGEN_ACTIONS.Rule_missingExternalTrio.instance.pat_missingExternalTrio; } }

			/// <summary>
			/// Link to an enclosing match, written only through `SetMatchOfEnclosingPattern`.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }

			/// <summary>
			/// Returns a copy made by the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingExternalTrio(this); }

			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_ext;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPEdge _edge_ex;
			public GRGEN_LGSP.LGSPEdge _edge_ey;
			public bool _var_north;
			/// <summary>
			/// The nested enums shadow the outer ones inside this class; ordinals match, and
			/// END_OF_ENUM equals the element count, e.g. 3 for nodes.
			/// </summary>
			public enum missingExternalTrio_NodeNums { @_node0, @ext, @_node1, END_OF_ENUM };
			public enum missingExternalTrio_VariableNums { @north, END_OF_ENUM };
			public enum missingExternalTrio_EdgeNums { @ex, @ey, END_OF_ENUM };
			public enum missingExternalTrio_SubNums { END_OF_ENUM };
			public enum missingExternalTrio_IterNums { END_OF_ENUM };
			public enum missingExternalTrio_IdptNums { END_OF_ENUM };
			public enum missingExternalTrio_AltNums { END_OF_ENUM };
			public override string ToString()
			{
				// Builds the text from the pattern's Name, so it also depends on the singleton
				// being initialized.
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Shallow copy: the clone refers to the same graph nodes and edges.
			/// `_matchOfEnclosingPattern` is not copied, so a clone starts with that link null.
			/// </summary>
			public Match_missingExternalTrio(Match_missingExternalTrio that)
			{
				_node__node0 = that._node__node0;
				_node_ext = that._node_ext;
				_node__node1 = that._node__node1;
				_edge_ex = that._edge_ex;
				_edge_ey = that._edge_ey;
				_var_north = that._var_north;
			}

			/// <summary>
			/// Leaves every field at its default; the public fields are then filled one by one.
			/// </summary>
			public Match_missingExternalTrio()
			{
			}
		}

		/// <summary>
		/// Typed view of a negative-pattern match; besides its own chain it exposes the outer `ex`
		/// edge that condition_2 compares against.
		/// </summary>
		public interface IMatch_missingExternalTrio_neg_0 : GRGEN_LIBGR.IMatch
		{
			// Nodes
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_LIBGR.INode node_ext2 { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			// Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ey2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex { get; }
			// Variables
			bool var_north { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Same layout as the outer match class, with a third edge slot holding the outer `ex`.
		/// </summary>
		public class Match_missingExternalTrio_neg_0 : GRGEN_LGSP.ListElement<Match_missingExternalTrio_neg_0>, GRGEN_ACTIONS.Rule_missingExternalTrio.IMatch_missingExternalTrio_neg_0
		{
			public GRGEN_LIBGR.INode node__node0 { get { return _node__node0; } }
			public GRGEN_LIBGR.INode node_ext2 { get { return (GRGEN_LIBGR.INode)_node_ext2; } }
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)missingExternalTrio_neg_0_NodeNums._node0: return _node__node0;
				case (int)missingExternalTrio_neg_0_NodeNums.ext2: return _node_ext2;
				case (int)missingExternalTrio_neg_0_NodeNums._node1: return _node__node1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ey2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Three edges: `ex2`, `ey2` and the reused outer `ex`.
			/// </summary>
			public int NumberOfEdges { get { return 3; } }
			/// <summary>
			/// Index 2 returns the outer `ex`, following the edge order in the negative pattern's
			/// edge array.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)missingExternalTrio_neg_0_EdgeNums.ex2: return _edge_ex2;
				case (int)missingExternalTrio_neg_0_EdgeNums.ey2: return _edge_ey2;
				case (int)missingExternalTrio_neg_0_EdgeNums.@ex: return _edge_ex;
				default: return null;
				}
			}

			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)missingExternalTrio_neg_0_VariableNums.@north: return _var_north;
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
			/// Returns `neg_0` through the static field, so it also needs the singleton to be built
			/// first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return GRGEN_ACTIONS.Rule_missingExternalTrio.instance.missingExternalTrio_neg_0; } }

			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }

			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingExternalTrio_neg_0(this); }

			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_ext2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public GRGEN_LGSP.LGSPEdge _edge_ey2;
			public GRGEN_LGSP.LGSPEdge _edge_ex;
			public bool _var_north;
			public enum missingExternalTrio_neg_0_NodeNums { @_node0, @ext2, @_node1, END_OF_ENUM };
			public enum missingExternalTrio_neg_0_VariableNums { @north, END_OF_ENUM };
			public enum missingExternalTrio_neg_0_EdgeNums { @ex2, @ey2, @ex, END_OF_ENUM };
			public enum missingExternalTrio_neg_0_SubNums { END_OF_ENUM };
			public enum missingExternalTrio_neg_0_IterNums { END_OF_ENUM };
			public enum missingExternalTrio_neg_0_IdptNums { END_OF_ENUM };
			public enum missingExternalTrio_neg_0_AltNums { END_OF_ENUM };
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Shallow copy of all seven slots, including the outer `ex`; as with the outer class,
			/// the enclosing-match link starts null.
			/// </summary>
			public Match_missingExternalTrio_neg_0(Match_missingExternalTrio_neg_0 that)
			{
				_node__node0 = that._node__node0;
				_node_ext2 = that._node_ext2;
				_node__node1 = that._node__node1;
				_edge_ex2 = that._edge_ex2;
				_edge_ey2 = that._edge_ey2;
				_edge_ex = that._edge_ex;
				_var_north = that._var_north;
			}

			public Match_missingExternalTrio_neg_0()
			{
			}
		}


	}
}
