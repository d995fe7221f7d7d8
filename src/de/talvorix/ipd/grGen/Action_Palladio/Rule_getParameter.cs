/*
 * Declares a lookup rule that takes a string name and matches a ParameterRootNode ro joined by a
 * UEdge to a ParameterNode p whose Name equals that string. It returns p's Value converted to
 * double. Instance creates the singleton, whose constructor fixes a signature of one string input
 * and one double output, and initialize builds pat_getParameter with its single condition. Modify
 * reads only the node bound as p from Match_getParameter and writes the out parameter. When no
 * parameter with that name is linked to a root, the pattern has no match, so there is nothing to
 * pass to Modify.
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
	/// A read-only rule that looks up the parameter node with the given name under the parameter
	/// root and returns its value.
	/// </summary>
	public class Rule_getParameter : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_getParameter instance = null;
		/// <summary>
		/// Lazy singleton: initialize builds the pattern before the object is returned.
		/// Match_getParameter.Pattern dereferences the private instance field and depends on this
		/// having happened.
		/// </summary>
		public static Rule_getParameter Instance { get { if (instance==null) { instance = new Rule_getParameter(); instance.initialize(); } return instance; } }

		public static GRGEN_LIBGR.NodeType[] getParameter_node_ro_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] getParameter_node_p_AllowedTypes = null;
		public static bool[] getParameter_node_ro_IsAllowedType = null;
		public static bool[] getParameter_node_p_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] getParameter_edge__edge0_AllowedTypes = null;
		public static bool[] getParameter_edge__edge0_IsAllowedType = null;
		public enum getParameter_NodeNums { @ro, @p, };
		public enum getParameter_EdgeNums { @_edge0, };
		public enum getParameter_VariableNums { @name, };

		public GRGEN_LGSP.PatternGraph pat_getParameter;


		private Rule_getParameter()
		{
			name = "getParameter";

			// The single input sits at index 0 and feeds the pattern variable name, which is
			// declared with the same index below.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(string)), };
			inputNames = new string[] { "getParameter_var_name", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			// The single output is the parameter's value.
			outputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(double)), };
		}

		private void initialize()
		{
			bool[,] getParameter_isNodeHomomorphicGlobal = new bool[2, 2];
			bool[,] getParameter_isEdgeHomomorphicGlobal = new bool[1, 1];
			bool[] getParameter_isNodeTotallyHomomorphic = new bool[2];
			bool[] getParameter_isEdgeTotallyHomomorphic = new bool[1];
			GRGEN_LGSP.PatternVariable getParameter_var_name = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(string)), "getParameter_var_name", "name", 0, false, null);
			// ro is constrained only by its type and by the edge to p, and Modify reads nothing
			// from it. Its role is to require that p is linked to a root node.
			GRGEN_LGSP.PatternNode getParameter_node_ro = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ParameterRootNode, "GRGEN_MODEL.IParameterRootNode", "getParameter_node_ro", "ro", getParameter_node_ro_AllowedTypes, getParameter_node_ro_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode getParameter_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ParameterNode, "GRGEN_MODEL.IParameterNode", "getParameter_node_p", "p", getParameter_node_p_AllowedTypes, getParameter_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The UEdge is matched only for its existence between ro and p; no attribute of it is
			// examined.
			GRGEN_LGSP.PatternEdge getParameter_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@UEdge, "GRGEN_LIBGR.IEdge", "getParameter_edge__edge0", "_edge0", getParameter_edge__edge0_AllowedTypes, getParameter_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The parameter is chosen by its name; the comparison is an exact string equality.
			GRGEN_LGSP.PatternCondition getParameter_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IParameterNode", "getParameter_node_p", "Name"), new GRGEN_EXPR.VariableExpression("getParameter_var_name")),
				new string[] { "getParameter_node_p" }, new string[] {  }, new string[] { "getParameter_var_name" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(string)) });
			// The homomorphy matrices below have false off the diagonal, so ro and p must be
			// distinct nodes. Example: with parameters named "width" and "height" under one root,
			// the input "height" binds the second one as p, while "Height" matches nothing.
			pat_getParameter = new GRGEN_LGSP.PatternGraph(
				"getParameter",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { getParameter_node_ro, getParameter_node_p },
				new GRGEN_LGSP.PatternEdge[] { getParameter_edge__edge0 },
				new GRGEN_LGSP.PatternVariable[] { getParameter_var_name },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { getParameter_cond_0,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				getParameter_isNodeHomomorphicGlobal,
				getParameter_isEdgeHomomorphicGlobal,
				getParameter_isNodeTotallyHomomorphic,
				getParameter_isEdgeTotallyHomomorphic
			);
			// The edge runs from the root to the parameter, as setParameter creates it.
			pat_getParameter.edgeToSourceNode.Add(getParameter_edge__edge0, getParameter_node_ro);
			pat_getParameter.edgeToTargetNode.Add(getParameter_edge__edge0, getParameter_node_p);

			// Each element's pointOfDefinition refers to pat_getParameter, so this has to come
			// after that graph is built.
			getParameter_node_ro.pointOfDefinition = pat_getParameter;
			getParameter_node_p.pointOfDefinition = pat_getParameter;
			getParameter_edge__edge0.pointOfDefinition = pat_getParameter;

			patternGraph = pat_getParameter;
		}


		/// <summary>
		/// Returns p.Value. The graph is not changed.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch, out double output_0)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_getParameter curMatch = (Match_getParameter)_curMatch;
			// Only p is taken from the match. ro, the edge and the name input play no part in the
			// result.
			GRGEN_LGSP.LGSPNode node_p = curMatch._node_p;
			graph.SettingAddedNodeNames( getParameter_addedNodeNames );
			graph.SettingAddedEdgeNames( getParameter_addedEdgeNames );
			// Reads Value through the IParameterNode interface and casts it to double, the type of
			// the one declared output.
			output_0 = (double)(((GRGEN_MODEL.IParameterNode)node_p).@Value);
			return;
		}
		/// <summary>
		/// Empty: the rule adds no nodes or edges.
		/// </summary>
		private static string[] getParameter_addedNodeNames = new string[] {  };
		private static string[] getParameter_addedEdgeNames = new string[] {  };

		#region Match interface constraints

		/// <summary>
		/// Typed accessors for a match: the root, the parameter, the edge joining them, and the
		/// name used for matching.
		/// </summary>
		public interface IMatch_getParameter : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IParameterRootNode node_ro { get; }
			GRGEN_MODEL.IParameterNode node_p { get; }
			//Edges
			GRGEN_LIBGR.IEdge edge__edge0 { get; }
			//Variables
			string var_name { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		#endregion

		/// <summary>
		/// The getters map the index constants (ro=0, p=1, _edge0=0, name=0) onto the public fields
		/// and return null for any other index. Embedded graphs, alternatives, iterateds and
		/// independents all report a count of zero.
		/// </summary>
		public class Match_getParameter : GRGEN_LGSP.ListElement<Match_getParameter>, IMatch_getParameter, GRGEN_LIBGR.IMatch
		{
			public GRGEN_MODEL.IParameterRootNode node_ro { get { return (GRGEN_MODEL.IParameterRootNode)_node_ro; } }
			public GRGEN_MODEL.IParameterNode node_p { get { return (GRGEN_MODEL.IParameterNode)_node_p; } }
			public GRGEN_LGSP.LGSPNode _node_ro;
			public GRGEN_LGSP.LGSPNode _node_p;
			// enumeration constants to allow fast comparison of matching entities
			public enum getParameter_NodeNums { @ro = 0, @p = 1, END_OF_ENUM = 2 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)getParameter_NodeNums.@ro: return _node_ro;
				case (int)getParameter_NodeNums.@p: return _node_p;
				default: return null;
				}
			}

			public GRGEN_LIBGR.IEdge edge__edge0 { get { return (GRGEN_LIBGR.IEdge)_edge__edge0; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			// enumeration constants to allow fast comparison of matching entities
			public enum getParameter_EdgeNums { @_edge0 = 0, END_OF_ENUM = 1 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)getParameter_EdgeNums.@_edge0: return _edge__edge0;
				default: return null;
				}
			}

			/// <summary>
			/// The name that the match was found with. Because of the condition, it equals Name on
			/// node p.
			/// </summary>
			public string var_name { get { return (string)_var_name; } }
			public string _var_name;
			// enumeration constants to allow fast comparison of matching entities
			public enum getParameter_VariableNums { @name = 0, END_OF_ENUM = 1 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)getParameter_VariableNums.@name: return _var_name;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getParameter_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getParameter_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getParameter_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getParameter_IdptNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}

			/// <summary>
			/// Dereferences Rule_getParameter.instance, so Instance has to have been read before
			/// Pattern is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_getParameter.instance.pat_getParameter; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_getParameter(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies the four bound values but not the enclosing-match reference, so Clone yields
			/// a copy whose MatchOfEnclosingPattern is null.
			/// </summary>
			public Match_getParameter(Match_getParameter that)
			{
				_node_ro = that._node_ro;
				_node_p = that._node_p;
				_edge__edge0 = that._edge__edge0;
				_var_name = that._var_name;
			}

			public Match_getParameter()
			{
			}
		}
	}
}
