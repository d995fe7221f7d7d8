/*
 * Defines a rule that finds two nodes whose exact type is OrientationNode or PorticoNode, each
 * joined by two YDirectionEdge edges to RoomNode nodes, together with a StatusNode whose State
 * equals 50, and then sets Window to true and Door to false on all four edges. The Instance
 * property creates the single rule object and runs initialize once, which builds the pattern graph
 * from seven nodes, four edges, eight conditions and the edge endpoints. A filled
 * Match_addRandomNorthSouthWindows carries the found graph elements, and Modify reads the edges
 * from it to write the attributes, reporting each change to the graph before making it.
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
	/// Rule object holding the pattern description and the rewrite step; per-application data lives
	/// in Match objects, and the private constructor leaves Instance as the only way to obtain the
	/// rule.
	/// </summary>
	public class Rule_addRandomNorthSouthWindows : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Null until Instance is first read; Match.Pattern reads this field directly, so it throws
		/// if Instance has not been read before.
		/// </summary>
		private static Rule_addRandomNorthSouthWindows instance = null;
		/// <summary>
		/// Creates the rule on first access and runs initialize right after the constructor, so the
		/// pattern graph exists before the object is returned; later reads return the same object.
		/// </summary>
		public static Rule_addRandomNorthSouthWindows Instance { get { if (instance==null) { instance = new Rule_addRandomNorthSouthWindows(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Allowed-type arrays for each pattern node; they stay null in this class and are handed
		/// unchanged to the PatternNode constructors in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthWindows_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthWindows_node_rn11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthWindows_node_rn12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthWindows_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthWindows_node_rn21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthWindows_node_rn22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomNorthSouthWindows_node_s_AllowedTypes = null;
		/// <summary>
		/// Boolean type masks per node, passed next to the AllowedTypes arrays in initialize; also
		/// null here.
		/// </summary>
		public static bool[] addRandomNorthSouthWindows_node_o1_IsAllowedType = null;
		public static bool[] addRandomNorthSouthWindows_node_rn11_IsAllowedType = null;
		public static bool[] addRandomNorthSouthWindows_node_rn12_IsAllowedType = null;
		public static bool[] addRandomNorthSouthWindows_node_o2_IsAllowedType = null;
		public static bool[] addRandomNorthSouthWindows_node_rn21_IsAllowedType = null;
		public static bool[] addRandomNorthSouthWindows_node_rn22_IsAllowedType = null;
		public static bool[] addRandomNorthSouthWindows_node_s_IsAllowedType = null;
		/// <summary>
		/// Edge counterparts of the node arrays above, passed to the PatternEdge constructors; also
		/// null here.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthWindows_edge_yde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthWindows_edge_yde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthWindows_edge_yde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomNorthSouthWindows_edge_yde22_AllowedTypes = null;
		public static bool[] addRandomNorthSouthWindows_edge_yde11_IsAllowedType = null;
		public static bool[] addRandomNorthSouthWindows_edge_yde12_IsAllowedType = null;
		public static bool[] addRandomNorthSouthWindows_edge_yde21_IsAllowedType = null;
		public static bool[] addRandomNorthSouthWindows_edge_yde22_IsAllowedType = null;

		/// <summary>
		/// Set by initialize; Match.Pattern returns it, and initialize also stores it in the
		/// inherited patternGraph field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addRandomNorthSouthWindows;

		/// <summary>
		/// Empty because Modify creates no nodes or edges; Modify still hands both arrays to the
		/// graph before its writes.
		/// </summary>
		private static string[] addRandomNorthSouthWindows_addedNodeNames = new string[] {  };
		private static string[] addRandomNorthSouthWindows_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Position of each pattern node; it matches the order of the PatternNode array and the
		/// rows and columns of the 7x7 matrices in initialize, e.g. rn11 is 1 and rn12 is 2.
		/// </summary>
		public enum addRandomNorthSouthWindows_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22, @s };
		/// <summary>
		/// Position of each pattern edge, matching the PatternEdge array and the 4x4 edge matrix.
		/// </summary>
		public enum addRandomNorthSouthWindows_EdgeNums { @yde11, @yde12, @yde21, @yde22 };

		/// <summary>
		/// Typed view of one match; o1 and o2 are exposed as plain INode because the pattern
		/// declares them as Node and narrows their type only through conditions.
		/// </summary>
		public interface IMatch_addRandomNorthSouthWindows : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node_o1 { get; }
			GRGEN_MODEL.IRoomNode node_rn11 { get; }
			GRGEN_MODEL.IRoomNode node_rn12 { get; }
			GRGEN_LIBGR.INode node_o2 { get; }
			GRGEN_MODEL.IRoomNode node_rn21 { get; }
			GRGEN_MODEL.IRoomNode node_rn22 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde12 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde21 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde22 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one found occurrence; the underscore fields store the graph elements, and the
		/// typed properties cast them on each read. Deriving from ListElement lets matches be
		/// chained in a list.
		/// </summary>
		public class Match_addRandomNorthSouthWindows : GRGEN_LGSP.ListElement<Match_addRandomNorthSouthWindows>, IMatch_addRandomNorthSouthWindows
		{
			/// <summary>
			/// Casting getters: a field holding an element of another type would make these reads
			/// throw InvalidCastException.
			/// </summary>
			public GRGEN_LIBGR.INode node_o1 { get { return (GRGEN_LIBGR.INode)_node_o1; } }
			public GRGEN_MODEL.IRoomNode node_rn11 { get { return (GRGEN_MODEL.IRoomNode)_node_rn11; } }
			public GRGEN_MODEL.IRoomNode node_rn12 { get { return (GRGEN_MODEL.IRoomNode)_node_rn12; } }
			public GRGEN_LIBGR.INode node_o2 { get { return (GRGEN_LIBGR.INode)_node_o2; } }
			public GRGEN_MODEL.IRoomNode node_rn21 { get { return (GRGEN_MODEL.IRoomNode)_node_rn21; } }
			public GRGEN_MODEL.IRoomNode node_rn22 { get { return (GRGEN_MODEL.IRoomNode)_node_rn22; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_rn11;
			public GRGEN_LGSP.LGSPNode _node_rn12;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node_rn21;
			public GRGEN_LGSP.LGSPNode _node_rn22;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Copy of the node numbering with an END_OF_ENUM terminator; its values drive the
			/// switch in getNodeAt.
			/// </summary>
			public enum addRandomNorthSouthWindows_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 7, the number of node fields; it has to change together with the enum and
			/// getNodeAt if a node is added.
			/// </summary>
			public int NumberOfNodes { get { return 7; } }
			/// <summary>
			/// Maps a position to the stored node in NodeNums order; any index outside 0 to 6,
			/// negatives included, yields null instead of an exception.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addRandomNorthSouthWindows_NodeNums.@o1: return _node_o1;
				case (int)addRandomNorthSouthWindows_NodeNums.@rn11: return _node_rn11;
				case (int)addRandomNorthSouthWindows_NodeNums.@rn12: return _node_rn12;
				case (int)addRandomNorthSouthWindows_NodeNums.@o2: return _node_o2;
				case (int)addRandomNorthSouthWindows_NodeNums.@rn21: return _node_rn21;
				case (int)addRandomNorthSouthWindows_NodeNums.@rn22: return _node_rn22;
				case (int)addRandomNorthSouthWindows_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			/// <summary>
			/// Edge getters cast the stored LGSPEdge to YDirectionEdge, like the node getters
			/// above.
			/// </summary>
			public GRGEN_MODEL.IYDirectionEdge edge_yde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde12 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde12; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde21; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde22 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde22; } }
			public GRGEN_LGSP.LGSPEdge _edge_yde11;
			public GRGEN_LGSP.LGSPEdge _edge_yde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde21;
			public GRGEN_LGSP.LGSPEdge _edge_yde22;
			public enum addRandomNorthSouthWindows_EdgeNums { @yde11, @yde12, @yde21, @yde22, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Fixed at 4, the number of edge fields.
			/// </summary>
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Same scheme as getNodeAt: 0 to 3 map to yde11, yde12, yde21 and yde22, and any other
			/// index yields null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addRandomNorthSouthWindows_EdgeNums.@yde11: return _edge_yde11;
				case (int)addRandomNorthSouthWindows_EdgeNums.@yde12: return _edge_yde12;
				case (int)addRandomNorthSouthWindows_EdgeNums.@yde21: return _edge_yde21;
				case (int)addRandomNorthSouthWindows_EdgeNums.@yde22: return _edge_yde22;
				default: return null;
				}
			}
			/// <summary>
			/// The pattern has no variables, subpatterns, alternatives, iterateds or independents,
			/// so each of these groups reports zero and its accessor returns null for every index.
			/// </summary>
			public enum addRandomNorthSouthWindows_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum addRandomNorthSouthWindows_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum addRandomNorthSouthWindows_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum addRandomNorthSouthWindows_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum addRandomNorthSouthWindows_IdptNums { END_OF_ENUM };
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
			/// Reads the static instance field rather than the Instance property, so a match may
			/// only be queried after the rule has been created.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addRandomNorthSouthWindows.instance.pat_addRandomNorthSouthWindows; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone copies the eleven element references through the copy constructor, but not
			/// _matchOfEnclosingPattern, which stays null in the clone.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addRandomNorthSouthWindows(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Goes through Pattern, so it also needs the rule object to exist.
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Shallow copy: the new match refers to the same graph elements, not to copies of
			/// them.
			/// </summary>
			public Match_addRandomNorthSouthWindows(Match_addRandomNorthSouthWindows that)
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
			}
			/// <summary>
			/// Leaves every field null; all eleven must be filled before Modify runs, since Modify
			/// reads the edges and writes through them.
			/// </summary>
			public Match_addRandomNorthSouthWindows()
			{
			}
		}


		/// <summary>
		/// Sets the rule name; the empty input, def and output arrays mean the rule takes no
		/// arguments and returns nothing.
		/// </summary>
		private Rule_addRandomNorthSouthWindows()
		{
			name = "addRandomNorthSouthWindows";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the pattern description, consisting of nodes, edges, conditions, matrices that
		/// decide which pattern elements may share a graph element, and edge endpoints. It runs
		/// once, from Instance.
		/// </summary>
		private void initialize()
		{
			// All-false 7x7 matrix indexed like NodeNums, passed as the global node homomorphism
			// setting; the edge matrix below and both totally-homomorphic vectors are all false as
			// well.
			bool[,] addRandomNorthSouthWindows_isNodeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			bool[,] addRandomNorthSouthWindows_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] addRandomNorthSouthWindows_isNodeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false,  };
			bool[] addRandomNorthSouthWindows_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false,  };
			// o1 is declared with the base Node type, so the type check alone lets any node
			// through; cond_2 narrows it to exactly OrientationNode or PorticoNode.
			GRGEN_LGSP.PatternNode addRandomNorthSouthWindows_node_o1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addRandomNorthSouthWindows_node_o1", "o1", addRandomNorthSouthWindows_node_o1_AllowedTypes, addRandomNorthSouthWindows_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// rn11 and rn12 require RoomNode; apart from type and name, the constructor arguments
			// are identical for all seven nodes.
			GRGEN_LGSP.PatternNode addRandomNorthSouthWindows_node_rn11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addRandomNorthSouthWindows_node_rn11", "rn11", addRandomNorthSouthWindows_node_rn11_AllowedTypes, addRandomNorthSouthWindows_node_rn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomNorthSouthWindows_node_rn12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addRandomNorthSouthWindows_node_rn12", "rn12", addRandomNorthSouthWindows_node_rn12_AllowedTypes, addRandomNorthSouthWindows_node_rn12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomNorthSouthWindows_node_o2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addRandomNorthSouthWindows_node_o2", "o2", addRandomNorthSouthWindows_node_o2_AllowedTypes, addRandomNorthSouthWindows_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomNorthSouthWindows_node_rn21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addRandomNorthSouthWindows_node_rn21", "rn21", addRandomNorthSouthWindows_node_rn21_AllowedTypes, addRandomNorthSouthWindows_node_rn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomNorthSouthWindows_node_rn22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addRandomNorthSouthWindows_node_rn22", "rn22", addRandomNorthSouthWindows_node_rn22_AllowedTypes, addRandomNorthSouthWindows_node_rn22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// No pattern edge touches s, so it is tied to the match only through cond_0; any
			// StatusNode with a fitting State can fill it.
			GRGEN_LGSP.PatternNode addRandomNorthSouthWindows_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addRandomNorthSouthWindows_node_s", "s", addRandomNorthSouthWindows_node_s_AllowedTypes, addRandomNorthSouthWindows_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// All four edges use YDirectionEdge with identical settings; their endpoints are
			// attached only after the pattern graph exists.
			GRGEN_LGSP.PatternEdge addRandomNorthSouthWindows_edge_yde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde11", "yde11", addRandomNorthSouthWindows_edge_yde11_AllowedTypes, addRandomNorthSouthWindows_edge_yde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomNorthSouthWindows_edge_yde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde12", "yde12", addRandomNorthSouthWindows_edge_yde12_AllowedTypes, addRandomNorthSouthWindows_edge_yde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomNorthSouthWindows_edge_yde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde21", "yde21", addRandomNorthSouthWindows_edge_yde21_AllowedTypes, addRandomNorthSouthWindows_edge_yde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomNorthSouthWindows_edge_yde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde22", "yde22", addRandomNorthSouthWindows_edge_yde22_AllowedTypes, addRandomNorthSouthWindows_edge_yde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Casts s.State to int and requires it to equal 50; s is the only element this
			// condition needs.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthWindows_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addRandomNorthSouthWindows_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "addRandomNorthSouthWindows_node_s" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });
			// Compares the runtime type of o2 with the OrientationNode and PorticoNode types by
			// equality, so o2 passes only if its type is one of these two.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthWindows_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addRandomNorthSouthWindows_node_o2"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addRandomNorthSouthWindows_node_o2"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))),
				new string[] { "addRandomNorthSouthWindows_node_o2" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });
			// Same type test as cond_1, applied to o1.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthWindows_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addRandomNorthSouthWindows_node_o1"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addRandomNorthSouthWindows_node_o1"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))),
				new string[] { "addRandomNorthSouthWindows_node_o1" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });
			// Requires yde11.AxisID to be the negation of yde12.AxisID: with yde12.AxisID = 3,
			// yde11.AxisID must be -3; a value of 0 on both edges also passes.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthWindows_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde11", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde12", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] {  },
				new string[] { "addRandomNorthSouthWindows_edge_yde11", "addRandomNorthSouthWindows_edge_yde12" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });
			// Links the two sides: yde11 and yde21 must have the same AxisID, so together with
			// cond_3 and cond_5 the four values form one pattern such as yde11 = 2, yde12 = -2,
			// yde21 = 2, yde22 = -2.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthWindows_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde21", "AxisID")),
				new string[] {  },
				new string[] { "addRandomNorthSouthWindows_edge_yde11", "addRandomNorthSouthWindows_edge_yde21" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });
			// Negation rule for the second pair, as cond_3 does for the first: yde21.AxisID must
			// equal yde22.AxisID times -1.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthWindows_cond_5 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde21", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde22", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] {  },
				new string[] { "addRandomNorthSouthWindows_edge_yde21", "addRandomNorthSouthWindows_edge_yde22" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });
			// Only yde11 is tested for Window false; the other three edges may already have Window
			// set.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthWindows_cond_6 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde11", "Window"), new GRGEN_EXPR.Constant("false")),
				new string[] {  },
				new string[] { "addRandomNorthSouthWindows_edge_yde11" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });
			// Only yde11 must have Wall true; Wall is not tested on yde12, yde21 or yde22.
			GRGEN_LGSP.PatternCondition addRandomNorthSouthWindows_cond_7 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthWindows_edge_yde11", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] {  },
				new string[] { "addRandomNorthSouthWindows_edge_yde11" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });
			// Element arrays must follow NodeNums and EdgeNums order, because the matrices and
			// match positions refer to them. In the 7x7 node matrix the only true entries off the
			// diagonal join rn11 with rn12 (positions 1 and 2) and rn21 with rn22 (4 and 5), so
			// each of those pairs may land on one room node, while o1, o2 and s must be distinct
			// from each other and from the rooms. The 4x4 edge matrix is true only on the
			// diagonal, so the four edges must be different graph edges.
			pat_addRandomNorthSouthWindows = new GRGEN_LGSP.PatternGraph(
				"addRandomNorthSouthWindows",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addRandomNorthSouthWindows_node_o1, addRandomNorthSouthWindows_node_rn11, addRandomNorthSouthWindows_node_rn12, addRandomNorthSouthWindows_node_o2, addRandomNorthSouthWindows_node_rn21, addRandomNorthSouthWindows_node_rn22, addRandomNorthSouthWindows_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addRandomNorthSouthWindows_edge_yde11, addRandomNorthSouthWindows_edge_yde12, addRandomNorthSouthWindows_edge_yde21, addRandomNorthSouthWindows_edge_yde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addRandomNorthSouthWindows_cond_0, addRandomNorthSouthWindows_cond_1, addRandomNorthSouthWindows_cond_2, addRandomNorthSouthWindows_cond_3, addRandomNorthSouthWindows_cond_4, addRandomNorthSouthWindows_cond_5, addRandomNorthSouthWindows_cond_6, addRandomNorthSouthWindows_cond_7 }, 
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
				addRandomNorthSouthWindows_isNodeHomomorphicGlobal,
				addRandomNorthSouthWindows_isEdgeHomomorphicGlobal,
				addRandomNorthSouthWindows_isNodeTotallyHomomorphic,
				addRandomNorthSouthWindows_isEdgeTotallyHomomorphic
			);
			// yde11 and yde12 both start at o1 and end at rn11 and rn12, and yde21 and yde22 start
			// at o2 and end at rn21 and rn22; these entries are what bind the room nodes to the
			// two orientation nodes.
			pat_addRandomNorthSouthWindows.edgeToSourceNode.Add(addRandomNorthSouthWindows_edge_yde11, addRandomNorthSouthWindows_node_o1);
			pat_addRandomNorthSouthWindows.edgeToTargetNode.Add(addRandomNorthSouthWindows_edge_yde11, addRandomNorthSouthWindows_node_rn11);
			pat_addRandomNorthSouthWindows.edgeToSourceNode.Add(addRandomNorthSouthWindows_edge_yde12, addRandomNorthSouthWindows_node_o1);
			pat_addRandomNorthSouthWindows.edgeToTargetNode.Add(addRandomNorthSouthWindows_edge_yde12, addRandomNorthSouthWindows_node_rn12);
			pat_addRandomNorthSouthWindows.edgeToSourceNode.Add(addRandomNorthSouthWindows_edge_yde21, addRandomNorthSouthWindows_node_o2);
			pat_addRandomNorthSouthWindows.edgeToTargetNode.Add(addRandomNorthSouthWindows_edge_yde21, addRandomNorthSouthWindows_node_rn21);
			pat_addRandomNorthSouthWindows.edgeToSourceNode.Add(addRandomNorthSouthWindows_edge_yde22, addRandomNorthSouthWindows_node_o2);
			pat_addRandomNorthSouthWindows.edgeToTargetNode.Add(addRandomNorthSouthWindows_edge_yde22, addRandomNorthSouthWindows_node_rn22);
			// Each pattern element records the pattern graph it belongs to.
			addRandomNorthSouthWindows_node_o1.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_node_rn11.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_node_rn12.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_node_o2.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_node_rn21.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_node_rn22.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_node_s.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_edge_yde11.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_edge_yde12.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_edge_yde21.pointOfDefinition = pat_addRandomNorthSouthWindows;
			addRandomNorthSouthWindows_edge_yde22.pointOfDefinition = pat_addRandomNorthSouthWindows;

			// Publishes the finished pattern through the inherited field.
			patternGraph = pat_addRandomNorthSouthWindows;
		}
		/// <summary>
		/// Applies the rewrite to one match by changing attributes only, creating or deleting
		/// nothing. The match must be a Match_addRandomNorthSouthWindows, otherwise the cast throws
		/// InvalidCastException.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addRandomNorthSouthWindows curMatch = (Match_addRandomNorthSouthWindows)_curMatch;
			// The raw edges go to the change notifications, and the typed views below receive the
			// attribute writes; both refer to the same graph edges.
			GRGEN_LGSP.LGSPEdge edge_yde11 = curMatch._edge_yde11;
			GRGEN_LGSP.LGSPEdge edge_yde12 = curMatch._edge_yde12;
			GRGEN_LGSP.LGSPEdge edge_yde21 = curMatch._edge_yde21;
			GRGEN_LGSP.LGSPEdge edge_yde22 = curMatch._edge_yde22;
			GRGEN_MODEL.IYDirectionEdge var_yde11 = curMatch.edge_yde11;
			GRGEN_MODEL.IYDirectionEdge var_yde12 = curMatch.edge_yde12;
			GRGEN_MODEL.IYDirectionEdge var_yde21 = curMatch.edge_yde21;
			GRGEN_MODEL.IYDirectionEdge var_yde22 = curMatch.edge_yde22;
			// Both name lists are empty, since the rule adds no elements.
			graph.SettingAddedNodeNames( addRandomNorthSouthWindows_addedNodeNames );
			graph.SettingAddedEdgeNames( addRandomNorthSouthWindows_addedEdgeNames );
			// Each write follows one pattern: ChangingEdgeAttribute receives the new value before
			// the property is set, so the notification always comes ahead of the write.
			bool tempvar_0 = (bool)true;
			// The attribute descriptors come from EdgeType_DirectionEdge even though the edges are
			// matched as YDirectionEdge.
			graph.ChangingEdgeAttribute(edge_yde11, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			var_yde11.Window = tempvar_0;
			bool tempvar_1 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde12, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			var_yde12.Window = tempvar_1;
			// Window is set to true on all four edges, including the three whose Window the
			// pattern never tested.
			bool tempvar_2 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde21, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			var_yde21.Window = tempvar_2;
			bool tempvar_3 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde22, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			var_yde22.Window = tempvar_3;
			// After all Window writes, Door is cleared on the same four edges, so each edge
			// receives one notification per attribute.
			bool tempvar_4 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde11, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_4, null);
			var_yde11.Door = tempvar_4;
			bool tempvar_5 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde12, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_5, null);
			var_yde12.Door = tempvar_5;
			bool tempvar_6 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde21, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_6, null);
			var_yde21.Door = tempvar_6;
			bool tempvar_7 = (bool)false;
			// Last write; nothing is returned because the rule declares no outputs.
			graph.ChangingEdgeAttribute(edge_yde22, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_7, null);
			var_yde22.Door = tempvar_7;
		}
	}
}
