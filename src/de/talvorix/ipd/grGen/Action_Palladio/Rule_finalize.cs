/*
 * Defines a rule that matches one StatusNode whose State, compared as an int, equals the
 * PARAMETERS constant, and removes that node. Instance builds the rule once, and initialize
 * attaches the state condition to a pattern of that single node. Modify first strips the node's
 * edges and then removes the node itself. Match_finalize carries the matched status node.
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
	/// Rule that ends the derivation: it matches the status node in state PARAMETERS and deletes
	/// it. Every rule that asks for a status node then fails, so no further rule applies.
	/// </summary>
	public class Rule_finalize : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_finalize instance = null;
		/// <summary>
		/// Lazily creates the rule and builds its pattern once; every later read returns the same
		/// object.
		/// </summary>
		public static Rule_finalize Instance { get { if (instance==null) { instance = new Rule_finalize(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Read only when initialize builds the PatternNode, so the node keeps the value current at
		/// that moment, here null.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] finalize_node_s_AllowedTypes = null;
		public static bool[] finalize_node_s_IsAllowedType = null;
		public enum finalize_NodeNums { @s, };

		/// <summary>
		/// Set by initialize and returned by Match_finalize.Pattern; it stays null until Instance
		/// has run.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_finalize;


		private Rule_finalize()
		{
			name = "finalize";

			// The rule takes no inputs and has no defs or outputs, so all five arrays are empty.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// Global homomorphy matrices for one node and no edges, left all false.
			bool[,] finalize_isNodeHomomorphicGlobal = new bool[1, 1];
			bool[,] finalize_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] finalize_isNodeTotallyHomomorphic = new bool[1];
			bool[] finalize_isEdgeTotallyHomomorphic = new bool[0];
			GRGEN_LGSP.PatternNode finalize_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "finalize_node_s", "s", finalize_node_s_AllowedTypes, finalize_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The derivation can only be finalized from the parameters stage.
			GRGEN_LGSP.PatternCondition finalize_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "finalize_node_s", "State"), false),
				new GRGEN_EXPR.Constant("(int)GRGEN_MODEL.ENUM_States.@PARAMETERS")),
				new string[] { "finalize_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Both sides of the condition are cast to int before comparing, so a status node in
			// any other state fails it. With no status node in the graph, the rule has no match.
			// The pattern holds no edges, so edges at s neither help nor block a match.
			pat_finalize = new GRGEN_LGSP.PatternGraph(
				"finalize",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { finalize_node_s },
				new GRGEN_LGSP.PatternEdge[] {  },
				new GRGEN_LGSP.PatternVariable[] {  },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { finalize_cond_0,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0] ,
				finalize_isNodeHomomorphicGlobal,
				finalize_isEdgeHomomorphicGlobal,
				finalize_isNodeTotallyHomomorphic,
				finalize_isEdgeTotallyHomomorphic
			);

			// The status node is defined in this top-level pattern.
			finalize_node_s.pointOfDefinition = pat_finalize;

			// Published last, after the point of definition is set.
			patternGraph = pat_finalize;
		}


		/// <summary>
		/// Deletes the status node, together with any edge at it. The rest of the graph, including
		/// the orientation nodes and their edges, stays for drawing and for the grid.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws an InvalidCastException if the match was produced by a different
			// rule.
			Match_finalize curMatch = (Match_finalize)_curMatch;
			GRGEN_LGSP.LGSPNode node_s = curMatch._node_s;
			// Nothing is added, so both name lists are empty.
			graph.SettingAddedNodeNames( finalize_addedNodeNames );
			graph.SettingAddedEdgeNames( finalize_addedEdgeNames );
			// The node's edges are removed first, so Remove is then called on a node with no edges
			// left. Both calls use the same node_s taken from the match.
			graph.RemoveEdges(node_s);
			graph.Remove(node_s);
			return;
		}
		private static string[] finalize_addedNodeNames = new string[] {  };
		private static string[] finalize_addedEdgeNames = new string[] {  };

		#region Match interface constraints

		/// <summary>
		/// Typed view of a match: the status node as IStatusNode.
		/// </summary>
		public interface IMatch_finalize : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IStatusNode node_s { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		#endregion

		/// <summary>
		/// Holds one match as an untyped node; node_s casts it on every read.
		/// </summary>
		public class Match_finalize : GRGEN_LGSP.ListElement<Match_finalize>, IMatch_finalize, GRGEN_LIBGR.IMatch
		{
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_s;
			// enumeration constants to allow fast comparison of matching entities
			public enum finalize_NodeNums { @s = 0, END_OF_ENUM = 1 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			/// <summary>
			/// Index 0 gives s; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)finalize_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum finalize_EdgeNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 0; } }
			/// <summary>
			/// The pattern has no edges, variables, embedded graphs, alternatives, iterateds or
			/// independents. This lookup and the five below it therefore return null for every
			/// index.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum finalize_VariableNums { END_OF_ENUM = 0 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum finalize_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum finalize_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum finalize_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum finalize_IdptNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}

			/// <summary>
			/// This reads the private static field, so it is null until Instance has been used
			/// once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_finalize.instance.pat_finalize; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy keeps the same status node. The enclosing match starts as null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_finalize(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }

			public Match_finalize(Match_finalize that)
			{
				_node_s = that._node_s;
			}

			public Match_finalize()
			{
			}
		}
	}
}
