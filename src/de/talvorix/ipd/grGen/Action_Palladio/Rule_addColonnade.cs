/*
 * Defines one graph rewrite rule and its match type. The rule's pattern is seven nodes (a portico,
 * four orientation nodes, a parameter root and a status node) plus one edge at the portico,
 * filtered by five conditions that read node attributes, an edge attribute and a boolean input
 * named north. Instance builds the single rule object on first use, and initialize assembles the
 * pattern graph that Match_addColonnade.Pattern later hands back. Modify takes a found match, adds
 * eight named parameter nodes under the root with fixed values, then calls four helper loops. Each
 * loop applies addColumns to the portico paired with one orientation node until that rule no
 * longer matches.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text.RegularExpressions;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Singleton rule description. Its constructor sets the name and signature, initialize sets the
	/// pattern, and Modify performs the rewrite on a Match_addColonnade.
	/// </summary>
	public class Rule_addColonnade : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for Instance. It stays null until Instance is read for the first time.
		/// </summary>
		private static Rule_addColonnade instance = null;

		/// <summary>
		/// Per-element type filters handed to the PatternNode and PatternEdge constructors in
		/// initialize. They are null here and nothing in this class assigns them.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addColonnade_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addColonnade_node_no_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addColonnade_node_south_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addColonnade_node_east_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addColonnade_node_west_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addColonnade_node_ro_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addColonnade_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addColonnade_edge_xde_AllowedTypes = null;

		/// <summary>
		/// Boolean counterparts of the AllowedTypes arrays, passed alongside them to the same
		/// constructors. Like those arrays, they are null here.
		/// </summary>
		public static bool[] addColonnade_node_p_IsAllowedType = null;
		public static bool[] addColonnade_node_no_IsAllowedType = null;
		public static bool[] addColonnade_node_south_IsAllowedType = null;
		public static bool[] addColonnade_node_east_IsAllowedType = null;
		public static bool[] addColonnade_node_west_IsAllowedType = null;
		public static bool[] addColonnade_node_ro_IsAllowedType = null;
		public static bool[] addColonnade_node_s_IsAllowedType = null;
		public static bool[] addColonnade_edge_xde_IsAllowedType = null;

		/// <summary>
		/// Indices of the pattern nodes. The order must match the node array given to PatternGraph
		/// in initialize and the switch in Match_addColonnade.getNodeAt, because the three are read
		/// by position.
		/// </summary>
		public enum addColonnade_NodeNums { @p=0, @no=1, @south=2, @east=3, @west=4, @ro=5, @s=6 };
		public enum addColonnade_EdgeNums { @xde=0 };
		/// <summary>
		/// The only pattern variable is north, at index 0, which is the rule's single input.
		/// </summary>
		public enum addColonnade_VariableNums { @north=0 };

		/// <summary>
		/// Typed view of a match. Callers read the bound graph elements and the north value through
		/// it without casting to the concrete class.
		/// </summary>
		public interface IMatch_addColonnade : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IOrientationNode node_no { get; }
			GRGEN_MODEL.IOrientationNode node_south { get; }
			GRGEN_MODEL.IOrientationNode node_east { get; }
			GRGEN_MODEL.IOrientationNode node_west { get; }
			GRGEN_MODEL.IParameterRootNode node_ro { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde { get; }
			//Variables
			bool var_north { get; }
			/// <summary>
			/// Links this match to the match of an enclosing pattern. Match_addColonnade only
			/// stores the reference and hands it back through MatchOfEnclosingPattern.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match record. The matcher fills its public underscore fields, and the typed
		/// properties cast those fields to the model interfaces when they are read.
		/// </summary>
		public class Match_addColonnade : GRGEN_LGSP.ListElement<Match_addColonnade>, IMatch_addColonnade
		{
			/// <summary>
			/// Repeats the outer node numbering and adds END_OF_ENUM, equal to the node count of 7,
			/// which NumberOfNodes returns.
			/// </summary>
			public enum addColonnade_NodeNums { @p=0, @no=1, @south=2, @east=3, @west=4, @ro=5, @s=6, END_OF_ENUM=7 };
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IOrientationNode node_no { get { return (GRGEN_MODEL.IOrientationNode)_node_no; } }
			public GRGEN_MODEL.IOrientationNode node_south { get { return (GRGEN_MODEL.IOrientationNode)_node_south; } }
			public GRGEN_MODEL.IOrientationNode node_east { get { return (GRGEN_MODEL.IOrientationNode)_node_east; } }
			public GRGEN_MODEL.IOrientationNode node_west { get { return (GRGEN_MODEL.IOrientationNode)_node_west; } }
			public GRGEN_MODEL.IParameterRootNode node_ro { get { return (GRGEN_MODEL.IParameterRootNode)_node_ro; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// Gives positional access for the generic node enumerators. For example, index 5
			/// yields _node_ro.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addColonnade_NodeNums.@p: return _node_p;
				case (int)addColonnade_NodeNums.@no: return _node_no;
				case (int)addColonnade_NodeNums.@south: return _node_south;
				case (int)addColonnade_NodeNums.@east: return _node_east;
				case (int)addColonnade_NodeNums.@west: return _node_west;
				case (int)addColonnade_NodeNums.@ro: return _node_ro;
				case (int)addColonnade_NodeNums.@s: return _node_s;
				// An index outside 0 to 6 gives null, not an exception.
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Returns 7 through END_OF_ENUM, so adding a node needs a new enum member before
			/// END_OF_ENUM and a new switch case together.
			/// </summary>
			public int NumberOfNodes { get { return (int)addColonnade_NodeNums.END_OF_ENUM; } }

			public enum addColonnade_EdgeNums { @xde=0, END_OF_ENUM=1 };
			public GRGEN_MODEL.IXDirectionEdge edge_xde { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde; } }
			/// <summary>
			/// Edge counterpart of getNodeAt. Only index 0, the xde edge, exists, and any other
			/// index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addColonnade_EdgeNums.@xde: return _edge_xde;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return (int)addColonnade_EdgeNums.END_OF_ENUM; } }

			public enum addColonnade_VariableNums { @north=0, END_OF_ENUM=1 };
			public bool var_north { get { return _var_north; } }
			/// <summary>
			/// Returns the north flag boxed as object for generic callers. Other indices give null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)addColonnade_VariableNums.@north: return _var_north;
				default: return null;
				}
			}
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return (int)addColonnade_VariableNums.END_OF_ENUM; } }

			/// <summary>
			/// This pattern has no embedded graphs, alternatives, iterateds or independents, so
			/// each of these getters returns null and each count is 0.
			/// </summary>
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }

			public enum addColonnade_AltNums { END_OF_ENUM=0 };
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return (int)addColonnade_AltNums.END_OF_ENUM; } }

			public enum addColonnade_IterNums { END_OF_ENUM=0 };
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return (int)addColonnade_IterNums.END_OF_ENUM; } }

			public enum addColonnade_IdptNums { END_OF_ENUM=0 };
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return (int)addColonnade_IdptNums.END_OF_ENUM; } }

			public enum addColonnade_SubNums { END_OF_ENUM=0 };

			/// <summary>
			/// Reads the private static field directly instead of Instance. It therefore gives the
			/// pattern only after Instance has been accessed at least once.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addColonnade.instance.pat_addColonnade; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Produces a shallow copy through the copy constructor. The new match refers to the
			/// same graph nodes and edge, not to copies of them.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addColonnade(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			//Copy constructor
			public Match_addColonnade(Match_addColonnade that)
			{
				// Copies every bound element and the north value but not _matchOfEnclosingPattern,
				// so a clone starts without an enclosing match until SetMatchOfEnclosingPattern is
				// called.
				_node_p = that._node_p;
				_node_no = that._node_no;
				_node_south = that._node_south;
				_node_east = that._node_east;
				_node_west = that._node_west;
				_node_ro = that._node_ro;
				_node_s = that._node_s;
				_edge_xde = that._edge_xde;
				_var_north = that._var_north;
			}
			/// <summary>
			/// Empty constructor for the matcher, which fills the public fields afterwards.
			/// </summary>
			public Match_addColonnade()
			{
			}
			/// <summary>
			/// Raw bindings set by the matcher, in the same order as addColonnade_NodeNums.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node_no;
			public GRGEN_LGSP.LGSPNode _node_south;
			public GRGEN_LGSP.LGSPNode _node_east;
			public GRGEN_LGSP.LGSPNode _node_west;
			public GRGEN_LGSP.LGSPNode _node_ro;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_xde;
			public bool _var_north;
		}

		/// <summary>
		/// On first access this creates the rule and runs initialize before returning it, so every
		/// caller gets an object whose pattern graph is already built. Later accesses return the
		/// same object.
		/// </summary>
		public static Rule_addColonnade Instance { get { if (instance==null) { instance = new Rule_addColonnade(); instance.initialize(); } return instance; } }

		/// <summary>
		/// The pattern graph built in initialize. It is also stored in the base class patternGraph
		/// field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addColonnade;

		/// <summary>
		/// Private, so instances come only through Instance. It declares exactly one input, a bool
		/// bound to the pattern variable addColonnade_var_north, and no defs or outputs.
		/// </summary>
		Rule_addColonnade()
		{
			name = "addColonnade";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			inputNames = new string[] { "addColonnade_var_north",  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds the pattern elements, the conditions and the PatternGraph, then ties each element
		/// to that graph. Instance runs it once, straight after construction.
		/// </summary>
		private void initialize()
		{
			// The global and total homomorphy tables for nodes and edges are entirely false and
			// sized 7 by 7 and 1 by 1, matching the element counts.
			bool[,] addColonnade_isNodeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			bool[,] addColonnade_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] addColonnade_isNodeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false,  };
			bool[] addColonnade_isEdgeTotallyHomomorphic = new bool[1] { false,  };
			// Declares north as the pattern variable behind the rule's input, with the same unique
			// name addColonnade_var_north that the constructor lists in inputNames and that cond_4
			// refers to.
			GRGEN_LGSP.PatternVariable var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "addColonnade_var_north", "north", 0, false, null);
			// Each PatternNode takes a model type id, the interface name, a unique name, a short
			// name and the shared filter arrays. The names must agree with those used in the
			// conditions.
			GRGEN_LGSP.PatternNode node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "addColonnade_node_p", "p", addColonnade_node_p_AllowedTypes, addColonnade_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_no = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addColonnade_node_no", "no", addColonnade_node_no_AllowedTypes, addColonnade_node_no_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_south = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addColonnade_node_south", "south", addColonnade_node_south_AllowedTypes, addColonnade_node_south_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_east = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addColonnade_node_east", "east", addColonnade_node_east_AllowedTypes, addColonnade_node_east_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_west = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addColonnade_node_west", "west", addColonnade_node_west_AllowedTypes, addColonnade_node_west_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_ro = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@ParameterRootNode, "GRGEN_MODEL.IParameterRootNode", "addColonnade_node_ro", "ro", addColonnade_node_ro_AllowedTypes, addColonnade_node_ro_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addColonnade_node_s", "s", addColonnade_node_s_AllowedTypes, addColonnade_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The first argument, false, leaves the edge's direction open: the matcher takes the
			// portico at either end of it.
			GRGEN_LGSP.PatternEdge edge_xde = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addColonnade_edge_xde", "xde", addColonnade_edge_xde_AllowedTypes, addColonnade_edge_xde_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Keeps only matches whose status node has State, cast to int, equal to 40. It lists
			// addColonnade_node_s as the node it reads.
			GRGEN_LGSP.PatternCondition cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addColonnade_node_s", "State"), false), new GRGEN_EXPR.Constant("40")),
				new string[] { "addColonnade_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// cond_1 to cond_3 fix the Direction of south, east and west to 180, 90 and 270 as
			// ints. The no node has no Direction condition, so it may bind any other orientation
			// node.
			GRGEN_LGSP.PatternCondition cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addColonnade_node_south", "Direction"), false), new GRGEN_EXPR.Constant("180")),
				new string[] { "addColonnade_node_south" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			GRGEN_LGSP.PatternCondition cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addColonnade_node_east", "Direction"), false), new GRGEN_EXPR.Constant("90")),
				new string[] { "addColonnade_node_east" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			GRGEN_LGSP.PatternCondition cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "addColonnade_node_west", "Direction"), false), new GRGEN_EXPR.Constant("270")),
				new string[] { "addColonnade_node_west" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Ties the edge to the input. It passes when AxisID > -1 and north is true, or when
			// AxisID == -1 and north is false. For example, north true with AxisID 3 passes, north
			// true with AxisID -1 fails, and any AxisID below -1 fails for both values of north.
			GRGEN_LGSP.PatternCondition cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.GT(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addColonnade_edge_xde", "AxisID"), new GRGEN_EXPR.Constant("-1")), new GRGEN_EXPR.VariableExpression("addColonnade_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addColonnade_edge_xde", "AxisID"), new GRGEN_EXPR.Constant("-1")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("addColonnade_var_north")))),
				new string[] {  }, new string[] { "addColonnade_edge_xde" }, new string[] { "addColonnade_var_north" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), });
			// Assembles the pattern. The element arrays follow the NodeNums and EdgeNums order,
			// and the conditions are cond_0 through cond_4.
			pat_addColonnade = new GRGEN_LGSP.PatternGraph(
				"addColonnade",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { node_p, node_no, node_south, node_east, node_west, node_ro, node_s }, 
				new GRGEN_LGSP.PatternEdge[] { edge_xde }, 
				new GRGEN_LGSP.PatternVariable[] { var_north }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  cond_0,cond_1,cond_2,cond_3,cond_4 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[7, 7] {
					{ true, false, false, false, false, false, false, },
					{ false, true, false, false, false, false, false, },
					{ false, false, true, false, false, false, false, },
					{ false, false, false, true, false, false, false, },
					{ false, false, false, false, true, false, false, },
					{ false, false, false, false, false, true, false, },
					{ false, false, false, false, false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				addColonnade_isNodeHomomorphicGlobal,
				addColonnade_isEdgeHomomorphicGlobal,
				addColonnade_isNodeTotallyHomomorphic,
				addColonnade_isEdgeTotallyHomomorphic
			);
			// The xde edge has the portico at one end, either way round. Its other end is not
			// constrained by this pattern.
			pat_addColonnade.edgeToSourceNode.Add(edge_xde, node_p);

			// Records this pattern as the defining pattern of every node and of the edge.
			node_p.pointOfDefinition = pat_addColonnade;
			node_no.pointOfDefinition = pat_addColonnade;
			node_south.pointOfDefinition = pat_addColonnade;
			node_east.pointOfDefinition = pat_addColonnade;
			node_west.pointOfDefinition = pat_addColonnade;
			node_ro.pointOfDefinition = pat_addColonnade;
			node_s.pointOfDefinition = pat_addColonnade;
			edge_xde.pointOfDefinition = pat_addColonnade;

			// Publishes the pattern through the base class field that the matching machinery uses.
			patternGraph = pat_addColonnade;
		}

		/// <summary>
		/// Rewrite step for one match. The order is to create the nodes, then the edges, then set
		/// the attributes, and only then run the four addColumns loops, which therefore see the new
		/// parameter nodes already in the graph.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The match must be a Match_addColonnade; any other IMatch makes this cast throw. The
			// status node and the edge are not read here.
			Match_addColonnade curMatch = (Match_addColonnade)_curMatch;
			GRGEN_LGSP.LGSPNode node_p = curMatch._node_p;
			GRGEN_LGSP.LGSPNode node_no = curMatch._node_no;
			GRGEN_LGSP.LGSPNode node_east = curMatch._node_east;
			GRGEN_LGSP.LGSPNode node_south = curMatch._node_south;
			GRGEN_LGSP.LGSPNode node_west = curMatch._node_west;
			GRGEN_LGSP.LGSPNode node_ro = curMatch._node_ro;
			// Names are taken in creation order, so the eight entries of
			// addColonnade_addedNodeNames must stay aligned with the eight CreateNode calls below.
			graph.SettingAddedNodeNames( addColonnade_addedNodeNames );
			GRGEN_MODEL.@ParameterNode node_px1 = GRGEN_MODEL.@ParameterNode.CreateNode(graph);
			GRGEN_MODEL.@ParameterNode node_px2 = GRGEN_MODEL.@ParameterNode.CreateNode(graph);
			GRGEN_MODEL.@ParameterNode node_pl1 = GRGEN_MODEL.@ParameterNode.CreateNode(graph);
			GRGEN_MODEL.@ParameterNode node_pl2 = GRGEN_MODEL.@ParameterNode.CreateNode(graph);
			GRGEN_MODEL.@ParameterNode node_pc1 = GRGEN_MODEL.@ParameterNode.CreateNode(graph);
			GRGEN_MODEL.@ParameterNode node_pc2 = GRGEN_MODEL.@ParameterNode.CreateNode(graph);
			GRGEN_MODEL.@ParameterNode node_pr1 = GRGEN_MODEL.@ParameterNode.CreateNode(graph);
			GRGEN_MODEL.@ParameterNode node_pr2 = GRGEN_MODEL.@ParameterNode.CreateNode(graph);
			// The same alignment holds between the eight edge names and the eight CreateEdge
			// calls.
			graph.SettingAddedEdgeNames( addColonnade_addedEdgeNames );
			// Each new parameter node gets one undirected edge from the matched root node ro.
			GRGEN_MODEL.@UEdge edge__edge0 = GRGEN_MODEL.@UEdge.CreateEdge(graph, node_ro, node_px1);
			GRGEN_MODEL.@UEdge edge__edge1 = GRGEN_MODEL.@UEdge.CreateEdge(graph, node_ro, node_px2);
			GRGEN_MODEL.@UEdge edge__edge2 = GRGEN_MODEL.@UEdge.CreateEdge(graph, node_ro, node_pl1);
			GRGEN_MODEL.@UEdge edge__edge3 = GRGEN_MODEL.@UEdge.CreateEdge(graph, node_ro, node_pl2);
			GRGEN_MODEL.@UEdge edge__edge4 = GRGEN_MODEL.@UEdge.CreateEdge(graph, node_ro, node_pc1);
			GRGEN_MODEL.@UEdge edge__edge5 = GRGEN_MODEL.@UEdge.CreateEdge(graph, node_ro, node_pc2);
			GRGEN_MODEL.@UEdge edge__edge6 = GRGEN_MODEL.@UEdge.CreateEdge(graph, node_ro, node_pr1);
			GRGEN_MODEL.@UEdge edge__edge7 = GRGEN_MODEL.@UEdge.CreateEdge(graph, node_ro, node_pr2);
			// For every new node the graph is first told about the change through
			// ChangingNodeAttribute, with the new value, and only then is the attribute written.
			// Name is set before Value each time.
			string attrVal_node_px1 = (string) "p_x_-1_0";
			graph.ChangingNodeAttribute(node_px1, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Name, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_px1, null);
			node_px1.Name = attrVal_node_px1;
			// The values set are px1 0.5, px2 1, pl1 0, pl2 0.75, pc1 0.2, pc2 0.8, pr1 0.25 and
			// pr2 1.
			double attrVal_node_px10 = (double) 0.5;
			graph.ChangingNodeAttribute(node_px1, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_px10, null);
			node_px1.Value = attrVal_node_px10;
			string attrVal_node_px2 = (string) "p_x_-1_1";
			graph.ChangingNodeAttribute(node_px2, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Name, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_px2, null);
			node_px2.Name = attrVal_node_px2;
			double attrVal_node_px20 = (double) 1;
			graph.ChangingNodeAttribute(node_px2, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_px20, null);
			node_px2.Value = attrVal_node_px20;
			string attrVal_node_pl1 = (string) "p_y_-1_0";
			graph.ChangingNodeAttribute(node_pl1, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Name, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pl1, null);
			node_pl1.Name = attrVal_node_pl1;
			double attrVal_node_pl10 = (double) 0;
			graph.ChangingNodeAttribute(node_pl1, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pl10, null);
			node_pl1.Value = attrVal_node_pl10;
			string attrVal_node_pl2 = (string) "p_y_-1_1";
			graph.ChangingNodeAttribute(node_pl2, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Name, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pl2, null);
			node_pl2.Name = attrVal_node_pl2;
			double attrVal_node_pl20 = (double) 0.75;
			graph.ChangingNodeAttribute(node_pl2, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pl20, null);
			node_pl2.Value = attrVal_node_pl20;
			string attrVal_node_pc1 = (string) "p_y_0_0";
			graph.ChangingNodeAttribute(node_pc1, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Name, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pc1, null);
			node_pc1.Name = attrVal_node_pc1;
			double attrVal_node_pc10 = (double) 0.2;
			graph.ChangingNodeAttribute(node_pc1, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pc10, null);
			node_pc1.Value = attrVal_node_pc10;
			string attrVal_node_pc2 = (string) "p_y_0_1";
			graph.ChangingNodeAttribute(node_pc2, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Name, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pc2, null);
			node_pc2.Name = attrVal_node_pc2;
			double attrVal_node_pc20 = (double) 0.8;
			graph.ChangingNodeAttribute(node_pc2, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pc20, null);
			node_pc2.Value = attrVal_node_pc20;
			string attrVal_node_pr1 = (string) "p_y_1_0";
			graph.ChangingNodeAttribute(node_pr1, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Name, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pr1, null);
			node_pr1.Name = attrVal_node_pr1;
			double attrVal_node_pr10 = (double) 0.25;
			graph.ChangingNodeAttribute(node_pr1, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pr10, null);
			node_pr1.Value = attrVal_node_pr10;
			string attrVal_node_pr2 = (string) "p_y_1_1";
			graph.ChangingNodeAttribute(node_pr2, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Name, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pr2, null);
			node_pr2.Name = attrVal_node_pr2;
			double attrVal_node_pr20 = (double) 1;
			graph.ChangingNodeAttribute(node_pr2, GRGEN_MODEL.NodeType_ParameterNode.AttributeType_Value, GRGEN_LIBGR.AttributeChangeType.Assign, attrVal_node_pr20, null);
			node_pr2.Value = attrVal_node_pr20;
			// The helper loops need a processing environment, so this cast throws if actionEnv is
			// not an LGSPGraphProcessingEnvironment.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// Runs addColumns on the portico with the no, east, south and west nodes, in that
			// order. Each loop finishes before the next starts, and their bool results are
			// ignored.
			ApplyXGRS_addColonnade_0(procEnv, (GRGEN_MODEL.IPorticoNode)node_p, (GRGEN_MODEL.IOrientationNode)node_no);
			ApplyXGRS_addColonnade_1(procEnv, (GRGEN_MODEL.IPorticoNode)node_p, (GRGEN_MODEL.IOrientationNode)node_east);
			ApplyXGRS_addColonnade_2(procEnv, (GRGEN_MODEL.IPorticoNode)node_p, (GRGEN_MODEL.IOrientationNode)node_south);
			ApplyXGRS_addColonnade_3(procEnv, (GRGEN_MODEL.IPorticoNode)node_p, (GRGEN_MODEL.IOrientationNode)node_west);
		}
		/// <summary>
		/// Display names for the created nodes and edges, read positionally by
		/// SettingAddedNodeNames and SettingAddedEdgeNames.
		/// </summary>
		static string[] addColonnade_addedNodeNames = new string[] { "px1", "px2", "pl1", "pl2", "pc1", "pc2", "pr1", "pr2" };
		static string[] addColonnade_addedEdgeNames = new string[] { "_edge0", "_edge1", "_edge2", "_edge3", "_edge4", "_edge5", "_edge6", "_edge7" };

		/// <summary>
		/// Applies addColumns repeatedly with the portico and one orientation node fixed as its
		/// parameters. It stops only when a search finds nothing, so it ends only once addColumns's
		/// own rewrite makes its pattern fail.
		/// </summary>
		public static bool ApplyXGRS_addColonnade_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IPorticoNode var_p, GRGEN_MODEL.IOrientationNode var_no)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			Action_addColumns rule_addColumns = Action_addColumns.Instance;
			long i = 0;
			while(true)
			{
				// Asks for at most one match per round, bound to var_p and var_no.
				GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches_addColumns = rule_addColumns.Match(procEnv, 1, var_p, var_no);
				// Notifies the environment of the search result even when it is empty, before the
				// loop decides whether to stop.
				procEnv.Matched(matches_addColumns, false);
				bool patternFound = matches_addColumns.Count > 0;
				if(patternFound == false) {
					break;
				}
				
				// Statistics are updated only when a PerformanceInfo object is attached.
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_addColumns.Count;

				// Finishing is announced before the rewrite and Finished after it, so observers
				// see the two events around each Modify call.
				procEnv.Finishing(matches_addColumns, false);
				// Rewrites only the first match. The next round searches again on the changed
				// graph.
				Rule_addColumns.IMatch_addColumns match_addColumns = matches_addColumns.FirstExact;
				rule_addColumns.Modify(procEnv, match_addColumns);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;

				procEnv.Finished(matches_addColumns, false);
				++i;
			}

			// i starts at 0 and only grows, so this is true whenever the loop exits. For example,
			// two rewrites give i = 2 and zero rewrites give i = 0, and both return true.
			return i >= 0;
		}
		/// <summary>
		/// Same loop as ApplyXGRS_addColonnade_0, with the east orientation node as addColumns's
		/// second argument.
		/// </summary>
		public static bool ApplyXGRS_addColonnade_1(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IPorticoNode var_p, GRGEN_MODEL.IOrientationNode var_east)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			Action_addColumns rule_addColumns = Action_addColumns.Instance;
			long i = 0;
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches_addColumns = rule_addColumns.Match(procEnv, 1, var_p, var_east);
				procEnv.Matched(matches_addColumns, false);
				bool patternFound = matches_addColumns.Count > 0;
				if(patternFound == false) {
					break;
				}
				
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_addColumns.Count;

				procEnv.Finishing(matches_addColumns, false);
				Rule_addColumns.IMatch_addColumns match_addColumns = matches_addColumns.FirstExact;
				rule_addColumns.Modify(procEnv, match_addColumns);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;

				procEnv.Finished(matches_addColumns, false);
				++i;
			}

			return i >= 0;
		}
		/// <summary>
		/// Same loop again, this time pairing the portico with the south node.
		/// </summary>
		public static bool ApplyXGRS_addColonnade_2(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IPorticoNode var_p, GRGEN_MODEL.IOrientationNode var_south)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			Action_addColumns rule_addColumns = Action_addColumns.Instance;
			long i = 0;
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches_addColumns = rule_addColumns.Match(procEnv, 1, var_p, var_south);
				procEnv.Matched(matches_addColumns, false);
				bool patternFound = matches_addColumns.Count > 0;
				if(patternFound == false) {
					break;
				}
				
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_addColumns.Count;

				procEnv.Finishing(matches_addColumns, false);
				Rule_addColumns.IMatch_addColumns match_addColumns = matches_addColumns.FirstExact;
				rule_addColumns.Modify(procEnv, match_addColumns);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;

				procEnv.Finished(matches_addColumns, false);
				++i;
			}

			return i >= 0;
		}
		/// <summary>
		/// Last of the four loops, pairing the portico with the west node. Modify calls it only
		/// after the other three have finished.
		/// </summary>
		public static bool ApplyXGRS_addColonnade_3(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IPorticoNode var_p, GRGEN_MODEL.IOrientationNode var_west)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = procEnv.curActions;

			Action_addColumns rule_addColumns = Action_addColumns.Instance;
			long i = 0;
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches_addColumns = rule_addColumns.Match(procEnv, 1, var_p, var_west);
				procEnv.Matched(matches_addColumns, false);
				bool patternFound = matches_addColumns.Count > 0;
				if(patternFound == false) {
					break;
				}
				
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_addColumns.Count;

				procEnv.Finishing(matches_addColumns, false);
				Rule_addColumns.IMatch_addColumns match_addColumns = matches_addColumns.FirstExact;
				rule_addColumns.Modify(procEnv, match_addColumns);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;

				procEnv.Finished(matches_addColumns, false);
				++i;
			}

			return i >= 0;
		}
	}
}
