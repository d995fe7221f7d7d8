/*
 * Finds the same pattern as the getParameter action: an undirected edge of the UEdge type or a
 * subtype, with an end of type ID 3 whose Name equals the given string and an opposite end of type
 * ID 2. Each match also carries a double value that the search never tests, so that the rule
 * pattern's Modify can use it. Modify produces no output, so ReturnArray stays empty, and success
 * versus failure is signalled only by a non-null versus null result. One instance exists from
 * class load, and all Match and Apply variants reach myMatch through the DynamicMatch delegate.
 * The match list is a shared field that every search clears and refills.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_updateParameter : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, de.talvorix.ipd.grGen.Action_Palladio.IAction_updateParameter
	{
		public Rule_updateParameter _rulePattern;
		/// <summary>
		/// Reused by every search: myMatch clears and returns this same object, so a list held from
		/// a previous call is emptied by the next one.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_updateParameter.Match_updateParameter, Rule_updateParameter.IMatch_updateParameter> matches;

		private static Action_updateParameter instance = new Action_updateParameter();

		public Action_updateParameter()
			: base()
		{
			_rulePattern = Rule_updateParameter.Instance;
			this.patternGraph = _rulePattern.patternGraph;
			// Every Match and Apply path calls this delegate, so assigning another matcher here
			// changes the search for all of them.
			DynamicMatch = myMatch;
			// Empty because Modify returns nothing; the object-based overloads hand back this
			// array to signal that the action ran.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_updateParameter.Match_updateParameter, Rule_updateParameter.IMatch_updateParameter>(this);
		}
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "updateParameter"; } }

		public static new Action_updateParameter Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, 
			string updateParameter_var_name, double updateParameter_var_value);
		public MatchInvoker DynamicMatch;
		
		/// <summary>
		/// A maxMatches of zero or less means no limit. With maxMatches 1, the first edge that
		/// passes all checks ends the search.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, 
			string updateParameter_var_name, double updateParameter_var_value)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			
			// The value takes no part in any check below; it is only copied into each match.
			double var_value = (double)(updateParameter_var_value);
			string var_name = (string)(updateParameter_var_name);
			foreach(GRGEN_LIBGR.EdgeType edge_type_edge__edge0 in GRGEN_MODEL.EdgeType_UEdge.typeVar.SubOrSameTypes) {
				int edgeTypeID_edge__edge0 = edge_type_edge__edge0.TypeID;
				GRGEN_LGSP.LGSPEdge head_edge__edge0 = graph.edgesByTypeHeads[edgeTypeID_edge__edge0];
				for(GRGEN_LGSP.LGSPEdge edge__edge0 = head_edge__edge0.lgspTypeNext; edge__edge0 != head_edge__edge0; edge__edge0 = edge__edge0.lgspTypeNext) {
					// Both ends of each edge are tried as the start node. Since the two type IDs
					// differ, at most one orientation can match, so a single edge never yields two
					// matches.
					for(int nn_edge__edge0=0; nn_edge__edge0<2; ++nn_edge__edge0) {
						GRGEN_LGSP.LGSPNode startNode_node_p = nn_edge__edge0==0 ? edge__edge0.lgspSource : edge__edge0.lgspTarget;
						// Any other type ID, including those of subtypes, is skipped; the cast in
						// the next check depends on this test.
						if(startNode_node_p.lgspType.TypeID!=3) {
							continue;
						}
						// Value comparison of strings; a null name matches only nodes whose Name
						// is null.
						if(!(((GRGEN_MODEL.IParameterNode)startNode_node_p).Name == var_name)) {
							continue;
						}
						// Takes the end opposite the start node.
						GRGEN_LGSP.LGSPNode endNode_node_ro = (startNode_node_p==edge__edge0.lgspSource) ? edge__edge0.lgspTarget : edge__edge0.lgspSource;
						if(endNode_node_ro.lgspType.TypeID!=2) {
							continue;
						}
						// Stores both nodes, the edge, the value and the name in the next slot,
						// then commits it so that Count includes it.
						Rule_updateParameter.Match_updateParameter match = matches.GetNextUnfilledPosition();
						match._node_ro = endNode_node_ro;
						match._node_p = startNode_node_p;
						match._edge__edge0 = edge__edge0;
						match._var_value = var_value;
						match._var_name = var_name;
						matches.PositionWasFilledFixIt();

						// if enough matches were found, we leave
						if(maxMatches > 0 && matches.Count >= maxMatches) {
							// Reached only when the limit was hit; a search that runs through
							// every edge returns at the end without this call.
							graph.MoveHeadAfter(edge__edge0);
							return matches;
						}
					}
				}
			}
			return matches;
		}
		
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Throws InvalidCastException if actionEnv is not an LGSPActionExecutionEnvironment.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, string updateParameter_var_name, double updateParameter_var_value) {
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, updateParameter_var_name, updateParameter_var_value);
		}
		
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_updateParameter.IMatch_updateParameter match) {
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// An empty list modifies nothing; otherwise every match is modified in list order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> matches) {
			foreach(Rule_updateParameter.IMatch_updateParameter match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		/// <summary>
		/// Searches with a limit of one and modifies that single match; returns false when nothing
		/// is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string updateParameter_var_name, double updateParameter_var_value) {
			GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, updateParameter_var_name, updateParameter_var_value);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Applies Modify to every match found, up to maxMatches, where zero or less means all.
		/// Returns false only when none was found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string updateParameter_var_name, double updateParameter_var_value) {
			GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, updateParameter_var_name, updateParameter_var_value);
			if(matches.Count<=0) return false;
			
			foreach(Rule_updateParameter.IMatch_updateParameter match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Searches again after each Modify and ends only when a search comes back empty. It always
		/// returns true, including when zero matches were ever found.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string updateParameter_var_name, double updateParameter_var_value) {
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, updateParameter_var_name, updateParameter_var_value);
				if(matches.Count <= 0) break;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Differs from ApplyStar only in returning false when the first search is empty.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string updateParameter_var_name, double updateParameter_var_value) {
			GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, updateParameter_var_name, updateParameter_var_value);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, updateParameter_var_name, updateParameter_var_value);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// At most max rounds of search and Modify. With min 1 and max 3, an empty search at i = 0
		/// gives false, and one at i = 1 gives true. Finishing all max rounds gives true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, string updateParameter_var_name, double updateParameter_var_value) {
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, updateParameter_var_name, updateParameter_var_value);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// parameters[1] is unboxed to double, so a boxed int or float throws InvalidCastException,
		/// and parameters[0] must be a string or null.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) { return Match(actionEnv, maxMatches, (string)parameters[0], (double)parameters[1]); }
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match) { Modify(actionEnv, (Rule_updateParameter.IMatch_updateParameter)match); return ReturnArray; }
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches) { ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter>)matches); return ReturnArray; }
		/// <summary>
		/// Without parameters there is no name or value to search for, so these overloads throw.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		/// <summary>
		/// Null means no match was found; otherwise the empty shared ReturnArray is returned.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { if(Apply(actionEnv, (string)parameters[0], (double)parameters[1])) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { if(ApplyAll(maxMatches, actionEnv, (string)parameters[0], (double)parameters[1])) return ReturnArray; else return null; }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyStar(actionEnv, (string)parameters[0], (double)parameters[1]); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyPlus(actionEnv, (string)parameters[0], (double)parameters[1]); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) { return ApplyMinMax(actionEnv, min, max, (string)parameters[0], (double)parameters[1]); }
	}
}
