/*
 * Defines a graph rewrite rule whose pattern looks for three RoomCentreNode nodes chained rcn1 to
 * rcn2 to rcn3 by two YDirectionEdge edges with AxisID 0. The middle node must also have four more
 * outgoing YDirectionEdge edges to nodes of any type, and a separate StatusNode must have a State
 * that, cast to int, equals 20. The pattern graph is built once, lazily, through the Instance
 * singleton. A found occurrence is held in a Match_makeAllPlusSpaces object, which exposes its 8
 * nodes and 6 edges by name or by index. Modify rewrites nothing itself: it passes the three
 * room-centre nodes to ApplyXGRS_makeAllPlusSpaces_0, which runs doCollapseNodes twice and then
 * finishLayout, each step only if the one before it applied.
 */
using System.Collections.Generic;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule pattern with no parameters and no outputs. Its state is the pattern graph built in
	/// initialize plus the static per-element type arrays declared below.
	/// </summary>
	public class Rule_makeAllPlusSpaces : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field of the singleton; it stays null until Instance is first read.
		/// Match_makeAllPlusSpaces.Pattern reads this field directly, so Instance must have been
		/// accessed before any match asks for its pattern.
		/// </summary>
		private static Rule_makeAllPlusSpaces instance = null;
		/// <summary>
		/// On first access, creates the instance and calls initialize right after the private
		/// constructor, so the pattern graph exists before the instance is returned. Later reads
		/// return the same object.
		/// </summary>
		public static Rule_makeAllPlusSpaces Instance { get { if (instance==null) { instance = new Rule_makeAllPlusSpaces(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Allowed-type arrays, one per pattern node. No code here assigns them, and each is passed
		/// unchanged to its PatternNode constructor in initialize.
		/// </summary>
		public static NodeType[] makeAllPlusSpaces_node_rcn1_AllowedTypes = null;
		public static NodeType[] makeAllPlusSpaces_node_rcn2_AllowedTypes = null;
		public static NodeType[] makeAllPlusSpaces_node_rcn3_AllowedTypes = null;
		public static NodeType[] makeAllPlusSpaces_node__node0_AllowedTypes = null;
		public static NodeType[] makeAllPlusSpaces_node__node1_AllowedTypes = null;
		public static NodeType[] makeAllPlusSpaces_node__node2_AllowedTypes = null;
		public static NodeType[] makeAllPlusSpaces_node__node3_AllowedTypes = null;
		public static NodeType[] makeAllPlusSpaces_node_s_AllowedTypes = null;

		/// <summary>
		/// Per-node flag arrays, also left null here. Each goes to the same PatternNode constructor
		/// call as the AllowedTypes array of the same node.
		/// </summary>
		public static bool[] makeAllPlusSpaces_node_rcn1_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_node_rcn2_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_node_rcn3_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_node__node0_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_node__node1_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_node__node2_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_node__node3_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_node_s_IsAllowedType = null;


		/// <summary>
		/// Edge counterparts of the node arrays above, one per pattern edge, passed unchanged to
		/// the PatternEdge constructors.
		/// </summary>
		public static EdgeType[] makeAllPlusSpaces_edge_fcy1_AllowedTypes = null;
		public static EdgeType[] makeAllPlusSpaces_edge_fcy2_AllowedTypes = null;
		public static EdgeType[] makeAllPlusSpaces_edge_fy211_AllowedTypes = null;
		public static EdgeType[] makeAllPlusSpaces_edge_fy212_AllowedTypes = null;
		public static EdgeType[] makeAllPlusSpaces_edge_fy221_AllowedTypes = null;
		public static EdgeType[] makeAllPlusSpaces_edge_fy222_AllowedTypes = null;

		/// <summary>
		/// Per-edge flag arrays, paired with the edge AllowedTypes arrays in the same PatternEdge
		/// constructor calls.
		/// </summary>
		public static bool[] makeAllPlusSpaces_edge_fcy1_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_edge_fcy2_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_edge_fy211_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_edge_fy212_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_edge_fy221_IsAllowedType = null;
		public static bool[] makeAllPlusSpaces_edge_fy222_IsAllowedType = null;

		/// <summary>
		/// The pattern graph built by initialize. It is also stored in the inherited patternGraph
		/// field and returned as Pattern by every match.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_makeAllPlusSpaces;

		/// <summary>
		/// Empty name lists that Modify sets on the graph before rewriting, since this rule adds no
		/// nodes or edges of its own.
		/// </summary>
		private static string[] makeAllPlusSpaces_addedNodeNames = new string[] {  };
		private static string[] makeAllPlusSpaces_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Typed read-only view of one match, with eight nodes and six edges named as in the
		/// pattern. The three rcn nodes are room-centre nodes, s is a status node, the four _node
		/// entries may be of any node type, and all six edges are Y-direction edges.
		/// </summary>
		public interface IMatch_makeAllPlusSpaces : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn3 { get; }
			GRGEN_LIBGR.INode node__node0 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }
			GRGEN_LIBGR.INode node__node2 { get; }
			GRGEN_LIBGR.INode node__node3 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_fcy1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fcy2 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fy211 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fy212 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fy221 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_fy222 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match that stores the matched elements as raw LGSP nodes and edges. The typed
		/// properties cast the raw fields on every read.
		/// </summary>
		public class Match_makeAllPlusSpaces : GRGEN_LGSP.ListElement<Match_makeAllPlusSpaces>, IMatch_makeAllPlusSpaces
		{
			/// <summary>
			/// Each raw field is read by getNodeAt or getEdgeAt, copied by the copy constructor and
			/// read by Modify. The paired property casts it to the interface type the pattern
			/// declares.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LGSP.LGSPNode _node_rcn3;
			public GRGEN_MODEL.IRoomCentreNode node_rcn3 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn3; } }
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			public GRGEN_LGSP.LGSPNode _node__node2;
			public GRGEN_LIBGR.INode node__node2 { get { return (GRGEN_LIBGR.INode)_node__node2; } }
			public GRGEN_LGSP.LGSPNode _node__node3;
			public GRGEN_LIBGR.INode node__node3 { get { return (GRGEN_LIBGR.INode)_node__node3; } }
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Node index order, identical to the order of the PatternNode array in initialize.
			/// END_OF_ENUM equals 8, the same value NumberOfNodes returns.
			/// </summary>
			public enum makeAllPlusSpaces_NodeNums { @rcn1, @rcn2, @rcn3, @_node0, @_node1, @_node2, @_node3, @s, END_OF_ENUM };
			/// <summary>
			/// Every read of Nodes or NodesEnumerator builds a new wrapper over this match.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 8; } }
			/// <summary>
			/// Maps an enum index to its node. For example, getNodeAt(1) returns _node_rcn2 and
			/// getNodeAt(7) returns _node_s. Any index outside 0 to 7, negatives included, returns
			/// null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)makeAllPlusSpaces_NodeNums.rcn1: return _node_rcn1;
				case (int)makeAllPlusSpaces_NodeNums.rcn2: return _node_rcn2;
				case (int)makeAllPlusSpaces_NodeNums.rcn3: return _node_rcn3;
				case (int)makeAllPlusSpaces_NodeNums._node0: return _node__node0;
				case (int)makeAllPlusSpaces_NodeNums._node1: return _node__node1;
				case (int)makeAllPlusSpaces_NodeNums._node2: return _node__node2;
				case (int)makeAllPlusSpaces_NodeNums._node3: return _node__node3;
				case (int)makeAllPlusSpaces_NodeNums.s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_LGSP.LGSPEdge _edge_fcy1;
			public GRGEN_MODEL.IYDirectionEdge edge_fcy1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fcy1; } }
			public GRGEN_LGSP.LGSPEdge _edge_fcy2;
			public GRGEN_MODEL.IYDirectionEdge edge_fcy2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fcy2; } }
			public GRGEN_LGSP.LGSPEdge _edge_fy211;
			public GRGEN_MODEL.IYDirectionEdge edge_fy211 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fy211; } }
			public GRGEN_LGSP.LGSPEdge _edge_fy212;
			public GRGEN_MODEL.IYDirectionEdge edge_fy212 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fy212; } }
			public GRGEN_LGSP.LGSPEdge _edge_fy221;
			public GRGEN_MODEL.IYDirectionEdge edge_fy221 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fy221; } }
			public GRGEN_LGSP.LGSPEdge _edge_fy222;
			public GRGEN_MODEL.IYDirectionEdge edge_fy222 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fy222; } }
			/// <summary>
			/// Edge index order, the same as the PatternEdge array in initialize. END_OF_ENUM is 6,
			/// matching NumberOfEdges.
			/// </summary>
			public enum makeAllPlusSpaces_EdgeNums { @fcy1, @fcy2, @fy211, @fy212, @fy221, @fy222, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 6; } }
			/// <summary>
			/// For example, getEdgeAt(2) returns _edge_fy211. Any index outside 0 to 5 returns
			/// null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)makeAllPlusSpaces_EdgeNums.fcy1: return _edge_fcy1;
				case (int)makeAllPlusSpaces_EdgeNums.fcy2: return _edge_fcy2;
				case (int)makeAllPlusSpaces_EdgeNums.fy211: return _edge_fy211;
				case (int)makeAllPlusSpaces_EdgeNums.fy212: return _edge_fy212;
				case (int)makeAllPlusSpaces_EdgeNums.fy221: return _edge_fy221;
				case (int)makeAllPlusSpaces_EdgeNums.fy222: return _edge_fy222;
				default: return null;
				}
			}

			/// <summary>
			/// The pattern declares no variables, so this enum holds only END_OF_ENUM, the count is
			/// 0, and getVariableAt returns null for every index.
			/// </summary>
			public enum makeAllPlusSpaces_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Embedded subpatterns, alternatives, iterateds and independents below follow the same
			/// shape. The pattern uses none of them, so every count is 0 and every accessor returns
			/// null.
			/// </summary>
			public enum makeAllPlusSpaces_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum makeAllPlusSpaces_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum makeAllPlusSpaces_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum makeAllPlusSpaces_IdptNums { END_OF_ENUM };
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
			/// Reads the static instance field rather than Instance, so it yields null if the
			/// singleton was never created.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_makeAllPlusSpaces.instance.pat_makeAllPlusSpaces; } }
			/// <summary>
			/// Link to a match of an enclosing pattern; it stays null unless
			/// SetMatchOfEnclosingPattern is called.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Goes through the copy constructor, so the clone refers to the same graph elements as
			/// this match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_makeAllPlusSpaces(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Produces "Match of makeAllPlusSpaces", taking the name from the pattern graph.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies only the fourteen element references. _matchOfEnclosingPattern is not copied,
			/// so a clone starts with that link null.
			/// </summary>
			public Match_makeAllPlusSpaces(Match_makeAllPlusSpaces that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_rcn3 = that._node_rcn3;
				_node__node0 = that._node__node0;
				_node__node1 = that._node__node1;
				_node__node2 = that._node__node2;
				_node__node3 = that._node__node3;
				_node_s = that._node_s;
				_edge_fcy1 = that._edge_fcy1;
				_edge_fcy2 = that._edge_fcy2;
				_edge_fy211 = that._edge_fy211;
				_edge_fy212 = that._edge_fy212;
				_edge_fy221 = that._edge_fy221;
				_edge_fy222 = that._edge_fy222;
			}
			/// <summary>
			/// Leaves every element field null until it is assigned.
			/// </summary>
			public Match_makeAllPlusSpaces()
			{
			}
		};


		/// <summary>
		/// Sets the rule name and declares empty input, definition and output lists: the rule takes
		/// no parameters and yields nothing. The pattern graph is built later, in initialize, which
		/// Instance calls right after this constructor.
		/// </summary>
		private Rule_makeAllPlusSpaces()
		{
			name = "makeAllPlusSpaces";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] {  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };

		}
		/// <summary>
		/// Builds the pattern's nodes, edges and conditions, assembles them into
		/// pat_makeAllPlusSpaces, wires each edge to its end nodes, and only then publishes the
		/// graph.
		/// </summary>
		private void initialize()
		{
			// Global tables sized 8 by 8 for nodes and 6 by 6 for edges, all false. They are
			// passed as the last arguments of the PatternGraph constructor.
			bool[,] makeAllPlusSpaces_isNodeHomomorphicGlobal = new bool[8, 8] {
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, false, },
			};
			bool[,] makeAllPlusSpaces_isEdgeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			// One flag per node and per edge, all false, passed after the two tables above.
			bool[] makeAllPlusSpaces_isNodeTotallyHomomorphicGlobal = new bool[8] { false, false, false, false, false, false, false, false, };
			bool[] makeAllPlusSpaces_isEdgeTotallyHomomorphicGlobal = new bool[6] { false, false, false, false, false, false, };
			// Three room-centre nodes. The edge wiring further down links them in the order rcn1,
			// rcn2, rcn3.
			PatternNode makeAllPlusSpaces_node_rcn1 = new PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeAllPlusSpaces_node_rcn1", "rcn1", makeAllPlusSpaces_node_rcn1_AllowedTypes, makeAllPlusSpaces_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode makeAllPlusSpaces_node_rcn2 = new PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeAllPlusSpaces_node_rcn2", "rcn2", makeAllPlusSpaces_node_rcn2_AllowedTypes, makeAllPlusSpaces_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode makeAllPlusSpaces_node_rcn3 = new PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "makeAllPlusSpaces_node_rcn3", "rcn3", makeAllPlusSpaces_node_rcn3_AllowedTypes, makeAllPlusSpaces_node_rcn3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Four nodes declared with the base Node type, so a graph node of any type can fill
			// them. Each is the target of one of the middle node's four extra edges.
			PatternNode makeAllPlusSpaces_node__node0 = new PatternNode((int)GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makeAllPlusSpaces_node__node0", "_node0", makeAllPlusSpaces_node__node0_AllowedTypes, makeAllPlusSpaces_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode makeAllPlusSpaces_node__node1 = new PatternNode((int)GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makeAllPlusSpaces_node__node1", "_node1", makeAllPlusSpaces_node__node1_AllowedTypes, makeAllPlusSpaces_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode makeAllPlusSpaces_node__node2 = new PatternNode((int)GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makeAllPlusSpaces_node__node2", "_node2", makeAllPlusSpaces_node__node2_AllowedTypes, makeAllPlusSpaces_node__node2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternNode makeAllPlusSpaces_node__node3 = new PatternNode((int)GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "makeAllPlusSpaces_node__node3", "_node3", makeAllPlusSpaces_node__node3_AllowedTypes, makeAllPlusSpaces_node__node3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Status node that no pattern edge touches; it is tied to the rest of the pattern only
			// through cond_0.
			PatternNode makeAllPlusSpaces_node_s = new PatternNode((int)GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "makeAllPlusSpaces_node_s", "s", makeAllPlusSpaces_node_s_AllowedTypes, makeAllPlusSpaces_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Six Y-direction edges, connected to their end nodes after the pattern graph is
			// created.
			PatternEdge makeAllPlusSpaces_edge_fcy1 = new PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fcy1", "fcy1", makeAllPlusSpaces_edge_fcy1_AllowedTypes, makeAllPlusSpaces_edge_fcy1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge makeAllPlusSpaces_edge_fcy2 = new PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fcy2", "fcy2", makeAllPlusSpaces_edge_fcy2_AllowedTypes, makeAllPlusSpaces_edge_fcy2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge makeAllPlusSpaces_edge_fy211 = new PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fy211", "fy211", makeAllPlusSpaces_edge_fy211_AllowedTypes, makeAllPlusSpaces_edge_fy211_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge makeAllPlusSpaces_edge_fy212 = new PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fy212", "fy212", makeAllPlusSpaces_edge_fy212_AllowedTypes, makeAllPlusSpaces_edge_fy212_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge makeAllPlusSpaces_edge_fy221 = new PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fy221", "fy221", makeAllPlusSpaces_edge_fy221_AllowedTypes, makeAllPlusSpaces_edge_fy221_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge makeAllPlusSpaces_edge_fy222 = new PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fy222", "fy222", makeAllPlusSpaces_edge_fy222_AllowedTypes, makeAllPlusSpaces_edge_fy222_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0 requires the status node's State attribute, cast to int, to equal 20. The
			// first name array lists the node this condition reads.
			PatternCondition makeAllPlusSpaces_cond_0 = new PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast(
						"int",
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "makeAllPlusSpaces_node_s", 
							"State"),
						false
					),
					new GRGEN_EXPR.Constant("20")
				),
				new string[] { "makeAllPlusSpaces_node_s" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// cond_1 and cond_2 require AxisID 0 on both chain edges: fcy1, from rcn1 to rcn2, and
			// fcy2, from rcn2 to rcn3. Edge names go in the second name array.
			PatternCondition makeAllPlusSpaces_cond_1 = new PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fcy1", 
						"AxisID"),
					new GRGEN_EXPR.Constant("0")
				),
				new string[] { },
				new string[] { "makeAllPlusSpaces_edge_fcy1" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			PatternCondition makeAllPlusSpaces_cond_2 = new PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fcy2", 
						"AxisID"),
					new GRGEN_EXPR.Constant("0")
				),
				new string[] { },
				new string[] { "makeAllPlusSpaces_edge_fcy2" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// cond_3 only requires fy211 and fy221 to carry equal AxisID values, whatever the
			// value. For example, 3 and 3 pass, while 3 and 4 fail.
			PatternCondition makeAllPlusSpaces_cond_3 = new PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fy211", 
						"AxisID"),
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fy221", 
						"AxisID")
				),
				new string[] { },
				new string[] { "makeAllPlusSpaces_edge_fy211", "makeAllPlusSpaces_edge_fy221" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// cond_4 applies the same equality to the other pair, fy212 and fy222. The two pairs
			// are checked separately, so fy211 and fy212 may differ.
			PatternCondition makeAllPlusSpaces_cond_4 = new PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fy212", 
						"AxisID"),
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "makeAllPlusSpaces_edge_fy222", 
						"AxisID")
				),
				new string[] { },
				new string[] { "makeAllPlusSpaces_edge_fy212", "makeAllPlusSpaces_edge_fy222" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { }
			);
			// Assembles the pattern from the 8 nodes, 6 edges and 5 conditions, with no variables,
			// embeddings, alternatives, iterateds, nested pattern graphs or yieldings. The two
			// square matrices that follow are true only where an element is paired with itself.
			pat_makeAllPlusSpaces = new PatternGraph(
				"makeAllPlusSpaces",
				"",
				false, false,
				new PatternNode[] { makeAllPlusSpaces_node_rcn1, makeAllPlusSpaces_node_rcn2, makeAllPlusSpaces_node_rcn3, makeAllPlusSpaces_node__node0, makeAllPlusSpaces_node__node1, makeAllPlusSpaces_node__node2, makeAllPlusSpaces_node__node3, makeAllPlusSpaces_node_s }, 
				new PatternEdge[] { makeAllPlusSpaces_edge_fcy1, makeAllPlusSpaces_edge_fcy2, makeAllPlusSpaces_edge_fy211, makeAllPlusSpaces_edge_fy212, makeAllPlusSpaces_edge_fy221, makeAllPlusSpaces_edge_fy222 }, 
				new PatternVariable[] {  }, 
				new PatternGraphEmbedding[] {  }, 
				new Alternative[] {  }, 
				new Iterated[] {  }, 
				new PatternGraph[] {  }, 
				new PatternGraph[] {  }, 
				new PatternCondition[] { makeAllPlusSpaces_cond_0, makeAllPlusSpaces_cond_1, makeAllPlusSpaces_cond_2, makeAllPlusSpaces_cond_3, makeAllPlusSpaces_cond_4 }, 
				new PatternYielding[] {  }, 
				new bool[8, 8] {
					{ true, false, false, false, false, false, false, false, },
					{ false, true, false, false, false, false, false, false, },
					{ false, false, true, false, false, false, false, false, },
					{ false, false, false, true, false, false, false, false, },
					{ false, false, false, false, true, false, false, false, },
					{ false, false, false, false, false, true, false, false, },
					{ false, false, false, false, false, false, true, false, },
					{ false, false, false, false, false, false, false, true, },
				},
				new bool[6, 6] {
					{ true, false, false, false, false, false, },
					{ false, true, false, false, false, false, },
					{ false, false, true, false, false, false, },
					{ false, false, false, true, false, false, },
					{ false, false, false, false, true, false, },
					{ false, false, false, false, false, true, },
				},
				makeAllPlusSpaces_isNodeHomomorphicGlobal,
				makeAllPlusSpaces_isEdgeHomomorphicGlobal,
				makeAllPlusSpaces_isNodeTotallyHomomorphicGlobal,
				makeAllPlusSpaces_isEdgeTotallyHomomorphicGlobal
			);
			// Wires the chain: fcy1 runs from rcn1 to rcn2, and fcy2 from rcn2 to rcn3.
			pat_makeAllPlusSpaces.edgeToSourceNode.Add(makeAllPlusSpaces_edge_fcy1, makeAllPlusSpaces_node_rcn1);
			pat_makeAllPlusSpaces.edgeToTargetNode.Add(makeAllPlusSpaces_edge_fcy1, makeAllPlusSpaces_node_rcn2);
			pat_makeAllPlusSpaces.edgeToSourceNode.Add(makeAllPlusSpaces_edge_fcy2, makeAllPlusSpaces_node_rcn2);
			pat_makeAllPlusSpaces.edgeToTargetNode.Add(makeAllPlusSpaces_edge_fcy2, makeAllPlusSpaces_node_rcn3);
			// All four extra edges start at rcn2, the middle node, and end at _node0, _node1,
			// _node2 and _node3 in that order.
			pat_makeAllPlusSpaces.edgeToSourceNode.Add(makeAllPlusSpaces_edge_fy211, makeAllPlusSpaces_node_rcn2);
			pat_makeAllPlusSpaces.edgeToTargetNode.Add(makeAllPlusSpaces_edge_fy211, makeAllPlusSpaces_node__node0);
			pat_makeAllPlusSpaces.edgeToSourceNode.Add(makeAllPlusSpaces_edge_fy212, makeAllPlusSpaces_node_rcn2);
			pat_makeAllPlusSpaces.edgeToTargetNode.Add(makeAllPlusSpaces_edge_fy212, makeAllPlusSpaces_node__node1);
			pat_makeAllPlusSpaces.edgeToSourceNode.Add(makeAllPlusSpaces_edge_fy221, makeAllPlusSpaces_node_rcn2);
			pat_makeAllPlusSpaces.edgeToTargetNode.Add(makeAllPlusSpaces_edge_fy221, makeAllPlusSpaces_node__node2);
			pat_makeAllPlusSpaces.edgeToSourceNode.Add(makeAllPlusSpaces_edge_fy222, makeAllPlusSpaces_node_rcn2);
			pat_makeAllPlusSpaces.edgeToTargetNode.Add(makeAllPlusSpaces_edge_fy222, makeAllPlusSpaces_node__node3);
			// Records this pattern graph as the point of definition of every node and edge.
			makeAllPlusSpaces_node_rcn1.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_node_rcn2.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_node_rcn3.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_node__node0.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_node__node1.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_node__node2.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_node__node3.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_node_s.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_edge_fcy1.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_edge_fcy2.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_edge_fy211.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_edge_fy212.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_edge_fy221.pointOfDefinition = pat_makeAllPlusSpaces;
			makeAllPlusSpaces_edge_fy222.pointOfDefinition = pat_makeAllPlusSpaces;

			// Assigned last, after all nodes, edges and wiring are in place.
			patternGraph = pat_makeAllPlusSpaces;
		}


		/// <summary>
		/// Rewrite step for one match. It changes nothing directly and delegates to
		/// ApplyXGRS_makeAllPlusSpaces_0 with the match's three room-centre nodes. The other five
		/// nodes and all six edges are not used here, and the sequence's boolean result is
		/// discarded.
		/// </summary>
		public void Modify(LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			LGSPGraph graph = actionEnv.graph;
			Match_makeAllPlusSpaces curMatch = (Match_makeAllPlusSpaces)_curMatch;
			LGSPNode node_rcn1 = curMatch._node_rcn1;
			LGSPNode node_rcn2 = curMatch._node_rcn2;
			LGSPNode node_rcn3 = curMatch._node_rcn3;
			// Both lists are empty because the rule itself creates no nodes or edges.
			graph.SettingAddedNodeNames( makeAllPlusSpaces_addedNodeNames );
			graph.SettingAddedEdgeNames( makeAllPlusSpaces_addedEdgeNames );
			// The cast requires actionEnv to actually be an LGSPGraphProcessingEnvironment; any
			// other type throws InvalidCastException here.
			LGSPGraphProcessingEnvironment procEnv = (LGSPGraphProcessingEnvironment)actionEnv;
			ApplyXGRS_makeAllPlusSpaces_0(procEnv, (GRGEN_MODEL.@IRoomCentreNode)node_rcn1, (GRGEN_MODEL.@IRoomCentreNode)node_rcn2, (GRGEN_MODEL.@IRoomCentreNode)node_rcn3);
			return;
		}

		/// <summary>
		/// Runs the rule's embedded sequence as a short-circuit chain of three rule applications
		/// and returns true only if all three applied. Each step matches its rule and rewrites the
		/// first match, and the next step is tried only after a success. For example, if
		/// doCollapseNodes(rcn1, rcn2) finds nothing, the method returns false without ever
		/// matching with rcn3 or calling finishLayout.
		/// </summary>
		public static bool ApplyXGRS_makeAllPlusSpaces_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.@IRoomCentreNode var_rcn1, GRGEN_MODEL.@IRoomCentreNode var_rcn2, GRGEN_MODEL.@IRoomCentreNode var_rcn3)
		{
			LGSPGraph graph = procEnv.graph;
			IActions curActions = procEnv.curActions;
			// Singleton action objects for the two rules the sequence calls.
			Action_doCollapseNodes rule_doCollapseNodes = Action_doCollapseNodes.Instance;
			Action_finishLayout rule_finishLayout = Action_finishLayout.Instance;
			// Step one matches doCollapseNodes with rcn1 and rcn2 cast to IRoomNode and a count
			// argument of 1. Matched is reported whether or not anything was found.
			IMatchesExact<GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_doCollapseNodes_1 = rule_doCollapseNodes.Match(procEnv, 1, (GRGEN_MODEL.@IRoomNode)var_rcn1, (GRGEN_MODEL.@IRoomNode)var_rcn2);
			procEnv.Matched(matches_doCollapseNodes_1, false);
			bool res_3;
			// No match makes res_3 false, which skips every later step.
			if(matches_doCollapseNodes_1.Count==0) {
				res_3 = (bool)(false);
			} else {
				res_3 = (bool)(true);
				// Counters are updated only when a PerformanceInfo object is attached.
				// MatchesFound grows by the full match count even though only one rewrite follows.
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_doCollapseNodes_1.Count;
				// Finishing, Modify and Finished run in this order around the rewrite, and only
				// FirstExact, the first match, is applied.
				procEnv.Finishing(matches_doCollapseNodes_1, false);
				GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes match_doCollapseNodes_0 = matches_doCollapseNodes_1.FirstExact;
				rule_doCollapseNodes.Modify(procEnv, match_doCollapseNodes_0);
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_doCollapseNodes_1, false);
			}
			bool res_6;
			// Step two runs only if step one rewrote. It matches doCollapseNodes on rcn3 and rcn2
			// in that order, so the middle node is again the second argument.
			if(!res_3) {
				res_6 = (bool)(false);
			} else {
				IMatchesExact<GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_doCollapseNodes_2 = rule_doCollapseNodes.Match(procEnv, 1, (GRGEN_MODEL.@IRoomNode)var_rcn3, (GRGEN_MODEL.@IRoomNode)var_rcn2);
				procEnv.Matched(matches_doCollapseNodes_2, false);
				bool res_5;
				if(matches_doCollapseNodes_2.Count==0) {
					res_5 = (bool)(false);
				} else {
					res_5 = (bool)(true);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_doCollapseNodes_2.Count;
					procEnv.Finishing(matches_doCollapseNodes_2, false);
					GRGEN_ACTIONS.Rule_doCollapseNodes.IMatch_doCollapseNodes match_doCollapseNodes_1 = matches_doCollapseNodes_2.FirstExact;
					rule_doCollapseNodes.Modify(procEnv, match_doCollapseNodes_1);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_doCollapseNodes_2, false);
				}
				// res_6 takes the outcome of step two, so it is true only when both collapses
				// applied.
				res_6 = (bool)(res_5);
			}
			bool res_7;
			// Step three matches finishLayout with no node arguments, and runs only after both
			// collapses succeeded.
			if(!res_6) {
				res_7 = (bool)(false);
			} else {
				// Handled exactly like the two doCollapseNodes steps: Matched, then on success
				// Finishing, Modify on the first match, and Finished.
				IMatchesExact<GRGEN_ACTIONS.Rule_finishLayout.IMatch_finishLayout> matches_finishLayout_1 = rule_finishLayout.Match(procEnv, 1);
				procEnv.Matched(matches_finishLayout_1, false);
				bool res_9;
				if(matches_finishLayout_1.Count==0) {
					res_9 = (bool)(false);
				} else {
					res_9 = (bool)(true);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_finishLayout_1.Count;
					procEnv.Finishing(matches_finishLayout_1, false);
					GRGEN_ACTIONS.Rule_finishLayout.IMatch_finishLayout match_finishLayout_0 = matches_finishLayout_1.FirstExact;
					rule_finishLayout.Modify(procEnv, match_finishLayout_0);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_finishLayout_1, false);
				}
				res_7 = (bool)(res_9);
			}
			// True only when doCollapseNodes applied twice and finishLayout once. If the second
			// collapse fails, for example, the result is false and finishLayout is never matched.
			// This method does nothing to undo rewrites already made by earlier steps.
			return (bool)(res_7);
		}

		/// <summary>
		/// Empty static constructor; the static fields keep the values from their initializers.
		/// </summary>
		static Rule_makeAllPlusSpaces() {
		}

		/// <summary>
		/// Class-level index enums with the same order as the nested match enums, but without
		/// END_OF_ENUM.
		/// </summary>
		public enum makeAllPlusSpaces_NodeNums { @rcn1, @rcn2, @rcn3, @_node0, @_node1, @_node2, @_node3, @s };
		public enum makeAllPlusSpaces_EdgeNums { @fcy1, @fcy2, @fy211, @fy212, @fy221, @fy222 };
	}
}
