/*
 * Defines one graph-rewrite rule over the Palladio model. It looks for six nodes and seven
 * direction edges linked in a fixed shape, tests eleven attribute conditions tied to three integer
 * inputs, and checks a nested negative pattern; on a match it turns two Y-direction edges into
 * doors without windows. Instance builds the singleton and runs initialize once to create both
 * pattern graphs. A Match_addNorthSouthDoorsByNum carries the bound nodes, edges and input values,
 * and Modify reads it and writes the attributes, announcing each change to the graph first. The
 * enums fix one index order shared by the pattern arrays, the match getters and the copy
 * constructor, so all of them must change together.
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
	/// Holds the pattern description of the rule together with its match types and its rewrite
	/// step; all users share the one object reached through Instance.
	/// </summary>
	public class Rule_addNorthSouthDoorsByNum : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for the singleton. The Pattern getters of both match classes read this
		/// field directly, so it must be set, by a first read of Instance, before they are called.
		/// </summary>
		private static Rule_addNorthSouthDoorsByNum instance = null;
		/// <summary>
		/// On first read it constructs the object and then runs initialize; the private constructor
		/// alone leaves pat_addNorthSouthDoorsByNum and addNorthSouthDoorsByNum_neg_0 null. Every
		/// later read returns the same object.
		/// </summary>
		public static Rule_addNorthSouthDoorsByNum Instance { get { if (instance==null) { instance = new Rule_addNorthSouthDoorsByNum(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Per-element type filters for the pattern nodes, handed to the PatternNode constructors
		/// in initialize. They are read only at that moment, so any value meant for them must be in
		/// place before Instance is first read; assigning a new array afterwards does not reach the
		/// elements already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoorsByNum_node_sn11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoorsByNum_node_sn12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoorsByNum_node_sn21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoorsByNum_node_sn22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoorsByNum_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoorsByNum_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean counterparts of the node type filters, passed next to them in initialize and
		/// bound by the same timing rule.
		/// </summary>
		public static bool[] addNorthSouthDoorsByNum_node_sn11_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_node_sn12_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_node_sn21_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_node_sn22_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_node__node0_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_node_s_IsAllowedType = null;
		/// <summary>
		/// Type filters for the seven pattern edges, with the same role and timing as the node
		/// filters above.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoorsByNum_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoorsByNum_edge_xde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoorsByNum_edge_yde2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoorsByNum_edge_xde22_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoorsByNum_edge_yde3_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoorsByNum_edge_xde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthDoorsByNum_edge_xde21_AllowedTypes = null;
		/// <summary>
		/// Boolean counterparts of the edge filters, passed next to them when the PatternEdge
		/// objects are created.
		/// </summary>
		public static bool[] addNorthSouthDoorsByNum_edge_yde1_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_edge_xde12_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_edge_yde2_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_edge_xde22_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_edge_yde3_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_edge_xde11_IsAllowedType = null;
		public static bool[] addNorthSouthDoorsByNum_edge_xde21_IsAllowedType = null;
		/// <summary>
		/// Main pattern graph, built in initialize and also published as the base-class
		/// patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addNorthSouthDoorsByNum;


		/// <summary>
		/// Node index order: it matches the node array handed to the main PatternGraph and the
		/// cases of Match_addNorthSouthDoorsByNum.getNodeAt, so sn11 is 0 and s is 5.
		/// </summary>
		public enum addNorthSouthDoorsByNum_NodeNums { @sn11, @sn12, @sn21, @sn22, @_node0, @s, };
		/// <summary>
		/// Edge index order, yde1 = 0 up to xde21 = 6, matching the edge array in initialize and
		/// getEdgeAt.
		/// </summary>
		public enum addNorthSouthDoorsByNum_EdgeNums { @yde1, @xde12, @yde2, @xde22, @yde3, @xde11, @xde21, };
		/// <summary>
		/// The variable order differs from the input order: here toAxisID comes second, while
		/// inputs and inputNames list fromAxisID second. The index given to each PatternVariable in
		/// initialize maps every variable back to its input slot.
		/// </summary>
		public enum addNorthSouthDoorsByNum_VariableNums { @targetAxisID, @toAxisID, @fromAxisID, };

		/// <summary>
		/// Type filters for the OrientationNode that belongs to neg_0 alone; the other element of
		/// neg_0, sn11, and its edge xde11 are the objects shared with the main pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthSouthDoorsByNum_neg_0_node__node0_AllowedTypes = null;
		public static bool[] addNorthSouthDoorsByNum_neg_0_node__node0_IsAllowedType = null;
		/// <summary>
		/// Nested pattern checked around a main match; built in initialize and linked back to the
		/// main graph through embeddingGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph addNorthSouthDoorsByNum_neg_0;

		/// <summary>
		/// Index order inside neg_0: the shared sn11 is 0 and the negative pattern's own _node0 is
		/// 1, matching the neg_0 node array and Match_addNorthSouthDoorsByNum_neg_0.getNodeAt.
		/// </summary>
		public enum addNorthSouthDoorsByNum_neg_0_NodeNums { @sn11, @_node0, };
		/// <summary>
		/// neg_0 uses only the shared xde11 edge, at index 0.
		/// </summary>
		public enum addNorthSouthDoorsByNum_neg_0_EdgeNums { @xde11, };

		/// <summary>
		/// With an explicit static constructor, C# runs the static field initializers, among them
		/// the null filter arrays and the empty added-name arrays, at first use of the type rather
		/// than at an earlier point of the runtime's choosing.
		/// </summary>
		static Rule_addNorthSouthDoorsByNum() {
		}

		/// <summary>
		/// Concrete match record for the main pattern. The underscore fields hold the bound graph
		/// elements and input values, and the typed properties cast them to model interfaces on
		/// each read.
		/// </summary>
		public class Match_addNorthSouthDoorsByNum : GRGEN_LGSP.ListElement<Match_addNorthSouthDoorsByNum>, IMatch_addNorthSouthDoorsByNum
		{
			/// <summary>
			/// Each property casts the stored LGSPNode when read, so a node of an unexpected type
			/// surfaces here as InvalidCastException; a null field yields null.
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
			/// Local copy of the node order; END_OF_ENUM has the value 6, the same as
			/// NumberOfNodes.
			/// </summary>
			public enum addNorthSouthDoorsByNum_NodeNums { @sn11, @sn12, @sn21, @sn22, @_node0, @s, END_OF_ENUM };
			/// <summary>
			/// Each access creates a new enumerable over this match, so enumerations never share
			/// position.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 6; } }
			/// <summary>
			/// Maps an index from the enum above to its field; any index outside 0..5 returns null
			/// instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthDoorsByNum_NodeNums.@sn11: return _node_sn11;
				case (int)addNorthSouthDoorsByNum_NodeNums.@sn12: return _node_sn12;
				case (int)addNorthSouthDoorsByNum_NodeNums.@sn21: return _node_sn21;
				case (int)addNorthSouthDoorsByNum_NodeNums.@sn22: return _node_sn22;
				case (int)addNorthSouthDoorsByNum_NodeNums.@_node0: return _node__node0;
				case (int)addNorthSouthDoorsByNum_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// Typed views of the seven bound edges, cast on each read in the same way as the node
			/// properties.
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
			/// END_OF_ENUM is 7, the edge count returned by NumberOfEdges.
			/// </summary>
			public enum addNorthSouthDoorsByNum_EdgeNums { @yde1, @xde12, @yde2, @xde22, @yde3, @xde11, @xde21, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 7; } }
			/// <summary>
			/// Indices outside 0..6 return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthDoorsByNum_EdgeNums.@yde1: return _edge_yde1;
				case (int)addNorthSouthDoorsByNum_EdgeNums.@xde12: return _edge_xde12;
				case (int)addNorthSouthDoorsByNum_EdgeNums.@yde2: return _edge_yde2;
				case (int)addNorthSouthDoorsByNum_EdgeNums.@xde22: return _edge_xde22;
				case (int)addNorthSouthDoorsByNum_EdgeNums.@yde3: return _edge_yde3;
				case (int)addNorthSouthDoorsByNum_EdgeNums.@xde11: return _edge_xde11;
				case (int)addNorthSouthDoorsByNum_EdgeNums.@xde21: return _edge_xde21;
				default: return null;
				}
			}

			public int var_targetAxisID { get { return (int)_var_targetAxisID; } }
			public int var_toAxisID { get { return (int)_var_toAxisID; } }
			public int var_fromAxisID { get { return (int)_var_fromAxisID; } }
			/// <summary>
			/// Input values the match was found with; the conditions built in initialize compare
			/// edge AxisID attributes against them.
			/// </summary>
			public int _var_targetAxisID;
			public int _var_toAxisID;
			public int _var_fromAxisID;
			public enum addNorthSouthDoorsByNum_VariableNums { @targetAxisID, @toAxisID, @fromAxisID, END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 3; } }
			/// <summary>
			/// Boxes the chosen int. The order follows the enum, so index 1 is toAxisID even though
			/// fromAxisID is the second rule input; indices outside 0..2 return null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthDoorsByNum_VariableNums.@targetAxisID: return _var_targetAxisID;
				case (int)addNorthSouthDoorsByNum_VariableNums.@toAxisID: return _var_toAxisID;
				case (int)addNorthSouthDoorsByNum_VariableNums.@fromAxisID: return _var_fromAxisID;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no embedded subpatterns, alternatives, iterateds or independents, so
			/// these enums hold only END_OF_ENUM, the counts are 0 and every getter returns null.
			/// </summary>
			public enum addNorthSouthDoorsByNum_SubNums { END_OF_ENUM };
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
			public enum addNorthSouthDoorsByNum_AltNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public enum addNorthSouthDoorsByNum_IterNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public enum addNorthSouthDoorsByNum_IdptNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static instance field rather than Instance, so Instance must have been
			/// read at least once before; otherwise this dereferences null.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthSouthDoorsByNum.instance.pat_addNorthSouthDoorsByNum; } }
			/// <summary>
			/// Link to an enclosing match, set only through SetMatchOfEnclosingPattern; the copy
			/// constructor does not carry it over.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy: the new match refers to the same graph nodes and edges as this one.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthSouthDoorsByNum(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// The text comes from the pattern's name, so ToString also depends on the singleton
			/// already existing.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies all six nodes, seven edges and three variables; _matchOfEnclosingPattern
			/// stays null in the copy until set again.
			/// </summary>
			public Match_addNorthSouthDoorsByNum(Match_addNorthSouthDoorsByNum that)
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
				_var_targetAxisID = that._var_targetAxisID;
				_var_toAxisID = that._var_toAxisID;
				_var_fromAxisID = that._var_fromAxisID;
			}

			/// <summary>
			/// Leaves every element field null and every variable 0 for the caller to fill.
			/// </summary>
			public Match_addNorthSouthDoorsByNum()
			{
			}
		}

		/// <summary>
		/// Match record for neg_0: the shared sn11, the negative pattern's own OrientationNode and
		/// the xde11 edge between them.
		/// </summary>
		public class Match_addNorthSouthDoorsByNum_neg_0 : GRGEN_LGSP.ListElement<Match_addNorthSouthDoorsByNum_neg_0>, IMatch_addNorthSouthDoorsByNum_neg_0
		{
			public GRGEN_MODEL.ISpaceNode node_sn11 { get { return (GRGEN_MODEL.ISpaceNode)_node_sn11; } }
			public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
			public GRGEN_LGSP.LGSPNode _node_sn11;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public enum addNorthSouthDoorsByNum_neg_0_NodeNums { @sn11, @_node0, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Two nodes and one edge, in the order of the neg_0 enums and of the arrays handed to
			/// its PatternGraph.
			/// </summary>
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthDoorsByNum_neg_0_NodeNums.@sn11: return _node_sn11;
				case (int)addNorthSouthDoorsByNum_neg_0_NodeNums.@_node0: return _node__node0;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public enum addNorthSouthDoorsByNum_neg_0_EdgeNums { @xde11, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthDoorsByNum_neg_0_EdgeNums.@xde11: return _edge_xde11;
				default: return null;
				}
			}

			public enum addNorthSouthDoorsByNum_neg_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// neg_0 binds no variables, so the count is 0 and getVariableAt always returns null.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// As in the main match, every nested kind is empty here as well.
			/// </summary>
			public enum addNorthSouthDoorsByNum_neg_0_SubNums { END_OF_ENUM };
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
			public enum addNorthSouthDoorsByNum_neg_0_AltNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public enum addNorthSouthDoorsByNum_neg_0_IterNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public enum addNorthSouthDoorsByNum_neg_0_IdptNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Points at the neg_0 graph rather than the main one, again through the static
			/// instance field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthSouthDoorsByNum.instance.addNorthSouthDoorsByNum_neg_0; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthSouthDoorsByNum_neg_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the two nodes and the edge; the enclosing-match link is left unset.
			/// </summary>
			public Match_addNorthSouthDoorsByNum_neg_0(Match_addNorthSouthDoorsByNum_neg_0 that)
			{
				_node_sn11 = that._node_sn11;
				_node__node0 = that._node__node0;
				_edge_xde11 = that._edge_xde11;
			}

			public Match_addNorthSouthDoorsByNum_neg_0()
			{
			}
		}

		/// <summary>
		/// Typed read-only view of a main match, so callers can read the bound elements and the
		/// three inputs without depending on Match_addNorthSouthDoorsByNum.
		/// </summary>
		public interface IMatch_addNorthSouthDoorsByNum : GRGEN_LIBGR.IMatch
		{
			//MatchingObjects
			GRGEN_MODEL.ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.IRoomNode node_sn12 { get; }
			GRGEN_MODEL.ISpaceNode node_sn21 { get; }
			GRGEN_MODEL.IRoomNode node_sn22 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde22 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde3 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde21 { get; }
			//Embedded graphs
			//Alternatives
			//Iterateds
			//Independents
			//Variables
			int var_targetAxisID { get; }
			int var_toAxisID { get; }
			int var_fromAxisID { get; }
			//further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// The same kind of view for neg_0, exposing only its two nodes and one edge.
		/// </summary>
		public interface IMatch_addNorthSouthDoorsByNum_neg_0 : GRGEN_LIBGR.IMatch
		{
			//MatchingObjects
			GRGEN_MODEL.ISpaceNode node_sn11 { get; }
			GRGEN_MODEL.IOrientationNode node__node0 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			//further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Fills base-class metadata only: the rule name and three int inputs, with no defs or
		/// outputs. The pattern graphs are created afterwards in initialize.
		/// </summary>
		private Rule_addNorthSouthDoorsByNum()
		{
			name = "addNorthSouthDoorsByNum";

			// Callers pass values in the order targetAxisID, fromAxisID, toAxisID; for inputs (5,
			// 3, 7), targetAxisID is 5, fromAxisID 3 and toAxisID 7.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			inputNames = new string[] { "addNorthSouthDoorsByNum_var_targetAxisID", "addNorthSouthDoorsByNum_var_fromAxisID", "addNorthSouthDoorsByNum_var_toAxisID",  };
			// No def or output parameters, so applying the rule returns no values.
			defs = new GRGEN_LIBGR.GrGenType[] {};
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds both pattern graphs, wires edges to their end nodes, records where each element
		/// is defined and publishes the main graph as patternGraph. Instance runs it once for the
		/// single object.
		/// </summary>
		private void initialize()
		{
			// All-false global homomorphy tables sized to 6 nodes and 7 edges. They differ from
			// the per-pattern tables passed inline below, which let sn11 share a graph node with
			// sn21 and sn12 with sn22 while keeping all seven edges distinct; xde11 and xde21 must
			// therefore be different edges even when sn11 and sn21 are the same node.
			bool[,] addNorthSouthDoorsByNum_isNodeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			bool[,] addNorthSouthDoorsByNum_isEdgeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			// Total homomorphy is off for every node and edge.
			bool[] addNorthSouthDoorsByNum_isNodeTotallyHomomorphic = new bool[6] { false, false, false, false, false, false, };
			bool[] addNorthSouthDoorsByNum_isEdgeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false, };
			// One PatternNode object for sn11 serves both the main pattern and neg_0, which ties
			// the negative check to the same graph node. The long name is the one the condition
			// expressions refer to, so the two strings must stay equal.
			GRGEN_LGSP.PatternNode addNorthSouthDoorsByNum_node_sn11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addNorthSouthDoorsByNum_node_sn11", "sn11", addNorthSouthDoorsByNum_node_sn11_AllowedTypes, addNorthSouthDoorsByNum_node_sn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// sn12 is typed RoomNode while sn11 is SpaceNode; sn21 and sn22 repeat this pairing.
			GRGEN_LGSP.PatternNode addNorthSouthDoorsByNum_node_sn12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthSouthDoorsByNum_node_sn12", "sn12", addNorthSouthDoorsByNum_node_sn12_AllowedTypes, addNorthSouthDoorsByNum_node_sn12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthDoorsByNum_node_sn21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addNorthSouthDoorsByNum_node_sn21", "sn21", addNorthSouthDoorsByNum_node_sn21_AllowedTypes, addNorthSouthDoorsByNum_node_sn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthDoorsByNum_node_sn22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthSouthDoorsByNum_node_sn22", "sn22", addNorthSouthDoorsByNum_node_sn22_AllowedTypes, addNorthSouthDoorsByNum_node_sn22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The main pattern's _node0 is an OrientationNode that serves only as the source of
			// yde3.
			GRGEN_LGSP.PatternNode addNorthSouthDoorsByNum_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addNorthSouthDoorsByNum_node__node0", "_node0", addNorthSouthDoorsByNum_node__node0_AllowedTypes, addNorthSouthDoorsByNum_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Status node whose State attribute, cast to int, must equal 50.
			GRGEN_LGSP.PatternNode addNorthSouthDoorsByNum_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addNorthSouthDoorsByNum_node_s", "s", addNorthSouthDoorsByNum_node_s_AllowedTypes, addNorthSouthDoorsByNum_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Three Y-direction and four X-direction edge elements; their end nodes are wired
			// after the graphs are built.
			GRGEN_LGSP.PatternEdge addNorthSouthDoorsByNum_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoorsByNum_edge_yde1", "yde1", addNorthSouthDoorsByNum_edge_yde1_AllowedTypes, addNorthSouthDoorsByNum_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoorsByNum_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoorsByNum_edge_xde12", "xde12", addNorthSouthDoorsByNum_edge_xde12_AllowedTypes, addNorthSouthDoorsByNum_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoorsByNum_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoorsByNum_edge_yde2", "yde2", addNorthSouthDoorsByNum_edge_yde2_AllowedTypes, addNorthSouthDoorsByNum_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoorsByNum_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoorsByNum_edge_xde22", "xde22", addNorthSouthDoorsByNum_edge_xde22_AllowedTypes, addNorthSouthDoorsByNum_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde3 must share yde1's AxisID and have Window true, yet Modify never changes it.
			GRGEN_LGSP.PatternEdge addNorthSouthDoorsByNum_edge_yde3 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthDoorsByNum_edge_yde3", "yde3", addNorthSouthDoorsByNum_edge_yde3_AllowedTypes, addNorthSouthDoorsByNum_edge_yde3_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde11 is shared with neg_0, where it also gets a target node.
			GRGEN_LGSP.PatternEdge addNorthSouthDoorsByNum_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoorsByNum_edge_xde11", "xde11", addNorthSouthDoorsByNum_edge_xde11_AllowedTypes, addNorthSouthDoorsByNum_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthDoorsByNum_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthDoorsByNum_edge_xde21", "xde21", addNorthSouthDoorsByNum_edge_xde21_AllowedTypes, addNorthSouthDoorsByNum_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);

			// A separate element from the main _node0, so the OrientationNode sought by neg_0 is
			// bound on its own.
			GRGEN_LGSP.PatternNode addNorthSouthDoorsByNum_neg_0_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addNorthSouthDoorsByNum_neg_0_node__node0", "_node0", addNorthSouthDoorsByNum_neg_0_node__node0_AllowedTypes, addNorthSouthDoorsByNum_neg_0_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// neg_0 holds sn11, its own _node0 and xde11, with one condition: the type of sn11
			// must equal the PorticoNode type. With the wiring below it describes an xde11 edge
			// from a PorticoNode sn11 to an OrientationNode; as a negative pattern, a main match
			// for which this shape can be found is dropped. If sn11 is a plain SpaceNode, the
			// condition fails and neg_0 never blocks. Its homomorphy tables let each element
			// coincide only with itself.
			addNorthSouthDoorsByNum_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"addNorthSouthDoorsByNum_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthSouthDoorsByNum_node_sn11, addNorthSouthDoorsByNum_neg_0_node__node0 },
				new GRGEN_LGSP.PatternEdge[] { addNorthSouthDoorsByNum_edge_xde11 },
				new GRGEN_LGSP.PatternVariable[] {  },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  }, new GRGEN_LGSP.Iterated[] {  }, new GRGEN_LGSP.PatternGraph[] {  }, new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthDoorsByNum_node_sn11"),new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar")), new string[] {"addNorthSouthDoorsByNum_node_sn11"}, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {})  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				new bool[2, 2] {
					{ false, false, },
					{ false, false, },
				},
				new bool[1, 1] {
					{ false, },
				},
				new bool[2] { false, false, },
				new bool[1] { false, }
			);
			// In neg_0, xde11 gets both ends; in the main pattern only its source is fixed.
			addNorthSouthDoorsByNum_neg_0.edgeToSourceNode.Add(addNorthSouthDoorsByNum_edge_xde11, addNorthSouthDoorsByNum_node_sn11);
			addNorthSouthDoorsByNum_neg_0.edgeToTargetNode.Add(addNorthSouthDoorsByNum_edge_xde11, addNorthSouthDoorsByNum_neg_0_node__node0);

			// Main graph: six nodes, seven edges, three int variables with input indices 0, 2, 1,
			// and neg_0 in the negatives slot. Its conditions are all equalities: s.State cast to
			// int is 50; yde1.AxisID equals targetAxisID and yde3.AxisID; xde11.AxisID equals
			// fromAxisID and xde21.AxisID; xde12.AxisID equals toAxisID and xde22.AxisID;
			// yde1.AxisID equals yde2.AxisID times -1; yde1 has Door false and Wall true; yde3 has
			// Window true. With targetAxisID 4, yde1 and yde3 need AxisID 4 and yde2 needs -4.
			pat_addNorthSouthDoorsByNum = new GRGEN_LGSP.PatternGraph(
				"addNorthSouthDoorsByNum",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthSouthDoorsByNum_node_sn11, addNorthSouthDoorsByNum_node_sn12, addNorthSouthDoorsByNum_node_sn21, addNorthSouthDoorsByNum_node_sn22, addNorthSouthDoorsByNum_node__node0, addNorthSouthDoorsByNum_node_s },
				new GRGEN_LGSP.PatternEdge[] { addNorthSouthDoorsByNum_edge_yde1, addNorthSouthDoorsByNum_edge_xde12, addNorthSouthDoorsByNum_edge_yde2, addNorthSouthDoorsByNum_edge_xde22, addNorthSouthDoorsByNum_edge_yde3, addNorthSouthDoorsByNum_edge_xde11, addNorthSouthDoorsByNum_edge_xde21 },
				new GRGEN_LGSP.PatternVariable[] { new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addNorthSouthDoorsByNum_var_targetAxisID", "targetAxisID", 0, false, null),  new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addNorthSouthDoorsByNum_var_toAxisID", "toAxisID", 2, false, null),  new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addNorthSouthDoorsByNum_var_fromAxisID", "fromAxisID", 1, false, null) },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  }, new GRGEN_LGSP.Iterated[] {  }, new GRGEN_LGSP.PatternGraph[] { addNorthSouthDoorsByNum_neg_0,  }, new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode","addNorthSouthDoorsByNum_node_s","State"), false), new GRGEN_EXPR.Constant("50")), new string[] {"addNorthSouthDoorsByNum_node_s"}, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge","addNorthSouthDoorsByNum_edge_yde1","AxisID"), new GRGEN_EXPR.VariableExpression("addNorthSouthDoorsByNum_var_targetAxisID")), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_yde1"}, new string[] {"addNorthSouthDoorsByNum_var_targetAxisID"}, new GRGEN_LIBGR.VarType[] {GRGEN_LIBGR.VarType.GetVarType(typeof(int))}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge","addNorthSouthDoorsByNum_edge_xde11","AxisID"), new GRGEN_EXPR.VariableExpression("addNorthSouthDoorsByNum_var_fromAxisID")), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_xde11"}, new string[] {"addNorthSouthDoorsByNum_var_fromAxisID"}, new GRGEN_LIBGR.VarType[] {GRGEN_LIBGR.VarType.GetVarType(typeof(int))}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge","addNorthSouthDoorsByNum_edge_xde11","AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge","addNorthSouthDoorsByNum_edge_xde21","AxisID")), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_xde11", "addNorthSouthDoorsByNum_edge_xde21"}, new string[] { }, new GRGEN_LIBGR.VarType[] {}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge","addNorthSouthDoorsByNum_edge_xde12","AxisID"), new GRGEN_EXPR.VariableExpression("addNorthSouthDoorsByNum_var_toAxisID")), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_xde12"}, new string[] {"addNorthSouthDoorsByNum_var_toAxisID"}, new GRGEN_LIBGR.VarType[] {GRGEN_LIBGR.VarType.GetVarType(typeof(int))}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge","addNorthSouthDoorsByNum_edge_xde12","AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge","addNorthSouthDoorsByNum_edge_xde22","AxisID")), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_xde12", "addNorthSouthDoorsByNum_edge_xde22"}, new string[] { }, new GRGEN_LIBGR.VarType[] {}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge","addNorthSouthDoorsByNum_edge_yde1","AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge","addNorthSouthDoorsByNum_edge_yde2","AxisID"),new GRGEN_EXPR.Constant("-1"))), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_yde1", "addNorthSouthDoorsByNum_edge_yde2"}, new string[] { }, new GRGEN_LIBGR.VarType[] {}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge","addNorthSouthDoorsByNum_edge_yde1","Door"), new GRGEN_EXPR.Constant("false")), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_yde1"}, new string[] { }, new GRGEN_LIBGR.VarType[] {}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge","addNorthSouthDoorsByNum_edge_yde1","Wall"), new GRGEN_EXPR.Constant("true")), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_yde1"}, new string[] { }, new GRGEN_LIBGR.VarType[] {}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge","addNorthSouthDoorsByNum_edge_yde1","AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge","addNorthSouthDoorsByNum_edge_yde3","AxisID")), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_yde1", "addNorthSouthDoorsByNum_edge_yde3"}, new string[] { }, new GRGEN_LIBGR.VarType[] {}),  new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge","addNorthSouthDoorsByNum_edge_yde3","Window"), new GRGEN_EXPR.Constant("true")), new string[] { }, new string[] {"addNorthSouthDoorsByNum_edge_yde3"}, new string[] { }, new GRGEN_LIBGR.VarType[] {}) },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[6, 6] {
					{ true, false, true, false, false, false, },
					{ false, true, false, true, false, false, },
					{ true, false, true, false, false, false, },
					{ false, true, false, true, false, false, },
					{ false, false, false, false, true, false, },
					{ false, false, false, false, false, true, },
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
				addNorthSouthDoorsByNum_isNodeHomomorphicGlobal,
				addNorthSouthDoorsByNum_isEdgeHomomorphicGlobal,
				addNorthSouthDoorsByNum_isNodeTotallyHomomorphic,
				addNorthSouthDoorsByNum_isEdgeTotallyHomomorphic
			);
			// yde1 runs from sn11 to sn12 and yde2 from sn21 to sn22. xde11, xde12, xde21, xde22
			// and yde3 get only a source, so no target node is registered for them in the main
			// pattern.
			pat_addNorthSouthDoorsByNum.edgeToSourceNode.Add(addNorthSouthDoorsByNum_edge_yde1, addNorthSouthDoorsByNum_node_sn11);
			pat_addNorthSouthDoorsByNum.edgeToTargetNode.Add(addNorthSouthDoorsByNum_edge_yde1, addNorthSouthDoorsByNum_node_sn12);
			pat_addNorthSouthDoorsByNum.edgeToSourceNode.Add(addNorthSouthDoorsByNum_edge_xde12, addNorthSouthDoorsByNum_node_sn12);
			pat_addNorthSouthDoorsByNum.edgeToSourceNode.Add(addNorthSouthDoorsByNum_edge_yde2, addNorthSouthDoorsByNum_node_sn21);
			pat_addNorthSouthDoorsByNum.edgeToTargetNode.Add(addNorthSouthDoorsByNum_edge_yde2, addNorthSouthDoorsByNum_node_sn22);
			pat_addNorthSouthDoorsByNum.edgeToSourceNode.Add(addNorthSouthDoorsByNum_edge_xde22, addNorthSouthDoorsByNum_node_sn22);
			pat_addNorthSouthDoorsByNum.edgeToSourceNode.Add(addNorthSouthDoorsByNum_edge_yde3, addNorthSouthDoorsByNum_node__node0);
			pat_addNorthSouthDoorsByNum.edgeToSourceNode.Add(addNorthSouthDoorsByNum_edge_xde11, addNorthSouthDoorsByNum_node_sn11);
			pat_addNorthSouthDoorsByNum.edgeToSourceNode.Add(addNorthSouthDoorsByNum_edge_xde21, addNorthSouthDoorsByNum_node_sn21);
			// Lets neg_0 reach the pattern it is nested in.
			addNorthSouthDoorsByNum_neg_0.embeddingGraph = pat_addNorthSouthDoorsByNum;

			// The shared elements, sn11 and xde11 included, are marked as defined in the main
			// pattern.
			addNorthSouthDoorsByNum_node__node0.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_node_sn11.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_node_sn12.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_node_sn21.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_node_sn22.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_node_s.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_edge_xde11.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_edge_xde12.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_edge_xde21.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_edge_xde22.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_edge_yde1.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_edge_yde2.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			addNorthSouthDoorsByNum_edge_yde3.pointOfDefinition = pat_addNorthSouthDoorsByNum;
			// Only the negative pattern's own _node0 is defined inside neg_0.
			addNorthSouthDoorsByNum_neg_0_node__node0.pointOfDefinition = addNorthSouthDoorsByNum_neg_0;

			// Publishes the main graph through the base-class field.
			patternGraph = pat_addNorthSouthDoorsByNum;
		}

		/// <summary>
		/// Both arrays are empty because the rewrite creates no nodes or edges; Modify still hands
		/// them to the graph before changing anything.
		/// </summary>
		private static string[] addNorthSouthDoorsByNum_addedNodeNames = new string[] {  };
		private static string[] addNorthSouthDoorsByNum_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Rewrite step for one match: it sets Window to false and Door to true on yde1 and yde2
		/// and leaves every other element untouched. The argument must be a
		/// Match_addNorthSouthDoorsByNum, or the cast throws InvalidCastException. Because the
		/// pattern requires yde1.Door to be false, the same yde1 no longer satisfies the conditions
		/// once this has run.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addNorthSouthDoorsByNum curMatch = (Match_addNorthSouthDoorsByNum)_curMatch;
			// Both the engine-level edges and their typed views are kept: the engine-level edges
			// go to the change notifications and the typed views receive the writes.
			GRGEN_LGSP.LGSPEdge edge_yde1 = curMatch._edge_yde1;
			GRGEN_LGSP.LGSPEdge edge_yde2 = curMatch._edge_yde2;
			GRGEN_MODEL.@IYDirectionEdge iedge_yde1 = curMatch.edge_yde1;
			GRGEN_MODEL.@IYDirectionEdge iedge_yde2 = curMatch.edge_yde2;
			graph.SettingAddedNodeNames( addNorthSouthDoorsByNum_addedNodeNames );
			graph.SettingAddedEdgeNames( addNorthSouthDoorsByNum_addedEdgeNames );
			// Each change is announced to the graph with its new value before the field is
			// written, so during the call the attribute still holds its old value; keep the call
			// ahead of the write.
			bool tempvar_0 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			iedge_yde1.@Window = tempvar_0;
			bool tempvar_1 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			iedge_yde2.@Window = tempvar_1;
			// The Door writes follow the Window writes. yde2 gets Door true even though the
			// pattern never tested yde2.Door.
			bool tempvar_2 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			iedge_yde1.@Door = tempvar_2;
			bool tempvar_3 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			iedge_yde2.@Door = tempvar_3;
		}
	}
}
