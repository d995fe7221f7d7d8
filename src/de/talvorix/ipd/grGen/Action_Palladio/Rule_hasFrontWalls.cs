/*
 * Defines a graph-rewrite rule that matches an orientation node joined by a Y-direction edge to a
 * portico node, plus a separate status node, all filtered by attribute conditions and one boolean
 * input. The singleton Instance builds the rule in two steps: the constructor sets its name and
 * signature, then initialize builds the pattern elements, conditions and edge endpoints. Modify
 * makes no change to the graph, so applying the rule only reports whether a match exists.
 * Match_hasFrontWalls holds one match's elements and the input value and hands them out by index
 * using the enum orderings.
 */
using System.Collections.Generic;
using System.Text;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_hasFrontWalls : LGSPRulePattern
	{
		/// <summary>
		/// Backing field for Instance; Match_hasFrontWalls.Pattern reads it directly, so Instance
		/// must have been accessed before Pattern is used.
		/// </summary>
		private static Rule_hasFrontWalls instance = null;
		/// <summary>
		/// initialize runs once, right after construction on first access, so the pattern graph
		/// exists before Instance returns it.
		/// </summary>
		public static Rule_hasFrontWalls Instance { get { if (instance==null) { instance = new Rule_hasFrontWalls(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These arrays are never assigned here and are handed as they stand to the pattern element
		/// constructors in initialize.
		/// </summary>
		public static NodeType[] hasFrontWalls_node_o_AllowedTypes = null;
		public static NodeType[] hasFrontWalls_node_p_AllowedTypes = null;
		public static NodeType[] hasFrontWalls_node_s_AllowedTypes = null;
		public static bool[] hasFrontWalls_node_o_IsAllowedType = null;
		public static bool[] hasFrontWalls_node_p_IsAllowedType = null;
		public static bool[] hasFrontWalls_node_s_IsAllowedType = null;
		public static EdgeType[] hasFrontWalls_edge_y_AllowedTypes = null;
		public static bool[] hasFrontWalls_edge_y_IsAllowedType = null;
		/// <summary>
		/// The ordinals are the positions of o, p and s in the node array given to the PatternGraph
		/// in initialize, so both orders must stay the same.
		/// </summary>
		public enum hasFrontWalls_NodeNums { @o, @p, @s, };
		public enum hasFrontWalls_EdgeNums { @y, };
		public enum hasFrontWalls_VariableNums { @north, };
		public PatternGraph pat_hasFrontWalls;

		private Rule_hasFrontWalls()
		{
			name = "hasFrontWalls";
			// The single boolean input becomes the pattern variable north; with no outputs, a
			// caller only learns whether a match was found.
			inputs = new GrGenType[] { VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "hasFrontWalls_var_north", };
			defs = new GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GrGenType[] {  };
		}
		private void initialize()
		{
			// Every entry false, so no pair of the three pattern nodes may be mapped to one graph
			// node; o, p and s must bind distinct nodes.
			bool[,] hasFrontWalls_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false },
				{ false, false, false },
				{ false, false, false },
			};
			bool[,] hasFrontWalls_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false },
			};
			bool[] hasFrontWalls_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] hasFrontWalls_isEdgeTotallyHomomorphic = new bool[1] { false };
			// Index 0 is the variable's slot and lines up with hasFrontWalls_VariableNums.north.
			PatternVariable hasFrontWalls_var_north = new PatternVariable(VarType.GetVarType(typeof(bool)), "hasFrontWalls_var_north", "north", (int) 0, false, null);
			PatternNode hasFrontWalls_node_o = new PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "hasFrontWalls_node_o", "o", hasFrontWalls_node_o_AllowedTypes, hasFrontWalls_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode hasFrontWalls_node_p = new PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "hasFrontWalls_node_p", "p", hasFrontWalls_node_p_AllowedTypes, hasFrontWalls_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode hasFrontWalls_node_s = new PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "hasFrontWalls_node_s", "s", hasFrontWalls_node_s_AllowedTypes, hasFrontWalls_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge hasFrontWalls_edge_y = new PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "hasFrontWalls_edge_y", "y", hasFrontWalls_edge_y_AllowedTypes, hasFrontWalls_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires the status node's State attribute, cast to int, to equal 40; s is listed as
			// the only element the condition reads.
			PatternCondition hasFrontWalls_cond_0 = new PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "hasFrontWalls_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "hasFrontWalls_node_s" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Requires the matched edge's Wall attribute to be true, reading only the edge y.
			PatternCondition hasFrontWalls_cond_1 = new PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasFrontWalls_edge_y", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] {  },
				new string[] { "hasFrontWalls_edge_y" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Ties the input to the orientation node: when north is true, Direction must be 0, and
			// when north is false, Direction must be 180. For example, with north false and
			// Direction 0, the first AND fails on north and the second fails on 0 not equal to
			// 180, so the match is rejected. North is listed with its bool type so the condition
			// can read the input.
			PatternCondition hasFrontWalls_cond_2 = new PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasFrontWalls_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("hasFrontWalls_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasFrontWalls_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("hasFrontWalls_var_north")))),
				new string[] { "hasFrontWalls_node_o" },
				new string[] {  },
				new string[] { "hasFrontWalls_var_north" },
				new GRGEN_LIBGR.VarType[] { VarType.GetVarType(typeof(bool)), }
			);
			// The node s has no edge to o or p, so it is matched on its own: any status node
			// passing cond_0 can pair with any o–y–p triple that passes the other conditions.
			pat_hasFrontWalls = new PatternGraph(
				"hasFrontWalls",
				"",
				false, false,
				new PatternNode[] { hasFrontWalls_node_o, hasFrontWalls_node_p, hasFrontWalls_node_s }, 
				new PatternEdge[] { hasFrontWalls_edge_y }, 
				new PatternVariable[] { hasFrontWalls_var_north }, 
				new PatternGraphEmbedding[] {  }, 
				new Alternative[] {  }, 
				new Iterated[] {  }, 
				new PatternGraph[] {  }, 
				new PatternGraph[] {  }, 
				new PatternCondition[] { hasFrontWalls_cond_0, hasFrontWalls_cond_1, hasFrontWalls_cond_2, }, 
				new PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				hasFrontWalls_isNodeHomomorphicGlobal,
				hasFrontWalls_isEdgeHomomorphicGlobal,
				hasFrontWalls_isNodeTotallyHomomorphic,
				hasFrontWalls_isEdgeTotallyHomomorphic
			);
			// Fixes the edge direction: y must leave o and enter p, so an edge running from a
			// portico node to an orientation node does not match.
			pat_hasFrontWalls.edgeToSourceNode.Add(hasFrontWalls_edge_y, hasFrontWalls_node_o);
			pat_hasFrontWalls.edgeToTargetNode.Add(hasFrontWalls_edge_y, hasFrontWalls_node_p);
			// Each element is linked back to the pattern graph that defines it.
			hasFrontWalls_node_o.pointOfDefinition = pat_hasFrontWalls;
			hasFrontWalls_node_p.pointOfDefinition = pat_hasFrontWalls;
			hasFrontWalls_node_s.pointOfDefinition = pat_hasFrontWalls;
			hasFrontWalls_edge_y.pointOfDefinition = pat_hasFrontWalls;

			// Stores the finished pattern in the inherited patternGraph field, which the rest of
			// the rule uses.
			patternGraph = pat_hasFrontWalls;
		}


		public void Modify(LGSPActionExecutionEnvironment actionEnv, IMatch _curMatch)
		{
			IGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if a match from another pattern is passed in;
			// nothing else is done, so the graph stays unchanged.
			Match_hasFrontWalls curMatch = (Match_hasFrontWalls)_curMatch;
		}
		static Rule_hasFrontWalls() {
		}

		/// <summary>
		/// Gives typed access to a match's elements and to the input value it was found with.
		/// </summary>
		public interface IMatch_hasFrontWalls : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		public class Match_hasFrontWalls : ListElement<Match_hasFrontWalls>, IMatch_hasFrontWalls
		{
			public LGSPNode _node_o;
			public LGSPNode _node_p;
			public LGSPNode _node_s;
			public LGSPEdge _edge_y;
			public bool _var_north;
			/// <summary>
			/// Stays null until SetMatchOfEnclosingPattern is called.
			/// </summary>
			public IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// END_OF_ENUM equals the node count, 3, which NumberOfNodes repeats.
			/// </summary>
			public enum hasFrontWalls_NodeNums { @o, @p, @s, END_OF_ENUM };
			public IOrientationNode node_o { get { return (IOrientationNode)_node_o; } }
			public IPorticoNode node_p { get { return (IPorticoNode)_node_p; } }
			public IStatusNode node_s { get { return (IStatusNode)_node_s; } }
			public IEnumerable<INode> Nodes { get { return new Nodes_Enumerable(this); } }
			public IEnumerator<INode> NodesEnumerator { get { return new Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Indices outside 0–2 return null, for example getNodeAt(3).
			/// </summary>
			public INode getNodeAt(int index)
			{
				switch(index) {
					case (int)hasFrontWalls_NodeNums.@o: return _node_o;
					case (int)hasFrontWalls_NodeNums.@p: return _node_p;
					case (int)hasFrontWalls_NodeNums.@s: return _node_s;
					default: return null;
				}
			}
			public enum hasFrontWalls_EdgeNums { @y, END_OF_ENUM };
			public IYDirectionEdge edge_y { get { return (IYDirectionEdge)_edge_y; } }
			public IEnumerable<IEdge> Edges { get { return new Edges_Enumerable(this); } }
			public IEnumerator<IEdge> EdgesEnumerator { get { return new Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 returns the edge; any other index returns null.
			/// </summary>
			public IEdge getEdgeAt(int index)
			{
				switch(index) {
					case (int)hasFrontWalls_EdgeNums.@y: return _edge_y;
					default: return null;
				}
			}
			public enum hasFrontWalls_VariableNums { @north, END_OF_ENUM };
			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Returns the input boxed as an object; any index other than 0 returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
					case (int)hasFrontWalls_VariableNums.@north: return _var_north;
					default: return null;
				}
			}
			/// <summary>
			/// The pattern has no subpatterns, alternatives, iterateds or independents, so these
			/// counts are zero and their getters return null for every index.
			/// </summary>
			public enum hasFrontWalls_SubNums { END_OF_ENUM };
			public IEnumerable<IMatch> EmbeddedGraphs { get { return new EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<IMatch> EmbeddedGraphsEnumerator { get { return new EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum hasFrontWalls_AltNums { END_OF_ENUM };
			public IEnumerable<IMatch> Alternatives { get { return new Alternatives_Enumerable(this); } }
			public IEnumerator<IMatch> AlternativesEnumerator { get { return new Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public IMatch getAlternativeAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum hasFrontWalls_IterNums { END_OF_ENUM };
			public IEnumerable<IMatches> Iterateds { get { return new Iterateds_Enumerable(this); } }
			public IEnumerator<IMatches> IteratedsEnumerator { get { return new Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public IMatches getIteratedAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			public enum hasFrontWalls_IdptNums { END_OF_ENUM };
			public IEnumerable<IMatch> Independents { get { return new Independents_Enumerable(this); } }
			public IEnumerator<IMatch> IndependentsEnumerator { get { return new Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public IMatch getIndependentAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}
			/// <summary>
			/// Goes through the static instance field rather than Instance, so it relies on the
			/// singleton having already been built.
			/// </summary>
			public IPatternGraph Pattern { get { return Rule_hasFrontWalls.instance.pat_hasFrontWalls; } }
			public IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// The copy keeps the same node, edge and variable values but leaves the enclosing
			/// match null.
			/// </summary>
			public IMatch Clone() { return new Match_hasFrontWalls(this); }
			public void SetMatchOfEnclosingPattern(IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Produces only "Match of hasFrontWalls"; the matched elements are not included.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Match of ");
				sb.Append(Pattern.Name);
				return sb.ToString();
			}
			/// <summary>
			/// Copies element references and the input value; the fields are shared with the source
			/// match, not duplicated.
			/// </summary>
			public Match_hasFrontWalls(Match_hasFrontWalls that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Leaves every element null and north false until the fields are assigned.
			/// </summary>
			public Match_hasFrontWalls()
			{
			}
		}
	}
}
