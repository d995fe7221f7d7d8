/*
 * Declares a read-only rule that takes one bool argument and looks for a portico with exactly one
 * room on its y axis, matched only under a status condition. Instance creates the single object.
 * Its constructor fixes the signature, and initialize then builds the pattern graph: five nodes,
 * three edges, the north variable, two conditions and one negative subpattern. initialize stores
 * that graph in the inherited patternGraph field. Modify receives a found match and leaves the
 * graph alone. Each match lives in Match_isEntrance, whose fields and index switches follow the
 * node, edge and variable order of the arrays built in initialize.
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
	/// Check rule behind isEntrance(north): a portico p on the north (north true) or south side,
	/// tied by y to the orientation node o, by y1 to a room and by _edge0 to a second orientation
	/// node, while the status node is in EXTENSIONS. This is the isPortico pattern plus a negative:
	/// p must not reach a second room through another y-direction edge, i.e. the entrance covers
	/// one axis only. Modify leaves the graph unchanged.
	/// </summary>
	public class Rule_isEntrance : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object; it stays null until Instance is first read.
		/// </summary>
		private static Rule_isEntrance instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_isEntrance Instance { get { if (instance==null) { instance = new Rule_isEntrance(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] isEntrance_node_o_AllowedTypes = null;
		/// <summary>
		/// Same as for o: null accepts PorticoNode and every subtype of it.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] isEntrance_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isEntrance_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isEntrance_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isEntrance_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] isEntrance_edge_y_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] isEntrance_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] isEntrance_edge_y1_AllowedTypes = null;
		/// <summary>
		/// These two entries belong to the room node and edge that exist only inside the negative
		/// neg_0.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] isEntrance_neg_0_node__node2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] isEntrance_neg_0_edge__edge1_AllowedTypes = null;
		/// <summary>
		/// The IsAllowedType tables are null as well; each one goes into its PatternNode or
		/// PatternEdge next to the matching AllowedTypes array.
		/// </summary>
		public static bool[] isEntrance_node_o_IsAllowedType = null;
		public static bool[] isEntrance_node_p_IsAllowedType = null;
		public static bool[] isEntrance_node__node0_IsAllowedType = null;
		public static bool[] isEntrance_node__node1_IsAllowedType = null;
		public static bool[] isEntrance_node_s_IsAllowedType = null;
		public static bool[] isEntrance_edge_y_IsAllowedType = null;
		public static bool[] isEntrance_edge__edge0_IsAllowedType = null;
		public static bool[] isEntrance_edge_y1_IsAllowedType = null;
		public static bool[] isEntrance_neg_0_node__node2_IsAllowedType = null;
		public static bool[] isEntrance_neg_0_edge__edge1_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum isEntrance_NodeNums { @o, @p, @_node0, @_node1, @s, };
		public enum isEntrance_EdgeNums { @y, @_edge0, @y1, };
		public enum isEntrance_VariableNums { @north, };

		/// <summary>
		/// The outer pattern built by initialize; the Pattern property of every Match_isEntrance
		/// returns this graph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_isEntrance;
		/// <summary>
		/// The negative subpattern; a candidate match for which this graph can also be matched is
		/// rejected.
		/// </summary>
		public GRGEN_LGSP.PatternGraph isEntrance_neg_0;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] isEntrance_addedNodeNames = new string[] {  };
		private static string[] isEntrance_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Private, so the object is only obtained through Instance. It sets the rule name and a
		/// signature of one bool input.
		/// </summary>
		private Rule_isEntrance()
		{
			name = "isEntrance";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			// This string is also the PatternVariable name and the variable listed in cond_1,
			// which is what ties the argument to the condition.
			inputNames = new string[] { "isEntrance_var_north", };
			// No defs and no outputs, so applying the rule yields nothing beyond whether it
			// matched.
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds the elements bottom up: the negative is completed before the outer graph that
		/// lists it, and endpoints, the embedding link and the points of definition are filled in
		/// afterwards. cond_0 casts State to int before comparing. Worked through cond_1: north
		/// true with Direction 0 passes the first branch; north false needs Direction 180; a
		/// Direction such as 90 fails both branches for either argument.
		/// </summary>
		private void initialize()
		{
			// 5 by 5 for the nodes in NodeNums order o, p, _node0, _node1, s; every entry is
			// false.
			bool[,] isEntrance_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			// 3 by 3 for the edges in EdgeNums order y, _edge0, y1; also all false.
			bool[,] isEntrance_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[] isEntrance_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] isEntrance_isEdgeTotallyHomomorphic = new bool[3] { false, false, false, };
			// Index 0 ties north to the single rule input.
			GRGEN_LGSP.PatternVariable isEntrance_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "isEntrance_var_north", "north", 0, false, null);
			// o and _node0 share the OrientationNode type but are separate pattern nodes; the
			// local node matrix passed to the PatternGraph has false off the diagonal, so they are
			// not allowed to bind the same graph node.
			GRGEN_LGSP.PatternNode isEntrance_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "isEntrance_node_o", "o", isEntrance_node_o_AllowedTypes, isEntrance_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isEntrance_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "isEntrance_node_p", "p", isEntrance_node_p_AllowedTypes, isEntrance_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// _node0 is reached only over _edge0 and no condition reads it, so its Direction is
			// never checked.
			GRGEN_LGSP.PatternNode isEntrance_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "isEntrance_node__node0", "_node0", isEntrance_node__node0_AllowedTypes, isEntrance_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isEntrance_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "isEntrance_node__node1", "_node1", isEntrance_node__node1_AllowedTypes, isEntrance_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s has no edges at all, so it is tied to the rest of the pattern only through cond_0;
			// any status node in the graph that passes cond_0 can bind it.
			GRGEN_LGSP.PatternNode isEntrance_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "isEntrance_node_s", "s", isEntrance_node_s_AllowedTypes, isEntrance_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// y and y1 share the YDirectionEdge type, while _edge0 is the only XDirectionEdge in
			// the pattern.
			GRGEN_LGSP.PatternEdge isEntrance_edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "isEntrance_edge_y", "y", isEntrance_edge_y_AllowedTypes, isEntrance_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge isEntrance_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "isEntrance_edge__edge0", "_edge0", isEntrance_edge__edge0_AllowedTypes, isEntrance_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge isEntrance_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "isEntrance_edge_y1", "y1", isEntrance_edge_y1_AllowedTypes, isEntrance_edge_y1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state EXTENSIONS (40), compared on
			// the int value of State.
			GRGEN_LGSP.PatternCondition isEntrance_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "isEntrance_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "isEntrance_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// o faces NORTH (0) when north is true and SOUTH (180) when it is false.
			GRGEN_LGSP.PatternCondition isEntrance_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isEntrance_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("isEntrance_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isEntrance_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("isEntrance_var_north")))),
				new string[] { "isEntrance_node_o", }, new string[] { }, new string[] { "isEntrance_var_north", }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)) });

			// neg_0: a second y-direction edge from p to a room. y1 is listed so that the negative
			// has to bind a different edge.
			bool[,] isEntrance_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Two edges in this order: the new _edge1 and the reused y1.
			bool[,] isEntrance_neg_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] isEntrance_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] isEntrance_neg_0_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// _node2 only has to be a RoomNode; nothing else about it is tested.
			GRGEN_LGSP.PatternNode isEntrance_neg_0_node__node2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "isEntrance_neg_0_node__node2", "_node2", isEntrance_neg_0_node__node2_AllowedTypes, isEntrance_neg_0_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge isEntrance_neg_0_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "isEntrance_neg_0_edge__edge1", "_edge1", isEntrance_neg_0_edge__edge1_AllowedTypes, isEntrance_neg_0_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// p appears in the negative's node list, but its pointOfDefinition below is the outer
			// pattern. The negative is therefore anchored at the p already bound, and only _node2
			// and _edge1 are new.
			isEntrance_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"isEntrance_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { isEntrance_node_p, isEntrance_neg_0_node__node2 }, 
				new GRGEN_LGSP.PatternEdge[] { isEntrance_neg_0_edge__edge1, isEntrance_edge_y1 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				isEntrance_neg_0_isNodeHomomorphicGlobal,
				isEntrance_neg_0_isEdgeHomomorphicGlobal,
				isEntrance_neg_0_isNodeTotallyHomomorphic,
				isEntrance_neg_0_isEdgeTotallyHomomorphic
			);
			// _edge1 runs from p to _node2, the same shape as y1 running from p to _node1.
			isEntrance_neg_0.edgeToSourceNode.Add(isEntrance_neg_0_edge__edge1, isEntrance_node_p);
			isEntrance_neg_0.edgeToTargetNode.Add(isEntrance_neg_0_edge__edge1, isEntrance_neg_0_node__node2);
			// The node, edge and variable arrays fix the indices the enums rely on. neg_0 is
			// passed in the first of the two PatternGraph arrays, and both conditions must hold
			// for a match.
			pat_isEntrance = new GRGEN_LGSP.PatternGraph(
				"isEntrance",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { isEntrance_node_o, isEntrance_node_p, isEntrance_node__node0, isEntrance_node__node1, isEntrance_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { isEntrance_edge_y, isEntrance_edge__edge0, isEntrance_edge_y1 }, 
				new GRGEN_LGSP.PatternVariable[] { isEntrance_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { isEntrance_neg_0 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { isEntrance_cond_0, isEntrance_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, false, false, false, },
					{ false, true, false, false, false, },
					{ false, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				isEntrance_isNodeHomomorphicGlobal,
				isEntrance_isEdgeHomomorphicGlobal,
				isEntrance_isNodeTotallyHomomorphic,
				isEntrance_isEdgeTotallyHomomorphic
			);
			// Endpoints: y goes from o to p, _edge0 from p to _node0, and y1 from p to _node1;
			// each edge gets a source and a target entry.
			pat_isEntrance.edgeToSourceNode.Add(isEntrance_edge_y, isEntrance_node_o);
			pat_isEntrance.edgeToTargetNode.Add(isEntrance_edge_y, isEntrance_node_p);
			pat_isEntrance.edgeToSourceNode.Add(isEntrance_edge__edge0, isEntrance_node_p);
			pat_isEntrance.edgeToTargetNode.Add(isEntrance_edge__edge0, isEntrance_node__node0);
			pat_isEntrance.edgeToSourceNode.Add(isEntrance_edge_y1, isEntrance_node_p);
			pat_isEntrance.edgeToTargetNode.Add(isEntrance_edge_y1, isEntrance_node__node1);
			// Links the negative back to its enclosing pattern; this is only possible now that
			// pat_isEntrance exists.
			isEntrance_neg_0.embeddingGraph = pat_isEntrance;

			isEntrance_node_o.pointOfDefinition = pat_isEntrance;
			isEntrance_node_p.pointOfDefinition = pat_isEntrance;
			isEntrance_node__node0.pointOfDefinition = pat_isEntrance;
			isEntrance_node__node1.pointOfDefinition = pat_isEntrance;
			isEntrance_node_s.pointOfDefinition = pat_isEntrance;
			isEntrance_edge_y.pointOfDefinition = pat_isEntrance;
			isEntrance_edge__edge0.pointOfDefinition = pat_isEntrance;
			isEntrance_edge_y1.pointOfDefinition = pat_isEntrance;
			// Only these two elements are owned by neg_0; p and y1, which neg_0 also lists, belong
			// to the outer pattern.
			isEntrance_neg_0_node__node2.pointOfDefinition = isEntrance_neg_0;
			isEntrance_neg_0_edge__edge1.pointOfDefinition = isEntrance_neg_0;

			// The finished graph is assigned to the base-class field last, once all of its links
			// are in place.
			patternGraph = pat_isEntrance;
		}

		/// <summary>
		/// Check rule: Modify changes nothing, so Apply only reports whether the pattern occurs.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if the match handed in is of any other type.
			Match_isEntrance curMatch = (Match_isEntrance)_curMatch;
			// The match is only cast here and the graph is left unchanged. The caller only asks
			// whether a match exists.
			return;
		}

		/// <summary>
		/// Because this static constructor is explicit, even though empty, the static field
		/// initializers run when the class is first used rather than at a time of the runtime's
		/// choosing.
		/// </summary>
		static Rule_isEntrance() {
		}

		/// <summary>
		/// A typed read-only view of a match; each property returns the graph element or value
		/// bound to the pattern element of the same name.
		/// </summary>
		public interface IMatch_isEntrance : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			//Variables
			bool var_north { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one match. The raw LGSPNode and LGSPEdge fields are assigned directly, and the
		/// typed properties cast them on every read.
		/// </summary>
		public class Match_isEntrance : GRGEN_LGSP.ListElement<Match_isEntrance>, IMatch_isEntrance
		{
			/// <summary>
			/// A nested copy of the outer NodeNums with END_OF_ENUM added. END_OF_ENUM equals 5,
			/// the value NumberOfNodes returns.
			/// </summary>
			public enum isEntrance_NodeNums { @o, @p, @_node0, @_node1, @s, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// The casts throw if a field holds an element of a different type.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// A new enumerable or enumerator wrapped around this match is created on each read.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// For example, getNodeAt(1) returns p; any index outside 0 to 4 returns null instead
			/// of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)isEntrance_NodeNums.@o: return _node_o;
				case (int)isEntrance_NodeNums.@p: return _node_p;
				case (int)isEntrance_NodeNums.@_node0: return _node__node0;
				case (int)isEntrance_NodeNums.@_node1: return _node__node1;
				case (int)isEntrance_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// END_OF_ENUM here is 3, the same as NumberOfEdges.
			/// </summary>
			public enum isEntrance_EdgeNums { @y, @_edge0, @y1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_y;
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 3; } }
			/// <summary>
			/// getEdgeAt(2) returns y1; any index outside 0 to 2 returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)isEntrance_EdgeNums.@y: return _edge_y;
				case (int)isEntrance_EdgeNums.@_edge0: return _edge__edge0;
				case (int)isEntrance_EdgeNums.@y1: return _edge_y1;
				default: return null;
				}
			}

			public enum isEntrance_VariableNums { @north, END_OF_ENUM };
			/// <summary>
			/// The north argument that was in force when this match was found.
			/// </summary>
			public bool _var_north;
			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Returns the bool boxed as an object for index 0 and null for any other index.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)isEntrance_VariableNums.@north: return _var_north;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no embeddings, alternatives, iterateds or independents, so each group
			/// below reports 0 and returns null for every index.
			/// </summary>
			public enum isEntrance_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum isEntrance_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum isEntrance_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum isEntrance_IdptNums { END_OF_ENUM };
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
			/// Reads the private instance field rather than Instance, so Instance must have been
			/// read before; otherwise this throws NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_isEntrance.instance.pat_isEntrance; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern; it stays null until that is called.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// A shallow copy made through the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_isEntrance(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Yields "Match of isEntrance", the name passed first to the PatternGraph
				// constructor.
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_isEntrance(Match_isEntrance that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node__node0 = that._node__node0;
				_node__node1 = that._node__node1;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge__edge0 = that._edge__edge0;
				_edge_y1 = that._edge_y1;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Every field starts as null or false until it is filled in.
			/// </summary>
			public Match_isEntrance()
			{
			}
		}

	}
}
