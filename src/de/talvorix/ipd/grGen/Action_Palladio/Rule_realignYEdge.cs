/*
 * Defines a graph-rewrite rule that takes a YDirectionEdge y1 and a double offset as inputs. It
 * matches y1 (from room node g11 to g12) together with a second YDirectionEdge y2 (from g21 to
 * g22) whose AxisID is the negation of y1's, while a separate StatusNode's State equals 30. Three
 * independent subpatterns add checks on XDirectionEdges attached to the four room nodes. The
 * pattern graphs are built once, by initialize, when the Instance singleton is first read; the
 * four nested match classes carry the bound elements, the offset and the independent matches back
 * to the caller. Modify unpacks a match and runs ApplyXGRS_realignYEdge_0. That sequence applies
 * sameMinYInterval and sameMaxYInterval to the g11–g12 pair and, only if both match, repeats
 * setOffset on both node pairs until it no longer matches.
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
	/// Rule object holding the main pattern graph and its three independents. The private
	/// constructor sets the name and signature, and initialize builds the pattern elements, so both
	/// must run before any matching. Instance calls them in that order.
	/// </summary>
	public class Rule_realignYEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Lazily created singleton. The Match classes read this field directly through their
		/// Pattern properties, so it must have been set via Instance before those properties are
		/// used, or they would read null.
		/// </summary>
		private static Rule_realignYEdge instance = null;

		/// <summary>
		/// Per-element type restriction arrays, one for each node and edge of the main pattern and
		/// of the independents. They start null and are not assigned anywhere in this file, so
		/// initialize passes whatever they hold at that moment into the PatternNode and PatternEdge
		/// constructors.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignYEdge_node_g11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignYEdge_node_g12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignYEdge_node_g21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignYEdge_node_g22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignYEdge_node_s_AllowedTypes = null;
		/// <summary>
		/// Restriction arrays for the two YDirectionEdge elements y1 and y2 of the main pattern.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_edge_y1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_edge_y2_AllowedTypes = null;
		/// <summary>
		/// Restriction arrays for the four XDirectionEdges of independent idpt_0, all of which
		/// touch g11 or g12.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_idpt_0_edge_xde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_idpt_0_edge_xde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_idpt_0_edge_xde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_idpt_0_edge_xde22_AllowedTypes = null;
		/// <summary>
		/// Restriction arrays for idpt_1: the neighbour nodes n1 and n2, and the edges ex1 and ex2
		/// that reach them from g11 and g21.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignYEdge_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignYEdge_idpt_1_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_idpt_1_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_idpt_1_edge_ex2_AllowedTypes = null;
		/// <summary>
		/// The same set for idpt_2, whose edges start at g12 and g22 instead.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignYEdge_idpt_2_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] realignYEdge_idpt_2_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_idpt_2_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] realignYEdge_idpt_2_edge_ex2_AllowedTypes = null;

		/// <summary>
		/// Boolean counterparts of the AllowedTypes arrays, also null here. Initialize hands each
		/// one to the same constructor call as its AllowedTypes partner.
		/// </summary>
		public static bool[] realignYEdge_node_g11_IsAllowedType = null;
		public static bool[] realignYEdge_node_g12_IsAllowedType = null;
		public static bool[] realignYEdge_node_g21_IsAllowedType = null;
		public static bool[] realignYEdge_node_g22_IsAllowedType = null;
		public static bool[] realignYEdge_node_s_IsAllowedType = null;
		public static bool[] realignYEdge_edge_y1_IsAllowedType = null;
		public static bool[] realignYEdge_edge_y2_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_0_edge_xde11_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_0_edge_xde12_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_0_edge_xde21_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_0_edge_xde22_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_1_node_n2_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_1_edge_ex1_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_1_edge_ex2_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_2_node_n1_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_2_node_n2_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_2_edge_ex1_IsAllowedType = null;
		public static bool[] realignYEdge_idpt_2_edge_ex2_IsAllowedType = null;


		/// <summary>
		/// Index of each main-pattern node. The order g11, g12, g21, g22, s matches the PatternNode
		/// array built in initialize and the rows and columns of its 5x5 homomorphism matrix.
		/// </summary>
		public enum realignYEdge_NodeNums { @g11, @g12, @g21, @g22, @s };
		/// <summary>
		/// Edge indices in the order of the main PatternEdge array: y1 is 0, y2 is 1.
		/// </summary>
		public enum realignYEdge_EdgeNums { @y1, @y2 };
		/// <summary>
		/// The single pattern variable offset, which is also the second entry of the rule's inputs.
		/// </summary>
		public enum realignYEdge_VariableNums { @offset };
		/// <summary>
		/// Node indices of idpt_0. Its node array reuses the main pattern's g11 and g12 objects
		/// rather than creating new nodes.
		/// </summary>
		public enum realignYEdge_idpt_0_NodeNums { @g11, @g12 };
		public enum realignYEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22 };
		/// <summary>
		/// idpt_1 interleaves g11 and g21 from the enclosing pattern with its own n1 and n2, in the
		/// same order as its PatternNode array and its 4x4 matrix.
		/// </summary>
		public enum realignYEdge_idpt_1_NodeNums { @g11, @n1, @g21, @n2 };
		public enum realignYEdge_idpt_1_EdgeNums { @ex1, @ex2 };
		/// <summary>
		/// idpt_2 uses the same layout with g12 and g22 in place of g11 and g21.
		/// </summary>
		public enum realignYEdge_idpt_2_NodeNums { @g12, @n1, @g22, @n2 };
		public enum realignYEdge_idpt_2_EdgeNums { @ex1, @ex2 };


		/// <summary>
		/// Main pattern graph. It is assigned near the end of initialize and then also stored in
		/// the inherited patternGraph field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_realignYEdge;

		/// <summary>
		/// Independent subpatterns. Each has its embeddingGraph set to pat_realignYEdge and is
		/// listed in that graph's independents array.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignYEdge_idpt_0;
		public GRGEN_LGSP.PatternGraph realignYEdge_idpt_1;
		public GRGEN_LGSP.PatternGraph realignYEdge_idpt_2;


		/// <summary>
		/// Typed view of a main-pattern match, exposing the bound elements through their model
		/// interface types plus the offset and the three independent matches.
		/// </summary>
		public interface IMatch_realignYEdge : GRGEN_LIBGR.IMatch
		{
			// Nodes
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_MODEL.IRoomNode node_g21 { get; }
			GRGEN_MODEL.IRoomNode node_g22 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			// Edges
			GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y2 { get; }
			// Variables
			double var_offset { get; }
			// Independents
			IMatch_realignYEdge_idpt_0 idpt_0 { get; }
			IMatch_realignYEdge_idpt_1 idpt_1 { get; }
			IMatch_realignYEdge_idpt_2 idpt_2 { get; }

			/// <summary>
			/// Lets the matcher record an enclosing match; the implementation below only stores the
			/// reference.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete main-pattern match, derived from ListElement&lt;Match_realignYEdge&gt;. The
		/// underscored fields are public so they can be filled directly. The typed properties cast
		/// the stored LGSPNode or LGSPEdge to a model interface on every read.
		/// </summary>
		public class Match_realignYEdge : GRGEN_LGSP.ListElement<Match_realignYEdge>, IMatch_realignYEdge
		{
			/// <summary>
			/// Cast on each read; a null field yields null. A field holding a node that does not
			/// implement IRoomNode would throw InvalidCastException here.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			/// <summary>
			/// s is exposed as IStatusNode, the type whose State attribute cond_0 reads.
			/// </summary>
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Raw bound nodes, written when the match is filled and copied by the copy
			/// constructor.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// A new enumerable or enumerator object wrapping this match is created on every access
			/// of these properties.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 5, the value of the nested realignYEdge_NodeNums.END_OF_ENUM.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Inside this class the enum name resolves to the nested realignYEdge_NodeNums, which
			/// shadows the outer one; both list the nodes in the same order. For example, index 2
			/// returns _node_g21 and index 4 returns _node_s. Indices outside 0–4 return null
			/// rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_NodeNums.@g11: return _node_g11;
				case (int)realignYEdge_NodeNums.@g12: return _node_g12;
				case (int)realignYEdge_NodeNums.@g21: return _node_g21;
				case (int)realignYEdge_NodeNums.@g22: return _node_g22;
				case (int)realignYEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			/// <summary>
			/// Both edge properties cast to IYDirectionEdge, the type whose AxisID cond_1 compares.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y2; } }
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public GRGEN_LGSP.LGSPEdge _edge_y2;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 returns y1 and index 1 returns y2; any other index, negative included,
			/// returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_EdgeNums.@y1: return _edge_y1;
				case (int)realignYEdge_EdgeNums.@y2: return _edge_y2;
				default: return null;
				}
			}

			/// <summary>
			/// Offset value of this match. Modify reads the field and passes it to the sequence,
			/// which hands it to both setOffset loops.
			/// </summary>
			public double var_offset { get { return _var_offset; } }
			public double _var_offset;

			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Only index 0 exists. The double is boxed into an object on return, so callers must
			/// unbox it as double.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_VariableNums.@offset: return _var_offset;
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// This rule has no embedded subpatterns, alternatives or iterateds. The three counts
			/// below are 0 and each lookup returns null for every index.
			/// </summary>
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
			/// Matches of the three independents, stored next to the main elements. Clone copies
			/// these references, so a clone shares its independent matches with the original.
			/// </summary>
			public IMatch_realignYEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_realignYEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			public IMatch_realignYEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
			public IMatch_realignYEdge_idpt_0 _idpt_0;
			public IMatch_realignYEdge_idpt_1 _idpt_1;
			public IMatch_realignYEdge_idpt_2 _idpt_2;
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// Three independents, indexed by the nested realignYEdge_IdptNums enum: 0 is idpt_0, 1
			/// is idpt_1, 2 is idpt_2.
			/// </summary>
			public int NumberOfIndependents { get { return 3; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)realignYEdge_IdptNums.@idpt_1: return _idpt_1;
				case (int)realignYEdge_IdptNums.@idpt_2: return _idpt_2;
				default: return null;
				}
			}


			/// <summary>
			/// Reads the static instance field directly rather than through Instance, so the
			/// singleton must already exist when this is called.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignYEdge.instance.pat_realignYEdge; } }

			/// <summary>
			/// Holds whatever SetMatchOfEnclosingPattern last stored; it is null until then and
			/// after Clone.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern; public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Shallow copy: the clone refers to the same graph elements and the same independent
			/// match objects.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignYEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			/// <summary>
			/// Builds the text from Pattern.Name, which is "realignYEdge" for the main pattern. It
			/// therefore has the same singleton precondition as Pattern.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Empty match whose public fields are filled after construction.
			/// </summary>
			public Match_realignYEdge() {
			}
			/// <summary>
			/// Copies every element, the offset and the independent references, but not
			/// _matchOfEnclosingPattern, so a copy starts with that field null.
			/// </summary>
			public Match_realignYEdge(Match_realignYEdge that)
			{
				_node_g11 = that._node_g11;
				_node_g12 = that._node_g12;
				_node_g21 = that._node_g21;
				_node_g22 = that._node_g22;
				_node_s = that._node_s;
				_edge_y1 = that._edge_y1;
				_edge_y2 = that._edge_y2;
				_var_offset = that._var_offset;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
				_idpt_2 = that._idpt_2;
			}

			/// <summary>
			/// Nested index enums, each ending in END_OF_ENUM, whose value equals the element
			/// count: 5 nodes, 2 edges, 1 variable, 3 independents, and 0 for subpatterns,
			/// alternatives and iterateds.
			/// </summary>
			public enum realignYEdge_NodeNums { @g11, @g12, @g21, @g22, @s, END_OF_ENUM };
			public enum realignYEdge_EdgeNums { @y1, @y2, END_OF_ENUM };
			public enum realignYEdge_VariableNums { @offset, END_OF_ENUM };
			public enum realignYEdge_SubNums { END_OF_ENUM };
			public enum realignYEdge_AltNums { END_OF_ENUM };
			public enum realignYEdge_IterNums { END_OF_ENUM };
			public enum realignYEdge_IdptNums { @idpt_0, @idpt_1, @idpt_2, END_OF_ENUM };
		}


		/// <summary>
		/// Match view of idpt_0. Its g11 and g12 are the nodes bound by the main match, plus four
		/// XDirectionEdges entering or leaving them.
		/// </summary>
		public interface IMatch_realignYEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			// Nodes
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			// Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde21 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde22 { get; }

			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete idpt_0 match, laid out like Match_realignYEdge but with two nodes, four edges
		/// and no variables or independents.
		/// </summary>
		public class Match_realignYEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_realignYEdge_idpt_0>, IMatch_realignYEdge_idpt_0
		{
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_g12;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Two nodes, the value of the nested realignYEdge_idpt_0_NodeNums.END_OF_ENUM.
			/// </summary>
			public int NumberOfNodes { get { return 2; } }
			/// <summary>
			/// Index 0 returns g11 and index 1 returns g12; anything else returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_idpt_0_NodeNums.@g11: return _node_g11;
				case (int)realignYEdge_idpt_0_NodeNums.@g12: return _node_g12;
				default: return null;
				}
			}

			/// <summary>
			/// Each property casts its stored edge to IXDirectionEdge, whose Offset attribute the
			/// idpt_0 conditions compare.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde12 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde12; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde21; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde22 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde22; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public GRGEN_LGSP.LGSPEdge _edge_xde12;
			public GRGEN_LGSP.LGSPEdge _edge_xde21;
			public GRGEN_LGSP.LGSPEdge _edge_xde22;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Index order xde11, xde12, xde21, xde22 follows the nested
			/// realignYEdge_idpt_0_EdgeNums; out-of-range indices return null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_idpt_0_EdgeNums.@xde11: return _edge_xde11;
				case (int)realignYEdge_idpt_0_EdgeNums.@xde12: return _edge_xde12;
				case (int)realignYEdge_idpt_0_EdgeNums.@xde21: return _edge_xde21;
				case (int)realignYEdge_idpt_0_EdgeNums.@xde22: return _edge_xde22;
				default: return null;
				}
			}

			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// idpt_0 binds no variables, so this returns 0 and getVariableAt returns null for
			/// every index.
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

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// An independent has no independents of its own here, so this count is 0.
			/// </summary>
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}


			/// <summary>
			/// Points at the singleton's idpt_0 graph, so ToString reads "Match of idpt_0".
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignYEdge.instance.realignYEdge_idpt_0; } }

			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern; public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignYEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			public Match_realignYEdge_idpt_0() {
			}
			/// <summary>
			/// Copies the node and edge references only; _matchOfEnclosingPattern stays null in the
			/// copy.
			/// </summary>
			public Match_realignYEdge_idpt_0(Match_realignYEdge_idpt_0 that)
			{
				_node_g11 = that._node_g11;
				_node_g12 = that._node_g12;
				_edge_xde11 = that._edge_xde11;
				_edge_xde12 = that._edge_xde12;
				_edge_xde21 = that._edge_xde21;
				_edge_xde22 = that._edge_xde22;
			}

			/// <summary>
			/// Nested enums for idpt_0 with END_OF_ENUM equal to 2 nodes and 4 edges, and 0 for
			/// every other kind.
			/// </summary>
			public enum realignYEdge_idpt_0_NodeNums { @g11, @g12, END_OF_ENUM };
			public enum realignYEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22, END_OF_ENUM };
			public enum realignYEdge_idpt_0_VariableNums { END_OF_ENUM };
			public enum realignYEdge_idpt_0_SubNums { END_OF_ENUM };
			public enum realignYEdge_idpt_0_AltNums { END_OF_ENUM };
			public enum realignYEdge_idpt_0_IterNums { END_OF_ENUM };
			public enum realignYEdge_idpt_0_IdptNums { END_OF_ENUM };
		}


		/// <summary>
		/// Match view of idpt_1: g11 and g21 from the outer match, plus neighbours n1 and n2, each
		/// reached over an XDirectionEdge.
		/// </summary>
		public interface IMatch_realignYEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			// Nodes
			GRGEN_MODEL.IRoomNode node_g11 { get; }
			/// <summary>
			/// n1 is exposed as plain INode because its pattern node uses the base Node type.
			/// </summary>
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_g21 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			// Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }

			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete idpt_1 match with four nodes and two edges.
		/// </summary>
		public class Match_realignYEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_realignYEdge_idpt_1>, IMatch_realignYEdge_idpt_1
		{
			public GRGEN_MODEL.IRoomNode node_g11 { get { return (GRGEN_MODEL.IRoomNode)_node_g11; } }
			/// <summary>
			/// No cast is needed: the stored LGSPNode is returned through the INode interface.
			/// </summary>
			public GRGEN_LIBGR.INode node_n1 { get { return _node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g21 { get { return (GRGEN_MODEL.IRoomNode)_node_g21; } }
			public GRGEN_LIBGR.INode node_n2 { get { return _node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_g11;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g21;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes, the value of the nested realignYEdge_idpt_1_NodeNums.END_OF_ENUM.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index order g11, n1, g21, n2. For example, index 1 returns n1, the node at the end
			/// of ex1.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_idpt_1_NodeNums.@g11: return _node_g11;
				case (int)realignYEdge_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)realignYEdge_idpt_1_NodeNums.@g21: return _node_g21;
				case (int)realignYEdge_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			/// <summary>
			/// ex1 and ex2 are cast to IXDirectionEdge, whose AxisID idpt_1's condition compares.
			/// </summary>
			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_idpt_1_EdgeNums.@ex1: return _edge_ex1;
				case (int)realignYEdge_idpt_1_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}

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
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}


			/// <summary>
			/// Points at the idpt_1 graph of the singleton; its Name is "idpt_1".
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignYEdge.instance.realignYEdge_idpt_1; } }

			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern; public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignYEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			public Match_realignYEdge_idpt_1() {
			}
			/// <summary>
			/// Copies the four nodes and two edges but not the enclosing-match reference.
			/// </summary>
			public Match_realignYEdge_idpt_1(Match_realignYEdge_idpt_1 that)
			{
				_node_g11 = that._node_g11;
				_node_n1 = that._node_n1;
				_node_g21 = that._node_g21;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}

			public enum realignYEdge_idpt_1_NodeNums { @g11, @n1, @g21, @n2, END_OF_ENUM };
			public enum realignYEdge_idpt_1_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public enum realignYEdge_idpt_1_VariableNums { END_OF_ENUM };
			public enum realignYEdge_idpt_1_SubNums { END_OF_ENUM };
			public enum realignYEdge_idpt_1_AltNums { END_OF_ENUM };
			public enum realignYEdge_idpt_1_IterNums { END_OF_ENUM };
			public enum realignYEdge_idpt_1_IdptNums { END_OF_ENUM };
		}


		/// <summary>
		/// Match view of idpt_2: g12 and g22 from the outer match, plus neighbours n1 and n2
		/// reached over XDirectionEdges.
		/// </summary>
		public interface IMatch_realignYEdge_idpt_2 : GRGEN_LIBGR.IMatch
		{
			// Nodes
			GRGEN_MODEL.IRoomNode node_g12 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_g22 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			// Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }

			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete idpt_2 match, identical in shape to the idpt_1 match but bound to the target
		/// ends of y1 and y2.
		/// </summary>
		public class Match_realignYEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_realignYEdge_idpt_2>, IMatch_realignYEdge_idpt_2
		{
			public GRGEN_MODEL.IRoomNode node_g12 { get { return (GRGEN_MODEL.IRoomNode)_node_g12; } }
			public GRGEN_LIBGR.INode node_n1 { get { return _node_n1; } }
			public GRGEN_MODEL.IRoomNode node_g22 { get { return (GRGEN_MODEL.IRoomNode)_node_g22; } }
			public GRGEN_LIBGR.INode node_n2 { get { return _node_n2; } }
			public GRGEN_LGSP.LGSPNode _node_g12;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_g22;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index order g12, n1, g22, n2; out-of-range indices return null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_idpt_2_NodeNums.@g12: return _node_g12;
				case (int)realignYEdge_idpt_2_NodeNums.@n1: return _node_n1;
				case (int)realignYEdge_idpt_2_NodeNums.@g22: return _node_g22;
				case (int)realignYEdge_idpt_2_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignYEdge_idpt_2_EdgeNums.@ex1: return _edge_ex1;
				case (int)realignYEdge_idpt_2_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}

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
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}


			/// <summary>
			/// Points at the idpt_2 graph of the singleton; its Name is "idpt_2".
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignYEdge.instance.realignYEdge_idpt_2; } }

			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern; public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignYEdge_idpt_2(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			public Match_realignYEdge_idpt_2() {
			}
			/// <summary>
			/// Copies the elements but leaves _matchOfEnclosingPattern null, as the other copy
			/// constructors do.
			/// </summary>
			public Match_realignYEdge_idpt_2(Match_realignYEdge_idpt_2 that)
			{
				_node_g12 = that._node_g12;
				_node_n1 = that._node_n1;
				_node_g22 = that._node_g22;
				_node_n2 = that._node_n2;
				_edge_ex1 = that._edge_ex1;
				_edge_ex2 = that._edge_ex2;
			}

			public enum realignYEdge_idpt_2_NodeNums { @g12, @n1, @g22, @n2, END_OF_ENUM };
			public enum realignYEdge_idpt_2_EdgeNums { @ex1, @ex2, END_OF_ENUM };
			public enum realignYEdge_idpt_2_VariableNums { END_OF_ENUM };
			public enum realignYEdge_idpt_2_SubNums { END_OF_ENUM };
			public enum realignYEdge_idpt_2_AltNums { END_OF_ENUM };
			public enum realignYEdge_idpt_2_IterNums { END_OF_ENUM };
			public enum realignYEdge_idpt_2_IdptNums { END_OF_ENUM };
		}

		/// <summary>
		/// Creates the rule and runs initialize on first access, then returns the same object on
		/// later calls. The pattern graphs and the instance field used by Pattern exist only after
		/// this getter has run once.
		/// </summary>
		public static Rule_realignYEdge Instance { get { if (instance==null) { instance = new Rule_realignYEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Sets the rule name and its signature: two inputs, edge y1 of type YDirectionEdge and a
		/// double offset, with no defs and no outputs. inputNames pairs with inputs by position.
		/// </summary>
		private Rule_realignYEdge()
		{
			name = "realignYEdge";
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar, GRGEN_LIBGR.VarType.GetVarType(typeof(double)), };
			inputNames = new string[] { "realignYEdge_edge_y1", "realignYEdge_var_offset",  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds all pattern elements and graphs in a fixed order: main elements and conditions
		/// first, then each independent, then the main graph, then the cross links. The g11–g22
		/// node objects are created once and placed into both the main graph and the independents
		/// that mention them.
		/// </summary>
		private void initialize()
		{
			// All-false global tables for the main pattern's 5 nodes and 2 edges. They, along with
			// the totally-homomorphic arrays below, are passed unchanged to the main PatternGraph
			// constructor.
			bool[,] realignYEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] realignYEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignYEdge_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false, };
			bool[] realignYEdge_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Offset variable of type double, named realignYEdge_var_offset to match its entry in
			// inputNames. Offset is also at index 1 of the inputs array.
			GRGEN_LGSP.PatternVariable realignYEdge_var_offset = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(double)), "realignYEdge_var_offset", "offset", 1, false, null);
			// Four RoomNode pattern nodes. g11 and g12 become the ends of y1, and g21 and g22 the
			// ends of y2, once the edge-to-node maps are filled near the end of initialize.
			GRGEN_LGSP.PatternNode realignYEdge_node_g11 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignYEdge_node_g11", "g11", realignYEdge_node_g11_AllowedTypes, realignYEdge_node_g11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignYEdge_node_g12 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignYEdge_node_g12", "g12", realignYEdge_node_g12_AllowedTypes, realignYEdge_node_g12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignYEdge_node_g21 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignYEdge_node_g21", "g21", realignYEdge_node_g21_AllowedTypes, realignYEdge_node_g21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignYEdge_node_g22 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "realignYEdge_node_g22", "g22", realignYEdge_node_g22_AllowedTypes, realignYEdge_node_g22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// StatusNode s has no edge to the other nodes. It enters the pattern only through
			// cond_0, so any StatusNode whose State passes that check can be bound.
			GRGEN_LGSP.PatternNode realignYEdge_node_s = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "realignYEdge_node_s", "s", realignYEdge_node_s_AllowedTypes, realignYEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// y1 carries 0 in the slot where every other element in this file carries -1. y1 is
			// also the first entry of inputs, and its pointOfDefinition is later set to null.
			GRGEN_LGSP.PatternEdge realignYEdge_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignYEdge_edge_y1", "y1", realignYEdge_edge_y1_AllowedTypes, realignYEdge_edge_y1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYEdge_edge_y2 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignYEdge_edge_y2", "y2", realignYEdge_edge_y2_AllowedTypes, realignYEdge_edge_y2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires s.State, cast to int, to equal the constant 30. Only s is listed as a
			// needed node, and no edges are listed.
			GRGEN_LGSP.PatternCondition realignYEdge_cond_0 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "realignYEdge_node_s", "State"), false), new GRGEN_EXPR.Constant("30")), new string[] { "realignYEdge_node_s", }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires y1.AxisID to equal y2.AxisID times -1. If y2.AxisID is 3, only y1.AxisID =
			// -3 passes, and an AxisID of 0 pairs only with 0. Both edges are listed as needed
			// elements.
			GRGEN_LGSP.PatternCondition realignYEdge_cond_1 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignYEdge_edge_y1", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignYEdge_edge_y2", "AxisID"), new GRGEN_EXPR.Constant("-1"))), new string[] { }, new string[] { "realignYEdge_edge_y1", "realignYEdge_edge_y2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });

			// All-false global and totally-homomorphic tables for idpt_0's two nodes and four
			// edges.
			bool[,] realignYEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignYEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] realignYEdge_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] realignYEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			// Four XDirectionEdges of idpt_0. Only one endpoint of each is fixed below; the other
			// end is left open.
			GRGEN_LGSP.PatternEdge realignYEdge_idpt_0_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_0_edge_xde11", "xde11", realignYEdge_idpt_0_edge_xde11_AllowedTypes, realignYEdge_idpt_0_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYEdge_idpt_0_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_0_edge_xde12", "xde12", realignYEdge_idpt_0_edge_xde12_AllowedTypes, realignYEdge_idpt_0_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYEdge_idpt_0_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_0_edge_xde21", "xde21", realignYEdge_idpt_0_edge_xde21_AllowedTypes, realignYEdge_idpt_0_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYEdge_idpt_0_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_0_edge_xde22", "xde22", realignYEdge_idpt_0_edge_xde22_AllowedTypes, realignYEdge_idpt_0_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde11 and xde21, the edges entering g11 and g12, must carry equal Offset values.
			GRGEN_LGSP.PatternCondition realignYEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_0_edge_xde11", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_0_edge_xde21", "Offset")), new string[] { }, new string[] { "realignYEdge_idpt_0_edge_xde11", "realignYEdge_idpt_0_edge_xde21" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// xde12 and xde22, the edges leaving g11 and g12, must carry equal Offset values.
			GRGEN_LGSP.PatternCondition realignYEdge_idpt_0_cond_1 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_0_edge_xde12", "Offset"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_0_edge_xde22", "Offset")), new string[] { }, new string[] { "realignYEdge_idpt_0_edge_xde12", "realignYEdge_idpt_0_edge_xde22" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Builds idpt_0 over the shared g11 and g12 with both Offset conditions. Its matrices
			// are true only on the diagonal, so the two nodes must differ and the four edges must
			// be pairwise distinct.
			realignYEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"realignYEdge_",
				false, false, 
				new GRGEN_LGSP.PatternNode[] { realignYEdge_node_g11, realignYEdge_node_g12 }, 
				new GRGEN_LGSP.PatternEdge[] { realignYEdge_idpt_0_edge_xde11, realignYEdge_idpt_0_edge_xde12, realignYEdge_idpt_0_edge_xde21, realignYEdge_idpt_0_edge_xde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  realignYEdge_idpt_0_cond_0, realignYEdge_idpt_0_cond_1, }, 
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
				realignYEdge_idpt_0_isNodeHomomorphicGlobal,
				realignYEdge_idpt_0_isEdgeHomomorphicGlobal,
				realignYEdge_idpt_0_isNodeTotallyHomomorphic,
				realignYEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// xde11 and xde21 are fixed by target only, and xde12 and xde22 by source only.
			// Together they pick an entering and a leaving edge at each of g11 and g12.
			realignYEdge_idpt_0.edgeToTargetNode.Add(realignYEdge_idpt_0_edge_xde11, realignYEdge_node_g11);
			realignYEdge_idpt_0.edgeToSourceNode.Add(realignYEdge_idpt_0_edge_xde12, realignYEdge_node_g11);
			realignYEdge_idpt_0.edgeToTargetNode.Add(realignYEdge_idpt_0_edge_xde21, realignYEdge_node_g12);
			realignYEdge_idpt_0.edgeToSourceNode.Add(realignYEdge_idpt_0_edge_xde22, realignYEdge_node_g12);

			// All-false global and totally-homomorphic tables for idpt_1's four nodes and two
			// edges.
			bool[,] realignYEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignYEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignYEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignYEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// n1 and n2 use the base Node type, so the node at the far end of each edge is limited
			// only by the restriction arrays passed in.
			GRGEN_LGSP.PatternNode realignYEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignYEdge_idpt_1_node_n1", "n1", realignYEdge_idpt_1_node_n1_AllowedTypes, realignYEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignYEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignYEdge_idpt_1_node_n2", "n2", realignYEdge_idpt_1_node_n2_AllowedTypes, realignYEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYEdge_idpt_1_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_1_edge_ex1", "ex1", realignYEdge_idpt_1_edge_ex1_AllowedTypes, realignYEdge_idpt_1_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYEdge_idpt_1_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_1_edge_ex2", "ex2", realignYEdge_idpt_1_edge_ex2_AllowedTypes, realignYEdge_idpt_1_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// ex1 and ex2 must have the same AxisID. For example, two edges both with AxisID 7
			// pass, while 7 and -7 fail.
			GRGEN_LGSP.PatternCondition realignYEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_1_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_1_edge_ex2", "AxisID")), new string[] { }, new string[] { "realignYEdge_idpt_1_edge_ex1", "realignYEdge_idpt_1_edge_ex2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// In the 4x4 node matrix, g11/g21 and n1/n2 are the off-diagonal true pairs. Both
			// edges may therefore leave the same room and reach the same neighbour, but ex1 and
			// ex2 must still be distinct edges.
			realignYEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"realignYEdge_",
				false, false, 
				new GRGEN_LGSP.PatternNode[] { realignYEdge_node_g11, realignYEdge_idpt_1_node_n1, realignYEdge_node_g21, realignYEdge_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignYEdge_idpt_1_edge_ex1, realignYEdge_idpt_1_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  realignYEdge_idpt_1_cond_0, }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, true, false, },
					{ false, true, false, true, },
					{ true, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignYEdge_idpt_1_isNodeHomomorphicGlobal,
				realignYEdge_idpt_1_isEdgeHomomorphicGlobal,
				realignYEdge_idpt_1_isNodeTotallyHomomorphic,
				realignYEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// ex1 runs from g11 to n1, and ex2 from g21 to n2.
			realignYEdge_idpt_1.edgeToSourceNode.Add(realignYEdge_idpt_1_edge_ex1, realignYEdge_node_g11);
			realignYEdge_idpt_1.edgeToTargetNode.Add(realignYEdge_idpt_1_edge_ex1, realignYEdge_idpt_1_node_n1);
			realignYEdge_idpt_1.edgeToSourceNode.Add(realignYEdge_idpt_1_edge_ex2, realignYEdge_node_g21);
			realignYEdge_idpt_1.edgeToTargetNode.Add(realignYEdge_idpt_1_edge_ex2, realignYEdge_idpt_1_node_n2);

			// All-false tables for idpt_2, built the same way as idpt_1's.
			bool[,] realignYEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] realignYEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] realignYEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] realignYEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// Base-typed neighbour nodes of idpt_2, as in idpt_1.
			GRGEN_LGSP.PatternNode realignYEdge_idpt_2_node_n1 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignYEdge_idpt_2_node_n1", "n1", realignYEdge_idpt_2_node_n1_AllowedTypes, realignYEdge_idpt_2_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignYEdge_idpt_2_node_n2 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "realignYEdge_idpt_2_node_n2", "n2", realignYEdge_idpt_2_node_n2_AllowedTypes, realignYEdge_idpt_2_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYEdge_idpt_2_edge_ex1 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_2_edge_ex1", "ex1", realignYEdge_idpt_2_edge_ex1_AllowedTypes, realignYEdge_idpt_2_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYEdge_idpt_2_edge_ex2 = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_2_edge_ex2", "ex2", realignYEdge_idpt_2_edge_ex2_AllowedTypes, realignYEdge_idpt_2_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Same AxisID equality as in idpt_1, applied here to the edges leaving g12 and g22.
			GRGEN_LGSP.PatternCondition realignYEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_2_edge_ex1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYEdge_idpt_2_edge_ex2", "AxisID")), new string[] { }, new string[] { "realignYEdge_idpt_2_edge_ex1", "realignYEdge_idpt_2_edge_ex2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// idpt_2's node matrix lets g12 and g22 share a room and n1 and n2 share a neighbour;
			// its edges must differ.
			realignYEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
				"idpt_2",
				"realignYEdge_",
				false, false, 
				new GRGEN_LGSP.PatternNode[] { realignYEdge_node_g12, realignYEdge_idpt_2_node_n1, realignYEdge_node_g22, realignYEdge_idpt_2_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignYEdge_idpt_2_edge_ex1, realignYEdge_idpt_2_edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  realignYEdge_idpt_2_cond_0, }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, true, false, },
					{ false, true, false, true, },
					{ true, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignYEdge_idpt_2_isNodeHomomorphicGlobal,
				realignYEdge_idpt_2_isEdgeHomomorphicGlobal,
				realignYEdge_idpt_2_isNodeTotallyHomomorphic,
				realignYEdge_idpt_2_isEdgeTotallyHomomorphic
			);
			// ex1 runs from g12 to n1, and ex2 from g22 to n2.
			realignYEdge_idpt_2.edgeToSourceNode.Add(realignYEdge_idpt_2_edge_ex1, realignYEdge_node_g12);
			realignYEdge_idpt_2.edgeToTargetNode.Add(realignYEdge_idpt_2_edge_ex1, realignYEdge_idpt_2_node_n1);
			realignYEdge_idpt_2.edgeToSourceNode.Add(realignYEdge_idpt_2_edge_ex2, realignYEdge_node_g22);
			realignYEdge_idpt_2.edgeToTargetNode.Add(realignYEdge_idpt_2_edge_ex2, realignYEdge_idpt_2_node_n2);
			// Main graph: the second PatternGraph array holds the three independents, and cond_0
			// and cond_1 are its conditions. The node matrix lets g11 and g21 match the same room,
			// and likewise g12 and g22, while s must differ from all four. y1 and y2 must be
			// different edges.
			pat_realignYEdge = new GRGEN_LGSP.PatternGraph(
				"realignYEdge",
				"",
				false, false, 
				new GRGEN_LGSP.PatternNode[] { realignYEdge_node_g11, realignYEdge_node_g12, realignYEdge_node_g21, realignYEdge_node_g22, realignYEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { realignYEdge_edge_y1, realignYEdge_edge_y2 }, 
				new GRGEN_LGSP.PatternVariable[] { realignYEdge_var_offset }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignYEdge_idpt_0, realignYEdge_idpt_1, realignYEdge_idpt_2 }, 
				new GRGEN_LGSP.PatternCondition[] {  realignYEdge_cond_0, realignYEdge_cond_1, }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, true, false, false, },
					{ false, true, false, true, false, },
					{ true, false, true, false, false, },
					{ false, true, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				realignYEdge_isNodeHomomorphicGlobal,
				realignYEdge_isEdgeHomomorphicGlobal,
				realignYEdge_isNodeTotallyHomomorphic,
				realignYEdge_isEdgeTotallyHomomorphic
			);
			// y1 runs from g11 to g12, and y2 from g21 to g22. These maps are filled after the
			// graph is constructed, since the constructor takes only the element lists.
			pat_realignYEdge.edgeToSourceNode.Add(realignYEdge_edge_y1, realignYEdge_node_g11);
			pat_realignYEdge.edgeToTargetNode.Add(realignYEdge_edge_y1, realignYEdge_node_g12);
			pat_realignYEdge.edgeToSourceNode.Add(realignYEdge_edge_y2, realignYEdge_node_g21);
			pat_realignYEdge.edgeToTargetNode.Add(realignYEdge_edge_y2, realignYEdge_node_g22);
			// Links each independent back to the main pattern it is checked within.
			realignYEdge_idpt_0.embeddingGraph = pat_realignYEdge;
			realignYEdge_idpt_1.embeddingGraph = pat_realignYEdge;
			realignYEdge_idpt_2.embeddingGraph = pat_realignYEdge;

			// Records which graph defines each element. The five nodes and y2 belong to the main
			// pattern, and y1 gets null while arriving as an input. Each independent owns its own
			// edges and its n1 and n2, while g11–g22 keep the main pattern even where an
			// independent lists them.
			realignYEdge_node_g11.pointOfDefinition = pat_realignYEdge;
			realignYEdge_node_g12.pointOfDefinition = pat_realignYEdge;
			realignYEdge_node_g21.pointOfDefinition = pat_realignYEdge;
			realignYEdge_node_g22.pointOfDefinition = pat_realignYEdge;
			realignYEdge_node_s.pointOfDefinition = pat_realignYEdge;
			realignYEdge_edge_y1.pointOfDefinition = null;
			realignYEdge_edge_y2.pointOfDefinition = pat_realignYEdge;
			realignYEdge_idpt_0_edge_xde11.pointOfDefinition = realignYEdge_idpt_0;
			realignYEdge_idpt_0_edge_xde12.pointOfDefinition = realignYEdge_idpt_0;
			realignYEdge_idpt_0_edge_xde21.pointOfDefinition = realignYEdge_idpt_0;
			realignYEdge_idpt_0_edge_xde22.pointOfDefinition = realignYEdge_idpt_0;
			realignYEdge_idpt_1_node_n1.pointOfDefinition = realignYEdge_idpt_1;
			realignYEdge_idpt_1_node_n2.pointOfDefinition = realignYEdge_idpt_1;
			realignYEdge_idpt_1_edge_ex1.pointOfDefinition = realignYEdge_idpt_1;
			realignYEdge_idpt_1_edge_ex2.pointOfDefinition = realignYEdge_idpt_1;
			realignYEdge_idpt_2_node_n1.pointOfDefinition = realignYEdge_idpt_2;
			realignYEdge_idpt_2_node_n2.pointOfDefinition = realignYEdge_idpt_2;
			realignYEdge_idpt_2_edge_ex1.pointOfDefinition = realignYEdge_idpt_2;
			realignYEdge_idpt_2_edge_ex2.pointOfDefinition = realignYEdge_idpt_2;

			// Publishes the main pattern through the base class field as the rule's pattern graph.
			patternGraph = pat_realignYEdge;
		}


		/// <summary>
		/// Empty because Modify adds no nodes or edges directly. The arrays are passed to
		/// SettingAddedNodeNames and SettingAddedEdgeNames before the sequence runs.
		/// </summary>
		private static string[] realignYEdge_addedNodeNames = new string[] {  };
		private static string[] realignYEdge_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Rewrite step for one match. It reads the four room nodes and the offset from the match,
		/// leaves s, y1 and y2 untouched, and delegates every change to ApplyXGRS_realignYEdge_0.
		/// The sequence's bool result is not used here.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if given a match of another rule.
			Match_realignYEdge curMatch = (Match_realignYEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_g11 = curMatch._node_g11;
			GRGEN_LGSP.LGSPNode node_g12 = curMatch._node_g12;
			GRGEN_LGSP.LGSPNode node_g21 = curMatch._node_g21;
			GRGEN_LGSP.LGSPNode node_g22 = curMatch._node_g22;
			// The offset is taken from the match rather than passed in, so it is the value bound
			// when matching happened.
			double var_offset = curMatch._var_offset;
			graph.SettingAddedNodeNames( realignYEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( realignYEdge_addedEdgeNames );
			// The sequence needs the processing environment, so the action environment is cast to
			// LGSPGraphProcessingEnvironment; another implementation would fail this cast.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// The four LGSPNode values are cast to IRoomNode. They come from pattern nodes
			// declared with the RoomNode type.
			ApplyXGRS_realignYEdge_0(procEnv, (GRGEN_MODEL.IRoomNode)node_g11, (GRGEN_MODEL.IRoomNode)node_g12, (GRGEN_MODEL.IRoomNode)node_g21, (GRGEN_MODEL.IRoomNode)node_g22, var_offset);
			return;
		}

		/// <summary>
		/// Runs a fixed sequence and returns true only when both sameMinYInterval and
		/// sameMaxYInterval matched on (g11, g12); the setOffset loops cannot turn the result
		/// false. If sameMinYInterval finds nothing, the result is false and this method changes
		/// nothing. If it succeeds but sameMaxYInterval fails, the result is false although the
		/// first rewrite has already been applied. If both succeed, both setOffset loops run and
		/// the result is true.
		/// </summary>
		public static bool ApplyXGRS_realignYEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomNode var_g11, GRGEN_MODEL.IRoomNode var_g12, GRGEN_MODEL.IRoomNode var_g21, GRGEN_MODEL.IRoomNode var_g22, double var_offset)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions curActions = procEnv.curActions;
			// The three action singletons are fetched from their Instance properties on every
			// call.
			GRGEN_ACTIONS.Action_sameMinYInterval rule_sameMinYInterval = GRGEN_ACTIONS.Action_sameMinYInterval.Instance;
			GRGEN_ACTIONS.Action_sameMaxYInterval rule_sameMaxYInterval = GRGEN_ACTIONS.Action_sameMaxYInterval.Instance;
			GRGEN_ACTIONS.Action_setOffset rule_setOffset = GRGEN_ACTIONS.Action_setOffset.Instance;
			// Matches sameMinYInterval with g11 and g12 as inputs, limited to one match by the 1.
			// Matched is reported even when nothing was found.
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMinYInterval.IMatch_sameMinYInterval> matches_1 = rule_sameMinYInterval.Match(procEnv, 1, var_g11, var_g12);
			procEnv.Matched(matches_1, false);
			bool res_0;
			if(matches_1.Count==0) {
				res_0 = false;
			} else {
				res_0 = true;
				// Statistics are updated only when a PerformanceInfo object is attached to the
				// environment.
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_1.Count;
				// Finishing, Modify and Finished are called in that order around the single
				// rewrite, so procEnv is informed both before and after the graph changes.
				procEnv.Finishing(matches_1, false);
				// Only the first match is rewritten; with a limit of 1, there is no other.
				GRGEN_ACTIONS.Rule_sameMinYInterval.IMatch_sameMinYInterval match_1 = matches_1.FirstExact;
				rule_sameMinYInterval.Modify(procEnv, match_1);
				if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_1, false);
			}
			// sameMaxYInterval is tried only after sameMinYInterval succeeded. It too receives g11
			// and g12, never g21 and g22.
			if(res_0) {
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches_2 = rule_sameMaxYInterval.Match(procEnv, 1, var_g11, var_g12);
				procEnv.Matched(matches_2, false);
				bool res_2;
				if(matches_2.Count==0) {
					res_2 = false;
				} else {
					res_2 = true;
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_2.Count;
					procEnv.Finishing(matches_2, false);
					GRGEN_ACTIONS.Rule_sameMaxYInterval.IMatch_sameMaxYInterval match_2 = matches_2.FirstExact;
					rule_sameMaxYInterval.Modify(procEnv, match_2);
					if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_2, false);
				}
				if(res_2) {
					// This flag starts true and is never changed, so each star loop counts as
					// successful even when setOffset matches zero times.
					bool res_0_applyStar = true;
					for(;;)
					{
						// Applies setOffset to g11 and g12 with offset and the constant 1, one
						// match per pass, until Match returns none. This method sets no iteration
						// limit, so the loop ends only once setOffset stops matching.
						GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset> matches_0 = rule_setOffset.Match(procEnv, 1, var_g11, var_g12, (double)(var_offset), 1);
						procEnv.Matched(matches_0, false);
						if(matches_0.Count==0) {
							break;
						}
						if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_0.Count;
						procEnv.Finishing(matches_0, false);
						GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset match_0 = matches_0.FirstExact;
						rule_setOffset.Modify(procEnv, match_0);
						if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
						procEnv.Finished(matches_0, false);
					}
					// Same loop for g21 and g22 with the same offset and constant. It starts only
					// after the first loop has finished.
					bool res_1_applyStar = true;
					for(;;)
					{
						GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset> matches_0 = rule_setOffset.Match(procEnv, 1, var_g21, var_g22, (double)(var_offset), 1);
						procEnv.Matched(matches_0, false);
						if(matches_0.Count==0) {
							break;
						}
						if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_0.Count;
						procEnv.Finishing(matches_0, false);
						GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset match_0 = matches_0.FirstExact;
						rule_setOffset.Modify(procEnv, match_0);
						if(procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
						procEnv.Finished(matches_0, false);
					}
					// Always true here, because neither star flag can become false.
					bool res_0_res_1 = res_0_applyStar && res_1_applyStar;
					return res_0_res_1;
				}
			}
			// Reached when sameMinYInterval or sameMaxYInterval found no match; setOffset has not
			// run in that case.
			return false;
		}
	}
}
