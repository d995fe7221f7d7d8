/*
 * Defines one GrGen graph rule that looks for two SpaceNode→RoomNode pairs joined by
 * XDirectionEdge edges on a shared AxisID. The first edge must carry a wall but no door, and an
 * OrientationNode must start a windowed XDirectionEdge on that same axis. Two independent
 * subpatterns must also hold: both spaces, and separately both rooms, need outgoing YDirectionEdge
 * edges whose AxisID values are negatives of each other. Instance builds the one rule object, and
 * its initialize wires the pattern nodes, edges, conditions and both independents into
 * pat_missingEastWestDoors. The match classes hold what was found, indexed by enums whose order
 * follows the arrays built in initialize, and Modify leaves the graph unchanged.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Holds the rule's pattern description, the typed match classes for the main pattern and its
	/// two independents, and a rewrite step that does nothing.
	/// </summary>
	public class Rule_missingEastWestDoors : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read. The Pattern getters of all three match classes
		/// read this field directly, so Instance must be touched before any match's Pattern or
		/// ToString is used.
		/// </summary>
		private static Rule_missingEastWestDoors instance = null;

		/// <summary>
		/// These type tables, one per main-pattern node, are passed into the matching PatternNode
		/// constructors when initialize runs. The field value at that moment is what the node
		/// receives, so assigning a field afterwards does not reach a node that is already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] missingEastWestDoors_node_sn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingEastWestDoors_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingEastWestDoors_node_sn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingEastWestDoors_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingEastWestDoors_node__node0_AllowedTypes = null;
		/// <summary>
		/// Companion tables for the same five nodes, handed to each PatternNode next to its
		/// AllowedTypes array in the same call.
		/// </summary>
		public static bool[] missingEastWestDoors_node_sn1_IsAllowedType = null;
		public static bool[] missingEastWestDoors_node_rn1_IsAllowedType = null;
		public static bool[] missingEastWestDoors_node_sn2_IsAllowedType = null;
		public static bool[] missingEastWestDoors_node_rn2_IsAllowedType = null;
		public static bool[] missingEastWestDoors_node__node0_IsAllowedType = null;
		/// <summary>
		/// Per-edge tables for xde1 to xde3, passed to the PatternEdge constructors in initialize
		/// in the same way as the node tables above.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] missingEastWestDoors_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestDoors_edge_xde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestDoors_edge_xde3_AllowedTypes = null;
		public static bool[] missingEastWestDoors_edge_xde1_IsAllowedType = null;
		public static bool[] missingEastWestDoors_edge_xde2_IsAllowedType = null;
		public static bool[] missingEastWestDoors_edge_xde3_IsAllowedType = null;

		/// <summary>
		/// The main pattern graph, assigned once in initialize and also published through the base
		/// class's patternGraph. The main match's Pattern getter returns it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_missingEastWestDoors;

		/// <summary>
		/// Only n1, n2, yde1 and yde2 get tables of their own for idpt_0. Its sn1 and sn2 are the
		/// main pattern's own PatternNode objects, reused there.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] missingEastWestDoors_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingEastWestDoors_idpt_0_node_n2_AllowedTypes = null;
		public static bool[] missingEastWestDoors_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] missingEastWestDoors_idpt_0_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestDoors_idpt_0_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestDoors_idpt_0_edge_yde2_AllowedTypes = null;
		public static bool[] missingEastWestDoors_idpt_0_edge_yde1_IsAllowedType = null;
		public static bool[] missingEastWestDoors_idpt_0_edge_yde2_IsAllowedType = null;

		/// <summary>
		/// Independent pattern for the two space nodes. It is built in initialize and listed as an
		/// independent of pat_missingEastWestDoors.
		/// </summary>
		public GRGEN_LGSP.PatternGraph missingEastWestDoors_idpt_0;

		/// <summary>
		/// Tables for idpt_1's own elements. Its rn1 and rn2 reuse the main pattern's room nodes,
		/// as idpt_0 does with the spaces.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] missingEastWestDoors_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingEastWestDoors_idpt_1_node_n2_AllowedTypes = null;
		public static bool[] missingEastWestDoors_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] missingEastWestDoors_idpt_1_node_n2_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestDoors_idpt_1_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingEastWestDoors_idpt_1_edge_yde2_AllowedTypes = null;
		public static bool[] missingEastWestDoors_idpt_1_edge_yde1_IsAllowedType = null;
		public static bool[] missingEastWestDoors_idpt_1_edge_yde2_IsAllowedType = null;

		/// <summary>
		/// Independent pattern for the two room nodes, built in initialize after idpt_0.
		/// </summary>
		public GRGEN_LGSP.PatternGraph missingEastWestDoors_idpt_1;

		/// <summary>
		/// The member order must match the node array given to pat_missingEastWestDoors in
		/// initialize, so each value doubles as an index. For example, _node0 is 4 and selects the
		/// OrientationNode.
		/// </summary>
		public enum missingEastWestDoors_NodeNums { @sn1, @rn1, @sn2, @rn2, @_node0, };
		public enum missingEastWestDoors_EdgeNums { @xde1, @xde2, @xde3, };
		/// <summary>
		/// Follows the node array of the idpt_0 PatternGraph: sn1=0, n1=1, sn2=2, n2=3. The spaces
		/// sit at the shared positions 0 and 2.
		/// </summary>
		public enum missingEastWestDoors_idpt_0_NodeNums { @sn1, @n1, @sn2, @n2, };
		public enum missingEastWestDoors_idpt_0_EdgeNums { @yde1, @yde2, };
		/// <summary>
		/// Same layout as idpt_0, with rn1 and rn2 in place of the spaces.
		/// </summary>
		public enum missingEastWestDoors_idpt_1_NodeNums { @rn1, @n1, @rn2, @n2, };
		public enum missingEastWestDoors_idpt_1_EdgeNums { @yde1, @yde2, };

		/// <summary>
		/// Creates the rule on first read, then runs initialize so the pattern graphs exist before
		/// the object is handed out. Every later read returns that same object. The check and the
		/// assignment have no locking around them.
		/// </summary>
		public static Rule_missingEastWestDoors Instance { get { if (instance==null) { instance = new Rule_missingEastWestDoors(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Typed read-only view of a main-pattern match. It exposes the model interfaces instead of
		/// raw engine nodes and edges.
		/// </summary>
		public interface IMatch_missingEastWestDoors : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.ISpaceNode node_sn2 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde3 { get; }
			//Independents
			IMatch_missingEastWestDoors_idpt_0 idpt_0 { get; }
			/// <summary>
			/// Each match holds one match per independent, reachable here by name and through
			/// getIndependentAt by index.
			/// </summary>
			IMatch_missingEastWestDoors_idpt_1 idpt_1 { get; }
			/// <summary>
			/// Links this match to the match of the pattern that contains it. The main-pattern
			/// classes store the value without reading it.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Typed view of an idpt_0 match. n1 and n2 are plain INode because their pattern nodes use
		/// the base Node type.
		/// </summary>
		public interface IMatch_missingEastWestDoors_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.ISpaceNode node_sn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.ISpaceNode node_sn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Typed view of an idpt_1 match, mirroring idpt_0 with room nodes instead of space nodes.
		/// </summary>
		public interface IMatch_missingEastWestDoors_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}


		/// <summary>
		/// Concrete main-pattern match. The public underscore fields are written directly, and the
		/// typed getters and index-based accessors all read from them.
		/// </summary>
		public class Match_missingEastWestDoors : GRGEN_LGSP.ListElement<Match_missingEastWestDoors>, IMatch_missingEastWestDoors
		{
			/// <summary>
			/// Each getter casts the stored engine node to its model interface. A null field yields
			/// null, and a node of another type throws InvalidCastException.
			/// </summary>
			public GRGEN_MODEL.ISpaceNode node_sn1 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.ISpaceNode node_sn2 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn2; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde3 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde3; } }
			public IMatch_missingEastWestDoors_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_missingEastWestDoors_idpt_1 idpt_1 { get { return _idpt_1; } }
			/// <summary>
			/// END_OF_ENUM comes out as 5, the same count that NumberOfNodes returns.
			/// </summary>
			public enum missingEastWestDoors_NodeNums { @sn1, @rn1, @sn2, @rn2, @_node0, END_OF_ENUM };
			/// <summary>
			/// Every read creates a new enumerable over this match, so two loops do not share a
			/// position.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps an index to a field through the enum. For example, 2 returns _node_sn2, while
			/// 5, -1 or any other value outside 0..4 falls to the default and returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch ((missingEastWestDoors_NodeNums)index) {
				case missingEastWestDoors_NodeNums.@sn1: return _node_sn1;
				case missingEastWestDoors_NodeNums.@rn1: return _node_rn1;
				case missingEastWestDoors_NodeNums.@sn2: return _node_sn2;
				case missingEastWestDoors_NodeNums.@rn2: return _node_rn2;
				case missingEastWestDoors_NodeNums.@_node0: return _node__node0;
				default: return null;
				}
			}
			
			/// <summary>
			/// Edge indices 0..2 follow the edge array of the main pattern; END_OF_ENUM is 3.
			/// </summary>
			public enum missingEastWestDoors_EdgeNums { @xde1, @xde2, @xde3, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 3; } }
			/// <summary>
			/// Index 0 returns xde1 and index 2 returns xde3. Any other index returns null instead
			/// of throwing.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch ((missingEastWestDoors_EdgeNums)index) {
				case missingEastWestDoors_EdgeNums.@xde1: return _edge_xde1;
				case missingEastWestDoors_EdgeNums.@xde2: return _edge_xde2;
				case missingEastWestDoors_EdgeNums.@xde3: return _edge_xde3;
				default: return null;
				}
			}
			
			/// <summary>
			/// The pattern declares no variables, so this enum is empty apart from END_OF_ENUM.
			/// </summary>
			public enum missingEastWestDoors_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// Zero variables, consistent with getVariableAt below returning null for every index.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			/// <summary>
			/// Has no cases, so any index, including 0, gives null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// No embedded subpattern graphs are part of this rule.
			/// </summary>
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			/// <summary>
			/// Returns null for every index because the count above is 0.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public enum missingEastWestDoors_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			/// <summary>
			/// The pattern has no alternatives, so this count is 0.
			/// </summary>
			public int NumberOfAlternatives { get { return 0; } }
			/// <summary>
			/// Returns null for every index because the count above is 0.
			/// </summary>
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			/// <summary>
			/// The pattern has no iterated parts, so this count is 0.
			/// </summary>
			public int NumberOfIterateds { get { return 0; } }
			/// <summary>
			/// Returns null for every index because the count above is 0.
			/// </summary>
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			/// <summary>
			/// Order matches the independents array given to pat_missingEastWestDoors: idpt_0
			/// first, then idpt_1.
			/// </summary>
			public enum missingEastWestDoors_IdptNums { @idpt_0, @idpt_1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 2; } }
			/// <summary>
			/// Index 0 gives the space-pair match and index 1 the room-pair match. Any other index
			/// gives null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch ((missingEastWestDoors_IdptNums)index) {
				case missingEastWestDoors_IdptNums.@idpt_0: return _idpt_0;
				case missingEastWestDoors_IdptNums.@idpt_1: return _idpt_1;
				default: return null;
				}
			}
			
			/// <summary>
			/// Goes through the static instance field, not through Instance, so it is null unless
			/// the rule was created first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_missingEastWestDoors.instance.pat_missingEastWestDoors; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Makes a shallow copy. Node, edge and independent-match references are shared with
			/// the source match, not duplicated.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingEastWestDoors(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Raw engine elements bound by the matcher. The typed properties above cast these on
			/// each read.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public GRGEN_LGSP.LGSPEdge _edge_xde3;
			/// <summary>
			/// Typed as the interfaces, so Clone shares these objects with the copy rather than
			/// cloning them.
			/// </summary>
			public IMatch_missingEastWestDoors_idpt_0 _idpt_0;
			public IMatch_missingEastWestDoors_idpt_1 _idpt_1;
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString()
			{
				// Builds the text from the pattern name, so it depends on Instance having been
				// created.
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the eight element references and both independent matches.
			/// _matchOfEnclosingPattern is not copied, so a clone starts with it null.
			/// </summary>
			public Match_missingEastWestDoors(Match_missingEastWestDoors that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_node_sn2 = that._node_sn2;
				_node_rn2 = that._node_rn2;
				_node__node0 = that._node__node0;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				_edge_xde3 = that._edge_xde3;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
			}
			/// <summary>
			/// All fields start null until filled in field by field.
			/// </summary>
			public Match_missingEastWestDoors()
			{
			}
		}


		/// <summary>
		/// Match of idpt_0, holding the two space nodes, their Y-edge targets n1 and n2, and the
		/// two Y edges.
		/// </summary>
		public class Match_missingEastWestDoors_idpt_0 : GRGEN_LGSP.ListElement<Match_missingEastWestDoors_idpt_0>, IMatch_missingEastWestDoors_idpt_0
		{
			public GRGEN_MODEL.ISpaceNode node_sn1 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn1; } }
			/// <summary>
			/// Needs no cast because n1 is declared with the base INode type.
			/// </summary>
			public GRGEN_LIBGR.INode node_n1 { get { return _node_n1; } }
			public GRGEN_MODEL.ISpaceNode node_sn2 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return _node_n2; } }
			/// <summary>
			/// Casts the stored edge to IYDirectionEdge. This throws InvalidCastException if the
			/// field holds an edge of another type.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public enum missingEastWestDoors_idpt_0_NodeNums { @sn1, @n1, @sn2, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes, counting sn1 and sn2 that also appear in the enclosing match.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index 0 returns sn1, 1 returns n1, 2 returns sn2 and 3 returns n2. Anything else
			/// returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch ((missingEastWestDoors_idpt_0_NodeNums)index) {
				case missingEastWestDoors_idpt_0_NodeNums.@sn1: return _node_sn1;
				case missingEastWestDoors_idpt_0_NodeNums.@n1: return _node_n1;
				case missingEastWestDoors_idpt_0_NodeNums.@sn2: return _node_sn2;
				case missingEastWestDoors_idpt_0_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_idpt_0_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Two edges, yde1 and yde2.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns yde1 and index 1 returns yde2. Any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch ((missingEastWestDoors_idpt_0_EdgeNums)index) {
				case missingEastWestDoors_idpt_0_EdgeNums.@yde1: return _edge_yde1;
				case missingEastWestDoors_idpt_0_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public enum missingEastWestDoors_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_idpt_0_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public enum missingEastWestDoors_idpt_0_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// An independent nests no further independents, so the count is 0 and getIndependentAt
			/// always returns null.
			/// </summary>
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			
			/// <summary>
			/// Returns the idpt_0 graph through the static instance field, which must already be
			/// set.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_missingEastWestDoors.instance.missingEastWestDoors_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy, built through the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingEastWestDoors_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies the six element references but not the enclosing-match link.
			/// </summary>
			public Match_missingEastWestDoors_idpt_0(Match_missingEastWestDoors_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_n1 = that._node_n1;
				_node_sn2 = that._node_sn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			public Match_missingEastWestDoors_idpt_0()
			{
			}
		}


		/// <summary>
		/// Match of idpt_1, laid out like the idpt_0 match but with room nodes.
		/// </summary>
		public class Match_missingEastWestDoors_idpt_1 : GRGEN_LGSP.ListElement<Match_missingEastWestDoors_idpt_1>, IMatch_missingEastWestDoors_idpt_1
		{
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return _node_n1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return _node_n2; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public enum missingEastWestDoors_idpt_1_NodeNums { @rn1, @n1, @rn2, @n2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index 0 returns rn1, 1 returns n1, 2 returns rn2 and 3 returns n2. Anything else
			/// returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch ((missingEastWestDoors_idpt_1_NodeNums)index) {
				case missingEastWestDoors_idpt_1_NodeNums.@rn1: return _node_rn1;
				case missingEastWestDoors_idpt_1_NodeNums.@n1: return _node_n1;
				case missingEastWestDoors_idpt_1_NodeNums.@rn2: return _node_rn2;
				case missingEastWestDoors_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_idpt_1_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns yde1 and index 1 returns yde2. Any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch ((missingEastWestDoors_idpt_1_EdgeNums)index) {
				case missingEastWestDoors_idpt_1_EdgeNums.@yde1: return _edge_yde1;
				case missingEastWestDoors_idpt_1_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_idpt_1_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public enum missingEastWestDoors_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			
			public enum missingEastWestDoors_idpt_1_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch (index) {
				default: return null;
				}
			}
			public enum missingEastWestDoors_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Returns the idpt_1 graph through the static instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_missingEastWestDoors.instance.missingEastWestDoors_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingEastWestDoors_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies every element reference except the enclosing-match link, which stays null in
			/// the copy.
			/// </summary>
			public Match_missingEastWestDoors_idpt_1(Match_missingEastWestDoors_idpt_1 that)
			{
				_node_rn1 = that._node_rn1;
				_node_n1 = that._node_n1;
				_node_rn2 = that._node_rn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			public Match_missingEastWestDoors_idpt_1()
			{
			}
		}

		/// <summary>
		/// Runs only from Instance. The empty input, def and output arrays mean the rule takes no
		/// parameters and returns nothing.
		/// </summary>
		private Rule_missingEastWestDoors()
		{
			name = "missingEastWestDoors";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the element objects, then both independents, then the main pattern that lists
		/// them. Each PatternGraph needs its nodes, edges and conditions to exist before its
		/// constructor runs.
		/// </summary>
		private void initialize()
		{
			// All false, so no pair of the five main-pattern nodes is marked in this global table.
			bool[,] missingEastWestDoors_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] missingEastWestDoors_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			// No node or edge of the main pattern is marked totally homomorphic.
			bool[] missingEastWestDoors_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false };
			bool[] missingEastWestDoors_isEdgeTotallyHomomorphic = new bool[3] { false, false, false };
			// sn1 is also placed in the idpt_0 node array, so the independent must use the same
			// graph node the main match bound here.
			GRGEN_LGSP.PatternNode missingEastWestDoors_node_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "missingEastWestDoors_node_sn1", "sn1", missingEastWestDoors_node_sn1_AllowedTypes, missingEastWestDoors_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// rn1 is likewise reused by idpt_1, which ties that independent to the room bound
			// here.
			GRGEN_LGSP.PatternNode missingEastWestDoors_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "missingEastWestDoors_node_rn1", "rn1", missingEastWestDoors_node_rn1_AllowedTypes, missingEastWestDoors_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingEastWestDoors_node_sn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "missingEastWestDoors_node_sn2", "sn2", missingEastWestDoors_node_sn2_AllowedTypes, missingEastWestDoors_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingEastWestDoors_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "missingEastWestDoors_node_rn2", "rn2", missingEastWestDoors_node_rn2_AllowedTypes, missingEastWestDoors_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Only xde3's source end is tied to this node in the edge maps below.
			GRGEN_LGSP.PatternNode missingEastWestDoors_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "missingEastWestDoors_node__node0", "_node0", missingEastWestDoors_node__node0_AllowedTypes, missingEastWestDoors_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The three X edges all use XDirectionEdge, and each has its own condition set below.
			GRGEN_LGSP.PatternEdge missingEastWestDoors_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde1", "xde1", missingEastWestDoors_edge_xde1_AllowedTypes, missingEastWestDoors_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingEastWestDoors_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde2", "xde2", missingEastWestDoors_edge_xde2_AllowedTypes, missingEastWestDoors_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingEastWestDoors_edge_xde3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde3", "xde3", missingEastWestDoors_edge_xde3_AllowedTypes, missingEastWestDoors_edge_xde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 and xde2 must share an AxisID. The second string array lists the edges whose
			// attributes the expression reads.
			GRGEN_LGSP.PatternCondition missingEastWestDoors_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde2", "AxisID")),
				new string[] { }, new string[] { "missingEastWestDoors_edge_xde1", "missingEastWestDoors_edge_xde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Requires xde1's Door attribute to be false.
			GRGEN_LGSP.PatternCondition missingEastWestDoors_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde1", "Door"),
				new GRGEN_EXPR.Constant("false")),
				new string[] { }, new string[] { "missingEastWestDoors_edge_xde1" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Requires xde1's Wall attribute to be true. Together with the condition above, it
			// selects an X edge that has a wall but no door.
			GRGEN_LGSP.PatternCondition missingEastWestDoors_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde1", "Wall"),
				new GRGEN_EXPR.Constant("true")),
				new string[] { }, new string[] { "missingEastWestDoors_edge_xde1" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Together with the first condition, all three X edges share one AxisID. For example,
			// xde1.AxisID = 7 needs both xde2 and xde3 to have AxisID 7.
			GRGEN_LGSP.PatternCondition missingEastWestDoors_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde3", "AxisID")),
				new string[] { }, new string[] { "missingEastWestDoors_edge_xde1", "missingEastWestDoors_edge_xde3" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Requires the orientation edge xde3 to have Window set to true.
			GRGEN_LGSP.PatternCondition missingEastWestDoors_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "missingEastWestDoors_edge_xde3", "Window"),
				new GRGEN_EXPR.Constant("true")),
				new string[] { }, new string[] { "missingEastWestDoors_edge_xde3" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// idpt_0's own global tables are all false, like the main pattern's.
			bool[,] missingEastWestDoors_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] missingEastWestDoors_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] missingEastWestDoors_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] missingEastWestDoors_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// Uses the base Node type, so n1 and n2 may bind nodes of any type reached by a Y
			// edge.
			GRGEN_LGSP.PatternNode missingEastWestDoors_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "missingEastWestDoors_idpt_0_node_n1", "n1", missingEastWestDoors_idpt_0_node_n1_AllowedTypes, missingEastWestDoors_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingEastWestDoors_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "missingEastWestDoors_idpt_0_node_n2", "n2", missingEastWestDoors_idpt_0_node_n2_AllowedTypes, missingEastWestDoors_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both Y edges are YDirectionEdge. Their sources are the main pattern's space nodes
			// and their targets are n1 and n2.
			GRGEN_LGSP.PatternEdge missingEastWestDoors_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingEastWestDoors_idpt_0_edge_yde1", "yde1", missingEastWestDoors_idpt_0_edge_yde1_AllowedTypes, missingEastWestDoors_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingEastWestDoors_idpt_0_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingEastWestDoors_idpt_0_edge_yde2", "yde2", missingEastWestDoors_idpt_0_edge_yde2_AllowedTypes, missingEastWestDoors_idpt_0_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Holds when yde1.AxisID equals yde2.AxisID times -1. For example, yde2 = 3 needs yde1
			// = -3, and 0 pairs with 0.
			GRGEN_LGSP.PatternCondition missingEastWestDoors_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingEastWestDoors_idpt_0_edge_yde1", "AxisID"),
				new GRGEN_EXPR.MUL(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingEastWestDoors_idpt_0_edge_yde2", "AxisID"),
				new GRGEN_EXPR.Constant("-1"))),
				new string[] { }, new string[] { "missingEastWestDoors_idpt_0_edge_yde1", "missingEastWestDoors_idpt_0_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// The node array reuses sn1 and sn2 from the main pattern. In the node matrix, true at
			// [0,2] lets sn1 and sn2 bind the same graph node, and true at [1,3] does the same for
			// n1 and n2. The all-true edge matrix lets yde1 and yde2 be the same edge. When both
			// coincide, the condition reads AxisID == -AxisID, so only AxisID 0 passes.
			missingEastWestDoors_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"missingEastWestDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { missingEastWestDoors_node_sn1, missingEastWestDoors_idpt_0_node_n1, missingEastWestDoors_node_sn2, missingEastWestDoors_idpt_0_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { missingEastWestDoors_idpt_0_edge_yde1, missingEastWestDoors_idpt_0_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { missingEastWestDoors_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, true, false, },
					{ false, true, false, true, },
					{ true, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				missingEastWestDoors_idpt_0_isNodeHomomorphicGlobal,
				missingEastWestDoors_idpt_0_isEdgeHomomorphicGlobal,
				missingEastWestDoors_idpt_0_isNodeTotallyHomomorphic,
				missingEastWestDoors_idpt_0_isEdgeTotallyHomomorphic
			);
			// Records each Y edge's source and target, making yde1 go sn1→n1 and yde2 go sn2→n2.
			missingEastWestDoors_idpt_0.edgeToSourceNode.Add(missingEastWestDoors_idpt_0_edge_yde1, missingEastWestDoors_node_sn1);
			missingEastWestDoors_idpt_0.edgeToTargetNode.Add(missingEastWestDoors_idpt_0_edge_yde1, missingEastWestDoors_idpt_0_node_n1);
			missingEastWestDoors_idpt_0.edgeToSourceNode.Add(missingEastWestDoors_idpt_0_edge_yde2, missingEastWestDoors_node_sn2);
			missingEastWestDoors_idpt_0.edgeToTargetNode.Add(missingEastWestDoors_idpt_0_edge_yde2, missingEastWestDoors_idpt_0_node_n2);

			// Separate global tables for idpt_1, again all false.
			bool[,] missingEastWestDoors_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] missingEastWestDoors_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] missingEastWestDoors_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] missingEastWestDoors_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// The n1 and n2 nodes here are new objects separate from idpt_0's. Only the room nodes
			// are shared with the main pattern.
			GRGEN_LGSP.PatternNode missingEastWestDoors_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "missingEastWestDoors_idpt_1_node_n1", "n1", missingEastWestDoors_idpt_1_node_n1_AllowedTypes, missingEastWestDoors_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingEastWestDoors_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "missingEastWestDoors_idpt_1_node_n2", "n2", missingEastWestDoors_idpt_1_node_n2_AllowedTypes, missingEastWestDoors_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingEastWestDoors_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingEastWestDoors_idpt_1_edge_yde1", "yde1", missingEastWestDoors_idpt_1_edge_yde1_AllowedTypes, missingEastWestDoors_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingEastWestDoors_idpt_1_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingEastWestDoors_idpt_1_edge_yde2", "yde2", missingEastWestDoors_idpt_1_edge_yde2_AllowedTypes, missingEastWestDoors_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Same negated-axis test as in idpt_0. For example, yde2 = -4 needs yde1 = 4.
			GRGEN_LGSP.PatternCondition missingEastWestDoors_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingEastWestDoors_idpt_1_edge_yde1", "AxisID"),
				new GRGEN_EXPR.MUL(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingEastWestDoors_idpt_1_edge_yde2", "AxisID"),
				new GRGEN_EXPR.Constant("-1"))),
				new string[] { }, new string[] { "missingEastWestDoors_idpt_1_edge_yde1", "missingEastWestDoors_idpt_1_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// In the node matrix, [0,2] is false, so rn1 and rn2 must be different nodes, while n1
			// and n2 may still coincide. The diagonal edge matrix makes yde1 and yde2 distinct
			// edges, so each room needs its own Y edge even when both AxisIDs are 0.
			missingEastWestDoors_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"missingEastWestDoors_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { missingEastWestDoors_node_rn1, missingEastWestDoors_idpt_1_node_n1, missingEastWestDoors_node_rn2, missingEastWestDoors_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { missingEastWestDoors_idpt_1_edge_yde1, missingEastWestDoors_idpt_1_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { missingEastWestDoors_idpt_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, true, },
					{ false, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				missingEastWestDoors_idpt_1_isNodeHomomorphicGlobal,
				missingEastWestDoors_idpt_1_isEdgeHomomorphicGlobal,
				missingEastWestDoors_idpt_1_isNodeTotallyHomomorphic,
				missingEastWestDoors_idpt_1_isEdgeTotallyHomomorphic
			);
			// Wires yde1 as rn1→n1 and yde2 as rn2→n2.
			missingEastWestDoors_idpt_1.edgeToSourceNode.Add(missingEastWestDoors_idpt_1_edge_yde1, missingEastWestDoors_node_rn1);
			missingEastWestDoors_idpt_1.edgeToTargetNode.Add(missingEastWestDoors_idpt_1_edge_yde1, missingEastWestDoors_idpt_1_node_n1);
			missingEastWestDoors_idpt_1.edgeToSourceNode.Add(missingEastWestDoors_idpt_1_edge_yde2, missingEastWestDoors_node_rn2);
			missingEastWestDoors_idpt_1.edgeToTargetNode.Add(missingEastWestDoors_idpt_1_edge_yde2, missingEastWestDoors_idpt_1_node_n2);

			// In the node matrix, only sn1 and sn2 may bind the same node, while rn1, rn2 and
			// _node0 must each be distinct. The edge matrix is diagonal, so xde1, xde2 and xde3
			// are three distinct edges. Both independents are listed in the second PatternGraph
			// array, in the same order as the IdptNums enum.
			pat_missingEastWestDoors = new GRGEN_LGSP.PatternGraph(
				"missingEastWestDoors",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { missingEastWestDoors_node_sn1, missingEastWestDoors_node_rn1, missingEastWestDoors_node_sn2, missingEastWestDoors_node_rn2, missingEastWestDoors_node__node0 }, 
				new GRGEN_LGSP.PatternEdge[] { missingEastWestDoors_edge_xde1, missingEastWestDoors_edge_xde2, missingEastWestDoors_edge_xde3 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { missingEastWestDoors_idpt_0, missingEastWestDoors_idpt_1 }, 
				new GRGEN_LGSP.PatternCondition[] { missingEastWestDoors_cond_0, missingEastWestDoors_cond_1, missingEastWestDoors_cond_2, missingEastWestDoors_cond_3, missingEastWestDoors_cond_4 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, true, false, false, },
					{ false, true, false, false, false, },
					{ true, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				missingEastWestDoors_isNodeHomomorphicGlobal,
				missingEastWestDoors_isEdgeHomomorphicGlobal,
				missingEastWestDoors_isNodeTotallyHomomorphic,
				missingEastWestDoors_isEdgeTotallyHomomorphic
			);
			// Sets the main X edges to sn1→rn1 and sn2→rn2. Since rn1 and rn2 must differ, so do
			// those edges' targets.
			pat_missingEastWestDoors.edgeToSourceNode.Add(missingEastWestDoors_edge_xde1, missingEastWestDoors_node_sn1);
			pat_missingEastWestDoors.edgeToTargetNode.Add(missingEastWestDoors_edge_xde1, missingEastWestDoors_node_rn1);
			pat_missingEastWestDoors.edgeToSourceNode.Add(missingEastWestDoors_edge_xde2, missingEastWestDoors_node_sn2);
			pat_missingEastWestDoors.edgeToTargetNode.Add(missingEastWestDoors_edge_xde2, missingEastWestDoors_node_rn2);
			// xde3 gets a source entry but no target entry, so only its source end is bound to a
			// pattern node.
			pat_missingEastWestDoors.edgeToSourceNode.Add(missingEastWestDoors_edge_xde3, missingEastWestDoors_node__node0);
			// Links each independent back to the pattern that contains it.
			missingEastWestDoors_idpt_0.embeddingGraph = pat_missingEastWestDoors;
			missingEastWestDoors_idpt_1.embeddingGraph = pat_missingEastWestDoors;

			// All five main-pattern nodes and its three edges are defined by the main pattern,
			// including the four nodes the independents reuse.
			missingEastWestDoors_node_sn1.pointOfDefinition = pat_missingEastWestDoors;
			missingEastWestDoors_node_rn1.pointOfDefinition = pat_missingEastWestDoors;
			missingEastWestDoors_node_sn2.pointOfDefinition = pat_missingEastWestDoors;
			missingEastWestDoors_node_rn2.pointOfDefinition = pat_missingEastWestDoors;
			missingEastWestDoors_node__node0.pointOfDefinition = pat_missingEastWestDoors;
			missingEastWestDoors_edge_xde1.pointOfDefinition = pat_missingEastWestDoors;
			missingEastWestDoors_edge_xde2.pointOfDefinition = pat_missingEastWestDoors;
			missingEastWestDoors_edge_xde3.pointOfDefinition = pat_missingEastWestDoors;
			// Only the elements created for an independent count as defined inside it.
			missingEastWestDoors_idpt_0_node_n1.pointOfDefinition = missingEastWestDoors_idpt_0;
			missingEastWestDoors_idpt_0_node_n2.pointOfDefinition = missingEastWestDoors_idpt_0;
			missingEastWestDoors_idpt_0_edge_yde1.pointOfDefinition = missingEastWestDoors_idpt_0;
			missingEastWestDoors_idpt_0_edge_yde2.pointOfDefinition = missingEastWestDoors_idpt_0;
			missingEastWestDoors_idpt_1_node_n1.pointOfDefinition = missingEastWestDoors_idpt_1;
			missingEastWestDoors_idpt_1_node_n2.pointOfDefinition = missingEastWestDoors_idpt_1;
			missingEastWestDoors_idpt_1_edge_yde1.pointOfDefinition = missingEastWestDoors_idpt_1;
			missingEastWestDoors_idpt_1_edge_yde2.pointOfDefinition = missingEastWestDoors_idpt_1;

			// Publishes the main pattern through the field that the LGSPRulePattern base class
			// holds.
			patternGraph = pat_missingEastWestDoors;
		}


		/// <summary>
		/// Contains no rewrite steps, so applying a match leaves the graph as it was. The cast
		/// throws InvalidCastException if it is given a match from another rule.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_missingEastWestDoors curMatch = (Match_missingEastWestDoors)_curMatch;
		}
		/// <summary>
		/// Empty static constructor, so the static type tables keep their null initial values.
		/// </summary>
		static Rule_missingEastWestDoors() {
		}
	}
}
