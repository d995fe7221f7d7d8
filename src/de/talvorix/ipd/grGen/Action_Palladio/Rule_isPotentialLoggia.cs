/*
 * Describes a graph-rewrite rule pattern with four nodes. An orientation node points by a
 * Y-direction edge to a room-centre node, which points by an X-direction edge to a room node. A
 * separate status node joins the same match, and two conditions filter candidates on State,
 * Direction and the bool input north. Reading Instance runs the constructor, which declares the
 * rule's name and single input, then initialize, which builds the pattern graph. Modify changes
 * nothing, so applying the rule only reports whether the pattern is present, and
 * Match_isPotentialLoggia carries the bound elements and input by typed property or by enum index.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_isPotentialLoggia : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Singleton backing Instance; null until Instance is first read.
		/// Match_isPotentialLoggia.Pattern reads this field directly.
		/// </summary>
		private static Rule_isPotentialLoggia instance = null;

		/// <summary>
		/// These type arrays are handed to the pattern elements in initialize, so the pattern
		/// elements get whatever they hold at that moment; nothing shown assigns them.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] isPotentialLoggia_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isPotentialLoggia_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isPotentialLoggia_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isPotentialLoggia_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] isPotentialLoggia_edge_y_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] isPotentialLoggia_edge__edge0_AllowedTypes = null;

		/// <summary>
		/// Boolean counterparts of the allowed-type arrays, passed to the same constructors in
		/// initialize.
		/// </summary>
		public static bool[] isPotentialLoggia_node_o_IsAllowedType = null;
		public static bool[] isPotentialLoggia_node_n1_IsAllowedType = null;
		public static bool[] isPotentialLoggia_node__node0_IsAllowedType = null;
		public static bool[] isPotentialLoggia_node_s_IsAllowedType = null;
		public static bool[] isPotentialLoggia_edge_y_IsAllowedType = null;
		public static bool[] isPotentialLoggia_edge__edge0_IsAllowedType = null;

		/// <summary>
		/// The order o, n1, _node0, s equals the order of the node array in the pattern graph and
		/// the row and column order of the 4x4 homomorphism matrices; edges follow y, _edge0 the
		/// same way.
		/// </summary>
		public enum isPotentialLoggia_NodeNums { @o, @n1, @_node0, @s, };
		public enum isPotentialLoggia_EdgeNums { @y, @_edge0, };
		public enum isPotentialLoggia_VariableNums { @north, };

		/// <summary>
		/// Built once in initialize and also stored in the inherited patternGraph, so both refer to
		/// one object.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_isPotentialLoggia;


		/// <summary>
		/// The first read constructs the object and then calls initialize, so initialize runs after
		/// name and inputs are set; later reads return the same object.
		/// </summary>
		public static Rule_isPotentialLoggia Instance { get { if (instance==null) { instance = new Rule_isPotentialLoggia(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Sets only the rule's signature: one bool input and no defs or outputs; the pattern
		/// itself is built later by initialize.
		/// </summary>
		private Rule_isPotentialLoggia()
		{
			name = "isPotentialLoggia";

			// inputs and inputNames are parallel arrays, so entry 0 is the bool type paired with
			// the north variable's name.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "isPotentialLoggia_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };

		}
		private void initialize()
		{
			// All false, so no pair of pattern nodes is marked homomorphic globally; indices
			// follow the NodeNums order.
			bool[,] isPotentialLoggia_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// Edge version of the matrix above, indexed y, _edge0; all false as well.
			bool[,] isPotentialLoggia_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No node or edge is flagged totally homomorphic.
			bool[] isPotentialLoggia_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] isPotentialLoggia_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// The single pattern variable, of type bool, with index 0 matching VariableNums.north;
			// cond_1 reads it by its full name.
			GRGEN_LGSP.PatternVariable isPotentialLoggia_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "isPotentialLoggia_var_north", "north", 0, false, null);
			// Each pattern node gets its model type id, its interface name as text, a full and a
			// short name, and the matching static allowed-type arrays.
			GRGEN_LGSP.PatternNode isPotentialLoggia_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "isPotentialLoggia_node_o", "o", isPotentialLoggia_node_o_AllowedTypes, isPotentialLoggia_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isPotentialLoggia_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "isPotentialLoggia_node_n1", "n1", isPotentialLoggia_node_n1_AllowedTypes, isPotentialLoggia_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isPotentialLoggia_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "isPotentialLoggia_node__node0", "_node0", isPotentialLoggia_node__node0_AllowedTypes, isPotentialLoggia_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isPotentialLoggia_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "isPotentialLoggia_node_s", "s", isPotentialLoggia_node_s_AllowedTypes, isPotentialLoggia_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The two edges are typed Y-direction and X-direction; their endpoints are attached
			// only after the pattern graph exists.
			GRGEN_LGSP.PatternEdge isPotentialLoggia_edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "isPotentialLoggia_edge_y", "y", isPotentialLoggia_edge_y_AllowedTypes, isPotentialLoggia_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge isPotentialLoggia_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "isPotentialLoggia_edge__edge0", "_edge0", isPotentialLoggia_edge__edge0_AllowedTypes, isPotentialLoggia_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires s.State cast to int to equal 40. For example, a status node whose State
			// converts to 40 passes and any other value fails; only node s is listed as needed.
			GRGEN_LGSP.PatternCondition isPotentialLoggia_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast("int",
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "isPotentialLoggia_node_s", "State"), false),
					new GRGEN_EXPR.Constant("40")),
				new string[] { "isPotentialLoggia_node_s" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// Passes when (Direction is 0 and north is true) or (Direction is 180 and north is
			// false). For example, north true with Direction 0 passes, north true with Direction
			// 180 fails, north false with Direction 180 passes, and any other Direction fails
			// whatever north is. The needed node o and variable north with its bool type are
			// listed.
			GRGEN_LGSP.PatternCondition isPotentialLoggia_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
					new GRGEN_EXPR.LOG_AND(
						new GRGEN_EXPR.EQ(
							new GRGEN_EXPR.Cast("int",
								new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isPotentialLoggia_node_o", "Direction"), false),
							new GRGEN_EXPR.Constant("0")),
						new GRGEN_EXPR.VariableExpression("isPotentialLoggia_var_north")),
					new GRGEN_EXPR.LOG_AND(
						new GRGEN_EXPR.EQ(
							new GRGEN_EXPR.Cast("int",
								new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isPotentialLoggia_node_o", "Direction"), false),
							new GRGEN_EXPR.Constant("180")),
						new GRGEN_EXPR.LOG_NOT(
							new GRGEN_EXPR.VariableExpression("isPotentialLoggia_var_north")))),
				new string[] { "isPotentialLoggia_node_o" },
				new string[] { },
				new string[] { "isPotentialLoggia_var_north" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), }
			);
			// Assembles the pattern from the nodes, edges and variable in enum order, with no
			// embeddings, alternatives, iterateds or nested pattern graphs, and both conditions.
			// The two identity matrices mark each element as related only to itself, followed by
			// the global and total homomorphism tables built above.
			pat_isPotentialLoggia = new GRGEN_LGSP.PatternGraph(
				"isPotentialLoggia",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { isPotentialLoggia_node_o, isPotentialLoggia_node_n1, isPotentialLoggia_node__node0, isPotentialLoggia_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { isPotentialLoggia_edge_y, isPotentialLoggia_edge__edge0 }, 
				new GRGEN_LGSP.PatternVariable[] { isPotentialLoggia_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { isPotentialLoggia_cond_0, isPotentialLoggia_cond_1,  }, 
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
				isPotentialLoggia_isNodeHomomorphicGlobal,
				isPotentialLoggia_isEdgeHomomorphicGlobal,
				isPotentialLoggia_isNodeTotallyHomomorphic,
				isPotentialLoggia_isEdgeTotallyHomomorphic
			);
			// Wires o to n1 by y and n1 to _node0 by _edge0. Node s has no edge, so it is tied to
			// the others only by belonging to the same match and by cond_0.
			pat_isPotentialLoggia.edgeToSourceNode.Add(isPotentialLoggia_edge_y, isPotentialLoggia_node_o);
			pat_isPotentialLoggia.edgeToTargetNode.Add(isPotentialLoggia_edge_y, isPotentialLoggia_node_n1);
			pat_isPotentialLoggia.edgeToSourceNode.Add(isPotentialLoggia_edge__edge0, isPotentialLoggia_node_n1);
			pat_isPotentialLoggia.edgeToTargetNode.Add(isPotentialLoggia_edge__edge0, isPotentialLoggia_node__node0);

			// Every node and edge is pointed back at the pattern that defines it; this must follow
			// construction because it needs the pattern reference.
			isPotentialLoggia_node_o.pointOfDefinition = pat_isPotentialLoggia;
			isPotentialLoggia_node_n1.pointOfDefinition = pat_isPotentialLoggia;
			isPotentialLoggia_node__node0.pointOfDefinition = pat_isPotentialLoggia;
			isPotentialLoggia_node_s.pointOfDefinition = pat_isPotentialLoggia;
			isPotentialLoggia_edge_y.pointOfDefinition = pat_isPotentialLoggia;
			isPotentialLoggia_edge__edge0.pointOfDefinition = pat_isPotentialLoggia;

			// Publishes the pattern through the inherited field.
			patternGraph = pat_isPotentialLoggia;
		}

		/// <summary>
		/// The cast assumes the match came from this rule and throws InvalidCastException
		/// otherwise; nothing is created, deleted or changed, so the rule acts purely as a test.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_isPotentialLoggia curMatch = (Match_isPotentialLoggia)_curMatch;
			return;
		}
		
		static Rule_isPotentialLoggia() {
		}

		/// <summary>
		/// Typed, read-only view of a match: the four nodes and two edges as model interfaces plus
		/// the north value.
		/// </summary>
		public interface IMatch_isPotentialLoggia : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IRoomCentreNode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
			//Variables
			bool var_north { get; }
			//further match objects
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// The typed properties cast the raw LGSP fields below to the model interfaces; the index
		/// accessors expose the same fields in enum order.
		/// </summary>
		public class Match_isPotentialLoggia : GRGEN_LGSP.ListElement<Match_isPotentialLoggia>, IMatch_isPotentialLoggia
		{
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IRoomCentreNode node_n1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node__node0 { get { return (GRGEN_MODEL.IRoomNode)_node__node0; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Mirrors the outer node enum with an END_OF_ENUM sentinel, so END_OF_ENUM equals the
			/// node count of 4.
			/// </summary>
			public enum isPotentialLoggia_NodeNums { @o, @n1, @_node0, @s, END_OF_ENUM };
			/// <summary>
			/// Maps an index to a node by the enum order; any index outside 0 to 3 returns null
			/// instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)isPotentialLoggia_NodeNums.@o: return _node_o;
				case (int)isPotentialLoggia_NodeNums.@n1: return _node_n1;
				case (int)isPotentialLoggia_NodeNums.@_node0: return _node__node0;
				case (int)isPotentialLoggia_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed counts that must stay in step with the enums and the switch cases.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
			public enum isPotentialLoggia_EdgeNums { @y, @_edge0, END_OF_ENUM };
			/// <summary>
			/// Index 0 gives y and 1 gives _edge0; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)isPotentialLoggia_EdgeNums.@y: return _edge_y;
				case (int)isPotentialLoggia_EdgeNums.@_edge0: return _edge__edge0;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public bool var_north { get { return (bool)_var_north; } }
			public enum isPotentialLoggia_VariableNums { @north, END_OF_ENUM };
			/// <summary>
			/// Returns north boxed as object for index 0 and null for any other index.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)isPotentialLoggia_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// This pattern has no embedded graphs, alternatives, iterateds or independents, so
			/// each accessor here returns null for every index and each count is 0.
			/// </summary>
			public enum isPotentialLoggia_SubNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public enum isPotentialLoggia_AltNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public enum isPotentialLoggia_IterNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public enum isPotentialLoggia_IdptNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			/// <summary>
			/// Returns the singleton's pattern graph, the same one that ToString names.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_isPotentialLoggia.instance.pat_isPotentialLoggia; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Copies through the copy constructor below, so the clone shares the same graph
			/// element references.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_isPotentialLoggia(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}
			//Nodes
			public GRGEN_LGSP.LGSPNode _node_o; 
			/// <summary>
			/// Raw bound elements behind the typed properties; they are public fields, so anything
			/// holding the match can overwrite them.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_n1; 
			public GRGEN_LGSP.LGSPNode _node__node0; 
			public GRGEN_LGSP.LGSPNode _node_s; 
			//Edges
			public GRGEN_LGSP.LGSPEdge _edge_y; 
			public GRGEN_LGSP.LGSPEdge _edge__edge0; 
			//Variables
			public bool _var_north;
			//further match object stuff
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies the six element references and the north value field by field.
			/// </summary>
			public Match_isPotentialLoggia(Match_isPotentialLoggia that)
			{
				_node_o = that._node_o;
				_node_n1 = that._node_n1;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge__edge0 = that._edge__edge0;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Leaves every element null and north false until the fields are assigned.
			/// </summary>
			public Match_isPotentialLoggia()
			{
			}
		}
	}
}
