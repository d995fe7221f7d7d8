/*
 * Defines a parameterless rule that looks for a StatusNode whose State, read as an int, equals the
 * constant 10, and assigns LAYOUT to it. Instance creates the one rule object lazily, and
 * initialize builds a pattern graph of one node and one condition. Modify accepts a
 * Match_setLayout carrying the found node, announces the change to the graph, and then stores the
 * new State. Apart from that node, the match holds no edges, variables, embedded graphs,
 * alternatives, iterateds or independents.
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
	/// Rule that changes the state label of the derivation to LAYOUT. finishGrid runs it as the
	/// last step of its sequence, after fillGrid and orientate.
	/// </summary>
	public class Rule_setLayout : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read. Match_setLayout.Pattern dereferences this field
		/// directly, so it throws a NullReferenceException unless Instance has been accessed first.
		/// </summary>
		private static Rule_setLayout instance = null;
		/// <summary>
		/// Construction and initialize both run on the first read, so the returned object always
		/// has its pattern graph; every later read yields the same object.
		/// </summary>
		public static Rule_setLayout Instance { get { if (instance==null) { instance = new Rule_setLayout(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Null at the time initialize runs, and their references are copied into the PatternNode
		/// then; changing these static fields later leaves the built node unchanged.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] setLayout_node_s_AllowedTypes = null;
		public static bool[] setLayout_node_s_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph pat_setLayout;

		/// <summary>
		/// s is 0, the index of the lone pattern node, which getNodeAt in Match_setLayout also
		/// uses.
		/// </summary>
		public enum setLayout_NodeNums { @s, };
		public enum setLayout_EdgeNums { };

		/// <summary>
		/// The constructor is private, so the only way in is Instance. With empty inputs, defs and
		/// outputs, the rule needs no arguments and returns nothing.
		/// </summary>
		private Rule_setLayout()
		{
			name = "setLayout";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// The node-related entries are 1×1 and length 1 for the one node; the edge-related
			// ones are 0×0 and length 0 because there are no edges.
			bool[,] setLayout_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] setLayout_isEdgeHomomorphicGlobal = new bool[0, 0];
			bool[] setLayout_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] setLayout_isEdgeTotallyHomomorphic = new bool[0] { };
			GRGEN_LGSP.PatternNode setLayout_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "setLayout_node_s", "s", setLayout_node_s_AllowedTypes, setLayout_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The stage only moves on from GRID, so a second application finds nothing and
			// ApplyStar ends.
			GRGEN_LGSP.PatternCondition setLayout_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "setLayout_node_s", "State"), false), new GRGEN_EXPR.Constant("10")),
				new string[] { "setLayout_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// The condition above casts State to int, compares it with the constant 10, and reads
			// only setLayout_node_s. The graph holds that condition and node s, and every other
			// part list is empty.
			pat_setLayout = new GRGEN_LGSP.PatternGraph(
				"setLayout",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { setLayout_node_s }, 
				new GRGEN_LGSP.PatternEdge[] {  }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { setLayout_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[0, 0],
				setLayout_isNodeHomomorphicGlobal,
				setLayout_isEdgeHomomorphicGlobal,
				setLayout_isNodeTotallyHomomorphic,
				setLayout_isEdgeTotallyHomomorphic
			);

			// This link can be set only now, because the node had to exist before the graph that
			// contains it.
			setLayout_node_s.pointOfDefinition = pat_setLayout;

			// Stores the graph in the base class; without it, the rule has no pattern to match.
			patternGraph = pat_setLayout;
		}

		/// <summary>
		/// Announces the change of State before writing it, so a transaction can undo it.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// A match from a different rule makes this cast throw InvalidCastException. A null
			// match gets through the cast and fails on the next line.
			Match_setLayout curMatch = (Match_setLayout)_curMatch;
			// The raw node goes to the graph's change notification, and the typed interface is
			// used for the attribute write.
			GRGEN_LGSP.LGSPNode node_s = curMatch._node_s;
			GRGEN_MODEL.IStatusNode inode_s = curMatch.node_s;
			// The empty name arrays reflect that nothing is created by this rule.
			graph.SettingAddedNodeNames( setLayout_addedNodeNames );
			graph.SettingAddedEdgeNames( setLayout_addedEdgeNames );
			{ // eval_0
				GRGEN_MODEL.ENUM_States tempvar_0 = GRGEN_MODEL.ENUM_States.@LAYOUT;
				// The change is reported while State still holds the old value, and the assignment
				// happens after. A node reading 10 as an int is reported as getting LAYOUT before
				// it reads LAYOUT.
				graph.ChangingNodeAttribute(node_s, GRGEN_MODEL.NodeType_StatusNode.AttributeType_State, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				inode_s.@State = tempvar_0;
			}
			return;
		}

		private static string[] setLayout_addedNodeNames = new string[] { };
		private static string[] setLayout_addedEdgeNames = new string[] { };

		public interface IMatch_setLayout : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		public class Match_setLayout : GRGEN_LGSP.ListElement<Match_setLayout>, IMatch_setLayout
		{
			/// <summary>
			/// A null _node_s yields null, and a node that is not an IStatusNode makes the cast
			/// throw InvalidCastException.
			/// </summary>
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// s is 0 and END_OF_ENUM is 1, which equals NumberOfNodes.
			/// </summary>
			public enum setLayout_NodeNums { @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			/// <summary>
			/// Only index 0 returns a node. Any other index, negative or too large, returns null
			/// rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)setLayout_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public enum setLayout_EdgeNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// The count is 0 because the pattern has no edges, and getEdgeAt returns null for
			/// every index. The variable, embedded, alternative, iterated and independent members
			/// below work the same way.
			/// </summary>
			public int NumberOfEdges { get { return 0; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum setLayout_VariableNums { END_OF_ENUM };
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
			public enum setLayout_SubNums { END_OF_ENUM };
			public enum setLayout_AltNums { END_OF_ENUM };
			public enum setLayout_IterNums { END_OF_ENUM };

			public enum setLayout_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_setLayout.instance.pat_setLayout; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Only _node_s is copied, so _matchOfEnclosingPattern in the clone is null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_setLayout(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Produces "Match of setLayout" from the pattern graph's name.
				return "Match of " + Pattern.Name;
			}
			public Match_setLayout(Match_setLayout that)
			{
				_node_s = that._node_s;
			}
			/// <summary>
			/// _node_s and _matchOfEnclosingPattern stay null until they are assigned.
			/// </summary>
			public Match_setLayout()
			{
			}
		}
	}
}
