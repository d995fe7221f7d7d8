/*
 * Describes a read-only graph pattern named isPotentialPortico and offers typed access to its
 * matches. The pattern wants an OrientationNode o with two YDirectionEdges leading out of it, one
 * to a RoomCentreNode and one to a RoomNode, plus a separate StatusNode s whose State, as an int,
 * equals 40. A second condition ties o's Direction to the bool input north. The shared pattern is
 * built once, when Instance is first read. Modify leaves the graph unchanged.
 * Match_isPotentialPortico holds one binding of the four nodes, the two edges and north, reachable
 * through index lookups or through typed properties.
 */
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule description handed to the lgsp matcher; it owns the pattern graph, and the base class
	/// keeps the name, the input signature and patternGraph.
	/// </summary>
	public class Rule_isPotentialPortico : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Filled by the first read of Instance, which then reuses it on every later read.
		/// </summary>
		private static Rule_isPotentialPortico instance = null;
		/// <summary>
		/// These node and edge type arrays are passed to the pattern elements when initialize
		/// builds them.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] isPotentialPortico_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isPotentialPortico_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isPotentialPortico_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isPotentialPortico_node_s_AllowedTypes = null;
		public static bool[] isPotentialPortico_node_o_IsAllowedType = null;
		public static bool[] isPotentialPortico_node__node0_IsAllowedType = null;
		public static bool[] isPotentialPortico_node__node1_IsAllowedType = null;
		public static bool[] isPotentialPortico_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] isPotentialPortico_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] isPotentialPortico_edge__edge1_AllowedTypes = null;
		public static bool[] isPotentialPortico_edge__edge0_IsAllowedType = null;
		public static bool[] isPotentialPortico_edge__edge1_IsAllowedType = null;

		/// <summary>
		/// The order here is the order of the node array given to the PatternGraph, so an enum
		/// value doubles as a node index.
		/// </summary>
		public enum isPotentialPortico_NodeNums { @o, @_node0, @_node1, @s };
		public enum isPotentialPortico_EdgeNums { @_edge0, @_edge1 };
		/// <summary>
		/// north is the only pattern variable, at index 0.
		/// </summary>
		public enum isPotentialPortico_VariableNums { @north };

		/// <summary>
		/// Set in initialize; Match_isPotentialPortico.Pattern also reads it through the static
		/// instance.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_isPotentialPortico;
		/// <summary>
		/// The constructor only sets the signature, and initialize builds the pattern graph
		/// afterwards; both steps must finish before the instance is used for matching.
		/// </summary>
		public static Rule_isPotentialPortico Instance { get { if(instance==null) { instance = new Rule_isPotentialPortico(); instance.initialize(); } return instance; } }
		
		/// <summary>
		/// Sets up the rule's signature: one bool input, no defs and no outputs.
		/// </summary>
		private Rule_isPotentialPortico()
		{
			name = "isPotentialPortico";
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			// The input name matches the PatternVariable name in initialize, so the action's
			// argument feeds the condition that reads north.
			inputNames = new string[] { "isPotentialPortico_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		private void initialize()
		{
			// All false across the whole match, so no two elements are allowed to share a graph
			// element with elements of other patterns.
			bool[,] isPotentialPortico_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false },
				{ false, false, false, false },
				{ false, false, false, false },
				{ false, false, false, false },
			};
			bool[,] isPotentialPortico_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// None of the nodes or edges is totally homomorphic.
			bool[] isPotentialPortico_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] isPotentialPortico_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// Pattern variable for the north input, at index 0, matching the single entry in
			// inputs.
			GRGEN_LGSP.PatternVariable isPotentialPortico_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "isPotentialPortico_var_north", "north", 0, false, null);
			// Each node is typed by its model type id and interface name, and the short name ("o")
			// is the one used in the pattern.
			GRGEN_LGSP.PatternNode isPotentialPortico_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "isPotentialPortico_node_o", "o", isPotentialPortico_node_o_AllowedTypes, isPotentialPortico_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isPotentialPortico_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "isPotentialPortico_node__node0", "_node0", isPotentialPortico_node__node0_AllowedTypes, isPotentialPortico_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isPotentialPortico_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "isPotentialPortico_node__node1", "_node1", isPotentialPortico_node__node1_AllowedTypes, isPotentialPortico_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s has no edges, so it is matched anywhere in the graph, apart from o and the two
			// room nodes, and is checked only by cond_0.
			GRGEN_LGSP.PatternNode isPotentialPortico_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "isPotentialPortico_node_s", "s", isPotentialPortico_node_s_AllowedTypes, isPotentialPortico_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges have type YDirectionEdge; their end nodes are set through
			// edgeToSourceNode and edgeToTargetNode after the graph is created.
			GRGEN_LGSP.PatternEdge isPotentialPortico_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "isPotentialPortico_edge__edge0", "_edge0", isPotentialPortico_edge__edge0_AllowedTypes, isPotentialPortico_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge isPotentialPortico_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "isPotentialPortico_edge__edge1", "_edge1", isPotentialPortico_edge__edge1_AllowedTypes, isPotentialPortico_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Passes only when s.State, cast to int, equals 40; it lists s as the one node it
			// needs, so the node must be bound before the check runs.
			GRGEN_LGSP.PatternCondition isPotentialPortico_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "isPotentialPortico_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "isPotentialPortico_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Direction must be 0 when north is true, or 180 when north is false. With north =
			// true, Direction 0 passes and Direction 180 fails. With north = false it is the other
			// way round, and any other Direction always fails.
			GRGEN_LGSP.PatternCondition isPotentialPortico_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isPotentialPortico_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("isPotentialPortico_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isPotentialPortico_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("isPotentialPortico_var_north")))),
				new string[] { "isPotentialPortico_node_o" }, new string[] { }, new string[] { "isPotentialPortico_var_north" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), });
			// The matrices given in the call are true only on the diagonal, so each node and each
			// edge is homomorphic only with itself and the four nodes must bind four different
			// graph nodes. The pattern has no subpatterns, alternatives, iterateds, negatives,
			// independents or yieldings.
			pat_isPotentialPortico = new GRGEN_LGSP.PatternGraph(
				"isPotentialPortico",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { isPotentialPortico_node_o, isPotentialPortico_node__node0, isPotentialPortico_node__node1, isPotentialPortico_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { isPotentialPortico_edge__edge0, isPotentialPortico_edge__edge1 }, 
				new GRGEN_LGSP.PatternVariable[] { isPotentialPortico_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { isPotentialPortico_cond_0, isPotentialPortico_cond_1,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, false, false },
					{ false, true, false, false },
					{ false, false, true, false },
					{ false, false, false, true },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				isPotentialPortico_isNodeHomomorphicGlobal,
				isPotentialPortico_isEdgeHomomorphicGlobal,
				isPotentialPortico_isNodeTotallyHomomorphic,
				isPotentialPortico_isEdgeTotallyHomomorphic
			);
			// Both edges leave o: _edge0 ends at the room-centre node _node0, and _edge1 ends at
			// the room node _node1.
			pat_isPotentialPortico.edgeToSourceNode.Add(isPotentialPortico_edge__edge0, isPotentialPortico_node_o);
			pat_isPotentialPortico.edgeToTargetNode.Add(isPotentialPortico_edge__edge0, isPotentialPortico_node__node0);
			pat_isPotentialPortico.edgeToSourceNode.Add(isPotentialPortico_edge__edge1, isPotentialPortico_node_o);
			pat_isPotentialPortico.edgeToTargetNode.Add(isPotentialPortico_edge__edge1, isPotentialPortico_node__node1);

			// The elements were created before their graph existed, so the owning pattern can be
			// linked back to them only now.
			isPotentialPortico_edge__edge0.pointOfDefinition = pat_isPotentialPortico;
			isPotentialPortico_edge__edge1.pointOfDefinition = pat_isPotentialPortico;
			isPotentialPortico_node_o.pointOfDefinition = pat_isPotentialPortico;
			isPotentialPortico_node__node0.pointOfDefinition = pat_isPotentialPortico;
			isPotentialPortico_node__node1.pointOfDefinition = pat_isPotentialPortico;
			isPotentialPortico_node_s.pointOfDefinition = pat_isPotentialPortico;

			// Hands the built pattern to the base rule, where the matcher reads it.
			patternGraph = pat_isPotentialPortico;
		}


		/// <summary>
		/// The match is cast and nothing else happens, so applying the rule only tests the pattern
		/// and changes nothing in the graph.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_isPotentialPortico curMatch = (Match_isPotentialPortico)_curMatch;
		}
		
		/// <summary>
		/// Holds one binding of the pattern; ListElement lets matches be chained into a list of the
		/// same type.
		/// </summary>
		public class Match_isPotentialPortico : GRGEN_LGSP.ListElement<Match_isPotentialPortico>, IMatch_isPotentialPortico
		{
			/// <summary>
			/// END_OF_ENUM equals the element count of each kind, for example 4 for nodes and 2 for
			/// edges.
			/// </summary>
			public enum isPotentialPortico_NodeNums { @o, @_node0, @_node1, @s, END_OF_ENUM };
			public enum isPotentialPortico_EdgeNums { @_edge0, @_edge1, END_OF_ENUM };
			public enum isPotentialPortico_IterNums { END_OF_ENUM };
			public enum isPotentialPortico_AltNums { END_OF_ENUM };
			public enum isPotentialPortico_SubNums { END_OF_ENUM };
			public enum isPotentialPortico_IdptNums { END_OF_ENUM };
			public enum isPotentialPortico_VariableNums { @north, END_OF_ENUM };

			/// <summary>
			/// Each typed getter casts the stored node to its model interface; a null field gives
			/// null, and a node that lacks the interface makes the cast throw.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IRoomCentreNode node__node0 { get { return (GRGEN_MODEL.IRoomCentreNode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// The matcher writes these raw fields directly; Clone copies them one by one.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Maps an index to its node in NodeNums order. For example, 0 gives _node_o and 3
			/// gives _node_s, while 4 or -1 falls to the default and returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)isPotentialPortico_NodeNums.@o: return _node_o;
				case (int)isPotentialPortico_NodeNums.@_node0: return _node__node0;
				case (int)isPotentialPortico_NodeNums.@_node1: return _node__node1;
				case (int)isPotentialPortico_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			public GRGEN_MODEL.IYDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IYDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge1; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge__edge1;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Same index scheme for edges: 0 gives _edge__edge0, 1 gives _edge__edge1, anything
			/// else gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)isPotentialPortico_EdgeNums.@_edge0: return _edge__edge0;
				case (int)isPotentialPortico_EdgeNums.@_edge1: return _edge__edge1;
				default: return null;
				}
			}
			
			/// <summary>
			/// Holds the north value this match was found with.
			/// </summary>
			public bool var_north { get { return _var_north; } }
			public bool _var_north;
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns north boxed as object; any other index returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)isPotentialPortico_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// The counts of zero and the default-only switches match the empty embedding,
			/// alternative, iterated and independent arrays in the pattern.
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
			/// Relies on Rule_isPotentialPortico.Instance having been read at least once; otherwise
			/// the static instance is still null.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_isPotentialPortico.instance.pat_isPotentialPortico; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies all node, edge and variable bindings into a new match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_isPotentialPortico(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_isPotentialPortico() {
			}
			/// <summary>
			/// _matchOfEnclosingPattern is not copied here, so a copy starts with it null until
			/// SetMatchOfEnclosingPattern is called.
			/// </summary>
			public Match_isPotentialPortico(Match_isPotentialPortico that)
			{
				_node_o = that._node_o;
				_node__node0 = that._node__node0;
				_node__node1 = that._node__node1;
				_node_s = that._node_s;
				_edge__edge0 = that._edge__edge0;
				_edge__edge1 = that._edge__edge1;
				_var_north = that._var_north;
			}
		}

		/// <summary>
		/// Typed read-only view of a match, so callers need not know the concrete
		/// Match_isPotentialPortico class.
		/// </summary>
		public interface IMatch_isPotentialPortico : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IRoomCentreNode node__node0 { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			GRGEN_MODEL.IYDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IYDirectionEdge edge__edge1 { get; }
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
	
	}
}
