/*
 * Defines a graph-rewrite rule that matches a single YDirectionEdge whose AxisID equals 0, whose
 * Door is false and whose Wall is true, with no pattern nodes. The Instance property creates the
 * rule descriptor lazily, and initialize builds the pattern edge, its three attribute conditions
 * and the PatternGraph, then links the edge back to that graph. Each found match is held in a
 * Match_missingNorthSouthCentreDoor, which exposes the one matched edge through index-based
 * accessors and enumerables and reports zero for every other kind of element. Modify leaves the
 * graph untouched, so applying the rule only locates matches.
 */
using System.Collections.Generic;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_missingNorthSouthCentreDoor : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Singleton storage, null until Instance is first read; Match.Pattern reads this field
		/// directly, so Instance must have been used before any match asks for its pattern.
		/// </summary>
		private static Rule_missingNorthSouthCentreDoor instance = null;

		/// <summary>
		/// Passed to the pattern edge in initialize; it is left null here, as is the flag array
		/// below.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] missingNorthSouthCentreDoor_edge_ey1_AllowedTypes = null;

		public static bool[] missingNorthSouthCentreDoor_edge_ey1_IsAllowedType = null;


		public GRGEN_LGSP.PatternGraph pat_missingNorthSouthCentreDoor;


		/// <summary>
		/// The constructor runs first and sets the name and the empty parameter arrays, then
		/// initialize builds the pattern; both happen only on the first access.
		/// </summary>
		public static Rule_missingNorthSouthCentreDoor Instance { get { if (instance==null) { instance = new Rule_missingNorthSouthCentreDoor(); instance.initialize(); } return instance; } }
		/// <summary>
		/// Index of the single pattern edge, so ey1 is 0.
		/// </summary>
		public enum missingNorthSouthCentreDoor_EdgeNums { ey1 };

		private Rule_missingNorthSouthCentreDoor()
		{
			name = "missingNorthSouthCentreDoor";

			// Every array is empty because the rule takes no parameters, declares no defs and
			// returns no outputs.
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		private void initialize()
		{
			// The homomorphism tables are sized by the pattern's node count (0) and edge count
			// (1), so the edge tables hold a single false entry.
			bool[,] missingNorthSouthCentreDoor_isNodeHomomorphicGlobal = new bool[0, 0] ;
			bool[,] missingNorthSouthCentreDoor_isEdgeHomomorphicGlobal = new bool[1, 1] { { false } };
			bool[] missingNorthSouthCentreDoor_isNodeTotallyHomomorphic = new bool[0];
			bool[] missingNorthSouthCentreDoor_isEdgeTotallyHomomorphic = new bool[1] { false };
			// This edge is the only pattern element; the interface name given here is the one the
			// condition qualifications below refer to.
			GRGEN_LGSP.PatternEdge missingNorthSouthCentreDoor_edge_ey1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthCentreDoor_edge_ey1", "ey1", missingNorthSouthCentreDoor_edge_ey1_AllowedTypes, missingNorthSouthCentreDoor_edge_ey1_IsAllowedType, 5.5f, -1, false, null, null, null, null, null, false);
			// Each condition compares one edge attribute with a constant and lists the edge as the
			// element it needs; a candidate edge matches only when all three hold, so AxisID 0,
			// Door false, Wall true matches, while AxisID 1 is rejected by this first check.
			GRGEN_LGSP.PatternCondition missingNorthSouthCentreDoor_cond_0 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthCentreDoor_edge_ey1", "AxisID"), new GRGEN_EXPR.Constant("0")), new string[] { }, new string[] { "missingNorthSouthCentreDoor_edge_ey1" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			GRGEN_LGSP.PatternCondition missingNorthSouthCentreDoor_cond_1 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthCentreDoor_edge_ey1", "Door"), new GRGEN_EXPR.Constant("false")), new string[] { }, new string[] { "missingNorthSouthCentreDoor_edge_ey1" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			GRGEN_LGSP.PatternCondition missingNorthSouthCentreDoor_cond_2 = new GRGEN_LGSP.PatternCondition(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "missingNorthSouthCentreDoor_edge_ey1", "Wall"), new GRGEN_EXPR.Constant("true")), new string[] { }, new string[] { "missingNorthSouthCentreDoor_edge_ey1" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
			// Everything except the one edge and the three conditions is empty, and the conditions
			// array keeps the order cond_0, cond_1, cond_2.
			pat_missingNorthSouthCentreDoor = new GRGEN_LGSP.PatternGraph(
				"missingNorthSouthCentreDoor",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] {  }, 
				new GRGEN_LGSP.PatternEdge[] { missingNorthSouthCentreDoor_edge_ey1 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { missingNorthSouthCentreDoor_cond_0, missingNorthSouthCentreDoor_cond_1, missingNorthSouthCentreDoor_cond_2 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[0, 0] ,
				new bool[1, 1] { { true } },
				missingNorthSouthCentreDoor_isNodeHomomorphicGlobal,
				missingNorthSouthCentreDoor_isEdgeHomomorphicGlobal,
				missingNorthSouthCentreDoor_isNodeTotallyHomomorphic,
				missingNorthSouthCentreDoor_isEdgeTotallyHomomorphic
			);
			// This back-link can only be set now, because the edge was created before the graph
			// that contains it.
			missingNorthSouthCentreDoor_edge_ey1.pointOfDefinition = pat_missingNorthSouthCentreDoor;

			// Publishes the finished pattern through the inherited patternGraph field.
			patternGraph = pat_missingNorthSouthCentreDoor;
		}

		/// <summary>
		/// The cast throws InvalidCastException if a match of another type is passed; after it, the
		/// method returns without changing the graph.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_missingNorthSouthCentreDoor curMatch = (Match_missingNorthSouthCentreDoor)_curMatch;
			return;
		}


		/// <summary>
		/// A typed view of a match, giving the edge as IYDirectionEdge and letting the enclosing
		/// match be set.
		/// </summary>
		public interface IMatch_missingNorthSouthCentreDoor : GRGEN_LIBGR.IMatch
		{
			//Edges
			IYDirectionEdge edge_ey1 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Deriving from ListElement lets match objects be linked into a list of the same match
		/// type.
		/// </summary>
		public class Match_missingNorthSouthCentreDoor : GRGEN_LGSP.ListElement<Match_missingNorthSouthCentreDoor>, IMatch_missingNorthSouthCentreDoor
		{
			public enum missingNorthSouthCentreDoor_NodeNums { END_OF_ENUM };
			public IEnumerable<INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 0; } }
			/// <summary>
			/// With no pattern nodes, every index falls through to null.
			/// </summary>
			public INode getNodeAt(int index) {
				switch(index) {
				}
				return null;
			}
			/// <summary>
			/// END_OF_ENUM is 1, which equals NumberOfEdges.
			/// </summary>
			public enum missingNorthSouthCentreDoor_EdgeNums { ey1, END_OF_ENUM };
			/// <summary>
			/// Returns null while _edge_ey1 has not been assigned.
			/// </summary>
			public IYDirectionEdge edge_ey1 { get { return (IYDirectionEdge)_edge_ey1; } }
			public IEnumerable<IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Index 0 (ey1) returns the stored edge; any other index returns null.
			/// </summary>
			public IEdge getEdgeAt(int index) {
				switch(index) {
				case (int)missingNorthSouthCentreDoor_EdgeNums.ey1: return _edge_ey1;
				}
				return null;
			}
			/// <summary>
			/// Variables, embedded graphs, alternatives, iterateds and independents all report a
			/// count of 0, and their accessors return null for every index.
			/// </summary>
			public enum missingNorthSouthCentreDoor_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index) {
				switch(index) {
				}
				return null;
			}
			public enum missingNorthSouthCentreDoor_SubNums { END_OF_ENUM };
			public IEnumerable<IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public IMatch getEmbeddedGraphAt(int index) {
				switch(index) {
				}
				return null;
			}
			public enum missingNorthSouthCentreDoor_AltNums { END_OF_ENUM };
			public IEnumerable<IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public IMatch getAlternativeAt(int index) {
				switch(index) {
				}
				return null;
			}
			public enum missingNorthSouthCentreDoor_IterNums { END_OF_ENUM };
			public IEnumerable<IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public IMatches getIteratedAt(int index) {
				switch(index) {
				}
				return null;
			}
			public enum missingNorthSouthCentreDoor_IdptNums { END_OF_ENUM };
			public IEnumerable<IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public IMatch getIndependentAt(int index) {
				switch(index) {
				}
				return null;
			}

			/// <summary>
			/// Reads the static instance field rather than Instance, so it throws
			/// NullReferenceException if the rule was never created.
			/// </summary>
			public IPatternGraph Pattern { get { return Rule_missingNorthSouthCentreDoor.instance.pat_missingNorthSouthCentreDoor; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// The copy shares the same edge reference but not the enclosing match.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_missingNorthSouthCentreDoor(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			//Edges
			public GRGEN_LGSP.LGSPEdge _edge_ey1;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			/// <summary>
			/// Yields "Match of missingNorthSouthCentreDoor" once the pattern is built.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies only the edge; _matchOfEnclosingPattern stays null in the new object.
			/// </summary>
			public Match_missingNorthSouthCentreDoor(Match_missingNorthSouthCentreDoor that)
			{
				_edge_ey1 = that._edge_ey1;
			}
			/// <summary>
			/// Both fields stay null until they are assigned.
			/// </summary>
			public Match_missingNorthSouthCentreDoor()
			{
			}
		}
	}
}
