/*
 * Defines a graph-rewrite rule that matches an OrientationNode o and a node n joined by a
 * DirectionEdge e from o to n whose Wall attribute is true, together with a StatusNode s whose
 * State, cast to int, equals 40. On a match it sets Door, Window and Wall of e to false and leaves
 * o, n and s unchanged. Instance builds the single rule object in two steps: the constructor
 * records the name and the two parameters, and initialize assembles the pattern graph.
 * Match_deleteWall carries one match's element references into Modify, which announces each
 * attribute change to the graph before writing it.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;


namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_deleteWall : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Single rule object, set only by Instance; Match_deleteWall.Pattern reads it directly.
		/// </summary>
		private static Rule_deleteWall instance = null;

		/// <summary>
		/// Type filters handed to the pattern elements when initialize runs.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] deleteWall_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] deleteWall_node_n_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] deleteWall_node_s_AllowedTypes = null;
		public static bool[] deleteWall_node_o_IsAllowedType = null;
		public static bool[] deleteWall_node_n_IsAllowedType = null;
		public static bool[] deleteWall_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] deleteWall_edge_e_AllowedTypes = null;
		public static bool[] deleteWall_edge_e_IsAllowedType = null;

		public GRGEN_LGSP.PatternGraph pat_deleteWall;


		/// <summary>
		/// Parameters are n first, then o; s and e are bound by the pattern itself, not passed in.
		/// </summary>
		private Rule_deleteWall()
		{
			name = "deleteWall";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.NodeType_Node.typeVar, GRGEN_MODEL.NodeType_OrientationNode.typeVar };
			inputNames = new string[] { "deleteWall_node_n", "deleteWall_node_o" };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		private void initialize()
		{
			// All-false global tables and all-false total flags add no homomorphism beyond the
			// local tables passed to the pattern graph below.
			bool[,] deleteWall_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false }, 
				{ false, false, false }, 
				{ false, false, false }, 
			};
			bool[,] deleteWall_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false }, 
			};
			bool[] deleteWall_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] deleteWall_isEdgeTotallyHomomorphic = new bool[1] { false };
			// The integer argument is the element's position in inputNames: o is parameter 1, n is
			// parameter 0, and s and e use -1 because they are not parameters.
			GRGEN_LGSP.PatternNode deleteWall_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "deleteWall_node_o", "o", deleteWall_node_o_AllowedTypes, deleteWall_node_o_IsAllowedType, 5.5F, 1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode deleteWall_node_n = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "deleteWall_node_n", "n", deleteWall_node_n_AllowedTypes, deleteWall_node_n_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			// s has no edge to o or n, so it is constrained only by its type and by cond_0.
			GRGEN_LGSP.PatternNode deleteWall_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "deleteWall_node_s", "s", deleteWall_node_s_AllowedTypes, deleteWall_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge deleteWall_edge_e = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@DirectionEdge, "GRGEN_MODEL.IDirectionEdge", "deleteWall_edge_e", "e", deleteWall_edge_e_AllowedTypes, deleteWall_edge_e_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// State is cast to int before comparing with 40, so the condition holds only when that
			// int value is exactly 40.
			GRGEN_LGSP.PatternCondition deleteWall_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "deleteWall_node_s", "State"), false), new GRGEN_EXPR.Constant("40"))
				, new string[] { "deleteWall_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);
			// Requires Wall to be true; Modify clears Wall, so an edge changed by this rule no
			// longer satisfies this condition.
			GRGEN_LGSP.PatternCondition deleteWall_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IDirectionEdge", "deleteWall_edge_e", "Wall"), new GRGEN_EXPR.Constant("true"))
				, new string[] { }, new string[] { "deleteWall_edge_e" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);
			Rule_deleteWall patternAction = this;
			// The local homomorphism tables have true only on the diagonal, so each pattern node
			// may share a graph element only with itself; o, n and s must therefore be three
			// distinct nodes.
			pat_deleteWall = new GRGEN_LGSP.PatternGraph(
				"deleteWall",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { deleteWall_node_o, deleteWall_node_n, deleteWall_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { deleteWall_edge_e }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { deleteWall_cond_0, deleteWall_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				deleteWall_isNodeHomomorphicGlobal,
				deleteWall_isEdgeHomomorphicGlobal,
				deleteWall_isNodeTotallyHomomorphic,
				deleteWall_isEdgeTotallyHomomorphic
			);
			// Fixes the direction of e: o is its source and n its target, so an edge from n to o
			// does not match.
			pat_deleteWall.edgeToSourceNode.Add(deleteWall_edge_e, deleteWall_node_o);
			pat_deleteWall.edgeToTargetNode.Add(deleteWall_edge_e, deleteWall_node_n);
			// o and n have no defining pattern because they come in as parameters; s and e are
			// defined by this pattern graph.
			deleteWall_node_o.pointOfDefinition = null;
			deleteWall_node_n.pointOfDefinition = null;
			deleteWall_node_s.pointOfDefinition = pat_deleteWall;
			deleteWall_edge_e.pointOfDefinition = pat_deleteWall;

			// Publishes the built pattern through the base class field; until initialize runs it
			// is unset.
			patternGraph = pat_deleteWall;
		}

		/// <summary>
		/// Rewrites a single match: it changes attributes only and creates or deletes no nodes or
		/// edges.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_deleteWall curMatch = (Match_deleteWall)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_e = curMatch._edge_e;
			GRGEN_MODEL.IDirectionEdge edge_e_IN
				= (GRGEN_MODEL.IDirectionEdge) edge_e;

			// Both name arrays are empty because the rule adds no elements.
			graph.SettingAddedNodeNames( deleteWall_addedNodeNames );
			graph.SettingAddedEdgeNames( deleteWall_addedEdgeNames );
			// Each step first reports the new value through ChangingEdgeAttribute and then writes
			// it, so the graph's notification sees the change before the edge holds the new value.
			bool tmpVar0 = false;
			bool tmpVar1;
			graph.ChangingEdgeAttribute(edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmpVar0, null);
			((GRGEN_MODEL.IDirectionEdge)edge_e).@Door = tmpVar0;
			// tmpVar1 is reused for Window and Wall; both assignments are false.
			tmpVar1 = false;
			graph.ChangingEdgeAttribute(edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmpVar1, null);
			((GRGEN_MODEL.IDirectionEdge)edge_e).@Window = tmpVar1;
			// Clearing Wall last ends the match condition for this edge.
			tmpVar1 = false;
			graph.ChangingEdgeAttribute(edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall, GRGEN_LIBGR.AttributeChangeType.Assign, tmpVar1, null);
			((GRGEN_MODEL.IDirectionEdge)edge_e).@Wall = tmpVar1;
			return;
		}

		/// <summary>
		/// Empty arrays passed to the graph in Modify.
		/// </summary>
		private static string[] deleteWall_addedNodeNames = new string[] {  };
		private static string[] deleteWall_addedEdgeNames = new string[] {  };

		static Rule_deleteWall() {
		}

		/// <summary>
		/// Read-only view of a match: the three nodes and one edge, typed by the model interfaces.
		/// </summary>
		public interface IMatch_deleteWall : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_LIBGR.INode node_n { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IDirectionEdge edge_e { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Stores raw graph elements; the typed properties cast them on each read.
		/// </summary>
		public class Match_deleteWall : GRGEN_LGSP.ListElement<Match_deleteWall>, IMatch_deleteWall
		{
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_LIBGR.INode node_n { get { return (GRGEN_LIBGR.INode)_node_n; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_n;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3, matching o, n and s in deleteWall_NodeNums.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			public enum deleteWall_NodeNums { @o, @n, @s, END_OF_ENUM };
			/// <summary>
			/// Index follows deleteWall_NodeNums, e.g. 0 gives o, 2 gives s; 3 or any other value
			/// returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch (index) {
				case (int)deleteWall_NodeNums.@o: return _node_o;
				case (int)deleteWall_NodeNums.@n: return _node_n;
				case (int)deleteWall_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_MODEL.IDirectionEdge edge_e { get { return (GRGEN_MODEL.IDirectionEdge)_edge_e; } }
			public GRGEN_LGSP.LGSPEdge _edge_e;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public enum deleteWall_EdgeNums { @e, END_OF_ENUM };
			/// <summary>
			/// Only index 0 returns e; every other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch (index) {
				case (int)deleteWall_EdgeNums.@e: return _edge_e;
				default: return null;
				}
			}

			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The pattern has no variables, so the count is 0 and getVariableAt returns null for
			/// every index.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public enum deleteWall_VariableNums { END_OF_ENUM };
			public object getVariableAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// No embedded graphs, alternatives, iterateds or independents exist in this pattern,
			/// so these counts are 0 and each accessor returns null.
			/// </summary>
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public enum deleteWall_SubNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public enum deleteWall_AltNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public enum deleteWall_IterNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public enum deleteWall_IdptNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			/// <summary>
			/// Requires Instance to have been read at least once; before that, instance is null.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_deleteWall.instance.pat_deleteWall; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Uses the copy constructor, which copies the four element references but not
			/// _matchOfEnclosingPattern, so a clone starts with that link null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_deleteWall(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies element references only; the clone refers to the same graph elements as that.
			/// </summary>
			public Match_deleteWall(Match_deleteWall that)
			{
				_node_o = that._node_o;
				_node_n = that._node_n;
				_node_s = that._node_s;
				_edge_e = that._edge_e;
			}
			public Match_deleteWall()
			{
			}
		}



		/// <summary>
		/// Same order as the nested enums in Match_deleteWall, without the END_OF_ENUM entry.
		/// </summary>
		public enum deleteWall_NodeNums { @o, @n, @s };
		public enum deleteWall_EdgeNums { @e };

		/// <summary>
		/// Created on first read; the constructor runs before initialize, so name and parameters
		/// are in place when the pattern is built. Later reads return the same object.
		/// </summary>
		public static Rule_deleteWall Instance { get { if (instance==null) { instance = new Rule_deleteWall(); instance.initialize(); } return instance; } }
	}
}
