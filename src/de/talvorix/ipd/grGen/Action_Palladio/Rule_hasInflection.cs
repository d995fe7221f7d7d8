/*
 * Describes one graph-rewrite rule as a search pattern of three nodes (orientation, space and
 * status), two Y-direction edges and one bool input, north, filtered by four attribute conditions.
 * The rule object is created once, on first access to Instance. Its constructor records the rule's
 * signature, and initialize then builds the pattern elements, the conditions and the edge
 * endpoints into pat_hasInflection. Match_hasInflection holds one binding of that pattern to graph
 * elements, offers it by position or through typed getters, and reaches back to the pattern
 * through the shared rule object. Modify receives such a match as the rule's rewrite step.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;

namespace de.talvorix.ipd.grGen.Action_Palladio {
	public class Rule_hasInflection : de.talvorix.ipd.grGen.lgsp.LGSPRulePattern
	{
		/// <summary>
		/// Holds the single rule object; it stays null until Instance is first read.
		/// </summary>
		private static Rule_hasInflection instance = null;
		/// <summary>
		/// The first read runs the constructor and then initialize, in that order, because
		/// initialize fills pat_hasInflection and patternGraph, which the signature set-up does not
		/// touch; every later read returns the same object.
		/// </summary>
		public static Rule_hasInflection Instance { get { if (instance==null) { instance = new Rule_hasInflection(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Allowed-type arrays and flags, one pair per pattern element; each is read once, when
		/// initialize passes it to the matching PatternNode or PatternEdge.
		/// </summary>
		public static de.talvorix.ipd.grGen.libGr.NodeType[] hasInflection_node_o_AllowedTypes = null;
		public static de.talvorix.ipd.grGen.libGr.NodeType[] hasInflection_node__node0_AllowedTypes = null;
		public static de.talvorix.ipd.grGen.libGr.NodeType[] hasInflection_node_s_AllowedTypes = null;
		public static bool[] hasInflection_node_o_IsAllowedType = null;
		public static bool[] hasInflection_node__node0_IsAllowedType = null;
		public static bool[] hasInflection_node_s_IsAllowedType = null;
		public static de.talvorix.ipd.grGen.libGr.EdgeType[] hasInflection_edge_y_AllowedTypes = null;
		public static de.talvorix.ipd.grGen.libGr.EdgeType[] hasInflection_edge_y2_AllowedTypes = null;
		public static bool[] hasInflection_edge_y_IsAllowedType = null;
		public static bool[] hasInflection_edge_y2_IsAllowedType = null;

		public enum hasInflection_NodeNums { @o, @_node0, @s };
		public enum hasInflection_EdgeNums { @y, @y2 };
		public enum hasInflection_VariableNums { @north };

		public de.talvorix.ipd.grGen.lgsp.PatternGraph pat_hasInflection;

		/// <summary>
		/// Typed read-only view of a match, so callers get model interfaces instead of raw graph
		/// nodes and edges.
		/// </summary>
		public interface IMatch_hasInflection : de.talvorix.ipd.grGen.libGr.IMatch
		{
			//Nodes
			de.talvorix.ipd.grGen.Model_Palladio.IOrientationNode node_o { get; }
			de.talvorix.ipd.grGen.Model_Palladio.ISpaceNode node__node0 { get; }
			de.talvorix.ipd.grGen.Model_Palladio.IStatusNode node_s { get; }
			//Edges
			de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge edge_y { get; }
			de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge edge_y2 { get; }
			//Variables
			bool var_north { get; }
			/// <summary>
			/// Links the match to the match of a pattern that contains it; Match_hasInflection
			/// stores the value in _matchOfEnclosingPattern.
			/// </summary>
			void SetMatchOfEnclosingPattern(de.talvorix.ipd.grGen.libGr.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// One found occurrence of the pattern; its fields are public so the matcher can fill them
		/// directly.
		/// </summary>
		public class Match_hasInflection : de.talvorix.ipd.grGen.lgsp.ListElement<Match_hasInflection>, IMatch_hasInflection
		{
			/// <summary>
			/// Each typed getter casts the stored raw element; a null field yields null, and an
			/// element not of that interface throws InvalidCastException.
			/// </summary>
			public de.talvorix.ipd.grGen.Model_Palladio.IOrientationNode node_o { get { return (de.talvorix.ipd.grGen.Model_Palladio.IOrientationNode)_node_o; } }
			public de.talvorix.ipd.grGen.Model_Palladio.ISpaceNode node__node0 { get { return (de.talvorix.ipd.grGen.Model_Palladio.ISpaceNode)_node__node0; } }
			public de.talvorix.ipd.grGen.Model_Palladio.IStatusNode node_s { get { return (de.talvorix.ipd.grGen.Model_Palladio.IStatusNode)_node_s; } }
			/// <summary>
			/// Raw bound nodes, stored in the order o, _node0, s, which getNodeAt and the enum
			/// below follow.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// END_OF_ENUM equals the element count, here 3, which is the value NumberOfNodes
			/// returns.
			/// </summary>
			public enum hasInflection_NodeNums { @o, @_node0, @s, END_OF_ENUM };
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new de.talvorix.ipd.grGen.lgsp.Nodes_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new de.talvorix.ipd.grGen.lgsp.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Index 0 gives o, 1 gives _node0 and 2 gives s; any other index, negative ones
			/// included, returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case 0: return _node_o;
				case 1: return _node__node0;
				case 2: return _node_s;
				default: return null;
				}
			}
			
			public de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge edge_y { get { return (de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge)_edge_y; } }
			public de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge edge_y2 { get { return (de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge)_edge_y2; } }
			public GRGEN_LGSP.LGSPEdge _edge_y;
			public GRGEN_LGSP.LGSPEdge _edge_y2;
			public enum hasInflection_EdgeNums { @y, @y2, END_OF_ENUM };
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new de.talvorix.ipd.grGen.lgsp.Edges_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new de.talvorix.ipd.grGen.lgsp.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives y and 1 gives y2; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case 0: return _edge_y;
				case 1: return _edge_y2;
				default: return null;
				}
			}
			
			/// <summary>
			/// Value the north input had when this match was found; getVariableAt(0) returns it
			/// boxed as object.
			/// </summary>
			public bool var_north { get { return _var_north; } }
			public bool @_var_north;
			public enum hasInflection_VariableNums { @north, END_OF_ENUM };
			public System.Collections.Generic.IEnumerable<object> Variables { get { return new de.talvorix.ipd.grGen.lgsp.Variables_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<object> VariablesEnumerator { get { return new de.talvorix.ipd.grGen.lgsp.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case 0: return _var_north;
				default: return null;
				}
			}
			
			/// <summary>
			/// These groups have no members: each enum holds only END_OF_ENUM, which is 0, each
			/// count is 0, and each getter returns null for every index.
			/// </summary>
			public enum hasInflection_SubNums { END_OF_ENUM };
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new de.talvorix.ipd.grGen.lgsp.EmbeddedGraphs_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new de.talvorix.ipd.grGen.lgsp.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum hasInflection_AltNums { END_OF_ENUM };
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new de.talvorix.ipd.grGen.lgsp.Alternatives_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new de.talvorix.ipd.grGen.lgsp.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum hasInflection_IterNums { END_OF_ENUM };
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new de.talvorix.ipd.grGen.lgsp.Iterateds_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new de.talvorix.ipd.grGen.lgsp.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			
			public enum hasInflection_IdptNums { END_OF_ENUM };
			public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new de.talvorix.ipd.grGen.lgsp.Independents_Enumerable(this); } }
			public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new de.talvorix.ipd.grGen.lgsp.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static field, not the Instance property, so Instance must already have
			/// been accessed; before that, instance is null and this getter throws
			/// NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_hasInflection.instance.pat_hasInflection; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone goes through the copy constructor, which copies the nodes, the edges and north
			/// but not the enclosing-match link, so a clone starts with that link null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_hasInflection(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Gives "Match of hasInflection", using the name set in the rule's constructor.
			/// </summary>
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern and returned by MatchOfEnclosingPattern.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			/// <summary>
			/// Copies references to the same graph elements, so the copy and the original share
			/// them.
			/// </summary>
			public Match_hasInflection(Match_hasInflection that)
			{
				_node_o = that._node_o;
				_node__node0 = that._node__node0;
				_node_s = that._node_s;
				_edge_y = that._edge_y;
				_edge_y2 = that._edge_y2;
				_var_north = that._var_north;
			}

			/// <summary>
			/// Leaves every field at its default: null elements and north false.
			/// </summary>
			public Match_hasInflection()
			{
			}
		}

		/// <summary>
		/// Records the rule's signature: one bool input, no defs and no outputs.
		/// </summary>
		private Rule_hasInflection()
		{
			name = "hasInflection";
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), };
			// This input name is the one the PatternVariable in initialize carries, which ties the
			// caller's argument to the north variable used in the conditions.
			inputNames = new string[] { "hasInflection_var_north" };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds the pattern elements, then the pattern graph that holds them, then the edge
		/// endpoints and back-references; the back-references need the graph object, so that step
		/// must come after the graph exists.
		/// </summary>
		private void initialize()
		{
			// All entries are false, so no pair of pattern nodes, or of pattern edges, is marked
			// homomorphic at global scope.
			bool[,] hasInflection_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] hasInflection_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// No element is marked totally homomorphic.
			bool[] hasInflection_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] hasInflection_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// The input variable; the conditions refer to it by the name hasInflection_var_north.
			de.talvorix.ipd.grGen.lgsp.PatternVariable hasInflection_var_north = new de.talvorix.ipd.grGen.lgsp.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "hasInflection_var_north", "north", 0, false, null);
			de.talvorix.ipd.grGen.lgsp.PatternNode hasInflection_node_o = new de.talvorix.ipd.grGen.lgsp.PatternNode(6, "GRGEN_MODEL.IOrientationNode", "hasInflection_node_o", "o", hasInflection_node_o_AllowedTypes, hasInflection_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			de.talvorix.ipd.grGen.lgsp.PatternNode hasInflection_node__node0 = new de.talvorix.ipd.grGen.lgsp.PatternNode(5, "GRGEN_MODEL.ISpaceNode", "hasInflection_node__node0", "_node0", hasInflection_node__node0_AllowedTypes, hasInflection_node__node0_IsAllowedType, 5.5F, -1, false, null, null,  null, null, null, false);
			de.talvorix.ipd.grGen.lgsp.PatternNode hasInflection_node_s = new de.talvorix.ipd.grGen.lgsp.PatternNode(1, "GRGEN_MODEL.IStatusNode", "hasInflection_node_s", "s", hasInflection_node_s_AllowedTypes, hasInflection_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			de.talvorix.ipd.grGen.lgsp.PatternEdge hasInflection_edge_y = new de.talvorix.ipd.grGen.lgsp.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "hasInflection_edge_y", "y", hasInflection_edge_y_AllowedTypes, hasInflection_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			de.talvorix.ipd.grGen.lgsp.PatternEdge hasInflection_edge_y2 = new de.talvorix.ipd.grGen.lgsp.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "hasInflection_edge_y2", "y2", hasInflection_edge_y2_AllowedTypes, hasInflection_edge_y2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Passes only when the State attribute of s, cast to int, equals 40; it needs no other
			// element, so s is filtered without regard to how o or _node0 are bound.
			de.talvorix.ipd.grGen.lgsp.PatternCondition hasInflection_cond_0 = new de.talvorix.ipd.grGen.lgsp.PatternCondition(
				new de.talvorix.ipd.grGen.expression.EQ(
				new de.talvorix.ipd.grGen.expression.Cast("int", 
					new de.talvorix.ipd.grGen.expression.Qualification("GRGEN_MODEL.IStatusNode", "hasInflection_node_s", "State"), false
				),
				new de.talvorix.ipd.grGen.expression.Constant("40")
				),
				new string[] { "hasInflection_node_s" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Passes only when the Offset of edge y is not 0.0; an edge with Offset exactly 0.0
			// rejects the match.
			de.talvorix.ipd.grGen.lgsp.PatternCondition hasInflection_cond_1 = new de.talvorix.ipd.grGen.lgsp.PatternCondition(
				new de.talvorix.ipd.grGen.expression.NE(
				new de.talvorix.ipd.grGen.expression.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasInflection_edge_y", "Offset"),
				new de.talvorix.ipd.grGen.expression.Constant("0.0")
				),
				new string[] { },
				new string[] { "hasInflection_edge_y" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Passes only when the AxisID of edge y2 equals 0.
			de.talvorix.ipd.grGen.lgsp.PatternCondition hasInflection_cond_2 = new de.talvorix.ipd.grGen.lgsp.PatternCondition(
				new de.talvorix.ipd.grGen.expression.EQ(
				new de.talvorix.ipd.grGen.expression.Qualification("GRGEN_MODEL.IYDirectionEdge", "hasInflection_edge_y2", "AxisID"),
				new de.talvorix.ipd.grGen.expression.Constant("0")
				),
				new string[] { },
				new string[] { "hasInflection_edge_y2" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Ties Direction on o to the north input: with north true, Direction cast to int must
			// be 0; with north false, it must be 180. Example: north true and Direction 180 fail
			// both branches, so the match is rejected; north false and Direction 180 pass through
			// the second branch.
			de.talvorix.ipd.grGen.lgsp.PatternCondition hasInflection_cond_3 = new de.talvorix.ipd.grGen.lgsp.PatternCondition(
				new de.talvorix.ipd.grGen.expression.LOG_OR(
				new de.talvorix.ipd.grGen.expression.LOG_AND(
					new de.talvorix.ipd.grGen.expression.EQ(
						new de.talvorix.ipd.grGen.expression.Cast("int", 
							new de.talvorix.ipd.grGen.expression.Qualification("GRGEN_MODEL.IOrientationNode", "hasInflection_node_o", "Direction"), false
						),
						new de.talvorix.ipd.grGen.expression.Constant("0")
					),
					new de.talvorix.ipd.grGen.expression.VariableExpression("hasInflection_var_north")
					),
				new de.talvorix.ipd.grGen.expression.LOG_AND(
					new de.talvorix.ipd.grGen.expression.EQ(
						new de.talvorix.ipd.grGen.expression.Cast("int", 
							new de.talvorix.ipd.grGen.expression.Qualification("GRGEN_MODEL.IOrientationNode", "hasInflection_node_o", "Direction"), false
						),
						new de.talvorix.ipd.grGen.expression.Constant("180")
					),
					new de.talvorix.ipd.grGen.expression.LOG_NOT(
						new de.talvorix.ipd.grGen.expression.VariableExpression("hasInflection_var_north")
					)
				)
				),
				new string[] { "hasInflection_node_o" },
				new string[] {  },
				new string[] { "hasInflection_var_north" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)) }
			);
			// Gathers the three nodes, two edges, one variable and four conditions; every nested
			// group is empty. In the two local matrices only the diagonal is true, so no two
			// different nodes, and no two different edges, are marked homomorphic.
			pat_hasInflection = new de.talvorix.ipd.grGen.lgsp.PatternGraph(
				"hasInflection",
				"",
				false,
				false,
				new de.talvorix.ipd.grGen.lgsp.PatternNode[] { hasInflection_node_o, hasInflection_node__node0, hasInflection_node_s }, 
				new de.talvorix.ipd.grGen.lgsp.PatternEdge[] { hasInflection_edge_y, hasInflection_edge_y2 }, 
				new de.talvorix.ipd.grGen.lgsp.PatternVariable[] { hasInflection_var_north }, 
				new de.talvorix.ipd.grGen.lgsp.PatternGraphEmbedding[] {  }, 
				new de.talvorix.ipd.grGen.lgsp.Alternative[] {  }, 
				new de.talvorix.ipd.grGen.lgsp.Iterated[] {  }, 
				new de.talvorix.ipd.grGen.lgsp.PatternGraph[] {  }, 
				new de.talvorix.ipd.grGen.lgsp.PatternGraph[] {  }, 
				new de.talvorix.ipd.grGen.lgsp.PatternCondition[] { hasInflection_cond_0, hasInflection_cond_1, hasInflection_cond_2, hasInflection_cond_3 }, 
				new de.talvorix.ipd.grGen.lgsp.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				hasInflection_isNodeHomomorphicGlobal,
				hasInflection_isEdgeHomomorphicGlobal,
				hasInflection_isNodeTotallyHomomorphic,
				hasInflection_isEdgeTotallyHomomorphic
			);
			// Edge y runs from o to _node0. Edge y2 gets only a source, _node0, so its target is
			// not tied to any pattern node. Node s has no edge at all and is constrained only by
			// its condition.
			pat_hasInflection.edgeToSourceNode.Add(hasInflection_edge_y, hasInflection_node_o);
			pat_hasInflection.edgeToTargetNode.Add(hasInflection_edge_y, hasInflection_node__node0);
			pat_hasInflection.edgeToSourceNode.Add(hasInflection_edge_y2, hasInflection_node__node0);

			// Each element points back to the pattern graph that defines it; this can only be set
			// now, because the graph was built from these same element objects.
			hasInflection_node_o.pointOfDefinition = pat_hasInflection;
			hasInflection_node__node0.pointOfDefinition = pat_hasInflection;
			hasInflection_node_s.pointOfDefinition = pat_hasInflection;
			hasInflection_edge_y.pointOfDefinition = pat_hasInflection;
			hasInflection_edge_y2.pointOfDefinition = pat_hasInflection;

			// Publishes the finished pattern through the base class field; until this runs, the
			// rule has no pattern to match.
			patternGraph = pat_hasInflection;
		}


		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LIBGR.IGraph graph = actionEnv.graph;
			// Casts the incoming match to this rule's match type; a match of another type throws
			// InvalidCastException here.
			Match_hasInflection curMatch = (Match_hasInflection)_curMatch;
		}
		static Rule_hasInflection() {
		}

	}
}
