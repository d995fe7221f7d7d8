/*
 * Defines a graph rewrite rule that takes a name and a value, finds a ParameterRootNode `ro`, and
 * gives it a new ParameterNode child unless `ro` is already linked to a ParameterNode with that
 * same Name. The `Instance` property builds the single rule object and runs `initialize`, which
 * assembles the pattern graph `pat_setParameter` with its negative pattern `setParameter_neg_0`.
 * `Modify` takes a `Match_setParameter` holding `ro` and both inputs, then creates the node, the
 * edge and the two attribute values. The two nested match classes store matched elements by index,
 * and their `Pattern` properties read back through the shared static `instance`.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// The matching part is declarative: `initialize` describes what must and must not be present,
	/// and `Modify` only performs the change on a match that already passed those checks.
	/// </summary>
	public class Rule_setParameter : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object once `Instance` has created it; both match classes read
		/// `pat_setParameter` and `setParameter_neg_0` through this field.
		/// </summary>
		private static Rule_setParameter instance = null;

		/// <summary>
		/// The values of these static type arrays are handed to the pattern node when `initialize`
		/// runs, so an assignment made after `Instance` has built the rule does not reach the
		/// already-created `PatternNode`.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] setParameter_node_ro_AllowedTypes = null;
		public static bool[] setParameter_node_ro_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph pat_setParameter;

		/// <summary>
		/// Type filters for the node `p` and the edge that exist only inside the negative pattern;
		/// like the `ro` arrays, `initialize` reads them once.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] setParameter_neg_0_node_p_AllowedTypes = null;
		public static bool[] setParameter_neg_0_node_p_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] setParameter_neg_0_edge__edge0_AllowedTypes = null;
		public static bool[] setParameter_neg_0_edge__edge0_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph setParameter_neg_0;

		public enum setParameter_NodeNums { @ro };
		public enum setParameter_VariableNums { @value, @name };

		/// <summary>
		/// The negative pattern reuses `ro` from the outer pattern at index 0 and adds `p` at index
		/// 1.
		/// </summary>
		public enum setParameter_neg_0_NodeNums { @ro, @p };
		public enum setParameter_neg_0_VariableNums { @name };
		public enum setParameter_neg_0_EdgeNums { @_edge0 };

		/// <summary>
		/// The constructor sets only the rule's signature; the pattern graphs stay unset until
		/// `initialize` runs, so `Instance` is the only path that yields a usable object.
		/// </summary>
		private Rule_setParameter()
		{
			name = "setParameter";
			// Callers supply the arguments in this order: a string name first, then a double
			// value; the rule has no outputs.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(string)), GRGEN_LIBGR.VarType.GetVarType(typeof(double)), };
			inputNames = new string[] { "setParameter_var_name", "setParameter_var_value", };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds the inner negative pattern before the outer one, because `pat_setParameter` lists
		/// `setParameter_neg_0` among its negatives, and links the two afterwards.
		/// </summary>
		private void initialize()
		{
			// With a single node `ro` and no edges, the main pattern needs only 1x1 node tables
			// and empty edge tables.
			bool[,] setParameter_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] setParameter_isEdgeHomomorphicGlobal = new bool[0, 0] ;
			bool[] setParameter_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] setParameter_isEdgeTotallyHomomorphic = new bool[0] ;
			// The indices 1 for value and 0 for name match the positions of these variables in
			// `inputs`, not the `setParameter_VariableNums` order.
			GRGEN_LGSP.PatternVariable setParameter_var_value = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(double)), "setParameter_var_value", "value", 1, false, null);
			GRGEN_LGSP.PatternVariable setParameter_var_name = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(string)), "setParameter_var_name", "name", 0, false, null);
			// `ro` is the only element the main pattern must find.
			GRGEN_LGSP.PatternNode setParameter_node_ro = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ParameterRootNode, "GRGEN_MODEL.IParameterRootNode", "setParameter_node_ro", "ro", setParameter_node_ro_AllowedTypes, setParameter_node_ro_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The tables for the negative pattern are sized 2x2 for `ro` and `p` and 1x1 for the
			// edge.
			bool[,] setParameter_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] setParameter_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] setParameter_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false,  };
			bool[] setParameter_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false,  };
			// `p` appears only in the negative pattern, so a match of the rule never binds it;
			// `Modify` creates a fresh node under the same name.
			GRGEN_LGSP.PatternNode setParameter_neg_0_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ParameterNode, "GRGEN_MODEL.IParameterNode", "setParameter_neg_0_node_p", "p", setParameter_neg_0_node_p_AllowedTypes, setParameter_neg_0_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge setParameter_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@UEdge, "GRGEN_LIBGR.IEdge", "setParameter_neg_0_edge__edge0", "_edge0", setParameter_neg_0_edge__edge0_AllowedTypes, setParameter_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The condition requires that `p.Name` equals the `name` argument; only a neighbour
			// with exactly this Name blocks the rule.
			GRGEN_EXPR.EQ setParameter_neg_0_cond_0 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IParameterNode", "setParameter_neg_0_node_p", "Name"), new GRGEN_EXPR.VariableExpression("setParameter_var_name"));
			// The arrays tell the condition which elements and variables it reads: node `p` and
			// the string variable `setParameter_var_name`.
			GRGEN_LGSP.PatternCondition setParameter_neg_0_condition_0 = new GRGEN_LGSP.PatternCondition(setParameter_neg_0_cond_0, new string[] { "setParameter_neg_0_node_p" }, new string[] {  }, new string[] { "setParameter_var_name" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(string)), });
			// `ro` appears here as well, so the negative pattern is checked against the `ro`
			// already bound by the outer match. The diagonal-only 2x2 matrix keeps `ro` and `p`
			// from mapping to the same graph node.
			setParameter_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"setParameter_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { setParameter_node_ro, setParameter_neg_0_node_p }, 
				new GRGEN_LGSP.PatternEdge[] { setParameter_neg_0_edge__edge0 }, 
				new GRGEN_LGSP.PatternVariable[] { setParameter_var_name }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { setParameter_neg_0_condition_0,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				setParameter_neg_0_isNodeHomomorphicGlobal,
				setParameter_neg_0_isEdgeHomomorphicGlobal,
				setParameter_neg_0_isNodeTotallyHomomorphic,
				setParameter_neg_0_isEdgeTotallyHomomorphic
			);
			// The edge runs from `ro` (source) to `p` (target), the same orientation `Modify` uses
			// when it creates `edge__edge0`.
			setParameter_neg_0.edgeToSourceNode.Add(setParameter_neg_0_edge__edge0, setParameter_node_ro);
			setParameter_neg_0.edgeToTargetNode.Add(setParameter_neg_0_edge__edge0, setParameter_neg_0_node_p);

			// The outer pattern holds only `ro` and the two input variables, and all further
			// filtering comes from `setParameter_neg_0`. Example: with name "x", a root already
			// connected to a ParameterNode named "x" fails to match, while a root whose neighbours
			// have other names still matches.
			pat_setParameter = new GRGEN_LGSP.PatternGraph(
				"setParameter",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { setParameter_node_ro }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] { setParameter_var_value, setParameter_var_name }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { setParameter_neg_0,  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0] ,
				setParameter_isNodeHomomorphicGlobal,
				setParameter_isEdgeHomomorphicGlobal,
				setParameter_isNodeTotallyHomomorphic,
				setParameter_isEdgeTotallyHomomorphic
			);
			// This back-link from the negative pattern to its enclosing pattern can only be set
			// after `pat_setParameter` exists, which is why it sits after both constructions.
			setParameter_neg_0.embeddingGraph = pat_setParameter;

			// `ro` is defined by the outer pattern even though the negative pattern also lists it;
			// `p` and the edge belong to the negative pattern.
			setParameter_node_ro.pointOfDefinition = pat_setParameter;
			setParameter_neg_0_node_p.pointOfDefinition = setParameter_neg_0;
			setParameter_neg_0_edge__edge0.pointOfDefinition = setParameter_neg_0;

			// `patternGraph` is the field the base class exposes, so the rule uses the outer
			// pattern only once this assignment has run.
			patternGraph = pat_setParameter;
		}



		/// <summary>
		/// Performs the rewrite for one match without re-checking the negative pattern, so each
		/// call adds exactly one node and one edge. Example: name "x" and value 2.5 yield a new
		/// ParameterNode with Name "x" and Value 2.5, joined to `ro` by a UEdge; a later match with
		/// "x" on the same root then fails.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast assumes the match came from this rule's own pattern; a match of any other
			// type throws here.
			Match_setParameter curMatch = (Match_setParameter)_curMatch;
			GRGEN_LGSP.LGSPNode node_ro = curMatch._node_ro;
			string var_name = curMatch._var_name;
			double var_value = curMatch._var_value;
			// The graph receives the pattern names before each creation call, so the node that
			// follows is associated with "p" and the edge with "_edge0".
			graph.SettingAddedNodeNames( setParameter_addedNodeNames );
			GRGEN_MODEL.@ParameterNode node_p = GRGEN_MODEL.@ParameterNode.CreateNode(graph);
			graph.SettingAddedEdgeNames( setParameter_addedEdgeNames );
			// The node must exist before this line because the edge is created between the matched
			// `ro` and the newly created `p`.
			GRGEN_MODEL.@UEdge edge__edge0 = GRGEN_MODEL.@UEdge.CreateEdge(graph, node_ro, node_p);
			{ // eval_0
				string tempvar_0 = var_name;
				// The change notice goes out before the field is written, so anything observing
				// the graph still sees the old Name at notification time.
				graph.ChangingNodeAttribute(node_p, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Name, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				node_p.@Name = tempvar_0;
			}
			{ // eval_1
				// Value follows the same notify-then-assign order as Name, in its own block so
				// that the local `tempvar_0` name can be reused.
				double tempvar_0 = var_value;
				graph.ChangingNodeAttribute(node_p, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				node_p.@Value = tempvar_0;
			}
			return;
		}
		/// <summary>
		/// One name per element created in `Modify`, in creation order; these arrays are static and
		/// shared by every application of the rule.
		/// </summary>
		private static string[] setParameter_addedNodeNames = new string[] { "p" };
		private static string[] setParameter_addedEdgeNames = new string[] { "_edge0" };

		static Rule_setParameter() {
		}

		/// <summary>
		/// The read-only view of a main-pattern match: the bound root node plus the two input
		/// values.
		/// </summary>
		public interface IMatch_setParameter : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IParameterRootNode node_ro { get; }
			//Edges
			//Iterateds
			//Alternatives
			//Independents
			// further match object stuff
			double var_value { get; }
			string var_name { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Stores one match of the main pattern in public fields, which are written directly when a
		/// match is built. Index-based getters expose the same data in the order fixed by the
		/// nested enums.
		/// </summary>
		public class Match_setParameter : GRGEN_LGSP.ListElement<Match_setParameter>, IMatch_setParameter
		{
			/// <summary>
			/// `END_OF_ENUM` equals the count of real entries. Here it is 1, matching
			/// `NumberOfNodes`, and the empty enums leave it at 0.
			/// </summary>
			public enum setParameter_NodeNums { @ro, END_OF_ENUM };
			public enum setParameter_VariableNums { @value, @name, END_OF_ENUM };
			public enum setParameter_EdgeNums { END_OF_ENUM };
			public enum setParameter_IterNums { END_OF_ENUM };
			public enum setParameter_AltNums { END_OF_ENUM };
			public enum setParameter_IdptNums { END_OF_ENUM };
			public enum setParameter_SubNums { END_OF_ENUM };
			//Nodes
			public GRGEN_MODEL.IParameterRootNode node_ro { get { return (GRGEN_MODEL.IParameterRootNode)_node_ro; } }
			/// <summary>
			/// Kept as the untyped graph node; the `node_ro` property casts it to
			/// `IParameterRootNode` on each read.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_ro;
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			/// <summary>
			/// Only index 0 yields `ro`; every other index, negative ones included, returns null
			/// rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)setParameter_NodeNums.@ro: return _node_ro;
				default: return null;
				}
			}

			//Edges
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// The main pattern binds no edge, so the count is 0 and `getEdgeAt` always returns
			/// null.
			/// </summary>
			public int NumberOfEdges { get { return 0; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			//EmbeddedGraph
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			//Alternatives
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			//Iterateds
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			//Independents
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}


			// further match object stuff
			public double var_value { get { return _var_value; } }
			public double _var_value;
			public string var_name { get { return _var_name; } }
			public string _var_name;
			public System.Collections.Generic.IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 2; } }
			/// <summary>
			/// Follows `setParameter_VariableNums`, so index 0 returns `_var_value` (boxed double)
			/// and index 1 returns `_var_name`; any other index returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)setParameter_VariableNums.@value: return _var_value;
				case (int)setParameter_VariableNums.@name: return _var_name;
				default: return null;
				}
			}

			/// <summary>
			/// Left null unless `SetMatchOfEnclosingPattern` is called on this object.
			/// </summary>
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy constructor used here copies the node and both variables but not
			/// `_matchOfEnclosingPattern`, which stays null in the clone.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_setParameter(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public Match_setParameter(Match_setParameter that)
			{
				_node_ro = that._node_ro;
				_var_value = that._var_value;
				_var_name = that._var_name;
			}
			/// <summary>
			/// Leaves every field at its default (null or 0.0) until the fields are filled in one
			/// by one.
			/// </summary>
			public Match_setParameter()
			{
			}

			/// <summary>
			/// Reads the static `instance` field directly rather than `Instance`, so it relies on
			/// the rule having been built beforehand; otherwise the lookup of `pat_setParameter`
			/// fails on null.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_setParameter.instance.pat_setParameter; } }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
		}

		/// <summary>
		/// The view of a negative-pattern match: the shared `ro`, the blocking `p`, the edge
		/// between them and the name being compared.
		/// </summary>
		public interface IMatch_setParameter_neg_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IParameterRootNode node_ro { get; }
			GRGEN_MODEL.IParameterNode node_p { get; }
			//Edges
			GRGEN_LIBGR.IEdge edge__edge0 { get; }
			//Iterateds
			//Alternatives
			//Independents
			// further match object stuff
			string var_name { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Same layout as `Match_setParameter`, but sized for the negative pattern: two nodes, one
		/// edge and only the `name` variable, since the value plays no part in the condition.
		/// </summary>
		public class Match_setParameter_neg_0 : GRGEN_LGSP.ListElement<Match_setParameter_neg_0>, IMatch_setParameter_neg_0
		{
			public enum setParameter_neg_0_NodeNums { @ro, @p, END_OF_ENUM };
			public enum setParameter_neg_0_VariableNums { @name, END_OF_ENUM };
			public enum setParameter_neg_0_EdgeNums { @_edge0, END_OF_ENUM };
			public enum setParameter_neg_0_IterNums { END_OF_ENUM };
			public enum setParameter_neg_0_AltNums { END_OF_ENUM };
			public enum setParameter_neg_0_IdptNums { END_OF_ENUM };
			public enum setParameter_neg_0_SubNums { END_OF_ENUM };
			//Nodes
			public GRGEN_MODEL.IParameterRootNode node_ro { get { return (GRGEN_MODEL.IParameterRootNode)_node_ro; } }
			public GRGEN_MODEL.IParameterNode node_p { get { return (GRGEN_MODEL.IParameterNode)_node_p; } }
			public GRGEN_LGSP.LGSPNode _node_ro;
			public GRGEN_LGSP.LGSPNode _node_p;
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// The count is 2 because `ro` is carried into the negative pattern alongside `p`;
			/// `getNodeAt` returns them at indices 0 and 1.
			/// </summary>
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)setParameter_neg_0_NodeNums.@ro: return _node_ro;
				case (int)setParameter_neg_0_NodeNums.@p: return _node_p;
				default: return null;
				}
			}

			//Edges
			public GRGEN_LIBGR.IEdge edge__edge0 { get { return (GRGEN_LIBGR.IEdge)_edge__edge0; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Index 0 yields the edge `ro`–`p`; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)setParameter_neg_0_EdgeNums.@_edge0: return _edge__edge0;
				default: return null;
				}
			}

			//EmbeddedGraph
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			//Alternatives
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			//Iterateds
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			//Independents
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}


			// further match object stuff
			public string var_name { get { return _var_name; } }
			public string _var_name;
			public System.Collections.Generic.IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// Only `name` is available here, so `getVariableAt(0)` returns it and every other
			/// index returns null.
			/// </summary>
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)setParameter_neg_0_VariableNums.@name: return _var_name;
				default: return null;
				}
			}

			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies both nodes, the edge and the name; the enclosing-match link is not copied.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_setParameter_neg_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public Match_setParameter_neg_0(Match_setParameter_neg_0 that)
			{
				_node_ro = that._node_ro;
				_node_p = that._node_p;
				_edge__edge0 = that._edge__edge0;
				_var_name = that._var_name;
			}
			public Match_setParameter_neg_0()
			{
			}

			/// <summary>
			/// Points to the negative pattern rather than the rule's main pattern, and likewise
			/// depends on `instance` already being set.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_setParameter.instance.setParameter_neg_0; } }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
		}


		/// <summary>
		/// Creates the rule on first access and runs `initialize` right after the constructor, so
		/// every later read returns the same fully built object with its pattern graphs in place.
		/// </summary>
		public static Rule_setParameter Instance { get { if (instance==null) { instance = new Rule_setParameter(); instance.initialize(); } return instance; } }
	}
}
