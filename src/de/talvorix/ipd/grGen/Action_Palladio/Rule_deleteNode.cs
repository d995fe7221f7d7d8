/*
 * Defines a rewrite rule whose only input is one node, typed with the model's base Node type.
 * Modify removes the edges at that node and then the node itself. The single instance is built on
 * first read of Instance: the constructor sets the name and input signature, and initialize builds
 * a one-node pattern graph with no edges and assigns it to patternGraph. Match_deleteNode carries
 * the matched node for Modify to read.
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
	/// Rule that deletes the given node. doCollapseNodes applies it to the room whose neighbours
	/// were all moved to the other room, so the edge between the two rooms goes with it.
	/// </summary>
	public class Rule_deleteNode : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_deleteNode instance = null;
		/// <summary>
		/// The constructor runs first and then initialize, once; later reads return the cached
		/// object.
		/// </summary>
		public static Rule_deleteNode Instance { get { if (instance==null) { instance = new Rule_deleteNode(); instance.initialize(); } return instance; } }

		public static GRGEN_LIBGR.NodeType[] deleteNode_node_n_AllowedTypes = null;
		public static bool[] deleteNode_node_n_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph pat_deleteNode;

		public enum deleteNode_NodeNums { @n, };
		public enum deleteNode_EdgeNums { };

		private Rule_deleteNode()
		{
			name = "deleteNode";
			// The single input is named deleteNode_node_n, matching the name of the pattern node
			// built in initialize, and sits at position 0.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.NodeType_Node.typeVar, };
			inputNames = new string[] { "deleteNode_node_n", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// With one node and no edges, the node tables are 1 by 1 and the edge tables have zero
			// size.
			bool[,] deleteNode_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] deleteNode_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] deleteNode_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] deleteNode_isEdgeTotallyHomomorphic = new bool[0] { };
			// The 0 in this call is n's position in inputs, as the rule's only parameter.
			GRGEN_LGSP.PatternNode deleteNode_node_n = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "deleteNode_node_n", "n", deleteNode_node_n_AllowedTypes, deleteNode_node_n_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			pat_deleteNode = new GRGEN_LGSP.PatternGraph(
				"deleteNode",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { deleteNode_node_n }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0],
				deleteNode_isNodeHomomorphicGlobal,
				deleteNode_isEdgeHomomorphicGlobal,
				deleteNode_isNodeTotallyHomomorphic,
				deleteNode_isEdgeTotallyHomomorphic
			);

			// n is an input, so it has no point of definition inside this pattern.
			deleteNode_node_n.pointOfDefinition = null;

			patternGraph = pat_deleteNode;
		}

		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_deleteNode curMatch = (Match_deleteNode)_curMatch;
			GRGEN_LGSP.LGSPNode node_n = curMatch._node_n;
			// Nothing is created here, so both added-name lists are empty.
			graph.SettingAddedNodeNames( deleteNode_addedNodeNames );
			graph.SettingAddedEdgeNames( deleteNode_addedEdgeNames );
			// A node is deleted together with the edges still at it.
			graph.RemoveEdges(node_n);
			graph.Remove(node_n);
			return;
		}

		private static string[] deleteNode_addedNodeNames = new string[] { };
		private static string[] deleteNode_addedEdgeNames = new string[] { };

		public interface IMatch_deleteNode : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node_n { get; }
			//Edges
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the one matched node; node_n casts the stored LGSPNode to INode on each read.
		/// </summary>
		public class Match_deleteNode : GRGEN_LGSP.ListElement<Match_deleteNode>, IMatch_deleteNode
		{
			public GRGEN_LIBGR.INode node_n { get { return (GRGEN_LIBGR.INode)_node_n; } }
			public GRGEN_LGSP.LGSPNode _node_n;
			public enum deleteNode_NodeNums { @n, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			/// <summary>
			/// Only index 0 returns the node; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)deleteNode_NodeNums.@n: return _node_n;
				default: return null;
				}
			}

			/// <summary>
			/// With no edges NumberOfEdges is 0 and getEdgeAt returns null for every index; the
			/// same holds for variables and each kind of sub-match below.
			/// </summary>
			public enum deleteNode_EdgeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 0; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum deleteNode_VariableNums { END_OF_ENUM };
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
			public enum deleteNode_SubNums { END_OF_ENUM };
			public enum deleteNode_AltNums { END_OF_ENUM };
			public enum deleteNode_IterNums { END_OF_ENUM };

			public enum deleteNode_IdptNums { END_OF_ENUM };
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
			/// Uses the static field rather than Instance, so it expects the rule to have been
			/// created already.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_deleteNode.instance.pat_deleteNode; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The clone shares the node reference and starts with no enclosing match, since the
			/// copy constructor copies only _node_n.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_deleteNode(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_deleteNode(Match_deleteNode that)
			{
				_node_n = that._node_n;
			}
			/// <summary>
			/// Leaves _node_n null.
			/// </summary>
			public Match_deleteNode()
			{
			}
		}
	}
}
