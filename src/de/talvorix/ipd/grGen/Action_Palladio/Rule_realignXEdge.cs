/*
 * Defines one graph rewrite rule over a room layout graph and carries it out. Rule_realignXEdge
 * builds its patterns once: four room nodes, a status node and two XDirectionEdge edges, with the
 * edge xde1 and a double offset passed in as parameters. Three independent subpatterns over
 * YDirectionEdge edges are attached, and conditions test the State, AxisID and Offset attributes.
 * The nested match classes hold the graph elements bound by one match and expose them by index, so
 * generic code can walk them. Modify passes a match's room nodes and offset to
 * ApplyXGRS_realignXEdge_0, which applies sameMinXInterval and sameMaxXInterval once each and then
 * repeats setOffset on each room pair until it stops matching. Instance must be read before any
 * match object's Pattern is used, because reading it is what builds the pattern graphs.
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
	/// Rule object for realignXEdge. It is a lazily created singleton that owns the main pattern
	/// graph and the three independent pattern graphs, and its Modify runs the follow-up rule
	/// sequence. The constructor is private, so Instance is the only way to get one.
	/// </summary>
	public class Rule_realignXEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Positions of the main pattern's nodes. They follow the order of the node array passed to
		/// pat_realignXEdge in initialize, so sn1 is 0 and s is 4.
		/// </summary>
		public enum realignXEdge_NodeNums { @sn1, @rn1, @sn2, @rn2, @s };
		/// <summary>
		/// Positions of the main pattern's edges, in the order of the edge array given to
		/// pat_realignXEdge: xde1 at 0, xde2 at 1.
		/// </summary>
		public enum realignXEdge_EdgeNums { @xde1, @xde2 };
		/// <summary>
		/// The single pattern variable. Its position 0 here is its index among the pattern's
		/// variables, not its input position, which is 1.
		/// </summary>
		public enum realignXEdge_VariableNums { @offset };
		/// <summary>
		/// Holds one match of the main pattern. It extends the list element base so the matcher can
		/// chain several matches together. The raw LGSP fields are filled while matching, and the
		/// typed properties cast them for callers.
		/// </summary>
		public class Match_realignXEdge : GRGEN_LGSP.ListElement<Match_realignXEdge>, IMatch_realignXEdge
		{
			/// <summary>
			/// Same order as the rule-level enum, with END_OF_ENUM added. Its value equals the node
			/// count, so END_OF_ENUM is 5 here and agrees with NumberOfNodes.
			/// </summary>
			public enum realignXEdge_NodeNums { @sn1, @rn1, @sn2, @rn2, @s, END_OF_ENUM };
			/// <summary>
			/// Raw bound graph node. Modify reads these underscore fields directly, and the typed
			/// property below casts on each read.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			/// <summary>
			/// Cast to the room interface. The pattern node was declared with the RoomNode type, so
			/// a well-formed match holds a node that passes this cast.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// The status node only serves the State condition during matching. Modify reads this
			/// match's four room nodes and its offset but never reads s.
			/// </summary>
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Builds a new enumerable wrapper on each access. It is meant to agree with
			/// NumberOfNodes and getNodeAt, so all three must change together.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed count that must equal the number of cases in getNodeAt and the END_OF_ENUM
			/// value above.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Index-based lookup used for generic access. Indices follow realignXEdge_NodeNums:
			/// for example, 3 returns rn2.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_NodeNums.@sn1: return _node_sn1;
				case (int)realignXEdge_NodeNums.@rn1: return _node_rn1;
				case (int)realignXEdge_NodeNums.@sn2: return _node_sn2;
				case (int)realignXEdge_NodeNums.@rn2: return _node_rn2;
				case (int)realignXEdge_NodeNums.@s: return _node_s;
				// Any index outside 0 to 4, including negative values, gives null rather than
				// throwing an exception.
				default: return null;
				}
			}
			
			/// <summary>
			/// END_OF_ENUM is 2, which matches NumberOfEdges.
			/// </summary>
			public enum realignXEdge_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			/// <summary>
			/// xde1 is the edge supplied by the caller as the rule's first input. The matcher binds
			/// it here along with the rest.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Must stay equal to the number of cases in getEdgeAt.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns xde1, index 1 returns xde2, and any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_EdgeNums.@xde1: return _edge_xde1;
				case (int)realignXEdge_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}
			
			/// <summary>
			/// The match records one variable, offset, which is the rule's double parameter.
			/// </summary>
			public enum realignXEdge_VariableNums { @offset, END_OF_ENUM };
			/// <summary>
			/// The offset passed when the rule was matched. Modify reads it and passes it unchanged
			/// to both setOffset loops.
			/// </summary>
			public double _var_offset;
			public double var_offset { get { return _var_offset; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Returns the offset boxed as object for index 0, and null for any other index.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_VariableNums.@offset: return _var_offset;
				default: return null;
				}
			}
			
			/// <summary>
			/// The pattern embeds no subpatterns, so this enum has only its end marker, 0, and the
			/// embedded-graph members below always report none.
			/// </summary>
			public enum realignXEdge_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// Always 0, which agrees with getEmbeddedGraphAt returning null for every index.
			/// </summary>
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			/// <summary>
			/// No alternatives exist in this pattern, so the count is 0 and every lookup gives
			/// null.
			/// </summary>
			public enum realignXEdge_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			/// <summary>
			/// No iterated parts exist; NumberOfIterateds is 0 and getIteratedAt yields null for
			/// every index.
			/// </summary>
			public enum realignXEdge_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			/// <summary>
			/// Order of the three independent subpatterns, matching the array passed to
			/// pat_realignXEdge: idpt_0, idpt_1, idpt_2. END_OF_ENUM is 3.
			/// </summary>
			public enum realignXEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, END_OF_ENUM };
			/// <summary>
			/// Each field holds the match found for one independent subpattern. Their typed
			/// interfaces are declared further down in this class.
			/// </summary>
			public IMatch_realignXEdge_idpt_0 _idpt_0;
			public IMatch_realignXEdge_idpt_1 _idpt_1;
			public IMatch_realignXEdge_idpt_2 _idpt_2;
			public IMatch_realignXEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_realignXEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_realignXEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// Three, one for each idpt field. It must change together with getIndependentAt.
			/// </summary>
			public int NumberOfIndependents { get { return 3; } }
			/// <summary>
			/// Index 0, 1 or 2 returns that subpattern's match; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)realignXEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)realignXEdge_IdptNums.@idpt_2: return _idpt_2;
				default: return null;
				}
			}
			
			/// <summary>
			/// Reads the private static instance field rather than the Instance property, so
			/// Instance must already have been accessed. Otherwise instance is still null and this
			/// throws a NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignXEdge.instance.pat_realignXEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Stays null unless SetMatchOfEnclosingPattern is called; nothing in this class sets
			/// it.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Returns a new object made by the copy constructor. The clone shares graph element
			/// references with this match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignXEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Text is built from the pattern's Name, so it depends on Pattern and inherits its
			/// need for Instance to have been read.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			
			/// <summary>
			/// Copies each field by reference assignment. The clone points at the same graph nodes,
			/// edges and independent match objects, and only the offset double is copied by value.
			/// _matchOfEnclosingPattern is not copied, so it starts as null in the clone.
			/// </summary>
			public Match_realignXEdge(Match_realignXEdge that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_node_sn2 = that._node_sn2;
				_node_rn2 = that._node_rn2;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				_var_offset = that._var_offset;
				// The independent matches are shared with the source rather than cloned, so later
				// changes to them show through both objects.
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
				_idpt_2 = that._idpt_2;
			}
			/// <summary>
			/// Empty constructor used when building a match; every field starts at its default
			/// value (null, or 0.0 for the offset).
			/// </summary>
			public Match_realignXEdge()
			{
			}
		}
		/// <summary>
		/// Typed view of a main-pattern match. Callers use it to read the bound elements without
		/// casting from the generic match interface.
		/// </summary>
		public interface IMatch_realignXEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.IRoomNode node_sn2 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			//Variables
			double var_offset { get; }
			//Independents
			IMatch_realignXEdge_idpt_0 idpt_0 { get; }
			IMatch_realignXEdge_idpt_1 idpt_1 { get; }
			IMatch_realignXEdge_idpt_2 idpt_2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Node positions in idpt_0. These are the main pattern's sn1 and rn1 nodes, reused as they
		/// are.
		/// </summary>
		public enum realignXEdge_idpt_0_NodeNums { @sn1, @rn1 };
		/// <summary>
		/// Edge positions in idpt_0. They follow the edge array given to realignXEdge_idpt_0 in
		/// initialize.
		/// </summary>
		public enum realignXEdge_idpt_0_EdgeNums { @yde11, @yde12, @yde21, @yde22 };
		/// <summary>
		/// Holds one match of idpt_0. It binds sn1, rn1 and four YDirectionEdge edges: one incoming
		/// and one outgoing edge at each of the two nodes.
		/// </summary>
		public class Match_realignXEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_realignXEdge_idpt_0>, IMatch_realignXEdge_idpt_0
		{
			public enum realignXEdge_idpt_0_NodeNums { @sn1, @rn1, END_OF_ENUM };
			/// <summary>
			/// The typed accessors cast raw fields that are declared further down in this class.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Two nodes, both shared with the main pattern.
			/// </summary>
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Index 0 returns sn1, index 1 returns rn1, and any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_idpt_0_NodeNums.@sn1: return _node_sn1;
				case (int)realignXEdge_idpt_0_NodeNums.@rn1: return _node_rn1;
				default: return null;
				}
			}
			
			/// <summary>
			/// END_OF_ENUM is 4, the same as NumberOfEdges.
			/// </summary>
			public enum realignXEdge_idpt_0_EdgeNums { @yde11, @yde12, @yde21, @yde22, END_OF_ENUM };
			public GRGEN_MODEL.IYDirectionEdge edge_yde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde12 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde12; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde21; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde22 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde22; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Must stay at four to match the four cases in getEdgeAt.
			/// </summary>
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// For example, index 2 returns yde21, the edge that ends at rn1.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_idpt_0_EdgeNums.@yde11: return _edge_yde11;
				case (int)realignXEdge_idpt_0_EdgeNums.@yde12: return _edge_yde12;
				case (int)realignXEdge_idpt_0_EdgeNums.@yde21: return _edge_yde21;
				case (int)realignXEdge_idpt_0_EdgeNums.@yde22: return _edge_yde22;
				default: return null;
				}
			}
			
			/// <summary>
			/// idpt_0 has no variables, so the count is 0 and getVariableAt returns null for every
			/// index.
			/// </summary>
			public enum realignXEdge_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_0_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			/// <summary>
			/// Independent subpatterns have no nested independents of their own here, so the count
			/// is 0.
			/// </summary>
			public enum realignXEdge_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Also goes through the static instance field, with the same need for Instance to have
			/// been read first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignXEdge.instance.realignXEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Reference copy through the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignXEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			
			/// <summary>
			/// Raw fields for the bound elements. Each is exposed through the casting properties
			/// above.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPEdge _edge_yde11;
			public GRGEN_LGSP.LGSPEdge _edge_yde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde21;
			public GRGEN_LGSP.LGSPEdge _edge_yde22;
			
			/// <summary>
			/// Copies all six element references. _matchOfEnclosingPattern is left null in the
			/// copy.
			/// </summary>
			public Match_realignXEdge_idpt_0(Match_realignXEdge_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_edge_yde11 = that._edge_yde11;
				_edge_yde12 = that._edge_yde12;
				_edge_yde21 = that._edge_yde21;
				_edge_yde22 = that._edge_yde22;
			}
			public Match_realignXEdge_idpt_0()
			{
			}
		}
		/// <summary>
		/// Typed view of an idpt_0 match, reached through the main match's idpt_0 property.
		/// </summary>
		public interface IMatch_realignXEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde12 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde21 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde22 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Node positions in idpt_1. sn1 and sn2 are the main pattern's nodes; n1 and n2 belong
		/// only to this subpattern.
		/// </summary>
		public enum realignXEdge_idpt_1_NodeNums { @sn1, @n1, @sn2, @n2 };
		/// <summary>
		/// Edge positions in idpt_1: yde1 leaves sn1, yde2 leaves sn2.
		/// </summary>
		public enum realignXEdge_idpt_1_EdgeNums { @yde1, @yde2 };
		/// <summary>
		/// Holds one match of idpt_1. It binds a YDirectionEdge leaving each of sn1 and sn2,
		/// together with that edge's target node.
		/// </summary>
		public class Match_realignXEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_realignXEdge_idpt_1>, IMatch_realignXEdge_idpt_1
		{
			public enum realignXEdge_idpt_1_NodeNums { @sn1, @n1, @sn2, @n2, END_OF_ENUM };
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			/// <summary>
			/// n1 was declared with the plain Node type, so it is exposed as the base INode and not
			/// as a room node.
			/// </summary>
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes: the two shared starting rooms and the two free edge targets.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_idpt_1_NodeNums.@sn1: return _node_sn1;
				case (int)realignXEdge_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)realignXEdge_idpt_1_NodeNums.@sn2: return _node_sn2;
				case (int)realignXEdge_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			
			/// <summary>
			/// END_OF_ENUM is 2, matching NumberOfEdges.
			/// </summary>
			public enum realignXEdge_idpt_1_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Must stay equal to the two cases in getEdgeAt.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_idpt_1_EdgeNums.@yde1: return _edge_yde1;
				case (int)realignXEdge_idpt_1_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_1_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_1_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_1_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_1_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_1_IdptNums { END_OF_ENUM };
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
			/// Also depends on instance having been initialised through Instance.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignXEdge.instance.realignXEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignXEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			
			/// <summary>
			/// Raw storage for the bound elements, read by the properties and by getNodeAt and
			/// getEdgeAt.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			
			/// <summary>
			/// Reference copy of all six elements. The enclosing-match link is not carried over.
			/// </summary>
			public Match_realignXEdge_idpt_1(Match_realignXEdge_idpt_1 that)
			{
				_node_sn1 = that._node_sn1;
				_node_n1 = that._node_n1;
				_node_sn2 = that._node_sn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			public Match_realignXEdge_idpt_1()
			{
			}
		}
		/// <summary>
		/// Typed view of an idpt_1 match.
		/// </summary>
		public interface IMatch_realignXEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_sn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Node positions in idpt_2. rn1 and rn2 come from the main pattern; n1 and n2 are local to
		/// this subpattern.
		/// </summary>
		public enum realignXEdge_idpt_2_NodeNums { @rn1, @n1, @rn2, @n2 };
		/// <summary>
		/// Edge positions in idpt_2: yde1 leaves rn1, yde2 leaves rn2.
		/// </summary>
		public enum realignXEdge_idpt_2_EdgeNums { @yde1, @yde2 };
		/// <summary>
		/// Holds one match of idpt_2. It has the same shape as idpt_1 but starts from rn1 and rn2
		/// instead of sn1 and sn2.
		/// </summary>
		public class Match_realignXEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_realignXEdge_idpt_2>, IMatch_realignXEdge_idpt_2
		{
			public enum realignXEdge_idpt_2_NodeNums { @rn1, @n1, @rn2, @n2, END_OF_ENUM };
			/// <summary>
			/// Cast on each read. rn1 is the RoomNode bound by the main pattern.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes, in the order rn1, n1, rn2, n2.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_idpt_2_NodeNums.@rn1: return _node_rn1;
				case (int)realignXEdge_idpt_2_NodeNums.@n1: return _node_n1;
				case (int)realignXEdge_idpt_2_NodeNums.@rn2: return _node_rn2;
				case (int)realignXEdge_idpt_2_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_2_EdgeNums { @yde1, @yde2, END_OF_ENUM };
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignXEdge_idpt_2_EdgeNums.@yde1: return _edge_yde1;
				case (int)realignXEdge_idpt_2_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_2_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_2_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_2_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_2_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum realignXEdge_idpt_2_IdptNums { END_OF_ENUM };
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
			/// Also read through the static instance field, so Instance must have been accessed
			/// before.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignXEdge.instance.realignXEdge_idpt_2; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignXEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			
			/// <summary>
			/// Raw bound elements for idpt_2.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			
			/// <summary>
			/// Copies element references only; the enclosing-match link is left null.
			/// </summary>
			public Match_realignXEdge_idpt_2(Match_realignXEdge_idpt_2 that)
			{
				_node_rn1 = that._node_rn1;
				_node_n1 = that._node_n1;
				_node_rn2 = that._node_rn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			public Match_realignXEdge_idpt_2()
			{
			}
		}
		/// <summary>
		/// Typed view of an idpt_2 match.
		/// </summary>
		public interface IMatch_realignXEdge_idpt_2 : GRGEN_LIBGR.IMatch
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
		/// Backing field for the singleton. The match classes read it directly, so they see null
		/// until Instance has been called.
		/// </summary>
		private static Rule_realignXEdge instance = null;
		/// <summary>
		/// On first access, this creates the rule and then calls initialize, so the pattern graphs
		/// exist before the object is returned. Every later access returns the same object.
		/// </summary>
		public static Rule_realignXEdge Instance { get { if (instance==null) { instance = new Rule_realignXEdge(); instance.initialize(); } return instance; } }
		
		/// <summary>
		/// Type restriction arrays for each pattern element. All of them start as null, nothing in
		/// this class assigns them, and they are handed unchanged to the pattern element
		/// constructors.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignXEdge_node_sn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignXEdge_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignXEdge_node_sn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignXEdge_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignXEdge_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_edge_xde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_idpt_0_edge_yde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_idpt_0_edge_yde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_idpt_0_edge_yde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_idpt_0_edge_yde22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignXEdge_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignXEdge_idpt_1_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_idpt_1_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_idpt_1_edge_yde2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignXEdge_idpt_2_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignXEdge_idpt_2_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_idpt_2_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignXEdge_idpt_2_edge_yde2_AllowedTypes = null;
		
		/// <summary>
		/// Boolean counterparts of the AllowedTypes arrays. They too are null here and are passed
		/// unchanged to the pattern elements.
		/// </summary>
		public static bool[] realignXEdge_node_sn1_IsAllowedType = null;
		public static bool[] realignXEdge_node_rn1_IsAllowedType = null;
		public static bool[] realignXEdge_node_sn2_IsAllowedType = null;
		public static bool[] realignXEdge_node_rn2_IsAllowedType = null;
		public static bool[] realignXEdge_node_s_IsAllowedType = null;
		public static bool[] realignXEdge_edge_xde1_IsAllowedType = null;
		public static bool[] realignXEdge_edge_xde2_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_0_edge_yde11_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_0_edge_yde12_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_0_edge_yde21_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_0_edge_yde22_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_1_node_n2_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_1_edge_yde1_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_1_edge_yde2_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_2_node_n1_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_2_node_n2_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_2_edge_yde1_IsAllowedType = null;
		public static bool[] realignXEdge_idpt_2_edge_yde2_IsAllowedType = null;
		
		/// <summary>
		/// The four pattern graphs. initialize fills them; until then they are null.
		/// pat_realignXEdge is the one used as the rule's pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_realignXEdge;
		public GRGEN_LGSP.PatternGraph realignXEdge_idpt_0;
		public GRGEN_LGSP.PatternGraph realignXEdge_idpt_1;
		public GRGEN_LGSP.PatternGraph realignXEdge_idpt_2;
		/// <summary>
		/// Empty name lists. Modify passes them to the graph before running the rule sequence.
		/// </summary>
		private static string[] realignXEdge_addedNodeNames = new string[] {  };
		private static string[] realignXEdge_addedEdgeNames = new string[] {  };
		
		/// <summary>
		/// Empty static constructor; all static fields are initialised by their declarations.
		/// </summary>
		static Rule_realignXEdge() {
		}
		
		/// <summary>
		/// Sets only the rule's signature. The pattern graphs are built separately by initialize,
		/// which Instance calls right after this.
		/// </summary>
		private Rule_realignXEdge()
		{
			name = "realignXEdge";

			// Two inputs, in order: an XDirectionEdge for xde1, then a double for offset. Callers
			// must supply arguments in this order.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_XDirectionEdge.typeVar, GRGEN_LIBGR.VarType.GetVarType(typeof(double)), };
			// Names matching the inputs array by position. They are the same names given to the
			// xde1 pattern edge and the offset pattern variable.
			inputNames = new string[] { "realignXEdge_edge_xde1", "realignXEdge_var_offset",  };
			// The rule declares no def variables and no outputs, so its application returns no
			// values.
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds all pattern graphs and links them. The idpt graphs must be built first because
		/// pat_realignXEdge takes them in its constructor; the back-links to pat_realignXEdge are
		/// set afterwards.
		/// </summary>
		private void initialize()
		{
			// Global homomorphism flags for the five main nodes, all false. Which nodes may share
			// a graph node is set by the local matrix passed to pat_realignXEdge.
			bool[,] realignXEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] realignXEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No main-pattern node or edge is marked totally homomorphic.
			bool[] realignXEdge_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] realignXEdge_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Declares offset as a double pattern variable with index 1, which is its position in
			// the inputs array, after xde1 at 0.
			GRGEN_LGSP.PatternVariable[] realignXEdge_variables = new GRGEN_LGSP.PatternVariable[] {
				new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(double)), "realignXEdge_var_offset", "offset", 1, false, null)
			};
			// The -1 argument here, compared with 0 on xde1 and 1 on the offset variable, lines up
			// with input positions: this node is not a parameter and is found by search.
			GRGEN_LGSP.PatternNode realignXEdge_node_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignXEdge_node_sn1", "sn1", realignXEdge_node_sn1_AllowedTypes, realignXEdge_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignXEdge_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignXEdge_node_rn1", "rn1", realignXEdge_node_rn1_AllowedTypes, realignXEdge_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignXEdge_node_sn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignXEdge_node_sn2", "sn2", realignXEdge_node_sn2_AllowedTypes, realignXEdge_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignXEdge_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignXEdge_node_rn2", "rn2", realignXEdge_node_rn2_AllowedTypes, realignXEdge_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The status node. It has no edge to the rooms in this pattern and is constrained only
			// by cond_0.
			GRGEN_LGSP.PatternNode realignXEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "realignXEdge_node_s", "s", realignXEdge_node_s_AllowedTypes, realignXEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			
			// xde1 carries 0, its position in the inputs array, because it is supplied by the
			// caller rather than searched for.
			GRGEN_LGSP.PatternEdge realignXEdge_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignXEdge_edge_xde1", "xde1", realignXEdge_edge_xde1_AllowedTypes, realignXEdge_edge_xde1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			// xde2 is searched for, as its -1 shows. cond_1 ties it to xde1.
			GRGEN_LGSP.PatternEdge realignXEdge_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignXEdge_edge_xde2", "xde2", realignXEdge_edge_xde2_AllowedTypes, realignXEdge_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires the status node's State, cast to int, to equal the constant 30. The second
			// array names s as the node this condition reads.
			GRGEN_LGSP.PatternCondition realignXEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "realignXEdge_node_s", "State"), false),
					new GRGEN_EXPR.Constant("30")),
				new string[] { "realignXEdge_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires xde1 and xde2 to have equal AxisID values. It lists both edges as the
			// elements it reads.
			GRGEN_LGSP.PatternCondition realignXEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignXEdge_edge_xde1", "AxisID"),
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignXEdge_edge_xde2", "AxisID")),
				new string[] {  }, new string[] { "realignXEdge_edge_xde1", "realignXEdge_edge_xde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Global flags for idpt_0, all false, as in the main pattern.
			bool[,] realignXEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignXEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] realignXEdge_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignXEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			// The four idpt_0 edges. Each is attached at only one end, sn1 or rn1, so the other
			// end may be any node.
			GRGEN_LGSP.PatternEdge realignXEdge_idpt_0_edge_yde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_0_edge_yde11", "yde11", realignXEdge_idpt_0_edge_yde11_AllowedTypes, realignXEdge_idpt_0_edge_yde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignXEdge_idpt_0_edge_yde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_0_edge_yde12", "yde12", realignXEdge_idpt_0_edge_yde12_AllowedTypes, realignXEdge_idpt_0_edge_yde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignXEdge_idpt_0_edge_yde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_0_edge_yde21", "yde21", realignXEdge_idpt_0_edge_yde21_AllowedTypes, realignXEdge_idpt_0_edge_yde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignXEdge_idpt_0_edge_yde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_0_edge_yde22", "yde22", realignXEdge_idpt_0_edge_yde22_AllowedTypes, realignXEdge_idpt_0_edge_yde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The edge ending at sn1 and the edge ending at rn1 must have the same Offset.
			GRGEN_LGSP.PatternCondition realignXEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_0_edge_yde11", "Offset"),
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_0_edge_yde21", "Offset")),
				new string[] {  }, new string[] { "realignXEdge_idpt_0_edge_yde11", "realignXEdge_idpt_0_edge_yde21" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The edge leaving sn1 and the edge leaving rn1 must have the same Offset.
			GRGEN_LGSP.PatternCondition realignXEdge_idpt_0_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_0_edge_yde12", "Offset"),
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_0_edge_yde22", "Offset")),
				new string[] {  }, new string[] { "realignXEdge_idpt_0_edge_yde12", "realignXEdge_idpt_0_edge_yde22" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Reuses the main pattern's sn1 and rn1 node objects, so these are the same elements
			// the main match binds. The identity matrices mean sn1 and rn1 must be different graph
			// nodes, and all four edges must be different graph edges.
			realignXEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"realignXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignXEdge_node_sn1, realignXEdge_node_rn1 }, 
				new GRGEN_LGSP.PatternEdge[] { realignXEdge_idpt_0_edge_yde11, realignXEdge_idpt_0_edge_yde12, realignXEdge_idpt_0_edge_yde21, realignXEdge_idpt_0_edge_yde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignXEdge_idpt_0_cond_0, realignXEdge_idpt_0_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				realignXEdge_idpt_0_isNodeHomomorphicGlobal,
				realignXEdge_idpt_0_isEdgeHomomorphicGlobal,
				realignXEdge_idpt_0_isNodeTotallyHomomorphic,
				realignXEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// yde11 has sn1 as its target, so it is an incoming edge of sn1.
			realignXEdge_idpt_0.edgeToTargetNode.Add(realignXEdge_idpt_0_edge_yde11, realignXEdge_node_sn1);
			// yde12 has sn1 as its source, so it is an outgoing edge of sn1.
			realignXEdge_idpt_0.edgeToSourceNode.Add(realignXEdge_idpt_0_edge_yde12, realignXEdge_node_sn1);
			// yde21 ends at rn1; cond_0 compares its Offset with yde11.
			realignXEdge_idpt_0.edgeToTargetNode.Add(realignXEdge_idpt_0_edge_yde21, realignXEdge_node_rn1);
			// yde22 starts at rn1; cond_1 compares its Offset with yde12.
			realignXEdge_idpt_0.edgeToSourceNode.Add(realignXEdge_idpt_0_edge_yde22, realignXEdge_node_rn1);

			// Global flags for idpt_1, all false.
			bool[,] realignXEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignXEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignXEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignXEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 use the base Node type, so any node type in the graph can serve as an edge
			// target here.
			GRGEN_LGSP.PatternNode realignXEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignXEdge_idpt_1_node_n1", "n1", realignXEdge_idpt_1_node_n1_AllowedTypes, realignXEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignXEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignXEdge_idpt_1_node_n2", "n2", realignXEdge_idpt_1_node_n2_AllowedTypes, realignXEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde1 and yde2 are the two YDirectionEdge edges of idpt_1.
			GRGEN_LGSP.PatternEdge realignXEdge_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_1_edge_yde1", "yde1", realignXEdge_idpt_1_edge_yde1_AllowedTypes, realignXEdge_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignXEdge_idpt_1_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_1_edge_yde2", "yde2", realignXEdge_idpt_1_edge_yde2_AllowedTypes, realignXEdge_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires yde1.AxisID to equal yde2.AxisID times -1. For example, if yde2.AxisID is
			// 4, yde1.AxisID must be -4.
			GRGEN_LGSP.PatternCondition realignXEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_1_edge_yde1", "AxisID"),
					new GRGEN_EXPR.MUL(
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_1_edge_yde2", "AxisID"),
						new GRGEN_EXPR.Constant("-1"))),
				new string[] {  }, new string[] { "realignXEdge_idpt_1_edge_yde1", "realignXEdge_idpt_1_edge_yde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The local node matrix lets sn1 share a graph node with sn2, and n1 share one with
			// n2, which is why it has true at positions 0,2 and 1,3. The all-true edge matrix lets
			// yde1 and yde2 be the same edge; in that case the condition becomes AxisID equals
			// minus AxisID, which only an AxisID of zero passes.
			realignXEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"realignXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignXEdge_node_sn1, realignXEdge_idpt_1_node_n1, realignXEdge_node_sn2, realignXEdge_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignXEdge_idpt_1_edge_yde1, realignXEdge_idpt_1_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignXEdge_idpt_1_cond_0 }, 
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
				realignXEdge_idpt_1_isNodeHomomorphicGlobal,
				realignXEdge_idpt_1_isEdgeHomomorphicGlobal,
				realignXEdge_idpt_1_isNodeTotallyHomomorphic,
				realignXEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// yde1 runs from sn1 to n1.
			realignXEdge_idpt_1.edgeToSourceNode.Add(realignXEdge_idpt_1_edge_yde1, realignXEdge_node_sn1);
			realignXEdge_idpt_1.edgeToTargetNode.Add(realignXEdge_idpt_1_edge_yde1, realignXEdge_idpt_1_node_n1);
			// yde2 runs from sn2 to n2.
			realignXEdge_idpt_1.edgeToSourceNode.Add(realignXEdge_idpt_1_edge_yde2, realignXEdge_node_sn2);
			realignXEdge_idpt_1.edgeToTargetNode.Add(realignXEdge_idpt_1_edge_yde2, realignXEdge_idpt_1_node_n2);

			// Global flags for idpt_2, all false.
			bool[,] realignXEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignXEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignXEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignXEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Like idpt_1, the targets use the base Node type.
			GRGEN_LGSP.PatternNode realignXEdge_idpt_2_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignXEdge_idpt_2_node_n1", "n1", realignXEdge_idpt_2_node_n1_AllowedTypes, realignXEdge_idpt_2_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignXEdge_idpt_2_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignXEdge_idpt_2_node_n2", "n2", realignXEdge_idpt_2_node_n2_AllowedTypes, realignXEdge_idpt_2_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignXEdge_idpt_2_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_2_edge_yde1", "yde1", realignXEdge_idpt_2_edge_yde1_AllowedTypes, realignXEdge_idpt_2_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignXEdge_idpt_2_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_2_edge_yde2", "yde2", realignXEdge_idpt_2_edge_yde2_AllowedTypes, realignXEdge_idpt_2_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Same sign rule as idpt_1: for instance, yde2.AxisID of -2 requires yde1.AxisID of 2.
			GRGEN_LGSP.PatternCondition realignXEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_2_edge_yde1", "AxisID"),
					new GRGEN_EXPR.MUL(
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignXEdge_idpt_2_edge_yde2", "AxisID"),
						new GRGEN_EXPR.Constant("-1"))),
				new string[] {  }, new string[] { "realignXEdge_idpt_2_edge_yde1", "realignXEdge_idpt_2_edge_yde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Unlike idpt_1, here rn1 and rn2 must be different nodes (false at 0,2) and yde1 and
			// yde2 must be different edges. Only n1 and n2 may coincide.
			realignXEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"realignXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignXEdge_node_rn1, realignXEdge_idpt_2_node_n1, realignXEdge_node_rn2, realignXEdge_idpt_2_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignXEdge_idpt_2_edge_yde1, realignXEdge_idpt_2_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignXEdge_idpt_2_cond_0 }, 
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
				realignXEdge_idpt_2_isNodeHomomorphicGlobal,
				realignXEdge_idpt_2_isEdgeHomomorphicGlobal,
				realignXEdge_idpt_2_isNodeTotallyHomomorphic,
				realignXEdge_idpt_2_isEdgeTotallyHomomorphic
			);
			// yde1 runs from rn1 to n1.
			realignXEdge_idpt_2.edgeToSourceNode.Add(realignXEdge_idpt_2_edge_yde1, realignXEdge_node_rn1);
			realignXEdge_idpt_2.edgeToTargetNode.Add(realignXEdge_idpt_2_edge_yde1, realignXEdge_idpt_2_node_n1);
			// yde2 runs from rn2 to n2.
			realignXEdge_idpt_2.edgeToSourceNode.Add(realignXEdge_idpt_2_edge_yde2, realignXEdge_node_rn2);
			realignXEdge_idpt_2.edgeToTargetNode.Add(realignXEdge_idpt_2_edge_yde2, realignXEdge_idpt_2_node_n2);

			// The main pattern. Its node matrix allows only sn1 and sn2 to be the same graph node;
			// rn1, rn2 and s must each be distinct from all other nodes. xde1 and xde2 must be
			// different edges. The three idpt graphs are passed in the independents position, and
			// cond_0 and cond_1 are attached.
			pat_realignXEdge = new GRGEN_LGSP.PatternGraph(
				"realignXEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignXEdge_node_sn1, realignXEdge_node_rn1, realignXEdge_node_sn2, realignXEdge_node_rn2, realignXEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { realignXEdge_edge_xde1, realignXEdge_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] { realignXEdge_variables[0] }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignXEdge_idpt_0, realignXEdge_idpt_1, realignXEdge_idpt_2, }, 
				new GRGEN_LGSP.PatternCondition[] { realignXEdge_cond_0, realignXEdge_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, true, false, false, },
					{ false, true, false, false, false, },
					{ true, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignXEdge_isNodeHomomorphicGlobal,
				realignXEdge_isEdgeHomomorphicGlobal,
				realignXEdge_isNodeTotallyHomomorphic,
				realignXEdge_isEdgeTotallyHomomorphic
			);
			// xde1 runs from sn1 to rn1, and xde2 from sn2 to rn2. When sn1 and sn2 coincide, both
			// edges leave the same room.
			pat_realignXEdge.edgeToSourceNode.Add(realignXEdge_edge_xde1, realignXEdge_node_sn1);
			pat_realignXEdge.edgeToTargetNode.Add(realignXEdge_edge_xde1, realignXEdge_node_rn1);
			pat_realignXEdge.edgeToSourceNode.Add(realignXEdge_edge_xde2, realignXEdge_node_sn2);
			pat_realignXEdge.edgeToTargetNode.Add(realignXEdge_edge_xde2, realignXEdge_node_rn2);
			// The back-links can only be set now, because pat_realignXEdge did not exist while the
			// idpt graphs were being built.
			realignXEdge_idpt_0.embeddingGraph = pat_realignXEdge;
			realignXEdge_idpt_1.embeddingGraph = pat_realignXEdge;
			realignXEdge_idpt_2.embeddingGraph = pat_realignXEdge;

			// sn1 and the other room nodes are defined in the main pattern, including where
			// idpt_0, idpt_1 and idpt_2 reuse them.
			realignXEdge_node_sn1.pointOfDefinition = pat_realignXEdge;
			realignXEdge_node_rn1.pointOfDefinition = pat_realignXEdge;
			realignXEdge_node_sn2.pointOfDefinition = pat_realignXEdge;
			realignXEdge_node_rn2.pointOfDefinition = pat_realignXEdge;
			realignXEdge_node_s.pointOfDefinition = pat_realignXEdge;
			// xde1 has no defining pattern, consistent with it being a rule input rather than an
			// element found by search.
			realignXEdge_edge_xde1.pointOfDefinition = null;
			realignXEdge_edge_xde2.pointOfDefinition = pat_realignXEdge;
			// Elements local to idpt_0 are defined by idpt_0.
			realignXEdge_idpt_0_edge_yde11.pointOfDefinition = realignXEdge_idpt_0;
			realignXEdge_idpt_0_edge_yde12.pointOfDefinition = realignXEdge_idpt_0;
			realignXEdge_idpt_0_edge_yde21.pointOfDefinition = realignXEdge_idpt_0;
			realignXEdge_idpt_0_edge_yde22.pointOfDefinition = realignXEdge_idpt_0;
			// n1, n2, yde1 and yde2 of idpt_1 are defined by idpt_1.
			realignXEdge_idpt_1_node_n1.pointOfDefinition = realignXEdge_idpt_1;
			realignXEdge_idpt_1_node_n2.pointOfDefinition = realignXEdge_idpt_1;
			realignXEdge_idpt_1_edge_yde1.pointOfDefinition = realignXEdge_idpt_1;
			realignXEdge_idpt_1_edge_yde2.pointOfDefinition = realignXEdge_idpt_1;
			// The idpt_2 local elements are defined by idpt_2.
			realignXEdge_idpt_2_node_n1.pointOfDefinition = realignXEdge_idpt_2;
			realignXEdge_idpt_2_node_n2.pointOfDefinition = realignXEdge_idpt_2;
			realignXEdge_idpt_2_edge_yde1.pointOfDefinition = realignXEdge_idpt_2;
			realignXEdge_idpt_2_edge_yde2.pointOfDefinition = realignXEdge_idpt_2;

			// Publishes the main pattern through the base class field as the final step, after all
			// links are in place.
			patternGraph = pat_realignXEdge;
		}


		/// <summary>
		/// Rewrite step for one match. It performs no graph changes itself; all changes come from
		/// the rules run by ApplyXGRS_realignXEdge_0.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Throws InvalidCastException if given a match of any other class.
			Match_realignXEdge curMatch = (Match_realignXEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_sn1 = curMatch._node_sn1;
			GRGEN_LGSP.LGSPNode node_rn1 = curMatch._node_rn1;
			GRGEN_LGSP.LGSPNode node_sn2 = curMatch._node_sn2;
			GRGEN_LGSP.LGSPNode node_rn2 = curMatch._node_rn2;
			// The offset recorded in the match, which is the value the caller passed as the second
			// input.
			double var_offset = curMatch._var_offset;
			// Sets the empty name lists on the graph before the nested rules run.
			graph.SettingAddedNodeNames( realignXEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( realignXEdge_addedEdgeNames );
			// Requires actionEnv to actually be a processing environment; otherwise this cast
			// throws InvalidCastException.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The nodes are cast to the room interface that the pattern guarantees. The bool
			// result is ignored, so Modify completes the same way whether or not the sequence
			// stopped early.
			ApplyXGRS_realignXEdge_0(procEnv, (GRGEN_MODEL.IRoomNode)node_sn1, (GRGEN_MODEL.IRoomNode)node_rn1, (GRGEN_MODEL.IRoomNode)node_sn2, (GRGEN_MODEL.IRoomNode)node_rn2, var_offset);
		}
		
		
		/// <summary>
		/// Runs, in order: sameMinXInterval once on sn1 and rn1, sameMaxXInterval once on the same
		/// pair, then setOffset repeatedly on sn1 and rn1 with direction 1, and finally setOffset
		/// repeatedly on sn2 and rn2 with direction -1. It returns false if either of the first two
		/// rules finds no match, and otherwise true once both loops end.
		/// </summary>
		public static bool ApplyXGRS_realignXEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomNode var_sn1, GRGEN_MODEL.IRoomNode var_rn1, GRGEN_MODEL.IRoomNode var_sn2, GRGEN_MODEL.IRoomNode var_rn2, double var_offset)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			// Gets the shared singleton of each action used; these are the same objects on every
			// call.
			Action_sameMinXInterval rule_sameMinXInterval = Action_sameMinXInterval.Instance;
			Action_sameMaxXInterval rule_sameMaxXInterval = Action_sameMaxXInterval.Instance;
			Action_setOffset rule_setOffset = Action_setOffset.Instance;
			// Searches for at most one match, with sn1 and rn1 as parameters.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> matches_0 = rule_sameMinXInterval.Match(procEnv, 1, var_sn1, var_rn1);
			// Reports the found matches, possibly none, to the environment before deciding
			// anything.
			procEnv.Matched(matches_0, false);
			// With no match the method returns false at once, and none of the later rules run.
			if(matches_0.Count==0) {
				return false;
			} else {
				// Statistics are updated only when performance tracking is switched on, which is
				// when PerformanceInfo is not null.
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_0.Count;
				// Notifies the environment just before the rewrite is applied.
				procEnv.Finishing(matches_0, false);
				// Takes the first, and because of the limit of 1 the only, match.
				Rule_sameMinXInterval.IMatch_sameMinXInterval match_0 = matches_0.FirstExact;
				// Applies the rewrite to the graph; later searches in this method see its result.
				rule_sameMinXInterval.Modify(procEnv, match_0);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				// Notifies the environment that the rewrite has finished.
				procEnv.Finished(matches_0, false);
			}
			// Runs on the same sn1 and rn1 pair, after sameMinXInterval has already changed the
			// graph.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches_1 = rule_sameMaxXInterval.Match(procEnv, 1, var_sn1, var_rn1);
			procEnv.Matched(matches_1, false);
			// If this fails, the rewrite made by sameMinXInterval stays in the graph; nothing in
			// this method reverts it.
			if(matches_1.Count==0) {
				return false;
			} else {
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_1.Count;
				procEnv.Finishing(matches_1, false);
				Rule_sameMaxXInterval.IMatch_sameMaxXInterval match_1 = matches_1.FirstExact;
				rule_sameMaxXInterval.Modify(procEnv, match_1);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_1, false);
			}
			// Counts how many times setOffset was applied to the first pair.
			long Count_0 = 0;
			// Repeats until setOffset no longer matches, so the loop ends only when setOffset's
			// own rewrite eventually makes its pattern fail for this pair.
			while(true)
			{
				// Arguments are sn1, rn1, the offset and the direction 1; the leading 1 limits the
				// search to one match.
				GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches_2 = rule_setOffset.Match(procEnv, 1, var_sn1, var_rn1, var_offset, 1);
				procEnv.Matched(matches_2, false);
				// No match ends the loop without changing the counter.
				if(matches_2.Count==0) {
					break;
				} else {
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_2.Count;
					procEnv.Finishing(matches_2, false);
					Rule_setOffset.IMatch_setOffset match_2 = matches_2.FirstExact;
					rule_setOffset.Modify(procEnv, match_2);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_2, false);
				}
				// Incremented only after a rewrite, so after, say, three rewrites and a failed
				// fourth search, Count_0 is 3.
				++Count_0;
			}
			// Counts the setOffset rewrites on the second room pair.
			long Count_1 = 0;
			// This loop starts only after the first loop has ended. It has the same stopping rule,
			// applied to sn2 and rn2.
			while(true)
			{
				// Same rule, but on sn2 and rn2 with direction -1 instead of 1.
				GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches_3 = rule_setOffset.Match(procEnv, 1, var_sn2, var_rn2, var_offset, -1);
				procEnv.Matched(matches_3, false);
				if(matches_3.Count==0) {
					break;
				} else {
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_3.Count;
					procEnv.Finishing(matches_3, false);
					Rule_setOffset.IMatch_setOffset match_3 = matches_3.FirstExact;
					rule_setOffset.Modify(procEnv, match_3);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_3, false);
				}
				++Count_1;
			}
			// Both counters start at 0 and only increase, so this is true unless a counter
			// overflows a long. Reaching this line therefore signals that the whole sequence ran.
			return Count_0 >= 0 && Count_1 >= 0;
		}
	}
}
