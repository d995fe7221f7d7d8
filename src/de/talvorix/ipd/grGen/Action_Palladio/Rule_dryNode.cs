/*
 * Defines a rule with one int input, fID, that matches a single RoomNode not yet visited for fID
 * and changes nothing. Instance builds the rule once. initialize declares the input as a pattern
 * variable, builds the node and a condition that negates the visited test, and joins them into the
 * pattern graph. Modify only sets empty name lists, so applying the rule just reports such a room.
 * Match_dryNode carries the bound room and the fID value it was matched with.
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
	/// A match-only rule that finds a room the flood with the given ID did not reach. RoomNode
	/// covers the centre room too; porticos and loggias are exterior spaces and are not asked for.
	/// </summary>
	public class Rule_dryNode : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_dryNode instance = null;
		/// <summary>
		/// Lazily creates the rule and builds its pattern once; every later read returns the same
		/// object.
		/// </summary>
		public static Rule_dryNode Instance { get { if (instance==null) { instance = new Rule_dryNode(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Read only when initialize builds the PatternNode, so the node keeps the value current at
		/// that moment, here null.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] dryNode_node_n_AllowedTypes = null;
		public static bool[] dryNode_node_n_IsAllowedType = null;
		public enum dryNode_NodeNums { @n, };
		/// <summary>
		/// fID is variable 0, the same position it has in inputs and inputNames.
		/// </summary>
		public enum dryNode_VariableNums { @fID, };

		public GRGEN_LGSP.PatternGraph pat_dryNode;


		private Rule_dryNode()
		{
			name = "dryNode";

			// The one input is an int. Its name equals the PatternVariable name given in
			// initialize, and that shared name is what ties the argument to the variable fID.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			inputNames = new string[] { "dryNode_var_fID", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			bool[,] dryNode_isNodeHomomorphicGlobal = new bool[1, 1];
			bool[,] dryNode_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] dryNode_isNodeTotallyHomomorphic = new bool[1];
			bool[] dryNode_isEdgeTotallyHomomorphic = new bool[0];
			// Declares the input inside the pattern, so the condition can refer to it as
			// dryNode_var_fID.
			GRGEN_LGSP.PatternVariable dryNode_var_fID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "dryNode_var_fID", "fID", 0, false, null);
			GRGEN_LGSP.PatternNode dryNode_node_n = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "dryNode_node_n", "n", dryNode_node_n_AllowedTypes, dryNode_node_n_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The room is not visited for this flood ID.
			GRGEN_LGSP.PatternCondition dryNode_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_NOT(
					new GRGEN_EXPR.Visited("dryNode_node_n", new GRGEN_EXPR.VariableExpression("dryNode_var_fID"))),
				new string[] { "dryNode_node_n" }, new string[] {  }, new string[] { "dryNode_var_fID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)) });
			// The condition listed here must pass for a room to match. If every RoomNode is
			// already visited for fID, or there is no RoomNode at all, the rule finds nothing. The
			// name and type arrays after the condition's expression list the node it reads and the
			// int variable, and they must name the same entities the expression uses.
			pat_dryNode = new GRGEN_LGSP.PatternGraph(
				"dryNode",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { dryNode_node_n },
				new GRGEN_LGSP.PatternEdge[] {  },
				new GRGEN_LGSP.PatternVariable[] { dryNode_var_fID },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { dryNode_cond_0,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0] ,
				dryNode_isNodeHomomorphicGlobal,
				dryNode_isEdgeHomomorphicGlobal,
				dryNode_isNodeTotallyHomomorphic,
				dryNode_isEdgeTotallyHomomorphic
			);

			// The room is defined in this top-level pattern.
			dryNode_node_n.pointOfDefinition = pat_dryNode;

			// Published last, after the node's point of definition is set.
			patternGraph = pat_dryNode;
		}


		/// <summary>
		/// The rule only reports the dry room; the graph and its visited flags are left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Cast only; the match is not read further, because nothing in the graph is changed.
			Match_dryNode curMatch = (Match_dryNode)_curMatch;
			// Nothing is added, so both name lists are empty.
			graph.SettingAddedNodeNames( dryNode_addedNodeNames );
			graph.SettingAddedEdgeNames( dryNode_addedEdgeNames );
			return;
		}
		private static string[] dryNode_addedNodeNames = new string[] {  };
		private static string[] dryNode_addedEdgeNames = new string[] {  };

		#region Match interface constraints

		/// <summary>
		/// Typed view of a match: the room plus the fID value the search ran with.
		/// </summary>
		public interface IMatch_dryNode : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_n { get; }
			//Variables
			int var_fID { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		#endregion

		/// <summary>
		/// Holds one match: the bound room and a copy of the input value.
		/// </summary>
		public class Match_dryNode : GRGEN_LGSP.ListElement<Match_dryNode>, IMatch_dryNode, GRGEN_LIBGR.IMatch
		{
			public GRGEN_MODEL.IRoomNode node_n { get { return (GRGEN_MODEL.IRoomNode)_node_n; } }
			public GRGEN_LGSP.LGSPNode _node_n;
			// enumeration constants to allow fast comparison of matching entities
			public enum dryNode_NodeNums { @n = 0, END_OF_ENUM = 1 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)dryNode_NodeNums.@n: return _node_n;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum dryNode_EdgeNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 0; } }
			/// <summary>
			/// The pattern has no edges, so every index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				return null;
			}

			/// <summary>
			/// The cast changes nothing, since _var_fID is already an int.
			/// </summary>
			public int var_fID { get { return (int)_var_fID; } }
			public int _var_fID;
			// enumeration constants to allow fast comparison of matching entities
			public enum dryNode_VariableNums { @fID = 0, END_OF_ENUM = 1 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns fID boxed as an object. Any other index returns null, and so do the
			/// embedded-graph, alternative, iterated and independent lookups below for every index.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)dryNode_VariableNums.@fID: return _var_fID;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum dryNode_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum dryNode_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum dryNode_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum dryNode_IdptNums { END_OF_ENUM = 0 };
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
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_dryNode.instance.pat_dryNode; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy keeps the same room and the same fID. The enclosing match starts as null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_dryNode(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }

			public Match_dryNode(Match_dryNode that)
			{
				_node_n = that._node_n;
				_var_fID = that._var_fID;
			}

			public Match_dryNode()
			{
			}
		}
	}
}
