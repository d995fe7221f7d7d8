/*
 * Defines one graph rewrite rule for the LGSP engine. It matches an orientation node o with a Y
 * edge to a room-centre node n1 and X edges to east and west orientation nodes, plus a status node
 * s and an X edge xde leaving n1, all filtered by attribute conditions and the bool input north.
 * Instance builds the singleton once and runs initialize, which assembles the pattern graph the
 * matcher searches for. Match_addEntrance carries one found binding into Modify, which puts a new
 * PorticoNode between n1 and o, links it east and west, shifts the AxisID of o's X edges and
 * deletes the old Y edge.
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
	/// Rule object holding the pattern description and the rewrite; only one instance exists,
	/// reached through Instance, because the constructor is private.
	/// </summary>
	public class Rule_addEntrance : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field of the singleton; Match_addEntrance.Pattern reads this field directly, so
		/// it is null there until Instance has been read at least once.
		/// </summary>
		private static Rule_addEntrance instance = null;
		/// <summary>
		/// Creates the rule on first access and runs initialize right after construction, so the
		/// pattern graph exists before the instance is handed out; later reads return the same
		/// object.
		/// </summary>
		public static Rule_addEntrance Instance { get { if (instance==null) { instance = new Rule_addEntrance(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Per-node type lists passed by reference into the PatternNode constructors in initialize,
		/// so only values assigned before the first Instance access reach the pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEntrance_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEntrance_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEntrance_node_east_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEntrance_node_west_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEntrance_node_s_AllowedTypes = null;

		/// <summary>
		/// Boolean type tables for the same five nodes, handed to the pattern nodes in the same way
		/// as the lists above.
		/// </summary>
		public static bool[] addEntrance_node_o_IsAllowedType = null;
		public static bool[] addEntrance_node_n1_IsAllowedType = null;
		public static bool[] addEntrance_node_east_IsAllowedType = null;
		public static bool[] addEntrance_node_west_IsAllowedType = null;
		public static bool[] addEntrance_node_s_IsAllowedType = null;

		/// <summary>
		/// Type lists for the four pattern edges, passed into the PatternEdge constructors in
		/// initialize.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addEntrance_edge_y_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEntrance_edge_oee_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEntrance_edge_owe_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEntrance_edge_xde_AllowedTypes = null;

		/// <summary>
		/// Boolean type tables for the four edges, following the same order as the edge lists.
		/// </summary>
		public static bool[] addEntrance_edge_y_IsAllowedType = null;
		public static bool[] addEntrance_edge_oee_IsAllowedType = null;
		public static bool[] addEntrance_edge_owe_IsAllowedType = null;
		public static bool[] addEntrance_edge_xde_IsAllowedType = null;

		/// <summary>
		/// Pattern graph built by initialize; it is also stored in the inherited patternGraph
		/// field, and every match reports it as its Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addEntrance;


		/// <summary>
		/// Declares the rule's signature: one bool input bound to the pattern variable
		/// addEntrance_var_north, and no defs or outputs, so callers pass exactly one argument and
		/// get nothing back.
		/// </summary>
		private Rule_addEntrance()
		{
			name = "addEntrance";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "addEntrance_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds the whole search pattern: nodes, edges, variable and conditions, then the edge
		/// endpoints. This has to run before any match is made, which Instance guarantees.
		/// </summary>
		private void initialize()
		{
			// All entries false, so no two nodes of this pattern are marked as homomorphic across
			// patterns.
			bool[,] addEntrance_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			// Same for the four edges: no pair is allowed to share a host edge in this global
			// table.
			bool[,] addEntrance_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// No node or edge may be matched homomorphically with every other element, so each
			// binds a host element of its own.
			bool[] addEntrance_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false };
			bool[] addEntrance_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false };
			// Pattern variable for the input; its name matches inputNames in the constructor,
			// which links the caller's argument to it.
			GRGEN_LGSP.PatternVariable var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "addEntrance_var_north", "north", 0, false, null);
			// The five pattern nodes follow the order o, n1, east, west, s, which is also the
			// order of addEntrance_NodeNums and of the node matrices below.
			GRGEN_LGSP.PatternNode node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEntrance_node_o", "o", addEntrance_node_o_AllowedTypes, addEntrance_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "addEntrance_node_n1", "n1", addEntrance_node_n1_AllowedTypes, addEntrance_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_east = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEntrance_node_east", "east", addEntrance_node_east_AllowedTypes, addEntrance_node_east_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_west = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEntrance_node_west", "west", addEntrance_node_west_AllowedTypes, addEntrance_node_west_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addEntrance_node_s", "s", addEntrance_node_s_AllowedTypes, addEntrance_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The four edges follow the order y, oee, owe, xde, matching addEntrance_EdgeNums; y
			// is typed as a Y-direction edge and the other three as X-direction edges.
			GRGEN_LGSP.PatternEdge edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEntrance_edge_y", "y", addEntrance_edge_y_AllowedTypes, addEntrance_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_oee = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEntrance_edge_oee", "oee", addEntrance_edge_oee_AllowedTypes, addEntrance_edge_oee_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_owe = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEntrance_edge_owe", "owe", addEntrance_edge_owe_AllowedTypes, addEntrance_edge_owe_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_xde = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEntrance_edge_xde", "xde", addEntrance_edge_xde_AllowedTypes, addEntrance_edge_xde_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Condition 0 requires the status node's State, cast to int, to equal 40; s is tied to
			// the rest of the pattern only through conditions, not through edges.
			GRGEN_LGSP.PatternCondition addEntrance_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addEntrance_node_s", "State"), false), new GRGEN_EXPR.Constant("40")), new String[] {"addEntrance_node_s"}, new String[] {}, new String[] {}, new GRGEN_LIBGR.VarType[] {  });
			// Condition 1 ties o's orientation to the input: Direction must be 0 when north is
			// true, or 180 when north is false. For example, north = true and Direction = 180
			// rejects the candidate.
			GRGEN_LGSP.PatternCondition addEntrance_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addEntrance_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("addEntrance_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addEntrance_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("addEntrance_var_north")))), new String[] {"addEntrance_node_o"}, new String[] {}, new String[] {"addEntrance_var_north"}, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), });
			// Condition 2 requires east's Direction to equal 90.
			GRGEN_LGSP.PatternCondition addEntrance_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addEntrance_node_east", "Direction"), false), new GRGEN_EXPR.Constant("90")), new String[] {"addEntrance_node_east"}, new String[] {}, new String[] {}, new GRGEN_LIBGR.VarType[] {  });
			// Condition 3 requires west's Direction to equal 270.
			GRGEN_LGSP.PatternCondition addEntrance_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addEntrance_node_west", "Direction"), false), new GRGEN_EXPR.Constant("270")), new String[] {"addEntrance_node_west"}, new String[] {}, new String[] {}, new GRGEN_LIBGR.VarType[] {  });
			// Condition 4 only accepts a Y edge whose AxisID is 0; Modify copies this value onto
			// both new Y edges.
			GRGEN_LGSP.PatternCondition addEntrance_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEntrance_edge_y", "AxisID"), new GRGEN_EXPR.Constant("0")), new String[] {}, new String[] {"addEntrance_edge_y"}, new String[] {}, new GRGEN_LIBGR.VarType[] {  });
			// Condition 5 requires xde's AxisID to be oee's AxisID plus or minus one; with oee at
			// 3, xde must be 2 or 4. Modify depends on this gap when it moves oee and owe.
			GRGEN_LGSP.PatternCondition addEntrance_cond_5 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEntrance_edge_xde", "AxisID"), new GRGEN_EXPR.ADD(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEntrance_edge_oee", "AxisID"), new GRGEN_EXPR.Constant("1"))), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEntrance_edge_xde", "AxisID"), new GRGEN_EXPR.SUB(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEntrance_edge_oee", "AxisID"), new GRGEN_EXPR.Constant("1")))), new String[] {}, new String[] {"addEntrance_edge_xde", "addEntrance_edge_oee"}, new String[] {}, new GRGEN_LIBGR.VarType[] {  });
			// Assembles the pattern from the parts above with no subpatterns, alternatives,
			// iterateds, negatives or independents; the element arrays must keep the order of the
			// NumNums enums.
			pat_addEntrance = new GRGEN_LGSP.PatternGraph(
				"addEntrance",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { node_o, node_n1, node_east, node_west, node_s }, 
				new GRGEN_LGSP.PatternEdge[] { edge_y, edge_oee, edge_owe, edge_xde }, 
				new GRGEN_LGSP.PatternVariable[] { var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addEntrance_cond_0, addEntrance_cond_1, addEntrance_cond_2, addEntrance_cond_3, addEntrance_cond_4, addEntrance_cond_5,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, false, false, false, },
					{ false, true, false, false, false, },
					{ false, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				addEntrance_isNodeHomomorphicGlobal,
				addEntrance_isEdgeHomomorphicGlobal,
				addEntrance_isNodeTotallyHomomorphic,
				addEntrance_isEdgeTotallyHomomorphic
			);
			// Wires the edges: y runs o to n1, oee runs o to east, owe runs o to west. xde gets
			// only a source n1, so its target may be any node.
			pat_addEntrance.edgeToSourceNode.Add(edge_y, node_o);
			pat_addEntrance.edgeToTargetNode.Add(edge_y, node_n1);
			pat_addEntrance.edgeToSourceNode.Add(edge_oee, node_o);
			pat_addEntrance.edgeToTargetNode.Add(edge_oee, node_east);
			pat_addEntrance.edgeToSourceNode.Add(edge_owe, node_o);
			pat_addEntrance.edgeToTargetNode.Add(edge_owe, node_west);
			pat_addEntrance.edgeToSourceNode.Add(edge_xde, node_n1);
			// Every element records this pattern as its point of definition.
			node_o.pointOfDefinition = pat_addEntrance;
			node_n1.pointOfDefinition = pat_addEntrance;
			node_east.pointOfDefinition = pat_addEntrance;
			node_west.pointOfDefinition = pat_addEntrance;
			node_s.pointOfDefinition = pat_addEntrance;
			edge_y.pointOfDefinition = pat_addEntrance;
			edge_oee.pointOfDefinition = pat_addEntrance;
			edge_owe.pointOfDefinition = pat_addEntrance;
			edge_xde.pointOfDefinition = pat_addEntrance;

			// Publishes the pattern to the base class, where the matcher looks for it.
			patternGraph = pat_addEntrance;
		}


		/// <summary>
		/// Applies one match. It reads the bound elements, adds node p and four edges, sets their
		/// attributes, moves the AxisID of oee and owe and finally removes y. The casted views
		/// (edge_y5, edge_oee1, edge_owe1) and the raw LGSP edges refer to the same objects.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addEntrance curMatch = (Match_addEntrance)_curMatch;
			GRGEN_LGSP.LGSPNode node_n1 = curMatch._node_n1;
			GRGEN_LGSP.LGSPNode node_o = curMatch._node_o;
			GRGEN_LGSP.LGSPNode node_east = curMatch._node_east;
			GRGEN_LGSP.LGSPNode node_west = curMatch._node_west;
			GRGEN_LGSP.LGSPEdge edge_oee = curMatch._edge_oee;
			GRGEN_LGSP.LGSPEdge edge_owe = curMatch._edge_owe;
			GRGEN_LGSP.LGSPEdge edge_y = curMatch._edge_y;
			GRGEN_MODEL.IYDirectionEdge edge_y5 = curMatch.edge_y;
			GRGEN_MODEL.IXDirectionEdge edge_oee1 = curMatch.edge_oee;
			GRGEN_MODEL.IXDirectionEdge edge_xde = curMatch.edge_xde;
			GRGEN_MODEL.IXDirectionEdge edge_owe1 = curMatch.edge_owe;
			// Sets the names for the nodes created next, so the new node is called p in the graph.
			graph.SettingAddedNodeNames( addEntrance_addedNodeNames );
			GRGEN_MODEL.@PorticoNode node_p = GRGEN_MODEL.@PorticoNode.CreateNode(graph);
			// Edge names are assigned in creation order: ny1, ny2, nx1, nx2.
			graph.SettingAddedEdgeNames( addEntrance_addedEdgeNames );
			// Inserts p between n1 and o: ny1 runs n1 to p and ny2 runs p to o, taking the place
			// of y, which is deleted at the end.
			GRGEN_MODEL.@YDirectionEdge edge_ny1 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_n1, node_p);
			GRGEN_MODEL.@YDirectionEdge edge_ny2 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_p, node_o);
			// Both new X edges start at p and lead to the east and west nodes that o already
			// reaches.
			GRGEN_MODEL.@XDirectionEdge edge_nx1 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_p, node_east);
			GRGEN_MODEL.@XDirectionEdge edge_nx2 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_p, node_west);
			// Copies y's AxisID and Offset onto ny1 and only its AxisID onto ny2. Each change is
			// announced through ChangingEdgeAttribute before it is written, using the new value.
			int tempvar_0 = edge_y5.@AxisID;
			graph.ChangingEdgeAttribute(edge_ny1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			edge_ny1.@AxisID = tempvar_0;
			double tempvar_1 = edge_y5.@Offset;
			graph.ChangingEdgeAttribute(edge_ny1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Offset, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			edge_ny1.@Offset = tempvar_1;
			int tempvar_2 = edge_y5.@AxisID;
			graph.ChangingEdgeAttribute(edge_ny2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			edge_ny2.@AxisID = tempvar_2;
			// nx1 and nx2 both take oee's AxisID as it was before this rewrite; this has to happen
			// before tempvar_5, which reads nx2.
			int tempvar_3 = edge_oee1.@AxisID;
			graph.ChangingEdgeAttribute(edge_nx1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			edge_nx1.@AxisID = tempvar_3;
			int tempvar_4 = edge_oee1.@AxisID;
			graph.ChangingEdgeAttribute(edge_nx2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_4, null);
			edge_nx2.@AxisID = tempvar_4;
			// Since nx2 now equals the old oee, the result is 2*oee - xde. With oee = 3 and xde =
			// 4 (condition 5) this gives 2, and with xde = 2 it gives 4, so oee moves one step
			// away from xde.
			int tempvar_5 = edge_oee1.@AxisID + edge_nx2.@AxisID - edge_xde.@AxisID;
			// The change is announced on the raw edge edge_oee and written through edge_oee1,
			// which is the same edge.
			graph.ChangingEdgeAttribute(edge_oee, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_5, null);
			edge_oee1.@AxisID = tempvar_5;
			// Uses nx2 rather than the already updated oee, so owe moves by the same step. With
			// old oee = 3, xde = 4 and owe = 7, owe becomes 6.
			int tempvar_6 = edge_owe1.@AxisID + edge_nx2.@AxisID - edge_xde.@AxisID;
			graph.ChangingEdgeAttribute(edge_owe, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_6, null);
			edge_owe1.@AxisID = tempvar_6;
			// Marks ny2, the p-to-o edge, as having no wall.
			bool tempvar_7 = false;
			graph.ChangingEdgeAttribute(edge_ny2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_7, null);
			edge_ny2.@Wall = tempvar_7;
			// Removes y last, because its AxisID and Offset are read above; removing it earlier
			// would make those reads use a deleted edge.
			graph.Remove(edge_y);
		}
		static Rule_addEntrance() {
		}

		/// <summary>
		/// Typed, read-only view of one match: the five nodes, four edges and the north input, all
		/// under their pattern names.
		/// </summary>
		public interface IMatch_addEntrance : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IRoomCentreNode node_n1 { get; }
			GRGEN_MODEL.IOrientationNode node_east { get; }
			GRGEN_MODEL.IOrientationNode node_west { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			GRGEN_MODEL.IXDirectionEdge edge_oee { get; }
			GRGEN_MODEL.IXDirectionEdge edge_owe { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde { get; }
			//Variables
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match record filled by the matcher. The underscored fields hold the raw LGSP
		/// elements, and the typed properties cast them to model interfaces on every read.
		/// </summary>
		public class Match_addEntrance : GRGEN_LGSP.ListElement<Match_addEntrance>, IMatch_addEntrance
		{
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IRoomCentreNode node_n1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_n1; } }
			public GRGEN_MODEL.IOrientationNode node_east { get { return (GRGEN_MODEL.IOrientationNode)_node_east; } }
			public GRGEN_MODEL.IOrientationNode node_west { get { return (GRGEN_MODEL.IOrientationNode)_node_west; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_east;
			public GRGEN_LGSP.LGSPNode _node_west;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 5, the number of entries in addEntrance_NodeNums before END_OF_ENUM.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Index lookup by addEntrance_NodeNums position; any index outside 0 to 4 returns null
			/// rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addEntrance_NodeNums.@o: return _node_o;
				case (int)addEntrance_NodeNums.@n1: return _node_n1;
				case (int)addEntrance_NodeNums.@east: return _node_east;
				case (int)addEntrance_NodeNums.@west: return _node_west;
				case (int)addEntrance_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_MODEL.IXDirectionEdge edge_oee { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_oee; } }
			public GRGEN_MODEL.IXDirectionEdge edge_owe { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_owe; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde; } }
			public GRGEN_LGSP.LGSPEdge _edge_y;
			public GRGEN_LGSP.LGSPEdge _edge_oee;
			public GRGEN_LGSP.LGSPEdge _edge_owe;
			public GRGEN_LGSP.LGSPEdge _edge_xde;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Fixed at 4 edges; getEdgeAt follows the order y, oee, owe, xde and returns null for
			/// any other index.
			/// </summary>
			public int NumberOfEdges { get { return 4; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addEntrance_EdgeNums.@y: return _edge_y;
				case (int)addEntrance_EdgeNums.@oee: return _edge_oee;
				case (int)addEntrance_EdgeNums.@owe: return _edge_owe;
				case (int)addEntrance_EdgeNums.@xde: return _edge_xde;
				default: return null;
				}
			}
			public bool var_north { get { return _var_north; } }
			/// <summary>
			/// Holds the north argument the match was found with, so Modify and callers see the
			/// value condition 1 was checked against.
			/// </summary>
			public bool _var_north;
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 boxes var_north; every other index gives null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)addEntrance_VariableNums.@north: return var_north;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// This rule has no embedded subpatterns, alternatives, iterateds or independents, so
			/// these counts are 0 and every lookup below returns null.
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
			/// Reads the static instance field, so it is null until Rule_addEntrance.Instance has
			/// been accessed.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addEntrance.instance.pat_addEntrance; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern; it stays null unless that is called.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone uses the copy constructor, so the new match refers to the same graph elements
			/// rather than to copies.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addEntrance(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the node, edge and variable fields one to one; _matchOfEnclosingPattern is
			/// not copied and stays null in the copy.
			/// </summary>
			public Match_addEntrance(Match_addEntrance that)
			{
				_node_o = that._node_o;
				_node_n1 = that._node_n1;
				_node_east = that._node_east;
				_node_west = that._node_west;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge_oee = that._edge_oee;
				_edge_owe = that._edge_owe;
				_edge_xde = that._edge_xde;
				_var_north = that._var_north;
			}
			public Match_addEntrance()
			{
			}

			/// <summary>
			/// Nested numbering enums; each one ends with END_OF_ENUM, whose value equals its
			/// member count (5 nodes, 4 edges, 1 variable, 0 for the other kinds).
			/// </summary>
			public enum addEntrance_NodeNums { @o, @n1, @east, @west, @s, END_OF_ENUM };
			public enum addEntrance_EdgeNums { @y, @oee, @owe, @xde, END_OF_ENUM };
			public enum addEntrance_VariableNums { @north, END_OF_ENUM };
			public enum addEntrance_SubNums { END_OF_ENUM };
			public enum addEntrance_IterNums { END_OF_ENUM };
			public enum addEntrance_AltNums { END_OF_ENUM };
			public enum addEntrance_IdptNums { END_OF_ENUM };
		}

		/// <summary>
		/// Outer numbering enums, the same as the nested ones minus END_OF_ENUM; the switch
		/// statements in Match_addEntrance use the nested versions.
		/// </summary>
		public enum addEntrance_NodeNums { @o, @n1, @east, @west, @s };
		public enum addEntrance_EdgeNums { @y, @oee, @owe, @xde };
		public enum addEntrance_VariableNums { @north };
		/// <summary>
		/// Names given to elements created in Modify; their order has to match the CreateNode and
		/// CreateEdge calls there.
		/// </summary>
		static string[] addEntrance_addedNodeNames = new string[] { "p" };
		static string[] addEntrance_addedEdgeNames = new string[] { "ny1", "ny2", "nx1", "nx2" };
	}
}
