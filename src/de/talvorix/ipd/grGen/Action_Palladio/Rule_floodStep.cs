/*
 * Defines one flood step as a rule with an int input fID. It looks for a node n that already
 * carries visited flag fID, a space node s that does not, and a direction edge e between them
 * whose Door or Columns attribute is set, and it then sets flag fID on s. Instance builds the
 * singleton, and initialize assembles the nodes, the edge, the variable and three conditions into
 * pat_floodStep. Applied repeatedly, the rule spreads the flag outward from whatever nodes already
 * carry it. Match_floodStep carries n, s, e and fID from matching into Modify.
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
	/// One step of the flood: a space s that is still dry for the flood ID, reached from a wet node
	/// n through a direction edge e that has a door or columns. The rewrite wets s.
	/// </summary>
	public class Rule_floodStep : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_floodStep instance = null;
		/// <summary>
		/// Lazy singleton: the constructor sets the signature and initialize builds the pattern
		/// before Instance returns. Match_floodStep.Pattern reads the instance field directly and
		/// depends on this having happened.
		/// </summary>
		public static Rule_floodStep Instance { get { if (instance==null) { instance = new Rule_floodStep(); instance.initialize(); } return instance; } }

		public static GRGEN_LIBGR.NodeType[] floodStep_node_n_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] floodStep_node_s_AllowedTypes = null;
		public static bool[] floodStep_node_n_IsAllowedType = null;
		public static bool[] floodStep_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] floodStep_edge_e_AllowedTypes = null;
		public static bool[] floodStep_edge_e_IsAllowedType = null;
		public enum floodStep_NodeNums { @n, @s, };
		public enum floodStep_EdgeNums { @e, };
		public enum floodStep_VariableNums { @fID, };

		public GRGEN_LGSP.PatternGraph pat_floodStep;


		private Rule_floodStep()
		{
			name = "floodStep";

			// The only parameter is the visited-flag index fID. The same value feeds both Visited
			// conditions and the SetVisited call in Modify, so one flood has to use one fID
			// throughout.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			inputNames = new string[] { "floodStep_var_fID", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// Two pattern nodes and one pattern edge give these arrays their sizes, which match
			// the matrices passed to the pattern graph below.
			bool[,] floodStep_isNodeHomomorphicGlobal = new bool[2, 2];
			bool[,] floodStep_isEdgeHomomorphicGlobal = new bool[1, 1];
			bool[] floodStep_isNodeTotallyHomomorphic = new bool[2];
			bool[] floodStep_isEdgeTotallyHomomorphic = new bool[1];
			// Index 0 ties this pattern variable to the single input and to
			// floodStep_VariableNums.fID.
			GRGEN_LGSP.PatternVariable floodStep_var_fID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "floodStep_var_fID", "fID", 0, false, null);
			// n is a plain Node: the flood may come from an orientation node or from any space
			// wetted before.
			GRGEN_LGSP.PatternNode floodStep_node_n = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "floodStep_node_n", "n", floodStep_node_n_AllowedTypes, floodStep_node_n_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Only SpaceNode instances can be bound to s, so Modify never flags a node that is not
			// a space.
			GRGEN_LGSP.PatternNode floodStep_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "floodStep_node_s", "s", floodStep_node_s_AllowedTypes, floodStep_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge floodStep_edge_e = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@DirectionEdge, "GRGEN_MODEL.IDirectionEdge", "floodStep_edge_e", "e", floodStep_edge_e_AllowedTypes, floodStep_edge_e_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Only an opening lets the flood through: a door or columns on e.
			GRGEN_LGSP.PatternCondition floodStep_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IDirectionEdge", "floodStep_edge_e", "Door"),
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IDirectionEdge", "floodStep_edge_e", "Columns")),
				new string[] {  }, new string[] { "floodStep_edge_e" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// s is still dry for this flood ID.
			GRGEN_LGSP.PatternCondition floodStep_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_NOT(
					new GRGEN_EXPR.Visited("floodStep_node_s", new GRGEN_EXPR.VariableExpression("floodStep_var_fID"))),
				new string[] { "floodStep_node_s" }, new string[] {  }, new string[] { "floodStep_var_fID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)) });
			// n is already wet for this flood ID.
			GRGEN_LGSP.PatternCondition floodStep_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.Visited("floodStep_node_n", new GRGEN_EXPR.VariableExpression("floodStep_var_fID")),
				new string[] { "floodStep_node_n" }, new string[] {  }, new string[] { "floodStep_var_fID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)) });
			// n and s can never be the same node: cond_2 requires flag fID on n while cond_1
			// requires it to be absent on s, and the false off-diagonal entries below also keep
			// them apart. If no node carries flag fID yet, cond_2 fails everywhere and the rule
			// never matches, so the caller has to flag a starting node first.
			pat_floodStep = new GRGEN_LGSP.PatternGraph(
				"floodStep",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { floodStep_node_n, floodStep_node_s },
				new GRGEN_LGSP.PatternEdge[] { floodStep_edge_e },
				new GRGEN_LGSP.PatternVariable[] { floodStep_var_fID },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { floodStep_cond_0, floodStep_cond_1, floodStep_cond_2,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				floodStep_isNodeHomomorphicGlobal,
				floodStep_isEdgeHomomorphicGlobal,
				floodStep_isNodeTotallyHomomorphic,
				floodStep_isEdgeTotallyHomomorphic
			);
			// Direction edges are undirected, so e joins n and s whichever way it was created.
			pat_floodStep.edgeToSourceNode.Add(floodStep_edge_e, floodStep_node_n);
			pat_floodStep.edgeToTargetNode.Add(floodStep_edge_e, floodStep_node_s);

			// Each element records pat_floodStep as its point of definition, so this has to follow
			// the construction of the pattern graph.
			floodStep_node_n.pointOfDefinition = pat_floodStep;
			floodStep_node_s.pointOfDefinition = pat_floodStep;
			floodStep_edge_e.pointOfDefinition = pat_floodStep;

			patternGraph = pat_floodStep;
		}


		/// <summary>
		/// Wets s for the flood ID. The match then no longer holds, so ApplyStar ends once every
		/// space reachable through doors and columns is wet.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_floodStep curMatch = (Match_floodStep)_curMatch;
			// Only s and fID are read from the match. n and e only had to satisfy the pattern and
			// are left untouched.
			GRGEN_LGSP.LGSPNode node_s = curMatch._node_s;
			int var_fID = curMatch._var_fID;
			graph.SettingAddedNodeNames( floodStep_addedNodeNames );
			graph.SettingAddedEdgeNames( floodStep_addedEdgeNames );
			// This is the rewrite's only change to the graph. Example: A carries flag 3, edge A–B
			// has Door set, and edge B–C has neither Door nor Columns. The first step flags B.
			// After that B can no longer be bound as s (cond_1), and the B–C edge fails cond_0, so
			// no match remains and only A and B carry flag 3. Each step flags one space that was
			// not flagged before, so a run takes at most as many steps as there are space nodes.
			graph.SetVisited(node_s, var_fID, true);
			return;
		}
		/// <summary>
		/// Empty because Modify creates no nodes or edges.
		/// </summary>
		private static string[] floodStep_addedNodeNames = new string[] {  };
		private static string[] floodStep_addedEdgeNames = new string[] {  };

		#region Match interface constraints

		/// <summary>
		/// Typed view of a match: n as a plain node, s as a space node, e as a direction edge, and
		/// the fID that the match was made with.
		/// </summary>
		public interface IMatch_floodStep : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node_n { get; }
			GRGEN_MODEL.ISpaceNode node_s { get; }
			//Edges
			GRGEN_MODEL.IDirectionEdge edge_e { get; }
			//Variables
			int var_fID { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		#endregion

		/// <summary>
		/// Keeps the bound elements in public fields. The index constants (n=0, s=1, e=0, fID=0)
		/// map the generic getters onto those fields, and any other index yields null. Embedded
		/// graphs, alternatives, iterateds and independents all report a count of zero.
		/// </summary>
		public class Match_floodStep : GRGEN_LGSP.ListElement<Match_floodStep>, IMatch_floodStep, GRGEN_LIBGR.IMatch
		{
			public GRGEN_LIBGR.INode node_n { get { return (GRGEN_LIBGR.INode)_node_n; } }
			public GRGEN_MODEL.ISpaceNode node_s { get { return (GRGEN_MODEL.ISpaceNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_n;
			public GRGEN_LGSP.LGSPNode _node_s;
			// enumeration constants to allow fast comparison of matching entities
			public enum floodStep_NodeNums { @n = 0, @s = 1, END_OF_ENUM = 2 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)floodStep_NodeNums.@n: return _node_n;
				case (int)floodStep_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_MODEL.IDirectionEdge edge_e { get { return (GRGEN_MODEL.IDirectionEdge)_edge_e; } }
			public GRGEN_LGSP.LGSPEdge _edge_e;
			// enumeration constants to allow fast comparison of matching entities
			public enum floodStep_EdgeNums { @e = 0, END_OF_ENUM = 1 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)floodStep_EdgeNums.@e: return _edge_e;
				default: return null;
				}
			}

			/// <summary>
			/// The fID that the match was found with, which Modify then uses as the flag index.
			/// </summary>
			public int var_fID { get { return (int)_var_fID; } }
			public int _var_fID;
			// enumeration constants to allow fast comparison of matching entities
			public enum floodStep_VariableNums { @fID = 0, END_OF_ENUM = 1 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)floodStep_VariableNums.@fID: return _var_fID;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum floodStep_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum floodStep_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum floodStep_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum floodStep_IdptNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}

			/// <summary>
			/// Dereferences the private instance field of Rule_floodStep, so Instance has to have
			/// been read before Pattern is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_floodStep.instance.pat_floodStep; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_floodStep(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies the four bound values but not _matchOfEnclosingPattern, so a match made by
			/// Clone starts with no enclosing match.
			/// </summary>
			public Match_floodStep(Match_floodStep that)
			{
				_node_n = that._node_n;
				_node_s = that._node_s;
				_edge_e = that._edge_e;
				_var_fID = that._var_fID;
			}

			public Match_floodStep()
			{
			}
		}
	}
}
