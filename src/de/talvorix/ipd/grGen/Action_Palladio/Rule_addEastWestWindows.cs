/*
 * A graph rewrite rule that matches two OrientationNode nodes, each the source of its own
 * XDirectionEdge, where both edges share an AxisID, plus a StatusNode whose State, read as an int,
 * is 50. The first edge, xde1, is the rule's input and must also be a wall without a window.
 * Applying a match sets Window to true and Door to false on both edges. The rule is a lazily built
 * singleton: the constructor declares the name and the input signature, and initialize assembles
 * the pattern graph. Modify then rewrites the edges held by a Match_addEastWestWindows.
 */
using System;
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
	/// Fills the name, input, def, output and patternGraph members inherited from LGSPRulePattern;
	/// nothing in this class creates or deletes graph elements.
	/// </summary>
	public class Rule_addEastWestWindows : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_addEastWestWindows instance = null;
		/// <summary>
		/// The first read constructs the object and then runs initialize, so patternGraph and
		/// pat_addEastWestWindows are set before the instance is returned. Later reads reuse the
		/// same object.
		/// </summary>
		public static Rule_addEastWestWindows Instance { get { if (instance == null) { instance = new Rule_addEastWestWindows(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These null arrays are passed to the PatternNode and PatternEdge constructors inside
		/// initialize. Assigning new arrays to these fields afterwards does not change elements
		/// that were already built.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addEastWestWindows_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWindows_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addEastWestWindows_node_s_AllowedTypes = null;
		public static bool[] addEastWestWindows_node_o1_IsAllowedType = null;
		public static bool[] addEastWestWindows_node_o2_IsAllowedType = null;
		public static bool[] addEastWestWindows_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestWindows_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addEastWestWindows_edge_xde2_AllowedTypes = null;
		public static bool[] addEastWestWindows_edge_xde1_IsAllowedType = null;
		public static bool[] addEastWestWindows_edge_xde2_IsAllowedType = null;


		/// <summary>
		/// Built by initialize and also exposed as the inherited patternGraph;
		/// Match_addEastWestWindows.Pattern reads it through the static instance.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addEastWestWindows;


		/// <summary>
		/// Private so that callers go through Instance. The signature has exactly one parameter, an
		/// XDirectionEdge bound to the pattern edge xde1, and no defs or outputs.
		/// </summary>
		private Rule_addEastWestWindows()
		{
			name = "addEastWestWindows";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_XDirectionEdge.typeVar, };
			inputNames = new string[] { "addEastWestWindows_edge_xde1", };
			// Empty arrays rather than null, so code that iterates defs or outputs sees zero
			// entries.
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		private void initialize()
		{
			// All false: no pair of distinct pattern nodes (3x3) or edges (2x2) may bind to the
			// same graph element across pattern boundaries.
			bool[,] addEastWestWindows_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] addEastWestWindows_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// Marks, per element, whether it may overlap every other element; false for all three
			// nodes and both edges.
			bool[] addEastWestWindows_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] addEastWestWindows_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// o1 and o2 have the same node type and arguments except their names, so matching
			// tells them apart only through their edges and the AxisID condition.
			GRGEN_LGSP.PatternNode addEastWestWindows_node_o1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEastWestWindows_node_o1", "o1", addEastWestWindows_node_o1_AllowedTypes, addEastWestWindows_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addEastWestWindows_node_o2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addEastWestWindows_node_o2", "o2", addEastWestWindows_node_o2_AllowedTypes, addEastWestWindows_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s is attached to no pattern edge and is constrained only by cond_0, so any
			// StatusNode whose State condition holds can complete a match.
			GRGEN_LGSP.PatternNode addEastWestWindows_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addEastWestWindows_node_s", "s", addEastWestWindows_node_s_AllowedTypes, addEastWestWindows_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 is the only element given 0 where the others pass -1, and it is the one edge
			// listed in inputNames.
			GRGEN_LGSP.PatternEdge addEastWestWindows_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestWindows_edge_xde1", "xde1", addEastWestWindows_edge_xde1_AllowedTypes, addEastWestWindows_edge_xde1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addEastWestWindows_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "addEastWestWindows_edge_xde2", "xde2", addEastWestWindows_edge_xde2_AllowedTypes, addEastWestWindows_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// State is cast to int before the comparison with 50. The condition reads only node s,
			// as the first name list shows.
			GRGEN_LGSP.PatternCondition addEastWestWindows_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addEastWestWindows_node_s", "State"), false),
				new GRGEN_EXPR.Constant("50")
				),
				new string[] { "addEastWestWindows_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { }
			);
			// Links the two edges: they must carry equal AxisID values. Because the edge matrix
			// below makes xde1 and xde2 distinct, xde2 cannot be the input edge itself.
			GRGEN_LGSP.PatternCondition addEastWestWindows_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWindows_edge_xde1", "AxisID"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWindows_edge_xde2", "AxisID")
				),
				new string[] { }, new string[] { "addEastWestWindows_edge_xde1", "addEastWestWindows_edge_xde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { }
			);
			// cond_2 and cond_3 test Window and Wall on xde1 only. xde2 is limited by its type,
			// its source node and the AxisID equality.
			GRGEN_LGSP.PatternCondition addEastWestWindows_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWindows_edge_xde1", "Window"),
				new GRGEN_EXPR.Constant("false")
				),
				new string[] { }, new string[] { "addEastWestWindows_edge_xde1" }, new string[] { }, new GRGEN_LIBGR.VarType[] { }
			);
			GRGEN_LGSP.PatternCondition addEastWestWindows_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addEastWestWindows_edge_xde1", "Wall"),
				new GRGEN_EXPR.Constant("true")
				),
				new string[] { }, new string[] { "addEastWestWindows_edge_xde1" }, new string[] { }, new GRGEN_LIBGR.VarType[] { }
			);
			// The two identity matrices let each pattern node and edge be homomorphic only with
			// itself. o1 and o2 must therefore be different graph nodes, and xde1 and xde2
			// different edges. All four conditions must hold for a match.
			pat_addEastWestWindows = new GRGEN_LGSP.PatternGraph(
				"addEastWestWindows",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addEastWestWindows_node_o1, addEastWestWindows_node_o2, addEastWestWindows_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addEastWestWindows_edge_xde1, addEastWestWindows_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  addEastWestWindows_cond_0, addEastWestWindows_cond_1, addEastWestWindows_cond_2, addEastWestWindows_cond_3,  }, 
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
				addEastWestWindows_isNodeHomomorphicGlobal,
				addEastWestWindows_isEdgeHomomorphicGlobal,
				addEastWestWindows_isNodeTotallyHomomorphic,
				addEastWestWindows_isEdgeTotallyHomomorphic
			);
			// Only sources are recorded: xde1 leaves o1 and xde2 leaves o2. The edges' targets are
			// not constrained by this pattern.
			pat_addEastWestWindows.edgeToSourceNode.Add(addEastWestWindows_edge_xde1, addEastWestWindows_node_o1);
			pat_addEastWestWindows.edgeToSourceNode.Add(addEastWestWindows_edge_xde2, addEastWestWindows_node_o2);
			addEastWestWindows_node_o1.pointOfDefinition = pat_addEastWestWindows;
			addEastWestWindows_node_o2.pointOfDefinition = pat_addEastWestWindows;
			addEastWestWindows_node_s.pointOfDefinition = pat_addEastWestWindows;
			// xde1 gets a null point of definition because it arrives as the rule's input instead
			// of being searched for within this pattern graph.
			addEastWestWindows_edge_xde1.pointOfDefinition = null;
			addEastWestWindows_edge_xde2.pointOfDefinition = pat_addEastWestWindows;

			// Assigned last, so the inherited patternGraph only ever refers to a fully wired
			// pattern.
			patternGraph = pat_addEastWestWindows;
		}


		/// <summary>
		/// Casts the generic match to Match_addEastWestWindows. A match of another rule would throw
		/// InvalidCastException here. The four eval blocks touch only attributes of xde1 and xde2,
		/// so no nodes or edges are added or removed.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addEastWestWindows curMatch = (Match_addEastWestWindows)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_xde1 = curMatch._edge_xde1;
			GRGEN_LGSP.LGSPEdge edge_xde2 = curMatch._edge_xde2;
			GRGEN_MODEL.@IXDirectionEdge iedge_xde1 = curMatch.edge_xde1;
			GRGEN_MODEL.@IXDirectionEdge iedge_xde2 = curMatch.edge_xde2;
			// Both name arrays are empty because this rule creates no elements.
			graph.SettingAddedNodeNames( addEastWestWindows_addedNodeNames );
			graph.SettingAddedEdgeNames( addEastWestWindows_addedEdgeNames );
			{ // eval_0
				bool tmp_var_Window = (bool) true;
				// ChangingEdgeAttribute is called before the field is written, so the graph is
				// told of the assignment while the edge still holds its old value. Window belongs
				// to the DirectionEdge type, hence the cast to IDirectionEdge for the write.
				graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_var_Window, null);
				((GRGEN_MODEL.IDirectionEdge)iedge_xde1).@Window = tmp_var_Window;
			}
			{ // eval_1
				bool tmp_var_Window = (bool) true;
				graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_var_Window, null);
				((GRGEN_MODEL.IDirectionEdge)iedge_xde2).@Window = tmp_var_Window;
			}
			{ // eval_2
				// Setting Door to false on both edges means a matched edge ends with Window true
				// and Door false, whatever it held before.
				bool tmp_var_Door = (bool) false;
				graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_var_Door, null);
				((GRGEN_MODEL.IDirectionEdge)iedge_xde1).@Door = tmp_var_Door;
			}
			{ // eval_3
				bool tmp_var_Door = (bool) false;
				graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmp_var_Door, null);
				((GRGEN_MODEL.IDirectionEdge)iedge_xde2).@Door = tmp_var_Door;
			}
			return;
		}
		/// <summary>
		/// Static and empty, so every call to Modify hands the graph the same zero-length name
		/// lists.
		/// </summary>
		private static string[] addEastWestWindows_addedNodeNames = new string[] {  };
		private static string[] addEastWestWindows_addedEdgeNames = new string[] {  };

		static Rule_addEastWestWindows() {
		}

		/// <summary>
		/// Typed view of a match: the three nodes and two edges, in the order of the pattern
		/// arrays.
		/// </summary>
		public interface IMatch_addEastWestWindows : GRGEN_LIBGR.IMatch
		{
			// Nodes
			GRGEN_MODEL.IOrientationNode node_o1 { get; }
			GRGEN_MODEL.IOrientationNode node_o2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			// Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Stores the bound graph elements as raw LGSPNode and LGSPEdge fields. The typed
		/// properties cast these fields on each read, so a field left null yields null.
		/// </summary>
		public class Match_addEastWestWindows : GRGEN_LGSP.ListElement<Match_addEastWestWindows>, IMatch_addEastWestWindows
		{
			public GRGEN_MODEL.IOrientationNode node_o1 { get { return (GRGEN_MODEL.IOrientationNode)_node_o1; } }
			public GRGEN_MODEL.IOrientationNode node_o2 { get { return (GRGEN_MODEL.IOrientationNode)_node_o2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3 and 2 to match the pattern's node and edge arrays. Indexes from 0 up to
			/// one less than these counts are valid in getNodeAt and getEdgeAt.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Maps the enum position to the stored node, so index 0 gives o1 and 2 gives s. Any
			/// other index, negative included, returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
                case (int)addEastWestWindows_NodeNums.@o1: return _node_o1;
                case (int)addEastWestWindows_NodeNums.@o2: return _node_o2;
                case (int)addEastWestWindows_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
                case (int)addEastWestWindows_EdgeNums.@xde1: return _edge_xde1;
                case (int)addEastWestWindows_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}
			public IEnumerable<Object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<Object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The pattern declares no variables, embeddings, alternatives, iterateds or
			/// independents. Each count below is 0, and every index lookup falls to the default
			/// null.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public Object getVariableAt(int index)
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
			/// Reads the private static field directly rather than Instance, so this property
			/// relies on the rule singleton having been created already.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addEastWestWindows.instance.pat_addEastWestWindows; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Uses the copy constructor, which copies the five element references but not
			/// _matchOfEnclosingPattern, so a clone starts with that link null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addEastWestWindows(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
            public override string ToString() { return "Match of " + Pattern.Name; }
			/// <summary>
			/// Positions here must match the switch cases in getNodeAt and getEdgeAt. END_OF_ENUM
			/// equals the element count, for example 3 for nodes.
			/// </summary>
			public enum addEastWestWindows_NodeNums { @o1, @o2, @s, END_OF_ENUM };
			public enum addEastWestWindows_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public enum addEastWestWindows_VariableNums { END_OF_ENUM };
			public enum addEastWestWindows_SubNums { END_OF_ENUM };
			public enum addEastWestWindows_IterNums { END_OF_ENUM };
			public enum addEastWestWindows_IdptNums { END_OF_ENUM };
			public enum addEastWestWindows_AltNums { END_OF_ENUM };
			public Match_addEastWestWindows(Match_addEastWestWindows that)
			{
				_node_o1 = that._node_o1;
				_node_o2 = that._node_o2;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
			}
			public Match_addEastWestWindows()
			{
			}
		}

		/// <summary>
		/// Same positions as the nested enums but without END_OF_ENUM, so these members take the
		/// same values 0, 1 and 2.
		/// </summary>
		public enum addEastWestWindows_NodeNums { @o1, @o2, @s };
		public enum addEastWestWindows_EdgeNums { @xde1, @xde2 };
	}
}
