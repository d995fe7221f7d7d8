/*
 * Defines a one-node rewrite rule: its pattern matches a single StatusNode whose State is not
 * EMPTY, and its rewrite sets that node's State to EMPTY. Instance builds the rule object once,
 * with the private constructor followed by initialize, and initialize passes the finished pattern
 * graph to the base class through patternGraph. A Match_setEmpty object carries the matched node.
 * Modify reads that node from the match, reports the attribute change to the graph and then
 * assigns the new value. The match class exposes exactly one node and no edges, variables,
 * embedded graphs, alternatives, iterateds or independents.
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
	/// Rule that changes the state label of the derivation to EMPTY. No caller applies it; it
	/// resets the label of a derivation.
	/// </summary>
	public class Rule_setEmpty : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for Instance; it stays null until Instance is read for the first time.
		/// </summary>
		private static Rule_setEmpty instance = null;
		/// <summary>
		/// The first read constructs the rule and then calls initialize, so pat_setEmpty is built
		/// before the object is returned; every later read returns that same object.
		/// </summary>
		public static Rule_setEmpty Instance { get { if (instance==null) { instance = new Rule_setEmpty(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Both arrays start null and are passed unchanged to the PatternNode for s in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] setEmpty_node_s_AllowedTypes = null;
		public static bool[] setEmpty_node_s_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph pat_setEmpty;

		public enum setEmpty_NodeNums { @s, };
		public enum setEmpty_EdgeNums { };

		/// <summary>
		/// Sets the rule name and leaves inputs, defs and outputs empty, so the rule takes no
		/// arguments and returns no values; the pattern itself is built later in initialize.
		/// </summary>
		private Rule_setEmpty()
		{
			name = "setEmpty";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// The homomorphism tables are sized by element count: 1 by 1 for the single node s,
			// and empty for edges because the pattern has none.
			bool[,] setEmpty_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] setEmpty_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] setEmpty_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] setEmpty_isEdgeTotallyHomomorphic = new bool[0] { };
			// The only pattern element, a node of the model's StatusNode type that the match knows
			// as s.
			GRGEN_LGSP.PatternNode setEmpty_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "setEmpty_node_s", "s", setEmpty_node_s_AllowedTypes, setEmpty_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Any stage but EMPTY itself, so the rule cannot apply twice in a row.
			GRGEN_LGSP.PatternCondition setEmpty_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.NE(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "setEmpty_node_s", "State"), false), new GRGEN_EXPR.Constant("(int)GRGEN_MODEL.ENUM_States.@EMPTY")),
				new string[] { "setEmpty_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Builds the pattern from s and the State condition; every other element list is
			// empty, and the 1 by 1 matrix again fits the single node.
			pat_setEmpty = new GRGEN_LGSP.PatternGraph(
				"setEmpty",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { setEmpty_node_s }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { setEmpty_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0],
				setEmpty_isNodeHomomorphicGlobal,
				setEmpty_isEdgeHomomorphicGlobal,
				setEmpty_isNodeTotallyHomomorphic,
				setEmpty_isEdgeTotallyHomomorphic
			);

			// Links s back to the graph that contains it, which is only possible after
			// pat_setEmpty exists because the node was created first.
			setEmpty_node_s.pointOfDefinition = pat_setEmpty;

			// Hands the finished graph to the base class as this rule's pattern.
			patternGraph = pat_setEmpty;
		}

		/// <summary>
		/// Announces the change of State before writing it, so a transaction can undo it.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast assumes the match came from this rule; a match of any other class throws
			// InvalidCastException here.
			Match_setEmpty curMatch = (Match_setEmpty)_curMatch;
			GRGEN_LGSP.LGSPNode node_s = curMatch._node_s;
			GRGEN_MODEL.IStatusNode inode_s = curMatch.node_s;
			// The rule creates no nodes or edges, so both name lists are empty.
			graph.SettingAddedNodeNames( setEmpty_addedNodeNames );
			graph.SettingAddedEdgeNames( setEmpty_addedEdgeNames );
			{ // eval_0
				// One local holds EMPTY so the same value is reported to ChangingNodeAttribute and
				// then written to State.
				GRGEN_MODEL.ENUM_States tempvar_0 = GRGEN_MODEL.ENUM_States.@EMPTY;
				graph.ChangingNodeAttribute(node_s, GRGEN_MODEL.NodeType_StatusNode.AttributeType_State, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				inode_s.@State = tempvar_0;
			}
			return;
		}

		private static string[] setEmpty_addedNodeNames = new string[] { };
		private static string[] setEmpty_addedEdgeNames = new string[] { };

		/// <summary>
		/// Typed view of a match: the StatusNode bound to s, plus a setter for the enclosing match.
		/// </summary>
		public interface IMatch_setEmpty : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Keeps the matched node in _node_s; node_s returns that same object cast to IStatusNode.
		/// </summary>
		public class Match_setEmpty : GRGEN_LGSP.ListElement<Match_setEmpty>, IMatch_setEmpty
		{
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// END_OF_ENUM comes out as 1, the same count NumberOfNodes returns.
			/// </summary>
			public enum setEmpty_NodeNums { @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)setEmpty_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public enum setEmpty_EdgeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 0; } }
			/// <summary>
			/// With no edges every index reaches the default case and returns null; the variable,
			/// embedded-graph, alternative, iterated and independent lookups below work the same
			/// way.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum setEmpty_VariableNums { END_OF_ENUM };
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
			public enum setEmpty_SubNums { END_OF_ENUM };
			public enum setEmpty_AltNums { END_OF_ENUM };
			public enum setEmpty_IterNums { END_OF_ENUM };

			public enum setEmpty_IdptNums { END_OF_ENUM };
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
			/// Reads the static field, not Instance, so Instance must have been read at least once
			/// before this property is used, or the read fails on null.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_setEmpty.instance.pat_setEmpty; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone uses the copy constructor, which copies only the node reference, so the copy's
			/// _matchOfEnclosingPattern stays null until SetMatchOfEnclosingPattern is called.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_setEmpty(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Depends on Pattern, so the same requirement on Instance holds here.
				return "Match of " + Pattern.Name;
			}
			public Match_setEmpty(Match_setEmpty that)
			{
				_node_s = that._node_s;
			}
			public Match_setEmpty()
			{
			}
		}
	}
}
