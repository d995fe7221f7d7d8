/*
 * Builds and applies one grid rule for the Palladio model. The rule looks for a StatusNode with
 * State 10 and an OrientationNode o with Direction 90 or 270. It also needs a room r1 joined to o
 * by an X edge x1, and a room r2 joined to r1 by a Y edge y, with no X edge yet joining r2 and o.
 * Instance creates the single rule object and runs initialize, which wires the shared PatternNode
 * and PatternEdge objects into the negative graph first and the main graph second. Modify reads o,
 * r2 and x1 from a Match_orientate and adds an X edge from r2 to o whose AxisID is one above that
 * of x1.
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
	/// Rule that connects an outermost room to its orientation node: r1 is linked to the east or
	/// west orientation node o by x1, r2 is its neighbour along a Y edge, and r2 is not linked to o
	/// yet. fillGrid gives a new cell only its inner X edge and its Y edges, and addAdditionalYNode
	/// gives a new centre room only Y edges, so the outermost cell of every new row lacks the X
	/// edge to east and west.
	/// </summary>
	public class Rule_orientate : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Null until Instance is first read. Match_orientate.Pattern reads this field directly, so
		/// a match's Pattern property works only once Instance has run.
		/// </summary>
		private static Rule_orientate instance = null;
		/// <summary>
		/// Creates the rule object on first access and calls initialize right after the private
		/// constructor, so the pattern graphs exist before any caller receives the instance.
		/// </summary>
		public static Rule_orientate Instance { get { if (instance==null) { instance = new Rule_orientate(); instance.initialize(); } return instance; } }

		/// <summary>
		/// All AllowedTypes and IsAllowedType arrays below stay null. The type each element must
		/// have is the model type index passed to its PatternNode or PatternEdge in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] orientate_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] orientate_node_r1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] orientate_node_r2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] orientate_node_s_AllowedTypes = null;
		public static bool[] orientate_node_o_IsAllowedType = null;
		public static bool[] orientate_node_r1_IsAllowedType = null;
		public static bool[] orientate_node_r2_IsAllowedType = null;
		public static bool[] orientate_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] orientate_edge_x1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] orientate_edge_y_AllowedTypes = null;
		public static bool[] orientate_edge_x1_IsAllowedType = null;
		public static bool[] orientate_edge_y_IsAllowedType = null;
		/// <summary>
		/// Main pattern graph. initialize builds it, and it is also stored in the inherited
		/// patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_orientate;

		public static GRGEN_LIBGR.EdgeType[] orientate_neg_0_edge__edge0_AllowedTypes = null;
		public static bool[] orientate_neg_0_edge__edge0_IsAllowedType = null;
		/// <summary>
		/// Negative graph nested in pat_orientate. If it finds an X edge between the bound r2 and
		/// o, the main match is discarded.
		/// </summary>
		public GRGEN_LGSP.PatternGraph orientate_neg_0;

		/// <summary>
		/// Node order o, r1, r2, s. This is the order of the node array given to pat_orientate, and
		/// Match_orientate repeats it with END_OF_ENUM added.
		/// </summary>
		public enum orientate_NodeNums { @o, @r1, @r2, @s, };
		/// <summary>
		/// Edge order x1, y, as in the edge array of pat_orientate.
		/// </summary>
		public enum orientate_EdgeNums { @x1, @y, };
		/// <summary>
		/// The negative lists r2 before o, so its indexes differ from those of the main pattern.
		/// </summary>
		public enum orientate_neg_0_NodeNums { @r2, @o, };
		public enum orientate_neg_0_EdgeNums { @_edge0, };

		/// <summary>
		/// Private, so Instance is the only way to get the rule. The constructor only sets the name
		/// and empty input, def and output lists, so the rule takes no arguments and returns
		/// nothing.
		/// </summary>
		private Rule_orientate()
		{
			name = "orientate";
			inputs = new GRGEN_LIBGR.GrGenType[] { };
			inputNames = new string[] { };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			bool[,] orientate_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] orientate_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// The global and total homomorphy flags stay false. Which elements may bind the same
			// graph element is decided by the matrices written into each PatternGraph call.
			bool[] orientate_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			bool[] orientate_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// s is joined to no edge of the pattern and is read only by cond_0. Any StatusNode
			// with State 10 satisfies it, however far it lies from the rooms.
			GRGEN_LGSP.PatternNode orientate_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "orientate_node_o", "o", orientate_node_o_AllowedTypes, orientate_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// r1 and r2 are both RoomNode. Only the edges tell them apart: r1 is the room that
			// touches x1, and r2 touches only y.
			GRGEN_LGSP.PatternNode orientate_node_r1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "orientate_node_r1", "r1", orientate_node_r1_AllowedTypes, orientate_node_r1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode orientate_node_r2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "orientate_node_r2", "r2", orientate_node_r2_AllowedTypes, orientate_node_r2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode orientate_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "orientate_node_s", "s", orientate_node_s_AllowedTypes, orientate_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The ends of x1 and y are not set here. They are registered after pat_orientate
			// exists.
			GRGEN_LGSP.PatternEdge orientate_edge_x1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "orientate_edge_x1", "x1", orientate_edge_x1_AllowedTypes, orientate_edge_x1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge orientate_edge_y = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "orientate_edge_y", "y", orientate_edge_y_AllowedTypes, orientate_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Only while the grid is being built.
			GRGEN_LGSP.PatternCondition orientate_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "orientate_node_s", "State"), false), new GRGEN_EXPR.Constant("10")),
				new string[] { "orientate_node_s", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			// Only the east (90) and west (270) orientation nodes take X edges from the rooms.
			GRGEN_LGSP.PatternCondition orientate_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "orientate_node_o", "Direction"), false), new GRGEN_EXPR.Constant("90")), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "orientate_node_o", "Direction"), false), new GRGEN_EXPR.Constant("270"))),
				new string[] { "orientate_node_o", }, new string[] { }, new string[] { },
				new GRGEN_LIBGR.VarType[] { });
			bool[,] orientate_neg_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] orientate_neg_0_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] orientate_neg_0_isNodeTotallyHomomorphic = new bool[2] { false, false, };
			bool[] orientate_neg_0_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// The negative adds only this edge. r2 and o are the same PatternNode objects as in
			// the main pattern, so the negative tests the nodes the main match has bound, not
			// fresh ones.
			GRGEN_LGSP.PatternEdge orientate_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "orientate_neg_0_edge__edge0", "_edge0", orientate_neg_0_edge__edge0_AllowedTypes, orientate_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Negative pattern: r2 is linked to o already. Each application creates this edge, so
			// the rule stops.
			orientate_neg_0 = new GRGEN_LGSP.PatternGraph(
				"neg_0",
				"orientate_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { orientate_node_r2, orientate_node_o }, 
				new GRGEN_LGSP.PatternEdge[] { orientate_neg_0_edge__edge0 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				orientate_neg_0_isNodeHomomorphicGlobal,
				orientate_neg_0_isEdgeHomomorphicGlobal,
				orientate_neg_0_isNodeTotallyHomomorphic,
				orientate_neg_0_isEdgeTotallyHomomorphic
			);
			// Registers r2 as source and o as target of _edge0, which ties the negative edge to
			// those two bound nodes.
			orientate_neg_0.edgeToSourceNode.Add(orientate_neg_0_edge__edge0, orientate_node_r2);
			orientate_neg_0.edgeToTargetNode.Add(orientate_neg_0_edge__edge0, orientate_node_o);
			// The 4x4 node matrix below is true only on its diagonal, so o, r1, r2 and s must bind
			// four different nodes; in particular r2 can never be r1 itself. The 2x2 edge matrix
			// keeps x1 and y apart in the same way.
			pat_orientate = new GRGEN_LGSP.PatternGraph(
				"orientate",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { orientate_node_o, orientate_node_r1, orientate_node_r2, orientate_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { orientate_edge_x1, orientate_edge_y }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { orientate_neg_0 }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { orientate_cond_0, orientate_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				orientate_isNodeHomomorphicGlobal,
				orientate_isEdgeHomomorphicGlobal,
				orientate_isNodeTotallyHomomorphic,
				orientate_isEdgeTotallyHomomorphic
			);
			// x1 joins o and r1, and y joins r1 and r2, so r2 is reached from o over two edges.
			pat_orientate.edgeToSourceNode.Add(orientate_edge_x1, orientate_node_o);
			pat_orientate.edgeToTargetNode.Add(orientate_edge_x1, orientate_node_r1);
			pat_orientate.edgeToSourceNode.Add(orientate_edge_y, orientate_node_r1);
			pat_orientate.edgeToTargetNode.Add(orientate_edge_y, orientate_node_r2);
			// Links the negative to the graph it is nested in.
			orientate_neg_0.embeddingGraph = pat_orientate;

			// Each element records the graph that declares it. All main elements belong to
			// pat_orientate, and only _edge0 belongs to the negative.
			orientate_node_o.pointOfDefinition = pat_orientate;
			orientate_node_r1.pointOfDefinition = pat_orientate;
			orientate_node_r2.pointOfDefinition = pat_orientate;
			orientate_node_s.pointOfDefinition = pat_orientate;
			orientate_edge_x1.pointOfDefinition = pat_orientate;
			orientate_edge_y.pointOfDefinition = pat_orientate;
			orientate_neg_0_edge__edge0.pointOfDefinition = orientate_neg_0;

			// Stores the main pattern in the inherited field as well.
			patternGraph = pat_orientate;
		}

		/// <summary>
		/// Creates the X edge r2 -> o on the row above the one of x1.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// Modify receives a match of pat_orientate in which both conditions hold and the
			// negative found nothing. It only reads the match and adds one edge.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if the match is of another type.
			Match_orientate curMatch = (Match_orientate)_curMatch;
			GRGEN_LGSP.LGSPNode node_o = curMatch._node_o;
			GRGEN_LGSP.LGSPNode node_r2 = curMatch._node_r2;
			// x1 is read only for its AxisID, which sets the axis of the new edge.
			GRGEN_MODEL.IXDirectionEdge iedge_x1 = curMatch.edge_x1;
			// Set just before CreateEdge, so the graph has this rule's names for what one
			// application adds: no nodes and the single edge x2.
			graph.SettingAddedNodeNames( orientate_addedNodeNames );
			graph.SettingAddedEdgeNames( orientate_addedEdgeNames );
			// r2 is the source and o the target of the new edge, the same ends the negative
			// checks.
			GRGEN_MODEL.@XDirectionEdge edge_x2 = GRGEN_MODEL.@XDirectionEdge.CreateEdge(graph, node_r2, node_o);
			{ // eval_0
				// The X axis number is the row. Rows are added only to the north in the grid stage,
				// and the rows below r1 are linked already, so r2 lies one row above r1.
				int tempvar_0 = (int) (iedge_x1.@AxisID + 1);
				// Reported to the graph with the new value before the field is written on the next
				// line, so the two lines must stay together and in this order. Example: x1.AxisID
				// 3 gives tempvar_0 4, and x2 gets AxisID 4.
				graph.ChangingEdgeAttribute(edge_x2, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
				edge_x2.@AxisID = tempvar_0;
			}
			return;
		}

		/// <summary>
		/// Empty because Modify creates no node.
		/// </summary>
		private static string[] orientate_addedNodeNames = new string[] { };
		/// <summary>
		/// One name for each edge Modify creates, here only x2.
		/// </summary>
		private static string[] orientate_addedEdgeNames = new string[] { "x2", };

		/// <summary>
		/// Typed view of a match. The node and edge getters return the bound elements as model
		/// interfaces.
		/// </summary>
		public interface IMatch_orientate : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IRoomNode node_r1 { get; }
			GRGEN_MODEL.IRoomNode node_r2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_x1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_y { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// The underscore fields hold the raw bound elements, and each typed property casts one of
		/// them on every read.
		/// </summary>
		public class Match_orientate : GRGEN_LGSP.ListElement<Match_orientate>, IMatch_orientate
		{
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IRoomNode node_r1 { get { return (GRGEN_MODEL.IRoomNode)_node_r1; } }
			public GRGEN_MODEL.IRoomNode node_r2 { get { return (GRGEN_MODEL.IRoomNode)_node_r2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_r1;
			public GRGEN_LGSP.LGSPNode _node_r2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// END_OF_ENUM is 4, the value NumberOfNodes returns. The numbered cases of getNodeAt
			/// follow this enum.
			/// </summary>
			public enum orientate_NodeNums { @o, @r1, @r2, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Index 0 to 3 yields o, r1, r2 or s. Any other index yields null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)orientate_NodeNums.@o: return _node_o;
				case (int)orientate_NodeNums.@r1: return _node_r1;
				case (int)orientate_NodeNums.@r2: return _node_r2;
				case (int)orientate_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_x1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_x1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
			public GRGEN_LGSP.LGSPEdge _edge_x1;
			public GRGEN_LGSP.LGSPEdge _edge_y;
			/// <summary>
			/// x1 then y; END_OF_ENUM is 2, the value of NumberOfEdges.
			/// </summary>
			public enum orientate_EdgeNums { @x1, @y, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)orientate_EdgeNums.@x1: return _edge_x1;
				case (int)orientate_EdgeNums.@y: return _edge_y;
				default: return null;
				}
			}

			/// <summary>
			/// The rule has no variables, subpatterns, alternatives, iterateds or independents.
			/// Each of those groups reports 0, and its getter returns null for every index.
			/// </summary>
			public enum orientate_VariableNums { END_OF_ENUM };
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
			public enum orientate_SubNums { END_OF_ENUM };
			public enum orientate_AltNums { END_OF_ENUM };
			public enum orientate_IterNums { END_OF_ENUM };

			public enum orientate_IdptNums { END_OF_ENUM };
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
			/// Every match returns the single pattern graph of the rule, read through the static
			/// field.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_orientate.instance.pat_orientate; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone goes through the copy constructor. It copies the six bound elements but not
			/// _matchOfEnclosingPattern, which stays null in the copy.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_orientate(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_orientate(Match_orientate that)
			{
				_node_o = that._node_o;
				_node_r1 = that._node_r1;
				_node_r2 = that._node_r2;
				_node_s = that._node_s;
				_edge_x1 = that._edge_x1;
				_edge_y = that._edge_y;
			}
			/// <summary>
			/// Leaves every binding null, so getNodeAt and getEdgeAt return null for every index
			/// until the fields are set.
			/// </summary>
			public Match_orientate()
			{
			}
		}
	}
}
