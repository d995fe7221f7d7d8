/*
 * Defines a graph-rewrite rule that matches a StatusNode whose State, read as an int, equals 50,
 * together with a YDirectionEdge whose AxisID is 0, Door is false and Wall is true. When it
 * matches, the rule turns that edge's Door on and its Window off. Instance builds the single rule
 * object on first use, and initialize assembles the pattern graph from one pattern node, one
 * pattern edge and four conditions. A match object carries the found node and edge, and Modify
 * reads the edge back out of it to write the two attributes, reporting each change to the graph
 * before making it.
 */
using System.Collections.Generic;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.expression;
using de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio {
	/// <summary>
	/// The rule takes no inputs and yields no outputs, so everything Modify works on comes from the
	/// match.
	/// </summary>
	public class Rule_addRandomNorthSouthCentreDoor : LGSPRulePattern
	{
				/// <summary>
				/// Backing field for Instance; it stays null until the first Instance read, which
				/// also runs initialize.
				/// </summary>
				private static Rule_addRandomNorthSouthCentreDoor instance = null;


		/// <summary>
		/// Handed to the PatternNode for s when initialize runs, so whatever these arrays hold at
		/// that moment is what the pattern keeps.
		/// </summary>
		public static NodeType[] addRandomNorthSouthCentreDoor_node_s_AllowedTypes = null;

		public static bool[] addRandomNorthSouthCentreDoor_node_s_IsAllowedType = null;

		public enum addRandomNorthSouthCentreDoor_NodeNums { @s };
		/// <summary>
		/// Like the node arrays above, this pair is read once by initialize when the PatternEdge
		/// for ey1 is built.
		/// </summary>
		public static EdgeType[] addRandomNorthSouthCentreDoor_edge_ey1_AllowedTypes = null;

		public static bool[] addRandomNorthSouthCentreDoor_edge_ey1_IsAllowedType = null;

		public enum addRandomNorthSouthCentreDoor_EdgeNums { @ey1 };
		/// <summary>
		/// Stores the graph node and edge bound to s and ey1, and reports zero variables, embedded
		/// graphs, alternatives, iterateds and independents, in line with the pattern built in
		/// initialize.
		/// </summary>
		public class Match_addRandomNorthSouthCentreDoor : ListElement<Match_addRandomNorthSouthCentreDoor>, IMatch_addRandomNorthSouthCentreDoor
		{
			/// <summary>
			/// Repeats the outer enum but adds END_OF_ENUM, whose value 1 equals the count returned
			/// by NumberOfNodes.
			/// </summary>
			public enum addRandomNorthSouthCentreDoor_NodeNums { @s, END_OF_ENUM };
			public IStatusNode node_s { get { return (IStatusNode)_node_s; } }

			public LGSPNode _node_s;

			public IEnumerable<INode> Nodes { get { return new Nodes_Enumerable(this); } }
			public IEnumerator<INode> NodesEnumerator { get { return new Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 1; } }
			public INode getNodeAt(int index)
			{
				switch(index)
				{
				case (int)addRandomNorthSouthCentreDoor_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public enum addRandomNorthSouthCentreDoor_EdgeNums { @ey1, END_OF_ENUM };
			public IYDirectionEdge edge_ey1 { get { return (IYDirectionEdge)_edge_ey1; } }

			public LGSPEdge _edge_ey1;

			public IEnumerable<IEdge> Edges { get { return new Edges_Enumerable(this); } }
			public IEnumerator<IEdge> EdgesEnumerator { get { return new Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			/// <summary>
			/// Same scheme for edges: index 0 maps to ey1, and everything else maps to null.
			/// </summary>
			public IEdge getEdgeAt(int index)
			{
				switch(index)
				{
				case (int)addRandomNorthSouthCentreDoor_EdgeNums.@ey1: return _edge_ey1;
				default: return null;
				}
			}
			/// <summary>
			/// Holds only END_OF_ENUM, whose value 0 agrees with NumberOfVariables; the same holds
			/// for the four enums below.
			/// </summary>
			public enum addRandomNorthSouthCentreDoor_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index)
				{
				default: return null;
				}
			}
			public enum addRandomNorthSouthCentreDoor_SubNums { END_OF_ENUM };
			public IEnumerable<IMatch> EmbeddedGraphs { get { return new EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<IMatch> EmbeddedGraphsEnumerator { get { return new EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public IMatch getEmbeddedGraphAt(int index)
			{
				switch(index)
				{
				default: return null;
				}
			}
			public enum addRandomNorthSouthCentreDoor_AltNums { END_OF_ENUM };
			public IEnumerable<IMatch> Alternatives { get { return new Alternatives_Enumerable(this); } }
			public IEnumerator<IMatch> AlternativesEnumerator { get { return new Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public IMatch getAlternativeAt(int index)
			{
				switch(index)
				{
				default: return null;
				}
			}
			public enum addRandomNorthSouthCentreDoor_IterNums { END_OF_ENUM };
			public IEnumerable<IMatches> Iterateds { get { return new Iterateds_Enumerable(this); } }
			public IEnumerator<IMatches> IteratedsEnumerator { get { return new Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public IMatches getIteratedAt(int index)
			{
				switch(index)
				{
				default: return null;
				}
			}
			public enum addRandomNorthSouthCentreDoor_IdptNums { END_OF_ENUM };
			public IEnumerable<IMatch> Independents { get { return new Independents_Enumerable(this); } }
			public IEnumerator<IMatch> IndependentsEnumerator { get { return new Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public IMatch getIndependentAt(int index)
			{
				switch(index)
				{
				default: return null;
				}
			}

			/// <summary>
			/// Reads the pattern through the static instance field, so Instance must have been read
			/// at least once before; until then the field is null and this throws
			/// NullReferenceException.
			/// </summary>
			public IPatternGraph Pattern { get { return Rule_addRandomNorthSouthCentreDoor.instance.pat_addRandomNorthSouthCentreDoor; } }
			public IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Clone goes through the copy constructor, so the clone has the same node and edge but
			/// no enclosing-match link.
			/// </summary>
			public IMatch Clone() { return new Match_addRandomNorthSouthCentreDoor(this); }
			public void SetMatchOfEnclosingPattern(IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}

			/// <summary>
			/// Copies only the two element references; both matches then point at the same graph
			/// node and edge, and _matchOfEnclosingPattern stays null.
			/// </summary>
			public Match_addRandomNorthSouthCentreDoor(Match_addRandomNorthSouthCentreDoor that)
			{
				_node_s = that._node_s;
				_edge_ey1 = that._edge_ey1;
			}
			public Match_addRandomNorthSouthCentreDoor()
			{
			}
		}



		/// <summary>
		/// Typed view used by callers to read the bound StatusNode and YDirectionEdge without
		/// casting the raw LGSP elements.
		/// </summary>
		public interface IMatch_addRandomNorthSouthCentreDoor : IMatch
		{
			// Nodes
			IStatusNode node_s { get; }
			// Edges
			IYDirectionEdge edge_ey1 { get; }
			void SetMatchOfEnclosingPattern(IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Set by initialize and also stored in the inherited patternGraph field; Match.Pattern
		/// reaches it through the singleton.
		/// </summary>
		public PatternGraph pat_addRandomNorthSouthCentreDoor;


		/// <summary>
		/// On the first read this constructs the rule and then calls initialize; every later read
		/// returns that same object.
		/// </summary>
		public static Rule_addRandomNorthSouthCentreDoor Instance { get { if (instance==null) { instance = new Rule_addRandomNorthSouthCentreDoor(); instance.initialize(); } return instance; } }
		/// <summary>
		/// Private, so only Instance creates the rule; the empty input, def and output arrays mean
		/// it is applied without arguments and returns nothing.
		/// </summary>
		private Rule_addRandomNorthSouthCentreDoor()
		{
			name = "addRandomNorthSouthCentreDoor";

			inputs = new GrGenType[] { };
			inputNames = new string[] {  };
			defs = new GrGenType[] { };
			defNames = new string[] {  };
			outputs = new GrGenType[] { };
										}
		private void initialize()
		{
			// Each homomorphy table is 1 by 1 because the pattern has exactly one node and one
			// edge.
			bool[,] addRandomNorthSouthCentreDoor_isNodeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[,] addRandomNorthSouthCentreDoor_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] addRandomNorthSouthCentreDoor_isNodeTotallyHomomorphic = new bool[1] { false, };
			bool[] addRandomNorthSouthCentreDoor_isEdgeTotallyHomomorphic = new bool[1] { false, };
			// Restricts s to the StatusNode type; the test on its State attribute is attached
			// separately as cond_0.
			PatternNode addRandomNorthSouthCentreDoor_node_s = new PatternNode((int) NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addRandomNorthSouthCentreDoor_node_s", "s", addRandomNorthSouthCentreDoor_node_s_AllowedTypes, addRandomNorthSouthCentreDoor_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			PatternEdge addRandomNorthSouthCentreDoor_edge_ey1 = new PatternEdge(false, (int) EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthCentreDoor_edge_ey1", "ey1", addRandomNorthSouthCentreDoor_edge_ey1_AllowedTypes, addRandomNorthSouthCentreDoor_edge_ey1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0 casts State to int before comparing it with 50; the first name array lists s
			// as the node this condition reads.
			PatternCondition cond_0 = new PatternCondition(
				new EQ(new Cast("int", new Qualification("GRGEN_MODEL.IStatusNode", "addRandomNorthSouthCentreDoor_node_s", "State"), false),new Constant("50")),
				new string[] { "addRandomNorthSouthCentreDoor_node_s" }, new string[] { }, new string[] { }, new VarType[] { }
			);
			// cond_1 to cond_3 each read only ey1, which is listed in the second array, the one
			// for edge names: AxisID must be 0, Door false and Wall true.
			PatternCondition cond_1 = new PatternCondition(
				new EQ(new Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthCentreDoor_edge_ey1", "AxisID"),new Constant("0")),
				new string[] { }, new string[] { "addRandomNorthSouthCentreDoor_edge_ey1" }, new string[] { }, new VarType[] { }
			);
			PatternCondition cond_2 = new PatternCondition(
				new EQ(new Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthCentreDoor_edge_ey1", "Door"),new Constant("false")),
				new string[] { }, new string[] { "addRandomNorthSouthCentreDoor_edge_ey1" }, new string[] { }, new VarType[] { }
			);
			PatternCondition cond_3 = new PatternCondition(
				new EQ(new Qualification("GRGEN_MODEL.IYDirectionEdge", "addRandomNorthSouthCentreDoor_edge_ey1", "Wall"),new Constant("true")),
				new string[] { }, new string[] { "addRandomNorthSouthCentreDoor_edge_ey1" }, new string[] { }, new VarType[] { }
			);
			// Combines the node, the edge and the four conditions; all four conditions must hold
			// for a match, and every other element kind is an empty array.
			pat_addRandomNorthSouthCentreDoor = new PatternGraph(
				"addRandomNorthSouthCentreDoor",
				"",
				false, false,
				new PatternNode[] { addRandomNorthSouthCentreDoor_node_s }, 
				new PatternEdge[] { addRandomNorthSouthCentreDoor_edge_ey1 }, 
				new PatternVariable[] {  }, 
				new PatternGraphEmbedding[] {  }, 
				new Alternative[] {  }, 
				new Iterated[] {  }, 
				new PatternGraph[] {  }, 
				new PatternGraph[] {  },
		
				new PatternCondition[] { 
				cond_0, 
				cond_1, 
				cond_2, 
				cond_3, 
				},
				new PatternYielding[] {  },
				new bool[1, 1] {
					{ true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				addRandomNorthSouthCentreDoor_isNodeHomomorphicGlobal,
				addRandomNorthSouthCentreDoor_isEdgeHomomorphicGlobal,
				addRandomNorthSouthCentreDoor_isNodeTotallyHomomorphic,
				addRandomNorthSouthCentreDoor_isEdgeTotallyHomomorphic
			);
			// Links each pattern element back to its owning graph, which can only happen once the
			// PatternGraph has been constructed.
			addRandomNorthSouthCentreDoor_node_s.pointOfDefinition = pat_addRandomNorthSouthCentreDoor;
			addRandomNorthSouthCentreDoor_edge_ey1.pointOfDefinition = pat_addRandomNorthSouthCentreDoor;

			// Publishes the finished graph through the inherited field as well.
			patternGraph = pat_addRandomNorthSouthCentreDoor;
		}
		/// <summary>
		/// Rewrites the matched edge in place and creates or deletes nothing; _curMatch must be a
		/// Match_addRandomNorthSouthCentreDoor, or the cast throws InvalidCastException.
		/// </summary>
		public void Modify(LGSPActionExecutionEnvironment actionEnv, IMatch _curMatch)
		{
			LGSPGraph graph = actionEnv.graph;
			Match_addRandomNorthSouthCentreDoor curMatch = (Match_addRandomNorthSouthCentreDoor)_curMatch;
			LGSPEdge edge_ey1 = curMatch._edge_ey1;
			// This is the same edge as edge_ey1, seen through its model
			// interface so the Door and Window attributes can be written.
			IYDirectionEdge iedge_ey1 = curMatch.edge_ey1;
			// Both name lists are empty because the rule adds no nodes or edges.
			graph.SettingAddedNodeNames( addRandomNorthSouthCentreDoor_addedNodeNames );
			graph.SettingAddedEdgeNames( addRandomNorthSouthCentreDoor_addedEdgeNames );
			// Door becomes true, so this edge no longer satisfies cond_2; the same edge cannot
			// match again until something sets its Door back to false.
			bool tmpvar_0 = (bool)(bool)true;
			// The graph is told about each attribute change through ChangingEdgeAttribute before
			// the new value is written to the edge.
			graph.ChangingEdgeAttribute(edge_ey1, de.talvorix.ipd.grGen.Model_Palladio.EdgeType_DirectionEdge.AttributeType_Door, AttributeChangeType.Assign, tmpvar_0, null);
			((IYDirectionEdge)iedge_ey1).@Door = tmpvar_0;
			bool tmpvar_1 = (bool)(bool)false;
			// Window is not tested by the pattern, so it is cleared to false whether or not it was
			// set before.
			graph.ChangingEdgeAttribute(edge_ey1, de.talvorix.ipd.grGen.Model_Palladio.EdgeType_DirectionEdge.AttributeType_Window, AttributeChangeType.Assign, tmpvar_1, null);
			((IYDirectionEdge)iedge_ey1).@Window = tmpvar_1;
			return;
		}
		/// <summary>
		/// Passed to SettingAddedNodeNames and SettingAddedEdgeNames in Modify.
		/// </summary>
		private static string[] addRandomNorthSouthCentreDoor_addedNodeNames = new string[] {  };
		private static string[] addRandomNorthSouthCentreDoor_addedEdgeNames = new string[] {  };
	}
}
