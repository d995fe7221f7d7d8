/*
 * Defines a graph rewrite rule. It matches two orientation nodes, each joined by an x-direction
 * edge to a space node, plus a status node whose State, cast to int, equals 50. Both edges must
 * share an AxisID, and the first must have Window false and Wall true. Instance builds the pattern
 * graph once through initialize. Modify then takes a filled Match_addRandomEastWestWindows and
 * sets Window to true and Door to false on both matched edges. The nested match class exposes the
 * matched elements by typed property and by index, and it reports no variables, embedded graphs,
 * alternatives, iterateds or independents.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule object that pairs a static pattern description with the Modify step that rewrites a
	/// match of it.
	/// </summary>
	public class Rule_addRandomEastWestWindows : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object. It is created lazily by Instance, and Match.Pattern reads
		/// it directly.
		/// </summary>
		private static Rule_addRandomEastWestWindows instance = null;

		/// <summary>
		/// These arrays start as null and are handed unchanged to the PatternNode constructors in
		/// initialize, so each node gets whatever value they hold when initialize runs.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addRandomEastWestWindows_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomEastWestWindows_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomEastWestWindows_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomEastWestWindows_node__node1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addRandomEastWestWindows_node_s_AllowedTypes = null;
		public static bool[] addRandomEastWestWindows_node_o1_IsAllowedType = null;
		public static bool[] addRandomEastWestWindows_node__node0_IsAllowedType = null;
		public static bool[] addRandomEastWestWindows_node_o2_IsAllowedType = null;
		public static bool[] addRandomEastWestWindows_node__node1_IsAllowedType = null;
		public static bool[] addRandomEastWestWindows_node_s_IsAllowedType = null;
		/// <summary>
		/// As with the node arrays, these are passed as they stand into the two PatternEdge
		/// constructors.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addRandomEastWestWindows_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addRandomEastWestWindows_edge_xde2_AllowedTypes = null;
		public static bool[] addRandomEastWestWindows_edge_xde1_IsAllowedType = null;
		public static bool[] addRandomEastWestWindows_edge_xde2_IsAllowedType = null;

		/// <summary>
		/// Order matches the node array given to PatternGraph in initialize: o1 is index 0 and s is
		/// index 4.
		/// </summary>
		public enum addRandomEastWestWindows_NodeNums { @o1, @_node0, @o2, @_node1, @s };
		public enum addRandomEastWestWindows_EdgeNums { @xde1, @xde2 };


		/// <summary>
		/// The finished pattern graph, assigned once in initialize and also stored in the base
		/// field patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addRandomEastWestWindows;

		/// <summary>
		/// Both arrays are empty because Modify creates no nodes or edges, so the graph receives no
		/// names for new elements.
		/// </summary>
		private static string[] addRandomEastWestWindows_addedNodeNames = new string[] {  };
		private static string[] addRandomEastWestWindows_addedEdgeNames = new string[] {  };


		/// <summary>
		/// The first call constructs the rule and runs initialize, and every later call returns
		/// that same object. Any code that needs the pattern, including Match.Pattern, depends on
		/// this having run once.
		/// </summary>
		public static Rule_addRandomEastWestWindows Instance { get { if (instance==null) { instance = new Rule_addRandomEastWestWindows(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Leaves all inputs, defs and outputs empty, so the rule takes no parameters and returns
		/// no values. initialize is deliberately kept out of here and called by Instance.
		/// </summary>
		private Rule_addRandomEastWestWindows()
		{
			name = "addRandomEastWestWindows";

			inputs = new GRGEN_LIBGR.GrGenType[] {  };
			inputNames = new string[] {  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		/// <summary>
		/// Builds five pattern nodes, two pattern edges and four conditions, wires them into one
		/// PatternGraph, and then links each element back to that graph.
		/// </summary>
		private void initialize()
		{
			// Every entry is false, so no pair of pattern nodes is declared globally homomorphic.
			// The same holds for the edge matrix and for the totally-homomorphic flags below.
			bool[,] addRandomEastWestWindows_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] addRandomEastWestWindows_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] addRandomEastWestWindows_isNodeTotallyHomomorphic = new bool[5] { false,false,false,false,false };
			bool[] addRandomEastWestWindows_isEdgeTotallyHomomorphic = new bool[2] { false,false };
			// o1 and o2 are typed IOrientationNode, _node0 and _node1 ISpaceNode, and s
			// IStatusNode. s has no edge, so only cond_0 constrains it, and it is bound
			// independently of the other four.
			GRGEN_LGSP.PatternNode addRandomEastWestWindows_node_o1 = new GRGEN_LGSP.PatternNode(6, "GRGEN_MODEL.IOrientationNode", "addRandomEastWestWindows_node_o1", "o1", addRandomEastWestWindows_node_o1_AllowedTypes, addRandomEastWestWindows_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomEastWestWindows_node__node0 = new GRGEN_LGSP.PatternNode(5, "GRGEN_MODEL.ISpaceNode", "addRandomEastWestWindows_node__node0", "_node0", addRandomEastWestWindows_node__node0_AllowedTypes, addRandomEastWestWindows_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomEastWestWindows_node_o2 = new GRGEN_LGSP.PatternNode(6, "GRGEN_MODEL.IOrientationNode", "addRandomEastWestWindows_node_o2", "o2", addRandomEastWestWindows_node_o2_AllowedTypes, addRandomEastWestWindows_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomEastWestWindows_node__node1 = new GRGEN_LGSP.PatternNode(5, "GRGEN_MODEL.ISpaceNode", "addRandomEastWestWindows_node__node1", "_node1", addRandomEastWestWindows_node__node1_AllowedTypes, addRandomEastWestWindows_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addRandomEastWestWindows_node_s = new GRGEN_LGSP.PatternNode(1, "GRGEN_MODEL.IStatusNode", "addRandomEastWestWindows_node_s", "s", addRandomEastWestWindows_node_s_AllowedTypes, addRandomEastWestWindows_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// xde1 and xde2 both require IXDirectionEdge. Their endpoints are set later through
			// edgeToSourceNode and edgeToTargetNode.
			GRGEN_LGSP.PatternEdge addRandomEastWestWindows_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "addRandomEastWestWindows_edge_xde1", "xde1", addRandomEastWestWindows_edge_xde1_AllowedTypes, addRandomEastWestWindows_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addRandomEastWestWindows_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "addRandomEastWestWindows_edge_xde2", "xde2", addRandomEastWestWindows_edge_xde2_AllowedTypes, addRandomEastWestWindows_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Reads State on s, casts it to int and requires it to equal 50. The node-name list
			// names s because that is the only element this condition reads.
			GRGEN_LGSP.PatternCondition addRandomEastWestWindows_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addRandomEastWestWindows_node_s", "State"), false),
					new GRGEN_EXPR.Constant("50")),new string[] { "addRandomEastWestWindows_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requires both edges to carry the same AxisID. For example, 3 and 3 passes, while 3
			// and 4 rejects the match. Both edge names are listed because the condition reads each
			// one.
			GRGEN_LGSP.PatternCondition addRandomEastWestWindows_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addRandomEastWestWindows_edge_xde1", "AxisID"),
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addRandomEastWestWindows_edge_xde2", "AxisID")),new string[] {  }, new string[] { "addRandomEastWestWindows_edge_xde1", "addRandomEastWestWindows_edge_xde2" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Window is tested only on xde1, so xde2 may already have a window, and Modify then
			// simply assigns true again.
			GRGEN_LGSP.PatternCondition addRandomEastWestWindows_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addRandomEastWestWindows_edge_xde1", "Window"),
					new GRGEN_EXPR.Constant("false")),new string[] {  }, new string[] { "addRandomEastWestWindows_edge_xde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Wall is likewise checked only on xde1; xde2 is matched whatever its Wall value.
			GRGEN_LGSP.PatternCondition addRandomEastWestWindows_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addRandomEastWestWindows_edge_xde1", "Wall"),
					new GRGEN_EXPR.Constant("true")),new string[] {  }, new string[] { "addRandomEastWestWindows_edge_xde1" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// In the per-pattern matrices that follow, only the diagonal is true, so no two
			// distinct pattern nodes, and no two distinct pattern edges, are marked as allowed to
			// bind the same graph element.
			pat_addRandomEastWestWindows = new GRGEN_LGSP.PatternGraph(
				"addRandomEastWestWindows",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addRandomEastWestWindows_node_o1, addRandomEastWestWindows_node__node0, addRandomEastWestWindows_node_o2, addRandomEastWestWindows_node__node1, addRandomEastWestWindows_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addRandomEastWestWindows_edge_xde1, addRandomEastWestWindows_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addRandomEastWestWindows_cond_0, addRandomEastWestWindows_cond_1, addRandomEastWestWindows_cond_2, addRandomEastWestWindows_cond_3 }, 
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
				addRandomEastWestWindows_isNodeHomomorphicGlobal,
				addRandomEastWestWindows_isEdgeHomomorphicGlobal,
				addRandomEastWestWindows_isNodeTotallyHomomorphic,addRandomEastWestWindows_isEdgeTotallyHomomorphic
			);

			// Wires the edges: xde1 runs from o1 to _node0, and xde2 runs from o2 to _node1.
			// Without these entries the edges would have no endpoints in the pattern.
			pat_addRandomEastWestWindows.edgeToSourceNode.Add(addRandomEastWestWindows_edge_xde1, addRandomEastWestWindows_node_o1);
			pat_addRandomEastWestWindows.edgeToTargetNode.Add(addRandomEastWestWindows_edge_xde1, addRandomEastWestWindows_node__node0);
			pat_addRandomEastWestWindows.edgeToSourceNode.Add(addRandomEastWestWindows_edge_xde2, addRandomEastWestWindows_node_o2);
			pat_addRandomEastWestWindows.edgeToTargetNode.Add(addRandomEastWestWindows_edge_xde2, addRandomEastWestWindows_node__node1);
			// Points every element back to the graph that declares it. This happens after the
			// PatternGraph exists, because the graph object is needed first.
			addRandomEastWestWindows_node_o1.pointOfDefinition = pat_addRandomEastWestWindows;
			addRandomEastWestWindows_node__node0.pointOfDefinition = pat_addRandomEastWestWindows;
			addRandomEastWestWindows_node_o2.pointOfDefinition = pat_addRandomEastWestWindows;
			addRandomEastWestWindows_node__node1.pointOfDefinition = pat_addRandomEastWestWindows;
			addRandomEastWestWindows_node_s.pointOfDefinition = pat_addRandomEastWestWindows;
			addRandomEastWestWindows_edge_xde1.pointOfDefinition = pat_addRandomEastWestWindows;
			addRandomEastWestWindows_edge_xde2.pointOfDefinition = pat_addRandomEastWestWindows;
			// Publishes the pattern through the base class only after it is fully wired.
			patternGraph = pat_addRandomEastWestWindows;


		}



		/// <summary>
		/// Casts the generic match to this rule's match type, so passing a match from another rule
		/// fails at the cast. It then rewrites the two matched edges and leaves all nodes
		/// untouched.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// Raw LGSPEdge handles are used for the change notifications, and the typed views
			// below are used for the attribute writes.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addRandomEastWestWindows curMatch = (Match_addRandomEastWestWindows)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_xde1 = curMatch._edge_xde1;
			GRGEN_LGSP.LGSPEdge edge_xde2 = curMatch._edge_xde2;
			// Typed views of the same two edges, used for the attribute writes.
			GRGEN_MODEL.@IXDirectionEdge iedge_xde1 = curMatch.@edge_xde1;
			GRGEN_MODEL.@IXDirectionEdge iedge_xde2 = curMatch.@edge_xde2;
			// Registers the empty name lists before any change is made.
			graph.SettingAddedNodeNames( addRandomEastWestWindows_addedNodeNames );
			graph.SettingAddedEdgeNames( addRandomEastWestWindows_addedEdgeNames );
			// For each attribute, ChangingEdgeAttribute announces the assignment with the new
			// value before the field is written, so anything watching the graph sees the change
			// while the old value is still in place. Keep this announce-then-write order if more
			// writes are added.
			bool tempvar_0 = (bool)(true);
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			iedge_xde1.@Window = (bool)(tempvar_0);
			bool tempvar_1 = (bool)(true);
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			iedge_xde2.@Window = (bool)(tempvar_1);
			// Door is cleared on both edges, so each edge ends with Window true and Door false
			// regardless of its earlier Door value.
			bool tempvar_2 = (bool)(false);
			graph.ChangingEdgeAttribute(edge_xde1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			iedge_xde1.@Door = (bool)(tempvar_2);
			bool tempvar_3 = (bool)(false);
			graph.ChangingEdgeAttribute(edge_xde2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			iedge_xde2.@Door = (bool)(tempvar_3);
		}
		/// <summary>
		/// Typed read-only view of one match: five nodes, two edges and the link to an enclosing
		/// match.
		/// </summary>
		public interface IMatch_addRandomEastWestWindows : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.@IOrientationNode node_o1 { get; }
			GRGEN_MODEL.@ISpaceNode node__node0 { get; }
			GRGEN_MODEL.@IOrientationNode node_o2 { get; }
			GRGEN_MODEL.@ISpaceNode node__node1 { get; }
			GRGEN_MODEL.@IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.@IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.@IXDirectionEdge edge_xde2 { get; }
			 
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Holds the graph elements bound for one match. It derives from ListElement so matches can
		/// be chained in a list, and it answers both typed and index-based queries.
		/// </summary>
		public class Match_addRandomEastWestWindows : GRGEN_LGSP.ListElement<Match_addRandomEastWestWindows>, IMatch_addRandomEastWestWindows
		{
			/// <summary>
			/// END_OF_ENUM equals 5, the same as NumberOfNodes, so it can serve as the count of
			/// node slots.
			/// </summary>
			public enum addRandomEastWestWindows_NodeNums { @o1, @_node0, @o2, @_node1, @s, END_OF_ENUM };
			public GRGEN_MODEL.@IOrientationNode node_o1 { get { return (GRGEN_MODEL.@IOrientationNode)_node_o1; } }
			public GRGEN_MODEL.@ISpaceNode node__node0 { get { return (GRGEN_MODEL.@ISpaceNode)_node__node0; } }
			public GRGEN_MODEL.@IOrientationNode node_o2 { get { return (GRGEN_MODEL.@IOrientationNode)_node_o2; } }
			public GRGEN_MODEL.@ISpaceNode node__node1 { get { return (GRGEN_MODEL.@ISpaceNode)_node__node1; } }
			public GRGEN_MODEL.@IStatusNode node_s { get { return (GRGEN_MODEL.@IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }

			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }

			/// <summary>
			/// Must stay equal to the number of node slots that getNodeAt can return.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }

			/// <summary>
			/// Maps an index in the node enum order to its field. For example, index 4 returns
			/// _node_s, and 5 or any negative index returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
					case (int)addRandomEastWestWindows_NodeNums.@o1: return _node_o1;
					case (int)addRandomEastWestWindows_NodeNums.@_node0: return _node__node0;
					case (int)addRandomEastWestWindows_NodeNums.@o2: return _node_o2;
					case (int)addRandomEastWestWindows_NodeNums.@_node1: return _node__node1;
					case (int)addRandomEastWestWindows_NodeNums.@s: return _node_s;
					default: return null;
				}
			}

			/// <summary>
			/// END_OF_ENUM is 2 here, matching NumberOfEdges.
			/// </summary>
			public enum addRandomEastWestWindows_EdgeNums { @xde1, @xde2, END_OF_ENUM };
			public GRGEN_MODEL.@IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.@IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.@IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.@IXDirectionEdge)_edge_xde2; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }

			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }

			public int NumberOfEdges { get { return 2; } }

			/// <summary>
			/// Index 0 gives _edge_xde1 and index 1 gives _edge_xde2. Any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
					case (int)addRandomEastWestWindows_EdgeNums.@xde1: return _edge_xde1;
					case (int)addRandomEastWestWindows_EdgeNums.@xde2: return _edge_xde2;
					default: return null;
				}
			}

			/// <summary>
			/// The rule has no pattern variables, so the count is 0 and every index returns null.
			/// The same holds for the embedded-graph, alternative, iterated and independent groups
			/// below.
			/// </summary>
			public enum addRandomEastWestWindows_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }

			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }

			public int NumberOfVariables { get { return 0; } }

			public object getVariableAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}

			public enum addRandomEastWestWindows_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }

			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }

			public int NumberOfEmbeddedGraphs { get { return 0; } }

			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}

			public enum addRandomEastWestWindows_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }

			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }

			public int NumberOfAlternatives { get { return 0; } }

			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}

			public enum addRandomEastWestWindows_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }

			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }

			public int NumberOfIterateds { get { return 0; } }

			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
					default: return null;
				}
			}

			public enum addRandomEastWestWindows_IdptNums { END_OF_ENUM };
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
			/// Reads the static instance field directly rather than through Instance, so Instance
			/// must have been accessed at least once before this is used.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addRandomEastWestWindows.instance.pat_addRandomEastWestWindows; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Builds a new match through the copy constructor, so the copy refers to the same
			/// graph nodes and edges as the original.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addRandomEastWestWindows(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }
			//Nodes
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			public GRGEN_LGSP.LGSPNode _node_s;
			//Edges
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			
			/// <summary>
			/// Set through SetMatchOfEnclosingPattern and returned by MatchOfEnclosingPattern.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			 
			/// <summary>
			/// Copies the seven element references. The graph elements themselves are shared with
			/// the source match, not duplicated.
			/// </summary>
			public Match_addRandomEastWestWindows(Match_addRandomEastWestWindows that)
			{
				_node_o1 = that._node_o1;
				_node__node0 = that._node__node0;
				_node_o2 = that._node_o2;
				_node__node1 = that._node__node1;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
			}
			/// <summary>
			/// Leaves every element field null until the match is filled in.
			/// </summary>
			public Match_addRandomEastWestWindows()
			{
			}
		}





	}
}
