// This file has been generated automatically by GrGen (www.grgen.net)
// Do not modify this file! Any changes will be lost!
// Generated from "PalladioCheck.grg" on Thu Sep 08 14:34:31 CEST 2016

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
	/// Finds a SpaceNode and a RoomNode joined by a Y-direction edge with a wall and no door, a
	/// second SpaceNode/RoomNode pair whose Y-edge has the negated axis id, and an OrientationNode
	/// whose windowed Y-edge shares the first edge's axis; the X-edges leaving the pairs must also
	/// agree on axis ids. A lazily created singleton builds this pattern graph once in initialize.
	/// The pattern includes a negative subpattern that rejects matches whose first space node is
	/// exactly a PorticoNode with its x-edge ending at an orientation node. Two match classes
	/// expose the bound nodes and edges by index. Modify leaves the graph unchanged, so applying
	/// the rule only reports matches.
	/// </summary>
	public class Rule_missingNorthSouthDoors : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// The single shared rule object, assigned only inside Instance. The match classes read
		/// this field directly for their Pattern property, so it stays null until Instance has been
		/// accessed at least once.
		/// </summary>
		private static Rule_missingNorthSouthDoors instance = null;

		/// <summary>
		/// These allowed-type arrays stay null in the shown code. initialize passes their current
		/// values into each PatternNode, so assigning a field after Instance has run would not
		/// reach the pattern nodes that were already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthDoors_node_sn11_AllowedTypes = null;
		
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthDoors_node_sn12_AllowedTypes = null;
		
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthDoors_node_sn21_AllowedTypes = null;
		
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthDoors_node_sn22_AllowedTypes = null;
		
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthDoors_node__node0_AllowedTypes = null;


		/// <summary>
		/// Companion flags to the AllowedTypes arrays above. They are likewise null here and are
		/// captured by value when initialize constructs the pattern nodes.
		/// </summary>
		public static bool[] missingNorthSouthDoors_node_sn11_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_node_sn12_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_node_sn21_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_node_sn22_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_node__node0_IsAllowedType = null;

		/// <summary>
		/// Edge counterparts of the node type arrays. They are null and are handed to the
		/// PatternEdge constructors in initialize in the same way.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthDoors_edge_yde1_AllowedTypes = null;
		
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthDoors_edge_xde12_AllowedTypes = null;
		
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthDoors_edge_yde2_AllowedTypes = null;
		
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthDoors_edge_xde22_AllowedTypes = null;
		
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthDoors_edge_yde3_AllowedTypes = null;
		
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthDoors_edge_xde11_AllowedTypes = null;
		
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthDoors_edge_xde21_AllowedTypes = null;


		/// <summary>
		/// Edge flag arrays. They are passed next to their AllowedTypes field into each PatternEdge
		/// and are read only at that moment.
		/// </summary>
		public static bool[] missingNorthSouthDoors_edge_yde1_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_edge_xde12_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_edge_yde2_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_edge_xde22_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_edge_yde3_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_edge_xde11_IsAllowedType = null;
		
		public static bool[] missingNorthSouthDoors_edge_xde21_IsAllowedType = null;


		/// <summary>
		/// The main pattern graph, built in initialize and also stored in the base class's
		/// patternGraph. It holds the five nodes and seven edges, and missingNorthSouthDoors_neg_0
		/// is its only negative.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_missingNorthSouthDoors;

		/// <summary>
		/// Type array for the negative pattern's own orientation node. It is null and is passed
		/// into that node when initialize builds it.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthDoors_neg_0_node__node0_AllowedTypes = null;

		public static bool[] missingNorthSouthDoors_neg_0_node__node0_IsAllowedType = null;

		/// <summary>
		/// The negative pattern. The main pattern succeeds only if this graph cannot be found
		/// around the match. It reuses the main pattern's sn11 and xde11 objects and adds an
		/// orientation node of its own.
		/// </summary>
		public GRGEN_LGSP.PatternGraph missingNorthSouthDoors_neg_0;


		/// <summary>
		/// Index order of the main pattern's nodes. It matches the order of the node array given to
		/// pat_missingNorthSouthDoors and the rows and columns of its homomorphism matrix, so
		/// reordering one without the others would mix up which node is which.
		/// </summary>
		public enum missingNorthSouthDoors_NodeNums { @sn11, @sn12, @sn21, @sn22, @_node0 };
		/// <summary>
		/// Index order of the main pattern's edges. It follows the edge array and the 7x7
		/// homomorphism matrix in initialize in the same way.
		/// </summary>
		public enum missingNorthSouthDoors_EdgeNums { @yde1, @xde12, @yde2, @xde22, @yde3, @xde11, @xde21 };
		/// <summary>
		/// Indices inside the negative pattern. sn11 sits at position 0 here, and _node0 here means
		/// the negative's own orientation node, not the main pattern's _node0.
		/// </summary>
		public enum missingNorthSouthDoors_neg_0_NodeNums { @sn11, @_node0 };
		public enum missingNorthSouthDoors_neg_0_EdgeNums { @xde11 };
		#region Match interfaces
		/// <summary>
		/// Typed view of a main-pattern match. Each property returns the graph element bound to the
		/// pattern element of the same name.
		/// </summary>
		public interface IMatch_missingNorthSouthDoors : GRGEN_LIBGR.IMatch
		{
			//MatchOfEnclosingPattern
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn11 { get; }
			/// <summary>
			/// The second node of each pair is typed as a RoomNode, while sn11 and sn21 are
			/// SpaceNodes. This matches the node types given to the pattern nodes in initialize.
			/// </summary>
			GRGEN_MODEL.IRoomNode node_sn12 { get; }
			GRGEN_MODEL.ISpaceNode node_sn21 { get; }
			GRGEN_MODEL.IRoomNode node_sn22 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			//EdgeMappings
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			/// <summary>
			/// xde12 and xde22 have only a source node registered in the pattern, so the node at
			/// their other end is not constrained by this pattern.
			/// </summary>
			GRGEN_MODEL.IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde22 { get; }
			/// <summary>
			/// yde3 leaves the orientation node. It must carry a window and share yde1's axis.
			/// </summary>
			GRGEN_MODEL.IYDirectionEdge edge_yde3 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde21 { get; }
		}

		/// <summary>
		/// Typed view of a match of the negative pattern, exposing the space node, the orientation
		/// node and the x-edge between them.
		/// </summary>
		public interface IMatch_missingNorthSouthDoors_neg_0 : GRGEN_LIBGR.IMatch
		{
			//MatchOfEnclosingPattern
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			//EdgeMappings
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
		}
		#endregion

		#region Match classes
		/// <summary>
		/// Match object for the negative pattern. It derives from ListElement of its own type, so
		/// instances can be chained in a list of that type.
		/// </summary>
		public class Match_missingNorthSouthDoors_neg_0 : GRGEN_LGSP.ListElement<Match_missingNorthSouthDoors_neg_0>, IMatch_missingNorthSouthDoors_neg_0
		{
			/// <summary>
			/// Raw graph elements filled in when a match is found. The typed properties below cast
			/// them to the model interfaces on every read.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern. The copy constructor does not copy it.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			/// <summary>
			/// END_OF_ENUM equals the node count, 2, which is the same value NumberOfNodes returns.
			/// </summary>
			public enum missingNorthSouthDoors_neg_0_NodeNums { @sn11, @_node0, END_OF_ENUM };
			public GRGEN_MODEL.ISpaceNode node_sn11 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Maps an index from the enum above to the stored node. Any other index, including 2
			/// (END_OF_ENUM) or a negative value, returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)missingNorthSouthDoors_neg_0_NodeNums.@sn11: return _node_sn11;
				case (int)missingNorthSouthDoors_neg_0_NodeNums.@_node0: return _node__node0;
				default: return null;
				}
			}

			public enum missingNorthSouthDoors_neg_0_EdgeNums { @xde11, END_OF_ENUM };
			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Fixed at one, the single xde11 edge of the negative pattern.
			/// </summary>
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Index 0 returns _edge_xde11; every other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)missingNorthSouthDoors_neg_0_EdgeNums.@xde11: return _edge_xde11;
				default: return null;
				}
			}

			/// <summary>
			/// The negative pattern declares no variables, embedded graphs, alternatives, iterateds
			/// or independents. These groups therefore report zero and return null for every index.
			/// </summary>
			public enum missingNorthSouthDoors_neg_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingNorthSouthDoors_neg_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingNorthSouthDoors_neg_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingNorthSouthDoors_neg_0_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingNorthSouthDoors_neg_0_IdptNums { END_OF_ENUM };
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
			/// Reads the singleton field directly rather than through Instance. It yields the
			/// negative graph only after Instance has already built it.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_missingNorthSouthDoors.instance.missingNorthSouthDoors_neg_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy: the new match refers to the same graph node and edge objects, and its
			/// enclosing match starts out null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingNorthSouthDoors_neg_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Uses the pattern's name, so it also depends on the singleton having been
				// created.
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the three element references one by one. The copy is not linked to an
			/// enclosing match.
			/// </summary>
			public Match_missingNorthSouthDoors_neg_0(Match_missingNorthSouthDoors_neg_0 that)
			{
				_node_sn11 = that._node_sn11;
				_node__node0 = that._node__node0;
				_edge_xde11 = that._edge_xde11;
			}
			/// <summary>
			/// Leaves every field null until the matcher assigns the found elements.
			/// </summary>
			public Match_missingNorthSouthDoors_neg_0()
			{
			}
		}
		/// <summary>
		/// Match object for the main pattern. It holds five nodes and seven edges in the order of
		/// the enums inside it.
		/// </summary>
		public class Match_missingNorthSouthDoors : GRGEN_LGSP.ListElement<Match_missingNorthSouthDoors>, IMatch_missingNorthSouthDoors
		{
			/// <summary>
			/// Raw node and edge references as bound by the matcher. The typed properties cast them
			/// on access, so a wrongly typed element would fail there rather than here.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node_sn12;
			public GRGEN_LGSP.LGSPNode _node_sn21;
			public GRGEN_LGSP.LGSPNode _node_sn22;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_LGSP.LGSPEdge _edge_xde22;
			public GRGEN_LGSP.LGSPEdge _edge_yde3;
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public GRGEN_LGSP.LGSPEdge _edge_xde21;
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern. Neither constructor assigns it.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			/// <summary>
			/// END_OF_ENUM equals 5, the node count reported by NumberOfNodes.
			/// </summary>
			public enum missingNorthSouthDoors_NodeNums { @sn11, @sn12, @sn21, @sn22, @_node0, END_OF_ENUM };
			public GRGEN_MODEL.ISpaceNode node_sn11 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.IRoomNode node_sn12 { get { return (GRGEN_MODEL.IRoomNode)_node_sn12; } }
			public GRGEN_MODEL.ISpaceNode node_sn21 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn21; } }
			public GRGEN_MODEL.IRoomNode node_sn22 { get { return (GRGEN_MODEL.IRoomNode)_node_sn22; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Switches on the enum above. For example, index 4 returns _node__node0 and index 5
			/// returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)missingNorthSouthDoors_NodeNums.@sn11: return _node_sn11;
				case (int)missingNorthSouthDoors_NodeNums.@sn12: return _node_sn12;
				case (int)missingNorthSouthDoors_NodeNums.@sn21: return _node_sn21;
				case (int)missingNorthSouthDoors_NodeNums.@sn22: return _node_sn22;
				case (int)missingNorthSouthDoors_NodeNums.@_node0: return _node__node0;
				default: return null;
				}
			}

			/// <summary>
			/// END_OF_ENUM equals 7, the value NumberOfEdges returns.
			/// </summary>
			public enum missingNorthSouthDoors_EdgeNums { @yde1, @xde12, @yde2, @xde22, @yde3, @xde11, @xde21, END_OF_ENUM };
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde12 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde12; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde22 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde22; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde3 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde3; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde21; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 7; } }
			/// <summary>
			/// For example, index 5 returns _edge_xde11 and index 6 returns _edge_xde21. Indices
			/// outside 0 to 6 return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)missingNorthSouthDoors_EdgeNums.@yde1: return _edge_yde1;
				case (int)missingNorthSouthDoors_EdgeNums.@xde12: return _edge_xde12;
				case (int)missingNorthSouthDoors_EdgeNums.@yde2: return _edge_yde2;
				case (int)missingNorthSouthDoors_EdgeNums.@xde22: return _edge_xde22;
				case (int)missingNorthSouthDoors_EdgeNums.@yde3: return _edge_yde3;
				case (int)missingNorthSouthDoors_EdgeNums.@xde11: return _edge_xde11;
				case (int)missingNorthSouthDoors_EdgeNums.@xde21: return _edge_xde21;
				default: return null;
				}
			}

			/// <summary>
			/// Like the negative match, the main match has no variables, embedded graphs,
			/// alternatives, iterateds or independents. All of these report zero and return null.
			/// </summary>
			public enum missingNorthSouthDoors_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingNorthSouthDoors_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingNorthSouthDoors_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingNorthSouthDoors_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum missingNorthSouthDoors_IdptNums { END_OF_ENUM };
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
			/// Reads the main pattern graph straight from the singleton field, which is null until
			/// Instance has run.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_missingNorthSouthDoors.instance.pat_missingNorthSouthDoors; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy of all twelve element references. It does not carry over the enclosing
			/// match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingNorthSouthDoors(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies every node and edge reference one by one. The graph elements themselves are
			/// shared with the source match, not duplicated.
			/// </summary>
			public Match_missingNorthSouthDoors(Match_missingNorthSouthDoors that)
			{
				_node_sn11 = that._node_sn11;
				_node_sn12 = that._node_sn12;
				_node_sn21 = that._node_sn21;
				_node_sn22 = that._node_sn22;
				_node__node0 = that._node__node0;
				_edge_yde1 = that._edge_yde1;
				_edge_xde12 = that._edge_xde12;
				_edge_yde2 = that._edge_yde2;
				_edge_xde22 = that._edge_xde22;
				_edge_yde3 = that._edge_yde3;
				_edge_xde11 = that._edge_xde11;
				_edge_xde21 = that._edge_xde21;
			}
			/// <summary>
			/// Creates an empty match whose fields the matcher fills.
			/// </summary>
			public Match_missingNorthSouthDoors()
			{
			}
		}

		#endregion

		/// <summary>
		/// Lazy creation: the first access constructs the rule and then calls initialize.
		/// initialize must follow the constructor because the constructor leaves patternGraph and
		/// both pattern graph fields unset.
		/// </summary>
		public static Rule_missingNorthSouthDoors Instance { get { if (instance==null) { instance = new Rule_missingNorthSouthDoors(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Sets only the rule name and empty parameter lists. The rule takes no inputs, defines no
		/// def variables and returns nothing.
		/// </summary>
		private Rule_missingNorthSouthDoors()
		{
			name = "missingNorthSouthDoors";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };

		}
		/// <summary>
		/// Builds the pattern elements and conditions, then the negative graph, then the main
		/// graph, and finally links edges to nodes and records where each element is defined. The
		/// negative must exist before the main graph because it is passed in the main graph's
		/// negatives array.
		/// </summary>
		private void initialize()
		{
			// All global homomorphism entries are false, so no pair of pattern nodes is marked as
			// globally homomorphic.
			bool[,] missingNorthSouthDoors_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] missingNorthSouthDoors_isEdgeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			// No node or edge is marked totally homomorphic.
			bool[] missingNorthSouthDoors_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false };
			bool[] missingNorthSouthDoors_isEdgeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false };
			// This single PatternNode object is placed in both the main graph and the negative
			// graph, so both refer to the same sn11.
			GRGEN_LGSP.PatternNode missingNorthSouthDoors_node_sn11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "missingNorthSouthDoors_node_sn11", "sn11", missingNorthSouthDoors_node_sn11_AllowedTypes, missingNorthSouthDoors_node_sn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingNorthSouthDoors_node_sn12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "missingNorthSouthDoors_node_sn12", "sn12", missingNorthSouthDoors_node_sn12_AllowedTypes, missingNorthSouthDoors_node_sn12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingNorthSouthDoors_node_sn21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "missingNorthSouthDoors_node_sn21", "sn21", missingNorthSouthDoors_node_sn21_AllowedTypes, missingNorthSouthDoors_node_sn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingNorthSouthDoors_node_sn22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "missingNorthSouthDoors_node_sn22", "sn22", missingNorthSouthDoors_node_sn22_AllowedTypes, missingNorthSouthDoors_node_sn22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingNorthSouthDoors_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "missingNorthSouthDoors_node__node0", "_node0", missingNorthSouthDoors_node__node0_AllowedTypes, missingNorthSouthDoors_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde1, yde2 and yde3 use the YDirectionEdge type, and the other four edges use
			// XDirectionEdge. The names yde and xde follow this split.
			GRGEN_LGSP.PatternEdge missingNorthSouthDoors_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde1", "yde1", missingNorthSouthDoors_edge_yde1_AllowedTypes, missingNorthSouthDoors_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingNorthSouthDoors_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingNorthSouthDoors_edge_xde12", "xde12", missingNorthSouthDoors_edge_xde12_AllowedTypes, missingNorthSouthDoors_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingNorthSouthDoors_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde2", "yde2", missingNorthSouthDoors_edge_yde2_AllowedTypes, missingNorthSouthDoors_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingNorthSouthDoors_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingNorthSouthDoors_edge_xde22", "xde22", missingNorthSouthDoors_edge_xde22_AllowedTypes, missingNorthSouthDoors_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingNorthSouthDoors_edge_yde3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde3", "yde3", missingNorthSouthDoors_edge_yde3_AllowedTypes, missingNorthSouthDoors_edge_yde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingNorthSouthDoors_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingNorthSouthDoors_edge_xde11", "xde11", missingNorthSouthDoors_edge_xde11_AllowedTypes, missingNorthSouthDoors_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingNorthSouthDoors_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingNorthSouthDoors_edge_xde21", "xde21", missingNorthSouthDoors_edge_xde21_AllowedTypes, missingNorthSouthDoors_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde11 and xde21 must have equal AxisID values, for example 2 and 2. The second
			// string array lists the edges the expression reads.
			GRGEN_LGSP.PatternCondition missingNorthSouthDoors_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingNorthSouthDoors_edge_xde11", "AxisID"), 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingNorthSouthDoors_edge_xde21", "AxisID")), 
				new string[] {  }, new string[] { "missingNorthSouthDoors_edge_xde11", "missingNorthSouthDoors_edge_xde21" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The same equality for the x-edges of the two room nodes: xde12 and xde22 must share
			// an AxisID.
			GRGEN_LGSP.PatternCondition missingNorthSouthDoors_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingNorthSouthDoors_edge_xde12", "AxisID"), 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingNorthSouthDoors_edge_xde22", "AxisID")), 
				new string[] {  }, new string[] { "missingNorthSouthDoors_edge_xde12", "missingNorthSouthDoors_edge_xde22" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// yde1's AxisID must equal yde2's AxisID multiplied by -1. If yde2.AxisID is 3, only a
			// yde1.AxisID of -3 passes. AxisID 0 on both edges also passes.
			GRGEN_LGSP.PatternCondition missingNorthSouthDoors_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde1", "AxisID"), 
				new GRGEN_EXPR.MUL(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde2", "AxisID"), 
				new GRGEN_EXPR.Constant("-1"))), 
				new string[] {  }, new string[] { "missingNorthSouthDoors_edge_yde1", "missingNorthSouthDoors_edge_yde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// yde1 must have Door equal to false.
			GRGEN_LGSP.PatternCondition missingNorthSouthDoors_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde1", "Door"), 
				new GRGEN_EXPR.Constant("false")), 
				new string[] {  }, new string[] { "missingNorthSouthDoors_edge_yde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// yde1 must have Wall equal to true. Together with the previous condition, the first
			// pair must be separated by a wall without a door.
			GRGEN_LGSP.PatternCondition missingNorthSouthDoors_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde1", "Wall"), 
				new GRGEN_EXPR.Constant("true")), 
				new string[] {  }, new string[] { "missingNorthSouthDoors_edge_yde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// yde3 must share yde1's axis. Continuing the example above, yde3.AxisID must also be
			// -3.
			GRGEN_LGSP.PatternCondition missingNorthSouthDoors_cond_5 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde1", "AxisID"), 
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde3", "AxisID")), 
				new string[] {  }, new string[] { "missingNorthSouthDoors_edge_yde1", "missingNorthSouthDoors_edge_yde3" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The orientation node's edge must have Window set to true.
			GRGEN_LGSP.PatternCondition missingNorthSouthDoors_cond_6 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthDoors_edge_yde3", "Window"), 
				new GRGEN_EXPR.Constant("true")), 
				new string[] {  }, new string[] { "missingNorthSouthDoors_edge_yde3" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Local matrices for the negative graph, all false, passed to its constructor like the
			// main graph's.
			bool[,] missingNorthSouthDoors_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] missingNorthSouthDoors_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] missingNorthSouthDoors_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false };
			bool[] missingNorthSouthDoors_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false };
			// The negative's own orientation node, distinct from the main pattern's _node0 object.
			GRGEN_LGSP.PatternNode missingNorthSouthDoors_neg_0_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "missingNorthSouthDoors_neg_0_node__node0", "_node0", missingNorthSouthDoors_neg_0_node__node0_AllowedTypes, missingNorthSouthDoors_neg_0_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Compares the exact type of the node bound to sn11 with PorticoNode by equality, so a
			// subtype of PorticoNode would not satisfy it. sn11 is listed as the node the
			// expression reads.
			GRGEN_LGSP.PatternCondition missingNorthSouthDoors_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Typeof("missingNorthSouthDoors_node_sn11"), 
				new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar")), 
				new string[] { "missingNorthSouthDoors_node_sn11" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The negative graph gets a "missingNorthSouthDoors_" prefix, and its node and edge
			// matrices have only the diagonal set. Its two nodes must therefore bind distinct
			// graph nodes.
			missingNorthSouthDoors_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"missingNorthSouthDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { missingNorthSouthDoors_node_sn11, missingNorthSouthDoors_neg_0_node__node0 }, 
				new GRGEN_LGSP.PatternEdge[] { missingNorthSouthDoors_edge_xde11 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { missingNorthSouthDoors_neg_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				missingNorthSouthDoors_neg_0_isNodeHomomorphicGlobal,
				missingNorthSouthDoors_neg_0_isEdgeHomomorphicGlobal,
				missingNorthSouthDoors_neg_0_isNodeTotallyHomomorphic,
				missingNorthSouthDoors_neg_0_isEdgeTotallyHomomorphic
			);
			// Only inside the negative is xde11 given a target, the negative's orientation node.
			// The main pattern records xde11's source alone.
			missingNorthSouthDoors_neg_0.edgeToSourceNode.Add(missingNorthSouthDoors_edge_xde11, missingNorthSouthDoors_node_sn11);
			missingNorthSouthDoors_neg_0.edgeToTargetNode.Add(missingNorthSouthDoors_edge_xde11, missingNorthSouthDoors_neg_0_node__node0);

			// In the node matrix, sn11/sn21 and sn12/sn22 are marked as allowed to bind the same
			// graph node, so both pairs may fall on one space/room pair. The edge matrix has only
			// its diagonal set, so all seven edges must be different graph edges.
			pat_missingNorthSouthDoors = new GRGEN_LGSP.PatternGraph(
				"missingNorthSouthDoors",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { missingNorthSouthDoors_node_sn11, missingNorthSouthDoors_node_sn12, missingNorthSouthDoors_node_sn21, missingNorthSouthDoors_node_sn22, missingNorthSouthDoors_node__node0 }, 
				new GRGEN_LGSP.PatternEdge[] { missingNorthSouthDoors_edge_yde1, missingNorthSouthDoors_edge_xde12, missingNorthSouthDoors_edge_yde2, missingNorthSouthDoors_edge_xde22, missingNorthSouthDoors_edge_yde3, missingNorthSouthDoors_edge_xde11, missingNorthSouthDoors_edge_xde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { missingNorthSouthDoors_neg_0,  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { missingNorthSouthDoors_cond_0, missingNorthSouthDoors_cond_1, missingNorthSouthDoors_cond_2, missingNorthSouthDoors_cond_3, missingNorthSouthDoors_cond_4, missingNorthSouthDoors_cond_5, missingNorthSouthDoors_cond_6 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, true, false, false, },
					{ false, true, false, true, false, },
					{ true, false, true, false, false, },
					{ false, true, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[7, 7] {
					{ true, false, false, false, false, false, false, },
					{ false, true, false, false, false, false, false, },
					{ false, false, true, false, false, false, false, },
					{ false, false, false, true, false, false, false, },
					{ false, false, false, false, true, false, false, },
					{ false, false, false, false, false, true, false, },
					{ false, false, false, false, false, false, true, },
				},
				missingNorthSouthDoors_isNodeHomomorphicGlobal,
				missingNorthSouthDoors_isEdgeHomomorphicGlobal,
				missingNorthSouthDoors_isNodeTotallyHomomorphic,
				missingNorthSouthDoors_isEdgeTotallyHomomorphic
			);
			// yde1 and yde2 are the only main-pattern edges with both ends registered: each runs
			// from a space node to a room node.
			pat_missingNorthSouthDoors.edgeToSourceNode.Add(missingNorthSouthDoors_edge_yde1, missingNorthSouthDoors_node_sn11);
			pat_missingNorthSouthDoors.edgeToTargetNode.Add(missingNorthSouthDoors_edge_yde1, missingNorthSouthDoors_node_sn12);
			// Only sources are registered for the remaining edges, so each is anchored at one node
			// and its other end is open.
			pat_missingNorthSouthDoors.edgeToSourceNode.Add(missingNorthSouthDoors_edge_xde12, missingNorthSouthDoors_node_sn12);
			pat_missingNorthSouthDoors.edgeToSourceNode.Add(missingNorthSouthDoors_edge_yde2, missingNorthSouthDoors_node_sn21);
			pat_missingNorthSouthDoors.edgeToTargetNode.Add(missingNorthSouthDoors_edge_yde2, missingNorthSouthDoors_node_sn22);
			pat_missingNorthSouthDoors.edgeToSourceNode.Add(missingNorthSouthDoors_edge_xde22, missingNorthSouthDoors_node_sn22);
			// yde3 starts at the main orientation node.
			pat_missingNorthSouthDoors.edgeToSourceNode.Add(missingNorthSouthDoors_edge_yde3, missingNorthSouthDoors_node__node0);
			pat_missingNorthSouthDoors.edgeToSourceNode.Add(missingNorthSouthDoors_edge_xde11, missingNorthSouthDoors_node_sn11);
			pat_missingNorthSouthDoors.edgeToSourceNode.Add(missingNorthSouthDoors_edge_xde21, missingNorthSouthDoors_node_sn21);
			// Links the negative back to the graph that embeds it.
			missingNorthSouthDoors_neg_0.embeddingGraph = pat_missingNorthSouthDoors;

			// Every element shared with the negative is defined in the main graph. Only the
			// negative's own orientation node below points at the negative.
			missingNorthSouthDoors_node_sn11.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_node_sn12.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_node_sn21.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_node_sn22.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_node__node0.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_edge_yde1.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_edge_xde12.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_edge_yde2.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_edge_xde22.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_edge_yde3.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_edge_xde11.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_edge_xde21.pointOfDefinition = pat_missingNorthSouthDoors;
			missingNorthSouthDoors_neg_0_node__node0.pointOfDefinition = missingNorthSouthDoors_neg_0;

			// Hands the built pattern to the base class field, which the constructor left unset.
			patternGraph = pat_missingNorthSouthDoors;
		}


		/// <summary>
		/// Casts the match to Match_missingNorthSouthDoors, so a match of another class throws
		/// InvalidCastException. It then returns without touching the graph, so applying the rule
		/// changes nothing.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LIBGR.IGraph graph = actionEnv.graph;
			Match_missingNorthSouthDoors curMatch = (Match_missingNorthSouthDoors)_curMatch;
			return;
		}
	}
}
