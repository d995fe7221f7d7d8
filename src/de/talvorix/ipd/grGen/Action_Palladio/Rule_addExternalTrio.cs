/*
 * Defines a graph-rewrite rule that looks for a Node linked by an X-direction edge to an
 * Orientation or Portico node, which reaches a RoomNode by a Y-direction edge that lies on axis 0,
 * is a wall and has no window, while some StatusNode has State 50. The rule takes one boolean
 * input, north. A negative pattern compares a second such X/Y link with the matched X edge, and
 * its direction depends on north. The Instance singleton builds both pattern graphs once in
 * initialize, the matcher fills Match_addExternalTrio objects, and Modify then sets Door and
 * Window on the matched Y edge. A match needs Window false and Modify sets it true, so the same Y
 * edge cannot be matched twice.
 */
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
	/// The pattern description and the rewrite step for the rule live together here: the pattern
	/// graphs are per-instance fields built in initialize, while the allowed-type tables and
	/// added-name lists are static.
	/// </summary>
	public class Rule_addExternalTrio : GRGEN_LGSP.LGSPRulePattern
	{
		static Rule_addExternalTrio() {
		}

		/// <summary>
		/// The first read creates the object and then runs initialize. The constructor alone leaves
		/// pat_addExternalTrio and addExternalTrio_neg_0 null, and both Match classes read their
		/// Pattern through this instance. Every later read returns the same object without
		/// rebuilding.
		/// </summary>
		public static Rule_addExternalTrio Instance
		{
			get
			{
				if (instance == null) {
					instance = new Rule_addExternalTrio();
					instance.initialize();
				}
				return instance;
			}
		}

		/// <summary>
		/// Read-only view of one match of the main pattern: the graph elements bound to each
		/// pattern element, plus the north value the match was found with.
		/// </summary>
		public interface IMatch_addExternalTrio : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node__node0 { get; }
			/// <summary>
			/// ext is declared as a plain node; cond_2 in initialize narrows it at match time to
			/// exactly an OrientationNode or a PorticoNode.
			/// </summary>
			GRGEN_LIBGR.INode node_ext { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			/// <summary>
			/// s has no edge in the pattern, so it may bind any StatusNode in the graph whose State
			/// passes cond_0, independent of where the other elements sit.
			/// </summary>
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex { get; }
			/// <summary>
			/// ey is the edge that Modify rewrites; cond_1, cond_3 and cond_4 all test attributes
			/// of it.
			/// </summary>
			GRGEN_MODEL.IYDirectionEdge edge_ey { get; }
			//Variables
			bool var_north { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Positions of the pattern elements. getNodeAt, getEdgeAt and getVariableAt switch on
		/// these values, and they follow the order of the arrays passed to the main PatternGraph in
		/// initialize (ext is 1 in both, ey is 1 in both).
		/// </summary>
		public enum addExternalTrio_NodeNums { @_node0, @ext, @_node1, @s };
		public enum addExternalTrio_EdgeNums { @ex, @ey };
		public enum addExternalTrio_VariableNums { @north };
		/// <summary>
		/// Concrete match object filled by the matcher. The ListElement base lets matches be
		/// chained into a list, elements are stored as LGSP types and cast to the model interfaces
		/// on each read.
		/// </summary>
		public class Match_addExternalTrio : GRGEN_LGSP.ListElement<Match_addExternalTrio>, IMatch_addExternalTrio
		{
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_LIBGR.INode node_ext { get { return (GRGEN_LIBGR.INode)_node_ext; } }
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 4 to agree with the four NodeNums entries, so valid indices for getNodeAt
			/// run from 0 to 3.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// An index outside 0..3 falls to the default case and yields null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addExternalTrio_NodeNums.@_node0: return _node__node0;
				case (int)addExternalTrio_NodeNums.@ext: return _node_ext;
				case (int)addExternalTrio_NodeNums.@_node1: return _node__node1;
				case (int)addExternalTrio_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_ex { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ey { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Two edges, ex at index 0 and ey at index 1, agreeing with EdgeNums.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addExternalTrio_EdgeNums.@ex: return _edge_ex;
				case (int)addExternalTrio_EdgeNums.@ey: return _edge_ey;
				default: return null;
				}
			}
			/// <summary>
			/// The value of the north input for this match; the negative condition reads the same
			/// variable.
			/// </summary>
			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)addExternalTrio_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			/// <summary>
			/// The pattern has no embedded subpatterns, alternatives, iterateds or independents, so
			/// this count and the three below are 0 and the matching getters return null for every
			/// index.
			/// </summary>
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
			/// Reads the pattern through the private static instance field, which holds a value
			/// only after Instance has been read once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addExternalTrio.instance.pat_addExternalTrio; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone goes through the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addExternalTrio(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_ext;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_ex;
			public GRGEN_LGSP.LGSPEdge _edge_ey;
			public bool _var_north;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the six element references and north. _matchOfEnclosingPattern is not copied,
			/// so a clone holds null there until SetMatchOfEnclosingPattern is called.
			/// </summary>
			public Match_addExternalTrio(Match_addExternalTrio that)
			{
				_node__node0 = that._node__node0;
				_node_ext = that._node_ext;
				_node__node1 = that._node__node1;
				_node_s = that._node_s;
				_edge_ex = that._edge_ex;
				_edge_ey = that._edge_ey;
				_var_north = that._var_north;
			}

			public Match_addExternalTrio()
			{
			}

			/// <summary>
			/// END_OF_ENUM sits after the last real entry, so its value is the count: 4 for nodes,
			/// 2 for edges, 1 for variables and 0 for the four empty kinds, matching the NumberOf
			/// properties above.
			/// </summary>
			public enum addExternalTrio_NodeNums { @_node0, @ext, @_node1, @s, END_OF_ENUM };
			public enum addExternalTrio_EdgeNums { @ex, @ey, END_OF_ENUM };
			public enum addExternalTrio_VariableNums { @north, END_OF_ENUM };
			public enum addExternalTrio_IdptNums { END_OF_ENUM };
			public enum addExternalTrio_SubNums {  END_OF_ENUM };
			public enum addExternalTrio_IterNums {  END_OF_ENUM };
			public enum addExternalTrio_AltNums {  END_OF_ENUM };
		}

		/// <summary>
		/// Read-only view of a match of the negative pattern: its own anonymous nodes, its edges
		/// ex2 and ey2, and the main pattern's ex, which its condition compares against.
		/// </summary>
		public interface IMatch_addExternalTrio_neg_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node__node0 { get; }
			/// <summary>
			/// ext2 is held to the same exact-type test as ext, by neg_0_cond_1.
			/// </summary>
			GRGEN_LIBGR.INode node_ext2 { get; }
			GRGEN_MODEL.IRoomNode node__node1 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ey2 { get; }
			/// <summary>
			/// edge_ex is the main pattern's X edge carried into the negative, so that cond_2 there
			/// can read its AxisID.
			/// </summary>
			GRGEN_MODEL.IXDirectionEdge edge_ex { get; }
			//Variables
			bool var_north { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Order within the negative graph: ex is index 2 here, although it is index 0 in the main
		/// pattern.
		/// </summary>
		public enum addExternalTrio_neg_0_NodeNums { @_node0, @ext2, @_node1 };
		public enum addExternalTrio_neg_0_EdgeNums { @ex2, @ey2, @ex };
		public enum addExternalTrio_neg_0_VariableNums { @north };
		/// <summary>
		/// Match object for the negative pattern, built the same way as Match_addExternalTrio but
		/// with three nodes and three edges.
		/// </summary>
		public class Match_addExternalTrio_neg_0 : GRGEN_LGSP.ListElement<Match_addExternalTrio_neg_0>, IMatch_addExternalTrio_neg_0
		{
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_LIBGR.INode node_ext2 { get { return (GRGEN_LIBGR.INode)_node_ext2; } }
			public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Three nodes, agreeing with the neg_0 NodeNums entries; other indices return null in
			/// getNodeAt.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addExternalTrio_neg_0_NodeNums.@_node0: return _node__node0;
				case (int)addExternalTrio_neg_0_NodeNums.@ext2: return _node_ext2;
				case (int)addExternalTrio_neg_0_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ey2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Three edges, including the shared ex at index 2.
			/// </summary>
			public int NumberOfEdges { get { return 3; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addExternalTrio_neg_0_EdgeNums.@ex2: return _edge_ex2;
				case (int)addExternalTrio_neg_0_EdgeNums.@ey2: return _edge_ey2;
				case (int)addExternalTrio_neg_0_EdgeNums.@ex: return _edge_ex;
				default: return null;
				}
			}
			public bool var_north { get { return _var_north; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)addExternalTrio_neg_0_VariableNums.@north: return _var_north;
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
			/// Pattern returns the negative graph instead of the main one, again through the static
			/// instance.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addExternalTrio.instance.addExternalTrio_neg_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addExternalTrio_neg_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_ext2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public GRGEN_LGSP.LGSPEdge _edge_ey2;
			public GRGEN_LGSP.LGSPEdge _edge_ex;
			public bool _var_north;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// As with the main match, the enclosing-match link is left out of the copy.
			/// </summary>
			public Match_addExternalTrio_neg_0(Match_addExternalTrio_neg_0 that)
			{
				_node__node0 = that._node__node0;
				_node_ext2 = that._node_ext2;
				_node__node1 = that._node__node1;
				_edge_ex2 = that._edge_ex2;
				_edge_ey2 = that._edge_ey2;
				_edge_ex = that._edge_ex;
				_var_north = that._var_north;
			}

			public Match_addExternalTrio_neg_0()
			{
			}

			/// <summary>
			/// END_OF_ENUM gives the counts for the negative: 3 nodes, 3 edges, 1 variable.
			/// </summary>
			public enum addExternalTrio_neg_0_NodeNums { @_node0, @ext2, @_node1, END_OF_ENUM };
			public enum addExternalTrio_neg_0_EdgeNums { @ex2, @ey2, @ex, END_OF_ENUM };
			public enum addExternalTrio_neg_0_VariableNums { @north, END_OF_ENUM };
			public enum addExternalTrio_neg_0_IdptNums { END_OF_ENUM };
			public enum addExternalTrio_neg_0_SubNums {  END_OF_ENUM };
			public enum addExternalTrio_neg_0_IterNums {  END_OF_ENUM };
			public enum addExternalTrio_neg_0_AltNums {  END_OF_ENUM };
		}


		/// <summary>
		/// Null until Instance is first read; Instance then assigns the new object here before
		/// calling initialize on it.
		/// </summary>
		private static Rule_addExternalTrio instance = null;

		/// <summary>
		/// Sets only the rule's name and signature: one bool input named addExternalTrio_var_north,
		/// and no defs or outputs. It is private, so Instance is the only way in.
		/// </summary>
		Rule_addExternalTrio()
		{
			name = "addExternalTrio";
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "addExternalTrio_var_north", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the element objects, conditions and both pattern graphs, wires edges to their end
		/// nodes and links each element to the graph that defines it. It must run exactly once,
		/// before any matching, and only Instance calls it.
		/// </summary>
		private void initialize()
		{
			// The global homomorphy tables are all false, so no pair of these four pattern nodes
			// is marked as allowed to share a graph node at the global level either.
			bool[,] addExternalTrio_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] addExternalTrio_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] addExternalTrio_isNodeTotallyHomomorphicGlobal = new bool[4] { false, false, false, false, };
			bool[] addExternalTrio_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			// The single pattern variable, index 0, receives the rule's one input. The same object
			// is listed in both the main and the negative graph, so both see the same value.
			GRGEN_LGSP.PatternVariable addExternalTrio_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "addExternalTrio_var_north", "north", 0, false, null);
			// _node0 carries no condition, so with type Node it can bind any node that has a
			// suitable outgoing X-direction edge.
			GRGEN_LGSP.PatternNode addExternalTrio_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addExternalTrio_node__node0", "_node0", addExternalTrio_node__node0_AllowedTypes, addExternalTrio_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addExternalTrio_node_ext = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addExternalTrio_node_ext", "ext", addExternalTrio_node_ext_AllowedTypes, addExternalTrio_node_ext_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// _node1 must be a RoomNode; it is the target of ey.
			GRGEN_LGSP.PatternNode addExternalTrio_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addExternalTrio_node__node1", "_node1", addExternalTrio_node__node1_AllowedTypes, addExternalTrio_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addExternalTrio_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addExternalTrio_node_s", "s", addExternalTrio_node_s_AllowedTypes, addExternalTrio_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addExternalTrio_edge_ex = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addExternalTrio_edge_ex", "ex", addExternalTrio_edge_ex_AllowedTypes, addExternalTrio_edge_ex_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addExternalTrio_edge_ey = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addExternalTrio_edge_ey", "ey", addExternalTrio_edge_ey_AllowedTypes, addExternalTrio_edge_ey_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0 converts s.State to int and compares it with 50; it depends only on node s,
			// which is why s is the only entry in its needed-nodes list.
			GRGEN_LGSP.PatternCondition addExternalTrio_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addExternalTrio_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "addExternalTrio_node_s" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// cond_1 requires ey.AxisID to equal 0, and it lists ey as its one needed edge.
			GRGEN_LGSP.PatternCondition addExternalTrio_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addExternalTrio_edge_ey", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { },
				new string[] { "addExternalTrio_edge_ey" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// cond_2 compares ext's type for equality with OrientationNode and with PorticoNode,
			// joined by OR, so a node of either type passes and other node types fail even though
			// the pattern node itself is typed Node.
			GRGEN_LGSP.PatternCondition addExternalTrio_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addExternalTrio_node_ext"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addExternalTrio_node_ext"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))),
				new string[] { "addExternalTrio_node_ext" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// cond_3 requires Window to be false. Modify sets Window to true, so once rewritten,
			// the same edge no longer satisfies this condition.
			GRGEN_LGSP.PatternCondition addExternalTrio_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addExternalTrio_edge_ey", "Window"), new GRGEN_EXPR.Constant("false")),
				new string[] { },
				new string[] { "addExternalTrio_edge_ey" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// cond_4 requires ey.Wall to be true; Modify does not change Wall.
			GRGEN_LGSP.PatternCondition addExternalTrio_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addExternalTrio_edge_ey", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] { },
				new string[] { "addExternalTrio_edge_ey" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// The negative has its own 3x3 tables because it has three nodes and three edges, and
			// the globals are again all false.
			bool[,] addExternalTrio_neg_0_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] addExternalTrio_neg_0_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[] addExternalTrio_neg_0_isNodeTotallyHomomorphicGlobal = new bool[3] { false, false, false, };
			bool[] addExternalTrio_neg_0_isEdgeTotallyHomomorphicGlobal = new bool[3] { false, false, false, };
			// These _node0 and _node1 are new pattern nodes defined in neg_0 (see
			// pointOfDefinition below), not the main pattern's, so the negative path may start at
			// any Node and end at any RoomNode.
			GRGEN_LGSP.PatternNode addExternalTrio_neg_0_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addExternalTrio_neg_0_node__node0", "_node0", addExternalTrio_neg_0_node__node0_AllowedTypes, addExternalTrio_neg_0_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addExternalTrio_neg_0_node_ext2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addExternalTrio_neg_0_node_ext2", "ext2", addExternalTrio_neg_0_node_ext2_AllowedTypes, addExternalTrio_neg_0_node_ext2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addExternalTrio_neg_0_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addExternalTrio_neg_0_node__node1", "_node1", addExternalTrio_neg_0_node__node1_AllowedTypes, addExternalTrio_neg_0_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// ex2 and ey2 are the negative's own X and Y edges; only ex from the main pattern is
			// reused.
			GRGEN_LGSP.PatternEdge addExternalTrio_neg_0_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addExternalTrio_neg_0_edge_ex2", "ex2", addExternalTrio_neg_0_edge_ex2_AllowedTypes, addExternalTrio_neg_0_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addExternalTrio_neg_0_edge_ey2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addExternalTrio_neg_0_edge_ey2", "ey2", addExternalTrio_neg_0_edge_ey2_AllowedTypes, addExternalTrio_neg_0_edge_ey2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Like cond_1 in the main pattern, ey2 must lie on axis 0. The negative does not test
			// Window or Wall on ey2.
			GRGEN_LGSP.PatternCondition addExternalTrio_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addExternalTrio_neg_0_edge_ey2", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { },
				new string[] { "addExternalTrio_neg_0_edge_ey2" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// Same exact-type test on ext2 as cond_2 applies to ext.
			GRGEN_LGSP.PatternCondition addExternalTrio_neg_0_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addExternalTrio_neg_0_node_ext2"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addExternalTrio_neg_0_node_ext2"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))),
				new string[] { "addExternalTrio_neg_0_node_ext2" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// Example: with ex.AxisID 3 and north true, an ex2 with AxisID 5 satisfies the left
			// branch, so the negative is found and the main match is rejected. With north false,
			// only an ex2 with AxisID below 3, such as 1, does this. An ex2 with AxisID 3 passes
			// neither branch.
			GRGEN_EXPR.LOG_OR addExternalTrio_neg_0_cond_2_expr = new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addExternalTrio_neg_0_edge_ex2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addExternalTrio_edge_ex", "AxisID")), new GRGEN_EXPR.VariableExpression("addExternalTrio_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.LT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addExternalTrio_neg_0_edge_ex2", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addExternalTrio_edge_ex", "AxisID")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("addExternalTrio_var_north"))));
			string[] addExternalTrio_neg_0_cond_2_from_neg_0 = new string[] { };
			// The condition needs the negative's ex2 and the outer ex, plus the north variable
			// typed bool, so the outer ex must already be bound when it is evaluated.
			string[] addExternalTrio_neg_0_cond_2_from_edge_either = new string[] { "addExternalTrio_neg_0_edge_ex2", "addExternalTrio_edge_ex" };
			string[] addExternalTrio_neg_0_cond_2_from_var_either = new string[] { "addExternalTrio_var_north" };
			GRGEN_LIBGR.VarType[] addExternalTrio_neg_0_cond_2_from_types_either = new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			GRGEN_LGSP.PatternCondition addExternalTrio_neg_0_cond_2 = new GRGEN_LGSP.PatternCondition(
				addExternalTrio_neg_0_cond_2_expr,
				addExternalTrio_neg_0_cond_2_from_neg_0,
				addExternalTrio_neg_0_cond_2_from_edge_either,
				addExternalTrio_neg_0_cond_2_from_var_either,
				addExternalTrio_neg_0_cond_2_from_types_either
			);
			// The edge list holds addExternalTrio_edge_ex itself, the main pattern's object. In
			// the edge homomorphy table, ex2 and ey2 may each coincide with ex. If ex2 binds ex
			// itself, both AxisIDs are equal and cond_2 fails.
			addExternalTrio_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"addExternalTrio_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addExternalTrio_neg_0_node__node0, addExternalTrio_neg_0_node_ext2, addExternalTrio_neg_0_node__node1 }, 
				new GRGEN_LGSP.PatternEdge[] { addExternalTrio_neg_0_edge_ex2, addExternalTrio_neg_0_edge_ey2, addExternalTrio_edge_ex }, 
				new GRGEN_LGSP.PatternVariable[] { addExternalTrio_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addExternalTrio_neg_0_cond_0, addExternalTrio_neg_0_cond_1, addExternalTrio_neg_0_cond_2 },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, true, },
					{ false, true, true, },
					{ true, true, true, },
				},
				addExternalTrio_neg_0_isNodeHomomorphicGlobal,
				addExternalTrio_neg_0_isEdgeHomomorphicGlobal,
				addExternalTrio_neg_0_isNodeTotallyHomomorphicGlobal,
				addExternalTrio_neg_0_isEdgeTotallyHomomorphicGlobal
			);
			// ex2 runs from the negative's _node0 to ext2, and ey2 from ext2 to its _node1. No
			// endpoints are recorded here for ex, since it already has them in the main pattern.
			addExternalTrio_neg_0.edgeToSourceNode.Add(addExternalTrio_neg_0_edge_ex2, addExternalTrio_neg_0_node__node0);
			addExternalTrio_neg_0.edgeToTargetNode.Add(addExternalTrio_neg_0_edge_ex2, addExternalTrio_neg_0_node_ext2);
			addExternalTrio_neg_0.edgeToSourceNode.Add(addExternalTrio_neg_0_edge_ey2, addExternalTrio_neg_0_node_ext2);
			addExternalTrio_neg_0.edgeToTargetNode.Add(addExternalTrio_neg_0_edge_ey2, addExternalTrio_neg_0_node__node1);
			// Main pattern. neg_0 goes in the first nested-graph array, the negatives slot, and
			// the five conditions are listed together. The identity homomorphy tables mean the
			// four pattern nodes must bind four distinct graph nodes, and ex and ey two distinct
			// edges.
			pat_addExternalTrio = new GRGEN_LGSP.PatternGraph(
				"addExternalTrio",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addExternalTrio_node__node0, addExternalTrio_node_ext, addExternalTrio_node__node1, addExternalTrio_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addExternalTrio_edge_ex, addExternalTrio_edge_ey }, 
				new GRGEN_LGSP.PatternVariable[] { addExternalTrio_var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] { addExternalTrio_neg_0,  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addExternalTrio_cond_0, addExternalTrio_cond_1, addExternalTrio_cond_2, addExternalTrio_cond_3, addExternalTrio_cond_4 },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				addExternalTrio_isNodeHomomorphicGlobal,
				addExternalTrio_isEdgeHomomorphicGlobal,
				addExternalTrio_isNodeTotallyHomomorphicGlobal,
				addExternalTrio_isEdgeTotallyHomomorphicGlobal
			);
			// ex runs from _node0 to ext and ey from ext to _node1, forming the chain _node0 -ex->
			// ext -ey-> _node1. s gets no entry because it has no edges.
			pat_addExternalTrio.edgeToSourceNode.Add(addExternalTrio_edge_ex, addExternalTrio_node__node0);
			pat_addExternalTrio.edgeToTargetNode.Add(addExternalTrio_edge_ex, addExternalTrio_node_ext);
			pat_addExternalTrio.edgeToSourceNode.Add(addExternalTrio_edge_ey, addExternalTrio_node_ext);
			pat_addExternalTrio.edgeToTargetNode.Add(addExternalTrio_edge_ey, addExternalTrio_node__node1);
			// Links the negative to its enclosing pattern, where its shared ex and the north
			// variable are declared.
			addExternalTrio_neg_0.embeddingGraph = pat_addExternalTrio;

			// pointOfDefinition records which graph declares each element. ex stays with the main
			// pattern even though the negative lists it.
			addExternalTrio_node__node0.pointOfDefinition = pat_addExternalTrio;
			addExternalTrio_node_ext.pointOfDefinition = pat_addExternalTrio;
			addExternalTrio_node__node1.pointOfDefinition = pat_addExternalTrio;
			addExternalTrio_node_s.pointOfDefinition = pat_addExternalTrio;
			addExternalTrio_edge_ex.pointOfDefinition = pat_addExternalTrio;
			addExternalTrio_edge_ey.pointOfDefinition = pat_addExternalTrio;
			addExternalTrio_neg_0_node__node0.pointOfDefinition = addExternalTrio_neg_0;
			addExternalTrio_neg_0_node_ext2.pointOfDefinition = addExternalTrio_neg_0;
			addExternalTrio_neg_0_node__node1.pointOfDefinition = addExternalTrio_neg_0;
			addExternalTrio_neg_0_edge_ex2.pointOfDefinition = addExternalTrio_neg_0;
			addExternalTrio_neg_0_edge_ey2.pointOfDefinition = addExternalTrio_neg_0;

			// Hands the finished main pattern to the base class field, set last so it refers to a
			// fully wired graph.
			patternGraph = pat_addExternalTrio;
		}


		/// <summary>
		/// Applies the rewrite to one match. The cast requires a Match_addExternalTrio, so any
		/// other match type throws InvalidCastException. It only sets Door and Window to true on
		/// the matched Y edge. It creates or deletes nothing, and the other bound elements are left
		/// unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addExternalTrio curMatch = (Match_addExternalTrio)_curMatch;
			// Two views of the same edge: the LGSP object for the change notifications, and the
			// model interface for the attribute setters.
			GRGEN_LGSP.LGSPEdge edge_ey = curMatch._edge_ey;
			GRGEN_MODEL.IYDirectionEdge edge_export_ey = curMatch.edge_ey;
			// Passes this rule's added node and edge names to the graph. Both arrays are empty,
			// matching a rewrite that adds no elements.
			graph.SettingAddedNodeNames( addExternalTrio_addedNodeNames );
			graph.SettingAddedEdgeNames( addExternalTrio_addedEdgeNames );
			bool tmp_addExternalTrio_edge_ey_Door_2 = true;
			// Each ChangingEdgeAttribute call comes before its assignment and carries the new
			// value, so anything listening on the graph is told while the old value is still in
			// place. The attribute type is taken from EdgeType_DirectionEdge.
			graph.ChangingEdgeAttribute(edge_ey, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_addExternalTrio_edge_ey_Door_2, null);
			edge_export_ey.Door = (bool)(tmp_addExternalTrio_edge_ey_Door_2);
			bool tmp_addExternalTrio_edge_ey_Window_3 = true;
			// Setting Window to true makes cond_3 fail for this edge from now on, so repeated
			// application of the rule cannot pick the same wall again.
			graph.ChangingEdgeAttribute(edge_ey, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_addExternalTrio_edge_ey_Window_3, null);
			edge_export_ey.Window = (bool)(tmp_addExternalTrio_edge_ey_Window_3);
		}
		/// <summary>
		/// These allowed-type tables are null here. initialize passes their current values into the
		/// PatternNode objects, so a value assigned after Instance has first been read does not
		/// reach the pattern nodes already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addExternalTrio_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalTrio_node_ext_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalTrio_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalTrio_node_s_AllowedTypes = null;
		public static bool[] addExternalTrio_node__node0_IsAllowedType = null;
		public static bool[] addExternalTrio_node_ext_IsAllowedType = null;
		public static bool[] addExternalTrio_node__node1_IsAllowedType = null;
		public static bool[] addExternalTrio_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addExternalTrio_edge_ex_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addExternalTrio_edge_ey_AllowedTypes = null;
		public static bool[] addExternalTrio_edge_ex_IsAllowedType = null;
		public static bool[] addExternalTrio_edge_ey_IsAllowedType = null;
		/// <summary>
		/// The main pattern graph; null until initialize runs, then returned by
		/// Match_addExternalTrio.Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addExternalTrio;
		/// <summary>
		/// Same arrangement for the negative pattern's own nodes and edges. ex is not repeated
		/// here, because its tables are the main pattern's.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addExternalTrio_neg_0_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalTrio_neg_0_node_ext2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addExternalTrio_neg_0_node__node1_AllowedTypes = null;
		public static bool[] addExternalTrio_neg_0_node__node0_IsAllowedType = null;
		public static bool[] addExternalTrio_neg_0_node_ext2_IsAllowedType = null;
		public static bool[] addExternalTrio_neg_0_node__node1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addExternalTrio_neg_0_edge_ex2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addExternalTrio_neg_0_edge_ey2_AllowedTypes = null;
		public static bool[] addExternalTrio_neg_0_edge_ex2_IsAllowedType = null;
		public static bool[] addExternalTrio_neg_0_edge_ey2_IsAllowedType = null;
		/// <summary>
		/// The negative pattern graph; built and linked into pat_addExternalTrio by initialize, and
		/// returned by Match_addExternalTrio_neg_0.Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addExternalTrio_neg_0;


		/// <summary>
		/// Both name lists are empty because Modify adds no nodes or edges; Modify hands them to
		/// the graph on every call.
		/// </summary>
		private static string[] addExternalTrio_addedNodeNames = new string[] {  };
		private static string[] addExternalTrio_addedEdgeNames = new string[] {  };
	}
}
