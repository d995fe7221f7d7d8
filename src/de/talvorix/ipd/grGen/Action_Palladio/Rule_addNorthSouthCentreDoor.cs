/*
 * Checks a YDirectionEdge handed in by the caller, together with a status node found in the graph,
 * against four attribute conditions, and on a match sets Door and clears Window on that edge. The
 * rule object is a lazily built singleton. The private constructor declares the single input,
 * initialize assembles the pattern graph from one node, one edge and the conditions, and Modify
 * rewrites the edge of a Match_addNorthSouthCentreDoor. Each attribute change is reported to the
 * graph before it is written through the typed model interface. The match class exposes its bound
 * elements by index through switches keyed on its own nested enums.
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
	/// Puts a door into the given wall ey1 on the axis of symmetry, if it has none yet, while the
	/// status node is in OPENINGS. The wall loses any window.
	/// </summary>
	public class Rule_addNorthSouthCentreDoor : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Null until Instance is first read; Match_addNorthSouthCentreDoor.Pattern reads this
		/// field directly rather than going through Instance.
		/// </summary>
		private static Rule_addNorthSouthCentreDoor instance = null;
		/// <summary>
		/// Built on first access; initialize runs right after the constructor, so the pattern
		/// graphs exist before the instance is handed out. The Pattern property of every match
		/// class reads them back through this field.
		/// </summary>
		public static Rule_addNorthSouthCentreDoor Instance { get { if (instance==null) { instance = new Rule_addNorthSouthCentreDoor(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Left null, so every element accepts its declared type and all of its subtypes.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthSouthCentreDoor_node_s_AllowedTypes = null;
		/// <summary>
		/// Handed unchanged to the ey1 PatternEdge in initialize, as the node array below is handed
		/// to s.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthCentreDoor_edge_ey1_AllowedTypes = null;
		/// <summary>
		/// The boolean lookups are null as well and travel next to the type arrays into the pattern
		/// elements.
		/// </summary>
		public static bool[] addNorthSouthCentreDoor_node_s_IsAllowedType = null;
		public static bool[] addNorthSouthCentreDoor_edge_ey1_IsAllowedType = null;

		/// <summary>
		/// These orders must follow the node, edge and variable arrays handed to the pattern graph
		/// in initialize, and the index switches of the match class.
		/// </summary>
		public enum addNorthSouthCentreDoor_NodeNums { @s, };
		public enum addNorthSouthCentreDoor_EdgeNums { @ey1, };
		/// <summary>
		/// Empty because the rule binds no variables; the match class mirrors this with
		/// NumberOfVariables returning 0.
		/// </summary>
		public enum addNorthSouthCentreDoor_VariableNums { };

		/// <summary>
		/// Assigned once in initialize and stored in the inherited patternGraph field as well;
		/// still null if only the constructor has run.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addNorthSouthCentreDoor;

		/// <summary>
		/// Both lists are empty because the rule creates no nodes or edges.
		/// </summary>
		private static string[] addNorthSouthCentreDoor_addedNodeNames = new string[] {  };
		private static string[] addNorthSouthCentreDoor_addedEdgeNames = new string[] {  };

		/// <summary>
		/// Fills only the rule signature; the pattern graph is built later by initialize, which
		/// Instance calls right after.
		/// </summary>
		private Rule_addNorthSouthCentreDoor()
		{
			name = "addNorthSouthCentreDoor";

			// The one input is typed YDirectionEdge; its position 0 is the input index given to
			// the ey1 pattern edge in initialize.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar, };
			// Equals the name passed to the ey1 PatternEdge, which ties the input slot to that
			// pattern element.
			inputNames = new string[] { "addNorthSouthCentreDoor_edge_ey1", };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			// No outputs, so Modify returns nothing to the caller.
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}

		private void initialize()
		{
			// Each matrix is 1x1 because the pattern has one node and one edge, and every entry is
			// false.
			bool[,] addNorthSouthCentreDoor_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] addNorthSouthCentreDoor_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] addNorthSouthCentreDoor_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] addNorthSouthCentreDoor_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Input index -1 marks s as found by the matcher, unlike ey1, which carries index 0
			// and is bound from the input.
			GRGEN_LGSP.PatternNode addNorthSouthCentreDoor_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addNorthSouthCentreDoor_node_s", "s", addNorthSouthCentreDoor_node_s_AllowedTypes, addNorthSouthCentreDoor_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// ey1 is the rule input; its ends are not constrained.
			GRGEN_LGSP.PatternEdge addNorthSouthCentreDoor_edge_ey1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthCentreDoor_edge_ey1", "ey1", addNorthSouthCentreDoor_edge_ey1_AllowedTypes, addNorthSouthCentreDoor_edge_ey1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			// The rule only matches while a status node is in state OPENINGS (50), compared on the
			// int value of State.
			GRGEN_LGSP.PatternCondition addNorthSouthCentreDoor_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addNorthSouthCentreDoor_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "addNorthSouthCentreDoor_node_s", }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// Only walls on the axis of symmetry qualify.
			GRGEN_LGSP.PatternCondition addNorthSouthCentreDoor_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthCentreDoor_edge_ey1", "AxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { }, new string[] { "addNorthSouthCentreDoor_edge_ey1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// ey1 has no door yet; Modify sets it, so the wall never matches twice.
			GRGEN_LGSP.PatternCondition addNorthSouthCentreDoor_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthCentreDoor_edge_ey1", "Door"), new GRGEN_EXPR.Constant("false")),
				new string[] { }, new string[] { "addNorthSouthCentreDoor_edge_ey1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// ey1 is a wall.
			GRGEN_LGSP.PatternCondition addNorthSouthCentreDoor_cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthCentreDoor_edge_ey1", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] { }, new string[] { "addNorthSouthCentreDoor_edge_ey1", }, new string[] { }, new GRGEN_LIBGR.VarType[] {  });
			// All four conditions, cond_0 to cond_3, are attached here, so a match must satisfy
			// each of them.
			pat_addNorthSouthCentreDoor = new GRGEN_LGSP.PatternGraph(
				"addNorthSouthCentreDoor",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthSouthCentreDoor_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addNorthSouthCentreDoor_edge_ey1 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addNorthSouthCentreDoor_cond_0, addNorthSouthCentreDoor_cond_1, addNorthSouthCentreDoor_cond_2, addNorthSouthCentreDoor_cond_3 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[1, 1] {
					{ true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				addNorthSouthCentreDoor_isNodeHomomorphicGlobal,
				addNorthSouthCentreDoor_isEdgeHomomorphicGlobal,
				addNorthSouthCentreDoor_isNodeTotallyHomomorphic,
				addNorthSouthCentreDoor_isEdgeTotallyHomomorphic
			);

			// s is searched for within this pattern graph.
			addNorthSouthCentreDoor_node_s.pointOfDefinition = pat_addNorthSouthCentreDoor;
			// Null because ey1 is bound from the rule input and is not searched for by this
			// pattern.
			addNorthSouthCentreDoor_edge_ey1.pointOfDefinition = null;

			// Publishes the finished pattern through the inherited field.
			patternGraph = pat_addNorthSouthCentreDoor;
		}

		/// <summary>
		/// Sets Door and clears Window on ey1, as addRandomNorthSouthCentreDoor does.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws InvalidCastException if the match belongs to another rule.
			Match_addNorthSouthCentreDoor curMatch = (Match_addNorthSouthCentreDoor)_curMatch;
			// Both locals refer to one edge: the LGSPEdge goes to the change reports, and the
			// typed interface receives the writes.
			GRGEN_LGSP.LGSPEdge edge_ey1 = curMatch._edge_ey1;
			GRGEN_MODEL.IYDirectionEdge ey1 = curMatch.edge_ey1;
			graph.SettingAddedNodeNames( addNorthSouthCentreDoor_addedNodeNames );
			graph.SettingAddedEdgeNames( addNorthSouthCentreDoor_addedEdgeNames );
			bool tmpvar_0 = (bool)true;
			// The attribute descriptor comes from DirectionEdge even though ey1 is a
			// YDirectionEdge, and the change is reported before the assignment below.
			graph.ChangingEdgeAttribute(edge_ey1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_0, null);
			ey1.@Door = tmpvar_0;
			bool tmpvar_1 = (bool)false;
			// If Window is already false, the write is still reported and performed.
			graph.ChangingEdgeAttribute(edge_ey1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tmpvar_1, null);
			ey1.@Window = tmpvar_1;
			return;
		}

		static Rule_addNorthSouthCentreDoor() {
		}

		/// <summary>
		/// Typed view of a match that gives s and ey1 as model interfaces.
		/// </summary>
		public interface IMatch_addNorthSouthCentreDoor : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_ey1 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds the raw LGSP elements; the typed properties cast them on every read.
		/// </summary>
		public class Match_addNorthSouthCentreDoor : GRGEN_LGSP.ListElement<Match_addNorthSouthCentreDoor>, IMatch_addNorthSouthCentreDoor
		{
			/// <summary>
			/// Ordinals must equal those of the outer node enum; END_OF_ENUM equals the node count,
			/// 1.
			/// </summary>
			public enum addNorthSouthCentreDoor_NodeNums { @s, END_OF_ENUM };
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 1, in line with END_OF_ENUM of the nested node enum.
			/// </summary>
			public int NumberOfNodes { get { return 1; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				// Index 0 gives s; any other index, negative ones included, returns null instead
				// of throwing.
				switch(index) {
				case (int)addNorthSouthCentreDoor_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public enum addNorthSouthCentreDoor_EdgeNums { @ey1, END_OF_ENUM };
			public GRGEN_LGSP.LGSPEdge _edge_ey1;
			public GRGEN_MODEL.IYDirectionEdge edge_ey1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey1; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			/// <summary>
			/// Fixed at 1 for the single edge ey1.
			/// </summary>
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				// Only index 0 yields ey1; any other index returns null.
				case (int)addNorthSouthCentreDoor_EdgeNums.@ey1: return _edge_ey1;
				default: return null;
				}
			}

			public enum addNorthSouthCentreDoor_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// With no variables, getVariableAt returns null for every index.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// This pattern has no embedded subpatterns, alternatives, iterateds or independents,
			/// so each of these counts is 0 and each lookup returns null.
			/// </summary>
			public enum addNorthSouthCentreDoor_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthCentreDoor_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthCentreDoor_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum addNorthSouthCentreDoor_IdptNums { END_OF_ENUM };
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
			/// Requires Instance to have been read first, since the field stays null until then.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthSouthCentreDoor.instance.pat_addNorthSouthCentreDoor; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Null until SetMatchOfEnclosingPattern stores a value.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Builds a new match object through the copy constructor below.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthSouthCentreDoor(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				// Inherits the Pattern precondition; for this rule it yields "Match of " followed
				// by the pattern name, addNorthSouthCentreDoor.
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies the references only; the copy shares the graph elements of the source and
			/// starts without an enclosing match.
			/// </summary>
			public Match_addNorthSouthCentreDoor(Match_addNorthSouthCentreDoor that)
			{
				_node_s = that._node_s;
				_edge_ey1 = that._edge_ey1;
			}
			/// <summary>
			/// Leaves _node_s, _edge_ey1 and the enclosing match null until they are assigned.
			/// </summary>
			public Match_addNorthSouthCentreDoor()
			{
			}
		}

	}
}
