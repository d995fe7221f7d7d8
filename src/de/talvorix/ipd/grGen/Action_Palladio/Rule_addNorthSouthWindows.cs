/*
 * Defines a graph rewrite rule that starts from a given Y-direction edge and looks for three more
 * such edges around it. Two of the edges leave one node, the other two leave a second node, and
 * the AxisID values must line up. The rule then sets Window to true and Door to false on all four
 * edges. Rule_addNorthSouthWindows is a singleton: the constructor records the name and signature,
 * initialize builds the pattern graph once, and Modify rewrites a found match.
 * Match_addNorthSouthWindows carries one match's nodes and edges and exposes them by name and by
 * index.
 */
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
	/// Holds the pattern that the matcher searches for, plus the attribute changes applied to each
	/// match it finds.
	/// </summary>
	public class Rule_addNorthSouthWindows : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Created and initialized only through Instance; Match_addNorthSouthWindows.Pattern reads
		/// this field directly.
		/// </summary>
		private static Rule_addNorthSouthWindows instance = null;

		/// <summary>
		/// Allowed-type arrays, one per pattern element, handed to the matching PatternNode or
		/// PatternEdge constructor in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindows_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindows_node_rn11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindows_node_rn12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindows_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindows_node_rn21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindows_node_rn22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindows_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthWindows_edge_yde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthWindows_edge_yde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthWindows_edge_yde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthWindows_edge_yde22_AllowedTypes = null;
		/// <summary>
		/// Boolean type tables, one per element, passed alongside the allowed-type arrays above.
		/// </summary>
		public static bool[] addNorthSouthWindows_node_o1_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_node_rn11_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_node_rn12_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_node_o2_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_node_rn21_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_node_rn22_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_node_s_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_edge_yde11_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_edge_yde12_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_edge_yde21_IsAllowedType = null;
		public static bool[] addNorthSouthWindows_edge_yde22_IsAllowedType = null;

		/// <summary>
		/// Built in initialize, then also assigned to the inherited patternGraph field.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addNorthSouthWindows;

		/// <summary>
		/// The order of these enums matches the element arrays given to PatternGraph and the rows
		/// and columns of its homomorphism matrices, so all three must be reordered together.
		/// </summary>
		public enum addNorthSouthWindows_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22, @s };
		public enum addNorthSouthWindows_EdgeNums { @yde11, @yde12, @yde21, @yde22 };
		/// <summary>
		/// Both arrays are empty because the rule only changes attributes and never adds nodes or
		/// edges.
		/// </summary>
		private static string[] addNorthSouthWindows_addedNodeNames = new string[] {  };
		private static string[] addNorthSouthWindows_addedEdgeNames = new string[] {  };

		/// <summary>
		/// On first access this builds the object and runs initialize before returning it, so later
		/// callers always get a pattern that is already built.
		/// </summary>
		public static Rule_addNorthSouthWindows Instance { get { if(instance==null) { instance = new Rule_addNorthSouthWindows(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Sets only the rule's signature; initialize builds the pattern graph.
		/// </summary>
		private Rule_addNorthSouthWindows()
		{
			name = "addNorthSouthWindows";
			// The rule takes exactly one input, the edge matched as yde11, so each application is
			// tied to a starting edge chosen by the caller. It defines nothing and returns
			// nothing.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar };
			inputNames = new string[] { "addNorthSouthWindows_edge_yde11" };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds the seven pattern nodes, the four pattern edges and the eight conditions, then
		/// joins them into pat_addNorthSouthWindows and wires up each edge's endpoints.
		/// </summary>
		private void initialize()
		{
			// All false, so no two nodes get a global homomorphism exemption; the same holds for
			// the edge matrix below.
			bool[,] addNorthSouthWindows_isNodeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			bool[,] addNorthSouthWindows_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// o1 and o2 are typed only as plain nodes; cond_2 and cond_1 narrow them to an exact
			// type.
			GRGEN_LGSP.PatternNode node_o1 = new GRGEN_LGSP.PatternNode((int) 0, "GRGEN_LIBGR.INode", "addNorthSouthWindows_node_o1", "o1", addNorthSouthWindows_node_o1_AllowedTypes, addNorthSouthWindows_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The four room nodes are the targets of the four edges: rn11 and rn12 hang off o1,
			// and rn21 and rn22 hang off o2.
			GRGEN_LGSP.PatternNode node_rn11 = new GRGEN_LGSP.PatternNode((int) 8, "GRGEN_MODEL.IRoomNode", "addNorthSouthWindows_node_rn11", "rn11", addNorthSouthWindows_node_rn11_AllowedTypes, addNorthSouthWindows_node_rn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_rn12 = new GRGEN_LGSP.PatternNode((int) 8, "GRGEN_MODEL.IRoomNode", "addNorthSouthWindows_node_rn12", "rn12", addNorthSouthWindows_node_rn12_AllowedTypes, addNorthSouthWindows_node_rn12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_o2 = new GRGEN_LGSP.PatternNode((int) 0, "GRGEN_LIBGR.INode", "addNorthSouthWindows_node_o2", "o2", addNorthSouthWindows_node_o2_AllowedTypes, addNorthSouthWindows_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_rn21 = new GRGEN_LGSP.PatternNode((int) 8, "GRGEN_MODEL.IRoomNode", "addNorthSouthWindows_node_rn21", "rn21", addNorthSouthWindows_node_rn21_AllowedTypes, addNorthSouthWindows_node_rn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode node_rn22 = new GRGEN_LGSP.PatternNode((int) 8, "GRGEN_MODEL.IRoomNode", "addNorthSouthWindows_node_rn22", "rn22", addNorthSouthWindows_node_rn22_AllowedTypes, addNorthSouthWindows_node_rn22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s has no edges to the other elements. It is matched on its own and constrains the
			// match only through cond_0.
			GRGEN_LGSP.PatternNode node_s = new GRGEN_LGSP.PatternNode((int) 1, "GRGEN_MODEL.IStatusNode", "addNorthSouthWindows_node_s", "s", addNorthSouthWindows_node_s_AllowedTypes, addNorthSouthWindows_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// yde11 differs from the other three edges in one constructor argument because it is
			// the rule's input and is not searched for.
			GRGEN_LGSP.PatternEdge edge_yde11 = new GRGEN_LGSP.PatternEdge(false, (int) 5, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde11", "yde11", addNorthSouthWindows_edge_yde11_AllowedTypes, addNorthSouthWindows_edge_yde11_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_yde12 = new GRGEN_LGSP.PatternEdge(false, (int) 5, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde12", "yde12", addNorthSouthWindows_edge_yde12_AllowedTypes, addNorthSouthWindows_edge_yde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_yde21 = new GRGEN_LGSP.PatternEdge(false, (int) 5, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde21", "yde21", addNorthSouthWindows_edge_yde21_AllowedTypes, addNorthSouthWindows_edge_yde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge edge_yde22 = new GRGEN_LGSP.PatternEdge(false, (int) 5, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde22", "yde22", addNorthSouthWindows_edge_yde22_AllowedTypes, addNorthSouthWindows_edge_yde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Matches only when the State attribute of s, cast to int, equals 50.
			GRGEN_LGSP.PatternCondition cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addNorthSouthWindows_node_s", "State"), false), new GRGEN_EXPR.Constant("50"))
				, new string[] { "addNorthSouthWindows_node_s" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The rule compares types with equality rather than a subtype test, so o2 must be
			// exactly OrientationNode or exactly PorticoNode. A subtype of either fails. cond_2
			// puts the same rule on o1.
			GRGEN_LGSP.PatternCondition cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthWindows_node_o2"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthWindows_node_o2"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar")))
				, new string[] { "addNorthSouthWindows_node_o2" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			GRGEN_LGSP.PatternCondition cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthWindows_node_o1"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthWindows_node_o1"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar")))
				, new string[] { "addNorthSouthWindows_node_o1" }, new string[] {  }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The two edges leaving o1 must carry opposite AxisID values. For example, if yde11
			// has 3, yde12 needs -3. A value of 0 pairs with 0.
			GRGEN_LGSP.PatternCondition cond_3 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde11", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde12", "AxisID"), new GRGEN_EXPR.Constant("-1")))
				, new string[] {  }, new string[] { "addNorthSouthWindows_edge_yde11", "addNorthSouthWindows_edge_yde12" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The pair at o2 must share yde11's axis: yde21.AxisID equals yde11.AxisID. cond_5
			// then forces yde22 to the opposite sign, so from 3 the four edges carry 3, -3, 3, -3.
			GRGEN_LGSP.PatternCondition cond_4 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde21", "AxisID"))
				, new string[] {  }, new string[] { "addNorthSouthWindows_edge_yde11", "addNorthSouthWindows_edge_yde21" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			GRGEN_LGSP.PatternCondition cond_5 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde21", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde22", "AxisID"), new GRGEN_EXPR.Constant("-1")))
				, new string[] {  }, new string[] { "addNorthSouthWindows_edge_yde21", "addNorthSouthWindows_edge_yde22" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// Requiring Window to be false on the input edge means that, after Modify sets it to
			// true, the rule no longer matches from that same edge.
			GRGEN_LGSP.PatternCondition cond_6 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde11", "Window"), new GRGEN_EXPR.Constant("false"))
				, new string[] {  }, new string[] { "addNorthSouthWindows_edge_yde11" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// The input edge must also have Wall set. Only yde11 is checked for Window and Wall;
			// the other three edges are not.
			GRGEN_LGSP.PatternCondition cond_7 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindows_edge_yde11", "Wall"), new GRGEN_EXPR.Constant("true"))
				, new string[] {  }, new string[] { "addNorthSouthWindows_edge_yde11" }, new string[] {  }, new GRGEN_LIBGR.VarType[] {  });
			// In the node homomorphism matrix, true appears off the diagonal only for rn11 with
			// rn12 and for rn21 with rn22. So each pair may bind to the same room node, while
			// every other pair of nodes must be distinct. The edge matrix is the identity, so all
			// four edges must be different graph edges.
			pat_addNorthSouthWindows = new GRGEN_LGSP.PatternGraph(
				"addNorthSouthWindows",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { node_o1, node_rn11, node_rn12, node_o2, node_rn21, node_rn22, node_s }, 
				new GRGEN_LGSP.PatternEdge[] { edge_yde11, edge_yde12, edge_yde21, edge_yde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { cond_0, cond_1, cond_2, cond_3, cond_4, cond_5, cond_6, cond_7 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[7, 7] {
					{ true, false, false, false, false, false, false, },
					{ false, true, true, false, false, false, false, },
					{ false, true, true, false, false, false, false, },
					{ false, false, false, true, false, false, false, },
					{ false, false, false, false, true, true, false, },
					{ false, false, false, false, true, true, false, },
					{ false, false, false, false, false, false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				addNorthSouthWindows_isNodeHomomorphicGlobal,
				addNorthSouthWindows_isEdgeHomomorphicGlobal,
				new bool[7] { false, false, false, false, false, false, false, },
				new bool[4] { false, false, false, false, }
			);
			// These maps fix direction: each edge runs from o1 or o2 to its room node, and a graph
			// edge pointing the other way does not match.
			pat_addNorthSouthWindows.edgeToSourceNode.Add(edge_yde11, node_o1);
			pat_addNorthSouthWindows.edgeToTargetNode.Add(edge_yde11, node_rn11);
			pat_addNorthSouthWindows.edgeToSourceNode.Add(edge_yde12, node_o1);
			pat_addNorthSouthWindows.edgeToTargetNode.Add(edge_yde12, node_rn12);
			pat_addNorthSouthWindows.edgeToSourceNode.Add(edge_yde21, node_o2);
			pat_addNorthSouthWindows.edgeToTargetNode.Add(edge_yde21, node_rn21);
			pat_addNorthSouthWindows.edgeToSourceNode.Add(edge_yde22, node_o2);
			pat_addNorthSouthWindows.edgeToTargetNode.Add(edge_yde22, node_rn22);

			// Every element is defined in this pattern except the input edge, which gets null
			// below.
			node_o1.pointOfDefinition = pat_addNorthSouthWindows;
			node_rn11.pointOfDefinition = pat_addNorthSouthWindows;
			node_rn12.pointOfDefinition = pat_addNorthSouthWindows;
			node_o2.pointOfDefinition = pat_addNorthSouthWindows;
			node_rn21.pointOfDefinition = pat_addNorthSouthWindows;
			node_rn22.pointOfDefinition = pat_addNorthSouthWindows;
			node_s.pointOfDefinition = pat_addNorthSouthWindows;
			edge_yde11.pointOfDefinition = null;
			edge_yde12.pointOfDefinition = pat_addNorthSouthWindows;
			edge_yde21.pointOfDefinition = pat_addNorthSouthWindows;
			edge_yde22.pointOfDefinition = pat_addNorthSouthWindows;

			// Hands the finished pattern to the base LGSPRulePattern.
			patternGraph = pat_addNorthSouthWindows;
		}


		/// <summary>
		/// Applies one match by writing Window and then Door on the four matched edges. Each write
		/// is announced through ChangingEdgeAttribute before the attribute is assigned.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast throws if given a match from another rule, since Modify reads the concrete
			// Match_addNorthSouthWindows fields.
			GRGEN_ACTIONS.Rule_addNorthSouthWindows.Match_addNorthSouthWindows curMatch = (GRGEN_ACTIONS.Rule_addNorthSouthWindows.Match_addNorthSouthWindows)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_yde11 = curMatch._edge_yde11;
			GRGEN_LGSP.LGSPEdge edge_yde12 = curMatch._edge_yde12;
			GRGEN_LGSP.LGSPEdge edge_yde21 = curMatch._edge_yde21;
			GRGEN_LGSP.LGSPEdge edge_yde22 = curMatch._edge_yde22;
			GRGEN_MODEL.@IYDirectionEdge yde11 = curMatch.@edge_yde11;
			GRGEN_MODEL.@IYDirectionEdge yde12 = curMatch.@edge_yde12;
			GRGEN_MODEL.@IYDirectionEdge yde21 = curMatch.@edge_yde21;
			GRGEN_MODEL.@IYDirectionEdge yde22 = curMatch.@edge_yde22;
			// Registers the empty added-name lists, since this rewrite creates no elements.
			graph.SettingAddedNodeNames( addNorthSouthWindows_addedNodeNames );
			graph.SettingAddedEdgeNames( addNorthSouthWindows_addedEdgeNames );
			// Each attribute write comes in three steps: a local value, a change notice to the
			// graph while the old value is still in place, then the assignment through the typed
			// edge view.
			bool tempvar_0 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde11, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);
			yde11.@Window = tempvar_0;
			bool tempvar_1 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde12, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_1, null);
			yde12.@Window = tempvar_1;
			bool tempvar_2 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde21, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_2, null);
			yde21.@Window = tempvar_2;
			bool tempvar_3 = (bool)true;
			graph.ChangingEdgeAttribute(edge_yde22, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_3, null);
			yde22.@Window = tempvar_3;
			// The door writes come after all four window writes. No write reads another attribute,
			// so this order does not affect the final values.
			bool tempvar_4 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde11, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_4, null);
			yde11.@Door = tempvar_4;
			bool tempvar_5 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde12, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_5, null);
			yde12.@Door = tempvar_5;
			bool tempvar_6 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde21, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_6, null);
			yde21.@Door = tempvar_6;
			bool tempvar_7 = (bool)false;
			graph.ChangingEdgeAttribute(edge_yde22, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_7, null);
			yde22.@Door = tempvar_7;
		}
		/// <summary>
		/// The empty static constructor leaves the allowed-type fields at their null initializers.
		/// </summary>
		static Rule_addNorthSouthWindows() {
		}

		/// <summary>
		/// The typed view of a match that callers use to read the bound elements by name.
		/// </summary>
		public interface IMatch_addNorthSouthWindows : GRGEN_LIBGR.IMatch
		{
			//Nodes
			@GRGEN_LIBGR.INode node_o1 { get; }
			@GRGEN_MODEL.@IRoomNode node_rn11 { get; }
			@GRGEN_MODEL.@IRoomNode node_rn12 { get; }
			@GRGEN_LIBGR.INode node_o2 { get; }
			@GRGEN_MODEL.@IRoomNode node_rn21 { get; }
			@GRGEN_MODEL.@IRoomNode node_rn22 { get; }
			@GRGEN_MODEL.@IStatusNode node_s { get; }
			//Edges
			@GRGEN_MODEL.@IYDirectionEdge edge_yde11 { get; }
			@GRGEN_MODEL.@IYDirectionEdge edge_yde12 { get; }
			@GRGEN_MODEL.@IYDirectionEdge edge_yde21 { get; }
			@GRGEN_MODEL.@IYDirectionEdge edge_yde22 { get; }
			//further match object stuff
			new void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Stores one found binding as raw node and edge references. The typed properties cast
		/// these references on each read.
		/// </summary>
		public class Match_addNorthSouthWindows : GRGEN_LGSP.ListElement<Match_addNorthSouthWindows>, IMatch_addNorthSouthWindows
		{
			/// <summary>
			/// END_OF_ENUM equals the number of nodes, 7, which matches NumberOfNodes.
			/// </summary>
			public enum addNorthSouthWindows_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22, @s, END_OF_ENUM };
			public GRGEN_LIBGR.INode node_o1 { get { return _node_o1; } }
			public GRGEN_MODEL.@IRoomNode node_rn11 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn11; } }
			public GRGEN_MODEL.@IRoomNode node_rn12 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn12; } }
			public GRGEN_LIBGR.INode node_o2 { get { return _node_o2; } }
			public GRGEN_MODEL.@IRoomNode node_rn21 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn21; } }
			public GRGEN_MODEL.@IRoomNode node_rn22 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn22; } }
			public GRGEN_MODEL.@IStatusNode node_s { get { return (GRGEN_MODEL.@IStatusNode)_node_s; } }
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 7; } }
			/// <summary>
			/// Maps an index in enum order to its node, so index 3 returns _node_o2. Any index
			/// outside 0 to 6 returns null instead of throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthWindows_NodeNums.@o1: return _node_o1;
				case (int)addNorthSouthWindows_NodeNums.@rn11: return _node_rn11;
				case (int)addNorthSouthWindows_NodeNums.@rn12: return _node_rn12;
				case (int)addNorthSouthWindows_NodeNums.@o2: return _node_o2;
				case (int)addNorthSouthWindows_NodeNums.@rn21: return _node_rn21;
				case (int)addNorthSouthWindows_NodeNums.@rn22: return _node_rn22;
				case (int)addNorthSouthWindows_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			public GRGEN_MODEL.@IYDirectionEdge edge_yde11 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde11; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde12 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde12; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde21 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde21; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde22 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde22; } }
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Works like getNodeAt for the four edges: index 0 is yde11, and any index outside 0
			/// to 3 returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthWindows_EdgeNums.@yde11: return _edge_yde11;
				case (int)addNorthSouthWindows_EdgeNums.@yde12: return _edge_yde12;
				case (int)addNorthSouthWindows_EdgeNums.@yde21: return _edge_yde21;
				case (int)addNorthSouthWindows_EdgeNums.@yde22: return _edge_yde22;
				default: return null;
				}
			}
			
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The rule has no variables, subpatterns, alternatives, iterateds or independents, so
			/// each of the counts here is 0 and each getter returns null.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index) { return null; }
			
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index) { return null; }
			
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index) { return null; }
			
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index) { return null; }
			
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index) { return null; }
			
			/// <summary>
			/// Reads the static instance field without going through Instance, so this throws if
			/// the rule was never initialized.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthSouthWindows.instance.pat_addNorthSouthWindows; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_rn11;
			public GRGEN_LGSP.LGSPNode _node_rn12;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node_rn21;
			public GRGEN_LGSP.LGSPNode _node_rn22;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_yde11;
			public GRGEN_LGSP.LGSPEdge _edge_yde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde21;
			public GRGEN_LGSP.LGSPEdge _edge_yde22;
			public enum addNorthSouthWindows_EdgeNums { @yde11, @yde12, @yde21, @yde22, END_OF_ENUM };
			public enum addNorthSouthWindows_VariableNums { END_OF_ENUM };
			public enum addNorthSouthWindows_SubNums { END_OF_ENUM };
			public enum addNorthSouthWindows_IterNums { END_OF_ENUM };
			public enum addNorthSouthWindows_IdptNums { END_OF_ENUM };
			public enum addNorthSouthWindows_AltNums { END_OF_ENUM };
			//IMatch implementation
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthSouthWindows(this); }
			/// <summary>
			/// The enclosing-match link is set from outside, and the copy constructor does not
			/// carry it over.
			/// </summary>
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Gives only the pattern name, not the bound elements, and depends on Pattern being
			/// available.
			/// </summary>
			public override string ToString() {
				return "Match of " + Pattern.Name;
			}
		
			/// <summary>
			/// Copies the eleven element references, so the copy shares the same graph objects.
			/// _matchOfEnclosingPattern stays null in the copy.
			/// </summary>
			public Match_addNorthSouthWindows(Match_addNorthSouthWindows that)
			{
				_node_o1 = that._node_o1;
				_node_rn11 = that._node_rn11;
				_node_rn12 = that._node_rn12;
				_node_o2 = that._node_o2;
				_node_rn21 = that._node_rn21;
				_node_rn22 = that._node_rn22;
				_node_s = that._node_s;
				_edge_yde11 = that._edge_yde11;
				_edge_yde12 = that._edge_yde12;
				_edge_yde21 = that._edge_yde21;
				_edge_yde22 = that._edge_yde22;
			}
			/// <summary>
			/// Leaves every element reference null until the matcher fills in the fields.
			/// </summary>
			public Match_addNorthSouthWindows()
			{
			}
		}
	}
}
