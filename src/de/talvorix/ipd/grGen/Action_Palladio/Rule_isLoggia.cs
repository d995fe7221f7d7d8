/*
 * Defines a graph pattern with one bool input, north, that finds an orientation node linked by a
 * Y-direction edge to a portico node, which is linked by an X-direction edge to a room node,
 * together with a separate status node whose State, read as an int, is 40. The orientation node's
 * Direction, read as an int, must be 0 when north is true and 180 when it is false. The Instance
 * accessor builds the single rule object and then calls initialize, which assembles nodes, edges,
 * conditions and wiring into pat_isLoggia. Modify leaves the graph unchanged, so applying the rule
 * only reports matches. Each match is held in a Match_isLoggia.
 */
using System.Collections.Generic;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule object holding the isLoggia pattern graph and its parameter signature; the private
	/// constructor leaves Instance as the only way to obtain it.
	/// </summary>
	public class Rule_isLoggia : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Set by Instance on first access; Match_isLoggia.Pattern reads this field directly.
		/// </summary>
		private static Rule_isLoggia instance = null;

		/// <summary>
		/// Per-element allowed-type tables handed to the pattern node and edge constructors; the
		/// code shown, including the static constructor, never sets them, so they stay null.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] isLoggia_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isLoggia_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isLoggia_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isLoggia_node_s_AllowedTypes = null;
		public static bool[] isLoggia_node_o_IsAllowedType = null;
		public static bool[] isLoggia_node_p_IsAllowedType = null;
		public static bool[] isLoggia_node__node0_IsAllowedType = null;
		public static bool[] isLoggia_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] isLoggia_edge_y_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] isLoggia_edge__edge0_AllowedTypes = null;
		public static bool[] isLoggia_edge_y_IsAllowedType = null;
		public static bool[] isLoggia_edge__edge0_IsAllowedType = null;


		/// <summary>
		/// Built once in initialize and also assigned to the inherited patternGraph field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_isLoggia;


		/// <summary>
		/// Creates the rule and runs initialize on the first call, then returns the same object on
		/// every later call.
		/// </summary>
		public static Rule_isLoggia Instance { get { if (instance==null) { instance = new Rule_isLoggia(); instance.initialize(); } return instance; } }

		/// <summary>
		/// The enum order matches the order of nodes, edges and variables in the arrays passed to
		/// the PatternGraph constructor, so each enum value can be used as an index into them.
		/// </summary>
		public enum isLoggia_NodeNums { @o, @p, @_node0, @s };
		public enum isLoggia_EdgeNums { @y, @_edge0 };
		public enum isLoggia_VariableNums { @north };

		/// <summary>
		/// Declares one bool input named isLoggia_var_north, matching the variable referenced by
		/// isLoggia_cond_1, and no def or output values.
		/// </summary>
		private Rule_isLoggia()
		{
			name = "isLoggia";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "isLoggia_var_north" };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds every pattern element first, then the PatternGraph that holds them, and only then
		/// the edge endpoints and back-references, because those need pat_isLoggia to exist.
		/// </summary>
		private void initialize()
		{
			// All false: no pair of nodes, or of edges, is marked as allowed to bind the same
			// graph element.
			bool[,] isLoggia_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false },
				{ false, false, false, false },
				{ false, false, false, false },
				{ false, false, false, false },
			};
			bool[,] isLoggia_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false },
				{ false, false },
			};
			bool[] isLoggia_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] isLoggia_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// Exposes input index 0 (north) to the pattern so the conditions can read it.
			GRGEN_LGSP.PatternVariable isLoggia_node_o_variable_0 = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "isLoggia_var_north", "north", 0, false, null);
			// Each node is restricted to one model type: orientation, portico, room and status.
			GRGEN_LGSP.PatternNode isLoggia_node_o = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "isLoggia_node_o", "o", isLoggia_node_o_AllowedTypes, isLoggia_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isLoggia_node_p = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "isLoggia_node_p", "p", isLoggia_node_p_AllowedTypes, isLoggia_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isLoggia_node__node0 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "isLoggia_node__node0", "_node0", isLoggia_node__node0_AllowedTypes, isLoggia_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode isLoggia_node_s = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "isLoggia_node_s", "s", isLoggia_node_s_AllowedTypes, isLoggia_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Y-direction edge from o to p; its endpoints are set after the pattern graph is
			// built.
			GRGEN_LGSP.PatternEdge isLoggia_edge_y = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "isLoggia_edge_y", "y", isLoggia_edge_y_AllowedTypes, isLoggia_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge isLoggia_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "isLoggia_edge__edge0", "_edge0", isLoggia_edge__edge0_AllowedTypes, isLoggia_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Casts the status node's State attribute to int and requires it to equal 40; it only
			// needs node s, so it uses no variables.
			GRGEN_LGSP.PatternCondition isLoggia_cond_0 = new GRGEN_LGSP.PatternCondition(
				 new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "isLoggia_node_s", "State"), false), new GRGEN_EXPR.Constant("40")), 
				new string[] { "isLoggia_node_s" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });
			// Direction must be 0 with north true, or 180 with north false; for example north=true
			// with Direction 0 matches, north=true with Direction 180 fails, north=false with
			// Direction 180 matches. It lists node o and the bool variable it reads.
			GRGEN_LGSP.PatternCondition isLoggia_cond_1 = new GRGEN_LGSP.PatternCondition(
				 new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isLoggia_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("isLoggia_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isLoggia_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("isLoggia_var_north")))), 
				new string[] { "isLoggia_node_o" },
				new string[] {  },
				new string[] { "isLoggia_var_north" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)) });
			// Collects four nodes, two edges, one variable and both conditions, with no
			// subpatterns, alternatives, iterations or negatives. The diagonal matrices mark each
			// node and edge as homomorphic only to itself.
			pat_isLoggia = new GRGEN_LGSP.PatternGraph(
				"isLoggia",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { isLoggia_node_o, isLoggia_node_p, isLoggia_node__node0, isLoggia_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { isLoggia_edge_y, isLoggia_edge__edge0 }, 
				new GRGEN_LGSP.PatternVariable[] { isLoggia_node_o_variable_0 }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { isLoggia_cond_0, isLoggia_cond_1, }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, false, false },
					{ false, true, false, false },
					{ false, false, true, false },
					{ false, false, false, true },
				},
				new bool[2, 2] {
					{ true, false },
					{ false, true },
				},
				isLoggia_isNodeHomomorphicGlobal,
				isLoggia_isEdgeHomomorphicGlobal,
				isLoggia_isNodeTotallyHomomorphic,
				isLoggia_isEdgeTotallyHomomorphic
			);
			// Wires the chain o -y-> p -_edge0-> _node0; node s stays unconnected and is
			// constrained only by isLoggia_cond_0.
			pat_isLoggia.edgeToSourceNode.Add(isLoggia_edge_y, isLoggia_node_o);
			pat_isLoggia.edgeToTargetNode.Add(isLoggia_edge_y, isLoggia_node_p);
			pat_isLoggia.edgeToSourceNode.Add(isLoggia_edge__edge0, isLoggia_node_p);
			pat_isLoggia.edgeToTargetNode.Add(isLoggia_edge__edge0, isLoggia_node__node0);
			// Ties every element back to the pattern graph that defines it.
			isLoggia_node_o.pointOfDefinition = pat_isLoggia;
			isLoggia_node_p.pointOfDefinition = pat_isLoggia;
			isLoggia_node__node0.pointOfDefinition = pat_isLoggia;
			isLoggia_node_s.pointOfDefinition = pat_isLoggia;
			isLoggia_edge_y.pointOfDefinition = pat_isLoggia;
			isLoggia_edge__edge0.pointOfDefinition = pat_isLoggia;
			// Hands the finished graph to the base rule pattern.
			patternGraph = pat_isLoggia;

		}


		/// <summary>
		/// Casting the match throws if a match of another pattern is passed; beyond that the method
		/// returns without touching the graph.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_isLoggia curMatch = (Match_isLoggia)_curMatch;
			return;
		}

		/// <summary>
		/// Empty, so the allowed-type tables keep their null initial values.
		/// </summary>
		static Rule_isLoggia() {
		}

		/// <summary>
		/// Typed read access to one match: the model-typed nodes and edges plus the north value
		/// used when matching.
		/// </summary>
		public interface IMatch_isLoggia : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IRoomNode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
			//Variables
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one found match as raw graph elements in public fields; the typed properties cast
		/// them to model interfaces on read, and it extends ListElement so matches can be chained
		/// in a list.
		/// </summary>
		public class Match_isLoggia : GRGEN_LGSP.ListElement<Match_isLoggia>, IMatch_isLoggia
		{
			/// <summary>
			/// END_OF_ENUM equals the node count, 4, which is the value NumberOfNodes returns.
			/// </summary>
			public enum isLoggia_NodeNums { @o, @p, @_node0, @s, END_OF_ENUM };
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IRoomNode node__node0 { get { return (GRGEN_MODEL.IRoomNode)_node__node0; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Uses the isLoggia_NodeNums order, so index 2 returns _node__node0; any index outside
			/// 0 to 3 returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch (index) {
				case (int)isLoggia_NodeNums.@o: return _node_o;
				case (int)isLoggia_NodeNums.@p: return _node_p;
				case (int)isLoggia_NodeNums.@_node0: return _node__node0;
				case (int)isLoggia_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			/// <summary>
			/// The enumerables are built from this match, each call making a new object.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			public enum isLoggia_EdgeNums { @y, @_edge0, END_OF_ENUM };
			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
			/// <summary>
			/// Index 0 returns _edge_y and index 1 returns _edge__edge0; any other index returns
			/// null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch (index) {
				case (int)isLoggia_EdgeNums.@y: return _edge_y;
				case (int)isLoggia_EdgeNums.@_edge0: return _edge__edge0;
				default: return null;
				}
			}
			
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public enum isLoggia_VariableNums { @north, END_OF_ENUM };
			public bool var_north { get { return _var_north; } }
			/// <summary>
			/// Only index 0 (north) is defined; it returns the bool boxed as object.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch (index) {
				case (int)isLoggia_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			
			/// <summary>
			/// The pattern has no subpatterns, alternatives, iterateds or independents, so these
			/// counts are 0 and every getter returns null.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			

			public enum isLoggia_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			

			public enum isLoggia_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			

			public enum isLoggia_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch (index) {
				default: return null;
				}
				
			}
			
			public enum isLoggia_SubNums { END_OF_ENUM };
			/// <summary>
			/// Reads the static instance field rather than Instance, so it depends on
			/// Rule_isLoggia.Instance having been accessed first; before that the field is null.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_isLoggia.instance.pat_isLoggia; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }

			/// <summary>
			/// Filled in with the matched graph elements; the typed properties above cast these on
			/// read.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_y;
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public bool _var_north;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies through the copy constructor, so the clone shares the same graph element
			/// references.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_isLoggia(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the nodes, edges and north, but not _matchOfEnclosingPattern, which stays
			/// null in the copy.
			/// </summary>
			public Match_isLoggia(Match_isLoggia that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge__edge0 = that._edge__edge0;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Creates an empty match whose fields start null or false until they are filled in.
			/// </summary>
			public Match_isLoggia()
			{
			}
		}
	}
}
