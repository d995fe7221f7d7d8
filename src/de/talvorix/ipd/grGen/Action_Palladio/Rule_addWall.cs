using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Puts a wall on the direction edge e between n and the orientation node o, both handed in by
	/// the caller (addEastWestWalls and addWallsToLoggia run it on a portico), while the status
	/// node is in EXTENSIONS. The counterpart of addColumns, which takes the same inputs and
	/// removes the wall.
	/// </summary>
	public class Rule_addWall : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_addWall instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_addWall Instance { get { if (instance==null) { instance = new Rule_addWall(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addWall_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addWall_node_n_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addWall_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addWall_edge_e_AllowedTypes = null;
		public static bool[] addWall_node_o_IsAllowedType = null;
		public static bool[] addWall_node_n_IsAllowedType = null;
		public static bool[] addWall_node_s_IsAllowedType = null;
		public static bool[] addWall_edge_e_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum addWall_NodeNums { @o, @n, @s, };
		public enum addWall_EdgeNums { @e, };
		public enum addWall_VariableNums { };

		public GRGEN_LGSP.PatternGraph pat_addWall;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] addWall_addedNodeNames = new string[] {  };
		private static string[] addWall_addedEdgeNames = new string[] {  };

		private Rule_addWall()
		{
			name = "addWall";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.NodeType_Node.typeVar, GRGEN_MODEL.NodeType_OrientationNode.typeVar, };
			inputNames = new string[] { "addWall_node_n", "addWall_node_o", };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		private void initialize()
		{
			bool[,] addWall_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] addWall_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] addWall_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
			bool[] addWall_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// o is input 1, n input 0; callers pass n first.
			GRGEN_LGSP.PatternNode addWall_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addWall_node_o", "o", addWall_node_o_AllowedTypes, addWall_node_o_IsAllowedType, 5.5F, 1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addWall_node_n = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addWall_node_n", "n", addWall_node_n_AllowedTypes, addWall_node_n_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addWall_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addWall_node_s", "s", addWall_node_s_AllowedTypes, addWall_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addWall_edge_e = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@DirectionEdge, "GRGEN_MODEL.IDirectionEdge", "addWall_edge_e", "e", addWall_edge_e_AllowedTypes, addWall_edge_e_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state EXTENSIONS (40), compared on
			// the int value of State.
			GRGEN_LGSP.PatternCondition addWall_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addWall_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "addWall_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Only an edge without a wall matches. Modify sets Wall, so the same edge never matches
			// again and the star in addWallsToLoggia ends.
			GRGEN_LGSP.PatternCondition addWall_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IDirectionEdge", "addWall_edge_e", "Wall"), new GRGEN_EXPR.Constant("false")),
				new string[] { }, new string[] { "addWall_edge_e", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			pat_addWall = new GRGEN_LGSP.PatternGraph(
				"addWall",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addWall_node_o, addWall_node_n, addWall_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addWall_edge_e }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addWall_cond_0, addWall_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				addWall_isNodeHomomorphicGlobal,
				addWall_isEdgeHomomorphicGlobal,
				addWall_isNodeTotallyHomomorphic,
				addWall_isEdgeTotallyHomomorphic
			);
			pat_addWall.edgeToSourceNode.Add(addWall_edge_e, addWall_node_o);
			pat_addWall.edgeToTargetNode.Add(addWall_edge_e, addWall_node_n);

			addWall_node_o.pointOfDefinition = null;
			addWall_node_n.pointOfDefinition = null;
			addWall_node_s.pointOfDefinition = pat_addWall;
			addWall_edge_e.pointOfDefinition = pat_addWall;

			patternGraph = pat_addWall;
		}

		/// <summary>
		/// Sets Wall on e and clears Columns, since a wall and a colonnade exclude each other on
		/// one edge (addColumns does the reverse).
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addWall curMatch = (Match_addWall)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_e = curMatch._edge_e;
			GRGEN_MODEL.IDirectionEdge edge_e_IN = curMatch.edge_e;
			graph.SettingAddedNodeNames( addWall_addedNodeNames );
			graph.SettingAddedEdgeNames( addWall_addedEdgeNames );
			bool tmpVar0 = (bool)false;
			graph.ChangingEdgeAttribute(edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Columns, GRGEN_LIBGR.AttributeChangeType.Assign, tmpVar0, null);
			edge_e_IN.@Columns = tmpVar0;
			bool tmpVar1 = (bool)true;
			graph.ChangingEdgeAttribute(edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall, GRGEN_LIBGR.AttributeChangeType.Assign, tmpVar1, null);
			edge_e_IN.@Wall = tmpVar1;
			return;
		}

		static Rule_addWall() {
		}

		public interface IMatch_addWall : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_LIBGR.INode node_n { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IDirectionEdge edge_e { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		public class Match_addWall : GRGEN_LGSP.ListElement<Match_addWall>, IMatch_addWall
		{
			public enum addWall_NodeNums { @o, @n, @s, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_n;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_LIBGR.INode node_n { get { return (GRGEN_LIBGR.INode)_node_n; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addWall_NodeNums.@o: return _node_o;
				case (int)addWall_NodeNums.@n: return _node_n;
				case (int)addWall_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public enum addWall_EdgeNums { @e, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_e;
			public GRGEN_MODEL.IDirectionEdge edge_e { get { return (GRGEN_MODEL.IDirectionEdge)_edge_e; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addWall_EdgeNums.@e: return _edge_e;
				default: return null;
				}
			}

			public enum addWall_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addWall_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addWall_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addWall_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addWall_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addWall.instance.pat_addWall; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addWall(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_addWall(Match_addWall that)
			{
				_node_o = that._node_o;
				_node_n = that._node_n;
				_node_s = that._node_s;
				_edge_e = that._edge_e;
			}
			public Match_addWall()
			{
			}
		}

	}
}
