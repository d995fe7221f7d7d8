/*
 * Describes one graph-rewrite rule for the lgsp engine and carries out its change. The pattern
 * built in initialize asks for two XDirectionEdge edges: xde1 from orientation node o1 to space
 * node _node0, and xde2 from o2 to _node1. It also asks for a status node s that is joined to
 * neither edge, and its conditions tie xde1's AxisID both to the int input targetAxisID and to
 * xde2's AxisID. The matcher records each hit in a Match_addEastWestWindowsByNum object. Modify
 * then reads the two edges from that match and sets Window to true and Door to false on both. The
 * pattern object is shared through the singleton that Instance creates on first use.
 */
using System;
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
	/// Holds the pattern description and the rewrite step for addEastWestWindowsByNum. Its only
	/// constructor is private, so all callers reach the one object through Instance.
	/// </summary>
	public class Rule_addEastWestWindowsByNum : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Stays null until Instance is first read. Match.Pattern reads this field directly, so
		/// Instance must have been read before any match asks for its Pattern.
		/// </summary>
		private static Rule_addEastWestWindowsByNum instance = null;

		/// <summary>
		/// These arrays are still null when initialize hands them to the PatternNode and
		/// PatternEdge constructors. Those constructors receive the array references held at that
		/// moment, so assigning a new array here afterwards does not reach the pattern elements
		/// already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEastWestWindowsByNum_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWindowsByNum_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWindowsByNum_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWindowsByNum_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWindowsByNum_node_s_AllowedTypes = null;
		/// <summary>
		/// Hands null to the pattern elements in the same way as the AllowedTypes arrays above, and
		/// only when initialize runs.
		/// </summary>
		public static bool[] addEastWestWindowsByNum_node_o1_IsAllowedType = null;
		public static bool[] addEastWestWindowsByNum_node__node0_IsAllowedType = null;
		public static bool[] addEastWestWindowsByNum_node_o2_IsAllowedType = null;
		public static bool[] addEastWestWindowsByNum_node__node1_IsAllowedType = null;
		public static bool[] addEastWestWindowsByNum_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestWindowsByNum_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestWindowsByNum_edge_xde2_AllowedTypes = null;
		public static bool[] addEastWestWindowsByNum_edge_xde1_IsAllowedType = null;
		public static bool[] addEastWestWindowsByNum_edge_xde2_IsAllowedType = null;

		/// <summary>
		/// Gives each pattern node its position, 0 for o1 up to 4 for s. The order matches the
		/// order of the node array passed to PatternGraph in initialize.
		/// </summary>
		public enum addEastWestWindowsByNum_NodeNums { @o1, @_node0, @o2, @_node1, @s, };
		public enum addEastWestWindowsByNum_EdgeNums { @xde1, @xde2, };
		/// <summary>
		/// The only pattern variable, the rule's single int input. It keeps position 0.
		/// </summary>
		public enum addEastWestWindowsByNum_VariableNums { @targetAxisID, };

		/// <summary>
		/// Set once by initialize. It is the same object that is also stored in the inherited
		/// patternGraph field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addEastWestWindowsByNum;


		/// <summary>
		/// On first access this builds the object and runs initialize on it, which fills the
		/// pattern graph; later reads return that same object. The null check has no lock.
		/// </summary>
		public static Rule_addEastWestWindowsByNum Instance { get { if (instance==null) { instance = new Rule_addEastWestWindowsByNum(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Typed read-only view of one match. It exposes the five bound nodes, the two bound edges
		/// and the targetAxisID value supplied for that match.
		/// </summary>
		public interface IMatch_addEastWestWindowsByNum : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o1 { get; }
			GRGEN_MODEL.ISpaceNode node__node0 { get; }
			GRGEN_MODEL.IOrientationNode node_o2 { get; }
			GRGEN_MODEL.ISpaceNode node__node1 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			//Variables
			int var_targetAxisID { get; }
			/// <summary>
			/// Links this match to the match of an outer pattern. For a top-level rule like this
			/// one the link may simply stay unset.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match record that the matcher fills and Modify reads. The public underscore
		/// fields hold the untyped graph elements, and the properties cast them to the model
		/// interfaces.
		/// </summary>
		public class Match_addEastWestWindowsByNum : GRGEN_LGSP.ListElement<Match_addEastWestWindowsByNum>, IMatch_addEastWestWindowsByNum
		{
			/// <summary>
			/// END_OF_ENUM equals the member count; for nodes it is 5, which agrees with
			/// NumberOfNodes.
			/// </summary>
			public enum addEastWestWindowsByNum_NodeNums { @o1, @_node0, @o2, @_node1, @s, END_OF_ENUM };
			public enum addEastWestWindowsByNum_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public enum addEastWestWindowsByNum_VariableNums { @targetAxisID, END_OF_ENUM };
			/// <summary>
			/// These enums are empty apart from END_OF_ENUM, which is 0, because the pattern has no
			/// subpatterns, iterateds, independents or alternatives.
			/// </summary>
			public enum addEastWestWindowsByNum_SubNums { END_OF_ENUM };
			public enum addEastWestWindowsByNum_IterNums { END_OF_ENUM };
			public enum addEastWestWindowsByNum_IdptNums { END_OF_ENUM };
			public enum addEastWestWindowsByNum_AltNums { END_OF_ENUM };
			/// <summary>
			/// Each getter casts the stored element to its model interface. A field holding an
			/// element of another type would throw InvalidCastException here.
			/// </summary>
			public GRGEN_MODEL.IOrientationNode node_o1 { get { return (GRGEN_MODEL.IOrientationNode)_node_o1; } }
			public GRGEN_MODEL.ISpaceNode node__node0 { get { return (GRGEN_MODEL.ISpaceNode)_node__node0; } }
			public GRGEN_MODEL.IOrientationNode node_o2 { get { return (GRGEN_MODEL.IOrientationNode)_node_o2; } }
			public GRGEN_MODEL.ISpaceNode node__node1 { get { return (GRGEN_MODEL.ISpaceNode)_node__node1; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Returns the node stored at a NodeNums position; for example, getNodeAt(4) gives
			/// _node_s. Any index outside 0 to 4 yields null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index) { switch(index) { case (int)addEastWestWindowsByNum_NodeNums.@o1: return _node_o1; case (int)addEastWestWindowsByNum_NodeNums.@_node0: return _node__node0; case (int)addEastWestWindowsByNum_NodeNums.@o2: return _node_o2; case (int)addEastWestWindowsByNum_NodeNums.@_node1: return _node__node1; case (int)addEastWestWindowsByNum_NodeNums.@s: return _node_s; default: return null; } }
			/// <summary>
			/// The matcher writes these fields directly; they are null in a match built with the
			/// empty constructor.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node_s;

			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives xde1 and index 1 gives xde2; any other index yields null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index) { switch(index) { case (int)addEastWestWindowsByNum_EdgeNums.@xde1: return _edge_xde1; case (int)addEastWestWindowsByNum_EdgeNums.@xde2: return _edge_xde2; default: return null; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;

			public int var_targetAxisID { get { return _var_targetAxisID; } }
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Boxes the int into an object for index 0 and returns null for any other index.
			/// </summary>
			public object getVariableAt(int index) { switch(index) { case (int)addEastWestWindowsByNum_VariableNums.@targetAxisID: return _var_targetAxisID; default: return null; } }
			public int _var_targetAxisID;

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// The four groups below all report zero entries, and their indexed getters return null
			/// for every index.
			/// </summary>
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index) { switch(index) { default: return null; } }

			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index) { switch(index) { default: return null; } }

			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index) { switch(index) { default: return null; } }

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index) { switch(index) { default: return null; } }

			/// <summary>
			/// Reads the static instance field directly, not the Instance property.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addEastWestWindowsByNum.instance.pat_addEastWestWindowsByNum; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// The copy shares the same graph elements and targetAxisID value, but
			/// _matchOfEnclosingPattern is not carried over, so it starts null in the clone.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addEastWestWindowsByNum(this); }

			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern)
			{
				_matchOfEnclosingPattern = matchOfEnclosingPattern;
			}

			public Match_addEastWestWindowsByNum()
			{
			}

			/// <summary>
			/// Copies element references and the variable value one by one. It does not copy the
			/// graph elements themselves.
			/// </summary>
			public Match_addEastWestWindowsByNum(Match_addEastWestWindowsByNum that)
			{
				//Nodes
				_node_o1 = that._node_o1;
				_node__node0 = that._node__node0;
				_node_o2 = that._node_o2;
				_node__node1 = that._node__node1;
				_node_s = that._node_s;
				//Edges
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				//Variables
				_var_targetAxisID = that._var_targetAxisID;
			}

			/// <summary>
			/// The result depends on Pattern, so it shares that property's need for an initialized
			/// instance.
			/// </summary>
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
		}

		/// <summary>
		/// Both arrays are empty because the rule creates no nodes and no edges. Modify passes them
		/// to the graph before it makes any change.
		/// </summary>
		private static string[] addEastWestWindowsByNum_addedNodeNames = new string[] {  };
		private static string[] addEastWestWindowsByNum_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Records the rule's name and its parameter signature. The pattern itself is built later
		/// by initialize, which Instance calls right after this constructor.
		/// </summary>
		private Rule_addEastWestWindowsByNum()
		{
			name = "addEastWestWindowsByNum";
			// Callers must supply exactly one int argument, which becomes targetAxisID. The defs
			// and outputs arrays are empty, so the rule returns nothing.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)),  };
			inputNames = new string[] { "addEastWestWindowsByNum_var_targetAxisID",  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds the pattern graph: its variable, nodes, edges, conditions and the links between
		/// them. Instance calls it once, straight after construction.
		/// </summary>
		private void initialize()
		{
			// These global matrices are all false, so no pattern element is marked as allowed to
			// share a graph element with another at the global level.
			bool[,] addEastWestWindowsByNum_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] addEastWestWindowsByNum_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] addEastWestWindowsByNum_isNodeTotallyHomomorphicGlobal = new bool[5] { false, false, false, false, false,  };
			bool[] addEastWestWindowsByNum_isEdgeTotallyHomomorphicGlobal = new bool[2] { false, false,  };
			// Declares targetAxisID with the name used as the input name in the constructor. The
			// conditions refer to the variable by that full string.
			GRGEN_LGSP.PatternVariable addEastWestWindowsByNum_var_targetAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addEastWestWindowsByNum_var_targetAxisID", "targetAxisID", 0, false, null);
			// Each node gets its model type and the allowed-type arrays that are still null at
			// this point.
			GRGEN_LGSP.PatternNode addEastWestWindowsByNum_node_o1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEastWestWindowsByNum_node_o1", "o1", addEastWestWindowsByNum_node_o1_AllowedTypes, addEastWestWindowsByNum_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestWindowsByNum_node__node0 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addEastWestWindowsByNum_node__node0", "_node0", addEastWestWindowsByNum_node__node0_AllowedTypes, addEastWestWindowsByNum_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestWindowsByNum_node_o2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEastWestWindowsByNum_node_o2", "o2", addEastWestWindowsByNum_node_o2_AllowedTypes, addEastWestWindowsByNum_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestWindowsByNum_node__node1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@SpaceNode, "GRGEN_MODEL.ISpaceNode", "addEastWestWindowsByNum_node__node1", "_node1", addEastWestWindowsByNum_node__node1_AllowedTypes, addEastWestWindowsByNum_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestWindowsByNum_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addEastWestWindowsByNum_node_s", "s", addEastWestWindowsByNum_node_s_AllowedTypes, addEastWestWindowsByNum_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 and xde2 both require the XDirectionEdge type. Their endpoints are set later,
			// after the PatternGraph is built.
			GRGEN_LGSP.PatternEdge addEastWestWindowsByNum_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestWindowsByNum_edge_xde1", "xde1", addEastWestWindowsByNum_edge_xde1_AllowedTypes, addEastWestWindowsByNum_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestWindowsByNum_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestWindowsByNum_edge_xde2", "xde2", addEastWestWindowsByNum_edge_xde2_AllowedTypes, addEastWestWindowsByNum_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Accepts a match only if s.State, cast to int, equals 50. Because s has no edges,
			// this condition alone decides which status node can be bound.
			GRGEN_LGSP.PatternCondition addEastWestWindowsByNum_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addEastWestWindowsByNum_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "addEastWestWindowsByNum_node_s" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { } );
			// Requires xde1's AxisID to equal the caller's targetAxisID. For example, with
			// targetAxisID 3, only an xde1 whose AxisID is 3 can match.
			GRGEN_LGSP.PatternCondition addEastWestWindowsByNum_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWindowsByNum_edge_xde1", "AxisID"), new GRGEN_EXPR.VariableExpression("addEastWestWindowsByNum_var_targetAxisID")),
				new string[] { },
				new string[] { "addEastWestWindowsByNum_edge_xde1" },
				new string[] { "addEastWestWindowsByNum_var_targetAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), } );
			// Passes only when xde2 has the same AxisID as xde1, so together with cond_1 both
			// edges sit on the requested axis.
			GRGEN_LGSP.PatternCondition addEastWestWindowsByNum_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWindowsByNum_edge_xde1", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWindowsByNum_edge_xde2", "AxisID")),
				new string[] { },
				new string[] { "addEastWestWindowsByNum_edge_xde1", "addEastWestWindowsByNum_edge_xde2" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { } );
			// This Window test and the Wall test in cond_4 name only xde1; xde2 is held to its
			// AxisID alone.
			GRGEN_LGSP.PatternCondition addEastWestWindowsByNum_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWindowsByNum_edge_xde1", "Window"), new GRGEN_EXPR.Constant("false")),
				new string[] { },
				new string[] { "addEastWestWindowsByNum_edge_xde1" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { } );
			// Requires xde1 to have Wall set to true.
			GRGEN_LGSP.PatternCondition addEastWestWindowsByNum_cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWindowsByNum_edge_xde1", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] { },
				new string[] { "addEastWestWindowsByNum_edge_xde1" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] { } );
			// Puts the pattern together in enum order. The per-pattern node and edge matrices are
			// true only on their diagonals, so two different pattern nodes, or the two edges, may
			// not bind the same graph element. For example, o1 and o2 must match distinct
			// orientation nodes.
			pat_addEastWestWindowsByNum = new GRGEN_LGSP.PatternGraph(
				"addEastWestWindowsByNum",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addEastWestWindowsByNum_node_o1, addEastWestWindowsByNum_node__node0, addEastWestWindowsByNum_node_o2, addEastWestWindowsByNum_node__node1, addEastWestWindowsByNum_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addEastWestWindowsByNum_edge_xde1, addEastWestWindowsByNum_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] { addEastWestWindowsByNum_var_targetAxisID }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addEastWestWindowsByNum_cond_0, addEastWestWindowsByNum_cond_1, addEastWestWindowsByNum_cond_2, addEastWestWindowsByNum_cond_3, addEastWestWindowsByNum_cond_4,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[5, 5] {
					{ true, false, false, false, false, },
					{ false, true, false, false, false, },
					{ false, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				addEastWestWindowsByNum_isNodeHomomorphicGlobal,
				addEastWestWindowsByNum_isEdgeHomomorphicGlobal,
				addEastWestWindowsByNum_isNodeTotallyHomomorphicGlobal,
				addEastWestWindowsByNum_isEdgeTotallyHomomorphicGlobal
			);

			// Sets the edge directions: each edge runs from its orientation node to its space
			// node. This is done after the PatternGraph exists, because the maps belong to it.
			pat_addEastWestWindowsByNum.edgeToSourceNode.Add(addEastWestWindowsByNum_edge_xde1, addEastWestWindowsByNum_node_o1);
			pat_addEastWestWindowsByNum.edgeToTargetNode.Add(addEastWestWindowsByNum_edge_xde1, addEastWestWindowsByNum_node__node0);
			pat_addEastWestWindowsByNum.edgeToSourceNode.Add(addEastWestWindowsByNum_edge_xde2, addEastWestWindowsByNum_node_o2);
			pat_addEastWestWindowsByNum.edgeToTargetNode.Add(addEastWestWindowsByNum_edge_xde2, addEastWestWindowsByNum_node__node1);

			// Points every element back to the pattern that defines it.
			addEastWestWindowsByNum_node_o1.pointOfDefinition = pat_addEastWestWindowsByNum;
			addEastWestWindowsByNum_node__node0.pointOfDefinition = pat_addEastWestWindowsByNum;
			addEastWestWindowsByNum_node_o2.pointOfDefinition = pat_addEastWestWindowsByNum;
			addEastWestWindowsByNum_node__node1.pointOfDefinition = pat_addEastWestWindowsByNum;
			addEastWestWindowsByNum_node_s.pointOfDefinition = pat_addEastWestWindowsByNum;
			addEastWestWindowsByNum_edge_xde1.pointOfDefinition = pat_addEastWestWindowsByNum;
			addEastWestWindowsByNum_edge_xde2.pointOfDefinition = pat_addEastWestWindowsByNum;

			// Publishes the finished pattern through the inherited field that the rest of the
			// engine reads.
			patternGraph = pat_addEastWestWindowsByNum;
		}


		/// <summary>
		/// Runs once per match that is applied. It changes only attributes of the two matched edges
		/// and leaves nodes, edges and the status node s as they are.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;

			// Throws InvalidCastException if it is given a match object of another rule.
			Match_addEastWestWindowsByNum curMatch = (Match_addEastWestWindowsByNum)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_xde1 = curMatch._edge_xde1;
			GRGEN_LGSP.LGSPEdge edge_xde2 = curMatch._edge_xde2;
			// The LGSPEdge values are passed to the graph's change calls, and these interface
			// views are used for the attribute writes themselves.
			GRGEN_MODEL.IXDirectionEdge var_xde1 = curMatch.edge_xde1;
			GRGEN_MODEL.IXDirectionEdge var_xde2 = curMatch.edge_xde2;
			// Both arrays are empty, so no names are set up for new elements.
			graph.SettingAddedNodeNames( addEastWestWindowsByNum_addedNodeNames );
			graph.SettingAddedEdgeNames( addEastWestWindowsByNum_addedEdgeNames );
			// Each value goes into a local first so that the same value is both reported to the
			// graph and assigned.
			bool tempvar_0 = (bool)(bool)(true);
			// The graph is told of each assignment, with its new value, just before the attribute
			// is set. Keep each notify-and-write pair together and in this order when adding
			// further writes.
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			var_xde1.Window = (System.Boolean)(tempvar_0);
			
			bool tempvar_1 = (bool)(bool)(true);
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			var_xde2.Window = (System.Boolean)(tempvar_1);
			
			// Door is cleared on both edges after Window has been set on both, so every matched
			// pair ends with Window true and Door false.
			bool tempvar_2 = (bool)(bool)(false);
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			var_xde1.Door = (System.Boolean)(tempvar_2);
			
			bool tempvar_3 = (bool)(bool)(false);
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			var_xde2.Door = (System.Boolean)(tempvar_3);
			
			// Nothing is returned, which agrees with the empty outputs list.
			return;
		}
	}
}
