/*
 * Defines one graph-rewrite rule over the Palladio model. The rule looks for two y-direction
 * edges: yde1 from sn11 to sn12, and yde2 from sn21 to sn22, whose AxisID values are negatives of
 * each other. When it finds them, it sets Door to true and Window to false on both. The first read
 * of Instance builds the pattern graph once, in initialize, and both Match classes get their
 * Pattern from that shared instance. yde1 is the rule's only input. Matching has to find the other
 * five nodes and six edges around it, pass eight attribute conditions and not be blocked by one
 * negative pattern. Modify then takes the two edges from the match record and writes four boolean
 * attributes, adding and deleting nothing.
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
	/// Holds the static description of the rule: its signature, its pattern graphs and its rewrite
	/// step, all reached through the single object returned by Instance.
	/// </summary>
	public class Rule_addNorthSouthDoors : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read. The Pattern properties of both Match classes
		/// read this field directly rather than going through Instance.
		/// </summary>
		private static Rule_addNorthSouthDoors instance = null;
		/// <summary>
		/// Builds the object and runs initialize only when the field is still null, so later reads
		/// return the same object. initialize has to run after the constructor because it assigns
		/// pat_addNorthSouthDoors, addNorthSouthDoors_neg_0 and patternGraph, which everything else
		/// reads.
		/// </summary>
		public static Rule_addNorthSouthDoors Instance { get { if (instance==null) { instance = new Rule_addNorthSouthDoors(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These node type filters are null here. initialize passes the reference each field holds
		/// at that moment into the PatternNode constructors, so giving one of these fields a new
		/// array after the first Instance read does not reach the pattern already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoors_node_sn11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoors_node_sn12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoors_node_sn21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoors_node_sn22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoors_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoors_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean companions to the node type arrays above. They are handed to the same
		/// constructors and follow the same timing rule.
		/// </summary>
		public static bool[] addNorthSouthDoors_node_sn11_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_node_sn12_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_node_sn21_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_node_sn22_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_node__node0_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_node_s_IsAllowedType = null;
		/// <summary>
		/// The same filter scheme for the seven edges of the main pattern, in the same order as the
		/// edge enums.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoors_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoors_edge_xde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoors_edge_yde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoors_edge_xde22_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoors_edge_yde3_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoors_edge_xde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoors_edge_xde21_AllowedTypes = null;
		public static bool[] addNorthSouthDoors_edge_yde1_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_edge_xde12_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_edge_yde2_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_edge_xde22_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_edge_yde3_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_edge_xde11_IsAllowedType = null;
		public static bool[] addNorthSouthDoors_edge_xde21_IsAllowedType = null;
		/// <summary>
		/// The main pattern graph. initialize sets it once and also stores it in patternGraph, and
		/// Match_addNorthSouthDoors.Pattern returns it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addNorthSouthDoors;


		/// <summary>
		/// Filters for the one node that only the negative pattern introduces. sn11 and xde11 are
		/// shared with the main pattern and keep the main pattern's filters.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoors_neg_0_node__node0_AllowedTypes = null;
		public static bool[] addNorthSouthDoors_neg_0_node__node0_IsAllowedType = null;
		/// <summary>
		/// The negative pattern graph. It is built before the main pattern in initialize and is
		/// nested inside it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addNorthSouthDoors_neg_0;


		static Rule_addNorthSouthDoors() {
		}

		/// <summary>
		/// Typed read access to the thirteen elements of a main-pattern match. The interface types
		/// agree with the model types used in initialize: SpaceNode for sn11 and sn21, RoomNode for
		/// sn12 and sn22, YDirectionEdge for the three yde edges and XDirectionEdge for the four
		/// xde edges.
		/// </summary>
		public interface IMatch_addNorthSouthDoors : GRGEN_LIBGR.IMatch
		{
			//MatchOfEnclosingPattern interface
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.IRoomNode node_sn12 { get; }
			GRGEN_MODEL.ISpaceNode node_sn21 { get; }
			GRGEN_MODEL.IRoomNode node_sn22 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde22 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde3 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde21 { get; }
		}
		/// <summary>
		/// The same kind of access for a negative-pattern match. It holds only sn11, the
		/// orientation node at the end of xde11, and xde11 itself.
		/// </summary>
		public interface IMatch_addNorthSouthDoors_neg_0 : GRGEN_LIBGR.IMatch
		{
			//MatchOfEnclosingPattern interface
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
		}


		/// <summary>
		/// The concrete match record. The matcher fills the public untyped _node_ and _edge_
		/// fields, and the typed properties cast those fields to the model interfaces on each read.
		/// The class is a ListElement of its own type.
		/// </summary>
		public class Match_addNorthSouthDoors : GRGEN_LGSP.ListElement<Match_addNorthSouthDoors>, IMatch_addNorthSouthDoors
		{
			/// <summary>
			/// The cast runs on every read. A null field reads as null, and a node that does not
			/// implement the interface throws InvalidCastException.
			/// </summary>
			public GRGEN_MODEL.ISpaceNode node_sn11 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.IRoomNode node_sn12 { get { return (GRGEN_MODEL.IRoomNode)_node_sn12; } }
			public GRGEN_MODEL.ISpaceNode node_sn21 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn21; } }
			public GRGEN_MODEL.IRoomNode node_sn22 { get { return (GRGEN_MODEL.IRoomNode)_node_sn22; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node_sn12;
			public GRGEN_LGSP.LGSPNode _node_sn21;
			public GRGEN_LGSP.LGSPNode _node_sn22;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Sets the index order used by getNodeAt and the node enumerators: sn11 is 0, and so
			/// on up to s at 5. END_OF_ENUM is 6, the same count that NumberOfNodes returns as a
			/// literal, so the two must change together.
			/// </summary>
			public enum addNorthSouthDoors_NodeNums { @sn11, @sn12, @sn21, @sn22, @_node0, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 6; } }
			/// <summary>
			/// Maps an index through the enum to its field. Any index outside 0 to 5, negative ones
			/// included, returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthDoors_NodeNums.@sn11: return _node_sn11;
				case (int)addNorthSouthDoors_NodeNums.@sn12: return _node_sn12;
				case (int)addNorthSouthDoors_NodeNums.@sn21: return _node_sn21;
				case (int)addNorthSouthDoors_NodeNums.@sn22: return _node_sn22;
				case (int)addNorthSouthDoors_NodeNums.@_node0: return _node__node0;
				case (int)addNorthSouthDoors_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// The edge properties cast on each read, in the same way as the node properties above.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde12 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde12; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde22 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde22; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde3 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde3; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde21; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_LGSP.LGSPEdge _edge_xde22;
			public GRGEN_LGSP.LGSPEdge _edge_yde3;
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public GRGEN_LGSP.LGSPEdge _edge_xde21;
			/// <summary>
			/// Sets the edge order, from yde1 at 0 to xde21 at 6. END_OF_ENUM is 7, which matches
			/// the literal returned by NumberOfEdges.
			/// </summary>
			public enum addNorthSouthDoors_EdgeNums { @yde1, @xde12, @yde2, @xde22, @yde3, @xde11, @xde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 7; } }
			/// <summary>
			/// Returns the edge for an index in 0 to 6 and null for anything else.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthDoors_EdgeNums.@yde1: return _edge_yde1;
				case (int)addNorthSouthDoors_EdgeNums.@xde12: return _edge_xde12;
				case (int)addNorthSouthDoors_EdgeNums.@yde2: return _edge_yde2;
				case (int)addNorthSouthDoors_EdgeNums.@xde22: return _edge_xde22;
				case (int)addNorthSouthDoors_EdgeNums.@yde3: return _edge_yde3;
				case (int)addNorthSouthDoors_EdgeNums.@xde11: return _edge_xde11;
				case (int)addNorthSouthDoors_EdgeNums.@xde21: return _edge_xde21;
				default: return null;
				}
			}

			/// <summary>
			/// The rule binds no variables, embedded graphs, alternatives, iterateds or
			/// independents. Each of these groups therefore reports a count of 0, and its lookup
			/// always falls to default and returns null.
			/// </summary>
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_VariableNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_IdptNums { END_OF_ENUM };
			/// <summary>
			/// Reads the static instance field rather than Instance. It returns null if Instance
			/// has never been read, so the rule object must exist before this property is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthSouthDoors.instance.pat_addNorthSouthDoors; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Stays null until SetMatchOfEnclosingPattern assigns it. Neither constructor sets it.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Builds a new record that shares the same node and edge references. The graph
			/// elements themselves are not duplicated, and the enclosing-match link of the clone
			/// starts as null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthSouthDoors(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			/// <summary>
			/// Goes through Pattern, so it also depends on the rule instance already existing.
			/// </summary>
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies all six node and seven edge references one by one. Adding an element to the
			/// pattern means adding a line here too.
			/// </summary>
			public Match_addNorthSouthDoors(Match_addNorthSouthDoors that)
			{
				_node_sn11 = that._node_sn11;
				_node_sn12 = that._node_sn12;
				_node_sn21 = that._node_sn21;
				_node_sn22 = that._node_sn22;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_yde1 = that._edge_yde1;
				_edge_xde12 = that._edge_xde12;
				_edge_yde2 = that._edge_yde2;
				_edge_xde22 = that._edge_xde22;
				_edge_yde3 = that._edge_yde3;
				_edge_xde11 = that._edge_xde11;
				_edge_xde21 = that._edge_xde21;
			}
			/// <summary>
			/// Leaves every field null for the matcher to fill.
			/// </summary>
			public Match_addNorthSouthDoors()
			{
			}
		}

		/// <summary>
		/// The match record for the negative pattern. It follows the same layout as the main match,
		/// with two nodes and one edge.
		/// </summary>
		public class Match_addNorthSouthDoors_neg_0 : GRGEN_LGSP.ListElement<Match_addNorthSouthDoors_neg_0>, IMatch_addNorthSouthDoors_neg_0
		{
			public GRGEN_MODEL.ISpaceNode node_sn11 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node__node0;
			/// <summary>
			/// sn11 is 0 and _node0 is 1. END_OF_ENUM is 2, matching NumberOfNodes.
			/// </summary>
			public enum addNorthSouthDoors_neg_0_NodeNums { @sn11, @_node0, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Returns null for any index other than 0 or 1.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthDoors_neg_0_NodeNums.@sn11: return _node_sn11;
				case (int)addNorthSouthDoors_neg_0_NodeNums.@_node0: return _node__node0;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			/// <summary>
			/// xde11 is the only edge, at index 0. END_OF_ENUM is 1, matching NumberOfEdges.
			/// </summary>
			public enum addNorthSouthDoors_neg_0_EdgeNums { @xde11, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Only index 0 yields an edge. Every other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthDoors_neg_0_EdgeNums.@xde11: return _edge_xde11;
				default: return null;
				}
			}

			/// <summary>
			/// As in the main match, all the other element groups are empty, with a count of 0 and
			/// null lookups.
			/// </summary>
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_neg_0_VariableNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_neg_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_neg_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_neg_0_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthDoors_neg_0_IdptNums { END_OF_ENUM };
			/// <summary>
			/// Returns the negative pattern graph from the shared instance, under the same
			/// requirement that Instance has been read first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthSouthDoors.instance.addNorthSouthDoors_neg_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Shares the three references, and leaves the enclosing-match link of the clone null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthSouthDoors_neg_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public override string ToString() { return "Match of " + Pattern.Name; }

			public Match_addNorthSouthDoors_neg_0(Match_addNorthSouthDoors_neg_0 that)
			{
				_node_sn11 = that._node_sn11;
				_node__node0 = that._node__node0;
				_edge_xde11 = that._edge_xde11;
			}
			public Match_addNorthSouthDoors_neg_0()
			{
			}
		}


		/// <summary>
		/// Outer copies of the index enums, without END_OF_ENUM. Their values line up with the
		/// match classes' enums and with the order of the node and edge arrays passed to both
		/// PatternGraph constructors in initialize.
		/// </summary>
		public enum addNorthSouthDoors_NodeNums { @sn11, @sn12, @sn21, @sn22, @_node0, @s };
		public enum addNorthSouthDoors_EdgeNums { @yde1, @xde12, @yde2, @xde22, @yde3, @xde11, @xde21 };
		public enum addNorthSouthDoors_neg_0_NodeNums { @sn11, @_node0 };
		public enum addNorthSouthDoors_neg_0_EdgeNums { @xde11 };
		/// <summary>
		/// Declares only the rule's signature: one input of YDirectionEdge type, with no defs and
		/// no outputs. The input's name is the same string given to the yde1 PatternEdge in
		/// initialize. Building the pattern is left to initialize, which Instance calls right after
		/// this constructor.
		/// </summary>
		private Rule_addNorthSouthDoors()
		{
			name = "addNorthSouthDoors";
			inputs = new GRGEN_LIBGR.GrGenType[1];
			inputs[0] = GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar;
			inputNames = new string[1] { "addNorthSouthDoors_edge_yde1" };
			defs = new GRGEN_LIBGR.GrGenType[0];
			defNames = new string[0] ;
			outputs = new GRGEN_LIBGR.GrGenType[0];

		}
		/// <summary>
		/// Creates the pattern elements and the conditions, builds the negative pattern, builds the
		/// main pattern around it and then records the edge ends and definition points. The
		/// negative pattern must exist first because the main pattern's constructor takes it as a
		/// nested pattern. It reuses the main pattern's sn11 and xde11 objects, so both graphs
		/// refer to the same element instances.
		/// </summary>
		private void initialize()
		{
			// Every entry of these node matrices is false. They are indexed in the enum node
			// order, six by six, plus one flag per node.
			bool[,] addNorthSouthDoors_isNodeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			// The edge matrices are likewise all false, seven by seven in the enum edge order,
			// with one flag per edge.
			bool[,] addNorthSouthDoors_isEdgeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			bool[] addNorthSouthDoors_isNodeTotallyHomomorphicGlobal = new bool[6] { false, false, false, false, false, false, };
			bool[] addNorthSouthDoors_isEdgeTotallyHomomorphicGlobal = new bool[7] { false, false, false, false, false, false, false, };
			// Each node receives its model type ID, interface name, full and short name, its
			// filter arrays and the number 5.5F. All thirteen main elements carry the same 5.5F
			// value.
			GRGEN_LGSP.PatternNode addNorthSouthDoors_node_sn11 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeType_SpaceNode.typeVar.TypeID, "GRGEN_MODEL.ISpaceNode", "addNorthSouthDoors_node_sn11", "sn11", addNorthSouthDoors_node_sn11_AllowedTypes, addNorthSouthDoors_node_sn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthDoors_node_sn12 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeType_RoomNode.typeVar.TypeID, "GRGEN_MODEL.IRoomNode", "addNorthSouthDoors_node_sn12", "sn12", addNorthSouthDoors_node_sn12_AllowedTypes, addNorthSouthDoors_node_sn12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthDoors_node_sn21 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeType_SpaceNode.typeVar.TypeID, "GRGEN_MODEL.ISpaceNode", "addNorthSouthDoors_node_sn21", "sn21", addNorthSouthDoors_node_sn21_AllowedTypes, addNorthSouthDoors_node_sn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthDoors_node_sn22 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeType_RoomNode.typeVar.TypeID, "GRGEN_MODEL.IRoomNode", "addNorthSouthDoors_node_sn22", "sn22", addNorthSouthDoors_node_sn22_AllowedTypes, addNorthSouthDoors_node_sn22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthDoors_node__node0 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeType_OrientationNode.typeVar.TypeID, "GRGEN_MODEL.IOrientationNode", "addNorthSouthDoors_node__node0", "_node0", addNorthSouthDoors_node__node0_AllowedTypes, addNorthSouthDoors_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthDoors_node_s = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeType_StatusNode.typeVar.TypeID, "GRGEN_MODEL.IStatusNode", "addNorthSouthDoors_node_s", "s", addNorthSouthDoors_node_s_AllowedTypes, addNorthSouthDoors_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde1 carries 0 in the slot where every other element carries -1. That is the same
			// index as its entry in inputs.
			GRGEN_LGSP.PatternEdge addNorthSouthDoors_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar.TypeID, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde1", "yde1", addNorthSouthDoors_edge_yde1_AllowedTypes, addNorthSouthDoors_edge_yde1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoors_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeType_XDirectionEdge.typeVar.TypeID, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoors_edge_xde12", "xde12", addNorthSouthDoors_edge_xde12_AllowedTypes, addNorthSouthDoors_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoors_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar.TypeID, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde2", "yde2", addNorthSouthDoors_edge_yde2_AllowedTypes, addNorthSouthDoors_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoors_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeType_XDirectionEdge.typeVar.TypeID, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoors_edge_xde22", "xde22", addNorthSouthDoors_edge_xde22_AllowedTypes, addNorthSouthDoors_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoors_edge_yde3 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar.TypeID, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde3", "yde3", addNorthSouthDoors_edge_yde3_AllowedTypes, addNorthSouthDoors_edge_yde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoors_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeType_XDirectionEdge.typeVar.TypeID, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoors_edge_xde11", "xde11", addNorthSouthDoors_edge_xde11_AllowedTypes, addNorthSouthDoors_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoors_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeType_XDirectionEdge.typeVar.TypeID, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoors_edge_xde21", "xde21", addNorthSouthDoors_edge_xde21_AllowedTypes, addNorthSouthDoors_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// This condition holds only when s's State, cast to int, equals 50. The node list
			// names s as the only node it reads.
			GRGEN_LGSP.PatternCondition addNorthSouthDoors_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addNorthSouthDoors_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "addNorthSouthDoors_node_s" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// The x-direction edges leaving sn11 and sn21 must have equal AxisID values. The edge
			// list names both edges so the condition can be checked once both are bound.
			GRGEN_LGSP.PatternCondition addNorthSouthDoors_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoors_edge_xde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoors_edge_xde21", "AxisID")),
				new string[] {  },
				new string[] { "addNorthSouthDoors_edge_xde11", "addNorthSouthDoors_edge_xde21" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// In the same way, the x-direction edges leaving sn12 and sn22 must have equal AxisID
			// values.
			GRGEN_LGSP.PatternCondition addNorthSouthDoors_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoors_edge_xde12", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoors_edge_xde22", "AxisID")),
				new string[] {  },
				new string[] { "addNorthSouthDoors_edge_xde12", "addNorthSouthDoors_edge_xde22" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// yde1.AxisID must equal yde2.AxisID multiplied by -1. For example, if yde1 has AxisID
			// 4, only a yde2 with AxisID -4 passes, because -4 × -1 = 4. An AxisID of 0 pairs only
			// with 0.
			GRGEN_LGSP.PatternCondition addNorthSouthDoors_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] {  },
				new string[] { "addNorthSouthDoors_edge_yde1", "addNorthSouthDoors_edge_yde2" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// yde1 must still have Door set to false. Modify sets Door to true on yde1, so a yde1
			// that has already been rewritten fails this check on later runs.
			GRGEN_LGSP.PatternCondition addNorthSouthDoors_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde1", "Door"), new GRGEN_EXPR.Constant("false")),
				new string[] {  },
				new string[] { "addNorthSouthDoors_edge_yde1" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// yde1 must also have Wall set to true. Modify never changes Wall.
			GRGEN_LGSP.PatternCondition addNorthSouthDoors_cond_5 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde1", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] {  },
				new string[] { "addNorthSouthDoors_edge_yde1" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// yde3 must have the same AxisID as yde1. Together with the -1 condition, this means
			// yde3.AxisID equals -yde2.AxisID; with yde1 at 4, yde3 is 4 and yde2 is -4.
			GRGEN_LGSP.PatternCondition addNorthSouthDoors_cond_6 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde3", "AxisID")),
				new string[] {  },
				new string[] { "addNorthSouthDoors_edge_yde1", "addNorthSouthDoors_edge_yde3" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// yde3, the edge leaving the orientation node _node0, must have Window set to true.
			GRGEN_LGSP.PatternCondition addNorthSouthDoors_cond_7 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoors_edge_yde3", "Window"), new GRGEN_EXPR.Constant("true")),
				new string[] {  },
				new string[] { "addNorthSouthDoors_edge_yde3" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// The negative pattern's matrices are all false as well: two by two for its nodes and
			// one by one for its single edge.
			bool[,] addNorthSouthDoors_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] addNorthSouthDoors_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] addNorthSouthDoors_neg_0_isNodeTotallyHomomorphicGlobal = new bool[2] { false, false, };
			bool[] addNorthSouthDoors_neg_0_isEdgeTotallyHomomorphicGlobal = new bool[1] { false, };
			// A second orientation node of its own. It is separate from the main pattern's _node0,
			// even though the short name is the same.
			GRGEN_LGSP.PatternNode addNorthSouthDoors_neg_0_node__node0 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeType_OrientationNode.typeVar.TypeID, "GRGEN_MODEL.IOrientationNode", "addNorthSouthDoors_neg_0_node__node0", "_node0", addNorthSouthDoors_neg_0_node__node0_AllowedTypes, addNorthSouthDoors_neg_0_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The negative pattern applies only when Typeof of sn11 equals the PorticoNode type
			// variable.
			GRGEN_LGSP.PatternCondition addNorthSouthDoors_neg_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthDoors_node_sn11"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar")),
				new string[] { "addNorthSouthDoors_node_sn11" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// A match is rejected if sn11 has the PorticoNode type and xde11 ends at an
			// orientation node. The node list orders sn11 before the new _node0, which agrees with
			// the negative enums. The matrix below is true only on its diagonal.
			addNorthSouthDoors_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"addNorthSouthDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthSouthDoors_node_sn11, addNorthSouthDoors_neg_0_node__node0 }, 
				new GRGEN_LGSP.PatternEdge[] { addNorthSouthDoors_edge_xde11 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, // nested patterns
				new GRGEN_LGSP.PatternGraph[] {  }, // nested independent patterns
				new GRGEN_LGSP.PatternCondition[] {  addNorthSouthDoors_neg_0_cond_0,  }, 
				new GRGEN_LGSP.PatternYielding[] { },
				new bool[2, 2] { // node insertion matrix
					{ true, false,  },
					{ false, true,  },
				},
				new bool[1, 1] { // edge insertion matrix
					{ true,  },
				},
				addNorthSouthDoors_neg_0_isNodeHomomorphicGlobal,
				addNorthSouthDoors_neg_0_isEdgeHomomorphicGlobal,
				addNorthSouthDoors_neg_0_isNodeTotallyHomomorphicGlobal,
				addNorthSouthDoors_neg_0_isEdgeTotallyHomomorphicGlobal
			);
			// xde11 gets both of its ends only inside the negative pattern. The main pattern
			// records just its source, sn11.
			addNorthSouthDoors_neg_0.edgeToSourceNode.Add(addNorthSouthDoors_edge_xde11, addNorthSouthDoors_node_sn11);
			addNorthSouthDoors_neg_0.edgeToTargetNode.Add(addNorthSouthDoors_edge_xde11, addNorthSouthDoors_neg_0_node__node0);

			// Combines the six nodes and seven edges, neg_0 as the only nested pattern, and the
			// eight conditions in order from cond_0 to cond_7. The node insertion matrix is true
			// on the diagonal and on the pairs sn11/sn21 and sn12/sn22. The edge matrix is true
			// only on its diagonal.
			pat_addNorthSouthDoors = new GRGEN_LGSP.PatternGraph(
				"addNorthSouthDoors",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthSouthDoors_node_sn11, addNorthSouthDoors_node_sn12, addNorthSouthDoors_node_sn21, addNorthSouthDoors_node_sn22, addNorthSouthDoors_node__node0, addNorthSouthDoors_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addNorthSouthDoors_edge_yde1, addNorthSouthDoors_edge_xde12, addNorthSouthDoors_edge_yde2, addNorthSouthDoors_edge_xde22, addNorthSouthDoors_edge_yde3, addNorthSouthDoors_edge_xde11, addNorthSouthDoors_edge_xde21 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { addNorthSouthDoors_neg_0,  }, // nested patterns
				new GRGEN_LGSP.PatternGraph[] {  }, // nested independent patterns
				new GRGEN_LGSP.PatternCondition[] { addNorthSouthDoors_cond_0,  addNorthSouthDoors_cond_1,  addNorthSouthDoors_cond_2,  addNorthSouthDoors_cond_3,  addNorthSouthDoors_cond_4,  addNorthSouthDoors_cond_5,  addNorthSouthDoors_cond_6,  addNorthSouthDoors_cond_7,  }, 
				new GRGEN_LGSP.PatternYielding[] { },
				new bool[6, 6] { // node insertion matrix
					{ true, false, true, false, false, false,  },
					{ false, true, false, true, false, false,  },
					{ true, false, true, false, false, false,  },
					{ false, true, false, true, false, false,  },
					{ false, false, false, false, true, false,  },
					{ false, false, false, false, false, true,  },
				},
				new bool[7, 7] { // edge insertion matrix
					{ true, false, false, false, false, false, false,  },
					{ false, true, false, false, false, false, false,  },
					{ false, false, true, false, false, false, false,  },
					{ false, false, false, true, false, false, false,  },
					{ false, false, false, false, true, false, false,  },
					{ false, false, false, false, false, true, false,  },
					{ false, false, false, false, false, false, true,  },
				},
				addNorthSouthDoors_isNodeHomomorphicGlobal,
				addNorthSouthDoors_isEdgeHomomorphicGlobal,
				addNorthSouthDoors_isNodeTotallyHomomorphicGlobal,
				addNorthSouthDoors_isEdgeTotallyHomomorphicGlobal
			);
			// Only yde1 and yde2 get both ends: sn11 to sn12 and sn21 to sn22. For xde12, xde22,
			// yde3, xde11 and xde21 only a source is recorded here, and no target.
			pat_addNorthSouthDoors.edgeToSourceNode.Add(addNorthSouthDoors_edge_yde1, addNorthSouthDoors_node_sn11);
			pat_addNorthSouthDoors.edgeToTargetNode.Add(addNorthSouthDoors_edge_yde1, addNorthSouthDoors_node_sn12);
			pat_addNorthSouthDoors.edgeToSourceNode.Add(addNorthSouthDoors_edge_xde12, addNorthSouthDoors_node_sn12);
			pat_addNorthSouthDoors.edgeToSourceNode.Add(addNorthSouthDoors_edge_yde2, addNorthSouthDoors_node_sn21);
			pat_addNorthSouthDoors.edgeToTargetNode.Add(addNorthSouthDoors_edge_yde2, addNorthSouthDoors_node_sn22);
			pat_addNorthSouthDoors.edgeToSourceNode.Add(addNorthSouthDoors_edge_xde22, addNorthSouthDoors_node_sn22);
			pat_addNorthSouthDoors.edgeToSourceNode.Add(addNorthSouthDoors_edge_yde3, addNorthSouthDoors_node__node0);
			pat_addNorthSouthDoors.edgeToSourceNode.Add(addNorthSouthDoors_edge_xde11, addNorthSouthDoors_node_sn11);
			pat_addNorthSouthDoors.edgeToSourceNode.Add(addNorthSouthDoors_edge_xde21, addNorthSouthDoors_node_sn21);
			// Links the negative pattern back to the graph it is nested in.
			addNorthSouthDoors_neg_0.embeddingGraph = pat_addNorthSouthDoors;

			// Every main-pattern element records the main graph as its point of definition except
			// yde1, the input edge, which gets null. The extra orientation node belongs to neg_0.
			addNorthSouthDoors_node_sn11.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_node_sn12.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_node_sn21.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_node_sn22.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_node__node0.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_node_s.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_edge_yde1.pointOfDefinition = null;
			addNorthSouthDoors_edge_xde12.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_edge_yde2.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_edge_xde22.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_edge_yde3.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_edge_xde11.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_edge_xde21.pointOfDefinition = pat_addNorthSouthDoors;
			addNorthSouthDoors_neg_0_node__node0.pointOfDefinition = addNorthSouthDoors_neg_0;

			// Publishes the main pattern through the inherited patternGraph field.
			patternGraph = pat_addNorthSouthDoors;
		}


		/// <summary>
		/// These name lists are empty because the rule creates no nodes or edges. Modify hands them
		/// to the graph before making its changes.
		/// </summary>
		private static string[] addNorthSouthDoors_addedNodeNames = new string[] {  };
		private static string[] addNorthSouthDoors_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Applies the rewrite to one match: both yde1 and yde2 end up with Window false and Door
		/// true. No other element is touched, and nothing is added or removed. The argument must be
		/// a Match_addNorthSouthDoors; any other match type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addNorthSouthDoors curMatch = (Match_addNorthSouthDoors)_curMatch;
			// The untyped LGSPEdge references are passed to the change notifications, and the
			// typed interfaces are used for the attribute writes. Both refer to the same two
			// edges.
			GRGEN_LGSP.LGSPEdge edge_yde1 = curMatch._edge_yde1;
			GRGEN_LGSP.LGSPEdge edge_yde2 = curMatch._edge_yde2;
			GRGEN_MODEL.IYDirectionEdge var_edge_yde1 = curMatch.edge_yde1;
			GRGEN_MODEL.IYDirectionEdge var_edge_yde2 = curMatch.edge_yde2;
			graph.SettingAddedNodeNames( addNorthSouthDoors_addedNodeNames );
			graph.SettingAddedEdgeNames( addNorthSouthDoors_addedEdgeNames );
			// Every write follows the same order: ChangingEdgeAttribute is called with the
			// attribute and the new value, and only then is the property assigned, so the edge
			// still holds its old value during the call. The attribute types come from
			// EdgeType_DirectionEdge and are used here for YDirectionEdge edges.
			bool tmpvar_Window = (bool)(false);
			graph.ChangingEdgeAttribute(edge_yde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_Window, null);
			var_edge_yde1.Window = (bool)(tmpvar_Window);
			// The same temporary is set to false again before yde2 gets the identical change.
			tmpvar_Window = (bool)(false);
			graph.ChangingEdgeAttribute(edge_yde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_Window, null);
			var_edge_yde2.Window = (bool)(tmpvar_Window);
			// The Door writes follow the same order: first a notification for yde1, then the
			// write, then the same two steps for yde2.
			bool tmpvar_Door = (bool)(true);
			graph.ChangingEdgeAttribute(edge_yde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_Door, null);
			var_edge_yde1.Door = (bool)(tmpvar_Door);
			tmpvar_Door = (bool)(true);
			graph.ChangingEdgeAttribute(edge_yde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_Door, null);
			var_edge_yde2.Door = (bool)(tmpvar_Door);
		}
	}
}
