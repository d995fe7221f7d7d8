/*
 * Defines a GrGen check pattern over the Palladio model and the match objects that hold what it
 * binds. initialize builds two pattern graphs. The main one binds two orientation nodes, each
 * joined by an x-direction edge to its own room node, and tests the axis, window and wall
 * attributes of those edges. The independent idpt_0 reuses the same two orientation node objects
 * and requires outgoing y-direction edges whose axes are ordered. Instance must be read before any
 * match's Pattern property, since both match classes read the static field directly, and Modify
 * only casts the match and returns.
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
	/// Check rule behind IsMissingEastWestWindowsCheck: the pattern of
	/// grappa_rule_addEastWestWindows, which the EW Window button runs, without the status node. It
	/// matches while an east-west pair of outer walls still lacks its windows. Modify leaves the
	/// graph unchanged.
	/// </summary>
	public class Rule_missingEastWestWindows : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read; the match classes' Pattern properties read this
		/// field directly and get null if Instance was never called.
		/// </summary>
		private static Rule_missingEastWestWindows instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_missingEastWestWindows Instance { get { if (instance==null) { instance = new Rule_missingEastWestWindows(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] missingEastWestWindows_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingEastWestWindows_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingEastWestWindows_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingEastWestWindows_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestWindows_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestWindows_edge_xde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestWindows_idpt_0_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestWindows_idpt_0_edge_yde2_AllowedTypes = null;
		/// <summary>
		/// The boolean type tables are left null like the arrays above and are handed to the
		/// pattern elements unchanged in initialize.
		/// </summary>
		public static bool[] missingEastWestWindows_node_o1_IsAllowedType = null;
		public static bool[] missingEastWestWindows_node__node0_IsAllowedType = null;
		public static bool[] missingEastWestWindows_node_o2_IsAllowedType = null;
		public static bool[] missingEastWestWindows_node__node1_IsAllowedType = null;
		public static bool[] missingEastWestWindows_edge_xde1_IsAllowedType = null;
		public static bool[] missingEastWestWindows_edge_xde2_IsAllowedType = null;
		public static bool[] missingEastWestWindows_idpt_0_edge_yde1_IsAllowedType = null;
		public static bool[] missingEastWestWindows_idpt_0_edge_yde2_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum missingEastWestWindows_NodeNums { @o1, @_node0, @o2, @_node1, };
		/// <summary>
		/// Edge indexes of the main pattern: xde1 is 0 and xde2 is 1, matching the edge array order
		/// in initialize.
		/// </summary>
		public enum missingEastWestWindows_EdgeNums { @xde1, @xde2, };
		public enum missingEastWestWindows_VariableNums { };
		/// <summary>
		/// Indexes within idpt_0 differ from the main pattern: o2 is 1 here but 2 in
		/// missingEastWestWindows_NodeNums, because idpt_0's node array holds only o1 and o2.
		/// </summary>
		public enum missingEastWestWindows_idpt_0_NodeNums { @o1, @o2, };
		public enum missingEastWestWindows_idpt_0_EdgeNums { @yde1, @yde2, };

		/// <summary>
		/// Main pattern graph, built in initialize and also stored in the base class's
		/// patternGraph; the Pattern property of Match_missingEastWestWindows returns it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_missingEastWestWindows;
		/// <summary>
		/// The independent subpattern; it is nested in the main graph and returned by the Pattern
		/// property of Match_missingEastWestWindows_idpt_0.
		/// </summary>
		public GRGEN_LGSP.PatternGraph missingEastWestWindows_idpt_0;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] missingEastWestWindows_addedNodeNames = new string[] {  };
		private static string[] missingEastWestWindows_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Private so that Instance is the only way to obtain the rule; it sets only the name and
		/// signature, and the pattern graphs stay unset until initialize runs.
		/// </summary>
		private Rule_missingEastWestWindows()
		{
			name = "missingEastWestWindows";

			// With no inputs, defs or outputs, the action takes no parameters and returns no
			// values, so the match is found purely by searching the graph.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds every pattern element first, then idpt_0, then the main graph that embeds it, and
		/// wires them together afterwards. That order is needed because the main graph's
		/// constructor takes idpt_0 as an argument, and idpt_0's embeddingGraph can only point at
		/// the main graph once it exists.
		/// </summary>
		private void initialize()
		{
			// All false, so no main-pattern node may share a graph node with an element matched
			// outside this pattern.
			bool[,] missingEastWestWindows_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] missingEastWestWindows_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No element is marked totally homomorphic, so the distinctness rules of the matrices
			// passed to the main graph apply to all four nodes and both edges.
			bool[] missingEastWestWindows_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] missingEastWestWindows_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Each of the four pattern nodes takes its node type from the model enum, the
			// interface name used for casts, a prefixed and an unprefixed name, and the null type
			// tables above. All six main elements get the same 5.5F value in this argument
			// position.
			GRGEN_LGSP.PatternNode missingEastWestWindows_node_o1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "missingEastWestWindows_node_o1", "o1", missingEastWestWindows_node_o1_AllowedTypes, missingEastWestWindows_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingEastWestWindows_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "missingEastWestWindows_node__node0", "_node0", missingEastWestWindows_node__node0_AllowedTypes, missingEastWestWindows_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingEastWestWindows_node_o2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "missingEastWestWindows_node_o2", "o2", missingEastWestWindows_node_o2_AllowedTypes, missingEastWestWindows_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingEastWestWindows_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "missingEastWestWindows_node__node1", "_node1", missingEastWestWindows_node__node1_AllowedTypes, missingEastWestWindows_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 runs from o1 to _node0 and xde2 from o2 to _node1, as set through
			// edgeToSourceNode and edgeToTargetNode after the main graph is built.
			GRGEN_LGSP.PatternEdge missingEastWestWindows_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingEastWestWindows_edge_xde1", "xde1", missingEastWestWindows_edge_xde1_AllowedTypes, missingEastWestWindows_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingEastWestWindows_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingEastWestWindows_edge_xde2", "xde2", missingEastWestWindows_edge_xde2_AllowedTypes, missingEastWestWindows_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both walls lie on the same x axis.
			GRGEN_LGSP.PatternCondition missingEastWestWindows_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestWindows_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestWindows_edge_xde2", "AxisID")),
				new string[] { }, new string[] { "missingEastWestWindows_edge_xde1", "missingEastWestWindows_edge_xde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde1 has no window yet.
			GRGEN_LGSP.PatternCondition missingEastWestWindows_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestWindows_edge_xde1", "Window"), new GRGEN_EXPR.Constant("false")),
				new string[] { }, new string[] { "missingEastWestWindows_edge_xde1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde1 is a wall.
			GRGEN_LGSP.PatternCondition missingEastWestWindows_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestWindows_edge_xde1", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] { }, new string[] { "missingEastWestWindows_edge_xde1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// idpt_0: orders the two orientation nodes from west to east.
			bool[,] missingEastWestWindows_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Like the main pattern's global tables, all false for idpt_0's two edges.
			bool[,] missingEastWestWindows_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] missingEastWestWindows_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] missingEastWestWindows_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// yde1 and yde2 get only a source node, o1 and o2, in edgeToSourceNode below and no
			// target, so their far ends may be any node.
			GRGEN_LGSP.PatternEdge missingEastWestWindows_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingEastWestWindows_idpt_0_edge_yde1", "yde1", missingEastWestWindows_idpt_0_edge_yde1_AllowedTypes, missingEastWestWindows_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingEastWestWindows_idpt_0_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingEastWestWindows_idpt_0_edge_yde2", "yde2", missingEastWestWindows_idpt_0_edge_yde2_AllowedTypes, missingEastWestWindows_idpt_0_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// o1 has a y-direction edge on a lower axis than one of o2, which makes o1 the western
			// and o2 the eastern orientation node.
			GRGEN_LGSP.PatternCondition missingEastWestWindows_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingEastWestWindows_idpt_0_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingEastWestWindows_idpt_0_edge_yde2", "AxisID")),
				new string[] { }, new string[] { "missingEastWestWindows_idpt_0_edge_yde1", "missingEastWestWindows_idpt_0_edge_yde2", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The node array holds the same PatternNode objects as the main pattern, so idpt_0
			// checks the o1 and o2 already bound there. It is true when the single LT condition
			// holds: yde1.AxisID 2 and yde2.AxisID 5 give 2 < 5 and succeed, while 5 and 2, or
			// equal axes, fail. The diagonal matrices keep o1 and o2, and yde1 and yde2, on
			// distinct graph elements.
			missingEastWestWindows_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"missingEastWestWindows_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { missingEastWestWindows_node_o1, missingEastWestWindows_node_o2 }, 
				new GRGEN_LGSP.PatternEdge[] { missingEastWestWindows_idpt_0_edge_yde1, missingEastWestWindows_idpt_0_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { missingEastWestWindows_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				missingEastWestWindows_idpt_0_isNodeHomomorphicGlobal,
				missingEastWestWindows_idpt_0_isEdgeHomomorphicGlobal,
				missingEastWestWindows_idpt_0_isNodeTotallyHomomorphic,
				missingEastWestWindows_idpt_0_isEdgeTotallyHomomorphic
			);
			// Endpoints can only be attached after the PatternGraph exists, since the dictionaries
			// belong to it.
			missingEastWestWindows_idpt_0.edgeToSourceNode.Add(missingEastWestWindows_idpt_0_edge_yde1, missingEastWestWindows_node_o1);
			missingEastWestWindows_idpt_0.edgeToSourceNode.Add(missingEastWestWindows_idpt_0_edge_yde2, missingEastWestWindows_node_o2);
			// idpt_0 goes in the second of the two pattern-graph arrays, and the first stays
			// empty. All three conditions must hold. For example, xde1 and xde2 with AxisID 3 and
			// 3, xde1.Window false and xde1.Wall true match, while AxisID 3 and 4 do not. xde2 is
			// held only to the shared axis. The identity matrices make o1, _node0, o2 and _node1
			// four different graph nodes and xde1 and xde2 two different edges.
			pat_missingEastWestWindows = new GRGEN_LGSP.PatternGraph(
				"missingEastWestWindows",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { missingEastWestWindows_node_o1, missingEastWestWindows_node__node0, missingEastWestWindows_node_o2, missingEastWestWindows_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { missingEastWestWindows_edge_xde1, missingEastWestWindows_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { missingEastWestWindows_idpt_0 }, 
				new GRGEN_LGSP.PatternCondition[] { missingEastWestWindows_cond_0, missingEastWestWindows_cond_1, missingEastWestWindows_cond_2 }, 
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
				missingEastWestWindows_isNodeHomomorphicGlobal,
				missingEastWestWindows_isEdgeHomomorphicGlobal,
				missingEastWestWindows_isNodeTotallyHomomorphic,
				missingEastWestWindows_isEdgeTotallyHomomorphic
			);
			// Fixes edge direction: each orientation node is the source and its room node the
			// target, so an edge pointing from a room to an orientation node does not match.
			pat_missingEastWestWindows.edgeToSourceNode.Add(missingEastWestWindows_edge_xde1, missingEastWestWindows_node_o1);
			pat_missingEastWestWindows.edgeToTargetNode.Add(missingEastWestWindows_edge_xde1, missingEastWestWindows_node__node0);
			pat_missingEastWestWindows.edgeToSourceNode.Add(missingEastWestWindows_edge_xde2, missingEastWestWindows_node_o2);
			pat_missingEastWestWindows.edgeToTargetNode.Add(missingEastWestWindows_edge_xde2, missingEastWestWindows_node__node1);
			// Links idpt_0 back to the graph that embeds it. This can only be done here, because
			// pat_missingEastWestWindows is constructed after idpt_0.
			missingEastWestWindows_idpt_0.embeddingGraph = pat_missingEastWestWindows;

			// o1 and o2 are defined by the main pattern even though idpt_0 also lists them, so
			// within idpt_0 they count as nodes that are already bound.
			missingEastWestWindows_node_o1.pointOfDefinition = pat_missingEastWestWindows;
			missingEastWestWindows_node__node0.pointOfDefinition = pat_missingEastWestWindows;
			missingEastWestWindows_node_o2.pointOfDefinition = pat_missingEastWestWindows;
			missingEastWestWindows_node__node1.pointOfDefinition = pat_missingEastWestWindows;
			missingEastWestWindows_edge_xde1.pointOfDefinition = pat_missingEastWestWindows;
			missingEastWestWindows_edge_xde2.pointOfDefinition = pat_missingEastWestWindows;
			// The y-direction edges exist only inside idpt_0 and are bound only while it is
			// checked.
			missingEastWestWindows_idpt_0_edge_yde1.pointOfDefinition = missingEastWestWindows_idpt_0;
			missingEastWestWindows_idpt_0_edge_yde2.pointOfDefinition = missingEastWestWindows_idpt_0;

			// Hands the finished main graph to the base class as the rule's pattern; it is set
			// last, so the graph is fully wired by then.
			patternGraph = pat_missingEastWestWindows;
		}

		/// <summary>
		/// Check rule: Modify changes nothing, so Apply only reports whether the pattern occurs.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// The cast throws InvalidCastException if the match came from a different pattern.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_missingEastWestWindows curMatch = (Match_missingEastWestWindows)_curMatch;
			// The match is only cast here and the graph is left unchanged. The caller only asks
			// whether a match exists.
			return;
		}

		static Rule_missingEastWestWindows() {
		}

		/// <summary>
		/// Typed read-only view of a main-pattern match: four nodes, two edges and the nested
		/// idpt_0 match.
		/// </summary>
		public interface IMatch_missingEastWestWindows : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o1 { get; }
			GRGEN_MODEL.IRoomNode node__node0 { get; }
			GRGEN_MODEL.IOrientationNode node_o2 { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			//Independents
			IMatch_missingEastWestWindows_idpt_0 idpt_0 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the graph elements bound for one occurrence of the main pattern in public fields.
		/// The index-based getters expose them in the same order as the pattern's node and edge
		/// arrays.
		/// </summary>
		public class Match_missingEastWestWindows : GRGEN_LGSP.ListElement<Match_missingEastWestWindows>, IMatch_missingEastWestWindows
		{
			/// <summary>
			/// END_OF_ENUM equals the node count, 4, which matches NumberOfNodes.
			/// </summary>
			public enum missingEastWestWindows_NodeNums { @o1, @_node0, @o2, @_node1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			/// <summary>
			/// Each getter casts the stored graph node to the model interface. A field that was
			/// never set yields null, since a cast of null succeeds.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o1 { get { return (GRGEN_MODEL.IOrientationNode)_node_o1; } }
			public GRGEN_MODEL.IRoomNode node__node0 { get { return (GRGEN_MODEL.IRoomNode)_node__node0; } }
			public GRGEN_MODEL.IOrientationNode node_o2 { get { return (GRGEN_MODEL.IOrientationNode)_node_o2; } }
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			/// <summary>
			/// Both enumerators are built over this match object itself, so they reflect the field
			/// values at the time they are read.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Maps an index to a node using the enum order: getNodeAt(2) returns _node_o2. Any
			/// index outside 0 to 3, negative ones included, returns null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)missingEastWestWindows_NodeNums.@o1: return _node_o1;
				case (int)missingEastWestWindows_NodeNums.@_node0: return _node__node0;
				case (int)missingEastWestWindows_NodeNums.@o2: return _node_o2;
				case (int)missingEastWestWindows_NodeNums.@_node1: return _node__node1;
				// Out-of-range indexes fall through to null.
				default: return null;
				}
			}

			public enum missingEastWestWindows_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// getEdgeAt(1) returns _edge_xde2, and any index other than 0 or 1 returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)missingEastWestWindows_EdgeNums.@xde1: return _edge_xde1;
				case (int)missingEastWestWindows_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}

			/// <summary>
			/// The pattern declares no variables, so getVariableAt returns null for every index.
			/// </summary>
			public enum missingEastWestWindows_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// No embedded subpatterns, alternatives or iterateds exist, so these counts are 0 and
			/// the getters always return null.
			/// </summary>
			public enum missingEastWestWindows_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingEastWestWindows_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingEastWestWindows_IterNums { END_OF_ENUM };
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
			/// idpt_0 has index 0, and getIndependentAt(0) is the only index that returns the
			/// nested match.
			/// </summary>
			public enum missingEastWestWindows_IdptNums { @idpt_0, END_OF_ENUM };
			/// <summary>
			/// Public, so the nested idpt_0 match can be stored here directly; the idpt_0 property
			/// and getIndependentAt both return this field.
			/// </summary>
			public IMatch_missingEastWestWindows_idpt_0 _idpt_0;
			public IMatch_missingEastWestWindows_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// One independent, which agrees with the single entry in the main graph's independent
			/// array.
			/// </summary>
			public int NumberOfIndependents { get { return 1; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)missingEastWestWindows_IdptNums.@idpt_0: return _idpt_0;
				default: return null;
				}
			}

			/// <summary>
			/// Goes through the static field rather than Instance, which is why Instance must have
			/// been read at least once before.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_missingEastWestWindows.instance.pat_missingEastWestWindows; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern; it stays null until that method is
			/// called.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Produces a new match through the copy constructor, so the clone refers to the same
			/// graph elements as the original.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingEastWestWindows(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Yields "Match of " followed by the pattern's name, which is "missingEastWestWindows"
			/// as passed to the main PatternGraph in initialize.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements and independent
			/// matches of the source and starts without an enclosing match.
			/// </summary>
			public Match_missingEastWestWindows(Match_missingEastWestWindows that)
			{
				_node_o1 = that._node_o1;
				_node__node0 = that._node__node0;
				_node_o2 = that._node_o2;
				_node__node1 = that._node__node1;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				_idpt_0 = that._idpt_0;
			}
			/// <summary>
			/// Leaves every field null; the fields are public so that they can be filled in after
			/// construction.
			/// </summary>
			public Match_missingEastWestWindows()
			{
			}
		}

		/// <summary>
		/// Typed view of the independent's match: the two orientation nodes it shares with the main
		/// pattern and its two y-direction edges.
		/// </summary>
		public interface IMatch_missingEastWestWindows_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o1 { get; }
			GRGEN_MODEL.IOrientationNode node_o2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the elements bound while idpt_0 is checked, with getters laid out like those of
		/// the main match but over two nodes and two edges.
		/// </summary>
		public class Match_missingEastWestWindows_idpt_0 : GRGEN_LGSP.ListElement<Match_missingEastWestWindows_idpt_0>, IMatch_missingEastWestWindows_idpt_0
		{
			/// <summary>
			/// END_OF_ENUM is 2, the number of nodes in idpt_0.
			/// </summary>
			public enum missingEastWestWindows_idpt_0_NodeNums { @o1, @o2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_MODEL.IOrientationNode node_o1 { get { return (GRGEN_MODEL.IOrientationNode)_node_o1; } }
			public GRGEN_MODEL.IOrientationNode node_o2 { get { return (GRGEN_MODEL.IOrientationNode)_node_o2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// getNodeAt(1) returns _node_o2 here, whereas index 1 in the main match is
			/// _node__node0; any index other than 0 or 1 returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)missingEastWestWindows_idpt_0_NodeNums.@o1: return _node_o1;
				case (int)missingEastWestWindows_idpt_0_NodeNums.@o2: return _node_o2;
				default: return null;
				}
			}

			public enum missingEastWestWindows_idpt_0_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			/// <summary>
			/// The edges whose AxisID values the LT condition compares, yde1 against yde2.
			/// </summary>
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 is yde1 and index 1 is yde2; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)missingEastWestWindows_idpt_0_EdgeNums.@yde1: return _edge_yde1;
				case (int)missingEastWestWindows_idpt_0_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}

			public enum missingEastWestWindows_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingEastWestWindows_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingEastWestWindows_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingEastWestWindows_idpt_0_IterNums { END_OF_ENUM };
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
			/// idpt_0 has no independents of its own, so getIndependentAt always returns null.
			/// </summary>
			public enum missingEastWestWindows_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Reads the static instance field directly, so it needs the same earlier call to
			/// Instance as the main match's Pattern property.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_missingEastWestWindows.instance.missingEastWestWindows_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Uses the copy constructor below, which leaves the enclosing match unset on the copy.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingEastWestWindows_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Yields "Match of idpt_0", since idpt_0 is the name given to this PatternGraph in
			/// initialize.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_missingEastWestWindows_idpt_0(Match_missingEastWestWindows_idpt_0 that)
			{
				_node_o1 = that._node_o1;
				_node_o2 = that._node_o2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			/// <summary>
			/// Starts with all element fields null.
			/// </summary>
			public Match_missingEastWestWindows_idpt_0()
			{
			}
		}

	}
}
