/*
 * Builds and applies a rewrite rule that matches two OrientationNode nodes joined by one
 * DirectionEdge and removes that edge. Instance creates the single rule object on first use, and
 * initialize assembles the pattern graph from the two pattern nodes and the edge, then publishes
 * it through patternGraph. Modify takes a Match_deleteOrientationEdge, reads the bound edge from
 * it and removes it from the host graph. The match class exposes the bound elements by index
 * through getNodeAt and getEdgeAt, and its Pattern property reads the static instance field, so
 * Instance must have been used before Pattern is read.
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
	/// Rule that deletes a direction edge between two orientation nodes, one of the corner edges
	/// that frame the grid. ApplyStar removes them all.
	/// </summary>
	public class Rule_deleteOrientationEdge : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_deleteOrientationEdge instance = null;
		/// <summary>
		/// Lazily creates the one rule object: the constructor sets the name and the empty
		/// parameter lists, then initialize builds the pattern. Every later read returns that same
		/// object, so the pattern is built only once.
		/// </summary>
		public static Rule_deleteOrientationEdge Instance { get { if (instance==null) { instance = new Rule_deleteOrientationEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type filters for the pattern nodes and the edge. They are read only once, when
		/// initialize passes them to the PatternNode and PatternEdge constructors. A value assigned
		/// after Instance has first run therefore never reaches the pattern, which keeps the
		/// reference it was given, here null.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] deleteOrientationEdge_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] deleteOrientationEdge_node_o2_AllowedTypes = null;
		public static bool[] deleteOrientationEdge_node_o1_IsAllowedType = null;
		public static bool[] deleteOrientationEdge_node_o2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] deleteOrientationEdge_edge_e_AllowedTypes = null;
		public static bool[] deleteOrientationEdge_edge_e_IsAllowedType = null;
		/// <summary>
		/// Index names in declaration order: o1 is 0, o2 is 1 and e is 0. They follow the order of
		/// the node and edge arrays handed to PatternGraph, so both must change together.
		/// </summary>
		public enum deleteOrientationEdge_NodeNums { @o1, @o2, };
		public enum deleteOrientationEdge_EdgeNums { @e, };

		/// <summary>
		/// Set by initialize and returned by Match_deleteOrientationEdge.Pattern; it stays null
		/// until Instance has run.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_deleteOrientationEdge;


		private Rule_deleteOrientationEdge()
		{
			// The rule takes no inputs and has no defs or outputs, so all five arrays are empty.
			// They are set here, before initialize runs.
			name = "deleteOrientationEdge";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// Global homomorphy matrices sized by the element counts, two nodes and one edge, and
			// left all false.
			bool[,] deleteOrientationEdge_isNodeHomomorphicGlobal = new bool[2, 2];
			bool[,] deleteOrientationEdge_isEdgeHomomorphicGlobal = new bool[1, 1];
			bool[] deleteOrientationEdge_isNodeTotallyHomomorphic = new bool[2];
			bool[] deleteOrientationEdge_isEdgeTotallyHomomorphic = new bool[1];
			GRGEN_LGSP.PatternNode deleteOrientationEdge_node_o1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "deleteOrientationEdge_node_o1", "o1", deleteOrientationEdge_node_o1_AllowedTypes, deleteOrientationEdge_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode deleteOrientationEdge_node_o2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "deleteOrientationEdge_node_o2", "o2", deleteOrientationEdge_node_o2_AllowedTypes, deleteOrientationEdge_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge deleteOrientationEdge_edge_e = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@DirectionEdge, "GRGEN_MODEL.IDirectionEdge", "deleteOrientationEdge_edge_e", "e", deleteOrientationEdge_edge_e_AllowedTypes, deleteOrientationEdge_edge_e_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The node array order fixes the indices in deleteOrientationEdge_NodeNums. In the
			// first bool matrix the false entries off the diagonal mark o1 and o2 as not
			// homomorphic, so they may not be bound to the same node. The single true entry in the
			// second matrix concerns e with itself only.
			pat_deleteOrientationEdge = new GRGEN_LGSP.PatternGraph(
				"deleteOrientationEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { deleteOrientationEdge_node_o1, deleteOrientationEdge_node_o2 },
				new GRGEN_LGSP.PatternEdge[] { deleteOrientationEdge_edge_e },
				new GRGEN_LGSP.PatternVariable[] {  },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] {  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				deleteOrientationEdge_isNodeHomomorphicGlobal,
				deleteOrientationEdge_isEdgeHomomorphicGlobal,
				deleteOrientationEdge_isNodeTotallyHomomorphic,
				deleteOrientationEdge_isEdgeTotallyHomomorphic
			);
			// Direction edges are undirected, so e joins o1 and o2 whichever way it was created.
			pat_deleteOrientationEdge.edgeToSourceNode.Add(deleteOrientationEdge_edge_e, deleteOrientationEdge_node_o1);
			// These two entries are what tie e to o1 and o2 inside the pattern; without them, the
			// node and edge arrays only list the elements side by side.
			pat_deleteOrientationEdge.edgeToTargetNode.Add(deleteOrientationEdge_edge_e, deleteOrientationEdge_node_o2);

			// Each element records the pattern it is defined in; all three belong to this
			// top-level pattern.
			deleteOrientationEdge_node_o1.pointOfDefinition = pat_deleteOrientationEdge;
			deleteOrientationEdge_node_o2.pointOfDefinition = pat_deleteOrientationEdge;
			deleteOrientationEdge_edge_e.pointOfDefinition = pat_deleteOrientationEdge;

			// Publishing through the base field comes last, once the edge ends and the points of
			// definition are set.
			patternGraph = pat_deleteOrientationEdge;
		}


		/// <summary>
		/// Deletes the edge e; both orientation nodes stay.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws an InvalidCastException if the match was produced by a different
			// rule.
			Match_deleteOrientationEdge curMatch = (Match_deleteOrientationEdge)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_e = curMatch._edge_e;
			// The rule creates no nodes or edges, so both name lists are empty.
			graph.SettingAddedNodeNames( deleteOrientationEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( deleteOrientationEdge_addedEdgeNames );
			// Only the matched edge is removed. A second DirectionEdge between the same two nodes
			// needs a match of its own.
			graph.Remove(edge_e);
			return;
		}
		private static string[] deleteOrientationEdge_addedNodeNames = new string[] {  };
		private static string[] deleteOrientationEdge_addedEdgeNames = new string[] {  };

		#region Match interface constraints

		/// <summary>
		/// Typed view of a match: the nodes as IOrientationNode and the edge as IDirectionEdge.
		/// </summary>
		public interface IMatch_deleteOrientationEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o1 { get; }
			GRGEN_MODEL.IOrientationNode node_o2 { get; }
			//Edges
			GRGEN_MODEL.IDirectionEdge edge_e { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		#endregion

		/// <summary>
		/// Holds one match as untyped graph elements; the typed properties cast on every read.
		/// </summary>
		public class Match_deleteOrientationEdge : GRGEN_LGSP.ListElement<Match_deleteOrientationEdge>, IMatch_deleteOrientationEdge, GRGEN_LIBGR.IMatch
		{
			/// <summary>
			/// The cast throws if _node_o1 holds a node that does not implement IOrientationNode.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o1 { get { return (GRGEN_MODEL.IOrientationNode)_node_o1; } }
			public GRGEN_MODEL.IOrientationNode node_o2 { get { return (GRGEN_MODEL.IOrientationNode)_node_o2; } }
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_o2;
			// enumeration constants to allow fast comparison of matching entities
			public enum deleteOrientationEdge_NodeNums { @o1 = 0, @o2 = 1, END_OF_ENUM = 2 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Index 0 gives o1 and index 1 gives o2. Any other index, such as 2 or -1, gives null
			/// and does not throw.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)deleteOrientationEdge_NodeNums.@o1: return _node_o1;
				case (int)deleteOrientationEdge_NodeNums.@o2: return _node_o2;
				default: return null;
				}
			}

			public GRGEN_MODEL.IDirectionEdge edge_e { get { return (GRGEN_MODEL.IDirectionEdge)_edge_e; } }
			public GRGEN_LGSP.LGSPEdge _edge_e;
			// enumeration constants to allow fast comparison of matching entities
			public enum deleteOrientationEdge_EdgeNums { @e = 0, END_OF_ENUM = 1 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 names an edge; every other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)deleteOrientationEdge_EdgeNums.@e: return _edge_e;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum deleteOrientationEdge_VariableNums { END_OF_ENUM = 0 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			/// <summary>
			/// The pattern has no variables, embedded graphs, alternatives, iterateds or
			/// independents. This lookup and the four lookups below therefore return null for every
			/// index.
			/// </summary>
			public object getVariableAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum deleteOrientationEdge_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum deleteOrientationEdge_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum deleteOrientationEdge_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum deleteOrientationEdge_IdptNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}

			/// <summary>
			/// This reads the private static field, not Instance, so it returns null until Instance
			/// has been used once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_deleteOrientationEdge.instance.pat_deleteOrientationEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy refers to the same three graph elements. The enclosing match is not copied,
			/// so the copy starts with it null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_deleteOrientationEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }

			public Match_deleteOrientationEdge(Match_deleteOrientationEdge that)
			{
				_node_o1 = that._node_o1;
				_node_o2 = that._node_o2;
				_edge_e = that._edge_e;
			}

			/// <summary>
			/// Creates an empty match with every element field null.
			/// </summary>
			public Match_deleteOrientationEdge()
			{
			}
		}
	}
}
