/*
 * Defines a rewrite rule that finds two room-centre nodes n1 and n2 joined by a Y-direction edge
 * ey1. The edge must have a wall and no door, an X-direction edge with the caller's fromAxisID
 * must end at n1, one with toAxisID must leave n2, and some status node must have State equal to
 * 50. Applying the rule sets ey1.Door to true and ey1.Window to false. The rule object is a lazily
 * built singleton whose initialize assembles the pattern graph from nodes, edges, variables and
 * conditions. The matcher fills a Match object, which Modify then reads, and Match also exposes
 * its elements by index for generic consumers.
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
	public class Rule_addNorthSouthCentreDoorByNum : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Backing field for the singleton; it stays null until Instance is first read, and
		/// Match.Pattern reads it directly.
		/// </summary>
		private static Rule_addNorthSouthCentreDoorByNum instance = null;
		/// <summary>
		/// Builds the rule on first access: the private constructor sets the name and parameter
		/// signature, then initialize assembles the pattern graph; later reads return the same
		/// object.
		/// </summary>
		public static Rule_addNorthSouthCentreDoorByNum Instance { get { if (instance==null) { instance = new Rule_addNorthSouthCentreDoorByNum(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Allowed-type tables for each pattern node and edge; all of them stay null in this file
		/// and are handed as they are to the PatternNode and PatternEdge constructors in
		/// initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthSouthCentreDoorByNum_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthCentreDoorByNum_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthCentreDoorByNum_node_s_AllowedTypes = null;
		public static bool[] addNorthSouthCentreDoorByNum_node_n1_IsAllowedType = null;
		public static bool[] addNorthSouthCentreDoorByNum_node_n2_IsAllowedType = null;
		public static bool[] addNorthSouthCentreDoorByNum_node_s_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthCentreDoorByNum_edge_ex1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthCentreDoorByNum_edge_ey1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthCentreDoorByNum_edge_ex2_AllowedTypes = null;
		public static bool[] addNorthSouthCentreDoorByNum_edge_ex1_IsAllowedType = null;
		public static bool[] addNorthSouthCentreDoorByNum_edge_ey1_IsAllowedType = null;
		public static bool[] addNorthSouthCentreDoorByNum_edge_ex2_IsAllowedType = null;
		/// <summary>
		/// Index order of the pattern elements; the node and edge orders match the arrays given to
		/// PatternGraph and the getNodeAt/getEdgeAt switches.
		/// </summary>
		public enum addNorthSouthCentreDoorByNum_NodeNums { @n1, @n2, @s, };
		public enum addNorthSouthCentreDoorByNum_EdgeNums { @ex1, @ey1, @ex2, };
		/// <summary>
		/// Variable order puts toAxisID first, the reverse of the input order set in the
		/// constructor, where fromAxisID is parameter 0.
		/// </summary>
		public enum addNorthSouthCentreDoorByNum_VariableNums { @toAxisID, @fromAxisID, };

		public GRGEN_LGSP.PatternGraph pat_addNorthSouthCentreDoorByNum;


		private Rule_addNorthSouthCentreDoorByNum()
		{
			name = "addNorthSouthCentreDoorByNum";

			// Two int inputs: index 0 is fromAxisID and index 1 is toAxisID, matching inputNames.
			// There are no defs or outputs, so the rule returns nothing.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			inputNames = new string[] { "addNorthSouthCentreDoorByNum_var_fromAxisID", "addNorthSouthCentreDoorByNum_var_toAxisID" };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		private void initialize()
		{
			// Every entry is false, so no node pair and no edge pair is marked globally
			// homomorphic; each table is 3 by 3 because the pattern has three nodes and three
			// edges.
			bool[,] addNorthSouthCentreDoorByNum_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] addNorthSouthCentreDoorByNum_isEdgeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[] addNorthSouthCentreDoorByNum_isNodeTotallyHomomorphicGlobal = new bool[3] { false, false, false };
			bool[] addNorthSouthCentreDoorByNum_isEdgeTotallyHomomorphicGlobal = new bool[3] { false, false, false };
			// The 1 and 0 here correspond to the positions of these variable names in inputNames,
			// so toAxisID is the second input and fromAxisID the first.
			GRGEN_LGSP.PatternVariable var_toAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addNorthSouthCentreDoorByNum_var_toAxisID", "toAxisID", 1, false, null);
			GRGEN_LGSP.PatternVariable var_fromAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addNorthSouthCentreDoorByNum_var_fromAxisID", "fromAxisID", 0, false, null);
			// n1 and n2 are built identically apart from their names; which one is which comes
			// only from the edge wiring set up after the pattern graph.
			GRGEN_LGSP.PatternNode node_n1 = new GRGEN_LGSP.PatternNode(9, "GRGEN_MODEL.IRoomCentreNode", "addNorthSouthCentreDoorByNum_node_n1", "n1", addNorthSouthCentreDoorByNum_node_n1_AllowedTypes, addNorthSouthCentreDoorByNum_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_n2 = new GRGEN_LGSP.PatternNode(9, "GRGEN_MODEL.IRoomCentreNode", "addNorthSouthCentreDoorByNum_node_n2", "n2", addNorthSouthCentreDoorByNum_node_n2_AllowedTypes, addNorthSouthCentreDoorByNum_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_s = new GRGEN_LGSP.PatternNode(1, "GRGEN_MODEL.IStatusNode", "addNorthSouthCentreDoorByNum_node_s", "s", addNorthSouthCentreDoorByNum_node_s_AllowedTypes, addNorthSouthCentreDoorByNum_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// ex1 and ex2 both have the X-direction type and are told apart only by their
			// conditions (fromAxisID versus toAxisID) and by which room node they attach to.
			GRGEN_LGSP.PatternEdge edge_ex1 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthCentreDoorByNum_edge_ex1", "ex1", addNorthSouthCentreDoorByNum_edge_ex1_AllowedTypes, addNorthSouthCentreDoorByNum_edge_ex1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_ey1 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthCentreDoorByNum_edge_ey1", "ey1", addNorthSouthCentreDoorByNum_edge_ey1_AllowedTypes, addNorthSouthCentreDoorByNum_edge_ey1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_ex2 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "addNorthSouthCentreDoorByNum_edge_ex2", "ex2", addNorthSouthCentreDoorByNum_edge_ex2_AllowedTypes, addNorthSouthCentreDoorByNum_edge_ex2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0 needs s.State, cast to int, to equal the constant 50. Since s has no edges in
			// the pattern, this only requires that some status node in the graph be in that state,
			// independent of which rooms are matched.
			GRGEN_LGSP.PatternCondition cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addNorthSouthCentreDoorByNum_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "addNorthSouthCentreDoorByNum_node_s" },
				new string[] {  },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  } );
			// Selects the X edge at n1 by the caller's fromAxisID.
			GRGEN_LGSP.PatternCondition cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addNorthSouthCentreDoorByNum_edge_ex1", "AxisID"), new GRGEN_EXPR.VariableExpression("addNorthSouthCentreDoorByNum_var_fromAxisID")),
				new string[] {  },
				new string[] { "addNorthSouthCentreDoorByNum_edge_ex1" },
				new string[] { "addNorthSouthCentreDoorByNum_var_fromAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), } );
			// Selects the X edge leaving n2 by toAxisID. For example, calling with fromAxisID 3
			// and toAxisID 7 needs ex1.AxisID == 3 and ex2.AxisID == 7.
			GRGEN_LGSP.PatternCondition cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "addNorthSouthCentreDoorByNum_edge_ex2", "AxisID"), new GRGEN_EXPR.VariableExpression("addNorthSouthCentreDoorByNum_var_toAxisID")),
				new string[] {  },
				new string[] { "addNorthSouthCentreDoorByNum_edge_ex2" },
				new string[] { "addNorthSouthCentreDoorByNum_var_toAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), } );
			// cond_3 and cond_4 together require ey1 to be a wall without a door. After Modify
			// sets Door to true, cond_3 no longer holds for that edge, so this rule cannot match
			// it again.
			GRGEN_LGSP.PatternCondition cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthCentreDoorByNum_edge_ey1", "Door"), new GRGEN_EXPR.Constant("false")),
				new string[] {  },
				new string[] { "addNorthSouthCentreDoorByNum_edge_ey1" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  } );
			GRGEN_LGSP.PatternCondition cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthCentreDoorByNum_edge_ey1", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] {  },
				new string[] { "addNorthSouthCentreDoorByNum_edge_ey1" },
				new string[] {  },
				new GRGEN_LIBGR.VarType[] {  } );
			// The two identity matrices mark each node and each edge homomorphic only with itself,
			// so n1, n2 and s must bind distinct graph nodes and ex1, ey1 and ex2 distinct edges.
			pat_addNorthSouthCentreDoorByNum = new GRGEN_LGSP.PatternGraph(
				"addNorthSouthCentreDoorByNum",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { node_n1, node_n2, node_s }, 
				new GRGEN_LGSP.PatternEdge[] { edge_ex1, edge_ey1, edge_ex2 }, 
				new GRGEN_LGSP.PatternVariable[] { var_toAxisID, var_fromAxisID }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { cond_0, cond_1, cond_2, cond_3, cond_4,  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				addNorthSouthCentreDoorByNum_isNodeHomomorphicGlobal,
				addNorthSouthCentreDoorByNum_isEdgeHomomorphicGlobal,
				addNorthSouthCentreDoorByNum_isNodeTotallyHomomorphicGlobal,
				addNorthSouthCentreDoorByNum_isEdgeTotallyHomomorphicGlobal
			);

			// Pattern shape: ex1 ends at n1, ey1 runs from n1 to n2, and ex2 leaves n2. The other
			// ends of ex1 and ex2 are left unconstrained.
			pat_addNorthSouthCentreDoorByNum.edgeToTargetNode.Add(edge_ex1, node_n1);
			pat_addNorthSouthCentreDoorByNum.edgeToSourceNode.Add(edge_ey1, node_n1);
			pat_addNorthSouthCentreDoorByNum.edgeToTargetNode.Add(edge_ey1, node_n2);
			pat_addNorthSouthCentreDoorByNum.edgeToSourceNode.Add(edge_ex2, node_n2);

			// Each element records the pattern graph that defines it; this can only happen now
			// that the graph object exists.
			node_n1.pointOfDefinition = pat_addNorthSouthCentreDoorByNum;
			node_n2.pointOfDefinition = pat_addNorthSouthCentreDoorByNum;
			node_s.pointOfDefinition = pat_addNorthSouthCentreDoorByNum;
			edge_ex1.pointOfDefinition = pat_addNorthSouthCentreDoorByNum;
			edge_ey1.pointOfDefinition = pat_addNorthSouthCentreDoorByNum;
			edge_ex2.pointOfDefinition = pat_addNorthSouthCentreDoorByNum;

			// Assigned last, once edges are wired and points of definition set, so the inherited
			// field never holds a half-built pattern.
			patternGraph = pat_addNorthSouthCentreDoorByNum;
		}

		/// <summary>
		/// Rewrites the matched ey1 in place: no elements are added or removed, only Door and
		/// Window change, and n1, n2, s, ex1 and ex2 are left untouched. The match must be this
		/// rule's own Match type, or the cast throws InvalidCastException.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_addNorthSouthCentreDoorByNum curMatch = (Match_addNorthSouthCentreDoorByNum)_curMatch;
			// Two views of the same edge: the raw edge is used for change notification and the
			// typed interface for setting attributes.
			GRGEN_LGSP.LGSPEdge edge_ey1 = curMatch._edge_ey1;
			GRGEN_MODEL.IYDirectionEdge ey1 = curMatch.edge_ey1;
			// The rule creates no nodes or edges, so empty name arrays are passed.
			graph.SettingAddedNodeNames( addNorthSouthCentreDoorByNum_addedNodeNames );
			graph.SettingAddedEdgeNames( addNorthSouthCentreDoorByNum_addedEdgeNames );
			// Each attribute change is announced to the graph with its new value before the
			// assignment is made.
			bool tempvar_0 = (bool)true;
			graph.ChangingEdgeAttribute(edge_ey1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			ey1.Door = tempvar_0;
			// Window is cleared to false regardless of its previous value.
			bool tempvar_1 = (bool)false;
			graph.ChangingEdgeAttribute(edge_ey1, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			ey1.Window = tempvar_1;
			return;
		}
		private static string[] addNorthSouthCentreDoorByNum_addedNodeNames = new string[] {  };
		private static string[] addNorthSouthCentreDoorByNum_addedEdgeNames = new string[] {  };

		static Rule_addNorthSouthCentreDoorByNum() {
		}

		/// <summary>
		/// Typed read-only view of one match: the three nodes, the three edges and both axis inputs
		/// as bound during matching.
		/// </summary>
		public interface IMatch_addNorthSouthCentreDoorByNum : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_n1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_n2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_ex1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_ey1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_ex2 { get; }

			//Variables
			int var_toAxisID { get; }
			int var_fromAxisID { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Concrete match filled in during matching; the public underscore fields hold the raw
		/// graph elements, and the typed properties cast them on every read.
		/// </summary>
		public class Match_addNorthSouthCentreDoorByNum : GRGEN_LGSP.ListElement<Match_addNorthSouthCentreDoorByNum>, IMatch_addNorthSouthCentreDoorByNum
		{
			public GRGEN_MODEL.IRoomCentreNode node_n1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_n1; } }
			public GRGEN_MODEL.IRoomCentreNode node_n2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_n2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPNode _node_s;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 3 to agree with the NodeNums enum and the switch in getNodeAt.
			/// </summary>
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Maps an index to a node in NodeNums order: 0 gives n1, 1 gives n2 and 2 gives s; any
			/// other index, including a negative one, returns null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthCentreDoorByNum_NodeNums.@n1: return _node_n1;
				case (int)addNorthSouthCentreDoorByNum_NodeNums.@n2: return _node_n2;
				case (int)addNorthSouthCentreDoorByNum_NodeNums.@s: return _node_s;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_ex1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_ey1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_ey1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_ex2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_ex2; } }
			public GRGEN_LGSP.LGSPEdge _edge_ex1;
			public GRGEN_LGSP.LGSPEdge _edge_ey1;
			public GRGEN_LGSP.LGSPEdge _edge_ex2;
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 3; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthCentreDoorByNum_EdgeNums.@ex1: return _edge_ex1;
				case (int)addNorthSouthCentreDoorByNum_EdgeNums.@ey1: return _edge_ey1;
				case (int)addNorthSouthCentreDoorByNum_EdgeNums.@ex2: return _edge_ex2;
				default: return null;
				}
			}

			/// <summary>
			/// The variables hold the caller's inputs captured with the match; getVariableAt boxes
			/// them into object.
			/// </summary>
			public int var_toAxisID { get { return _var_toAxisID; } }
			public int var_fromAxisID { get { return _var_fromAxisID; } }
			public System.Int32 _var_toAxisID;
			public System.Int32 _var_fromAxisID;
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 2; } }
			/// <summary>
			/// Index follows VariableNums: 0 is toAxisID and 1 is fromAxisID, so inputs given in
			/// the order (fromAxisID, toAxisID) come back reversed; any other index gives null.
			/// </summary>
			public object getVariableAt(int index)											
			{																							
				switch(index) {																					
				case (int)addNorthSouthCentreDoorByNum_VariableNums.@toAxisID: return _var_toAxisID;
				case (int)addNorthSouthCentreDoorByNum_VariableNums.@fromAxisID: return _var_fromAxisID;
				default: return null;
				}				
			}				

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// The pattern has no embedded subpatterns, alternatives, iterateds or independents, so
			/// these counts are 0 and each lookup below returns null for every index.
			/// </summary>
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
			/// <summary>
			/// END_OF_ENUM is 0 here, so index 0 hits that case; both branches return null.
			/// </summary>
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{																							
				switch(index) {																					
				case (int)addNorthSouthCentreDoorByNum_AltNums.END_OF_ENUM: return null;
				default: return null;
				}				
			}				

			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{																							
				switch(index) {																					
				case (int)addNorthSouthCentreDoorByNum_IterNums.END_OF_ENUM: return null;
				default: return null;
				}				
			}				

			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{																							
				switch(index) {																					
				case (int)addNorthSouthCentreDoorByNum_IdptNums.END_OF_ENUM: return null;
				default: return null;
				}				
			}				

			/// <summary>
			/// Reads the static instance field directly, so Instance must have been read before;
			/// otherwise instance is null and this, along with ToString, throws
			/// NullReferenceException.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthSouthCentreDoorByNum.instance.pat_addNorthSouthCentreDoorByNum; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone goes through the copy constructor; the enclosing-match link is not copied and
			/// is null in the clone.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthSouthCentreDoorByNum(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Shallow copy: the clone refers to the same graph nodes and edges and holds the same
			/// axis values.
			/// </summary>
			public Match_addNorthSouthCentreDoorByNum(Match_addNorthSouthCentreDoorByNum that)
			{
				_node_n1 = that._node_n1;
				_node_n2 = that._node_n2;
				_node_s = that._node_s;
				_edge_ex1 = that._edge_ex1;
				_edge_ey1 = that._edge_ey1;
				_edge_ex2 = that._edge_ex2;
				_var_toAxisID = that._var_toAxisID;
				_var_fromAxisID = that._var_fromAxisID;
			}
			/// <summary>
			/// Leaves all fields at their defaults, with null elements and zero axis IDs, until the
			/// match is filled in.
			/// </summary>
			public Match_addNorthSouthCentreDoorByNum()
			{
			}

			/// <summary>
			/// These nested enums repeat the rule's orders with an END_OF_ENUM marker equal to the
			/// element count, for example 3 for nodes and 2 for variables.
			/// </summary>
			public enum addNorthSouthCentreDoorByNum_NodeNums { @n1, @n2, @s, END_OF_ENUM };
			public enum addNorthSouthCentreDoorByNum_EdgeNums { @ex1, @ey1, @ex2, END_OF_ENUM };
			public enum addNorthSouthCentreDoorByNum_VariableNums { @toAxisID, @fromAxisID, END_OF_ENUM };
			/// <summary>
			/// These enums hold only END_OF_ENUM, which is 0, because the pattern has none of these
			/// parts.
			/// </summary>
			public enum addNorthSouthCentreDoorByNum_AltNums { END_OF_ENUM };
			public enum addNorthSouthCentreDoorByNum_IterNums { END_OF_ENUM };
			public enum addNorthSouthCentreDoorByNum_IdptNums { END_OF_ENUM };
			public enum addNorthSouthCentreDoorByNum_SubNums { END_OF_ENUM };
		}
	}
}
