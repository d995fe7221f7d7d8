/*
 * Defines a reusable rule that searches a graph for an OrientationNode linked by a YDirectionEdge
 * to a RoomCentreNode, plus a separate StatusNode whose State cast to int is 40. A boolean input,
 * north, decides which Direction of the orientation node qualifies. The single rule object is
 * created on first access to Instance: the constructor records the name and parameter signature,
 * then initialize builds the pattern graph. Each found occurrence is carried in a
 * Match_isPotentialEntrance. Modify makes no change to the graph, so applying the rule only
 * reports whether and where the pattern occurs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_isPotentialEntrance : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_isPotentialEntrance instance = null;
		/// <summary>
		/// Lazy singleton: the first read builds the object and runs initialize, so patternGraph is
		/// filled before any caller sees the instance.
		/// </summary>
		public static Rule_isPotentialEntrance Instance { get { if (instance==null) { instance = new Rule_isPotentialEntrance(); instance.initialize(); } return instance; } }

		/// <summary>
		/// The allowed-type arrays are still null when initialize passes them to the pattern nodes
		/// and edge; they are handed over as they stand.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] isPotentialEntrance_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isPotentialEntrance_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] isPotentialEntrance_node_s_AllowedTypes = null;
		public static bool[] isPotentialEntrance_node_o_IsAllowedType = null;
		public static bool[] isPotentialEntrance_node__node0_IsAllowedType = null;
		public static bool[] isPotentialEntrance_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] isPotentialEntrance_edge__edge0_AllowedTypes = null;
		public static bool[] isPotentialEntrance_edge__edge0_IsAllowedType = null;
		/// <summary>
		/// The order o, _node0, s must match the node array given to PatternGraph and the indexes
		/// used by getNodeAt.
		/// </summary>
		public enum isPotentialEntrance_NodeNums { @o, @_node0, @s, };
		public enum isPotentialEntrance_EdgeNums { @_edge0, };
		/// <summary>
		/// The only variable is the rule's boolean input; its position 0 matches the index given to
		/// var_var_north.
		/// </summary>
		public enum isPotentialEntrance_VariableNums { @north, };

		public GRGEN_LGSP.PatternGraph pat_isPotentialEntrance;

		private Rule_isPotentialEntrance()
		{
			name = "isPotentialEntrance";

			// One input of type bool, named after the pattern variable so that callers bind the
			// north flag by position or by this name.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "isPotentialEntrance_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// All false: no pair of nodes or edges is marked as allowed to share one graph element
			// across patterns.
			bool[,] isPotentialEntrance_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] isPotentialEntrance_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] isPotentialEntrance_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] isPotentialEntrance_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// The variable's name must equal the string referenced by VariableExpression in
			// cond_1, or the condition cannot read the input.
			GRGEN_LGSP.PatternVariable var_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "isPotentialEntrance_var_north", "north", 0, false, null);
			GRGEN_LGSP.PatternNode node_o = new GRGEN_LGSP.PatternNode((int) Model_Palladio.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "isPotentialEntrance_node_o", "o", isPotentialEntrance_node_o_AllowedTypes, isPotentialEntrance_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node__node0 = new GRGEN_LGSP.PatternNode((int) Model_Palladio.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "isPotentialEntrance_node__node0", "_node0", isPotentialEntrance_node__node0_AllowedTypes, isPotentialEntrance_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_s = new GRGEN_LGSP.PatternNode((int) Model_Palladio.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "isPotentialEntrance_node_s", "s", isPotentialEntrance_node_s_AllowedTypes, isPotentialEntrance_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) Model_Palladio.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "isPotentialEntrance_edge__edge0", "_edge0", isPotentialEntrance_edge__edge0_AllowedTypes, isPotentialEntrance_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Keeps only matches where node s has State equal to 40 once cast to int; any other
			// value rejects the match.
			GRGEN_LGSP.PatternCondition isPotentialEntrance_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "isPotentialEntrance_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "isPotentialEntrance_node_s" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Direction must be 0 when north is true, or 180 when north is false. Example:
			// north=true with Direction 0 passes, north=false with Direction 180 passes,
			// north=true with Direction 180 fails. The condition declares node o and the variable
			// north as the inputs it needs.
			GRGEN_LGSP.PatternCondition isPotentialEntrance_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isPotentialEntrance_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("isPotentialEntrance_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isPotentialEntrance_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("isPotentialEntrance_var_north")))),
				new string[] { "isPotentialEntrance_node_o" },
				new string[] {  },
				new string[] { "isPotentialEntrance_var_north" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)) }
			);
			// Assembles nodes, edge, variable and both conditions into one pattern with no
			// subpatterns, alternatives, iterations or negative or independent parts.
			pat_isPotentialEntrance = new GRGEN_LGSP.PatternGraph(
				"isPotentialEntrance",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { node_o, node__node0, node_s }, 
				new GRGEN_LGSP.PatternEdge[] { edge__edge0 }, 
				new GRGEN_LGSP.PatternVariable[] { var_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { isPotentialEntrance_cond_0, isPotentialEntrance_cond_1, }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
				    { true, false, false, },
				    { false, true, false, },
				    { false, false, true, },
				},
				new bool[1, 1] {
				    { true, },
				},
				isPotentialEntrance_isNodeHomomorphicGlobal,
				isPotentialEntrance_isEdgeHomomorphicGlobal,
				isPotentialEntrance_isNodeTotallyHomomorphic,
				isPotentialEntrance_isEdgeTotallyHomomorphic
			);
			// The edge runs from the orientation node o to the room centre node, so the match
			// requires an edge in that direction.
			pat_isPotentialEntrance.edgeToSourceNode.Add(edge__edge0, node_o);
			pat_isPotentialEntrance.edgeToTargetNode.Add(edge__edge0, node__node0);
			// Every element records the pattern that defines it; all belong to this single
			// top-level pattern.
			node_o.pointOfDefinition = pat_isPotentialEntrance;
			node__node0.pointOfDefinition = pat_isPotentialEntrance;
			node_s.pointOfDefinition = pat_isPotentialEntrance;
			edge__edge0.pointOfDefinition = pat_isPotentialEntrance;

			// Publishes the finished pattern through the base class field that the matcher reads.
			patternGraph = pat_isPotentialEntrance;
		}

		/// <summary>
		/// Rewrite step: it reads the graph and casts the match but changes nothing, so a
		/// successful match leaves the graph as it was.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_isPotentialEntrance curMatch = (Match_isPotentialEntrance)_curMatch;
		}

		static Rule_isPotentialEntrance() {
		}

		/// <summary>
		/// Typed read-only view of a match, exposing the bound elements and the north value under
		/// the pattern's names.
		/// </summary>
		public interface IMatch_isPotentialEntrance : GRGEN_LIBGR.IMatch
		{
			//Nodes
			Model_Palladio.IOrientationNode node_o { get; }
			Model_Palladio.IRoomCentreNode node__node0 { get; }
			Model_Palladio.IStatusNode node_s { get; }
			//Edges
			Model_Palladio.IYDirectionEdge edge__edge0 { get; }
			//Variables
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one found occurrence; it also serves as a list element so matches can be chained.
		/// </summary>
		public class Match_isPotentialEntrance : GRGEN_LGSP.ListElement<Match_isPotentialEntrance>, IMatch_isPotentialEntrance
		{
			/// <summary>
			/// Typed getters cast the stored untyped graph elements; the cast holds because the
			/// matcher binds only nodes of the pattern's types.
			/// </summary>
			public Model_Palladio.IOrientationNode node_o { get { return (Model_Palladio.IOrientationNode)_node_o; } }
			public Model_Palladio.IRoomCentreNode node__node0 { get { return (Model_Palladio.IRoomCentreNode)_node__node0; } }
			public Model_Palladio.IStatusNode node_s { get { return (Model_Palladio.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3, the number of pattern nodes; the edge and variable counts below follow
			/// the same rule.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Maps the index from the node enum to the stored node; any index outside 0 to 2,
			/// including negatives, yields null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)isPotentialEntrance_NodeNums.@o: return _node_o;
				case (int)isPotentialEntrance_NodeNums.@_node0: return _node__node0;
				case (int)isPotentialEntrance_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			public Model_Palladio.IYDirectionEdge edge__edge0 { get { return (Model_Palladio.IYDirectionEdge)_edge__edge0; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)isPotentialEntrance_EdgeNums.@_edge0: return _edge__edge0;
				default: return null;
				}
			}
			
			/// <summary>
			/// Returns the north value that was in force when this match was found.
			/// </summary>
			public bool var_north { get { return _var_north; } }
			public bool _var_north;
			public IEnumerable<Object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<Object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Returns the flag boxed as an object; only index 0 is valid.
			/// </summary>
			public Object getVariableAt(int index)
			{
				switch(index) {
				case (int)isPotentialEntrance_VariableNums.@north: return var_north;
				default: return null;
				}
			}
			
			/// <summary>
			/// Empty enumerables and getters, since the pattern has no embedded, alternative,
			/// iterated or independent parts; every index yields null.
			/// </summary>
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
			/// These nested enums shadow the outer ones inside this class and add END_OF_ENUM,
			/// whose value equals the element count.
			/// </summary>
			public enum isPotentialEntrance_NodeNums { @o, @_node0, @s, END_OF_ENUM };
			public enum isPotentialEntrance_EdgeNums { @_edge0, END_OF_ENUM };
			public enum isPotentialEntrance_VariableNums { @north, END_OF_ENUM };
			public enum isPotentialEntrance_SubNums { END_OF_ENUM };
			public enum isPotentialEntrance_AltNums { END_OF_ENUM };
			public enum isPotentialEntrance_IterNums { END_OF_ENUM };
			public enum isPotentialEntrance_IdptNums { END_OF_ENUM };

			/// <summary>
			/// Reads the static field directly, so it assumes Instance has already created the
			/// singleton.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_isPotentialEntrance.instance.pat_isPotentialEntrance; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Stays null unless SetMatchOfEnclosingPattern is called.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			/// <summary>
			/// Clone goes through the copy constructor, so the copy shares the same graph element
			/// references.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_isPotentialEntrance(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public override string ToString()
			{
				// Gives "Match of isPotentialEntrance", with no element details.
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the bound nodes, edge and flag field by field; _matchOfEnclosingPattern is
			/// not copied and stays null in the copy.
			/// </summary>
			public Match_isPotentialEntrance(Match_isPotentialEntrance that)
			{
				_node_o = that._node_o;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge__edge0 = that._edge__edge0;
				_var_north = that._var_north;
			}

			/// <summary>
			/// Leaves every field empty for the matcher to fill in as it binds elements.
			/// </summary>
			public Match_isPotentialEntrance()
			{
			}
		}
	}
}
