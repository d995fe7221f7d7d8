/*
 * Defines a graph-rewriting rule that finds an orientation node o, a portico node p and a status
 * node s, together with two YDirection edges y and y2 that both start at o, where y runs into p.
 * Five conditions filter candidates, and a bool input north is one of the values they test.
 * Reading Instance creates the single rule object; the private constructor sets the rule's name
 * and signature, and initialize then builds the pattern graph from nodes, edges, variable and
 * conditions. Modify leaves the graph unchanged, so applying the rule only tests for a match.
 * Match_hasWidthOfThree holds one binding, and exposes it both through typed properties and by
 * index.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_hasWidthOfThree : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is read for the first time, and from then on holds the one
		/// rule object.
		/// </summary>
		private static Rule_hasWidthOfThree instance = null;
		/// <summary>
		/// Runs initialize right after construction and before returning, so callers never see the
		/// object without its pattern graph.
		/// </summary>
		public static Rule_hasWidthOfThree Instance { get { if (instance==null) { instance = new Rule_hasWidthOfThree(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These type-restriction arrays are left null in this file and are passed unchanged to the
		/// PatternNode and PatternEdge constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] hasWidthOfThree_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] hasWidthOfThree_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] hasWidthOfThree_node_s_AllowedTypes = null;
		public static bool[] hasWidthOfThree_node_o_IsAllowedType = null;
		public static bool[] hasWidthOfThree_node_p_IsAllowedType = null;
		public static bool[] hasWidthOfThree_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] hasWidthOfThree_edge_y_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] hasWidthOfThree_edge_y2_AllowedTypes = null;
		public static bool[] hasWidthOfThree_edge_y_IsAllowedType = null;
		public static bool[] hasWidthOfThree_edge_y2_IsAllowedType = null;


		/// <summary>
		/// These index positions (o=0, p=1, s=2) follow the order of the node array in initialize
		/// and the cases in getNodeAt.
		/// </summary>
		public enum hasWidthOfThree_NodeNums { @o, @p, @s, };
		/// <summary>
		/// y=0 and y2=1, which is the order of the edge array in initialize.
		/// </summary>
		public enum hasWidthOfThree_EdgeNums { @y, @y2, };
		/// <summary>
		/// north=0 is the same index that the PatternVariable gets in initialize.
		/// </summary>
		public enum hasWidthOfThree_VariableNums { @north, };


		/// <summary>
		/// Assigned once in initialize, and read back through the singleton by
		/// Match_hasWidthOfThree.Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_hasWidthOfThree;


		/// <summary>
		/// Declares one bool input and no defs or outputs. The input name must equal the
		/// PatternVariable's name, because that is how the value passed in binds to north.
		/// </summary>
		private Rule_hasWidthOfThree()
		{
			name = "hasWidthOfThree";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "hasWidthOfThree_var_north" };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Must run once, after construction and before any matching. Instance ensures this order.
		/// </summary>
		private void initialize()
		{
			// Every entry in these tables is false, so no pair of distinct nodes or edges is
			// marked homomorphic.
			bool[,] hasWidthOfThree_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false },
				{ false, false, false },
				{ false, false, false },
			};
			bool[,] hasWidthOfThree_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false },
				{ false, false },
			};
			bool[] hasWidthOfThree_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] hasWidthOfThree_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// The input variable has index 0, matching hasWidthOfThree_VariableNums.north.
			GRGEN_LGSP.PatternVariable hasWidthOfThree_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "hasWidthOfThree_var_north", "north", 0, false, null);
			// Each pattern node carries its model type id and interface name, and points to the
			// allowed-type arrays declared above.
			GRGEN_LGSP.PatternNode hasWidthOfThree_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "hasWidthOfThree_node_o", "o", hasWidthOfThree_node_o_AllowedTypes, hasWidthOfThree_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode hasWidthOfThree_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "hasWidthOfThree_node_p", "p", hasWidthOfThree_node_p_AllowedTypes, hasWidthOfThree_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode hasWidthOfThree_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "hasWidthOfThree_node_s", "s", hasWidthOfThree_node_s_AllowedTypes, hasWidthOfThree_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges have the same type, YDirectionEdge. They differ only in which endpoints
			// get wired later and which conditions refer to them.
			GRGEN_LGSP.PatternEdge hasWidthOfThree_edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "hasWidthOfThree_edge_y", "y", hasWidthOfThree_edge_y_AllowedTypes, hasWidthOfThree_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge hasWidthOfThree_edge_y2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "hasWidthOfThree_edge_y2", "y2", hasWidthOfThree_edge_y2_AllowedTypes, hasWidthOfThree_edge_y2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The status node must have State, cast to int, equal to 40. Only s is listed as a
			// read node, so the condition depends on s alone.
			GRGEN_LGSP.PatternCondition hasWidthOfThree_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "hasWidthOfThree_node_s", "State"), false),
				new GRGEN_EXPR.Constant("40")
				),
				new string[] { "hasWidthOfThree_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Edge y must have Wall equal to false. The same test is applied to y2 in the next
			// condition.
			GRGEN_LGSP.PatternCondition hasWidthOfThree_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasWidthOfThree_edge_y", "Wall"),
				new GRGEN_EXPR.Constant("false")
				),
				new string[] { }, new string[] { "hasWidthOfThree_edge_y" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			GRGEN_LGSP.PatternCondition hasWidthOfThree_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasWidthOfThree_edge_y2", "Wall"),
				new GRGEN_EXPR.Constant("false")
				),
				new string[] { }, new string[] { "hasWidthOfThree_edge_y2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// The two edges' AxisID values must differ by exactly one, in either direction.
			// Example: if y.AxisID is 4, then y2 with 3 or 5 passes, while y2 with 4 or 6 fails.
			GRGEN_LGSP.PatternCondition hasWidthOfThree_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.SUB(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasWidthOfThree_edge_y", "AxisID"),
				new GRGEN_EXPR.Constant("1")
				),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasWidthOfThree_edge_y2", "AxisID")
				),
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.ADD(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasWidthOfThree_edge_y", "AxisID"),
				new GRGEN_EXPR.Constant("1")
				),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasWidthOfThree_edge_y2", "AxisID")
				)
				),
				new string[] { }, new string[] { "hasWidthOfThree_edge_y", "hasWidthOfThree_edge_y2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Ties o's Direction to the north input. If north is true, Direction must be 0; if
			// north is false, it must be 180. Example: Direction 90 fails for either input.
			// Listing north and its bool type lets the condition read the variable.
			GRGEN_LGSP.PatternCondition hasWidthOfThree_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
				new GRGEN_EXPR.LOG_AND(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasWidthOfThree_node_o", "Direction"), false),
				new GRGEN_EXPR.Constant("0")
				),
				new GRGEN_EXPR.VariableExpression("hasWidthOfThree_var_north")
				),
				new GRGEN_EXPR.LOG_AND(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasWidthOfThree_node_o", "Direction"), false),
				new GRGEN_EXPR.Constant("180")
				),
				new GRGEN_EXPR.LOG_NOT(
				new GRGEN_EXPR.VariableExpression("hasWidthOfThree_var_north")
				)
				)
				),
				new string[] { "hasWidthOfThree_node_o" }, new string[] { }, new string[] { "hasWidthOfThree_var_north" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), });

			Rule_hasWidthOfThree self = this;
			GRGEN_LGSP.PatternGraph tmp_pat_hasWidthOfThree;
			// Assembles the pattern from its three nodes, two edges, one variable and five
			// conditions, with no embeddings, alternatives, iterateds, negatives, independents or
			// yieldings. In each diagonal matrix, an element is true only where it meets itself.
			tmp_pat_hasWidthOfThree = new GRGEN_LGSP.PatternGraph(
				"hasWidthOfThree",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { hasWidthOfThree_node_o, hasWidthOfThree_node_p, hasWidthOfThree_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { hasWidthOfThree_edge_y, hasWidthOfThree_edge_y2 }, 
				new GRGEN_LGSP.PatternVariable[] { hasWidthOfThree_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { hasWidthOfThree_cond_0, hasWidthOfThree_cond_1, hasWidthOfThree_cond_2, hasWidthOfThree_cond_3, hasWidthOfThree_cond_4 }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[3, 3] {
					{ true, false, false },
					{ false, true, false },
					{ false, false, true },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				hasWidthOfThree_isNodeHomomorphicGlobal,
				hasWidthOfThree_isEdgeHomomorphicGlobal,
				hasWidthOfThree_isNodeTotallyHomomorphic,
				hasWidthOfThree_isEdgeTotallyHomomorphic
			);

			// Sets edge endpoints: y goes from o to p, and y2 gets only its source, o.
			pat_hasWidthOfThree  = tmp_pat_hasWidthOfThree;
			pat_hasWidthOfThree.edgeToSourceNode.Add(hasWidthOfThree_edge_y, hasWidthOfThree_node_o);
			pat_hasWidthOfThree.edgeToTargetNode.Add(hasWidthOfThree_edge_y, hasWidthOfThree_node_p);
			pat_hasWidthOfThree.edgeToSourceNode.Add(hasWidthOfThree_edge_y2, hasWidthOfThree_node_o);
			// Links each element back to the pattern that defines it.
			hasWidthOfThree_node_o.pointOfDefinition = pat_hasWidthOfThree;
			hasWidthOfThree_node_p.pointOfDefinition = pat_hasWidthOfThree;
			hasWidthOfThree_node_s.pointOfDefinition = pat_hasWidthOfThree;
			hasWidthOfThree_edge_y.pointOfDefinition = pat_hasWidthOfThree;
			hasWidthOfThree_edge_y2.pointOfDefinition = pat_hasWidthOfThree;
			// The base-class field patternGraph gets the same object as pat_hasWidthOfThree.
			patternGraph = pat_hasWidthOfThree;
		}


		/// <summary>
		/// Reads the graph and casts the match, but changes nothing. Passing a match from a
		/// different rule makes the cast throw InvalidCastException.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_hasWidthOfThree curMatch = (Match_hasWidthOfThree)_curMatch;
		}

		/// <summary>
		/// Holds one found binding of all five elements plus the north value, and serves it both
		/// through named properties and through index lookups.
		/// </summary>
		public class Match_hasWidthOfThree : GRGEN_LGSP.ListElement<Match_hasWidthOfThree>, IMatch_hasWidthOfThree
		{
			/// <summary>
			/// These typed properties cast the stored LGSP nodes to the model interfaces.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Looks up a node by its hasWidthOfThree_NodeNums value. Any other index, such as 3 or
			/// -1, returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)hasWidthOfThree_NodeNums.@o: return _node_o;
				case (int)hasWidthOfThree_NodeNums.@p: return _node_p;
				case (int)hasWidthOfThree_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y2; } }
			public GRGEN_LGSP.LGSPEdge _edge_y;
			public GRGEN_LGSP.LGSPEdge _edge_y2;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Uses the same scheme as getNodeAt: 0 gives y, 1 gives y2, and any other index gives
			/// null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)hasWidthOfThree_EdgeNums.@y: return _edge_y;
				case (int)hasWidthOfThree_EdgeNums.@y2: return _edge_y2;
				default: return null;
				}
			}
			
			/// <summary>
			/// Records the north input value that was in effect when this match was found.
			/// </summary>
			public bool var_north { get { return _var_north; } }
			public bool _var_north;
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns north, boxed as an object. Any other index returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)hasWidthOfThree_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// This pattern has no embedded graphs, alternatives, iterateds or independents. Each
			/// count below is 0, and each index getter returns null.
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
			/// Reads the static instance field directly, not Instance, so it depends on Instance
			/// having been read before this.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_hasWidthOfThree.instance.pat_hasWidthOfThree; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// END_OF_ENUM equals the number of entries before it; for example,
			/// NodeNums.END_OF_ENUM is 3 and EdgeNums.END_OF_ENUM is 2.
			/// </summary>
			public enum hasWidthOfThree_NodeNums { @o, @p, @s, END_OF_ENUM };
			public enum hasWidthOfThree_EdgeNums { @y, @y2, END_OF_ENUM };
			public enum hasWidthOfThree_VariableNums { @north, END_OF_ENUM };
			public enum hasWidthOfThree_IterNums { END_OF_ENUM };
			public enum hasWidthOfThree_IdptNums { END_OF_ENUM };
			public enum hasWidthOfThree_SubNums { END_OF_ENUM };
			public enum hasWidthOfThree_AltNums { END_OF_ENUM };
			/// <summary>
			/// Produces the text "Match of hasWidthOfThree", and does not include the bound
			/// elements.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Match of ");
				sb.Append(Pattern.Name);
				return sb.ToString();

			}
			/// <summary>
			/// The copy shares the same graph element references, and _matchOfEnclosingPattern is
			/// not copied, so it starts as null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_hasWidthOfThree(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Copies the three nodes, the two edges and north field by field.
			/// </summary>
			public Match_hasWidthOfThree(Match_hasWidthOfThree that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge_y2 = that._edge_y2;
				_var_north = that._var_north;
			}
			public Match_hasWidthOfThree()
			{
			}
		}
		/// <summary>
		/// The typed view of a match that callers use, without depending on the concrete match
		/// class.
		/// </summary>
		public interface IMatch_hasWidthOfThree : GRGEN_LIBGR.IMatch
		{
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y2 { get; }
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
	}
}
