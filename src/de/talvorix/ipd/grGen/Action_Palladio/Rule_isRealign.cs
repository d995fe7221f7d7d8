/*
 * Builds the pattern for a rule named isRealign that looks for one StatusNode whose State, read as
 * an int, equals 30, and provides the match type the matcher fills. On the first read of Instance
 * the private constructor runs and then initialize, which creates the node, its condition and the
 * pattern graph and makes that graph the rule's pattern. The matcher returns a Match_isRealign
 * holding the found status node, and Modify takes it and returns with no change to the graph.
 * Since the match type reaches its pattern through the static instance field, Instance has to be
 * read before Pattern or ToString are used.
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
	/// Check rule: matches the status node while its State is REALIGN. The rewrite is empty, so
	/// Apply only tells whether the derivation is in this stage; the availability checks of the
	/// ribbon rest on it.
	/// </summary>
	public class Rule_isRealign : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Single rule object, null until the first read of Instance.
		/// </summary>
		private static Rule_isRealign instance = null;
		/// <summary>
		/// The first read constructs the rule and runs initialize before returning it, so the
		/// pattern graph is always set for callers; every later read returns the same object.
		/// </summary>
		public static Rule_isRealign Instance { get { if (instance==null) { instance = new Rule_isRealign(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These are given to the pattern node once, inside initialize, so a value assigned after
		/// the first Instance read never reaches that node.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] isRealign_node_s_AllowedTypes = null;
		public static bool[] isRealign_node_s_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph pat_isRealign;

		/// <summary>
		/// The single pattern node s has index 0, matching its slot in the node array of the graph.
		/// </summary>
		public enum isRealign_NodeNums { @s, };
		public enum isRealign_EdgeNums { };

		/// <summary>
		/// No inputs, defined names or outputs: the rule is applied without arguments and hands
		/// nothing back.
		/// </summary>
		private Rule_isRealign()
		{
			name = "isRealign";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// Sizes follow the pattern, a 1 by 1 table and one element for the one node, a 0 by 0
			// table and empty array for edges since there are none.
			bool[,] isRealign_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] isRealign_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] isRealign_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] isRealign_isEdgeTotallyHomomorphic = new bool[0] { };
			// The condition that follows finds this node by the string isRealign_node_s, so that
			// name and the one given here must stay identical.
			GRGEN_LGSP.PatternNode isRealign_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "isRealign_node_s", "s", isRealign_node_s_AllowedTypes, isRealign_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule matches only while the status node is in the REALIGN stage.
			GRGEN_LGSP.PatternCondition isRealign_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "isRealign_node_s", "State"), false), new GRGEN_EXPR.Constant("30")),
				new string[] { "isRealign_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// The graph has the one node and the one condition and nothing else, so any StatusNode
			// whose State equals 30 gives a match.
			pat_isRealign = new GRGEN_LGSP.PatternGraph(
				"isRealign",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { isRealign_node_s }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { isRealign_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0],
				isRealign_isNodeHomomorphicGlobal,
				isRealign_isEdgeHomomorphicGlobal,
				isRealign_isNodeTotallyHomomorphic,
				isRealign_isEdgeTotallyHomomorphic
			);

			// Only now that the graph exists can the node, created earlier, point back to it.
			isRealign_node_s.pointOfDefinition = pat_isRealign;

			// The final step installs the graph, so the rule is complete when Instance returns it.
			patternGraph = pat_isRealign;
		}

		/// <summary>
		/// The match is only cast here and the graph is left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// A match object of a different type makes this cast throw InvalidCastException.
			Match_isRealign curMatch = (Match_isRealign)_curMatch;
			return;
		}

		/// <summary>
		/// The rewrite adds neither nodes nor edges, so both lists are empty.
		/// </summary>
		private static string[] isRealign_addedNodeNames = new string[] { };
		private static string[] isRealign_addedEdgeNames = new string[] { };

		public interface IMatch_isRealign : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		public class Match_isRealign : GRGEN_LGSP.ListElement<Match_isRealign>, IMatch_isRealign
		{
			/// <summary>
			/// Returns the stored node as the model interface; this cast expects the matcher to
			/// have stored a StatusNode in _node_s.
			/// </summary>
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_s;
			public enum isRealign_NodeNums { @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Always 1, equal to END_OF_ENUM in isRealign_NodeNums.
			/// </summary>
			public int NumberOfNodes { get { return 1; } }
			/// <summary>
			/// Index 0 returns the matched node; any other index, such as 1 or -1, goes to default
			/// and returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)isRealign_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public enum isRealign_EdgeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Because the pattern has no edges, variables, embedded graphs, alternatives,
			/// iterateds or independents, each count below is 0 and each getter returns null for
			/// every index.
			/// </summary>
			public int NumberOfEdges { get { return 0; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum isRealign_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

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
			public enum isRealign_SubNums { END_OF_ENUM };
			public enum isRealign_AltNums { END_OF_ENUM };
			public enum isRealign_IterNums { END_OF_ENUM };

			public enum isRealign_IdptNums { END_OF_ENUM };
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
			/// Reads the static field instead of Instance, so Rule_isRealign.Instance must have
			/// been read before this property is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_isRealign.instance.pat_isRealign; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy refers to the same node and leaves the enclosing match null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_isRealign(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_isRealign(Match_isRealign that)
			{
				_node_s = that._node_s;
			}
			/// <summary>
			/// Starts with both fields null; the matcher sets _node_s when it records a match.
			/// </summary>
			public Match_isRealign()
			{
			}
		}
	}
}
