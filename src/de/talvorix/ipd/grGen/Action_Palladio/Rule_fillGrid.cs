/*
 * Defines a graph rewrite rule that matches room nodes n2, n1 and n3 joined by a Y edge yo (n2 to
 * n1) and an X edge xo (n1 to n3), an orientation node north with a Y edge ne into n3, and a
 * status node s with no edges. A match also needs s.State equal to 10 and north.Direction equal to
 * 0 as integers, and no node n5 with an X edge from n2 and a Y edge into n3. initialize, run once
 * through Instance, builds both pattern graphs, and the Match classes hold the bound elements by
 * fixed index. Modify adds a room node n4 with three new edges, sets their AxisID values from xo
 * and ne, and deletes ne.
 */
using System;
using System.Collections.Generic;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.expression;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule object holding the pattern description (patternGraph, name, inputs and outputs
	/// inherited from LGSPRulePattern) together with the rewrite in Modify; only one instance is
	/// ever created, through Instance.
	/// </summary>
	public class Rule_fillGrid : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object; the Match classes read this field directly in their
		/// Pattern properties, so a rule created through Instance must exist before those
		/// properties are used.
		/// </summary>
		private static Rule_fillGrid instance = null;
		/// <summary>
		/// Lazily creates the rule on first access, runs the private constructor, and then runs
		/// initialize, which builds the pattern graphs; later accesses return the same object.
		/// </summary>
		public static Rule_fillGrid Instance { get { if (instance == null) { instance = new Rule_fillGrid(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Per-element type arrays, one per pattern node and edge; they are read when initialize
		/// creates the pattern elements, and here they start as null.
		/// </summary>
		public static NodeType[] fillGrid_node_n2_AllowedTypes = null;
		public static NodeType[] fillGrid_node_n1_AllowedTypes = null;
		public static NodeType[] fillGrid_node_n3_AllowedTypes = null;
		public static NodeType[] fillGrid_node_north_AllowedTypes = null;
		public static NodeType[] fillGrid_node_s_AllowedTypes = null;
		public static EdgeType[] fillGrid_edge_yo_AllowedTypes = null;
		public static EdgeType[] fillGrid_edge_xo_AllowedTypes = null;
		public static EdgeType[] fillGrid_edge_ne_AllowedTypes = null;
		/// <summary>
		/// Boolean per-type companions of the AllowedTypes arrays above, passed to the same pattern
		/// elements in initialize.
		/// </summary>
		public static bool[] fillGrid_node_n2_IsAllowedType = null;
		public static bool[] fillGrid_node_n1_IsAllowedType = null;
		public static bool[] fillGrid_node_n3_IsAllowedType = null;
		public static bool[] fillGrid_node_north_IsAllowedType = null;
		public static bool[] fillGrid_node_s_IsAllowedType = null;
		public static bool[] fillGrid_edge_yo_IsAllowedType = null;
		public static bool[] fillGrid_edge_xo_IsAllowedType = null;
		public static bool[] fillGrid_edge_ne_IsAllowedType = null;
		/// <summary>
		/// Main pattern graph, built in initialize; it is also assigned to the inherited
		/// patternGraph field and returned by Match_fillGrid.Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_fillGrid;

		/// <summary>
		/// Type arrays for the elements that exist only in the negative pattern, the free node n5
		/// and its two edges; n2 and n3 in that pattern reuse the main pattern's elements.
		/// </summary>
		public static NodeType[] fillGrid_neg_0_node_n5_AllowedTypes = null;
		public static bool[] fillGrid_neg_0_node_n5_IsAllowedType = null;
		public static EdgeType[] fillGrid_neg_0_edge__edge0_AllowedTypes = null;
		public static EdgeType[] fillGrid_neg_0_edge__edge1_AllowedTypes = null;
		public static bool[] fillGrid_neg_0_edge__edge0_IsAllowedType = null;
		public static bool[] fillGrid_neg_0_edge__edge1_IsAllowedType = null;
		/// <summary>
		/// Negative pattern graph; it is listed among the negatives of pat_fillGrid, so a candidate
		/// match in which it can also be found is rejected.
		/// </summary>
		public GRGEN_LGSP.PatternGraph fillGrid_neg_0;


		/// <summary>
		/// Index order of the main pattern's nodes and edges; it matches the order of the
		/// PatternNode and PatternEdge arrays passed to pat_fillGrid and the row order of its
		/// homomorphism matrices, so the three must change together.
		/// </summary>
		public enum fillGrid_NodeNums { @n2, @n1, @n3, @north, @s, };
		public enum fillGrid_EdgeNums { @yo, @xo, @ne, };

		/// <summary>
		/// Typed view of a main-pattern match; each property returns the graph element bound to the
		/// pattern element of the same name, cast to its model interface.
		/// </summary>
		public interface IMatch_fillGrid : IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_n2 { get; }
			GRGEN_MODEL.IRoomNode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_n3 { get; }
			GRGEN_MODEL.IOrientationNode node_north { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yo { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xo { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ne { get; }
			/// <summary>
			/// Links this match to the match of the pattern it sits inside; for a top-level rule
			/// match nothing in the shown code sets it.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match record, filled by the matcher with the five nodes and three edges it
		/// bound; the ListElement base lets matches be chained in a list.
		/// </summary>
		public class Match_fillGrid : GRGEN_LGSP.ListElement<Match_fillGrid>, IMatch_fillGrid
		{
			public GRGEN_MODEL.IRoomNode node_n2 { get { return (GRGEN_MODEL.IRoomNode)_node_n2; } }
			public GRGEN_MODEL.IRoomNode node_n1 { get { return (GRGEN_MODEL.IRoomNode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_n3 { get { return (GRGEN_MODEL.IRoomNode)_node_n3; } }
			public GRGEN_MODEL.IOrientationNode node_north { get { return (GRGEN_MODEL.IOrientationNode)_node_north; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Raw bound nodes; the typed properties above cast these on each read, so a wrongly
			/// typed node would fail only when the property is read.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_n3;
			public GRGEN_LGSP.LGSPNode _node_north;
			public GRGEN_LGSP.LGSPNode _node_s;
			public enum fillGrid_NodeNums { @n2, @n1, @n3, @north, @s, END_OF_ENUM };
			public IEnumerable<INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 5, the count of entries in fillGrid_NodeNums (END_OF_ENUM excluded).
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps an index from fillGrid_NodeNums to the bound node, e.g. 3 gives _node_north;
			/// any index outside 0 to 4 returns null rather than throwing.
			/// </summary>
			public INode getNodeAt(int index)
			{
				switch(index) {
				case (int)fillGrid_NodeNums.@n2: return _node_n2;
				case (int)fillGrid_NodeNums.@n1: return _node_n1;
				case (int)fillGrid_NodeNums.@n3: return _node_n3;
				case (int)fillGrid_NodeNums.@north: return _node_north;
				case (int)fillGrid_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_MODEL.IYDirectionEdge edge_yo { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yo; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xo { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xo; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ne { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ne; } }
			public GRGEN_LGSP.LGSPEdge _edge_yo;
			public GRGEN_LGSP.LGSPEdge _edge_xo;
			public GRGEN_LGSP.LGSPEdge _edge_ne;
			public enum fillGrid_EdgeNums { @yo, @xo, @ne, END_OF_ENUM };
			public IEnumerable<IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3 to match yo, xo and ne.
			/// </summary>
			public int NumberOfEdges { get { return 3; } }
			/// <summary>
			/// Maps 0, 1, 2 to yo, xo, ne in fillGrid_EdgeNums order; other indices return null.
			/// </summary>
			public IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)fillGrid_EdgeNums.@yo: return _edge_yo;
				case (int)fillGrid_EdgeNums.@xo: return _edge_xo;
				case (int)fillGrid_EdgeNums.@ne: return _edge_ne;
				default: return null;
				}
			}

			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The rule has no pattern variables, so this count is 0 and getVariableAt returns null
			/// for every index.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// The pattern uses no subpatterns, alternatives, iterateds or independents, so each of
			/// the following counts is 0 and each accessor returns null for any index.
			/// </summary>
			public enum fillGrid_SubNums { END_OF_ENUM };
			public IEnumerable<IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum fillGrid_AltNums { END_OF_ENUM };
			public IEnumerable<IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum fillGrid_IterNums { END_OF_ENUM };
			public IEnumerable<IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum fillGrid_IdptNums { END_OF_ENUM };
			public IEnumerable<IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum fillGrid_VariableNums { END_OF_ENUM };
			/// <summary>
			/// Returns the main pattern graph through the static instance field, so it presumes
			/// Instance has already run initialize.
			/// </summary>
			public IPatternGraph Pattern { get { return Rule_fillGrid.instance.pat_fillGrid; } }
			public IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Copies the bound node and edge references into a new match through the copy
			/// constructor below.
			/// </summary>
			public IMatch Clone() { return new Match_fillGrid(this); }
			public void SetMatchOfEnclosingPattern(IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies the eight bound element references from another match; the graph elements
			/// themselves are shared, not duplicated.
			/// </summary>
			public Match_fillGrid(Match_fillGrid that)
			{
				_node_n2 = that._node_n2;
				_node_n1 = that._node_n1;
				_node_n3 = that._node_n3;
				_node_north = that._node_north;
				_node_s = that._node_s;
				_edge_yo = that._edge_yo;
				_edge_xo = that._edge_xo;
				_edge_ne = that._edge_ne;
			}
			public Match_fillGrid()
			{
			}
			/// <summary>
			/// Produces "Match of " followed by the pattern name, e.g. "Match of fillGrid".
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
		};


		/// <summary>
		/// Typed view of a negative-pattern match: n2 and n3 are the nodes already bound by the
		/// main pattern, and n5 is the node that would satisfy the negative condition.
		/// </summary>
		public interface IMatch_fillGrid_neg_0 : IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_n2 { get; }
			/// <summary>
			/// n5 is declared as a plain INode because its pattern element accepts any node type,
			/// unlike n2 and n3 which are room nodes.
			/// </summary>
			GRGEN_LIBGR.INode node_n5 { get; }
			GRGEN_MODEL.IRoomNode node_n3 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
			GRGEN_MODEL.IYDirectionEdge edge__edge1 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Match record for the negative pattern, with three nodes and two edges; it has the same
		/// shape and empty categories as Match_fillGrid.
		/// </summary>
		public class Match_fillGrid_neg_0 : GRGEN_LGSP.ListElement<Match_fillGrid_neg_0>, IMatch_fillGrid_neg_0
		{
			public GRGEN_MODEL.IRoomNode node_n2 { get { return (GRGEN_MODEL.IRoomNode)_node_n2; } }
			public GRGEN_LIBGR.INode node_n5 { get { return _node_n5; } }
			public GRGEN_MODEL.IRoomNode node_n3 { get { return (GRGEN_MODEL.IRoomNode)_node_n3; } }
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPNode _node_n5;
			public GRGEN_LGSP.LGSPNode _node_n3;
			public IEnumerable<INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Index order n2, n5, n3, matching the node array given to fillGrid_neg_0 and the rows
			/// of its 3x3 homomorphism matrix.
			/// </summary>
			public enum fillGrid_neg_0_NodeNums { @n2, @n5, @n3, END_OF_ENUM };
			public INode getNodeAt(int index)
			{
				switch(index) {
				case (int)fillGrid_neg_0_NodeNums.@n2: return _node_n2;
				case (int)fillGrid_neg_0_NodeNums.@n5: return _node_n5;
				case (int)fillGrid_neg_0_NodeNums.@n3: return _node_n3;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
			public GRGEN_MODEL.IYDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge1; } }
			public GRGEN_LGSP.LGSPEdge _edge__edge0;
			public GRGEN_LGSP.LGSPEdge _edge__edge1;
			public IEnumerable<IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public enum fillGrid_neg_0_EdgeNums { @_edge0, @_edge1, END_OF_ENUM };
			public IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)fillGrid_neg_0_EdgeNums.@_edge0: return _edge__edge0;
				case (int)fillGrid_neg_0_EdgeNums.@_edge1: return _edge__edge1;
				default: return null;
				}
			}

			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public enum fillGrid_neg_0_VariableNums { END_OF_ENUM };
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum fillGrid_neg_0_SubNums { END_OF_ENUM };
			public IEnumerable<IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum fillGrid_neg_0_AltNums { END_OF_ENUM };
			public IEnumerable<IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum fillGrid_neg_0_IterNums { END_OF_ENUM };
			public IEnumerable<IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum fillGrid_neg_0_IdptNums { END_OF_ENUM };
			public IEnumerable<IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Returns the negative pattern graph from the static instance field, so it also
			/// depends on Instance having been initialized.
			/// </summary>
			public IPatternGraph Pattern { get { return Rule_fillGrid.instance.fillGrid_neg_0; } }
			public IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public IMatch Clone() { return new Match_fillGrid_neg_0(this); }
			public void SetMatchOfEnclosingPattern(IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies the three node and two edge references from another negative match.
			/// </summary>
			public Match_fillGrid_neg_0(Match_fillGrid_neg_0 that)
			{
				_node_n2 = that._node_n2;
				_node_n5 = that._node_n5;
				_node_n3 = that._node_n3;
				_edge__edge0 = that._edge__edge0;
				_edge__edge1 = that._edge__edge1;
			}
			public Match_fillGrid_neg_0()
			{
			}
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
		};
		/// <summary>
		/// Outer copies of the negative pattern's index enums, without the END_OF_ENUM member the
		/// nested versions have; the order must stay n2, n5, n3 and _edge0, _edge1.
		/// </summary>
		public enum fillGrid_neg_0_NodeNums { @n2, @n5, @n3, };
		public enum fillGrid_neg_0_EdgeNums { @_edge0, @_edge1, };

		/// <summary>
		/// Sets the rule's name and declares no inputs, defs or outputs, so the rule is applied
		/// without arguments and returns nothing; the pattern itself is built later in initialize.
		/// </summary>
		private Rule_fillGrid()
		{
			name = "fillGrid";
			inputs = new GRGEN_LIBGR.GrGenType[] {  };
			inputNames = new string[] {  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds the pattern elements, wires them into the negative and main pattern graphs, sets
		/// each element's point of definition, and publishes the main graph as patternGraph;
		/// Instance calls it once, right after construction.
		/// </summary>
		private void initialize()
		{
			// All-false global and total homomorphism tables, sized 5x5 and 5 for the five main
			// nodes and 3x3 and 3 for the three edges; these sizes must follow the element counts.
			bool[,] fillGrid_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] fillGrid_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[] fillGrid_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false,  };
			bool[] fillGrid_isEdgeTotallyHomomorphic = new bool[3] { false, false, false,  };
			// Main pattern nodes n2, n1, n3 are room nodes, north an orientation node and s a
			// status node; the leading numbers and the 5.5F value are passed through as they
			// stand.
			GRGEN_LGSP.PatternNode PatternNode_fillGrid_node_n2 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "fillGrid_node_n2", "n2", fillGrid_node_n2_AllowedTypes, fillGrid_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode PatternNode_fillGrid_node_n1 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "fillGrid_node_n1", "n1", fillGrid_node_n1_AllowedTypes, fillGrid_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode PatternNode_fillGrid_node_n3 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "fillGrid_node_n3", "n3", fillGrid_node_n3_AllowedTypes, fillGrid_node_n3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode PatternNode_fillGrid_node_north = new GRGEN_LGSP.PatternNode(6, "GRGEN_MODEL.IOrientationNode", "fillGrid_node_north", "north", fillGrid_node_north_AllowedTypes, fillGrid_node_north_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode PatternNode_fillGrid_node_s = new GRGEN_LGSP.PatternNode(1, "GRGEN_MODEL.IStatusNode", "fillGrid_node_s", "s", fillGrid_node_s_AllowedTypes, fillGrid_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Main pattern edges: yo and ne are Y-direction edges and xo an X-direction edge;
			// their endpoints are set after the graph is built.
			GRGEN_LGSP.PatternEdge PatternEdge_fillGrid_edge_yo = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "fillGrid_edge_yo", "yo", fillGrid_edge_yo_AllowedTypes, fillGrid_edge_yo_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge PatternEdge_fillGrid_edge_xo = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "fillGrid_edge_xo", "xo", fillGrid_edge_xo_AllowedTypes, fillGrid_edge_xo_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge PatternEdge_fillGrid_edge_ne = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "fillGrid_edge_ne", "ne", fillGrid_edge_ne_AllowedTypes, fillGrid_edge_ne_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);


			// Homomorphism tables for the negative pattern, sized for its three nodes and two
			// edges.
			bool[,] fillGrid_neg_0_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] fillGrid_neg_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] fillGrid_neg_0_isNodeTotallyHomomorphic = new bool[3] { false, false, false,  };
			bool[] fillGrid_neg_0_isEdgeTotallyHomomorphic = new bool[2] { false, false,  };
			// n5 is typed as the base node type, so any node can fill this slot in the negative
			// pattern.
			GRGEN_LGSP.PatternNode PatternNode_fillGrid_neg_0_node_n5 = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "fillGrid_neg_0_node_n5", "n5", fillGrid_neg_0_node_n5_AllowedTypes, fillGrid_neg_0_node_n5_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge PatternEdge_fillGrid_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "fillGrid_neg_0_edge__edge0", "_edge0", fillGrid_neg_0_edge__edge0_AllowedTypes, fillGrid_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge PatternEdge_fillGrid_neg_0_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "fillGrid_neg_0_edge__edge1", "_edge1", fillGrid_neg_0_edge__edge1_AllowedTypes, fillGrid_neg_0_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Builds the negative pattern from the shared n2 and n3 elements plus its own n5 and
			// two edges; the per-pattern matrices are true only on the diagonal, marking each
			// element homomorphic just with itself.
			fillGrid_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"fillGrid_",
				false, false,
				new PatternNode[] { PatternNode_fillGrid_node_n2, PatternNode_fillGrid_neg_0_node_n5, PatternNode_fillGrid_node_n3,  }, 
				new PatternEdge[] { PatternEdge_fillGrid_neg_0_edge__edge0, PatternEdge_fillGrid_neg_0_edge__edge1,  }, 
				new PatternVariable[] {  }, 
				new PatternGraphEmbedding[] {  }, 
				new Alternative[] {  }, 
				new Iterated[] {  }, 
				new PatternGraph[] {  }, 
				new PatternGraph[] {  }, 
				new PatternCondition[] {  }, 
				new PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				fillGrid_neg_0_isNodeHomomorphicGlobal,
				fillGrid_neg_0_isEdgeHomomorphicGlobal,
				fillGrid_neg_0_isNodeTotallyHomomorphic,
				fillGrid_neg_0_isEdgeTotallyHomomorphic
			);
			// Negative pattern shape: _edge0 is an X edge from n2 to n5, and _edge1 a Y edge from
			// n5 to n3.
			fillGrid_neg_0.edgeToSourceNode.Add(PatternEdge_fillGrid_neg_0_edge__edge0, PatternNode_fillGrid_node_n2);
			fillGrid_neg_0.edgeToTargetNode.Add(PatternEdge_fillGrid_neg_0_edge__edge0, PatternNode_fillGrid_neg_0_node_n5);
			fillGrid_neg_0.edgeToSourceNode.Add(PatternEdge_fillGrid_neg_0_edge__edge1, PatternNode_fillGrid_neg_0_node_n5);
			fillGrid_neg_0.edgeToTargetNode.Add(PatternEdge_fillGrid_neg_0_edge__edge1, PatternNode_fillGrid_node_n3);

			// Builds the main pattern with fillGrid_neg_0 as its only negative and two conditions,
			// each casting an attribute to int and comparing it with a constant: s.State with 10
			// and north.Direction with 0. For example, a status node whose State casts to 7 fails
			// the first condition, and no match is produced with it.
			pat_fillGrid = new GRGEN_LGSP.PatternGraph(
				"fillGrid",
				"",
				false, false,
				new PatternNode[] { PatternNode_fillGrid_node_n2, PatternNode_fillGrid_node_n1, PatternNode_fillGrid_node_n3, PatternNode_fillGrid_node_north, PatternNode_fillGrid_node_s,  }, 
				new PatternEdge[] { PatternEdge_fillGrid_edge_yo, PatternEdge_fillGrid_edge_xo, PatternEdge_fillGrid_edge_ne,  }, 
				new PatternVariable[] {  }, 
				new PatternGraphEmbedding[] {  }, 
				new Alternative[] {  }, 
				new Iterated[] {  }, 
				new PatternGraph[] { fillGrid_neg_0,  }, 
				new PatternGraph[] {  }, 
				new PatternCondition[] { 
					new PatternCondition(
						new EQ(new Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "fillGrid_node_s", "State"), false), new GRGEN_EXPR.Constant("10")),
						new string[] { "fillGrid_node_s" },
						new string[] { },
						new string[] { },
						new GRGEN_LIBGR.VarType[] { }
					),
					new PatternCondition(
						new EQ(new Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "fillGrid_node_north", "Direction"), false), new GRGEN_EXPR.Constant("0")),
						new string[] { "fillGrid_node_north" },
						new string[] { },
						new string[] { },
						new GRGEN_LIBGR.VarType[] { }
					),  }, 
				new PatternYielding[] {  }, 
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
				fillGrid_isNodeHomomorphicGlobal,
				fillGrid_isEdgeHomomorphicGlobal,
				fillGrid_isNodeTotallyHomomorphic,
				fillGrid_isEdgeTotallyHomomorphic
			);
			// Main pattern shape: yo runs n2 to n1, xo runs n1 to n3, and ne runs north to n3; s
			// has no edges, so any status node meeting its condition can be bound.
			pat_fillGrid.edgeToSourceNode.Add(PatternEdge_fillGrid_edge_yo, PatternNode_fillGrid_node_n2);
			pat_fillGrid.edgeToTargetNode.Add(PatternEdge_fillGrid_edge_yo, PatternNode_fillGrid_node_n1);
			pat_fillGrid.edgeToSourceNode.Add(PatternEdge_fillGrid_edge_xo, PatternNode_fillGrid_node_n1);
			pat_fillGrid.edgeToTargetNode.Add(PatternEdge_fillGrid_edge_xo, PatternNode_fillGrid_node_n3);
			pat_fillGrid.edgeToSourceNode.Add(PatternEdge_fillGrid_edge_ne, PatternNode_fillGrid_node_north);
			pat_fillGrid.edgeToTargetNode.Add(PatternEdge_fillGrid_edge_ne, PatternNode_fillGrid_node_n3);
			// Records that the negative pattern sits inside the main one.
			fillGrid_neg_0.embeddingGraph = pat_fillGrid;

			// Shared elements, including n2 and n3, are defined by the main pattern, so inside the
			// negative they refer to nodes the main match has already bound.
			PatternNode_fillGrid_node_n2.pointOfDefinition = pat_fillGrid;
			PatternNode_fillGrid_node_n1.pointOfDefinition = pat_fillGrid;
			PatternNode_fillGrid_node_n3.pointOfDefinition = pat_fillGrid;
			PatternNode_fillGrid_node_north.pointOfDefinition = pat_fillGrid;
			PatternNode_fillGrid_node_s.pointOfDefinition = pat_fillGrid;
			PatternEdge_fillGrid_edge_yo.pointOfDefinition = pat_fillGrid;
			PatternEdge_fillGrid_edge_xo.pointOfDefinition = pat_fillGrid;
			PatternEdge_fillGrid_edge_ne.pointOfDefinition = pat_fillGrid;
			// Only n5 and its two edges are defined by the negative pattern itself.
			PatternNode_fillGrid_neg_0_node_n5.pointOfDefinition = fillGrid_neg_0;
			PatternEdge_fillGrid_neg_0_edge__edge0.pointOfDefinition = fillGrid_neg_0;
			PatternEdge_fillGrid_neg_0_edge__edge1.pointOfDefinition = fillGrid_neg_0;

			// Publishes the finished main pattern through the inherited field; this comes last so
			// patternGraph is only set once both graphs are complete.
			patternGraph = pat_fillGrid;
		}


		/// <summary>
		/// Applies the rewrite to one match of fillGrid: adds room node n4, connects it with new X
		/// and Y edges, fills their AxisID attributes from xo and ne, and then deletes ne; yo, n1
		/// and s only constrain where the rule applies and are left unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast assumes the match was produced for this rule; a match of another type would
			// throw here.
			Match_fillGrid curMatch = (Match_fillGrid)_curMatch;
			GRGEN_LGSP.LGSPNode node_n2 = curMatch._node_n2;
			GRGEN_LGSP.LGSPNode node_n3 = curMatch._node_n3;
			GRGEN_LGSP.LGSPNode node_north = curMatch._node_north;
			GRGEN_LGSP.LGSPEdge edge_ne = curMatch._edge_ne;
			// Typed views of xo and ne are taken so their AxisID can be read, while edge_ne keeps
			// the raw edge needed by graph.Remove.
			var edge_xo = curMatch.edge_xo;
			var iedge_ne = curMatch.edge_ne;
			// The added-name arrays are handed to the graph right before the node and edges are
			// created, in the same order as their entries, n4 then xn1, yn1, yn2.
			graph.SettingAddedNodeNames( fillGrid_addedNodeNames );
			// n4 is created before the edges because all three new edges attach to it.
			GRGEN_MODEL.@RoomNode node_n4 = GRGEN_MODEL.@RoomNode.CreateNode(graph);
			graph.SettingAddedEdgeNames( fillGrid_addedEdgeNames );
			// New edges: xn1 is an X edge from n2 to n4, yn1 a Y edge from n3 to n4, and yn2 a Y
			// edge from n4 to north.
			GRGEN_MODEL.@XDirectionEdge edge_xn1 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_n2, node_n4);
			GRGEN_MODEL.@YDirectionEdge edge_yn1 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_n3, node_n4);
			GRGEN_MODEL.@YDirectionEdge edge_yn2 = GRGEN_MODEL.@YDirectionEdge.CreateEdge(graph, node_n4, node_north);
			// xn1's axis is one past xo's, e.g. xo.AxisID 3 gives xn1.AxisID 4.
			int tempvar_0 = edge_xo.AxisID + (int) 1;
			// The change is announced to the graph with the new value before the field is written;
			// each of the three assignments keeps this order, using the AxisID attribute type
			// shared by X and Y edges.
			graph.ChangingEdgeAttribute(edge_xn1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, AttributeChangeType.Assign, tempvar_0, null);
			edge_xn1.@AxisID = tempvar_0;
			// Both yn1 and yn2 copy ne's axis, e.g. ne.AxisID 7 gives 7 on each; these reads
			// happen while ne is still in the graph.
			int tempvar_1 = iedge_ne.AxisID;
			graph.ChangingEdgeAttribute(edge_yn1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, AttributeChangeType.Assign, tempvar_1, null);
			edge_yn1.@AxisID = tempvar_1;
			int tempvar_2 = iedge_ne.AxisID;
			graph.ChangingEdgeAttribute(edge_yn2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, AttributeChangeType.Assign, tempvar_2, null);
			edge_yn2.@AxisID = tempvar_2;
			// Deleting ne comes last, after every value taken from it has been copied.
			graph.Remove(edge_ne);
		}

		/// <summary>
		/// Names for the created node and edges, passed to the graph in Modify before creation;
		/// entries line up with the creation order of n4 and xn1, yn1, yn2.
		/// </summary>
		private static String[] fillGrid_addedNodeNames = new String[] { "n4" };
		private static String[] fillGrid_addedEdgeNames = new String[] { "xn1", "yn1", "yn2" };
	}
}
