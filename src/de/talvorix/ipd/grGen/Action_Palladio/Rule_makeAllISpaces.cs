/*
 * Defines a rewrite rule whose pattern has three room-centre nodes joined in a row by two
 * Y-direction edges with AxisID 0, a room node on a second two-edge path from the first centre to
 * the third, and a separate status node whose State, cast to int, equals 20. Instance builds the
 * pattern graph once, through the private constructor and then initialize. The matcher fills
 * Match_makeAllISpaces objects with the bound graph elements. Modify changes nothing directly; it
 * runs a sequence that applies doCollapseNodes to (rcn1, rcn2), then to (rcn3, rcn2), then applies
 * finishLayout, and stops at the first step that finds no match.
 */
namespace de.talvorix.ipd.grGen.Action_Palladio
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
	using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
	using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
	using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
	using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;
	
	/// <summary>
	/// Holds the single pattern description of the rule together with its match type and the
	/// rewrite sequence run by Modify.
	/// </summary>
	public class Rule_makeAllISpaces : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_makeAllISpaces instance = null;
		/// <summary>
		/// Lazily creates the only instance and calls initialize right after construction, so
		/// pat_makeAllISpaces and patternGraph are set before any caller sees the object.
		/// </summary>
		public static Rule_makeAllISpaces Instance { get { if (instance==null) { instance = new Rule_makeAllISpaces(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These type arrays stay null here and initialize passes them to the pattern elements as
		/// they are at that moment; assigning them after Instance is first read does not reach the
		/// pattern already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] makeAllISpaces_node_rcn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeAllISpaces_node_rcn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeAllISpaces_node_rcn3_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeAllISpaces_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] makeAllISpaces_node_s_AllowedTypes = null;
		public static bool[] makeAllISpaces_node_rcn1_IsAllowedType = null;
		public static bool[] makeAllISpaces_node_rcn2_IsAllowedType = null;
		public static bool[] makeAllISpaces_node_rcn3_IsAllowedType = null;
		public static bool[] makeAllISpaces_node__node0_IsAllowedType = null;
		public static bool[] makeAllISpaces_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] makeAllISpaces_edge_fcy1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeAllISpaces_edge_fcy2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeAllISpaces_edge__edge0_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] makeAllISpaces_edge__edge1_AllowedTypes = null;
		public static bool[] makeAllISpaces_edge_fcy1_IsAllowedType = null;
		public static bool[] makeAllISpaces_edge_fcy2_IsAllowedType = null;
		public static bool[] makeAllISpaces_edge__edge0_IsAllowedType = null;
		public static bool[] makeAllISpaces_edge__edge1_IsAllowedType = null;


		public GRGEN_LGSP.PatternGraph pat_makeAllISpaces;


		/// <summary>
		/// Each value is the position of that element in the node or edge array of the pattern
		/// graph and in the rows and columns of the matching matrices, so the order must stay the
		/// same in all of them.
		/// </summary>
		public enum makeAllISpaces_NodeNums { @rcn1, @rcn2, @rcn3, @_node0, @s };
		public enum makeAllISpaces_EdgeNums { @fcy1, @fcy2, @_edge0, @_edge1 };

		/// <summary>
		/// Gives typed access to the bound elements, cast to their model interfaces, for code that
		/// works on matches of this rule.
		/// </summary>
		public interface IMatch_makeAllISpaces : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn3 { get; }
			GRGEN_MODEL.IRoomNode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_fcy1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fcy2 { get; }
			GRGEN_MODEL.IYDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IYDirectionEdge edge__edge1 { get; }
			//further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// One found occurrence of the pattern; the public underscore fields are filled by the
		/// matcher and read back by Modify, while the typed properties cast them on each read.
		/// </summary>
		public class Match_makeAllISpaces : GRGEN_LGSP.ListElement<Match_makeAllISpaces>, IMatch_makeAllISpaces
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn3 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn3; } }
			public GRGEN_MODEL.IRoomNode node__node0 { get { return (GRGEN_MODEL.IRoomNode)_node__node0; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_rcn3;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Same order as the outer node enum, with END_OF_ENUM marking the count; getNodeAt
			/// relies on this order.
			/// </summary>
			public enum makeAllISpaces_NodeNums { @rcn1, @rcn2, @rcn3, @_node0, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps a position to its bound node, for example index 3 returns _node__node0; any
			/// index outside 0 to 4 returns null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)makeAllISpaces_NodeNums.@rcn1: return _node_rcn1;
				case (int)makeAllISpaces_NodeNums.@rcn2: return _node_rcn2;
				case (int)makeAllISpaces_NodeNums.@rcn3: return _node_rcn3;
				case (int)makeAllISpaces_NodeNums.@_node0: return _node__node0;
				case (int)makeAllISpaces_NodeNums.@s: return _node_s;
				default: return null;
				}
			}


			/// <summary>
			/// The pattern has no alternatives, iterateds, independents, subpatterns or variables,
			/// so these enums hold only the end marker and the matching counts below are 0.
			/// </summary>
			public enum makeAllISpaces_AltNums { END_OF_ENUM };
			public enum makeAllISpaces_IterNums { END_OF_ENUM };
			public enum makeAllISpaces_IdptNums { END_OF_ENUM };
			public enum makeAllISpaces_SubNums { END_OF_ENUM };
			public enum makeAllISpaces_VariableNums { END_OF_ENUM };

			public GRGEN_MODEL.IYDirectionEdge edge_fcy1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fcy1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fcy2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fcy2; } }
			public GRGEN_MODEL.IYDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IYDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge1; } }
			public GRGEN_LGSP.LGSPEdge _edge_fcy1;
			public GRGEN_LGSP.LGSPEdge _edge_fcy2;
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge__edge1;
			public enum makeAllISpaces_EdgeNums { @fcy1, @fcy2, @_edge0, @_edge1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Same scheme as getNodeAt for the four edges; an index outside 0 to 3 returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)makeAllISpaces_EdgeNums.@fcy1: return _edge_fcy1;
				case (int)makeAllISpaces_EdgeNums.@fcy2: return _edge_fcy2;
				case (int)makeAllISpaces_EdgeNums.@_edge0: return _edge__edge0;
				case (int)makeAllISpaces_EdgeNums.@_edge1: return _edge__edge1;
				default: return null;
				}
			}

			public IEnumerable<object> Variables {
				get { return new GRGEN_LGSP.Variables_Enumerable(this); }
			}
			public IEnumerator<object> VariablesEnumerator {
				get { return new GRGEN_LGSP.Variables_Enumerator(this); }
			}
			/// <summary>
			/// With no pattern variables the count is 0 and getVariableAt returns null for every
			/// index.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs {
				get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); }
			}
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator {
				get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); }
			}
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives {
				get { return new GRGEN_LGSP.Alternatives_Enumerable(this); }
			}
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator {
				get { return new GRGEN_LGSP.Alternatives_Enumerator(this); }
			}
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds {
				get { return new GRGEN_LGSP.Iterateds_Enumerable(this); }
			}
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator {
				get { return new GRGEN_LGSP.Iterateds_Enumerator(this); }
			}
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents {
				get { return new GRGEN_LGSP.Independents_Enumerable(this); }
			}
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator {
				get { return new GRGEN_LGSP.Independents_Enumerator(this); }
			}
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static field directly instead of Instance, so this is only set once
			/// Instance has been read at least once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_makeAllISpaces.instance.pat_makeAllISpaces; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Builds a new match through the copy constructor, which holds the same graph node and
			/// edge objects as this one.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_makeAllISpaces(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the nine element references one by one; the graph elements themselves are
			/// shared, not duplicated.
			/// </summary>
			public Match_makeAllISpaces(Match_makeAllISpaces that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_rcn3 = that._node_rcn3;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_fcy1 = that._edge_fcy1;
				_edge_fcy2 = that._edge_fcy2;
				_edge__edge0 = that._edge__edge0;
				_edge__edge1 = that._edge__edge1;
			}
			public Match_makeAllISpaces()
			{
			}
		}

		/// <summary>
		/// Only sets the rule's name and signature; the pattern graph is built afterwards in
		/// initialize.
		/// </summary>
		private Rule_makeAllISpaces()
		{
			name = "makeAllISpaces";

			// All parameter, definition and output lists are empty, so the rule is applied without
			// arguments and returns no values.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the pattern elements, conditions and graph, wires the edges to their end nodes
		/// and hands the graph to the base class; it must run exactly once, before any match is
		/// made.
		/// </summary>
		private void initialize()
		{
			// Every entry is false, so no two pattern nodes or edges are marked as allowed to
			// share a graph element globally, and none is marked totally homomorphic below.
			bool[,] makeAllISpaces_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] makeAllISpaces_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] makeAllISpaces_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false };
			bool[] makeAllISpaces_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false };
			// Each pattern node records its model type index, the matching interface name, a
			// unique and a short name, and the allowed-type arrays that are null at this point.
			GRGEN_LGSP.PatternNode makeAllISpaces_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeAllISpaces_node_rcn1", "rcn1", makeAllISpaces_node_rcn1_AllowedTypes, makeAllISpaces_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeAllISpaces_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeAllISpaces_node_rcn2", "rcn2", makeAllISpaces_node_rcn2_AllowedTypes, makeAllISpaces_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeAllISpaces_node_rcn3 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeAllISpaces_node_rcn3", "rcn3", makeAllISpaces_node_rcn3_AllowedTypes, makeAllISpaces_node_rcn3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode makeAllISpaces_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "makeAllISpaces_node__node0", "_node0", makeAllISpaces_node__node0_AllowedTypes, makeAllISpaces_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The status node has no pattern edges, so it is bound on its own; only cond_0 ties it
			// to the match.
			GRGEN_LGSP.PatternNode makeAllISpaces_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "makeAllISpaces_node_s", "s", makeAllISpaces_node_s_AllowedTypes, makeAllISpaces_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// All four pattern edges share the YDirectionEdge type; their end nodes are set only
			// later through edgeToSourceNode and edgeToTargetNode.
			GRGEN_LGSP.PatternEdge makeAllISpaces_edge_fcy1 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllISpaces_edge_fcy1", "fcy1", makeAllISpaces_edge_fcy1_AllowedTypes, makeAllISpaces_edge_fcy1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeAllISpaces_edge_fcy2 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllISpaces_edge_fcy2", "fcy2", makeAllISpaces_edge_fcy2_AllowedTypes, makeAllISpaces_edge_fcy2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeAllISpaces_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllISpaces_edge__edge0", "_edge0", makeAllISpaces_edge__edge0_AllowedTypes, makeAllISpaces_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge makeAllISpaces_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllISpaces_edge__edge1", "_edge1", makeAllISpaces_edge__edge1_AllowedTypes, makeAllISpaces_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Accepts a status node only if its State, cast to int, is exactly 20; the first name
			// list gives the node this condition reads, the edge list stays empty.
			GRGEN_LGSP.PatternCondition makeAllISpaces_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "makeAllISpaces_node_s", "State"), false),
					new GRGEN_EXPR.Constant("20")),
				new String[] {"makeAllISpaces_node_s"},
				new String[] {},
				new String[] {},
				new GRGEN_LIBGR.VarType[] {});
			// Accepts fcy1 only if its AxisID is 0; this time the edge name sits in the second
			// list because the condition reads an edge, not a node.
			GRGEN_LGSP.PatternCondition makeAllISpaces_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllISpaces_edge_fcy1", "AxisID"),
					new GRGEN_EXPR.Constant("0")),
				new String[] {},
				new String[] {"makeAllISpaces_edge_fcy1"},
				new String[] {},
				new GRGEN_LIBGR.VarType[] {});
			// Same test for fcy2, so both edges of the rcn1 to rcn2 to rcn3 row must have AxisID
			// 0, while _edge0 and _edge1 are not tested.
			GRGEN_LGSP.PatternCondition makeAllISpaces_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllISpaces_edge_fcy2", "AxisID"),
					new GRGEN_EXPR.Constant("0")),
				new String[] {},
				new String[] {"makeAllISpaces_edge_fcy2"},
				new String[] {},
				new GRGEN_LIBGR.VarType[] {});
			// The node and edge arrays follow the enum order, and the two diagonal matrices mark
			// each element as homomorphic only with itself, so for example rcn1 and rcn3 must be
			// bound to different graph nodes.
			pat_makeAllISpaces = new GRGEN_LGSP.PatternGraph(
				"makeAllISpaces",
				"",
				false,
				false,
				new GRGEN_LGSP.PatternNode[] { makeAllISpaces_node_rcn1, makeAllISpaces_node_rcn2, makeAllISpaces_node_rcn3, makeAllISpaces_node__node0, makeAllISpaces_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { makeAllISpaces_edge_fcy1, makeAllISpaces_edge_fcy2, makeAllISpaces_edge__edge0, makeAllISpaces_edge__edge1 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { makeAllISpaces_cond_0, makeAllISpaces_cond_1, makeAllISpaces_cond_2,  }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[5, 5] {
					{ true, false, false, false, false, },
					{ false, true, false, false, false, },
					{ false, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				makeAllISpaces_isNodeHomomorphicGlobal,
				makeAllISpaces_isEdgeHomomorphicGlobal,
				makeAllISpaces_isNodeTotallyHomomorphic,
				makeAllISpaces_isEdgeTotallyHomomorphic
			);
			// Fixes the directions: rcn1 to rcn2 to rcn3 by fcy1 and fcy2, and rcn1 to _node0 to
			// rcn3 by _edge0 and _edge1; with graph edges A to B, B to C, A to R and R to C this
			// binds rcn1 A, rcn2 B, rcn3 C and _node0 R.
			pat_makeAllISpaces.edgeToSourceNode.Add(makeAllISpaces_edge_fcy1, makeAllISpaces_node_rcn1);
			pat_makeAllISpaces.edgeToTargetNode.Add(makeAllISpaces_edge_fcy1, makeAllISpaces_node_rcn2);
			pat_makeAllISpaces.edgeToSourceNode.Add(makeAllISpaces_edge_fcy2, makeAllISpaces_node_rcn2);
			pat_makeAllISpaces.edgeToTargetNode.Add(makeAllISpaces_edge_fcy2, makeAllISpaces_node_rcn3);
			pat_makeAllISpaces.edgeToSourceNode.Add(makeAllISpaces_edge__edge0, makeAllISpaces_node_rcn1);
			pat_makeAllISpaces.edgeToTargetNode.Add(makeAllISpaces_edge__edge0, makeAllISpaces_node__node0);
			pat_makeAllISpaces.edgeToSourceNode.Add(makeAllISpaces_edge__edge1, makeAllISpaces_node__node0);
			pat_makeAllISpaces.edgeToTargetNode.Add(makeAllISpaces_edge__edge1, makeAllISpaces_node_rcn3);

			// Each pattern element is linked back to the graph that owns it.
			makeAllISpaces_node_rcn1.pointOfDefinition = pat_makeAllISpaces;
			makeAllISpaces_node_rcn2.pointOfDefinition = pat_makeAllISpaces;
			makeAllISpaces_node_rcn3.pointOfDefinition = pat_makeAllISpaces;
			makeAllISpaces_node__node0.pointOfDefinition = pat_makeAllISpaces;
			makeAllISpaces_node_s.pointOfDefinition = pat_makeAllISpaces;
			makeAllISpaces_edge_fcy1.pointOfDefinition = pat_makeAllISpaces;
			makeAllISpaces_edge_fcy2.pointOfDefinition = pat_makeAllISpaces;
			makeAllISpaces_edge__edge0.pointOfDefinition = pat_makeAllISpaces;
			makeAllISpaces_edge__edge1.pointOfDefinition = pat_makeAllISpaces;

			// Stores the finished pattern in the base class field that the matching code reads.
			patternGraph = pat_makeAllISpaces;
		}


		/// <summary>
		/// Takes only the three centre nodes from the match; _node0, s and the four edges are
		/// needed for matching but not for the rewrite.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_makeAllISpaces curMatch = (Match_makeAllISpaces)_curMatch;
			GRGEN_LGSP.LGSPNode node_rcn1 = curMatch._node_rcn1;
			GRGEN_LGSP.LGSPNode node_rcn2 = curMatch._node_rcn2;
			GRGEN_LGSP.LGSPNode node_rcn3 = curMatch._node_rcn3;
			// Both name lists are empty because this rule creates no nodes or edges of its own.
			graph.SettingAddedNodeNames( makeAllISpaces_addedNodeNames );
			graph.SettingAddedEdgeNames( makeAllISpaces_addedEdgeNames );
			// The cast assumes the execution environment passed in is a graph processing
			// environment, which the sequence helpers need.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The sequence result is dropped here, so Modify completes the same way whether or not
			// every step matched.
			ApplyXGRS_makeAllISpaces_0(procEnv, (GRGEN_MODEL.IRoomCentreNode)node_rcn1, (GRGEN_MODEL.IRoomCentreNode)node_rcn2, (GRGEN_MODEL.IRoomCentreNode)node_rcn3);
			return;
		}
		private static string[] makeAllISpaces_addedNodeNames = new string[] {  };
		private static string[] makeAllISpaces_addedEdgeNames = new string[] {  };

		/// <summary>
		/// The &amp;&amp; chain runs strictly in order and stops at the first false; for example,
		/// if no doCollapseNodes match exists for (rcn1, rcn2), neither the second collapse nor
		/// finishLayout runs, while a step that already ran keeps its changes.
		/// </summary>
		public static bool ApplyXGRS_makeAllISpaces_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomCentreNode var_rcn1, GRGEN_MODEL.IRoomCentreNode var_rcn2, GRGEN_MODEL.IRoomCentreNode var_rcn3)
		{
			// Both actions are fetched through their own Instance properties, so their patterns
			// are built on first use here.
			Action_doCollapseNodes rule_doCollapseNodes = Action_doCollapseNodes.Instance;
			Action_finishLayout rule_finishLayout = Action_finishLayout.Instance;
			return ApplyXGRS_collapse(procEnv, rule_doCollapseNodes, var_rcn1, var_rcn2)
				&& ApplyXGRS_collapse(procEnv, rule_doCollapseNodes, var_rcn3, var_rcn2)
				&& ApplyXGRS_finishLayout(procEnv, rule_finishLayout);
		}

		/// <summary>
		/// Applies doCollapseNodes once to the given pair and returns true only when a match was
		/// found and rewritten.
		/// </summary>
		private static bool ApplyXGRS_collapse(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, Action_doCollapseNodes rule_doCollapseNodes, GRGEN_MODEL.IRoomCentreNode var_first, GRGEN_MODEL.IRoomCentreNode var_second)
		{
			// Asks for at most one match, with the two centre nodes passed in as the rule's
			// room-node parameters.
			GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches = rule_doCollapseNodes.Match((GRGEN_LIBGR.IActionExecutionEnvironment)procEnv, 1, (GRGEN_MODEL.IRoomNode)var_first, (GRGEN_MODEL.IRoomNode)var_second);
			// Reported before the count test, so the environment also sees an empty match set.
			procEnv.Matched(matches, false);
			if(matches.Count == 0)
				return false;
			// Counters are updated only when performance tracking is active.
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.MatchesFound += matches.Count;
			// Finishing comes before the rewrite and Finished after it; the rewrite itself goes
			// through the action's own Modify on the first match.
			procEnv.Finishing(matches, false);
			Rule_doCollapseNodes.IMatch_doCollapseNodes match = matches.FirstExact;
			rule_doCollapseNodes.Modify((GRGEN_LIBGR.IActionExecutionEnvironment)procEnv, match);
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.RewritesPerformed++;
			procEnv.Finished(matches, false);
			return true;
		}

		/// <summary>
		/// Same protocol as ApplyXGRS_collapse but for finishLayout, which takes no arguments; it
		/// returns false when no match is found.
		/// </summary>
		private static bool ApplyXGRS_finishLayout(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, Action_finishLayout rule_finishLayout)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> matches = rule_finishLayout.Match((GRGEN_LIBGR.IActionExecutionEnvironment)procEnv, 1);
			procEnv.Matched(matches, false);
			if(matches.Count == 0)
				return false;
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.MatchesFound += matches.Count;
			procEnv.Finishing(matches, false);
			Rule_finishLayout.IMatch_finishLayout match = matches.FirstExact;
			rule_finishLayout.Modify((GRGEN_LIBGR.IActionExecutionEnvironment)procEnv, match);
			if(procEnv.PerformanceInfo != null)
				procEnv.PerformanceInfo.RewritesPerformed++;
			procEnv.Finished(matches, false);
			return true;
		}

		/// <summary>
		/// Empty static constructor; the static arrays above are initialised by their field
		/// initialisers.
		/// </summary>
		static Rule_makeAllISpaces() {
		}
	}
}
