/*
 * Describes a rule pattern that finds an orientation node o joined by a y-direction edge to a
 * portico node p, where p is also the source of an x-direction edge, together with a status node
 * s, all filtered by three conditions and a boolean parameter north. Instance builds the one rule
 * object lazily: the private constructor sets the name and parameter signature, then initialize
 * assembles the pattern elements, conditions and PatternGraph. Match_hasSideWalls holds one found
 * binding and exposes it through typed properties and index-based accessors whose order the enums
 * fix. Its Pattern property reads the singleton, so Instance must have run before a match asks for
 * it. Modify leaves the graph unchanged.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio {
	/// <summary>
	/// A single instance is reached through Instance; the constructor is private, so nothing else
	/// can create a second copy.
	/// </summary>
	public class Rule_hasSideWalls : GRGEN_LGSP.LGSPRulePattern {
		private static Rule_hasSideWalls instance = null;

		/// <summary>
		/// initialize passes the arrays these fields hold at that moment into each PatternNode and
		/// PatternEdge, so assigning a new array to a field afterwards does not reach the pattern
		/// already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] hasSideWalls_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] hasSideWalls_node_p_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] hasSideWalls_node_s_AllowedTypes = null;
		public static bool[] hasSideWalls_node_o_IsAllowedType = null;
		public static bool[] hasSideWalls_node_p_IsAllowedType = null;
		public static bool[] hasSideWalls_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] hasSideWalls_edge_y_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] hasSideWalls_edge_xde_AllowedTypes = null;
		public static bool[] hasSideWalls_edge_y_IsAllowedType = null;
		public static bool[] hasSideWalls_edge_xde_IsAllowedType = null;


		/// <summary>
		/// Member order gives each element's index. Match_hasSideWalls repeats these enums with an
		/// extra END_OF_ENUM entry, whose value is the count: 3 nodes, 2 edges, 1 variable.
		/// </summary>
		public enum hasSideWalls_NodeNums { @o, @p, @s };
		public enum hasSideWalls_EdgeNums { @y, @xde };
		public enum hasSideWalls_VariableNums { @north };
		public interface IMatch_hasSideWalls : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IPorticoNode node_p { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde { get; }
			//Variables
			bool var_north { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Stores graph elements in untyped LGSP fields and casts them on read, so an element of
		/// the wrong type shows up as an InvalidCastException in the typed getter rather than at
		/// assignment.
		/// </summary>
		public class Match_hasSideWalls : GRGEN_LGSP.ListElement<Match_hasSideWalls>, IMatch_hasSideWalls
		{
			public enum hasSideWalls_NodeNums { @o, @p, @s, END_OF_ENUM };
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_p;
			public GRGEN_LGSP.LGSPNode _node_s;

			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return (int)hasSideWalls_NodeNums.END_OF_ENUM; } }
			/// <summary>
			/// Index follows hasSideWalls_NodeNums, for example 1 returns _node_p, while 3 or any
			/// negative index falls to default and returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index) { switch(index) { case (int)hasSideWalls_NodeNums.@o: return _node_o; case (int)hasSideWalls_NodeNums.@p: return _node_p; case (int)hasSideWalls_NodeNums.@s: return _node_s; default: return null; } }
			public enum hasSideWalls_EdgeNums { @y, @xde, END_OF_ENUM };
			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde; } }
			public GRGEN_LGSP.LGSPEdge _edge_y;
			public GRGEN_LGSP.LGSPEdge _edge_xde;

			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return (int)hasSideWalls_EdgeNums.END_OF_ENUM; } }
			/// <summary>
			/// Index 0 gives _edge_y and 1 gives _edge_xde; anything else returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index) { switch(index) { case (int)hasSideWalls_EdgeNums.@y: return _edge_y; case (int)hasSideWalls_EdgeNums.@xde: return _edge_xde; default: return null; } }
			public enum hasSideWalls_VariableNums { @north, END_OF_ENUM };
			public bool var_north { get { return  (bool)_var_north; } }
			public bool _var_north;

			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return (int)hasSideWalls_VariableNums.END_OF_ENUM; } }
			/// <summary>
			/// Boxes the bool, so callers get an object and must cast it back.
			/// </summary>
			public object getVariableAt(int index) { switch (index) { case (int)hasSideWalls_VariableNums.@north: return _var_north; default: return null; } }
			/// <summary>
			/// The pattern has no subpatterns, alternatives, iterateds or independents, so these
			/// enums hold only END_OF_ENUM (value 0) and every getter below returns null for any
			/// index.
			/// </summary>
			public enum hasSideWalls_SubNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return (int)hasSideWalls_SubNums.END_OF_ENUM; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index) { switch(index) { default: return null; } }
			public enum hasSideWalls_AltNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return (int)hasSideWalls_AltNums.END_OF_ENUM; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index) { switch(index) { default: return null; } }
			public enum hasSideWalls_IterNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return (int)hasSideWalls_IterNums.END_OF_ENUM; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index) { switch(index) { default: return null; } }
			public enum hasSideWalls_IdptNums { END_OF_ENUM };

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return (int)hasSideWalls_IdptNums.END_OF_ENUM; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index) { switch(index) { default: return null; } }

			/// <summary>
			/// Reads the static singleton field directly; if Instance has never been accessed,
			/// instance is null and this throws.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_hasSideWalls.instance.pat_hasSideWalls; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern = null;
			/// <summary>
			/// The copy constructor copies the five element references and north but not
			/// _matchOfEnclosingPattern, so a clone starts with that field null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_hasSideWalls(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { this._matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public Match_hasSideWalls(Match_hasSideWalls that)
			{
				_node_o = that._node_o;
				_node_p = that._node_p;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge_xde = that._edge_xde;
				_var_north = that._var_north;
			}
			public Match_hasSideWalls()
			{
			}
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
		}


		public GRGEN_LGSP.PatternGraph pat_hasSideWalls;


		/// <summary>
		/// Declares one bool input whose name matches the PatternVariable and the
		/// VariableExpression in cond_2; that shared name is what ties the caller's argument to the
		/// condition. There are no outputs or defs.
		/// </summary>
		private Rule_hasSideWalls()
		{
			name = "hasSideWalls";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			outputs = new GRGEN_LIBGR.GrGenType[] { };

			inputNames = new string[] { "hasSideWalls_var_north",  };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
		}
		/// <summary>
		/// Called once from Instance right after construction; until it runs, pat_hasSideWalls and
		/// patternGraph are unset.
		/// </summary>
		private void initialize()
		{
			// All-false matrices mean no pair of nodes or edges is declared homomorphic globally
			// or totally.
			bool[,] hasSideWalls_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] hasSideWalls_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] hasSideWalls_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] hasSideWalls_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// Each element gets its model type id, a typed name, a unique pattern name and a short
			// name. The 5.5F weight and -1 are passed identically to all five elements.
			GRGEN_LGSP.PatternNode hasSideWalls_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "hasSideWalls_node_o", "o", hasSideWalls_node_o_AllowedTypes, hasSideWalls_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode hasSideWalls_node_p = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@PorticoNode, "GRGEN_MODEL.IPorticoNode", "hasSideWalls_node_p", "p", hasSideWalls_node_p_AllowedTypes, hasSideWalls_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode hasSideWalls_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "hasSideWalls_node_s", "s", hasSideWalls_node_s_AllowedTypes, hasSideWalls_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge hasSideWalls_edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "hasSideWalls_edge_y", "y", hasSideWalls_edge_y_AllowedTypes, hasSideWalls_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge hasSideWalls_edge_xde = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "hasSideWalls_edge_xde", "xde", hasSideWalls_edge_xde_AllowedTypes, hasSideWalls_edge_xde_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Passes only when s.State cast to int equals 40. The first string array names s as
			// the node this condition reads.
			GRGEN_LGSP.PatternCondition hasSideWalls_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "hasSideWalls_node_s", "State"), false), new GRGEN_EXPR.Constant("40")), 
				new string[] { "hasSideWalls_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {
				 });
			// Passes only when the Wall attribute of xde is true. xde is listed in the edge array,
			// which is the second one.
			GRGEN_LGSP.PatternCondition hasSideWalls_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "hasSideWalls_edge_xde", "Wall"), new GRGEN_EXPR.Constant("true")), 
				new string[] { }, new string[] { "hasSideWalls_edge_xde" }, new string[] { }, new GRGEN_LIBGR.VarType[] {
				 });
			// Passes when (o.Direction as int is 0 and north) or (it is 180 and not north). For
			// example, north=true with Direction 0 passes, north=true with 180 fails, north=false
			// with 180 passes, and any other Direction fails for both values of north.
			GRGEN_LGSP.PatternCondition hasSideWalls_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasSideWalls_node_o", "Direction"), false), new GRGEN_EXPR.Constant("0")), new GRGEN_EXPR.VariableExpression("hasSideWalls_var_north")), new GRGEN_EXPR.LOG_AND(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "hasSideWalls_node_o", "Direction"), false), new GRGEN_EXPR.Constant("180")), new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("hasSideWalls_var_north")))),
				new string[] { "hasSideWalls_node_o" }, new string[] { }, new string[] { "hasSideWalls_var_north" }, new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)),
				 });

			// Combines the three nodes, two edges, the north variable (index 0) and the three
			// conditions. The identity matrices mark each element as homomorphic only to itself,
			// so o, p and s must bind three different graph nodes, and y and xde two different
			// edges.
			pat_hasSideWalls = new GRGEN_LGSP.PatternGraph(
				"hasSideWalls",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { hasSideWalls_node_o, hasSideWalls_node_p, hasSideWalls_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { hasSideWalls_edge_y, hasSideWalls_edge_xde }, 
				new GRGEN_LGSP.PatternVariable[] { new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "hasSideWalls_var_north", "north", 0, false, null) }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { hasSideWalls_cond_0, hasSideWalls_cond_1, hasSideWalls_cond_2,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				hasSideWalls_isNodeHomomorphicGlobal,
				hasSideWalls_isEdgeHomomorphicGlobal,
				hasSideWalls_isNodeTotallyHomomorphic,
				hasSideWalls_isEdgeTotallyHomomorphic
			);
			// Fixes y from o to p and only the source of xde, at p. s is joined to nothing, so any
			// status node passing cond_0 pairs with each o–p combination.
			pat_hasSideWalls.edgeToSourceNode.Add(hasSideWalls_edge_y, hasSideWalls_node_o);
			pat_hasSideWalls.edgeToTargetNode.Add(hasSideWalls_edge_y, hasSideWalls_node_p);
			pat_hasSideWalls.edgeToSourceNode.Add(hasSideWalls_edge_xde, hasSideWalls_node_p);

			// Each element records the PatternGraph that defines it; this is done after
			// construction because the graph is built from these same elements.
			hasSideWalls_node_o.pointOfDefinition = pat_hasSideWalls;
			hasSideWalls_node_p.pointOfDefinition = pat_hasSideWalls;
			hasSideWalls_node_s.pointOfDefinition = pat_hasSideWalls;
			hasSideWalls_edge_y.pointOfDefinition = pat_hasSideWalls;
			hasSideWalls_edge_xde.pointOfDefinition = pat_hasSideWalls;

			// Hands the built pattern to the base class field that LGSPRulePattern works with.
			patternGraph = pat_hasSideWalls;
		}

		/// <summary>
		/// Casts the generic match to Match_hasSideWalls, which throws if a match of another
		/// pattern is passed; neither local is used after that.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_hasSideWalls curMatch = (Match_hasSideWalls)_curMatch;
		}
		/// <summary>
		/// Constructs and initializes on the first access only; later calls return the same object,
		/// which carries the pattern that every Match_hasSideWalls.Pattern reads.
		/// </summary>
		public static Rule_hasSideWalls Instance { get { if (instance==null) { instance = new Rule_hasSideWalls(); instance.initialize(); } return instance; } }
	}
}
