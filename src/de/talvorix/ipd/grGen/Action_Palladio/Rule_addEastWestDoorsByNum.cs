/*
 * Defines a graph rewrite rule that finds two space-to-room X-direction edges on a given axis, the
 * first walled and doorless, together with a windowed orientation edge on that axis and a status
 * node whose State is 50, and turns both edges into doors without windows. initialize builds this
 * main pattern plus two independent patterns that require opposite-signed Y-direction edges from
 * the space nodes (fromAxisID) and from the room nodes (toAxisID). A result is a
 * Match_addEastWestDoorsByNum exposing six nodes, three edges, three inputs and two independent
 * results by property and by slot index. Modify then writes Door and Window on the first two edges
 * of such a match.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Holds the rule's pattern graphs as instance fields built once in initialize, the static
	/// type-filter arrays those patterns are given, and nested match classes for the main pattern
	/// and its two independents. It also holds Modify, which rewrites a found match. The private
	/// constructor is only called from Instance, so the singleton is the one object of this type.
	/// </summary>
	public class Rule_addEastWestDoorsByNum : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// One found occurrence of the main pattern. The matcher fills the public underscore
		/// fields, and the typed properties and index-based getters read them back.
		/// </summary>
		public class Match_addEastWestDoorsByNum : GRGEN_LGSP.ListElement<Match_addEastWestDoorsByNum>, IMatch_addEastWestDoorsByNum
		{
			/// <summary>
			/// Each typed getter casts the stored LGSP node to a model interface. The node types
			/// given to these pattern nodes in initialize (SpaceNode, RoomNode, OrientationNode,
			/// StatusNode) are what these casts expect, so change both together.
			/// </summary>
			public GRGEN_MODEL.ISpaceNode node_sn1 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.ISpaceNode node_sn2 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn2; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Each read creates a new enumerable or enumerator wrapper over this match.
			/// </summary>
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Must equal the number of NodeNums entries before END_OF_ENUM (six) and the node
			/// cases in getNodeAt. All three must change together.
			/// </summary>
			public int NumberOfNodes { get { return 6; } }
			/// <summary>
			/// Maps a slot number from addEastWestDoorsByNum_NodeNums to the bound node. For
			/// example, index 4 returns _node0, the orientation node. The order is the same as the
			/// node array passed to the main PatternGraph in initialize.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_NodeNums.sn1: return _node_sn1;
				case (int)addEastWestDoorsByNum_NodeNums.rn1: return _node_rn1;
				case (int)addEastWestDoorsByNum_NodeNums.sn2: return _node_sn2;
				case (int)addEastWestDoorsByNum_NodeNums.rn2: return _node_rn2;
				case (int)addEastWestDoorsByNum_NodeNums._node0: return _node__node0;
				case (int)addEastWestDoorsByNum_NodeNums.s: return _node_s;
				// Any index outside 0..5, including END_OF_ENUM (6) and negative values, yields
				// null rather than throwing.
				default: return null;
				}
			}
			/// <summary>
			/// All three are X-direction edges: xde1 runs sn1→rn1, xde2 runs sn2→rn2, and xde3
			/// leaves the orientation node.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde3 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde3; } }
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 3; } }
			/// <summary>
			/// Indices 0..2 follow EdgeNums and the main pattern's edge array. Any other index
			/// gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_EdgeNums.xde1: return _edge_xde1;
				case (int)addEastWestDoorsByNum_EdgeNums.xde2: return _edge_xde2;
				case (int)addEastWestDoorsByNum_EdgeNums.xde3: return _edge_xde3;
				default: return null;
				}
			}
			/// <summary>
			/// The rule's three int inputs as stored in this match. The casts do nothing on int
			/// fields.
			/// </summary>
			public int var_targetAxisID { get { return (int)_var_targetAxisID; } }
			public int var_toAxisID { get { return (int)_var_toAxisID; } }
			public int var_fromAxisID { get { return (int)_var_fromAxisID; } }
			public System.Collections.Generic.IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 3; } }
			/// <summary>
			/// The slot order here is targetAxisID, toAxisID, fromAxisID. The constructor's
			/// parameter order is targetAxisID, fromAxisID, toAxisID, so index 1 returns toAxisID
			/// even though parameter 1 is fromAxisID. The slot order does agree with the variable
			/// array of the main PatternGraph.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_VariableNums.targetAxisID: return _var_targetAxisID;
				case (int)addEastWestDoorsByNum_VariableNums.toAxisID: return _var_toAxisID;
				case (int)addEastWestDoorsByNum_VariableNums.fromAxisID: return _var_fromAxisID;
				default: return null;
				}
			}
			/// <summary>
			/// The rule has no embedded subpatterns, alternatives or iterated parts. These counts
			/// are therefore zero, and each of these getters returns null for every index, even 0.
			/// </summary>
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			/// <summary>
			/// Results of the two independent patterns. Their own nodes and edges stay inside these
			/// objects and are not counted among this match's six nodes and three edges.
			/// </summary>
			public IMatch_addEastWestDoorsByNum_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_addEastWestDoorsByNum_idpt_1 idpt_1 { get { return _idpt_1; } }
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 2; } }
			/// <summary>
			/// Index 0 is idpt_0 and index 1 is idpt_1, the same order as the independents array of
			/// the main pattern.
			/// </summary>
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_IdptNums.idpt_0: return _idpt_0;
				case (int)addEastWestDoorsByNum_IdptNums.idpt_1: return _idpt_1;
				default: return null;
				}
			}
			/// <summary>
			/// Reads the private static instance field directly, so
			/// Rule_addEastWestDoorsByNum.Instance must have been read at least once before this is
			/// used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addEastWestDoorsByNum.instance.pat_addEastWestDoorsByNum; } }
			/// <summary>
			/// Null unless SetMatchOfEnclosingPattern has been called on this object.
			/// </summary>
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// END_OF_ENUM's value equals the member count (6 here), so it can serve as the size of
			/// each slot range.
			/// </summary>
			public enum addEastWestDoorsByNum_NodeNums { sn1, rn1, sn2, rn2, _node0, s, END_OF_ENUM };
			public enum addEastWestDoorsByNum_EdgeNums { xde1, xde2, xde3, END_OF_ENUM };
			public enum addEastWestDoorsByNum_VariableNums { targetAxisID, toAxisID, fromAxisID, END_OF_ENUM };
			/// <summary>
			/// The sub, iteration and alternative enums hold only END_OF_ENUM (value 0), which
			/// matches the zero counts above.
			/// </summary>
			public enum addEastWestDoorsByNum_SubNums { END_OF_ENUM };
			public enum addEastWestDoorsByNum_IterNums { END_OF_ENUM };
			public enum addEastWestDoorsByNum_AltNums { END_OF_ENUM };
			public enum addEastWestDoorsByNum_IdptNums { idpt_0, idpt_1, END_OF_ENUM };
			/// <summary>
			/// These fields are public so the matcher can fill them directly. They hold base LGSP
			/// types, and only the typed properties cast them to model interfaces.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public GRGEN_LGSP.LGSPEdge _edge_xde3;
			/// <summary>
			/// Copies of the rule's int inputs as they were when this match was found.
			/// </summary>
			public int _var_targetAxisID;
			public int _var_toAxisID;
			public int _var_fromAxisID;
			/// <summary>
			/// Stored as references, so a clone points to the same independent match objects.
			/// </summary>
			public IMatch_addEastWestDoorsByNum_idpt_0 _idpt_0;
			public IMatch_addEastWestDoorsByNum_idpt_1 _idpt_1;
			/// <summary>
			/// Both constructors leave this null; only SetMatchOfEnclosingPattern sets it.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			
			/// <summary>
			/// Uses the copy constructor below. The clone shares the node, edge and independent
			/// references and gets its own copies of the three ints.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addEastWestDoorsByNum(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Builds the text from the pattern name, so it also depends on Instance having been
			/// read.
			/// </summary>
			public override string ToString() { return "Match of " + Pattern.Name; }
			/// <summary>
			/// Leaves every field at its default (null or 0) for the matcher to fill.
			/// </summary>
			public Match_addEastWestDoorsByNum() {
			}
			/// <summary>
			/// Copies field by field. _matchOfEnclosingPattern is not among the copied fields, so
			/// the new match starts with it null. Any field added to the class must also be added
			/// here, or clones will not carry it.
			/// </summary>
			public Match_addEastWestDoorsByNum(Match_addEastWestDoorsByNum that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_node_sn2 = that._node_sn2;
				_node_rn2 = that._node_rn2;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				_edge_xde3 = that._edge_xde3;
				_var_targetAxisID = that._var_targetAxisID;
				_var_toAxisID = that._var_toAxisID;
				_var_fromAxisID = that._var_fromAxisID;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
			}
		}
		/// <summary>
		/// Read-only typed view of a main match. It extends IMatch with the named nodes, edges,
		/// inputs and independent results.
		/// </summary>
		public interface IMatch_addEastWestDoorsByNum : GRGEN_LIBGR.IMatch
		{
			// Pattern addEastWestDoorsByNum
			GRGEN_MODEL.ISpaceNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.ISpaceNode node_sn2 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde3 { get; }
			int var_targetAxisID { get; }
			int var_toAxisID { get; }
			int var_fromAxisID { get; }
			Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum_idpt_0 idpt_0 { get; }
			Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum_idpt_1 idpt_1 { get; }
			/// <summary>
			/// The only writable member, which links this match to an enclosing one.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Result of the first independent pattern. It binds sn1 and sn2, which are the main
		/// pattern's own pattern nodes, plus untyped nodes n1 and n2 reached from them by
		/// Y-direction edges.
		/// </summary>
		public class Match_addEastWestDoorsByNum_idpt_0 : GRGEN_LGSP.ListElement<Match_addEastWestDoorsByNum_idpt_0>, IMatch_addEastWestDoorsByNum_idpt_0
		{
			public GRGEN_MODEL.ISpaceNode node_sn1 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn1; } }
			/// <summary>
			/// n1 and n2 may be nodes of any type, so they are returned without a cast.
			/// </summary>
			public GRGEN_LIBGR.INode node_n1 { get { return _node_n1; } }
			public GRGEN_MODEL.ISpaceNode node_sn2 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return _node_n2; } }
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four slots in the order sn1, n1, sn2, n2, the same as the node array given to this
			/// independent's PatternGraph.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_idpt_0_NodeNums.sn1: return _node_sn1;
				case (int)addEastWestDoorsByNum_idpt_0_NodeNums.n1: return _node_n1;
				case (int)addEastWestDoorsByNum_idpt_0_NodeNums.sn2: return _node_sn2;
				case (int)addEastWestDoorsByNum_idpt_0_NodeNums.n2: return _node_n2;
				default: return null;
				}
			}
			/// <summary>
			/// yde1 runs sn1→n1 and yde2 runs sn2→n2.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Two edge slots. In this pattern both may hold the same graph edge, as set up in
			/// initialize.
			/// </summary>
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_idpt_0_EdgeNums.yde1: return _edge_yde1;
				case (int)addEastWestDoorsByNum_idpt_0_EdgeNums.yde2: return _edge_yde2;
				default: return null;
				}
			}
			/// <summary>
			/// Only fromAxisID is held here, because it is the only input the idpt_0 conditions
			/// read.
			/// </summary>
			public int var_fromAxisID { get { return (int)_var_fromAxisID; } }
			public System.Collections.Generic.IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_idpt_0_VariableNums.fromAxisID: return _var_fromAxisID;
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// This independent has no nested independents of its own, so every index lookup
			/// returns null.
			/// </summary>
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			/// <summary>
			/// Points at the singleton's idpt_0 PatternGraph field, so Instance must also have been
			/// read before this is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addEastWestDoorsByNum.instance.addEastWestDoorsByNum_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Slot enums for this match. END_OF_ENUM again equals the counts: 4 nodes, 2 edges and
			/// 1 variable.
			/// </summary>
			public enum addEastWestDoorsByNum_idpt_0_NodeNums { sn1, n1, sn2, n2, END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_0_EdgeNums { yde1, yde2, END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_0_VariableNums { fromAxisID, END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_0_SubNums { END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_0_IterNums { END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_0_AltNums { END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_0_IdptNums { END_OF_ENUM };
			/// <summary>
			/// idpt_0 reuses the main pattern's sn1 and sn2 pattern nodes, which ties these slots
			/// to the nodes the enclosing main match bound.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public int _var_fromAxisID;
			/// <summary>
			/// Not copied by the copy constructor below, so a clone starts with it null.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clones through the copy constructor. The node and edge references are shared, and
			/// the int is copied.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addEastWestDoorsByNum_idpt_0(this); }
			public Match_addEastWestDoorsByNum_idpt_0(Match_addEastWestDoorsByNum_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_n1 = that._node_n1;
				_node_sn2 = that._node_sn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
				_var_fromAxisID = that._var_fromAxisID;
			}
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }
			/// <summary>
			/// Empty constructor; the matcher sets the fields afterwards.
			/// </summary>
			public Match_addEastWestDoorsByNum_idpt_0() {
			}
		}
		/// <summary>
		/// Typed view of an idpt_0 result, reachable from a main match through its idpt_0 property.
		/// </summary>
		public interface IMatch_addEastWestDoorsByNum_idpt_0 : GRGEN_LIBGR.IMatch
		{
			// Pattern addEastWestDoorsByNum_idpt_0
			GRGEN_MODEL.ISpaceNode node_sn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.ISpaceNode node_sn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			int var_fromAxisID { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Result of the second independent pattern. It binds the main pattern's rn1 and rn2, plus
		/// untyped nodes n1 and n2 reached from them by Y-direction edges.
		/// </summary>
		public class Match_addEastWestDoorsByNum_idpt_1 : GRGEN_LGSP.ListElement<Match_addEastWestDoorsByNum_idpt_1>, IMatch_addEastWestDoorsByNum_idpt_1
		{
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return _node_n1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return _node_n2; } }
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Slots in the order rn1, n1, rn2, n2, the same as the node array of idpt_1.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_idpt_1_NodeNums.rn1: return _node_rn1;
				case (int)addEastWestDoorsByNum_idpt_1_NodeNums.n1: return _node_n1;
				case (int)addEastWestDoorsByNum_idpt_1_NodeNums.rn2: return _node_rn2;
				case (int)addEastWestDoorsByNum_idpt_1_NodeNums.n2: return _node_n2;
				default: return null;
				}
			}
			/// <summary>
			/// yde1 runs rn1→n1 and yde2 runs rn2→n2. Unlike in idpt_0, these two must be different
			/// graph edges.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_idpt_1_EdgeNums.yde1: return _edge_yde1;
				case (int)addEastWestDoorsByNum_idpt_1_EdgeNums.yde2: return _edge_yde2;
				default: return null;
				}
			}
			/// <summary>
			/// Only toAxisID is held here, because it is the one input the idpt_1 conditions read.
			/// </summary>
			public int var_toAxisID { get { return (int)_var_toAxisID; } }
			public System.Collections.Generic.IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)addEastWestDoorsByNum_idpt_1_VariableNums.toAxisID: return _var_toAxisID;
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			/// <summary>
			/// Like the other match classes, this relies on Instance having built the singleton.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addEastWestDoorsByNum.instance.addEastWestDoorsByNum_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// The n1 and n2 here are separate pattern nodes from idpt_0's n1 and n2, even though
			/// they share names.
			/// </summary>
			public enum addEastWestDoorsByNum_idpt_1_NodeNums { rn1, n1, rn2, n2, END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_1_EdgeNums { yde1, yde2, END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_1_VariableNums { toAxisID, END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_1_SubNums { END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_1_IterNums { END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_1_AltNums { END_OF_ENUM };
			public enum addEastWestDoorsByNum_idpt_1_IdptNums { END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public int _var_toAxisID;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addEastWestDoorsByNum_idpt_1(this); }
			/// <summary>
			/// Copies the seven matched values. The enclosing-match link is left null.
			/// </summary>
			public Match_addEastWestDoorsByNum_idpt_1(Match_addEastWestDoorsByNum_idpt_1 that)
			{
				_node_rn1 = that._node_rn1;
				_node_n1 = that._node_n1;
				_node_rn2 = that._node_rn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
				_var_toAxisID = that._var_toAxisID;
			}
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }
			public Match_addEastWestDoorsByNum_idpt_1() {
			}
		}
		/// <summary>
		/// Typed view of an idpt_1 result, reachable through a main match's idpt_1 property.
		/// </summary>
		public interface IMatch_addEastWestDoorsByNum_idpt_1 : GRGEN_LIBGR.IMatch
		{
			// Pattern addEastWestDoorsByNum_idpt_1
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			int var_toAxisID { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Set on the first read of Instance. The nested match classes read this field directly in
		/// their Pattern properties.
		/// </summary>
		private static Rule_addEastWestDoorsByNum instance = null;
		/// <summary>
		/// Creates the object lazily. The constructor sets the name and signature, and then
		/// initialize builds the pattern graphs.
		/// </summary>
		public static Rule_addEastWestDoorsByNum Instance { get { if (instance==null) { instance = new Rule_addEastWestDoorsByNum(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Type filters for the main pattern's nodes. Each is null at declaration and is passed as
		/// is to its PatternNode in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_node_sn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_node_sn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_node_s_AllowedTypes = null;

		/// <summary>
		/// Per-type lookup tables for the same nodes, also handed to PatternNode as null.
		/// </summary>
		public static bool[] addEastWestDoorsByNum_node_sn1_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_node_rn1_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_node_sn2_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_node_rn2_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_node__node0_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_node_s_IsAllowedType = null;

		/// <summary>
		/// Edge filters for xde1..xde3, likewise null when passed to PatternEdge.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoorsByNum_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoorsByNum_edge_xde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoorsByNum_edge_xde3_AllowedTypes = null;

		public static bool[] addEastWestDoorsByNum_edge_xde1_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_edge_xde2_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_edge_xde3_IsAllowedType = null;

		/// <summary>
		/// Class-level copies of the node, edge and variable slot orders, without END_OF_ENUM. They
		/// agree with the enums in Match_addEastWestDoorsByNum.
		/// </summary>
		public enum addEastWestDoorsByNum_NodeNums { sn1, rn1, sn2, rn2, _node0, s };
		public enum addEastWestDoorsByNum_EdgeNums { xde1, xde2, xde3 };
		public enum addEastWestDoorsByNum_VariableNums { targetAxisID, toAxisID, fromAxisID };

		/// <summary>
		/// The main pattern graph. initialize builds it and also assigns it to the inherited
		/// patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addEastWestDoorsByNum;

		/// <summary>
		/// Filters for idpt_0's own nodes n1 and n2. Its sn1 and sn2 use the main pattern's
		/// filters, because those pattern nodes are shared.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_idpt_0_node_n2_AllowedTypes = null;

		public static bool[] addEastWestDoorsByNum_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_idpt_0_node_n2_IsAllowedType = null;

		public static GRGEN_LIBGR.EdgeType[] addEastWestDoorsByNum_idpt_0_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoorsByNum_idpt_0_edge_yde2_AllowedTypes = null;

		public static bool[] addEastWestDoorsByNum_idpt_0_edge_yde1_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_idpt_0_edge_yde2_IsAllowedType = null;

		/// <summary>
		/// Slot orders for idpt_0, the same as the enums of Match_addEastWestDoorsByNum_idpt_0.
		/// </summary>
		public enum addEastWestDoorsByNum_idpt_0_NodeNums { sn1, n1, sn2, n2 };
		public enum addEastWestDoorsByNum_idpt_0_EdgeNums { yde1, yde2 };
		public enum addEastWestDoorsByNum_idpt_0_VariableNums { fromAxisID };

		/// <summary>
		/// The first independent pattern graph, which Match_addEastWestDoorsByNum_idpt_0.Pattern
		/// returns.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addEastWestDoorsByNum_idpt_0;

		/// <summary>
		/// Filters for idpt_1's own nodes and edges, null as well.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestDoorsByNum_idpt_1_node_n2_AllowedTypes = null;

		public static bool[] addEastWestDoorsByNum_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_idpt_1_node_n2_IsAllowedType = null;

		public static GRGEN_LIBGR.EdgeType[] addEastWestDoorsByNum_idpt_1_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestDoorsByNum_idpt_1_edge_yde2_AllowedTypes = null;

		public static bool[] addEastWestDoorsByNum_idpt_1_edge_yde1_IsAllowedType = null;
		public static bool[] addEastWestDoorsByNum_idpt_1_edge_yde2_IsAllowedType = null;

		public enum addEastWestDoorsByNum_idpt_1_NodeNums { rn1, n1, rn2, n2 };
		public enum addEastWestDoorsByNum_idpt_1_EdgeNums { yde1, yde2 };
		public enum addEastWestDoorsByNum_idpt_1_VariableNums { toAxisID };

		/// <summary>
		/// The second independent pattern graph, which Match_addEastWestDoorsByNum_idpt_1.Pattern
		/// returns.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addEastWestDoorsByNum_idpt_1;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges. Modify hands them to
		/// the graph before its attribute writes.
		/// </summary>
		private static string[] addEastWestDoorsByNum_addedNodeNames = new string[] {  };
		private static string[] addEastWestDoorsByNum_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Sets only the rule's name and signature. The patterns are added later in initialize, so
		/// the object is incomplete until Instance has called it.
		/// </summary>
		private Rule_addEastWestDoorsByNum()
		{
			name = "addEastWestDoorsByNum";
			// Three int parameters, in the order targetAxisID, fromAxisID, toAxisID.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)),  };
			// These names must match the names the PatternVariables and VariableExpressions use in
			// initialize, for example "addEastWestDoorsByNum_var_fromAxisID".
			inputNames = new string[] { "addEastWestDoorsByNum_var_targetAxisID", "addEastWestDoorsByNum_var_fromAxisID", "addEastWestDoorsByNum_var_toAxisID",  };
			// There are no defs and no outputs, so the rule returns nothing to its caller.
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };

		}
		/// <summary>
		/// Builds the two independent patterns first, because the main PatternGraph constructor
		/// takes them as arguments. It then wires edges to nodes, records each element's defining
		/// pattern, and finally publishes the main pattern. Pattern nodes sn1, sn2, rn1 and rn2 are
		/// created once and reused inside the independents.
		/// </summary>
		private void initialize()
		{
			// All entries are false, so no node or edge pair is marked globally homomorphic. The
			// true entries live in the per-pattern matrices passed to each PatternGraph.
			bool[,] addEastWestDoorsByNum_isNodeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			bool[,] addEastWestDoorsByNum_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			// No element is marked totally homomorphic either.
			bool[] addEastWestDoorsByNum_isNodeTotallyHomomorphic = new bool[6] { false, false, false, false, false, false };
			bool[] addEastWestDoorsByNum_isEdgeTotallyHomomorphic = new bool[3] { false, false, false };
			// The three inputs as pattern variables. Their int argument equals each input's
			// position in the constructor's inputs (targetAxisID 0, fromAxisID 1, toAxisID 2), not
			// their position in the variable arrays below.
			GRGEN_LGSP.PatternVariable addEastWestDoorsByNum_node_sn1_var_0 = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addEastWestDoorsByNum_var_targetAxisID", "targetAxisID", 0, false, null);
			GRGEN_LGSP.PatternVariable addEastWestDoorsByNum_node_sn1_var_1 = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addEastWestDoorsByNum_var_toAxisID", "toAxisID", 2, false, null);
			GRGEN_LGSP.PatternVariable addEastWestDoorsByNum_node_sn1_var_2 = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addEastWestDoorsByNum_var_fromAxisID", "fromAxisID", 1, false, null);
			// The first space node, typed SpaceNode. sn2 uses the same type, and rn1 and rn2 use
			// RoomNode.
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_node_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addEastWestDoorsByNum_node_sn1", "sn1", addEastWestDoorsByNum_node_sn1_AllowedTypes, addEastWestDoorsByNum_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addEastWestDoorsByNum_node_rn1", "rn1", addEastWestDoorsByNum_node_rn1_AllowedTypes, addEastWestDoorsByNum_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_node_sn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addEastWestDoorsByNum_node_sn2", "sn2", addEastWestDoorsByNum_node_sn2_AllowedTypes, addEastWestDoorsByNum_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addEastWestDoorsByNum_node_rn2", "rn2", addEastWestDoorsByNum_node_rn2_AllowedTypes, addEastWestDoorsByNum_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The orientation node, whose only role is to be the source of xde3.
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEastWestDoorsByNum_node__node0", "_node0", addEastWestDoorsByNum_node__node0_AllowedTypes, addEastWestDoorsByNum_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The status node, which is read only by cond_0.
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addEastWestDoorsByNum_node_s", "s", addEastWestDoorsByNum_node_s_AllowedTypes, addEastWestDoorsByNum_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1, xde2 and xde3 all require XDirectionEdge. Their endpoints are attached only
			// after the main PatternGraph exists.
			GRGEN_LGSP.PatternEdge addEastWestDoorsByNum_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde1", "xde1", addEastWestDoorsByNum_edge_xde1_AllowedTypes, addEastWestDoorsByNum_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestDoorsByNum_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde2", "xde2", addEastWestDoorsByNum_edge_xde2_AllowedTypes, addEastWestDoorsByNum_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestDoorsByNum_edge_xde3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde3", "xde3", addEastWestDoorsByNum_edge_xde3_AllowedTypes, addEastWestDoorsByNum_edge_xde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Casts s.State to int and requires it to equal 50. A status node whose State converts
			// to any other value blocks the whole match.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_cond_0 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addEastWestDoorsByNum_node_s", "State"), false), new GRGEN_EXPR.Constant("50"));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_cond_0_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_cond_0, new string[] { "addEastWestDoorsByNum_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Anchors the match on the caller's axis: with targetAxisID 4, xde1.AxisID must be 4.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_cond_1 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde1", "AxisID"), new GRGEN_EXPR.VariableExpression("addEastWestDoorsByNum_var_targetAxisID"));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_cond_1_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_cond_1, new string[] { }, new string[] { "addEastWestDoorsByNum_edge_xde1" }, new string[] { "addEastWestDoorsByNum_var_targetAxisID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)),  });
			// Together with cond_5, this puts xde2 and xde3 on xde1's axis. With targetAxisID 4,
			// all three AxisID values must be 4.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_cond_2 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde2", "AxisID"));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_cond_2_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_cond_2, new string[] { }, new string[] { "addEastWestDoorsByNum_edge_xde1", "addEastWestDoorsByNum_edge_xde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Requires xde1 to have no door yet. Modify sets xde1.Door to true, so once the rule
			// is applied, that edge can no longer fill the xde1 role.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_cond_3 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde1", "Door"), new GRGEN_EXPR.Constant("false"));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_cond_3_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_cond_3, new string[] { }, new string[] { "addEastWestDoorsByNum_edge_xde1" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// xde1 must carry a wall. Modify leaves Wall unchanged.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_cond_4 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde1", "Wall"), new GRGEN_EXPR.Constant("true"));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_cond_4_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_cond_4, new string[] { }, new string[] { "addEastWestDoorsByNum_edge_xde1" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Ties xde3 to the same axis as xde1.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_cond_5 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde3", "AxisID"));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_cond_5_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_cond_5, new string[] { }, new string[] { "addEastWestDoorsByNum_edge_xde1", "addEastWestDoorsByNum_edge_xde3" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The orientation edge on that axis must have a window. Modify does not touch xde3.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_cond_6 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestDoorsByNum_edge_xde3", "Window"), new GRGEN_EXPR.Constant("true"));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_cond_6_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_cond_6, new string[] { }, new string[] { "addEastWestDoorsByNum_edge_xde3" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });

			// idpt_0 likewise has no global or total homomorphism.
			bool[,] addEastWestDoorsByNum_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] addEastWestDoorsByNum_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] addEastWestDoorsByNum_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] addEastWestDoorsByNum_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// n1 and n2 are of the root Node type, so any node may be the target of the
			// Y-direction edges.
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addEastWestDoorsByNum_idpt_0_node_n1", "n1", addEastWestDoorsByNum_idpt_0_node_n1_AllowedTypes, addEastWestDoorsByNum_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addEastWestDoorsByNum_idpt_0_node_n2", "n2", addEastWestDoorsByNum_idpt_0_node_n2_AllowedTypes, addEastWestDoorsByNum_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The Y-direction edges yde1 and yde2, which leave sn1 and sn2.
			GRGEN_LGSP.PatternEdge addEastWestDoorsByNum_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_0_edge_yde1", "yde1", addEastWestDoorsByNum_idpt_0_edge_yde1_AllowedTypes, addEastWestDoorsByNum_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestDoorsByNum_idpt_0_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_0_edge_yde2", "yde2", addEastWestDoorsByNum_idpt_0_edge_yde2_AllowedTypes, addEastWestDoorsByNum_idpt_0_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde1 must lie on the caller's fromAxisID.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_idpt_0_cond_0 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_0_edge_yde1", "AxisID"), new GRGEN_EXPR.VariableExpression("addEastWestDoorsByNum_var_fromAxisID"));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_idpt_0_cond_0_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_idpt_0_cond_0, new string[] { }, new string[] { "addEastWestDoorsByNum_idpt_0_edge_yde1" }, new string[] { "addEastWestDoorsByNum_var_fromAxisID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)),  });
			// yde2's axis must be the negation of yde1's: with fromAxisID 2, yde1.AxisID is 2 and
			// yde2.AxisID must be -2. This pattern allows both names to bind one edge. In that
			// case the value must equal its own negation, so only AxisID 0 (fromAxisID 0) fits.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_idpt_0_cond_1 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_0_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_0_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1")));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_idpt_0_cond_1_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_idpt_0_cond_1, new string[] { }, new string[] { "addEastWestDoorsByNum_idpt_0_edge_yde1", "addEastWestDoorsByNum_idpt_0_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// The node array reuses the main pattern's sn1 and sn2, and fromAxisID is the only
			// variable. In the 4x4 node matrix, ordered sn1, n1, sn2, n2, true marks pairs allowed
			// to bind one graph node: sn1 with sn2, and n1 with n2. The all-true 2x2 edge matrix
			// lets yde1 and yde2 be the same edge.
			addEastWestDoorsByNum_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"addEastWestDoorsByNum_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addEastWestDoorsByNum_node_sn1, addEastWestDoorsByNum_idpt_0_node_n1, addEastWestDoorsByNum_node_sn2, addEastWestDoorsByNum_idpt_0_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { addEastWestDoorsByNum_idpt_0_edge_yde1, addEastWestDoorsByNum_idpt_0_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] { addEastWestDoorsByNum_node_sn1_var_2 }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addEastWestDoorsByNum_idpt_0_cond_0_, addEastWestDoorsByNum_idpt_0_cond_1_ }, 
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
				addEastWestDoorsByNum_idpt_0_isNodeHomomorphicGlobal,
				addEastWestDoorsByNum_idpt_0_isEdgeHomomorphicGlobal,
				addEastWestDoorsByNum_idpt_0_isNodeTotallyHomomorphic,
				addEastWestDoorsByNum_idpt_0_isEdgeTotallyHomomorphic
			);
			// yde1 runs from sn1 to n1 and yde2 from sn2 to n2. These maps can only be filled once
			// the PatternGraph object exists.
			addEastWestDoorsByNum_idpt_0.edgeToSourceNode.Add(addEastWestDoorsByNum_idpt_0_edge_yde1, addEastWestDoorsByNum_node_sn1);
			addEastWestDoorsByNum_idpt_0.edgeToTargetNode.Add(addEastWestDoorsByNum_idpt_0_edge_yde1, addEastWestDoorsByNum_idpt_0_node_n1);
			addEastWestDoorsByNum_idpt_0.edgeToSourceNode.Add(addEastWestDoorsByNum_idpt_0_edge_yde2, addEastWestDoorsByNum_node_sn2);
			addEastWestDoorsByNum_idpt_0.edgeToTargetNode.Add(addEastWestDoorsByNum_idpt_0_edge_yde2, addEastWestDoorsByNum_idpt_0_node_n2);

			// idpt_1's homomorphism tables, all false like the others.
			bool[,] addEastWestDoorsByNum_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] addEastWestDoorsByNum_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] addEastWestDoorsByNum_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] addEastWestDoorsByNum_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// Root-typed end nodes for idpt_1, separate objects from idpt_0's n1 and n2.
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addEastWestDoorsByNum_idpt_1_node_n1", "n1", addEastWestDoorsByNum_idpt_1_node_n1_AllowedTypes, addEastWestDoorsByNum_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestDoorsByNum_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addEastWestDoorsByNum_idpt_1_node_n2", "n2", addEastWestDoorsByNum_idpt_1_node_n2_AllowedTypes, addEastWestDoorsByNum_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestDoorsByNum_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_1_edge_yde1", "yde1", addEastWestDoorsByNum_idpt_1_edge_yde1_AllowedTypes, addEastWestDoorsByNum_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestDoorsByNum_idpt_1_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_1_edge_yde2", "yde2", addEastWestDoorsByNum_idpt_1_edge_yde2_AllowedTypes, addEastWestDoorsByNum_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The edge leaving rn1 must lie on the caller's toAxisID.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_idpt_1_cond_0 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_1_edge_yde1", "AxisID"), new GRGEN_EXPR.VariableExpression("addEastWestDoorsByNum_var_toAxisID"));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_idpt_1_cond_0_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_idpt_1_cond_0, new string[] { }, new string[] { "addEastWestDoorsByNum_idpt_1_edge_yde1" }, new string[] { "addEastWestDoorsByNum_var_toAxisID" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)),  });
			// The same negation rule as in idpt_0: with toAxisID -5, yde1.AxisID is -5 and
			// yde2.AxisID must be 5. Here the edges must differ, so a toAxisID of 0 needs two
			// distinct edges that both have AxisID 0.
			GRGEN_EXPR.Expression addEastWestDoorsByNum_idpt_1_cond_1 = new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_1_edge_yde1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addEastWestDoorsByNum_idpt_1_edge_yde2", "AxisID"), new GRGEN_EXPR.Constant("-1")));
			GRGEN_LGSP.PatternCondition addEastWestDoorsByNum_idpt_1_cond_1_ = new GRGEN_LGSP.PatternCondition(addEastWestDoorsByNum_idpt_1_cond_1, new string[] { }, new string[] { "addEastWestDoorsByNum_idpt_1_edge_yde1", "addEastWestDoorsByNum_idpt_1_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Reuses the main pattern's rn1 and rn2 nodes and the toAxisID variable. The node
			// matrix (rn1, n1, rn2, n2) lets only n1 and n2 coincide. The identity edge matrix
			// keeps yde1 and yde2 distinct, and rn1 and rn2 must be different nodes, as in the
			// main pattern.
			addEastWestDoorsByNum_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"addEastWestDoorsByNum_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addEastWestDoorsByNum_node_rn1, addEastWestDoorsByNum_idpt_1_node_n1, addEastWestDoorsByNum_node_rn2, addEastWestDoorsByNum_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { addEastWestDoorsByNum_idpt_1_edge_yde1, addEastWestDoorsByNum_idpt_1_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] { addEastWestDoorsByNum_node_sn1_var_1 }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addEastWestDoorsByNum_idpt_1_cond_0_, addEastWestDoorsByNum_idpt_1_cond_1_ }, 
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
				addEastWestDoorsByNum_idpt_1_isNodeHomomorphicGlobal,
				addEastWestDoorsByNum_idpt_1_isEdgeHomomorphicGlobal,
				addEastWestDoorsByNum_idpt_1_isNodeTotallyHomomorphic,
				addEastWestDoorsByNum_idpt_1_isEdgeTotallyHomomorphic
			);
			// yde1 runs from rn1 to n1 and yde2 from rn2 to n2.
			addEastWestDoorsByNum_idpt_1.edgeToSourceNode.Add(addEastWestDoorsByNum_idpt_1_edge_yde1, addEastWestDoorsByNum_node_rn1);
			addEastWestDoorsByNum_idpt_1.edgeToTargetNode.Add(addEastWestDoorsByNum_idpt_1_edge_yde1, addEastWestDoorsByNum_idpt_1_node_n1);
			addEastWestDoorsByNum_idpt_1.edgeToSourceNode.Add(addEastWestDoorsByNum_idpt_1_edge_yde2, addEastWestDoorsByNum_node_rn2);
			addEastWestDoorsByNum_idpt_1.edgeToTargetNode.Add(addEastWestDoorsByNum_idpt_1_edge_yde2, addEastWestDoorsByNum_idpt_1_node_n2);

			// The main pattern has six nodes, three edges, three variables in the order
			// targetAxisID, toAxisID, fromAxisID, the two independents and seven conditions. Its
			// node matrix, ordered sn1, rn1, sn2, rn2, _node0, s, allows only sn1 and sn2 to be
			// the same graph node. The identity edge matrix makes xde1, xde2 and xde3 three
			// different edges.
			pat_addEastWestDoorsByNum = new GRGEN_LGSP.PatternGraph(
				"addEastWestDoorsByNum",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addEastWestDoorsByNum_node_sn1, addEastWestDoorsByNum_node_rn1, addEastWestDoorsByNum_node_sn2, addEastWestDoorsByNum_node_rn2, addEastWestDoorsByNum_node__node0, addEastWestDoorsByNum_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addEastWestDoorsByNum_edge_xde1, addEastWestDoorsByNum_edge_xde2, addEastWestDoorsByNum_edge_xde3 }, 
				new GRGEN_LGSP.PatternVariable[] { addEastWestDoorsByNum_node_sn1_var_0, addEastWestDoorsByNum_node_sn1_var_1, addEastWestDoorsByNum_node_sn1_var_2 }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { addEastWestDoorsByNum_idpt_0, addEastWestDoorsByNum_idpt_1 }, 
				new GRGEN_LGSP.PatternCondition[] { addEastWestDoorsByNum_cond_0_, addEastWestDoorsByNum_cond_1_, addEastWestDoorsByNum_cond_2_, addEastWestDoorsByNum_cond_3_, addEastWestDoorsByNum_cond_4_, addEastWestDoorsByNum_cond_5_, addEastWestDoorsByNum_cond_6_ }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[6, 6] {
					{ true, false, true, false, false, false, },
					{ false, true, false, false, false, false, },
					{ true, false, true, false, false, false, },
					{ false, false, false, true, false, false, },
					{ false, false, false, false, true, false, },
					{ false, false, false, false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				addEastWestDoorsByNum_isNodeHomomorphicGlobal,
				addEastWestDoorsByNum_isEdgeHomomorphicGlobal,
				addEastWestDoorsByNum_isNodeTotallyHomomorphic,
				addEastWestDoorsByNum_isEdgeTotallyHomomorphic
			);
			// xde1 and xde2 each link a space node to its room node.
			pat_addEastWestDoorsByNum.edgeToSourceNode.Add(addEastWestDoorsByNum_edge_xde1, addEastWestDoorsByNum_node_sn1);
			pat_addEastWestDoorsByNum.edgeToTargetNode.Add(addEastWestDoorsByNum_edge_xde1, addEastWestDoorsByNum_node_rn1);
			pat_addEastWestDoorsByNum.edgeToSourceNode.Add(addEastWestDoorsByNum_edge_xde2, addEastWestDoorsByNum_node_sn2);
			pat_addEastWestDoorsByNum.edgeToTargetNode.Add(addEastWestDoorsByNum_edge_xde2, addEastWestDoorsByNum_node_rn2);
			// xde3 gets only a source. No target is recorded, so its far end is not tied to any
			// pattern node.
			pat_addEastWestDoorsByNum.edgeToSourceNode.Add(addEastWestDoorsByNum_edge_xde3, addEastWestDoorsByNum_node__node0);
			// Marks both independents as nested in the main pattern.
			addEastWestDoorsByNum_idpt_0.embeddingGraph = pat_addEastWestDoorsByNum;
			addEastWestDoorsByNum_idpt_1.embeddingGraph = pat_addEastWestDoorsByNum;

			// Each element records the pattern that defines it. sn1, sn2, rn1 and rn2 point to the
			// main pattern even though the independents also list them.
			addEastWestDoorsByNum_node_sn1.pointOfDefinition = pat_addEastWestDoorsByNum;
			addEastWestDoorsByNum_node_rn1.pointOfDefinition = pat_addEastWestDoorsByNum;
			addEastWestDoorsByNum_node_sn2.pointOfDefinition = pat_addEastWestDoorsByNum;
			addEastWestDoorsByNum_node_rn2.pointOfDefinition = pat_addEastWestDoorsByNum;
			addEastWestDoorsByNum_node__node0.pointOfDefinition = pat_addEastWestDoorsByNum;
			addEastWestDoorsByNum_node_s.pointOfDefinition = pat_addEastWestDoorsByNum;
			addEastWestDoorsByNum_edge_xde1.pointOfDefinition = pat_addEastWestDoorsByNum;
			addEastWestDoorsByNum_edge_xde2.pointOfDefinition = pat_addEastWestDoorsByNum;
			addEastWestDoorsByNum_edge_xde3.pointOfDefinition = pat_addEastWestDoorsByNum;
			// Elements created for an independent point to that independent.
			addEastWestDoorsByNum_idpt_0_node_n1.pointOfDefinition = addEastWestDoorsByNum_idpt_0;
			addEastWestDoorsByNum_idpt_0_node_n2.pointOfDefinition = addEastWestDoorsByNum_idpt_0;
			addEastWestDoorsByNum_idpt_0_edge_yde1.pointOfDefinition = addEastWestDoorsByNum_idpt_0;
			addEastWestDoorsByNum_idpt_0_edge_yde2.pointOfDefinition = addEastWestDoorsByNum_idpt_0;
			addEastWestDoorsByNum_idpt_1_node_n1.pointOfDefinition = addEastWestDoorsByNum_idpt_1;
			addEastWestDoorsByNum_idpt_1_node_n2.pointOfDefinition = addEastWestDoorsByNum_idpt_1;
			addEastWestDoorsByNum_idpt_1_edge_yde1.pointOfDefinition = addEastWestDoorsByNum_idpt_1;
			addEastWestDoorsByNum_idpt_1_edge_yde2.pointOfDefinition = addEastWestDoorsByNum_idpt_1;

			// Publishes the main pattern as the rule's pattern through the inherited field.
			patternGraph = pat_addEastWestDoorsByNum;
		}


		/// <summary>
		/// Applies the rewrite for one match by putting a door on xde1 and xde2 and clearing their
		/// windows. It adds and removes nothing, and it leaves xde3, Wall and AxisID unchanged.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// All changes go through this graph from the environment.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if the match is of any other type.
			Match_addEastWestDoorsByNum curMatch = (Match_addEastWestDoorsByNum)_curMatch;
			// The base edge objects are used for the change reports, and the typed interfaces for
			// the writes below. Both refer to the same two edge objects.
			GRGEN_LGSP.LGSPEdge edge_xde1 = curMatch._edge_xde1;
			GRGEN_LGSP.LGSPEdge edge_xde2 = curMatch._edge_xde2;
			GRGEN_MODEL.IXDirectionEdge xde1 = curMatch.edge_xde1;
			GRGEN_MODEL.IXDirectionEdge xde2 = curMatch.edge_xde2;
			// Hands over empty name lists, since the rule creates no elements.
			graph.SettingAddedNodeNames( addEastWestDoorsByNum_addedNodeNames );
			graph.SettingAddedEdgeNames( addEastWestDoorsByNum_addedEdgeNames );
			// Each value is held in a temp so that the report and the write use the identical
			// value.
			bool tempvar_0 = (bool)(true);
			// Reports the pending Door assignment on xde1 before the write that follows; keep each
			// report directly ahead of its write. After this step, xde1 no longer satisfies
			// cond_3.
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			xde1.Door = tempvar_0;
			// xde2 gets a door too, even though the pattern never checked its old Door value.
			bool tempvar_1 = (bool)(true);
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			xde2.Door = tempvar_1;
			// Clears Window on both edges. xde3's Window, which cond_6 required to be true, is not
			// touched.
			bool tempvar_2 = (bool)(false);
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			xde1.Window = tempvar_2;
			bool tempvar_3 = (bool)(false);
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			xde2.Window = tempvar_3;
		}
	}
}
