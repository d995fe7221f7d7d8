/*
 * Defines a graph-rewrite rule that finds two RoomCentreNode elements joined by a Y-direction edge
 * with AxisID 0, where the second has Y-direction edges of equal AxisID to two further distinct
 * nodes, while some StatusNode anywhere has State 20. The pattern is built once by initialize and
 * reached through the lazily created Instance singleton, and each match is held in a
 * Match_makeAllTSpaces that exposes the bound elements by typed property or by index. Modify
 * rewrites nothing itself: it hands the matched rcn1 and rcn2 to a sequence that applies
 * doCollapseNodes to them and then finishLayout, stopping as soon as either finds no match.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text.RegularExpressions;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// The constructor sets only the empty signature; the pattern graph exists only after Instance
	/// has called initialize.
	/// </summary>
	public class Rule_makeAllTSpaces : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Null until Instance is first read; Match_makeAllTSpaces.Pattern reads this field
		/// directly, so it needs the singleton to exist already.
		/// </summary>
		private static Rule_makeAllTSpaces instance = null;

		/// <summary>
		/// These type restriction arrays are handed to the pattern elements when initialize runs.
		/// Because initialize runs only once, assigning a new array to one of these fields
		/// afterwards does not reach the element already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] makeAllTSpaces_node_rcn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeAllTSpaces_node_rcn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeAllTSpaces_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeAllTSpaces_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeAllTSpaces_node_s_AllowedTypes = null;
		public static bool[] makeAllTSpaces_node_rcn1_IsAllowedType = null;
		public static bool[] makeAllTSpaces_node_rcn2_IsAllowedType = null;
		public static bool[] makeAllTSpaces_node_n1_IsAllowedType = null;
		public static bool[] makeAllTSpaces_node_n2_IsAllowedType = null;
		public static bool[] makeAllTSpaces_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] makeAllTSpaces_edge_fcy1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeAllTSpaces_edge_ey1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeAllTSpaces_edge_ey2_AllowedTypes = null;
		public static bool[] makeAllTSpaces_edge_fcy1_IsAllowedType = null;
		public static bool[] makeAllTSpaces_edge_ey1_IsAllowedType = null;
		public static bool[] makeAllTSpaces_edge_ey2_IsAllowedType = null;

		/// <summary>
		/// Index order of the pattern nodes, with rcn1 as 0 and s as 4; it matches the node array
		/// given to the PatternGraph and the rows and columns of the node matrices in initialize.
		/// </summary>
		public enum makeAllTSpaces_NodeNums { @rcn1, @rcn2, @n1, @n2, @s, };

		/// <summary>
		/// Index order of the edges, fcy1 as 0 through ey2 as 2, matching the edge array and the
		/// edge matrices.
		/// </summary>
		public enum makeAllTSpaces_EdgeNums { @fcy1, @ey1, @ey2, };


		/// <summary>
		/// Built by initialize and also assigned to the inherited patternGraph; null before that.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_makeAllTSpaces;


		/// <summary>
		/// Private, so an object comes only through Instance. The rule takes no parameters and
		/// returns nothing, hence the empty input, def and output arrays.
		/// </summary>
		private Rule_makeAllTSpaces()
		{
			name = "makeAllTSpaces";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		private void initialize()
		{
			// Global tables sized to the five nodes and three edges; every entry is false, so no
			// pair is marked homomorphic here.
			bool[,] makeAllTSpaces_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] makeAllTSpaces_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[] makeAllTSpaces_isNodeTotallyHomomorphicGlobal = new bool[5] { false, false, false, false, false };
			bool[] makeAllTSpaces_isEdgeTotallyHomomorphicGlobal = new bool[3] { false, false, false };
			// Each node is typed by a model type ID: rcn1 and rcn2 need RoomCentreNode, n1 and n2
			// accept any Node, and s needs StatusNode.
			GRGEN_LGSP.PatternNode makeAllTSpaces_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeAllTSpaces_node_rcn1", "rcn1", makeAllTSpaces_node_rcn1_AllowedTypes, makeAllTSpaces_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeAllTSpaces_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeAllTSpaces_node_rcn2", "rcn2", makeAllTSpaces_node_rcn2_AllowedTypes, makeAllTSpaces_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeAllTSpaces_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makeAllTSpaces_node_n1", "n1", makeAllTSpaces_node_n1_AllowedTypes, makeAllTSpaces_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeAllTSpaces_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makeAllTSpaces_node_n2", "n2", makeAllTSpaces_node_n2_AllowedTypes, makeAllTSpaces_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeAllTSpaces_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "makeAllTSpaces_node_s", "s", makeAllTSpaces_node_s_AllowedTypes, makeAllTSpaces_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// All three edges require YDirectionEdge; their endpoints are set only after the
			// pattern graph is built.
			GRGEN_LGSP.PatternEdge makeAllTSpaces_edge_fcy1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllTSpaces_edge_fcy1", "fcy1", makeAllTSpaces_edge_fcy1_AllowedTypes, makeAllTSpaces_edge_fcy1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeAllTSpaces_edge_ey1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllTSpaces_edge_ey1", "ey1", makeAllTSpaces_edge_ey1_AllowedTypes, makeAllTSpaces_edge_ey1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeAllTSpaces_edge_ey2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllTSpaces_edge_ey2", "ey2", makeAllTSpaces_edge_ey2_AllowedTypes, makeAllTSpaces_edge_ey2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// State is cast to int before the comparison with 20, so the test is on its integer
			// value; the node list names s as the one element the expression reads.
			GRGEN_LGSP.PatternCondition makeAllTSpaces_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast("int",
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "makeAllTSpaces_node_s", "State"), false),
					new GRGEN_EXPR.Constant("20")),
				new String[] {"makeAllTSpaces_node_s"},
				new String[] { },
				new String[] { },
				new GRGEN_LIBGR.VarType[] { });
			// fcy1, the edge from rcn1 to rcn2, must carry AxisID 0; the edge list names the
			// element read.
			GRGEN_LGSP.PatternCondition makeAllTSpaces_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllTSpaces_edge_fcy1", "AxisID"),
				new GRGEN_EXPR.Constant("0")),
				new String[] { },
				new String[] {"makeAllTSpaces_edge_fcy1"},
				new String[] { },
				new GRGEN_LIBGR.VarType[] { });
			// ey1 and ey2 must share an AxisID, whatever its value: 3 and 3 passes, 3 and 4 fails.
			GRGEN_LGSP.PatternCondition makeAllTSpaces_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllTSpaces_edge_ey1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllTSpaces_edge_ey2", "AxisID")),
				new String[] { },
				new String[] {"makeAllTSpaces_edge_ey1", "makeAllTSpaces_edge_ey2"},
				new String[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Combines five nodes, three edges and three conditions into a flat pattern with empty
			// arrays for every nested construct. The local matrices are true only on the diagonal,
			// so distinct pattern elements never bind the same graph element: rcn1 and rcn2 must
			// differ, as must n1 and n2, and ey1 and ey2 must be different edges.
			pat_makeAllTSpaces = new GRGEN_LGSP.PatternGraph(
				"makeAllTSpaces",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { makeAllTSpaces_node_rcn1, makeAllTSpaces_node_rcn2, makeAllTSpaces_node_n1, makeAllTSpaces_node_n2, makeAllTSpaces_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { makeAllTSpaces_edge_fcy1, makeAllTSpaces_edge_ey1, makeAllTSpaces_edge_ey2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { makeAllTSpaces_cond_0, makeAllTSpaces_cond_1, makeAllTSpaces_cond_2 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, false, false, false, },
					{ false, true, false, false, false, },
					{ false, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				makeAllTSpaces_isNodeHomomorphicGlobal,
				makeAllTSpaces_isEdgeHomomorphicGlobal,
				makeAllTSpaces_isNodeTotallyHomomorphicGlobal,
				makeAllTSpaces_isEdgeTotallyHomomorphicGlobal
			);

			// fcy1 runs from rcn1 to rcn2, and ey1 and ey2 both leave rcn2, toward n1 and n2. s
			// has no edges, so it can bind any qualifying StatusNode anywhere in the graph.
			pat_makeAllTSpaces.edgeToSourceNode.Add(makeAllTSpaces_edge_fcy1, makeAllTSpaces_node_rcn1);
			pat_makeAllTSpaces.edgeToTargetNode.Add(makeAllTSpaces_edge_fcy1, makeAllTSpaces_node_rcn2);
			pat_makeAllTSpaces.edgeToSourceNode.Add(makeAllTSpaces_edge_ey1, makeAllTSpaces_node_rcn2);
			pat_makeAllTSpaces.edgeToTargetNode.Add(makeAllTSpaces_edge_ey1, makeAllTSpaces_node_n1);
			pat_makeAllTSpaces.edgeToSourceNode.Add(makeAllTSpaces_edge_ey2, makeAllTSpaces_node_rcn2);
			pat_makeAllTSpaces.edgeToTargetNode.Add(makeAllTSpaces_edge_ey2, makeAllTSpaces_node_n2);

			// Each element records its owning pattern; this comes after construction because the
			// pattern graph did not exist when the elements were created.
			makeAllTSpaces_node_rcn1.pointOfDefinition = pat_makeAllTSpaces;
			makeAllTSpaces_node_rcn2.pointOfDefinition = pat_makeAllTSpaces;
			makeAllTSpaces_node_n1.pointOfDefinition = pat_makeAllTSpaces;
			makeAllTSpaces_node_n2.pointOfDefinition = pat_makeAllTSpaces;
			makeAllTSpaces_node_s.pointOfDefinition = pat_makeAllTSpaces;
			makeAllTSpaces_edge_fcy1.pointOfDefinition = pat_makeAllTSpaces;
			makeAllTSpaces_edge_ey1.pointOfDefinition = pat_makeAllTSpaces;
			makeAllTSpaces_edge_ey2.pointOfDefinition = pat_makeAllTSpaces;

			// Also exposes the pattern through the inherited patternGraph field.
			patternGraph = pat_makeAllTSpaces;
		}



		/// <summary>
		/// Lazy singleton: the first read constructs the object and runs initialize, and later
		/// reads return that same object.
		/// </summary>
		public static GRGEN_ACTIONS.Rule_makeAllTSpaces Instance { get { if (instance==null) { instance = new GRGEN_ACTIONS.Rule_makeAllTSpaces(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Typed read access to a match; each property returns the graph element bound to the
		/// pattern element of the same name.
		/// </summary>
		public interface IMatch_makeAllTSpaces : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_fcy1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ey1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ey2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the bound elements in public untyped fields, and the typed properties cast them on
		/// every read. It is a list element so that matches can be chained.
		/// </summary>
		public class Match_makeAllTSpaces : GRGEN_LGSP.ListElement<Match_makeAllTSpaces>, IMatch_makeAllTSpaces
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fcy1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fcy1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ey1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ey2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey2; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_fcy1;
			public GRGEN_LGSP.LGSPEdge _edge_ey1;
			public GRGEN_LGSP.LGSPEdge _edge_ey2;
			/// <summary>
			/// Same order as the rule's node enum, plus END_OF_ENUM, whose value 5 equals
			/// NumberOfNodes.
			/// </summary>
			public enum makeAllTSpaces_NodeNums { @rcn1, @rcn2, @n1, @n2, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps a NodeNums index to its field, so 2 returns _node_n1; any index outside 0 to 4
			/// returns null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch (index) {
				case (int)makeAllTSpaces_NodeNums.@rcn1: return _node_rcn1;
				case (int)makeAllTSpaces_NodeNums.@rcn2: return _node_rcn2;
				case (int)makeAllTSpaces_NodeNums.@n1: return _node_n1;
				case (int)makeAllTSpaces_NodeNums.@n2: return _node_n2;
				case (int)makeAllTSpaces_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// END_OF_ENUM is 3, equal to NumberOfEdges.
			/// </summary>
			public enum makeAllTSpaces_EdgeNums { @fcy1, @ey1, @ey2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 3; } }
			/// <summary>
			/// Index 0 gives fcy1, 1 gives ey1 and 2 gives ey2; any other value gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch (index) {
				case (int)makeAllTSpaces_EdgeNums.@fcy1: return _edge_fcy1;
				case (int)makeAllTSpaces_EdgeNums.@ey1: return _edge_ey1;
				case (int)makeAllTSpaces_EdgeNums.@ey2: return _edge_ey2;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no variables, embedded graphs, alternatives, iterateds or independents.
			/// Each of these groups therefore reports a count of 0, and its accessor returns null
			/// for every index.
			/// </summary>
			public enum makeAllTSpaces_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			public enum makeAllTSpaces_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			public enum makeAllTSpaces_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			public enum makeAllTSpaces_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}

			public enum makeAllTSpaces_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			/// <summary>
			/// Reads the static instance field rather than Instance, so it throws if the rule
			/// singleton has not been created yet.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_makeAllTSpaces.instance.pat_makeAllTSpaces; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// The clone is made by the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_makeAllTSpaces(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the eight element references, so the clone points to the same graph elements.
			/// _matchOfEnclosingPattern is not copied and stays null in the clone.
			/// </summary>
			public Match_makeAllTSpaces(Match_makeAllTSpaces that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_n1 = that._node_n1;
				_node_n2 = that._node_n2;
				_node_s = that._node_s;
				_edge_fcy1 = that._edge_fcy1;
				_edge_ey1 = that._edge_ey1;
				_edge_ey2 = that._edge_ey2;
			}

			/// <summary>
			/// Leaves every field null; the fields are public so they can be filled after
			/// construction.
			/// </summary>
			public Match_makeAllTSpaces()
			{
			}
		}


		/// <summary>
		/// Rewrite step for one match. Only rcn1 and rcn2 are taken from it; the other elements
		/// only decide where the rule applies. The sequence's boolean result is not used, so Modify
		/// ends the same way whether or not the sequence succeeded.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_makeAllTSpaces curMatch = (Match_makeAllTSpaces)_curMatch;
			GRGEN_LGSP.LGSPNode node_rcn1 = curMatch._node_rcn1;
			GRGEN_LGSP.LGSPNode node_rcn2 = curMatch._node_rcn2;
			// The name lists are empty because this rule adds no nodes or edges itself; any
			// additions come from the rules the sequence calls.
			graph.SettingAddedNodeNames( makeAllTSpaces_addedNodeNames );
			graph.SettingAddedEdgeNames( makeAllTSpaces_addedEdgeNames );
			// The cast throws InvalidCastException if the environment passed in is not a graph
			// processing environment, which the sequence needs.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			ApplyXGRS_makeAllTSpaces_0(procEnv, (GRGEN_MODEL.IRoomCentreNode)node_rcn1, (GRGEN_MODEL.IRoomCentreNode)node_rcn2);
			return;
		}

		static string[] makeAllTSpaces_addedNodeNames = new string[] {  };
		static string[] makeAllTSpaces_addedEdgeNames = new string[] {  };
		/// <summary>
		/// Runs doCollapseNodes on rcn1 and rcn2 and then finishLayout, each at most once. It
		/// returns true only when both found a match and were applied, and false as soon as one
		/// finds none.
		/// </summary>
		public static bool ApplyXGRS_makeAllTSpaces_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomCentreNode var_rcn1, GRGEN_MODEL.IRoomCentreNode var_rcn2)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;
			GRGEN_ACTIONS.Action_doCollapseNodes rule_doCollapseNodes_0 = GRGEN_ACTIONS.Action_doCollapseNodes.Instance;
			GRGEN_ACTIONS.Action_finishLayout rule_finishLayout_1 = GRGEN_ACTIONS.Action_finishLayout.Instance;
			// The 1 limits the search to at most one match, with rcn1 and rcn2 passed as the
			// called rule's parameters.
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_doCollapseNodes_0 = rule_doCollapseNodes_0.Match(procEnv, 1, var_rcn1, var_rcn2);
			// Matched is reported before the emptiness check, so it fires even for an empty match
			// set.
			procEnv.Matched(matches_doCollapseNodes_0, false);
			// No match ends the sequence: finishLayout is not tried and false is returned.
			if(matches_doCollapseNodes_0.Count<=0) return false;
			// Statistics are updated only when a performance info object is attached.
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.MatchesFound += matches_doCollapseNodes_0.Count;
			// Finishing and Finished bracket the rewrite of the chosen match.
			procEnv.Finishing(matches_doCollapseNodes_0, false);
			// Given the limit of 1, FirstExact is the single match found.
			GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes match_doCollapseNodes_0 = matches_doCollapseNodes_0.FirstExact;
			rule_doCollapseNodes_0.Modify(procEnv, match_doCollapseNodes_0);
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.RewritesPerformed++;
			procEnv.Finished(matches_doCollapseNodes_0, false);
			// finishLayout takes no parameters and is searched across the whole graph after the
			// collapse has changed it.
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_finishLayout.IMatch_finishLayout> matches_finishLayout_1 = rule_finishLayout_1.Match(procEnv, 1);
			procEnv.Matched(matches_finishLayout_1, false);
			// If finishLayout finds no match, false is returned, but the doCollapseNodes rewrite
			// stays applied; nothing in this method reverts it.
			if(matches_finishLayout_1.Count<=0) return false;
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.MatchesFound += matches_finishLayout_1.Count;
			procEnv.Finishing(matches_finishLayout_1, false);
			GRGEN_ACTIONS.Rule_finishLayout.IMatch_finishLayout match_finishLayout_1 = matches_finishLayout_1.FirstExact;
			rule_finishLayout_1.Modify(procEnv, match_finishLayout_1);
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.RewritesPerformed++;
			procEnv.Finished(matches_finishLayout_1, false);
			// Reached only after both rewrites have been performed.
			return true;
		}
	}
}
