/*
 * Defines a rule taking a string name and a double value. The pattern binds a ParameterRootNode
 * ro, a ParameterNode p and one UEdge from ro to p, on condition that p's Name equals the given
 * name, and Modify writes the given value into p's Value. The singleton rule object declares the
 * inputs in its constructor and builds the pattern in initialize. Match_updateParameter carries
 * the bound elements and both values to Modify. Only the name influences matching, and the value
 * is read by Modify alone. If no parameter of that name is attached to a root, the rule does not
 * match and nothing is written.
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
	/// Rule that sets the value of the parameter node with the given name under the parameter root.
	/// It matches only a parameter that already exists; setParameter creates new ones.
	/// </summary>
	public class Rule_updateParameter : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Null until the first read of Instance; Match_updateParameter.Pattern reads it directly.
		/// </summary>
		private static Rule_updateParameter instance = null;
		/// <summary>
		/// Construction and initialize run on the first read only; every later read returns the
		/// same object.
		/// </summary>
		public static Rule_updateParameter Instance { get { if (instance==null) { instance = new Rule_updateParameter(); instance.initialize(); } return instance; } }

		/// <summary>
		/// initialize passes the values these six fields hold at that time to the pattern elements,
		/// so a type restriction set after the first read of Instance does not reach the pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] updateParameter_node_ro_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] updateParameter_node_p_AllowedTypes = null;
		public static bool[] updateParameter_node_ro_IsAllowedType = null;
		public static bool[] updateParameter_node_p_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] updateParameter_edge__edge0_AllowedTypes = null;
		public static bool[] updateParameter_edge__edge0_IsAllowedType = null;
		/// <summary>
		/// ro is pattern node 0 and p node 1; _edge0 is the only pattern edge.
		/// </summary>
		public enum updateParameter_NodeNums { @ro, @p, };
		public enum updateParameter_EdgeNums { @_edge0, };
		/// <summary>
		/// The match numbers value first and name second, the reverse of the input order, so code
		/// that indexes match variables must use this enum, not input positions.
		/// </summary>
		public enum updateParameter_VariableNums { @value, @name, };

		public GRGEN_LGSP.PatternGraph pat_updateParameter;


		private Rule_updateParameter()
		{
			name = "updateParameter";

			// Input order is name, then value, as in setParameter.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(string)), GRGEN_LIBGR.VarType.GetVarType(typeof(double)), };
			inputNames = new string[] { "updateParameter_var_name", "updateParameter_var_value", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// Sized for two nodes and one edge; every entry stays false.
			bool[,] updateParameter_isNodeHomomorphicGlobal = new bool[2, 2];
			bool[,] updateParameter_isEdgeHomomorphicGlobal = new bool[1, 1];
			bool[] updateParameter_isNodeTotallyHomomorphic = new bool[2];
			bool[] updateParameter_isEdgeTotallyHomomorphic = new bool[1];
			// name has index 0 and value index 1, the same as their positions in inputs, while
			// value comes first in the pattern's variable array, matching the order of the match
			// variable enum.
			GRGEN_LGSP.PatternVariable updateParameter_var_value = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(double)), "updateParameter_var_value", "value", 1, false, null);
			GRGEN_LGSP.PatternVariable updateParameter_var_name = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(string)), "updateParameter_var_name", "name", 0, false, null);
			// ro is required only to be a ParameterRootNode; no condition tests any of its
			// attributes.
			GRGEN_LGSP.PatternNode updateParameter_node_ro = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ParameterRootNode, "GRGEN_MODEL.IParameterRootNode", "updateParameter_node_ro", "ro", updateParameter_node_ro_AllowedTypes, updateParameter_node_ro_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode updateParameter_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ParameterNode, "GRGEN_MODEL.IParameterNode", "updateParameter_node_p", "p", updateParameter_node_p_AllowedTypes, updateParameter_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// A single UEdge; its source and target are set only after the pattern graph is built.
			GRGEN_LGSP.PatternEdge updateParameter_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@UEdge, "GRGEN_LIBGR.IEdge", "updateParameter_edge__edge0", "_edge0", updateParameter_edge__edge0_AllowedTypes, updateParameter_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The parameter is chosen by its name; the comparison is an exact string equality.
			GRGEN_LGSP.PatternCondition updateParameter_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IParameterNode", "updateParameter_node_p", "Name"), new GRGEN_EXPR.VariableExpression("updateParameter_var_name")),
				new string[] { "updateParameter_node_p" }, new string[] {  }, new string[] { "updateParameter_var_name" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(string)) });
			// cond_0 is the only condition and lists node p and variable name as what it reads, so
			// value plays no part in matching. Example: with parameters named "a" and "b" under a
			// root and inputs ("b", 4.0), only the node named "b" satisfies cond_0.
			pat_updateParameter = new GRGEN_LGSP.PatternGraph(
				"updateParameter",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { updateParameter_node_ro, updateParameter_node_p },
				new GRGEN_LGSP.PatternEdge[] { updateParameter_edge__edge0 },
				new GRGEN_LGSP.PatternVariable[] { updateParameter_var_value, updateParameter_var_name },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { updateParameter_cond_0,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				updateParameter_isNodeHomomorphicGlobal,
				updateParameter_isEdgeHomomorphicGlobal,
				updateParameter_isNodeTotallyHomomorphic,
				updateParameter_isEdgeTotallyHomomorphic
			);
			// The edge runs from the root to the parameter, as setParameter creates it.
			pat_updateParameter.edgeToSourceNode.Add(updateParameter_edge__edge0, updateParameter_node_ro);
			// Together with the source entry above, this fixes ro as the edge's source and p as
			// its target.
			pat_updateParameter.edgeToTargetNode.Add(updateParameter_edge__edge0, updateParameter_node_p);

			// The three elements point back to their pattern only once it exists.
			updateParameter_node_ro.pointOfDefinition = pat_updateParameter;
			updateParameter_node_p.pointOfDefinition = pat_updateParameter;
			updateParameter_edge__edge0.pointOfDefinition = pat_updateParameter;

			// The base class receives the same pattern object that Match_updateParameter.Pattern
			// returns.
			patternGraph = pat_updateParameter;
		}


		/// <summary>
		/// Writes the value into p. The match still holds afterwards, so ApplyStar would not end.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Assumes the match came from this rule; an IMatch of another type makes the cast
			// throw InvalidCastException.
			Match_updateParameter curMatch = (Match_updateParameter)_curMatch;
			// Only p and the value are read; ro and the edge served to locate p and are left
			// untouched.
			GRGEN_LGSP.LGSPNode node_p = curMatch._node_p;
			double var_value = curMatch._var_value;
			graph.SettingAddedNodeNames( updateParameter_addedNodeNames );
			graph.SettingAddedEdgeNames( updateParameter_addedEdgeNames );
			{ // eval_0
				// Example: a match binding a node with Name "b" and Value 1.0, found with value
				// 4.0, leaves that node's Value at 4.0; its Name and the edge are unchanged.
				double tempvar_0 = var_value;
				// The notification is given the new value with Assign while p still holds its old
				// one; the next line then writes the same tempvar_0.
				graph.ChangingNodeAttribute(node_p, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				((GRGEN_MODEL.IParameterNode)node_p).@Value = tempvar_0;
			}
			return;
		}
		/// <summary>
		/// Empty, since Modify creates no nodes or edges.
		/// </summary>
		private static string[] updateParameter_addedNodeNames = new string[] {  };
		private static string[] updateParameter_addedEdgeNames = new string[] {  };

		#region Match interface constraints

		/// <summary>
		/// Exposes the match in model types: both nodes, the edge and both input values.
		/// </summary>
		public interface IMatch_updateParameter : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IParameterRootNode node_ro { get; }
			GRGEN_MODEL.IParameterNode node_p { get; }
			//Edges
			GRGEN_LIBGR.IEdge edge__edge0 { get; }
			//Variables
			double var_value { get; }
			string var_name { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		#endregion

		/// <summary>
		/// Holds one match: the two bound nodes, the edge, the name and value used, and an
		/// enclosing match if one has been set.
		/// </summary>
		public class Match_updateParameter : GRGEN_LGSP.ListElement<Match_updateParameter>, IMatch_updateParameter, GRGEN_LIBGR.IMatch
		{
			/// <summary>
			/// Typed views; each cast throws if its field holds a node of the wrong interface type.
			/// </summary>
			public GRGEN_MODEL.IParameterRootNode node_ro { get { return (GRGEN_MODEL.IParameterRootNode)_node_ro; } }
			public GRGEN_MODEL.IParameterNode node_p { get { return (GRGEN_MODEL.IParameterNode)_node_p; } }
			public GRGEN_LGSP.LGSPNode _node_ro;
			public GRGEN_LGSP.LGSPNode _node_p;
			// enumeration constants to allow fast comparison of matching entities
			public enum updateParameter_NodeNums { @ro = 0, @p = 1, END_OF_ENUM = 2 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Example: getNodeAt(1) returns _node_p; indices other than 0 and 1 return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)updateParameter_NodeNums.@ro: return _node_ro;
				case (int)updateParameter_NodeNums.@p: return _node_p;
				default: return null;
				}
			}

			/// <summary>
			/// Exposed as the generic IEdge, since the pattern edge was declared with interface
			/// type GRGEN_LIBGR.IEdge.
			/// </summary>
			public GRGEN_LIBGR.IEdge edge__edge0 { get { return (GRGEN_LIBGR.IEdge)_edge__edge0; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			// enumeration constants to allow fast comparison of matching entities
			public enum updateParameter_EdgeNums { @_edge0 = 0, END_OF_ENUM = 1 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)updateParameter_EdgeNums.@_edge0: return _edge__edge0;
				default: return null;
				}
			}

			/// <summary>
			/// var_value is what Modify writes, and var_name is what cond_0 compared with p's Name.
			/// </summary>
			public double var_value { get { return (double)_var_value; } }
			public string var_name { get { return (string)_var_name; } }
			public double _var_value;
			public string _var_name;
			// enumeration constants to allow fast comparison of matching entities
			public enum updateParameter_VariableNums { @value = 0, @name = 1, END_OF_ENUM = 2 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 2; } }
			/// <summary>
			/// Index 0 returns the value boxed as a double and index 1 the name; any other index
			/// returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)updateParameter_VariableNums.@value: return _var_value;
				case (int)updateParameter_VariableNums.@name: return _var_name;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum updateParameter_SubNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			/// <summary>
			/// No subpatterns, alternatives, iterateds or independents: this and the getters below
			/// return null for every index, and their counts are 0.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum updateParameter_AltNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum updateParameter_IterNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum updateParameter_IdptNums { END_OF_ENUM = 0 };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}

			/// <summary>
			/// Reads the static instance field, null until Instance has been read, so this needs
			/// that first read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_updateParameter.instance.pat_updateParameter; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy constructor copies nodes, edge, name and value but not
			/// _matchOfEnclosingPattern, so the clone starts with none.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_updateParameter(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// For this rule the text is "Match of updateParameter".
			/// </summary>
			public override string ToString() { return "Match of " + Pattern.Name; }

			public Match_updateParameter(Match_updateParameter that)
			{
				_node_ro = that._node_ro;
				_node_p = that._node_p;
				_edge__edge0 = that._edge__edge0;
				_var_value = that._var_value;
				_var_name = that._var_name;
			}

			/// <summary>
			/// Leaves nodes, edge and name null and the value 0 until they are assigned.
			/// </summary>
			public Match_updateParameter()
			{
			}
		}
	}
}
