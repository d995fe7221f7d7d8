/*
 * Defines a graph rewrite rule that matches two RoomCentreNode nodes joined by a given
 * YDirectionEdge whose AxisID is 0, plus a StatusNode whose State reads 30, and requires an
 * independent side pattern in which XDirectionEdges touching both nodes carry equal Offset values.
 * The singleton Instance builds both pattern graphs once in initialize, and the Match classes
 * carry the bound elements that Modify reads back. Modify changes nothing directly: it hands the
 * two centre nodes and the offset to ApplyXGRS_realignYCentreEdge_0. That method runs
 * sameMinYInterval, then sameMaxYInterval, then setOffset repeatedly, stopping early if either of
 * the first two finds no match.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule description object; pattern data lives in instance fields set up by initialize, and the
	/// rewrite part is Modify plus the static sequence method.
	/// </summary>
	public class Rule_realignYCentreEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Singleton created lazily by Instance. Both Match classes read their pattern graphs
		/// through this field, so Instance must have run before their Pattern property is used.
		/// </summary>
		private static Rule_realignYCentreEdge instance = null;
		/// <summary>
		/// Allowed-type tables for the three nodes. The static constructor sets every one to null,
		/// and initialize passes them unchanged into the PatternNode constructors.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] realignYCentreEdge_node_rcn1_AllowedTypes;
		public static GRGEN_LIBGR.NodeType[] realignYCentreEdge_node_rcn2_AllowedTypes;
		public static GRGEN_LIBGR.NodeType[] realignYCentreEdge_node_s_AllowedTypes;
		public static bool[] realignYCentreEdge_node_rcn1_IsAllowedType;
		public static bool[] realignYCentreEdge_node_rcn2_IsAllowedType;
		public static bool[] realignYCentreEdge_node_s_IsAllowedType;
		/// <summary>
		/// Type tables for the parameter edge y1, also null and handed to its PatternEdge.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] realignYCentreEdge_edge_y1_AllowedTypes;
		public static bool[] realignYCentreEdge_edge_y1_IsAllowedType;
		/// <summary>
		/// Top-level pattern graph, built in initialize and also published through the inherited
		/// patternGraph field. Match_realignYCentreEdge.Pattern returns it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_realignYCentreEdge;
		/// <summary>
		/// Type tables for the four XDirectionEdge edges of the independent pattern idpt_0,
		/// likewise null.
		/// </summary>
		public static GRGEN_LIBGR.EdgeType[] realignYCentreEdge_idpt_0_edge_xde11_AllowedTypes;
		public static GRGEN_LIBGR.EdgeType[] realignYCentreEdge_idpt_0_edge_xde12_AllowedTypes;
		public static GRGEN_LIBGR.EdgeType[] realignYCentreEdge_idpt_0_edge_xde21_AllowedTypes;
		public static GRGEN_LIBGR.EdgeType[] realignYCentreEdge_idpt_0_edge_xde22_AllowedTypes;
		public static bool[] realignYCentreEdge_idpt_0_edge_xde11_IsAllowedType;
		public static bool[] realignYCentreEdge_idpt_0_edge_xde12_IsAllowedType;
		public static bool[] realignYCentreEdge_idpt_0_edge_xde21_IsAllowedType;
		public static bool[] realignYCentreEdge_idpt_0_edge_xde22_IsAllowedType;
		/// <summary>
		/// Independent pattern that must also be found for a match to count. It reuses the rcn1 and
		/// rcn2 PatternNode objects of the main pattern, so it is checked against the nodes already
		/// bound there.
		/// </summary>
		public GRGEN_LGSP.PatternGraph realignYCentreEdge_idpt_0;


		/// <summary>
		/// Private, so only Instance creates the rule. Input 0 is the YDirectionEdge for y1 and
		/// input 1 is the double offset. This order must agree with the parameter indexes given in
		/// initialize: 0 for y1 and 1 for offset.
		/// </summary>
		private Rule_realignYCentreEdge()
		{
			name = "realignYCentreEdge";
			inputs = new GRGEN_LIBGR.GrGenType[] { de.talvorix.ipd.grGen.Model_Palladio.EdgeType_YDirectionEdge.typeVar, GRGEN_LIBGR.VarType.GetVarType(typeof(double)), };
			inputNames = new string[] { "realignYCentreEdge_edge_y1", "realignYCentreEdge_var_offset",  };
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Runs once per singleton. idpt_0 is built before pat_realignYCentreEdge because the main
		/// graph's constructor takes it in its independents array; the back link embeddingGraph can
		/// only be set after both exist.
		/// </summary>
		private void initialize()
		{
			// No pair among rcn1, rcn2 and s is marked globally homomorphic. Rows and columns
			// follow the node array order rcn1, rcn2, s.
			bool[,] realignYCentreEdge_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] realignYCentreEdge_isEdgeHomomorphicGlobal = new bool[1, 1] {
				{ false, },
			};
			bool[] realignYCentreEdge_isNodeTotallyHomomorphic = new bool[3] { false, false, false };
			bool[] realignYCentreEdge_isEdgeTotallyHomomorphic = new bool[1] { false };
			// Variable for the offset input; its parameter index 1 matches its slot in inputs.
			GRGEN_LGSP.PatternVariable var_offset = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(double)), "realignYCentreEdge_var_offset", "offset", 1, false, null);
			// Parameter index -1 marks a node found by search, unlike y1, whose index is 0.
			GRGEN_LGSP.PatternNode realignYCentreEdge_node_rcn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "realignYCentreEdge_node_rcn1", "rcn1", realignYCentreEdge_node_rcn1_AllowedTypes, realignYCentreEdge_node_rcn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode realignYCentreEdge_node_rcn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomCentreNode, "GRGEN_MODEL.IRoomCentreNode", "realignYCentreEdge_node_rcn2", "rcn2", realignYCentreEdge_node_rcn2_AllowedTypes, realignYCentreEdge_node_rcn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// s touches no edge in either pattern, so the only thing constraining which StatusNode
			// it binds is cond_0.
			GRGEN_LGSP.PatternNode realignYCentreEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "realignYCentreEdge_node_s", "s", realignYCentreEdge_node_s_AllowedTypes, realignYCentreEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Parameter index 0 ties y1 to the first input, so the edge is supplied by the caller
			// rather than searched.
			GRGEN_LGSP.PatternEdge realignYCentreEdge_edge_y1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "realignYCentreEdge_edge_y1", "y1", realignYCentreEdge_edge_y1_AllowedTypes, realignYCentreEdge_edge_y1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			// Accepts s only if its State, cast to int, equals 30. For example, a State whose int
			// value is 30 passes and any other value fails. Only s is listed as a needed node, so
			// the check can run as soon as s is bound.
			GRGEN_LGSP.PatternCondition realignYCentreEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "realignYCentreEdge_node_s", "State"), false),
				new GRGEN_EXPR.Constant("30")),
				new string[] { "realignYCentreEdge_node_s" }, new string[] {  }, new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });

			// Accepts only a y1 whose AxisID is 0; y1 is the one needed edge.
			GRGEN_LGSP.PatternCondition realignYCentreEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "realignYCentreEdge_edge_y1", "AxisID"),
				new GRGEN_EXPR.Constant("0")),
				new string[] {  }, new string[] { "realignYCentreEdge_edge_y1" }, new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });

			// Homomorphism tables sized for idpt_0's two nodes and four edges; all entries are
			// false.
			bool[,] realignYCentreEdge_idpt_0_isNodeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[,] realignYCentreEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[] realignYCentreEdge_idpt_0_isNodeTotallyHomomorphic = new bool[2] { false, false };
			bool[] realignYCentreEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false };
			// Each of the four edges gets only one endpoint below: xde11 and xde21 end at rcn1 and
			// rcn2, while xde12 and xde22 start at them. Their other ends are left free.
			GRGEN_LGSP.PatternEdge realignYCentreEdge_idpt_0_edge_xde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYCentreEdge_idpt_0_edge_xde11", "xde11", realignYCentreEdge_idpt_0_edge_xde11_AllowedTypes, realignYCentreEdge_idpt_0_edge_xde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYCentreEdge_idpt_0_edge_xde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYCentreEdge_idpt_0_edge_xde12", "xde12", realignYCentreEdge_idpt_0_edge_xde12_AllowedTypes, realignYCentreEdge_idpt_0_edge_xde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYCentreEdge_idpt_0_edge_xde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYCentreEdge_idpt_0_edge_xde21", "xde21", realignYCentreEdge_idpt_0_edge_xde21_AllowedTypes, realignYCentreEdge_idpt_0_edge_xde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge realignYCentreEdge_idpt_0_edge_xde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "realignYCentreEdge_idpt_0_edge_xde22", "xde22", realignYCentreEdge_idpt_0_edge_xde22_AllowedTypes, realignYCentreEdge_idpt_0_edge_xde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The edges entering rcn1 and rcn2 must agree. For example, xde11.Offset 2.0 with
			// xde21.Offset 2.0 passes, but 2.0 with 3.0 fails.
			GRGEN_LGSP.PatternCondition realignYCentreEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYCentreEdge_idpt_0_edge_xde11", "Offset"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYCentreEdge_idpt_0_edge_xde21", "Offset")),
				new string[] {  }, new string[] { "realignYCentreEdge_idpt_0_edge_xde11", "realignYCentreEdge_idpt_0_edge_xde21" }, new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });

			// The edges leaving rcn1 and rcn2 must agree in the same way: xde12.Offset equal to
			// xde22.Offset.
			GRGEN_LGSP.PatternCondition realignYCentreEdge_idpt_0_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYCentreEdge_idpt_0_edge_xde12", "Offset"),
				new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "realignYCentreEdge_idpt_0_edge_xde22", "Offset")),
				new string[] {  }, new string[] { "realignYCentreEdge_idpt_0_edge_xde12", "realignYCentreEdge_idpt_0_edge_xde22" }, new string[] {  },
				new GRGEN_LIBGR.VarType[] {  });

			// The diagonal-only matrices mark each element homomorphic only to itself, so the four
			// pattern edges must bind four distinct graph edges. Without that, a single loop edge
			// on rcn1 could serve as both xde11 and xde12.
			realignYCentreEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"realignYCentreEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignYCentreEdge_node_rcn1, realignYCentreEdge_node_rcn2 }, 
				new GRGEN_LGSP.PatternEdge[] { realignYCentreEdge_idpt_0_edge_xde11, realignYCentreEdge_idpt_0_edge_xde12, realignYCentreEdge_idpt_0_edge_xde21, realignYCentreEdge_idpt_0_edge_xde22 }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { realignYCentreEdge_idpt_0_cond_0, realignYCentreEdge_idpt_0_cond_1, }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				realignYCentreEdge_idpt_0_isNodeHomomorphicGlobal,
				realignYCentreEdge_idpt_0_isEdgeHomomorphicGlobal,
				realignYCentreEdge_idpt_0_isNodeTotallyHomomorphic,
				realignYCentreEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// Only these four endpoint entries connect the xde edges to the shared nodes; removing
			// one would leave that edge unattached to rcn1 or rcn2.
			realignYCentreEdge_idpt_0.edgeToTargetNode.Add(realignYCentreEdge_idpt_0_edge_xde11, realignYCentreEdge_node_rcn1);
			realignYCentreEdge_idpt_0.edgeToSourceNode.Add(realignYCentreEdge_idpt_0_edge_xde12, realignYCentreEdge_node_rcn1);
			realignYCentreEdge_idpt_0.edgeToTargetNode.Add(realignYCentreEdge_idpt_0_edge_xde21, realignYCentreEdge_node_rcn2);
			realignYCentreEdge_idpt_0.edgeToSourceNode.Add(realignYCentreEdge_idpt_0_edge_xde22, realignYCentreEdge_node_rcn2);

			// idpt_0 sits in the second PatternGraph array, the independents slot, and the first
			// array of that pair is empty. Both conditions hang on the main graph, and the
			// diagonal matrices keep rcn1, rcn2 and s on three different nodes.
			pat_realignYCentreEdge = new GRGEN_LGSP.PatternGraph(
				"realignYCentreEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { realignYCentreEdge_node_rcn1, realignYCentreEdge_node_rcn2, realignYCentreEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { realignYCentreEdge_edge_y1 }, 
				new GRGEN_LGSP.PatternVariable[] { var_offset }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { realignYCentreEdge_idpt_0 }, 
				new GRGEN_LGSP.PatternCondition[] { realignYCentreEdge_cond_0, realignYCentreEdge_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[1, 1] {
					{ true, },
				},
				realignYCentreEdge_isNodeHomomorphicGlobal,
				realignYCentreEdge_isEdgeHomomorphicGlobal,
				realignYCentreEdge_isNodeTotallyHomomorphic,
				realignYCentreEdge_isEdgeTotallyHomomorphic
			);
			// y1 runs from rcn1 to rcn2, so the direction of the given edge decides which room
			// centre plays rcn1. Reversing it swaps the roles passed on to the sequence.
			pat_realignYCentreEdge.edgeToSourceNode.Add(realignYCentreEdge_edge_y1, realignYCentreEdge_node_rcn1);
			pat_realignYCentreEdge.edgeToTargetNode.Add(realignYCentreEdge_edge_y1, realignYCentreEdge_node_rcn2);
			// Back link from the independent to the graph that embeds it.
			realignYCentreEdge_idpt_0.embeddingGraph = pat_realignYCentreEdge;

			// rcn1, rcn2 and s are defined by the main graph even though idpt_0 also lists rcn1
			// and rcn2.
			realignYCentreEdge_node_rcn1.pointOfDefinition = pat_realignYCentreEdge;
			realignYCentreEdge_node_rcn2.pointOfDefinition = pat_realignYCentreEdge;
			realignYCentreEdge_node_s.pointOfDefinition = pat_realignYCentreEdge;
			// y1 gets no defining graph, in line with its being parameter 0 rather than a searched
			// element.
			realignYCentreEdge_edge_y1.pointOfDefinition = null;
			// The four XDirectionEdge edges are owned by idpt_0, which is the only graph listing
			// them.
			realignYCentreEdge_idpt_0_edge_xde11.pointOfDefinition = realignYCentreEdge_idpt_0;
			realignYCentreEdge_idpt_0_edge_xde12.pointOfDefinition = realignYCentreEdge_idpt_0;
			realignYCentreEdge_idpt_0_edge_xde21.pointOfDefinition = realignYCentreEdge_idpt_0;
			realignYCentreEdge_idpt_0_edge_xde22.pointOfDefinition = realignYCentreEdge_idpt_0;

			// Publishes the main graph through the inherited field used by the rest of the action
			// machinery.
			patternGraph = pat_realignYCentreEdge;
		}

		/// <summary>
		/// Reads only rcn1, rcn2 and offset from the match; y1, s and the idpt_0 match are not
		/// used. The boolean returned by the sequence is discarded, so Modify gives no sign of
		/// whether the sequence stopped early.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_realignYCentreEdge curMatch = (Match_realignYCentreEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_rcn1 = curMatch._node_rcn1;
			GRGEN_LGSP.LGSPNode node_rcn2 = curMatch._node_rcn2;
			double var_offset = curMatch._var_offset;
			// Both name arrays are empty, as the rule itself adds no nodes or edges.
			graph.SettingAddedNodeNames( realignYCentreEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( realignYCentreEdge_addedEdgeNames );
			// Assumes the environment passed in is an LGSPGraphProcessingEnvironment; any other
			// runtime type makes this cast throw InvalidCastException.
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			ApplyXGRS_realignYCentreEdge_0(procEnv, (GRGEN_MODEL.IRoomCentreNode)node_rcn1, (GRGEN_MODEL.IRoomCentreNode)node_rcn2, var_offset);
			return;
		}
		/// <summary>
		/// Runs the embedded sequence sameMinYInterval, then sameMaxYInterval, then setOffset
		/// repeated. Returns false as soon as either interval rule finds no match, otherwise true
		/// once the setOffset loop ends. Being static, it can also be called without a match
		/// object.
		/// </summary>
		public static bool ApplyXGRS_realignYCentreEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomCentreNode var_rcn1, GRGEN_MODEL.IRoomCentreNode var_rcn2, double var_offset)
		{
			Action_sameMinYInterval rule_sameMinYInterval = Action_sameMinYInterval.Instance;
			Action_sameMaxYInterval rule_sameMaxYInterval = Action_sameMaxYInterval.Instance;
			Action_setOffset rule_setOffset = Action_setOffset.Instance;
			// The 1 caps the search at one match, and the centre nodes are passed as IRoomNode.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matchesRule_sameMinYInterval_0 = rule_sameMinYInterval.Match(procEnv, 1, (GRGEN_MODEL.IRoomNode)var_rcn1, (GRGEN_MODEL.IRoomNode)var_rcn2);
			// The environment is told about the match set before, during and after the rewrite, in
			// the order Matched, Finishing, Finished; the Matched notice is sent even when the set
			// is empty.
			procEnv.Matched(matchesRule_sameMinYInterval_0, false);
			bool RulePattern_sameMinYInterval_0_isNonNull;
			Rule_sameMinYInterval.IMatch_sameMinYInterval match_rule_sameMinYInterval_0;
			if(matchesRule_sameMinYInterval_0.Count==0) {
				RulePattern_sameMinYInterval_0_isNonNull = false;
			} else {
				RulePattern_sameMinYInterval_0_isNonNull = true;
				// Counters are updated only when performance tracking is attached.
				if(procEnv.PerformanceInfo != null) {
					procEnv.PerformanceInfo.MatchesFound += matchesRule_sameMinYInterval_0.Count;
				}
				procEnv.Finishing(matchesRule_sameMinYInterval_0, false);
				// Only the first match is rewritten, which is the only one possible given the
				// limit of 1.
				match_rule_sameMinYInterval_0 = matchesRule_sameMinYInterval_0.FirstExact;
				rule_sameMinYInterval.Modify(procEnv, match_rule_sameMinYInterval_0);
				if(procEnv.PerformanceInfo != null) {
					procEnv.PerformanceInfo.RewritesPerformed++;
				}
				procEnv.Finished(matchesRule_sameMinYInterval_0, false);
			}
			// Short-circuit: without a sameMinYInterval match, neither sameMaxYInterval nor
			// setOffset runs.
			if(!( RulePattern_sameMinYInterval_0_isNonNull )) {
				return false;
			}
			// Reached only after sameMinYInterval has rewritten the graph, so this search sees
			// those changes.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matchesRule_sameMaxYInterval_0 = rule_sameMaxYInterval.Match(procEnv, 1, (GRGEN_MODEL.IRoomNode)var_rcn1, (GRGEN_MODEL.IRoomNode)var_rcn2);
			procEnv.Matched(matchesRule_sameMaxYInterval_0, false);
			bool RulePattern_sameMaxYInterval_0_isNonNull;
			Rule_sameMaxYInterval.IMatch_sameMaxYInterval match_rule_sameMaxYInterval_0;
			if(matchesRule_sameMaxYInterval_0.Count==0) {
				RulePattern_sameMaxYInterval_0_isNonNull = false;
			} else {
				RulePattern_sameMaxYInterval_0_isNonNull = true;
				if(procEnv.PerformanceInfo != null) {
					procEnv.PerformanceInfo.MatchesFound += matchesRule_sameMaxYInterval_0.Count;
				}
				procEnv.Finishing(matchesRule_sameMaxYInterval_0, false);
				match_rule_sameMaxYInterval_0 = matchesRule_sameMaxYInterval_0.FirstExact;
				rule_sameMaxYInterval.Modify(procEnv, match_rule_sameMaxYInterval_0);
				if(procEnv.PerformanceInfo != null) {
					procEnv.PerformanceInfo.RewritesPerformed++;
				}
				procEnv.Finished(matchesRule_sameMaxYInterval_0, false);
			}
			// As above, a missing sameMaxYInterval match ends the sequence with false. The changes
			// sameMinYInterval already made stay in place.
			if(!( RulePattern_sameMaxYInterval_0_isNonNull )) {
				return false;
			}
			// Counts successful setOffset rewrites.
			long i = 0; // loop variable
			while(true) {
				// The same nodes, the same offset and the constant 1 are passed on every pass.
				// What changes between passes is the graph, as altered by the previous rewrite.
				GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matchesRule_setOffset_0 = rule_setOffset.Match(procEnv, 1, (GRGEN_MODEL.IRoomNode)var_rcn1, (GRGEN_MODEL.IRoomNode)var_rcn2, (double)var_offset, (int)1);
				procEnv.Matched(matchesRule_setOffset_0, false);
				bool RulePattern_setOffset_0_isNonNull;
				Rule_setOffset.IMatch_setOffset match_rule_setOffset_0;
				if(matchesRule_setOffset_0.Count==0) {
					RulePattern_setOffset_0_isNonNull = false;
				} else {
					RulePattern_setOffset_0_isNonNull = true;
					if(procEnv.PerformanceInfo != null) {
						procEnv.PerformanceInfo.MatchesFound += matchesRule_setOffset_0.Count;
					}
					procEnv.Finishing(matchesRule_setOffset_0, false);
					match_rule_setOffset_0 = matchesRule_setOffset_0.FirstExact;
					rule_setOffset.Modify(procEnv, match_rule_setOffset_0);
					if(procEnv.PerformanceInfo != null) {
						procEnv.PerformanceInfo.RewritesPerformed++;
					}
					procEnv.Finished(matchesRule_setOffset_0, false);
				}
				// The loop ends only when setOffset finds no match, so its rewrite must eventually
				// stop it from matching, or the loop does not end.
				if(!( RulePattern_setOffset_0_isNonNull )) {
					break;
				}
				++i;
			}
			// i starts at zero and is only incremented, so a loop that ends after zero rewrites
			// still yields true. Only the two interval rules can make the sequence fail.
			bool match = i >= 0;
			return match;
		}

		/// <summary>
		/// Lazily creates the singleton and runs initialize on first access. Later calls return the
		/// same object with the pattern graphs already built.
		/// </summary>
		public static Rule_realignYCentreEdge Instance { get { if (instance==null) { instance = new Rule_realignYCentreEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Sets every element type table to null before any instance is built.
		/// </summary>
		static Rule_realignYCentreEdge() {
			realignYCentreEdge_node_rcn1_AllowedTypes = null;
			realignYCentreEdge_node_rcn2_AllowedTypes = null;
			realignYCentreEdge_node_s_AllowedTypes = null;
			realignYCentreEdge_node_rcn1_IsAllowedType = null;
			realignYCentreEdge_node_rcn2_IsAllowedType = null;
			realignYCentreEdge_node_s_IsAllowedType = null;
			realignYCentreEdge_edge_y1_AllowedTypes = null;
			realignYCentreEdge_edge_y1_IsAllowedType = null;
			realignYCentreEdge_idpt_0_edge_xde11_AllowedTypes = null;
			realignYCentreEdge_idpt_0_edge_xde12_AllowedTypes = null;
			realignYCentreEdge_idpt_0_edge_xde21_AllowedTypes = null;
			realignYCentreEdge_idpt_0_edge_xde22_AllowedTypes = null;
			realignYCentreEdge_idpt_0_edge_xde11_IsAllowedType = null;
			realignYCentreEdge_idpt_0_edge_xde12_IsAllowedType = null;
			realignYCentreEdge_idpt_0_edge_xde21_IsAllowedType = null;
			realignYCentreEdge_idpt_0_edge_xde22_IsAllowedType = null;
		}
		/// <summary>
		/// Empty name lists handed to the graph in Modify.
		/// </summary>
		private static string[] realignYCentreEdge_addedNodeNames = new string[] {  };
		private static string[] realignYCentreEdge_addedEdgeNames = new string[] {  };

		/// <summary>
		/// One found occurrence of the rule pattern. Raw LGSP fields hold the bound elements, typed
		/// properties cast them on each read, and the enums give the index order used by the getXAt
		/// methods.
		/// </summary>
		public class Match_realignYCentreEdge : GRGEN_LGSP.ListElement<Match_realignYCentreEdge>, IMatch_realignYCentreEdge
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// The ordinals rcn1 = 0, rcn2 = 1 and s = 2 are the indexes getNodeAt accepts;
			/// END_OF_ENUM equals the count of 3.
			/// </summary>
			public enum realignYCentreEdge_NodeNums { @rcn1, @rcn2, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Any index outside 0 to 2 falls to default and yields null, for example getNodeAt(3).
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignYCentreEdge_NodeNums.@rcn1: return _node_rcn1;
				case (int)realignYCentreEdge_NodeNums.@rcn2: return _node_rcn2;
				case (int)realignYCentreEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public GRGEN_MODEL.IYDirectionEdge edge_y1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y1; } }
			public GRGEN_LGSP.LGSPEdge _edge_y1;
			public enum realignYCentreEdge_EdgeNums { @y1, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 1; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignYCentreEdge_EdgeNums.@y1: return _edge_y1;
				default: return null;
				}
			}
			/// <summary>
			/// Holds the offset input value as matched, returned boxed by getVariableAt(0).
			/// </summary>
			public double var_offset { get { return (double)_var_offset; } }
			public double _var_offset;
			public enum realignYCentreEdge_VariableNums { @offset, END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)realignYCentreEdge_VariableNums.@offset: return _var_offset;
				default: return null;
				}
			}
			/// <summary>
			/// Empty index enums: this pattern has no embedded graphs, alternatives or iterateds,
			/// so the matching getters return null for every index.
			/// </summary>
			public enum realignYCentreEdge_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignYCentreEdge_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignYCentreEdge_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public IMatch_realignYCentreEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			/// <summary>
			/// The match of the independent pattern idpt_0, reachable as index 0 through
			/// getIndependentAt.
			/// </summary>
			public IMatch_realignYCentreEdge_idpt_0 _idpt_0;
			public enum realignYCentreEdge_IdptNums { @idpt_0, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 1; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)realignYCentreEdge_IdptNums.@idpt_0: return _idpt_0;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the singleton field directly rather than through Instance, so it depends on
			/// Instance having already created the rule.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignYCentreEdge.instance.pat_realignYCentreEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }

			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignYCentreEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Produces "Match of " followed by the pattern name, for example "Match of
			/// realignYCentreEdge".
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Match of ");
				sb.Append(Pattern.Name);
				return sb.ToString();
			}

			/// <summary>
			/// Copies each element, the offset and the idpt_0 reference. _matchOfEnclosingPattern
			/// is not copied, so a clone starts with none set.
			/// </summary>
			public Match_realignYCentreEdge(Match_realignYCentreEdge that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_node_s = that._node_s;
				_edge_y1 = that._edge_y1;
				_var_offset = that._var_offset;
				_idpt_0 = that._idpt_0;
			}

			/// <summary>
			/// Creates an empty match whose fields are all unset.
			/// </summary>
			public Match_realignYCentreEdge()
			{
			}
		}
		/// <summary>
		/// Match of the independent pattern: rcn1 and rcn2 bound to the same nodes as the main
		/// match, plus the four XDirectionEdge edges in index order xde11, xde12, xde21, xde22.
		/// </summary>
		public class Match_realignYCentreEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_realignYCentreEdge_idpt_0>, IMatch_realignYCentreEdge_idpt_0
		{
			public GRGEN_MODEL.IRoomCentreNode node_rcn1 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn1; } }
			public GRGEN_MODEL.IRoomCentreNode node_rcn2 { get { return (GRGEN_MODEL.IRoomCentreNode)_node_rcn2; } }
			public GRGEN_LGSP.LGSPNode _node_rcn1;
			public GRGEN_LGSP.LGSPNode _node_rcn2;
			public enum realignYCentreEdge_idpt_0_NodeNums { @rcn1, @rcn2, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 2; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)realignYCentreEdge_idpt_0_NodeNums.@rcn1: return _node_rcn1;
				case (int)realignYCentreEdge_idpt_0_NodeNums.@rcn2: return _node_rcn2;
				default: return null;
				}
			}
			public GRGEN_MODEL.IXDirectionEdge edge_xde11 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde11; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde12 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde12; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde21 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde21; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde22 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde22; } }
			public GRGEN_LGSP.LGSPEdge _edge_xde11;
			public GRGEN_LGSP.LGSPEdge _edge_xde12;
			public GRGEN_LGSP.LGSPEdge _edge_xde21;
			public GRGEN_LGSP.LGSPEdge _edge_xde22;
			public enum realignYCentreEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Indexes 0 to 3 follow the edge enum order; any other index yields null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)realignYCentreEdge_idpt_0_EdgeNums.@xde11: return _edge_xde11;
				case (int)realignYCentreEdge_idpt_0_EdgeNums.@xde12: return _edge_xde12;
				case (int)realignYCentreEdge_idpt_0_EdgeNums.@xde21: return _edge_xde21;
				case (int)realignYCentreEdge_idpt_0_EdgeNums.@xde22: return _edge_xde22;
				default: return null;
				}
			}
			public enum realignYCentreEdge_idpt_0_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum realignYCentreEdge_idpt_0_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignYCentreEdge_idpt_0_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public enum realignYCentreEdge_idpt_0_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

			public enum realignYCentreEdge_idpt_0_IdptNums { END_OF_ENUM };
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
			/// Returns the independent graph through the singleton, with the same dependence on
			/// Instance having run.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_realignYCentreEdge.instance.realignYCentreEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }

			public GRGEN_LIBGR.IMatch Clone() { return new Match_realignYCentreEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Match of ");
				sb.Append(Pattern.Name);
				return sb.ToString();
			}

			/// <summary>
			/// Copies the two nodes and four edges; _matchOfEnclosingPattern is again not copied.
			/// </summary>
			public Match_realignYCentreEdge_idpt_0(Match_realignYCentreEdge_idpt_0 that)
			{
				_node_rcn1 = that._node_rcn1;
				_node_rcn2 = that._node_rcn2;
				_edge_xde11 = that._edge_xde11;
				_edge_xde12 = that._edge_xde12;
				_edge_xde21 = that._edge_xde21;
				_edge_xde22 = that._edge_xde22;
			}

			public Match_realignYCentreEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Typed view of a main-pattern match that exposes the three nodes, the edge y1, the offset
		/// and the idpt_0 match.
		/// </summary>
		public interface IMatch_realignYCentreEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_y1 { get; }
			//Variables
			double var_offset { get; }
			//Independents
			IMatch_realignYCentreEdge_idpt_0 idpt_0 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Typed view of an idpt_0 match that exposes the two shared nodes and the four
		/// XDirectionEdge edges.
		/// </summary>
		public interface IMatch_realignYCentreEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomCentreNode node_rcn1 { get; }
			GRGEN_MODEL.IRoomCentreNode node_rcn2 { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde11 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde12 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde21 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde22 { get; }
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}
		/// <summary>
		/// Outer index enums that mirror the nested ones, with the same ordinals but without
		/// END_OF_ENUM.
		/// </summary>
		public enum realignYCentreEdge_NodeNums { @rcn1, @rcn2, @s };
		public enum realignYCentreEdge_VariableNums { @offset };
		public enum realignYCentreEdge_EdgeNums { @y1 };
		public enum realignYCentreEdge_idpt_0_NodeNums { @rcn1, @rcn2 };
		public enum realignYCentreEdge_idpt_0_EdgeNums { @xde11, @xde12, @xde21, @xde22 };
	}
}
