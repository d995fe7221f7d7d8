/*
 * Defines a graph pattern of two exterior nodes. Each exterior node has YDirection edges to two
 * room nodes, the edge AxisIDs pair up as opposites, and the first edge has a wall but no window.
 * Applying the rule leaves the graph unchanged. The singleton Instance builds the pattern in two
 * steps: the private constructor sets an empty parameter signature, and initialize assembles
 * nodes, edges, conditions and connectivity into pat_missingNorthSouthWindows. Each occurrence is
 * held in a Match_missingNorthSouthWindows, read by position through getNodeAt and getEdgeAt in
 * the same order as the pattern's node and edge arrays. Modify receives such a match but only
 * reads it, so the rule acts as a query.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

#pragma warning disable 219, 162

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Holds the pattern as a lazily created singleton, built once and shared by every match
	/// through its Pattern property.
	/// </summary>
	public class Rule_missingNorthSouthWindows : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for Instance, null until the first Instance access.
		/// Match_missingNorthSouthWindows.Pattern reads this field directly, so a match's Pattern
		/// and ToString need Instance to have been accessed first.
		/// </summary>
		private static Rule_missingNorthSouthWindows instance = null;

		/// <summary>
		/// Type filters for each pattern node. The PatternNode constructors in initialize read them
		/// once, so an array assigned to one of these fields after the first Instance access never
		/// reaches the pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthWindows_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthWindows_node_rn11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthWindows_node_rn12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthWindows_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthWindows_node_rn21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] missingNorthSouthWindows_node_rn22_AllowedTypes = null;
		/// <summary>
		/// Boolean counterparts of the node type arrays above, passed alongside them to each
		/// pattern node. They are also captured when initialize runs.
		/// </summary>
		public static bool[] missingNorthSouthWindows_node_o1_IsAllowedType = null;
		public static bool[] missingNorthSouthWindows_node_rn11_IsAllowedType = null;
		public static bool[] missingNorthSouthWindows_node_rn12_IsAllowedType = null;
		public static bool[] missingNorthSouthWindows_node_o2_IsAllowedType = null;
		public static bool[] missingNorthSouthWindows_node_rn21_IsAllowedType = null;
		public static bool[] missingNorthSouthWindows_node_rn22_IsAllowedType = null;
		/// <summary>
		/// Type filters for the four edges follow the same rule as the node filters: the
		/// PatternEdge constructors in initialize read them once.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthWindows_edge_yde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthWindows_edge_yde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthWindows_edge_yde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthWindows_edge_yde22_AllowedTypes = null;
		public static bool[] missingNorthSouthWindows_edge_yde11_IsAllowedType = null;
		public static bool[] missingNorthSouthWindows_edge_yde12_IsAllowedType = null;
		public static bool[] missingNorthSouthWindows_edge_yde21_IsAllowedType = null;
		public static bool[] missingNorthSouthWindows_edge_yde22_IsAllowedType = null;


		/// <summary>
		/// Filled by initialize and also stored into the inherited patternGraph field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_missingNorthSouthWindows;


		/// <summary>
		/// Runs the constructor and then initialize on the first access only. Later accesses return
		/// the same object with its pattern already built.
		/// </summary>
		public static Rule_missingNorthSouthWindows Instance { get { if(instance==null) { instance = new Rule_missingNorthSouthWindows(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Typed read-only view of a match: one accessor per pattern node and edge, each returning
		/// the model interface that pattern element was declared with.
		/// </summary>
		public interface IMatch_missingNorthSouthWindows : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IExteriorNode node_o1 { get; }
			GRGEN_MODEL.IRoomNode node_rn11 { get; }
			GRGEN_MODEL.IRoomNode node_rn12 { get; }
			GRGEN_MODEL.IExteriorNode node_o2 { get; }
			GRGEN_MODEL.IRoomNode node_rn21 { get; }
			GRGEN_MODEL.IRoomNode node_rn22 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde11 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde12 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde21 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde22 { get; }
			//Variables
			//EmbeddedGraphs
			//Alternatives
			//Iterateds
			//Independents
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Positions of the pattern elements, in the same order as the arrays passed to
		/// PatternGraph in initialize. o1 is 0 and rn22 is 5; yde11 is 0 and yde22 is 3.
		/// </summary>
		public enum missingNorthSouthWindows_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22 };
		public enum missingNorthSouthWindows_EdgeNums { @yde11, @yde12, @yde21, @yde22 };

		/// <summary>
		/// Concrete match record. It stores the bound elements as untyped LGSP nodes and edges and
		/// casts them to model interfaces on each property read. A stored element of another model
		/// type therefore throws InvalidCastException at the property, not when it is stored.
		/// </summary>
		public class Match_missingNorthSouthWindows : GRGEN_LGSP.ListElement<Match_missingNorthSouthWindows>, IMatch_missingNorthSouthWindows
		{
			/// <summary>
			/// Shadows the outer enum inside this class and adds END_OF_ENUM, whose value 6 equals
			/// the node count. getNodeAt casts its index to this nested enum.
			/// </summary>
			public enum missingNorthSouthWindows_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_rn11;
			public GRGEN_LGSP.LGSPNode _node_rn12;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node_rn21;
			public GRGEN_LGSP.LGSPNode _node_rn22;
			public GRGEN_MODEL.IExteriorNode node_o1 { get { return (GRGEN_MODEL.IExteriorNode)_node_o1; } }
			public GRGEN_MODEL.IRoomNode node_rn11 { get { return (GRGEN_MODEL.IRoomNode)_node_rn11; } }
			public GRGEN_MODEL.IRoomNode node_rn12 { get { return (GRGEN_MODEL.IRoomNode)_node_rn12; } }
			public GRGEN_MODEL.IExteriorNode node_o2 { get { return (GRGEN_MODEL.IExteriorNode)_node_o2; } }
			public GRGEN_MODEL.IRoomNode node_rn21 { get { return (GRGEN_MODEL.IRoomNode)_node_rn21; } }
			public GRGEN_MODEL.IRoomNode node_rn22 { get { return (GRGEN_MODEL.IRoomNode)_node_rn22; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 6, matching the six node fields and the enum members before END_OF_ENUM.
			/// </summary>
			public int NumberOfNodes { get { return 6; } }
			/// <summary>
			/// Maps a position to its node by casting the index to the enum. Index 3 gives
			/// _node_o2, while 6, a negative value or anything larger falls to default and returns
			/// null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch((missingNorthSouthWindows_NodeNums)index) {
				case missingNorthSouthWindows_NodeNums.@o1: return _node_o1;
				case missingNorthSouthWindows_NodeNums.@rn11: return _node_rn11;
				case missingNorthSouthWindows_NodeNums.@rn12: return _node_rn12;
				case missingNorthSouthWindows_NodeNums.@o2: return _node_o2;
				case missingNorthSouthWindows_NodeNums.@rn21: return _node_rn21;
				case missingNorthSouthWindows_NodeNums.@rn22: return _node_rn22;
				default: return null;
				}
			}
			
			/// <summary>
			/// END_OF_ENUM here is 4, the edge count.
			/// </summary>
			public enum missingNorthSouthWindows_EdgeNums { @yde11, @yde12, @yde21, @yde22, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_yde11;
			public GRGEN_LGSP.LGSPEdge _edge_yde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde21;
			public GRGEN_LGSP.LGSPEdge _edge_yde22;
			public GRGEN_MODEL.IYDirectionEdge edge_yde11 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde11; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde12 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde12; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde21 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde21; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde22 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde22; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Same scheme as getNodeAt: index 0 gives _edge_yde11, index 3 gives _edge_yde22, and
			/// any other value returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch((missingNorthSouthWindows_EdgeNums)index) {
				case missingNorthSouthWindows_EdgeNums.@yde11: return _edge_yde11;
				case missingNorthSouthWindows_EdgeNums.@yde12: return _edge_yde12;
				case missingNorthSouthWindows_EdgeNums.@yde21: return _edge_yde21;
				case missingNorthSouthWindows_EdgeNums.@yde22: return _edge_yde22;
				default: return null;
				}
			}
			
			/// <summary>
			/// The pattern declares no variables, embedded graphs, alternatives, iterateds or
			/// independents. Each of the following groups therefore reports a count of 0, and its
			/// accessor returns null for every index.
			/// </summary>
			public enum missingNorthSouthWindows_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			/// <summary>
			/// Every index reaches default, because the enum holds only END_OF_ENUM.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch((missingNorthSouthWindows_VariableNums)index) {
				default: return null;
				}
			}
			
			public enum missingNorthSouthWindows_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch((missingNorthSouthWindows_SubNums)index) {
				default: return null;
				}
			}
			
			public enum missingNorthSouthWindows_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch((missingNorthSouthWindows_AltNums)index) {
				default: return null;
				}
			}
			
			public enum missingNorthSouthWindows_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch((missingNorthSouthWindows_IterNums)index) {
				default: return null;
				}
			}
			
			public enum missingNorthSouthWindows_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch((missingNorthSouthWindows_IdptNums)index) {
				default: return null;
				}
			}
			
			/// <summary>
			/// Reads the static instance field rather than Instance, so it yields the shared
			/// pattern only once Instance has run.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_missingNorthSouthWindows.instance.pat_missingNorthSouthWindows; } }
			/// <summary>
			/// Assigned only through SetMatchOfEnclosingPattern, so it stays null unless a caller
			/// sets it. Clone does not carry it over.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Copies through the copy constructor, so the clone refers to the same graph nodes and
			/// edges as this match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingNorthSouthWindows(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Builds the text from Pattern.Name, so it has the same dependency on the static
			/// instance as Pattern.
			/// </summary>
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the ten element references only. The graph elements themselves are shared,
			/// and _matchOfEnclosingPattern stays null in the copy.
			/// </summary>
			public Match_missingNorthSouthWindows(Match_missingNorthSouthWindows that)
			{
				_node_o1 = that._node_o1;
				_node_rn11 = that._node_rn11;
				_node_rn12 = that._node_rn12;
				_node_o2 = that._node_o2;
				_node_rn21 = that._node_rn21;
				_node_rn22 = that._node_rn22;
				_edge_yde11 = that._edge_yde11;
				_edge_yde12 = that._edge_yde12;
				_edge_yde21 = that._edge_yde21;
				_edge_yde22 = that._edge_yde22;
			}

			/// <summary>
			/// Leaves all ten element fields null until they are assigned.
			/// </summary>
			public Match_missingNorthSouthWindows()
			{
			}
		}

		/// <summary>
		/// Sets the rule name and an empty signature: no inputs, no defs and no outputs, so the
		/// rule takes no arguments. The pattern itself is built afterwards by initialize.
		/// </summary>
		private Rule_missingNorthSouthWindows()
		{
			name = "missingNorthSouthWindows";

			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Assembles the pattern: six nodes and four edges from the static filters, five attribute
		/// conditions, then the PatternGraph. Edge endpoints and pointOfDefinition are wired only
		/// afterwards, because both need the PatternGraph object to exist.
		/// </summary>
		private void initialize()
		{
			// The global and total homomorphy flags are false for every node and edge. The
			// matrices passed to PatternGraph below are the only place where any pair is marked
			// true.
			bool[,] missingNorthSouthWindows_isNodeHomomorphicGlobal = new bool[6, 6] {
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
				{ false, false, false, false, false, false, },
			};
			bool[,] missingNorthSouthWindows_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] missingNorthSouthWindows_isNodeTotallyHomomorphic = new bool[6] { false, false, false, false, false, false, };
			bool[] missingNorthSouthWindows_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			// Each node is created with its model interface name, a prefixed unique name, its
			// short name, and the matching static filter arrays from above.
			GRGEN_LGSP.PatternNode missingNorthSouthWindows_node_o1 = new GRGEN_LGSP.PatternNode(4, "GRGEN_MODEL.IExteriorNode", "missingNorthSouthWindows_node_o1", "o1", missingNorthSouthWindows_node_o1_AllowedTypes, missingNorthSouthWindows_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingNorthSouthWindows_node_rn11 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "missingNorthSouthWindows_node_rn11", "rn11", missingNorthSouthWindows_node_rn11_AllowedTypes, missingNorthSouthWindows_node_rn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingNorthSouthWindows_node_rn12 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "missingNorthSouthWindows_node_rn12", "rn12", missingNorthSouthWindows_node_rn12_AllowedTypes, missingNorthSouthWindows_node_rn12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingNorthSouthWindows_node_o2 = new GRGEN_LGSP.PatternNode(4, "GRGEN_MODEL.IExteriorNode", "missingNorthSouthWindows_node_o2", "o2", missingNorthSouthWindows_node_o2_AllowedTypes, missingNorthSouthWindows_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingNorthSouthWindows_node_rn21 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "missingNorthSouthWindows_node_rn21", "rn21", missingNorthSouthWindows_node_rn21_AllowedTypes, missingNorthSouthWindows_node_rn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode missingNorthSouthWindows_node_rn22 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "missingNorthSouthWindows_node_rn22", "rn22", missingNorthSouthWindows_node_rn22_AllowedTypes, missingNorthSouthWindows_node_rn22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// All four edges are declared with the YDirection edge interface. Their sources and
			// targets are set only after the PatternGraph exists.
			GRGEN_LGSP.PatternEdge missingNorthSouthWindows_edge_yde11 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde11", "yde11", missingNorthSouthWindows_edge_yde11_AllowedTypes, missingNorthSouthWindows_edge_yde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingNorthSouthWindows_edge_yde12 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde12", "yde12", missingNorthSouthWindows_edge_yde12_AllowedTypes, missingNorthSouthWindows_edge_yde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingNorthSouthWindows_edge_yde21 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde21", "yde21", missingNorthSouthWindows_edge_yde21_AllowedTypes, missingNorthSouthWindows_edge_yde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge missingNorthSouthWindows_edge_yde22 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde22", "yde22", missingNorthSouthWindows_edge_yde22_AllowedTypes, missingNorthSouthWindows_edge_yde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0: yde11.AxisID must equal yde12.AxisID times -1. With yde11.AxisID = 3,
			// yde12.AxisID must be -3. An AxisID of 0 on both edges also passes, since 0 * -1 = 0.
			GRGEN_LGSP.PatternCondition missingNorthSouthWindows_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde11", "AxisID"),
					new GRGEN_EXPR.MUL(
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde12", "AxisID"),
						new GRGEN_EXPR.Constant("-1")
					)
				),
				new string[] {  }, new string[] { "missingNorthSouthWindows_edge_yde11", "missingNorthSouthWindows_edge_yde12" }, new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_1 is the only link between the two exterior nodes: yde21.AxisID must equal
			// yde11.AxisID, so in the running example yde21.AxisID is 3.
			GRGEN_LGSP.PatternCondition missingNorthSouthWindows_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde11", "AxisID"),
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde21", "AxisID")
				), new string[] {  }, new string[] { "missingNorthSouthWindows_edge_yde11", "missingNorthSouthWindows_edge_yde21" }, new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_2 repeats cond_0 for o2's edges, so yde22.AxisID must be -3 when yde21.AxisID
			// is 3. Together cond_0 to cond_2 fix all four AxisIDs from the value on yde11.
			GRGEN_LGSP.PatternCondition missingNorthSouthWindows_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde21", "AxisID"),
					new GRGEN_EXPR.MUL(
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde22", "AxisID"),
						new GRGEN_EXPR.Constant("-1")
					)
				),
				new string[] {  }, new string[] { "missingNorthSouthWindows_edge_yde21", "missingNorthSouthWindows_edge_yde22" }, new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_3 and cond_4 test yde11 alone: it must have Window false and Wall true. yde12,
			// yde21 and yde22 are never checked for Window or Wall.
			GRGEN_LGSP.PatternCondition missingNorthSouthWindows_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde11", "Window"),
					new GRGEN_EXPR.Constant("false")
				),
				new string[] {  }, new string[] { "missingNorthSouthWindows_edge_yde11" }, new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			GRGEN_LGSP.PatternCondition missingNorthSouthWindows_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthWindows_edge_yde11", "Wall"),
					new GRGEN_EXPR.Constant("true")
				),
				new string[] {  }, new string[] { "missingNorthSouthWindows_edge_yde11" }, new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Takes the name, the node and edge arrays in enum order and the five conditions, with
			// every other pattern part empty. In the 6x6 node matrix, the only true pairs off the
			// diagonal are rn11/rn12 and rn21/rn22, so one room may serve as both targets of an
			// exterior node. The 4x4 edge matrix is true only on its diagonal, so the four edges
			// must bind four distinct graph edges.
			pat_missingNorthSouthWindows = new GRGEN_LGSP.PatternGraph(
				"missingNorthSouthWindows",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { missingNorthSouthWindows_node_o1, missingNorthSouthWindows_node_rn11, missingNorthSouthWindows_node_rn12, missingNorthSouthWindows_node_o2, missingNorthSouthWindows_node_rn21, missingNorthSouthWindows_node_rn22 }, 
				new GRGEN_LGSP.PatternEdge[] { missingNorthSouthWindows_edge_yde11, missingNorthSouthWindows_edge_yde12, missingNorthSouthWindows_edge_yde21, missingNorthSouthWindows_edge_yde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { missingNorthSouthWindows_cond_0, missingNorthSouthWindows_cond_1, missingNorthSouthWindows_cond_2, missingNorthSouthWindows_cond_3, missingNorthSouthWindows_cond_4 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[6, 6] {
					{ true, false, false, false, false, false, },
					{ false, true, true, false, false, false, },
					{ false, true, true, false, false, false, },
					{ false, false, false, true, false, false, },
					{ false, false, false, false, true, true, },
					{ false, false, false, false, true, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				missingNorthSouthWindows_isNodeHomomorphicGlobal,
				missingNorthSouthWindows_isEdgeHomomorphicGlobal,
				missingNorthSouthWindows_isNodeTotallyHomomorphic,
				missingNorthSouthWindows_isEdgeTotallyHomomorphic
			);
			// o1 is the source of yde11 and yde12, with targets rn11 and rn12. o2 is the source of
			// yde21 and yde22, with targets rn21 and rn22. The two halves share no node, which
			// leaves cond_1 as the only thing tying them together.
			pat_missingNorthSouthWindows.edgeToSourceNode.Add(missingNorthSouthWindows_edge_yde11, missingNorthSouthWindows_node_o1);
			pat_missingNorthSouthWindows.edgeToTargetNode.Add(missingNorthSouthWindows_edge_yde11, missingNorthSouthWindows_node_rn11);
			pat_missingNorthSouthWindows.edgeToSourceNode.Add(missingNorthSouthWindows_edge_yde12, missingNorthSouthWindows_node_o1);
			pat_missingNorthSouthWindows.edgeToTargetNode.Add(missingNorthSouthWindows_edge_yde12, missingNorthSouthWindows_node_rn12);
			pat_missingNorthSouthWindows.edgeToSourceNode.Add(missingNorthSouthWindows_edge_yde21, missingNorthSouthWindows_node_o2);
			pat_missingNorthSouthWindows.edgeToTargetNode.Add(missingNorthSouthWindows_edge_yde21, missingNorthSouthWindows_node_rn21);
			pat_missingNorthSouthWindows.edgeToSourceNode.Add(missingNorthSouthWindows_edge_yde22, missingNorthSouthWindows_node_o2);
			pat_missingNorthSouthWindows.edgeToTargetNode.Add(missingNorthSouthWindows_edge_yde22, missingNorthSouthWindows_node_rn22);
			// Every node and edge is defined in this top-level pattern.
			missingNorthSouthWindows_node_o1.pointOfDefinition = pat_missingNorthSouthWindows;
			missingNorthSouthWindows_node_rn11.pointOfDefinition = pat_missingNorthSouthWindows;
			missingNorthSouthWindows_node_rn12.pointOfDefinition = pat_missingNorthSouthWindows;
			missingNorthSouthWindows_node_o2.pointOfDefinition = pat_missingNorthSouthWindows;
			missingNorthSouthWindows_node_rn21.pointOfDefinition = pat_missingNorthSouthWindows;
			missingNorthSouthWindows_node_rn22.pointOfDefinition = pat_missingNorthSouthWindows;
			missingNorthSouthWindows_edge_yde11.pointOfDefinition = pat_missingNorthSouthWindows;
			missingNorthSouthWindows_edge_yde12.pointOfDefinition = pat_missingNorthSouthWindows;
			missingNorthSouthWindows_edge_yde21.pointOfDefinition = pat_missingNorthSouthWindows;
			missingNorthSouthWindows_edge_yde22.pointOfDefinition = pat_missingNorthSouthWindows;

			// Stores the finished pattern in the inherited field, after all endpoints and
			// definitions have been set.
			patternGraph = pat_missingNorthSouthWindows;
		}


		/// <summary>
		/// Applying a match changes nothing. The method copies the ten bound elements into locals
		/// and returns without touching graph, so the graph after Modify is the graph before it.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast requires the concrete match type; passing any other IMatch throws
			// InvalidCastException here.
			Match_missingNorthSouthWindows curMatch = (Match_missingNorthSouthWindows)_curMatch;
			GRGEN_LGSP.LGSPNode node_o1 = curMatch._node_o1;
			GRGEN_LGSP.LGSPNode node_rn11 = curMatch._node_rn11;
			GRGEN_LGSP.LGSPNode node_rn12 = curMatch._node_rn12;
			GRGEN_LGSP.LGSPNode node_o2 = curMatch._node_o2;
			GRGEN_LGSP.LGSPNode node_rn21 = curMatch._node_rn21;
			GRGEN_LGSP.LGSPNode node_rn22 = curMatch._node_rn22;
			GRGEN_LGSP.LGSPEdge edge_yde11 = curMatch._edge_yde11;
			GRGEN_LGSP.LGSPEdge edge_yde12 = curMatch._edge_yde12;
			GRGEN_LGSP.LGSPEdge edge_yde21 = curMatch._edge_yde21;
			GRGEN_LGSP.LGSPEdge edge_yde22 = curMatch._edge_yde22;
			return;
		}
	}
}
