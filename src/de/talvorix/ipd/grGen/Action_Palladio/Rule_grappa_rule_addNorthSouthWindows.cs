/*
 * Defines one graph rewrite rule over the Palladio model. The rule finds two nodes of exact type
 * OrientationNode or PorticoNode, each with a pair of y-direction edges to room nodes, together
 * with a status node whose State is 50. It then marks all four edges as windows and not doors. The
 * private constructor and initialize build the pattern graph once, and the lazily created Instance
 * singleton holds it; the pattern includes eight conditions and a nested independent pattern that
 * needs x-direction edges leaving both of those nodes. The matcher fills a Match object with the
 * bound elements, and Modify reads those bindings to rewrite the edge attributes.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule object that holds the built pattern graph and the Modify step. The constructor gives
	/// the base class its name, inputs and outputs, and initialize later gives it patternGraph.
	/// </summary>
	public class Rule_grappa_rule_addNorthSouthWindows : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Filled only by Instance. The match classes read this field directly in their Pattern
		/// getters, so it is null until Instance has been read once.
		/// </summary>
		private static Rule_grappa_rule_addNorthSouthWindows instance = null;
		/// <summary>
		/// On first access this creates the rule and runs initialize before returning it, so
		/// Instance never hands out a rule whose pattern graph is still unbuilt.
		/// </summary>
		public static Rule_grappa_rule_addNorthSouthWindows Instance { get { if (instance==null) { instance = new Rule_grappa_rule_addNorthSouthWindows(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Index order of the outer pattern's nodes. It matches the node array passed to the
		/// PatternGraph in initialize and the rows and columns of the 7x7 homomorphism matrix, so
		/// reordering one means reordering all of them.
		/// </summary>
		public enum grappa_rule_addNorthSouthWindows_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22, @s, };
		/// <summary>
		/// Index order of the four y-direction edges, matching the edge array and the 4x4 matrix in
		/// initialize.
		/// </summary>
		public enum grappa_rule_addNorthSouthWindows_EdgeNums { @yde11, @yde12, @yde21, @yde22, };
		/// <summary>
		/// The independent pattern reuses o1 and o2 from the outer pattern, so its node order lists
		/// only those two, at indices 0 and 1.
		/// </summary>
		public enum grappa_rule_addNorthSouthWindows_idpt_0_NodeNums { @o1, @o2, };
		/// <summary>
		/// Edges owned by the independent pattern: the two x-direction edges leaving o1 and o2.
		/// </summary>
		public enum grappa_rule_addNorthSouthWindows_idpt_0_EdgeNums { @xde1, @xde2, };
		//Rule subpatterns
		public GRGEN_LGSP.PatternGraph grappa_rule_addNorthSouthWindows_idpt_0;


		//Rule some pattern elements
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthWindows_node_o1_AllowedTypes = null;
		/// <summary>
		/// Allowed-type tables, one per pattern element. They are null here and are read only once,
		/// when initialize passes their current values to the PatternNode and PatternEdge
		/// constructors. Assigning them after Instance has run does not reach the pattern elements
		/// that were already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthWindows_node_rn11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthWindows_node_rn12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthWindows_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthWindows_node_rn21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthWindows_node_rn22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] grappa_rule_addNorthSouthWindows_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean type masks paired with the tables above, handed over in the same way at
		/// initialize time.
		/// </summary>
		public static bool[] grappa_rule_addNorthSouthWindows_node_o1_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_node_rn11_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_node_rn12_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_node_o2_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_node_rn21_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_node_rn22_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_node_s_IsAllowedType = null;
		/// <summary>
		/// The same pair of tables for the four y-direction edges of the outer pattern.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthWindows_edge_yde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthWindows_edge_yde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthWindows_edge_yde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthWindows_edge_yde22_AllowedTypes = null;
		public static bool[] grappa_rule_addNorthSouthWindows_edge_yde11_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_edge_yde12_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_edge_yde21_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_edge_yde22_IsAllowedType = null;


		/// <summary>
		/// And for the two x-direction edges, which are defined in the independent pattern rather
		/// than in the outer one.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2_AllowedTypes = null;
		public static bool[] grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1_IsAllowedType = null;
		public static bool[] grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2_IsAllowedType = null;
		//Rule pattern
		public GRGEN_LGSP.PatternGraph pat_grappa_rule_addNorthSouthWindows;


		/// <summary>
		/// Holds one found occurrence of the outer pattern: seven bound nodes, four bound edges and
		/// the match of the independent pattern. The raw LGSP fields are public so the matcher can
		/// fill them, and the typed properties cast them again on every read.
		/// </summary>
		public class Match_grappa_rule_addNorthSouthWindows : GRGEN_LGSP.ListElement<Match_grappa_rule_addNorthSouthWindows>, IMatch_grappa_rule_addNorthSouthWindows
		{
			/// <summary>
			/// Same order as the rule-level enum, plus END_OF_ENUM, whose value equals the element
			/// count (7 here).
			/// </summary>
			public enum grappa_rule_addNorthSouthWindows_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22, @s, END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_EdgeNums { @yde11, @yde12, @yde21, @yde22, END_OF_ENUM };
			/// <summary>
			/// The rule has no variables, subpatterns, alternatives or iterateds, so these enums
			/// hold only END_OF_ENUM, which means a count of 0.
			/// </summary>
			public enum grappa_rule_addNorthSouthWindows_VariableNums { END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_SubNums { END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_AltNums { END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_IterNums { END_OF_ENUM };
			/// <summary>
			/// One independent, idpt_0, at index 0.
			/// </summary>
			public enum grappa_rule_addNorthSouthWindows_IdptNums { @idpt_0, END_OF_ENUM };

			/// <summary>
			/// o1 and o2 are exposed as plain INode because their pattern nodes are typed Node.
			/// Their narrower type is enforced only by the Typeof conditions in initialize, not by
			/// this property.
			/// </summary>
			public GRGEN_LIBGR.INode node_o1 { get { return _node_o1; } }
			/// <summary>
			/// Casts on each read. The cast succeeds as long as the matcher bound a RoomNode here,
			/// which is the type of the rn11 pattern node.
			/// </summary>
			public GRGEN_MODEL.@IRoomNode node_rn11 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn11; } }
			public GRGEN_MODEL.@IRoomNode node_rn12 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn12; } }
			public GRGEN_LIBGR.INode node_o2 { get { return _node_o2; } }
			public GRGEN_MODEL.@IRoomNode node_rn21 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn21; } }
			public GRGEN_MODEL.@IRoomNode node_rn22 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn22; } }
			public GRGEN_MODEL.@IStatusNode node_s { get { return (GRGEN_MODEL.@IStatusNode)_node_s; } }
			/// <summary>
			/// Each read builds a new enumerable or enumerator object that wraps this match.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 7, the length of the node enum. It must stay in step with the cases of
			/// getNodeAt.
			/// </summary>
			public int NumberOfNodes { get { return 7; } }
			/// <summary>
			/// Maps an enum index to its bound node; for example, index 3 returns _node_o2. Any
			/// index outside 0..6 gives null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthWindows_NodeNums.@o1: return _node_o1;
				case (int)grappa_rule_addNorthSouthWindows_NodeNums.@rn11: return _node_rn11;
				case (int)grappa_rule_addNorthSouthWindows_NodeNums.@rn12: return _node_rn12;
				case (int)grappa_rule_addNorthSouthWindows_NodeNums.@o2: return _node_o2;
				case (int)grappa_rule_addNorthSouthWindows_NodeNums.@rn21: return _node_rn21;
				case (int)grappa_rule_addNorthSouthWindows_NodeNums.@rn22: return _node_rn22;
				case (int)grappa_rule_addNorthSouthWindows_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			/// <summary>
			/// Filled by the matcher. A match built with the parameterless constructor has all of
			/// these null until then.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_rn11;
			public GRGEN_LGSP.LGSPNode _node_rn12;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node_rn21;
			public GRGEN_LGSP.LGSPNode _node_rn22;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Typed views of the edge fields, cast to IYDirectionEdge on every read.
			/// </summary>
			public GRGEN_MODEL.@IYDirectionEdge edge_yde11 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde11; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde12 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde12; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde21 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde21; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde22 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde22; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Fixed at 4: yde11, yde12, yde21 and yde22.
			/// </summary>
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Index 0 returns yde11 up to index 3 for yde22; any other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthWindows_EdgeNums.@yde11: return _edge_yde11;
				case (int)grappa_rule_addNorthSouthWindows_EdgeNums.@yde12: return _edge_yde12;
				case (int)grappa_rule_addNorthSouthWindows_EdgeNums.@yde21: return _edge_yde21;
				case (int)grappa_rule_addNorthSouthWindows_EdgeNums.@yde22: return _edge_yde22;
				default: return null;
				}
			}
			
			/// <summary>
			/// Raw edge bindings, set by the matcher and read directly by Modify.
			/// </summary>
			public GRGEN_LGSP.LGSPEdge _edge_yde11;
			public GRGEN_LGSP.LGSPEdge _edge_yde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde21;
			public GRGEN_LGSP.LGSPEdge _edge_yde22;
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The rule has no variables, embedded graphs, alternatives or iterateds. So each count
			/// below is 0, and each getter returns null for every index.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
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
			
			/// <summary>
			/// Match of the independent pattern, found along with this match. Clone copies only the
			/// reference, so a clone and its original share the same inner match object.
			/// </summary>
			public IMatch_grappa_rule_addNorthSouthWindows_idpt_0 _idpt_0;
			public IMatch_grappa_rule_addNorthSouthWindows_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// One independent: getIndependentAt(0) returns _idpt_0 and any other index returns
			/// null.
			/// </summary>
			public int NumberOfIndependents { get { return 1; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthWindows_IdptNums.@idpt_0: return _idpt_0;
				default: return null;
				}
			}
			
			/// <summary>
			/// Reads the static instance field directly, so it throws NullReferenceException if
			/// Instance has never been read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addNorthSouthWindows.instance.pat_grappa_rule_addNorthSouthWindows; } }
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern. It stays null unless that method is
			/// called.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy made through the copy constructor below: the new match points at the
			/// same graph elements and the same independent match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addNorthSouthWindows(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Gives for example "Match of grappa_rule_addNorthSouthWindows", taken from the
			/// pattern's Name, so it also needs Instance to have run.
			/// </summary>
			public override string ToString() { return "Match of " + Pattern.Name; }
			/// <summary>
			/// Copies every node, edge and independent binding but not _matchOfEnclosingPattern, so
			/// a clone starts with no enclosing match.
			/// </summary>
			public Match_grappa_rule_addNorthSouthWindows(Match_grappa_rule_addNorthSouthWindows that)
			{
				_node_o1 = that._node_o1;
				_node_rn11 = that._node_rn11;
				_node_rn12 = that._node_rn12;
				_node_o2 = that._node_o2;
				_node_rn21 = that._node_rn21;
				_node_rn22 = that._node_rn22;
				_node_s = that._node_s;
				_edge_yde11 = that._edge_yde11;
				_edge_yde12 = that._edge_yde12;
				_edge_yde21 = that._edge_yde21;
				_edge_yde22 = that._edge_yde22;
				_idpt_0 = that._idpt_0;
			}
			/// <summary>
			/// Leaves every binding null for the matcher to fill.
			/// </summary>
			public Match_grappa_rule_addNorthSouthWindows()
			{
			}
		}
		/// <summary>
		/// Typed read-only view of a rule match. o1 and o2 are INode, the rooms are IRoomNode, s is
		/// IStatusNode and the edges are IYDirectionEdge, following the pattern element types.
		/// </summary>
		public interface IMatch_grappa_rule_addNorthSouthWindows : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node_o1 { get; }
			GRGEN_MODEL.@IRoomNode node_rn11 { get; }
			GRGEN_MODEL.@IRoomNode node_rn12 { get; }
			GRGEN_LIBGR.INode node_o2 { get; }
			GRGEN_MODEL.@IRoomNode node_rn21 { get; }
			GRGEN_MODEL.@IRoomNode node_rn22 { get; }
			GRGEN_MODEL.@IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.@IYDirectionEdge edge_yde11 { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde12 { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde21 { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde22 { get; }
			//Independents
			IMatch_grappa_rule_addNorthSouthWindows_idpt_0 idpt_0 { get; }
			/// <summary>
			/// Lets the enclosing-match link be set through the interface.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the match of the independent pattern: the two nodes it shares with the outer
		/// pattern and its two x-direction edges. Modify never reads it; the outer match only needs
		/// it to exist.
		/// </summary>
		public class Match_grappa_rule_addNorthSouthWindows_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_addNorthSouthWindows_idpt_0>, IMatch_grappa_rule_addNorthSouthWindows_idpt_0
		{
			/// <summary>
			/// Index 0 is o1 and index 1 is o2, as in the rule-level independent enum.
			/// </summary>
			public enum grappa_rule_addNorthSouthWindows_idpt_0_NodeNums { @o1, @o2, END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_idpt_0_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_idpt_0_VariableNums { END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_idpt_0_SubNums { END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_idpt_0_AltNums { END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_idpt_0_IterNums { END_OF_ENUM };
			public enum grappa_rule_addNorthSouthWindows_idpt_0_IdptNums { END_OF_ENUM };

			/// <summary>
			/// The pattern nodes behind these are the same objects the outer pattern uses (see
			/// initialize), so o1 and o2 here stand for the outer pattern's o1 and o2.
			/// </summary>
			public GRGEN_LIBGR.@INode node_o1 { get { return (GRGEN_LIBGR.@INode)_node_o1; } }
			public GRGEN_LIBGR.@INode node_o2 { get { return (GRGEN_LIBGR.@INode)_node_o2; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Two nodes here and two edges below. This match has no variables, embeddings,
			/// alternatives or iterateds.
			/// </summary>
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthWindows_idpt_0_NodeNums.@o1: return _node_o1;
				case (int)grappa_rule_addNorthSouthWindows_idpt_0_NodeNums.@o2: return _node_o2;
				default: return null;
				}
			}
			
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_o2;
			/// <summary>
			/// Typed views of the x-direction edges leaving o1 and o2.
			/// </summary>
			public GRGEN_MODEL.@IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.@IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.@IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.@IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns xde1 and index 1 returns xde2; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)grappa_rule_addNorthSouthWindows_idpt_0_EdgeNums.@xde1: return _edge_xde1;
				case (int)grappa_rule_addNorthSouthWindows_idpt_0_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}
			
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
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
			/// <summary>
			/// This match has no nested independents, so the count is 0 and getIndependentAt always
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
			/// Points at the independent's pattern graph, again through the static instance field,
			/// so Instance must have been read first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_addNorthSouthWindows.instance.grappa_rule_addNorthSouthWindows_idpt_0; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy. Like the outer clone, it does not carry over the enclosing-match link.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_addNorthSouthWindows_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }
			public Match_grappa_rule_addNorthSouthWindows_idpt_0(Match_grappa_rule_addNorthSouthWindows_idpt_0 that)
			{
				_node_o1 = that._node_o1;
				_node_o2 = that._node_o2;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
			}
			public Match_grappa_rule_addNorthSouthWindows_idpt_0()
			{
			}
		}
		/// <summary>
		/// Read-only view of the independent match, with o1 and o2 as plain INode and both edges as
		/// IXDirectionEdge.
		/// </summary>
		public interface IMatch_grappa_rule_addNorthSouthWindows_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.@INode node_o1 { get; }
			GRGEN_LIBGR.@INode node_o2 { get; }
			//Edges
			GRGEN_MODEL.@IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.@IXDirectionEdge edge_xde2 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Both are empty because Modify creates no nodes or edges. They are still handed to the
		/// graph before the attribute writes.
		/// </summary>
		private static string[] grappa_rule_addNorthSouthWindows_addedNodeNames = new string[] {  };
		private static string[] grappa_rule_addNorthSouthWindows_addedEdgeNames = new string[] {  };
		/// <summary>
		/// Registers the rule name and declares no inputs, no def variables and no outputs, so the
		/// rule takes no parameters and returns nothing. The pattern graph is built in initialize,
		/// not here, and Instance calls initialize right after this.
		/// </summary>
		private Rule_grappa_rule_addNorthSouthWindows()
		{
			name = "grappa_rule_addNorthSouthWindows";
			// Empty arrays rather than null, so code that walks the inputs and their names sees
			// zero entries.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds both pattern graphs and links them. The order matters: first the pattern elements
		/// and conditions, then the independent graph, then the outer graph that lists the
		/// independent among its independents. Only after that can the independent's embeddingGraph
		/// point back at the outer graph.
		/// </summary>
		private void initialize()
		{
			// Global tables, 7 by 7 for nodes and 4 by 4 for edges in enum order, with every entry
			// false.
			bool[,] grappa_rule_addNorthSouthWindows_isNodeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			bool[,] grappa_rule_addNorthSouthWindows_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// No node or edge is marked totally homomorphic.
			bool[] grappa_rule_addNorthSouthWindows_isNodeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false,  };
			bool[] grappa_rule_addNorthSouthWindows_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false,  };
			// o1 is typed as plain Node, so its declared type admits any node. The Typeof test in
			// cond_2 then narrows it to exactly OrientationNode or PorticoNode.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthWindows_node_o1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_addNorthSouthWindows_node_o1", "o1", grappa_rule_addNorthSouthWindows_node_o1_AllowedTypes, grappa_rule_addNorthSouthWindows_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Room-node endpoints of the two y-direction edges leaving o1.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthWindows_node_rn11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addNorthSouthWindows_node_rn11", "rn11", grappa_rule_addNorthSouthWindows_node_rn11_AllowedTypes, grappa_rule_addNorthSouthWindows_node_rn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthWindows_node_rn12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addNorthSouthWindows_node_rn12", "rn12", grappa_rule_addNorthSouthWindows_node_rn12_AllowedTypes, grappa_rule_addNorthSouthWindows_node_rn12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// o2 is built like o1 and narrowed by cond_1.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthWindows_node_o2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "grappa_rule_addNorthSouthWindows_node_o2", "o2", grappa_rule_addNorthSouthWindows_node_o2_AllowedTypes, grappa_rule_addNorthSouthWindows_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthWindows_node_rn21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addNorthSouthWindows_node_rn21", "rn21", grappa_rule_addNorthSouthWindows_node_rn21_AllowedTypes, grappa_rule_addNorthSouthWindows_node_rn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthWindows_node_rn22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "grappa_rule_addNorthSouthWindows_node_rn22", "rn22", grappa_rule_addNorthSouthWindows_node_rn22_AllowedTypes, grappa_rule_addNorthSouthWindows_node_rn22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Status node. No pattern edge touches it, so it can be any StatusNode in the graph
			// whose State passes cond_0, no matter where the rooms are.
			GRGEN_LGSP.PatternNode grappa_rule_addNorthSouthWindows_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "grappa_rule_addNorthSouthWindows_node_s", "s", grappa_rule_addNorthSouthWindows_node_s_AllowedTypes, grappa_rule_addNorthSouthWindows_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The four y-direction edges. Their endpoints are set after the PatternGraph is built:
			// yde11 and yde12 leave o1, and yde21 and yde22 leave o2.
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthWindows_edge_yde11 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde11", "yde11", grappa_rule_addNorthSouthWindows_edge_yde11_AllowedTypes, grappa_rule_addNorthSouthWindows_edge_yde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthWindows_edge_yde12 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde12", "yde12", grappa_rule_addNorthSouthWindows_edge_yde12_AllowedTypes, grappa_rule_addNorthSouthWindows_edge_yde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthWindows_edge_yde21 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde21", "yde21", grappa_rule_addNorthSouthWindows_edge_yde21_AllowedTypes, grappa_rule_addNorthSouthWindows_edge_yde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthWindows_edge_yde22 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde22", "yde22", grappa_rule_addNorthSouthWindows_edge_yde22_AllowedTypes, grappa_rule_addNorthSouthWindows_edge_yde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0: s.State, cast to int, must equal 50. The condition lists node s, the only
			// element it needs bound.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthWindows_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_addNorthSouthWindows_node_s", "State"), false),
				new GRGEN_EXPR.Constant("50")
				),
				new string[] { "grappa_rule_addNorthSouthWindows_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);

			// cond_1: the exact type of o2 must be OrientationNode or PorticoNode. Typeof is
			// compared by equality, so a node whose type is a subtype of these does not pass.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthWindows_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Typeof("grappa_rule_addNorthSouthWindows_node_o2"),
				new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")
				),
			new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Typeof("grappa_rule_addNorthSouthWindows_node_o2"),
				new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar")
				)
				),
				new string[] { "grappa_rule_addNorthSouthWindows_node_o2" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);

			// cond_2: the same exact-type test for o1.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthWindows_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Typeof("grappa_rule_addNorthSouthWindows_node_o1"),
				new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")
				),
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Typeof("grappa_rule_addNorthSouthWindows_node_o1"),
				new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar")
				)
				),
				new string[] { "grappa_rule_addNorthSouthWindows_node_o1" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);

			// cond_3: yde11.AxisID must be the negation of yde12.AxisID and smaller than it. For
			// example, -2 and 2 pass (-2 == 2*-1 and -2 < 2), 2 and -2 fail the order test, and 0
			// with 0 fails because 0 < 0 is false. So yde11 always carries the negative value and
			// yde12 the positive one, and a pair of edges can match only one way round.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthWindows_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_AND(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde11", "AxisID"),
			new GRGEN_EXPR.MUL(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde12", "AxisID"),
				new GRGEN_EXPR.Constant("-1"))
				),
				new GRGEN_EXPR.LT(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde11", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde12", "AxisID")
				)
				),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthWindows_edge_yde11", "grappa_rule_addNorthSouthWindows_edge_yde12" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);

			// cond_4: yde21 must have the same AxisID as yde11, so both pairs sit on the same axis
			// value, for example -2.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthWindows_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde11", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde21", "AxisID")
				),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthWindows_edge_yde11", "grappa_rule_addNorthSouthWindows_edge_yde21" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);

			// cond_5: the same negation-and-order test for yde21 and yde22. Together with cond_4
			// it forces yde22.AxisID to equal yde12.AxisID, for example 2.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthWindows_cond_5 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_AND(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde21", "AxisID"),
			new GRGEN_EXPR.MUL(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde22", "AxisID"),
				new GRGEN_EXPR.Constant("-1"))
				),
				new GRGEN_EXPR.LT(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde21", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde22", "AxisID")
				)
				),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthWindows_edge_yde21", "grappa_rule_addNorthSouthWindows_edge_yde22" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);

			// cond_6: yde11 must not have a window yet. Modify sets it to true, so once the rule
			// has fired, that edge cannot match as yde11 again while Window stays true. yde12,
			// yde21 and yde22 are not tested here.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthWindows_cond_6 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde11", "Window"),
				new GRGEN_EXPR.Constant("false")
				),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthWindows_edge_yde11" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);

			// cond_7: yde11 must have Wall set to true. The Wall values of the other three edges
			// are not checked.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthWindows_cond_7 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_addNorthSouthWindows_edge_yde11", "Wall"),
				new GRGEN_EXPR.Constant("true")
				),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthWindows_edge_yde11" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);

			// The same all-false tables, 2 by 2, for the independent pattern.
			bool[,] grappa_rule_addNorthSouthWindows_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] grappa_rule_addNorthSouthWindows_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] grappa_rule_addNorthSouthWindows_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false,  };
			bool[] grappa_rule_addNorthSouthWindows_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false,  };
			// The independent's two x-direction edges. Only their source nodes are set below, so
			// their targets can be any node.
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1", "xde1", grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1_AllowedTypes, grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2", "xde2", grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2_AllowedTypes, grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The independent's only condition is xde1.AxisID < xde2.AxisID. For example, 1 and 4
			// pass, but 4 and 1 or 3 and 3 fail; any pair of x-direction edges in that order is
			// enough.
			GRGEN_LGSP.PatternCondition grappa_rule_addNorthSouthWindows_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LT(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2", "AxisID")
				),
				new string[] { }, new string[] { "grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1", "grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] {  }
			);

			// Builds the independent graph from the shared o1 and o2 pattern nodes plus xde1 and
			// xde2. Its homomorphism matrices are true only on the diagonal, so o1 and o2 must be
			// different graph nodes, and xde1 and xde2 different graph edges.
			grappa_rule_addNorthSouthWindows_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"grappa_rule_addNorthSouthWindows_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addNorthSouthWindows_node_o1, grappa_rule_addNorthSouthWindows_node_o2 }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1, grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addNorthSouthWindows_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] { {true, false }, {false, true }, },
				new bool[2, 2] { {true, false }, {false, true }, },
				grappa_rule_addNorthSouthWindows_idpt_0_isNodeHomomorphicGlobal,
				grappa_rule_addNorthSouthWindows_idpt_0_isEdgeHomomorphicGlobal,
				grappa_rule_addNorthSouthWindows_idpt_0_isNodeTotallyHomomorphic,
				grappa_rule_addNorthSouthWindows_idpt_0_isEdgeTotallyHomomorphic
);
			// Only sources are recorded: xde1 leaves o1 and xde2 leaves o2. No edgeToTargetNode
			// entry exists, so the targets stay free.
			grappa_rule_addNorthSouthWindows_idpt_0.edgeToSourceNode.Add(grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1, grappa_rule_addNorthSouthWindows_node_o1);
			grappa_rule_addNorthSouthWindows_idpt_0.edgeToSourceNode.Add(grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2, grappa_rule_addNorthSouthWindows_node_o2);

			// Builds the outer pattern with seven nodes, four edges, one independent and eight
			// conditions. In the node matrix, only rn11 with rn12 and rn21 with rn22 have true
			// entries off the diagonal. So each pair of rooms may be one and the same node, while
			// every other pair of nodes, and all four edges, must bind distinct elements.
			pat_grappa_rule_addNorthSouthWindows = new GRGEN_LGSP.PatternGraph(
				"grappa_rule_addNorthSouthWindows",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { grappa_rule_addNorthSouthWindows_node_o1, grappa_rule_addNorthSouthWindows_node_rn11, grappa_rule_addNorthSouthWindows_node_rn12, grappa_rule_addNorthSouthWindows_node_o2, grappa_rule_addNorthSouthWindows_node_rn21, grappa_rule_addNorthSouthWindows_node_rn22, grappa_rule_addNorthSouthWindows_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { grappa_rule_addNorthSouthWindows_edge_yde11, grappa_rule_addNorthSouthWindows_edge_yde12, grappa_rule_addNorthSouthWindows_edge_yde21, grappa_rule_addNorthSouthWindows_edge_yde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { grappa_rule_addNorthSouthWindows_idpt_0, }, 
				new GRGEN_LGSP.PatternCondition[] { grappa_rule_addNorthSouthWindows_cond_0, grappa_rule_addNorthSouthWindows_cond_1, grappa_rule_addNorthSouthWindows_cond_2, grappa_rule_addNorthSouthWindows_cond_3, grappa_rule_addNorthSouthWindows_cond_4, grappa_rule_addNorthSouthWindows_cond_5, grappa_rule_addNorthSouthWindows_cond_6, grappa_rule_addNorthSouthWindows_cond_7 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[7, 7] {
					{ true, false, false, false, false, false, false, },
					{ false, true, true, false, false, false, false, },
					{ false, true, true, false, false, false, false, },
					{ false, false, false, true, false, false, false, },
					{ false, false, false, false, true, true, false, },
					{ false, false, false, false, true, true, false, },
					{ false, false, false, false, false, false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				grappa_rule_addNorthSouthWindows_isNodeHomomorphicGlobal,
				grappa_rule_addNorthSouthWindows_isEdgeHomomorphicGlobal,
				grappa_rule_addNorthSouthWindows_isNodeTotallyHomomorphic,
				grappa_rule_addNorthSouthWindows_isEdgeTotallyHomomorphic
);
			// Wires endpoints: yde11 and yde12 run from o1 to rn11 and rn12.
			pat_grappa_rule_addNorthSouthWindows.edgeToSourceNode.Add(grappa_rule_addNorthSouthWindows_edge_yde11, grappa_rule_addNorthSouthWindows_node_o1);
			pat_grappa_rule_addNorthSouthWindows.edgeToTargetNode.Add(grappa_rule_addNorthSouthWindows_edge_yde11, grappa_rule_addNorthSouthWindows_node_rn11);
			pat_grappa_rule_addNorthSouthWindows.edgeToSourceNode.Add(grappa_rule_addNorthSouthWindows_edge_yde12, grappa_rule_addNorthSouthWindows_node_o1);
			pat_grappa_rule_addNorthSouthWindows.edgeToTargetNode.Add(grappa_rule_addNorthSouthWindows_edge_yde12, grappa_rule_addNorthSouthWindows_node_rn12);
			// yde21 and yde22 run from o2 to rn21 and rn22.
			pat_grappa_rule_addNorthSouthWindows.edgeToSourceNode.Add(grappa_rule_addNorthSouthWindows_edge_yde21, grappa_rule_addNorthSouthWindows_node_o2);
			pat_grappa_rule_addNorthSouthWindows.edgeToTargetNode.Add(grappa_rule_addNorthSouthWindows_edge_yde21, grappa_rule_addNorthSouthWindows_node_rn21);
			pat_grappa_rule_addNorthSouthWindows.edgeToSourceNode.Add(grappa_rule_addNorthSouthWindows_edge_yde22, grappa_rule_addNorthSouthWindows_node_o2);
			pat_grappa_rule_addNorthSouthWindows.edgeToTargetNode.Add(grappa_rule_addNorthSouthWindows_edge_yde22, grappa_rule_addNorthSouthWindows_node_rn22);
			// Back link from the independent to its enclosing pattern. It can only be set now that
			// the outer graph exists.
			grappa_rule_addNorthSouthWindows_idpt_0.embeddingGraph = pat_grappa_rule_addNorthSouthWindows;

			// Every outer node, including o1 and o2, which the independent only refers to, is
			// defined in the outer pattern.
			grappa_rule_addNorthSouthWindows_node_o1.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_node_rn11.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_node_rn12.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_node_o2.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_node_rn21.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_node_rn22.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_node_s.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_edge_yde11.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_edge_yde12.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_edge_yde21.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			grappa_rule_addNorthSouthWindows_edge_yde22.pointOfDefinition = pat_grappa_rule_addNorthSouthWindows;
			// The x-direction edges are defined in the independent graph.
			grappa_rule_addNorthSouthWindows_idpt_0_edge_xde1.pointOfDefinition = grappa_rule_addNorthSouthWindows_idpt_0;
			grappa_rule_addNorthSouthWindows_idpt_0_edge_xde2.pointOfDefinition = grappa_rule_addNorthSouthWindows_idpt_0;

			// Hands the finished outer graph to the base class as the rule's pattern. This is done
			// last, after all wiring is in place.
			patternGraph = pat_grappa_rule_addNorthSouthWindows;
		}


		/// <summary>
		/// Applies the rewrite to one match: sets Window to true and Door to false on all four
		/// y-direction edges. Nodes, the status node and the independent's edges are left
		/// untouched, and no element is added or removed.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast needs a match of this rule; any other IMatch type throws
			// InvalidCastException.
			Match_grappa_rule_addNorthSouthWindows curMatch = (Match_grappa_rule_addNorthSouthWindows)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_yde11 = curMatch._edge_yde11;
			GRGEN_LGSP.LGSPEdge edge_yde12 = curMatch._edge_yde12;
			GRGEN_LGSP.LGSPEdge edge_yde21 = curMatch._edge_yde21;
			GRGEN_LGSP.LGSPEdge edge_yde22 = curMatch._edge_yde22;
			// Typed references to the same edge objects, used for the actual attribute writes.
			GRGEN_MODEL.@IYDirectionEdge subtypedold_edge_yde11 = (GRGEN_MODEL.@IYDirectionEdge)edge_yde11;
			GRGEN_MODEL.@IYDirectionEdge subtypedold_edge_yde12 = (GRGEN_MODEL.@IYDirectionEdge)edge_yde12;
			GRGEN_MODEL.@IYDirectionEdge subtypedold_edge_yde21 = (GRGEN_MODEL.@IYDirectionEdge)edge_yde21;
			GRGEN_MODEL.@IYDirectionEdge subtypedold_edge_yde22 = (GRGEN_MODEL.@IYDirectionEdge)edge_yde22;
			// Passes the empty name arrays, since this rewrite adds no elements.
			graph.SettingAddedNodeNames( grappa_rule_addNorthSouthWindows_addedNodeNames );
			graph.SettingAddedEdgeNames( grappa_rule_addNorthSouthWindows_addedEdgeNames );
			// Each attribute write is a pair: ChangingEdgeAttribute first reports the new value to
			// the graph while the old value is still in the edge, and then the property is
			// assigned. Keep the call ahead of the assignment for every write.
			bool tmp_var_grappa_rule_addNorthSouthWindows_localvar_0 = (bool)(true);
			// The attribute descriptor is taken from the DirectionEdge type, not YDirectionEdge,
			// and is used for all four edges.
			graph.ChangingEdgeAttribute(edge_yde11, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.@Assign, (bool)(tmp_var_grappa_rule_addNorthSouthWindows_localvar_0), null);
			subtypedold_edge_yde11.@Window = (bool)((bool)((bool)((bool)((bool)((bool)tmp_var_grappa_rule_addNorthSouthWindows_localvar_0)))));;
			// The temporary is set to true again before each edge, so every edge receives true.
			tmp_var_grappa_rule_addNorthSouthWindows_localvar_0 = (bool)(true);
			graph.ChangingEdgeAttribute(edge_yde12, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.@Assign, (bool)(tmp_var_grappa_rule_addNorthSouthWindows_localvar_0), null);
			subtypedold_edge_yde12.@Window = (bool)((bool)((bool)((bool)((bool)((bool)tmp_var_grappa_rule_addNorthSouthWindows_localvar_0)))));;
			tmp_var_grappa_rule_addNorthSouthWindows_localvar_0 = (bool)(true);
			graph.ChangingEdgeAttribute(edge_yde21, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.@Assign, (bool)(tmp_var_grappa_rule_addNorthSouthWindows_localvar_0), null);
			subtypedold_edge_yde21.@Window = (bool)((bool)((bool)((bool)((bool)((bool)tmp_var_grappa_rule_addNorthSouthWindows_localvar_0)))));;
			tmp_var_grappa_rule_addNorthSouthWindows_localvar_0 = (bool)(true);
			graph.ChangingEdgeAttribute(edge_yde22, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.@Assign, (bool)(tmp_var_grappa_rule_addNorthSouthWindows_localvar_0), null);
			subtypedold_edge_yde22.@Window = (bool)((bool)((bool)((bool)((bool)((bool)tmp_var_grappa_rule_addNorthSouthWindows_localvar_0)))));;
			// Second pass: Door is set to false on the same four edges in the same order, with
			// each write again reported first.
			bool tmp_var_grappa_rule_addNorthSouthWindows_localvar_1 = (bool)(false);
			graph.ChangingEdgeAttribute(edge_yde11, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.@Assign, (bool)(tmp_var_grappa_rule_addNorthSouthWindows_localvar_1), null);
			subtypedold_edge_yde11.@Door = (bool)((bool)((bool)((bool)((bool)((bool)tmp_var_grappa_rule_addNorthSouthWindows_localvar_1)))));;
			tmp_var_grappa_rule_addNorthSouthWindows_localvar_1 = (bool)(false);
			graph.ChangingEdgeAttribute(edge_yde12, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.@Assign, (bool)(tmp_var_grappa_rule_addNorthSouthWindows_localvar_1), null);
			subtypedold_edge_yde12.@Door = (bool)((bool)((bool)((bool)((bool)((bool)tmp_var_grappa_rule_addNorthSouthWindows_localvar_1)))));;
			tmp_var_grappa_rule_addNorthSouthWindows_localvar_1 = (bool)(false);
			graph.ChangingEdgeAttribute(edge_yde21, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.@Assign, (bool)(tmp_var_grappa_rule_addNorthSouthWindows_localvar_1), null);
			subtypedold_edge_yde21.@Door = (bool)((bool)((bool)((bool)((bool)((bool)tmp_var_grappa_rule_addNorthSouthWindows_localvar_1)))));;
			tmp_var_grappa_rule_addNorthSouthWindows_localvar_1 = (bool)(false);
			graph.ChangingEdgeAttribute(edge_yde22, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.@Assign, (bool)(tmp_var_grappa_rule_addNorthSouthWindows_localvar_1), null);
			subtypedold_edge_yde22.@Door = (bool)((bool)((bool)((bool)((bool)((bool)tmp_var_grappa_rule_addNorthSouthWindows_localvar_1)))));;
			return;
		}
	}
}
