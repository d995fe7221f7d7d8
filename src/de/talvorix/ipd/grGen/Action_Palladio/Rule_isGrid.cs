/*
 * Defines the parameterless rule isGrid: it matches any single StatusNode whose State converts to
 * the int 10, and it applies no change. The setup runs through Instance in the same two steps as
 * isExtensions. The constructor names the rule with an empty signature, and initialize builds the
 * node, its condition and the pattern graph, then assigns patternGraph. Match_isGrid stores the
 * one bound node and reports empty edge, variable and nested-match groups.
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
	/// Check rule: matches the status node while its State is GRID. The rewrite is empty, so Apply
	/// only tells whether the derivation is in this stage; the availability checks of the ribbon
	/// rest on it.
	/// </summary>
	public class Rule_isGrid : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read.
		/// </summary>
		private static Rule_isGrid instance = null;
		/// <summary>
		/// Constructs and initializes on first access, so pat_isGrid already exists when the object
		/// is handed out.
		/// </summary>
		public static Rule_isGrid Instance { get { if (instance==null) { instance = new Rule_isGrid(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Null accepts StatusNode and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] isGrid_node_s_AllowedTypes = null;
		public static bool[] isGrid_node_s_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph pat_isGrid;

		/// <summary>
		/// s is node 0; there are no edges, hence the empty edge enum.
		/// </summary>
		public enum isGrid_NodeNums { @s, };
		public enum isGrid_EdgeNums { };

		/// <summary>
		/// Only the name is set; the empty arrays mean no arguments and no returned values.
		/// </summary>
		private Rule_isGrid()
		{
			name = "isGrid";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// A single cell for the one node; the edge arrays that follow are empty because the
			// pattern has no edges.
			bool[,] isGrid_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] isGrid_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] isGrid_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] isGrid_isEdgeTotallyHomomorphic = new bool[0] { };
			// s is unconnected, so every StatusNode is tried and only cond_0 filters: a State of
			// 10 matches, and any other value fails.
			GRGEN_LGSP.PatternNode isGrid_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "isGrid_node_s", "s", isGrid_node_s_AllowedTypes, isGrid_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule matches only while the status node is in the GRID stage.
			GRGEN_LGSP.PatternCondition isGrid_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "isGrid_node_s", "State"), false), new GRGEN_EXPR.Constant("10")),
				new string[] { "isGrid_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// isGrid_cond_0 is the sole condition, and all other part arrays are empty.
			pat_isGrid = new GRGEN_LGSP.PatternGraph(
				"isGrid",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { isGrid_node_s }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { isGrid_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0],
				isGrid_isNodeHomomorphicGlobal,
				isGrid_isEdgeHomomorphicGlobal,
				isGrid_isNodeTotallyHomomorphic,
				isGrid_isEdgeTotallyHomomorphic
			);

			// Assigned after pat_isGrid exists, since the node refers back to it.
			isGrid_node_s.pointOfDefinition = pat_isGrid;

			patternGraph = pat_isGrid;
		}

		/// <summary>
		/// The match is only cast here and the graph is left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Throws InvalidCastException if the match is not a Match_isGrid.
			Match_isGrid curMatch = (Match_isGrid)_curMatch;
			return;
		}

		/// <summary>
		/// The rule adds nothing, so neither list has entries.
		/// </summary>
		private static string[] isGrid_addedNodeNames = new string[] { };
		private static string[] isGrid_addedEdgeNames = new string[] { };

		public interface IMatch_isGrid : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the one matched status node; node_s casts the stored LGSPNode on each read.
		/// </summary>
		public class Match_isGrid : GRGEN_LGSP.ListElement<Match_isGrid>, IMatch_isGrid
		{
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// END_OF_ENUM equals 1, the NumberOfNodes value.
			/// </summary>
			public enum isGrid_NodeNums { @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			/// <summary>
			/// Returns s for index 0 and null for every other index.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)isGrid_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// With no edges or variables, the counts are 0 and every lookup returns null.
			/// </summary>
			public enum isGrid_EdgeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 0; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum isGrid_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// This pattern has no embedded, alternative, iterated or independent parts, so each
			/// count is 0 and each getter returns null.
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
			public enum isGrid_SubNums { END_OF_ENUM };
			public enum isGrid_AltNums { END_OF_ENUM };
			public enum isGrid_IterNums { END_OF_ENUM };

			public enum isGrid_IdptNums { END_OF_ENUM };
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
			/// Reads the private instance field, so it throws NullReferenceException unless
			/// Instance has already been read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_isGrid.instance.pat_isGrid; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_isGrid(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Yields "Match of isGrid".
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the node reference only; _matchOfEnclosingPattern starts out null in the
			/// copy.
			/// </summary>
			public Match_isGrid(Match_isGrid that)
			{
				_node_s = that._node_s;
			}
			/// <summary>
			/// _node_s stays null until it is assigned.
			/// </summary>
			public Match_isGrid()
			{
			}
		}
	}
}
