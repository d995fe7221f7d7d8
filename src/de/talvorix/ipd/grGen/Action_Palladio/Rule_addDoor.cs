/*
 * Defines a graph-rewrite rule that looks for three distinct nodes n, o and s and a DirectionEdge
 * e running from n to o, where s's State cast to int equals 40 and e's Door is false. When
 * applied, it sets e's Door to true. The Instance singleton builds the pattern graph once, in
 * initialize, and Match_addDoor and Modify both depend on it. A matcher fills a Match_addDoor with
 * the bound host elements, and Modify then reads only the edge from that match. n and o are
 * declared as the rule's two inputs, while s and e are searched for in the host graph.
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
	public class Rule_addDoor : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_addDoor instance = null;
		/// <summary>
		/// On first access this constructs the rule and runs initialize, which builds pat_addDoor.
		/// Match_addDoor.Pattern reads the private instance field directly, so Instance must have
		/// been read before Pattern or ToString is called on a match, or the field is still null.
		/// </summary>
		public static Rule_addDoor Instance { get { if (instance==null) { instance = new Rule_addDoor(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These arrays are passed to the pattern element constructors while initialize runs. The
		/// elements keep whatever values the arrays hold at that moment, so any value assigned
		/// after Instance is first read does not reach the pattern.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addDoor_node_n_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addDoor_node_o_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addDoor_node_s_AllowedTypes = null;
		public static bool[] addDoor_node_n_IsAllowedType = null;
		public static bool[] addDoor_node_o_IsAllowedType = null;
		public static bool[] addDoor_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addDoor_edge_e_AllowedTypes = null;
		public static bool[] addDoor_edge_e_IsAllowedType = null;

		/// <summary>
		/// The order here matches the node array given to the PatternGraph and the indices used by
		/// Match_addDoor.getNodeAt.
		/// </summary>
		public enum addDoor_NodeNums { @n, @o, @s, };
		public enum addDoor_EdgeNums { @e, };

		public GRGEN_LGSP.PatternGraph pat_addDoor;

		public interface IMatch_addDoor : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_LIBGR.INode node_n { get; }
			GRGEN_MODEL.IOrientationNode node_o { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IDirectionEdge edge_e { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Holds one match: the host nodes bound to n, o and s and the host edge bound to e, stored
		/// as the raw LGSP objects in the public fields further down. The typed properties cast
		/// those fields on each read.
		/// </summary>
		public class Match_addDoor : GRGEN_LGSP.ListElement<Match_addDoor>, IMatch_addDoor
		{
			public GRGEN_LIBGR.INode node_n { get { return (GRGEN_LIBGR.INode)_node_n; } }
			public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			/// <summary>
			/// END_OF_ENUM evaluates to 3, the same as NumberOfNodes, so it can serve as a loop
			/// bound over getNodeAt.
			/// </summary>
			public enum addDoor_NodeNums { @n, @o, @s, END_OF_ENUM };
			/// <summary>
			/// Maps an index from addDoor_NodeNums to the stored node. For example, 1 returns
			/// _node_o, and any index outside 0 to 2 returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addDoor_NodeNums.@n: return _node_n;
				case (int)addDoor_NodeNums.@o: return _node_o;
				case (int)addDoor_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }

			public GRGEN_MODEL.IDirectionEdge edge_e { get { return (GRGEN_MODEL.IDirectionEdge)_edge_e; } }
			public enum addDoor_EdgeNums { @e, END_OF_ENUM };
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addDoor_EdgeNums.@e: return _edge_e;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }

			/// <summary>
			/// The pattern has no variables, embedded graphs, alternatives, iterateds or
			/// independents. The getters in the following sections therefore return null for every
			/// index, and their counts are 0.
			/// </summary>
			public enum addDoor_VariableNums { END_OF_ENUM };
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }

			public enum addDoor_SubNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }

			public enum addDoor_AltNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }

			public enum addDoor_IterNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }

			public enum addDoor_IdptNums { END_OF_ENUM };
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }

			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addDoor.instance.pat_addDoor; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// The copy constructor copies the four element references but not
			/// _matchOfEnclosingPattern, so a clone's enclosing-match reference starts as null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addDoor(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }

			public GRGEN_LGSP.LGSPNode _node_n;
			public GRGEN_LGSP.LGSPNode _node_o;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_e;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}

			public Match_addDoor(Match_addDoor that)
			{
				_node_n = that._node_n;
				_node_o = that._node_o;
				_node_s = that._node_s;
				_edge_e = that._edge_e;
			}
			public Match_addDoor()
			{
			}
		}
		/// <summary>
		/// Declares two inputs, a Node and an OrientationNode, whose names correspond to pattern
		/// nodes n and o. Callers therefore supply those two nodes, and the matcher finds s and e.
		/// </summary>
		private Rule_addDoor()
		{
			name = "addDoor";
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.NodeType_Node.typeVar, GRGEN_MODEL.NodeType_OrientationNode.typeVar, };
			inputNames = new string[] { "addDoor_node_n", "addDoor_node_o",  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		private void initialize()
		{
			// All entries are false, so no pattern element may share a host element with another
			// one globally.
			bool[,] addDoor_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] addDoor_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] addDoor_isNodeTotallyHomomorphic = new bool[3] { false, false, false,  };
			bool[] addDoor_isEdgeTotallyHomomorphic = new bool[1] { false,  };
			// The argument after the 5.5F cost matches the node's position in inputNames. n is 0
			// and o is 1, while s, which is not an input, is -1.
			GRGEN_LGSP.PatternNode addDoor_node_n = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addDoor_node_n", "n", addDoor_node_n_AllowedTypes, addDoor_node_n_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addDoor_node_o = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@OrientationNode, "GRGEN_MODEL.IOrientationNode", "addDoor_node_o", "o", addDoor_node_o_AllowedTypes, addDoor_node_o_IsAllowedType, 5.5F, 1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addDoor_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addDoor_node_s", "s", addDoor_node_s_AllowedTypes, addDoor_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addDoor_edge_e = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@DirectionEdge, "GRGEN_MODEL.IDirectionEdge", "addDoor_edge_e", "e", addDoor_edge_e_AllowedTypes, addDoor_edge_e_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Accepts s only when its State, cast to int, equals 40. For example, a State whose
			// integer value is 40 passes, and any other value rejects the candidate. Only s is
			// listed as needed.
			GRGEN_LGSP.PatternCondition addDoor_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addDoor_node_s", "State"), false),
				new GRGEN_EXPR.Constant("40")
				),
				new String [] {"addDoor_node_s"},
				new String[] {}, new String[] {}, new GRGEN_LIBGR.VarType[] {});
			// Requires Door to be false on e. Modify sets Door to true, so once the rule has been
			// applied to an edge, that same edge can no longer match.
			GRGEN_LGSP.PatternCondition addDoor_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IDirectionEdge", "addDoor_edge_e", "Door"),
				new GRGEN_EXPR.Constant("false")
				),
				new String[] {},
				new String[] {"addDoor_edge_e"}, new String[] {}, new GRGEN_LIBGR.VarType[] {});
			// The node and edge arrays follow the addDoor_NodeNums and addDoor_EdgeNums order. In
			// the first matrix only the diagonal is true, so each node may coincide only with
			// itself, which forces n, o and s onto three different host nodes.
			pat_addDoor = new GRGEN_LGSP.PatternGraph(
				"addDoor",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addDoor_node_n, addDoor_node_o, addDoor_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addDoor_edge_e }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addDoor_cond_0, addDoor_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				addDoor_isNodeHomomorphicGlobal,
				addDoor_isEdgeHomomorphicGlobal,
				addDoor_isNodeTotallyHomomorphic,
				addDoor_isEdgeTotallyHomomorphic
			);
			// These two entries fix e's direction as running from n to o. A DirectionEdge from o
			// to n does not match.
			pat_addDoor.edgeToSourceNode.Add(addDoor_edge_e, addDoor_node_n);
			pat_addDoor.edgeToTargetNode.Add(addDoor_edge_e, addDoor_node_o);
			// The inputs n and o get no point of definition, while s and e are defined in this
			// pattern, which matches the input split made in the constructor.
			addDoor_node_n.pointOfDefinition = null;
			addDoor_node_o.pointOfDefinition = null;
			addDoor_node_s.pointOfDefinition = pat_addDoor;
			addDoor_edge_e.pointOfDefinition = pat_addDoor;
			// Hands the finished pattern to the base class. Match_addDoor.Pattern reads the same
			// object through pat_addDoor.
			patternGraph = pat_addDoor;
		}


		/// <summary>
		/// The cast requires a Match_addDoor, and any other IMatch type throws
		/// InvalidCastException. Only e is changed, and no elements are added or removed.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addDoor curMatch = (Match_addDoor)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_e = curMatch._edge_e;
			GRGEN_MODEL.IDirectionEdge edge_eee = curMatch.edge_e;
			// Both name arrays are empty because the rule creates no nodes or edges.
			graph.SettingAddedNodeNames( addDoor_addedNodeNames );
			graph.SettingAddedEdgeNames( addDoor_addedEdgeNames );
			bool tempvar_0 = (bool)(true);
			// The graph is told about the assignment before the write happens. At the time of this
			// call the edge still holds the old Door value, which the condition ensures is false.
			graph.ChangingEdgeAttribute(edge_e, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			// The write goes through the typed interface of the same edge object that the raw
			// edge_e refers to, since both come from the match's _edge_e field.
			edge_eee.Door = tempvar_0;
			return;
		}
		/// <summary>
		/// These static arrays are shared by every call to Modify, which passes them to the graph
		/// each time.
		/// </summary>
		private static string[] addDoor_addedNodeNames = new string[] {  };
		private static string[] addDoor_addedEdgeNames = new string[] {  };

		static Rule_addDoor() {
		}
	}
}
