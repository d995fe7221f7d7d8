/*
 * Defines a graph rewrite rule. It matches a given node n and a given orientation node o joined by
 * a direction edge e from n to o, plus a separate status node s whose State, cast to int, equals
 * 40, and it requires the edge's Columns attribute to be false. Instance builds the singleton and
 * its pattern graph once. The matcher fills a Match_addColumns with the found elements, and Modify
 * then sets Wall, Door and Window on the edge to false and Columns to true.
 * Match_addColumns.Pattern reads the singleton, so Instance must have been read before any match
 * is asked for its pattern.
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
	public class Rule_addColumns : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the only instance, created on the first read of Instance and reused afterwards.
		/// </summary>
		private static Rule_addColumns instance = null;


		/// <summary>
		/// These type arrays stay null here and are handed unchanged to the pattern elements built
		/// in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addColumns_node_n_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addColumns_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addColumns_node_s_AllowedTypes = null;
		public static bool[] addColumns_node_n_IsAllowedType = null;
		public static bool[] addColumns_node_o_IsAllowedType = null;
		public static bool[] addColumns_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addColumns_edge_e_AllowedTypes = null;
		public static bool[] addColumns_edge_e_IsAllowedType = null;


        /// <summary>
        /// The pattern graph that initialize builds. Match_addColumns.Pattern returns it.
        /// </summary>
        public GRGEN_LGSP.PatternGraph pat_addColumns;


		private Rule_addColumns()
		{
			name = "addColumns";

			// There are two parameters: n may be any node, and o must be an OrientationNode. Their
			// order matches inputNames and the parameter index given to each pattern node. The
			// rule has no defs and no outputs.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.NodeType_Node.typeVar, GRGEN_MODEL.NodeType_OrientationNode.typeVar, };
			inputNames = new string[] { "addColumns_node_n", "addColumns_node_o", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// The constructor and initialize both run before the instance is returned, so a caller
		/// never sees a rule whose pattern graph is unset. Later reads return the same object.
		/// </summary>
		public static Rule_addColumns Instance { get { if (instance==null) { instance = new Rule_addColumns(); instance.initialize(); } return instance; } }
		private void initialize()
		{
		// All global and total homomorphism flags are false, so no pattern element may share a
		// graph element with another one.
		bool[,] addColumns_isNodeHomomorphicGlobal = new bool[3, 3] {
			{ false, false, false, },
			{ false, false, false, },
			{ false, false, false, },
		};
		bool[,] addColumns_isEdgeHomomorphicGlobal = new bool[1, 1] {
			{ false, },
		};
		bool[] addColumns_isNodeTotallyHomomorphic = new bool[3] { false, false, false};
		bool[] addColumns_isEdgeTotallyHomomorphic = new bool[1] { false};
		// The value after the 5.5F cost is 0 for n and 1 for o, their positions in inputs. The
		// node s and the edge e carry -1 because the matcher searches for them rather than
		// receiving them.
		GRGEN_LGSP.PatternNode addColumns_node_n = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "addColumns_node_n", "n", addColumns_node_n_AllowedTypes, addColumns_node_n_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
		GRGEN_LGSP.PatternNode addColumns_node_o = new GRGEN_LGSP.PatternNode(6, "GRGEN_MODEL.IOrientationNode", "addColumns_node_o", "o", addColumns_node_o_AllowedTypes, addColumns_node_o_IsAllowedType, 5.5F, 1, false, null, null, null, null, null, false);
		GRGEN_LGSP.PatternNode addColumns_node_s = new GRGEN_LGSP.PatternNode(1, "GRGEN_MODEL.IStatusNode", "addColumns_node_s", "s", addColumns_node_s_AllowedTypes, addColumns_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
		GRGEN_LGSP.PatternEdge addColumns_edge_e = new GRGEN_LGSP.PatternEdge(false, 3, "GRGEN_MODEL.IDirectionEdge", "addColumns_edge_e", "e", addColumns_edge_e_AllowedTypes, addColumns_edge_e_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
		// This condition casts s.State to int and compares it with 40. It names s as the node it
		// reads, so it can only be checked once s is bound.
		GRGEN_LGSP.PatternCondition addColumns_cond_0 = new GRGEN_LGSP.PatternCondition(
			new GRGEN_EXPR.EQ(
			new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addColumns_node_s", "State"), false),
			new GRGEN_EXPR.Constant("40")),
			   new string[] { "addColumns_node_s" }, 
			   new string[] { }, 
			new string[] { }, new GRGEN_LIBGR.VarType[] {  } );
		// Requiring Columns to be false means that after Modify sets it to true, the same edge no
		// longer matches, so repeated application stops at each edge.
		GRGEN_LGSP.PatternCondition addColumns_cond_1 = new GRGEN_LGSP.PatternCondition(
			new GRGEN_EXPR.EQ(
			new GRGEN_EXPR.Qualification("GRGEN_MODEL.IDirectionEdge", "addColumns_edge_e", "Columns"),
			new GRGEN_EXPR.Constant("false")),
			   new string[] {  }, 
			   new string[] { "addColumns_edge_e" }, 
			new string[] { }, new GRGEN_LIBGR.VarType[] {  } );
		// In the local isomorphy matrices only the diagonal is true, so each of the three nodes
		// must be matched to a different graph node. The two conditions are listed in the order
		// cond_0, cond_1.
		pat_addColumns = new GRGEN_LGSP.PatternGraph(
			"addColumns",
			"",
			false, false,
			new GRGEN_LGSP.PatternNode[] { addColumns_node_n, addColumns_node_o, addColumns_node_s }, 
			new GRGEN_LGSP.PatternEdge[] { addColumns_edge_e }, 
			new GRGEN_LGSP.PatternVariable[] {  }, 
			new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
			new GRGEN_LGSP.Alternative[] {  }, 
			new GRGEN_LGSP.Iterated[] {  }, 
			new GRGEN_LGSP.PatternGraph[] {  }, 
			new GRGEN_LGSP.PatternGraph[] {  }, 
			new GRGEN_LGSP.PatternCondition[] { addColumns_cond_0, addColumns_cond_1 }, 
			new GRGEN_LGSP.PatternYielding[] {  }, 
			new bool[,] {
				{ true, false, false,  },
				{ false, true, false,  },
				{ false, false, true,  },
			},
			new bool[1, 1] {
				{ true,  },
			},
			addColumns_isNodeHomomorphicGlobal,
			addColumns_isEdgeHomomorphicGlobal,
			addColumns_isNodeTotallyHomomorphic,
			addColumns_isEdgeTotallyHomomorphic
		);
		// The edge runs from n (source) to o (target). Both lookups must be registered for the
		// matcher to connect e to its endpoints.
		pat_addColumns.edgeToSourceNode.Add(addColumns_edge_e, addColumns_node_n);
		pat_addColumns.edgeToTargetNode.Add(addColumns_edge_e, addColumns_node_o);
		// A null point of definition marks n and o as coming from outside as parameters. The node
		// s and the edge e are defined by this pattern itself.
		addColumns_node_n.pointOfDefinition = null;
		addColumns_node_o.pointOfDefinition = null;
		addColumns_node_s.pointOfDefinition = pat_addColumns;
		addColumns_edge_e.pointOfDefinition = pat_addColumns;

		// Stores the pattern in the inherited field that the rule base type exposes.
		patternGraph = pat_addColumns;
		}

		/// <summary>
		/// The rule creates no nodes or edges, so both name lists are empty.
		/// </summary>
		private static string[] addColumns_addedNodeNames = new string[] {  };
		private static string[] addColumns_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Rewrites only the matched edge; n, o and s are left untouched. The match must be a
		/// Match_addColumns, because the cast on the next lines fails for any other match type.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addColumns curMatch = (Match_addColumns)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_edge_e = curMatch._edge_e;
			GRGEN_MODEL.IDirectionEdge edge_e = curMatch.edge_e;

            // The empty name lists are set even though nothing is added, so the graph holds this
            // rule's names and not those of an earlier rule.
            graph.SettingAddedNodeNames(addColumns_addedNodeNames);
            graph.SettingAddedEdgeNames(addColumns_addedEdgeNames);

			bool tempvar_0 = (bool) false;
			// The change is announced with the new value before the field is written, so observers
			// are notified while the old value is still on the edge. This announce-then-assign
			// pairing repeats for each of the four attributes.
			graph.ChangingEdgeAttribute(edge_edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);

			edge_e.Wall = tempvar_0;
			bool tempvar_1 = (bool) false;
			graph.ChangingEdgeAttribute(edge_edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);

			edge_e.Door = tempvar_1;
			bool tempvar_2 = (bool) false;
			graph.ChangingEdgeAttribute(edge_edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);

			edge_e.Window = tempvar_2;
			// Columns is set to true last, which makes cond_1 false for this edge on later
			// matching.
			bool tempvar_3 = (bool) true;
			graph.ChangingEdgeAttribute(edge_edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Columns, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);

			edge_e.Columns = tempvar_3;
			return;
		}

		static Rule_addColumns() {
		}

		/// <summary>
		/// Match with 3 nodes and 1 edge
		/// </summary>
		public class Match_addColumns : GRGEN_LGSP.ListElement<Match_addColumns>, IMatch_addColumns
		{
			/// <summary>
			/// Typed views that cast the stored nodes and the edge to their model interfaces.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LIBGR.INode node_n { get { return (GRGEN_LIBGR.INode)_node_n; } }
			public GRGEN_LGSP.LGSPNode _node_n;
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_MODEL.IDirectionEdge edge_e { get { return (GRGEN_MODEL.IDirectionEdge)_edge_e; } }
			public GRGEN_LGSP.LGSPEdge _edge_e;
			/// <summary>
			/// The enum order n, o, s gives the indices used by getNodeAt. END_OF_ENUM equals 3,
			/// which is NumberOfNodes.
			/// </summary>
			public enum addColumns_NodeNums { @n, @o, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
					case (int) addColumns_NodeNums.@n: return _node_n;
					case (int) addColumns_NodeNums.@o: return _node_o;
					case (int) addColumns_NodeNums.@s: return _node_s;
					default: return null;
				}
			}

			public enum addColumns_EdgeNums { @e, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Index 0 returns _edge_e; every other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
					case (int) addColumns_EdgeNums.@e: return _edge_e;
					default: return null;
				}
			}

			public enum addColumns_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			/// <summary>
			/// The pattern has no variables, so every index returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			/// <summary>
			/// No embedded graphs, alternatives, iterateds or independents exist, so these lookups
			/// return null for any index.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
					default: break;
				}
				return null;
			}

			public enum addColumns_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
					default: break;
				}
				return null;
			}

			public enum addColumns_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
					default: break;
				}
				return null;
			}

			public enum addColumns_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
					default: break;
				}
				return null;
			}

			public enum addColumns_SubNums { END_OF_ENUM };
			/// <summary>
			/// Reads the static instance directly, so it needs Rule_addColumns.Instance to have run
			/// first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addColumns.instance.pat_addColumns; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Builds the copy through the copy constructor, which carries over the four element
			/// references. The copy's enclosing-match link stays null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addColumns(this); }
			/// <summary>
			/// sets match object for pattern the pattern is nested within to given value
			/// for use by the GrGen system only
			/// </summary>
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// A copy constructor which avoids problems with ref and out parameters.
			/// </summary>
			public Match_addColumns(Match_addColumns that)
			{
				_node_n = that._node_n;
				_node_o = that._node_o;
				_node_s = that._node_s;
				_edge_e = that._edge_e;
			}
			public Match_addColumns()
			{
			}

			/// <summary>
			/// Produces "Match of " followed by the pattern name, which is "addColumns".
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append("Match of ");
				sb.Append(Pattern.Name);
				return sb.ToString();
			}
		};

		/// <summary>
		/// Match object for match with 3 nodes and 1 edge
		/// </summary>
		public interface IMatch_addColumns : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node_n { get; }
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IDirectionEdge edge_e { get; }
			/// <summary>
			/// sets match object for pattern the pattern is nested within to given value
			/// for use by the GrGen system only
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Mirrors the nested match enums without END_OF_ENUM, with the same index order.
		/// </summary>
		public enum addColumns_EdgeNums { @e, };

		public enum addColumns_NodeNums { @n, @o, @s, };
	}
}
