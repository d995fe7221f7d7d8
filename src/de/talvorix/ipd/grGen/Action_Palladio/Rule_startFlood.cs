/*
 * Defines a rule that takes an integer flood ID, binds four distinct OrientationNodes that no edge
 * or condition relates to each other, and has Modify set the visited flag fID on all four. The
 * rule object is a singleton created on the first access to Instance. The constructor declares the
 * one int input, and initialize builds the four-node pattern. Match_startFlood carries the bound
 * nodes and fID from matching into Modify. Nothing in the pattern tests fID or the visited flags,
 * so the rule matches whenever the graph holds at least four OrientationNodes, including after it
 * has already run.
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
	/// Rule that starts a flood: it binds the four orientation nodes, that is the exterior, and
	/// marks each of them as visited for the given flood ID. floodStep then spreads the flood from
	/// these nodes.
	/// </summary>
	public class Rule_startFlood : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Null until the first read of Instance; Match_startFlood.Pattern reads this field
		/// directly.
		/// </summary>
		private static Rule_startFlood instance = null;
		/// <summary>
		/// Created lazily on first access; initialize() builds the pattern before the instance is
		/// handed out.
		/// </summary>
		public static Rule_startFlood Instance { get { if (instance==null) { instance = new Rule_startFlood(); instance.initialize(); } return instance; } }

		/// <summary>
		/// initialize hands the values these eight fields hold at that time to the four pattern
		/// nodes, so a type restriction takes effect only if it is stored before Instance is first
		/// read.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] startFlood_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] startFlood_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] startFlood_node_o3_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] startFlood_node_o4_AllowedTypes = null;
		public static bool[] startFlood_node_o1_IsAllowedType = null;
		public static bool[] startFlood_node_o2_IsAllowedType = null;
		public static bool[] startFlood_node_o3_IsAllowedType = null;
		public static bool[] startFlood_node_o4_IsAllowedType = null;
		/// <summary>
		/// o1 to o4 are pattern nodes 0 to 3 in the order initialize lists them; fID is the single
		/// pattern variable.
		/// </summary>
		public enum startFlood_NodeNums { @o1, @o2, @o3, @o4, };
		public enum startFlood_VariableNums { @fID, };

		public GRGEN_LGSP.PatternGraph pat_startFlood;


		private Rule_startFlood()
		{
			name = "startFlood";

			// The only input is the flood ID, the visited flag the caller allocated.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			// The input name is the same string as the name of the pattern variable created in
			// initialize.
			inputNames = new string[] { "startFlood_var_fID", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// All four arrays keep the false values a new bool array starts with.
			bool[,] startFlood_isNodeHomomorphicGlobal = new bool[4, 4];
			bool[,] startFlood_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] startFlood_isNodeTotallyHomomorphic = new bool[4];
			bool[] startFlood_isEdgeTotallyHomomorphic = new bool[0];
			// No condition refers to fID, so it never affects whether or what the rule matches; it
			// is only kept in the match for Modify.
			GRGEN_LGSP.PatternVariable startFlood_var_fID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "startFlood_var_fID", "fID", 0, false, null);
			GRGEN_LGSP.PatternNode startFlood_node_o1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "startFlood_node_o1", "o1", startFlood_node_o1_AllowedTypes, startFlood_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode startFlood_node_o2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "startFlood_node_o2", "o2", startFlood_node_o2_AllowedTypes, startFlood_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode startFlood_node_o3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "startFlood_node_o3", "o3", startFlood_node_o3_AllowedTypes, startFlood_node_o3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The four nodes share one type and have no edges, so with N OrientationNodes any
			// ordered choice of four distinct ones fits. Example: with five such nodes the match
			// covers four of them and the fifth stays unflagged; with three, the rule does not
			// match and no flag is set.
			GRGEN_LGSP.PatternNode startFlood_node_o4 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "startFlood_node_o4", "o4", startFlood_node_o4_AllowedTypes, startFlood_node_o4_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Four unconnected nodes and no conditions. Only the diagonal of the homomorphy matrix
			// is true, so the four nodes must be four different orientation nodes.
			pat_startFlood = new GRGEN_LGSP.PatternGraph(
				"startFlood",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { startFlood_node_o1, startFlood_node_o2, startFlood_node_o3, startFlood_node_o4 },
				new GRGEN_LGSP.PatternEdge[] {  },
				new GRGEN_LGSP.PatternVariable[] { startFlood_var_fID },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] {  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				new bool[0, 0] ,
				startFlood_isNodeHomomorphicGlobal,
				startFlood_isEdgeHomomorphicGlobal,
				startFlood_isNodeTotallyHomomorphic,
				startFlood_isEdgeTotallyHomomorphic
			);

			// Each node is pointed at its pattern only now, since the pattern graph is built after
			// the nodes.
			startFlood_node_o1.pointOfDefinition = pat_startFlood;
			startFlood_node_o2.pointOfDefinition = pat_startFlood;
			startFlood_node_o3.pointOfDefinition = pat_startFlood;
			startFlood_node_o4.pointOfDefinition = pat_startFlood;

			// The base class receives the same pattern object that Match_startFlood.Pattern
			// returns.
			patternGraph = pat_startFlood;
		}


		/// <summary>
		/// Wets the exterior: each of the four orientation nodes gets the visited flag fID. The
		/// graph's structure and attributes are left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Assumes the match came from this rule; an IMatch of another type makes the cast
			// throw InvalidCastException.
			Match_startFlood curMatch = (Match_startFlood)_curMatch;
			GRGEN_LGSP.LGSPNode node_o1 = curMatch._node_o1;
			GRGEN_LGSP.LGSPNode node_o2 = curMatch._node_o2;
			GRGEN_LGSP.LGSPNode node_o3 = curMatch._node_o3;
			GRGEN_LGSP.LGSPNode node_o4 = curMatch._node_o4;
			// fID is read from the match, so a cloned match, whose copy constructor copies
			// _var_fID, flags its nodes under the same ID.
			int var_fID = curMatch._var_fID;
			// Empty name arrays, since Modify creates no nodes or edges.
			graph.SettingAddedNodeNames( startFlood_addedNodeNames );
			graph.SettingAddedEdgeNames( startFlood_addedEdgeNames );
			// One call per bound node, and the four nodes are distinct, so four different nodes
			// are flagged. Example: a match binding A, B, C and D with fID 3 marks all four
			// visited under flag 3.
			graph.SetVisited(node_o1, var_fID, true);
			graph.SetVisited(node_o2, var_fID, true);
			graph.SetVisited(node_o3, var_fID, true);
			graph.SetVisited(node_o4, var_fID, true);
			return;
		}
		private static string[] startFlood_addedNodeNames = new string[] {  };
		private static string[] startFlood_addedEdgeNames = new string[] {  };

		#region Match interface constraints

		/// <summary>
		/// Exposes the match in model types: the four orientation nodes and the flood ID.
		/// </summary>
		public interface IMatch_startFlood : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o1 { get; }
			GRGEN_MODEL.IOrientationNode node_o2 { get; }
			GRGEN_MODEL.IOrientationNode node_o3 { get; }
			GRGEN_MODEL.IOrientationNode node_o4 { get; }
			//Variables
			int var_fID { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		#endregion

		/// <summary>
		/// Holds one match: the four bound nodes as library nodes, the flood ID, and an enclosing
		/// match if one has been set.
		/// </summary>
		public class Match_startFlood : GRGEN_LGSP.ListElement<Match_startFlood>, IMatch_startFlood, GRGEN_LIBGR.IMatch
		{
			/// <summary>
			/// Typed views of the stored nodes; each cast throws if its field holds a node that is
			/// not an IOrientationNode.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o1 { get { return (GRGEN_MODEL.IOrientationNode)_node_o1; } }
			public GRGEN_MODEL.IOrientationNode node_o2 { get { return (GRGEN_MODEL.IOrientationNode)_node_o2; } }
			public GRGEN_MODEL.IOrientationNode node_o3 { get { return (GRGEN_MODEL.IOrientationNode)_node_o3; } }
			public GRGEN_MODEL.IOrientationNode node_o4 { get { return (GRGEN_MODEL.IOrientationNode)_node_o4; } }
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node_o3;
			public GRGEN_LGSP.LGSPNode _node_o4;
			// enumeration constants to allow fast comparison of matching entities
			public enum startFlood_NodeNums { @o1 = 0, @o2 = 1, @o3 = 2, @o4 = 3, END_OF_ENUM = 4 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Example: getNodeAt(2) returns _node_o3, while 4 (END_OF_ENUM), negative indices and
			/// larger ones return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)startFlood_NodeNums.@o1: return _node_o1;
				case (int)startFlood_NodeNums.@o2: return _node_o2;
				case (int)startFlood_NodeNums.@o3: return _node_o3;
				case (int)startFlood_NodeNums.@o4: return _node_o4;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum startFlood_EdgeNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 0; } }
			/// <summary>
			/// The pattern has no edges, so this returns null for every index; the same holds for
			/// the embedded graph, alternative, iterated and independent getters below, whose
			/// counts are 0.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				return null;
			}

			/// <summary>
			/// The flood ID the match was found with; Modify reads it back from here.
			/// </summary>
			public int var_fID { get { return (int)_var_fID; } }
			public int _var_fID;
			// enumeration constants to allow fast comparison of matching entities
			public enum startFlood_VariableNums { @fID = 0, END_OF_ENUM = 1 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns fID boxed as an object; every other index returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)startFlood_VariableNums.@fID: return _var_fID;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum startFlood_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum startFlood_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum startFlood_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum startFlood_IdptNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}

			/// <summary>
			/// Reads the static instance field, which is null until Instance has been read, so this
			/// needs that first read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_startFlood.instance.pat_startFlood; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy constructor copies the four nodes and fID but not _matchOfEnclosingPattern,
			/// so the clone starts with no enclosing match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_startFlood(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// For this rule the text is "Match of startFlood".
			/// </summary>
			public override string ToString() { return "Match of " + Pattern.Name; }

			public Match_startFlood(Match_startFlood that)
			{
				_node_o1 = that._node_o1;
				_node_o2 = that._node_o2;
				_node_o3 = that._node_o3;
				_node_o4 = that._node_o4;
				_var_fID = that._var_fID;
			}

			/// <summary>
			/// Leaves the four nodes null and fID 0 until the fields are assigned.
			/// </summary>
			public Match_startFlood()
			{
			}
		}
	}
}
