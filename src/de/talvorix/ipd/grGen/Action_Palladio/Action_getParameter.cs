/*
 * Finds, in the graph of the action environment, undirected edges of the UEdge type or any of its
 * subtypes that join a node with type ID 3, whose Name equals a given string, to a node with type
 * ID 2. Matches go to the rule pattern's Modify, which yields one double output. A single instance
 * is built at class load, and its constructor points DynamicMatch at myMatch, so every Match and
 * Apply variant searches through that delegate. The match list and ReturnArray are fields reused
 * across calls, so the next call overwrites earlier results. The object-based IAction overloads
 * take parameters[0] as the name and forward to the typed methods.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_getParameter : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, de.talvorix.ipd.grGen.Action_Palladio.IAction_getParameter
	{
		/// <summary>
		/// Holds the singleton rule; its pattern graph is copied in the constructor, and every
		/// Modify call is delegated to it.
		/// </summary>
		public Rule_getParameter _rulePattern;
		/// <summary>
		/// One list shared by all searches. myMatch clears it first and returns this same object,
		/// so a list returned earlier is emptied by the next search.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_getParameter.Match_getParameter, Rule_getParameter.IMatch_getParameter> matches;

		private static Action_getParameter instance = new Action_getParameter();

		public Action_getParameter()
			: base()
		{
			_rulePattern = Rule_getParameter.Instance;
			this.patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// One slot. The object-based Modify, ModifyAll, Apply and ApplyAll write the double
			// output into it, then return this same array.
			ReturnArray = new object[1];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_getParameter.Match_getParameter, Rule_getParameter.IMatch_getParameter>(this);
		}
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "getParameter"; } }

		public static new Action_getParameter Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, 
			string getParameter_var_name);
		public MatchInvoker DynamicMatch;
		
		/// <summary>
		/// Scans the graph's edges type by type and fills the shared list. A maxMatches of zero or
		/// less means no limit. With maxMatches 2, the search returns as soon as the second match
		/// is stored, skipping the edges after it.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, 
			string getParameter_var_name)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			
			string var_name = (string)(getParameter_var_name);
			// Each type's edges form a ring with a head entry. The loop starts after the head and
			// stops on reaching it again, so the head itself is never tested.
			foreach(GRGEN_LIBGR.EdgeType edge_type_edge__edge0 in GRGEN_MODEL.EdgeType_UEdge.typeVar.SubOrSameTypes) {
				int edgeTypeID_edge__edge0 = edge_type_edge__edge0.TypeID;
				GRGEN_LGSP.LGSPEdge head_edge__edge0 = graph.edgesByTypeHeads[edgeTypeID_edge__edge0];
				for(GRGEN_LGSP.LGSPEdge edge__edge0 = head_edge__edge0.lgspTypeNext; edge__edge0 != head_edge__edge0; edge__edge0 = edge__edge0.lgspTypeNext) {
					// Each undirected edge is tried with its source and then its target as the
					// start node. A node has one type ID, so at most one orientation passes both
					// type checks, and each edge adds at most one match.
					for(int nn_edge__edge0=0; nn_edge__edge0<2; ++nn_edge__edge0) {
						GRGEN_LGSP.LGSPNode startNode_node_p = nn_edge__edge0==0 ? edge__edge0.lgspSource : edge__edge0.lgspTarget;
						// Only type ID 3 exactly is accepted; the cast in the next check relies on
						// this test having passed.
						if(startNode_node_p.lgspType.TypeID!=3) {
							continue;
						}
						// String == compares by value; a null search name matches only nodes whose
						// Name is null.
						if(!(((GRGEN_MODEL.IParameterNode)startNode_node_p).Name == var_name)) {
							continue;
						}
						GRGEN_LGSP.LGSPNode endNode_node_ro = (startNode_node_p==edge__edge0.lgspSource) ? edge__edge0.lgspTarget : edge__edge0.lgspSource;
						if(endNode_node_ro.lgspType.TypeID!=2) {
							continue;
						}
						// The slot is filled with both nodes, the edge and the searched name, then
						// committed to the list before the limit check.
						Rule_getParameter.Match_getParameter match = matches.GetNextUnfilledPosition();
						match._node_ro = endNode_node_ro;
						match._node_p = startNode_node_p;
						match._edge__edge0 = edge__edge0;
						match._var_name = var_name;
						matches.PositionWasFilledFixIt();

						// if enough matches were found, we leave
						if(maxMatches > 0 && matches.Count >= maxMatches) {
							// MoveHeadAfter is called only on this early exit. A search that runs
							// through all edges returns below without touching the heads.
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
		/// actionEnv must be an LGSPActionExecutionEnvironment, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, string getParameter_var_name) {
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, getParameter_var_name);
		}
		
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_getParameter.IMatch_getParameter match, out double output_0) {
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> matches, out double output_0) {
			// With an empty list the output stays 0.0. Otherwise each Modify overwrites it, so
			// after three matches the value comes from the third.
			output_0 = 0.0;
			foreach(Rule_getParameter.IMatch_getParameter match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
		}
		
		/// <summary>
		/// Searches for one match only. If none is found it returns false and leaves output_0 as
		/// the caller passed it. Otherwise output_0 comes from that first match.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string getParameter_var_name, ref double output_0) {
			GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, getParameter_var_name);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First, out output_0);
			return true;
		}
		/// <summary>
		/// When nothing matches, output_0 is left as passed in. Otherwise it ends up holding the
		/// last match's output.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string getParameter_var_name, ref double output_0) {
			GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, getParameter_var_name);
			if(matches.Count<=0) return false;
			
			foreach(Rule_getParameter.IMatch_getParameter match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
			return true;
		}
		/// <summary>
		/// Searches again after every Modify and stops only once a fresh search finds nothing. It
		/// returns true even if no match was ever found, and the outputs are discarded.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string getParameter_var_name) {
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, getParameter_var_name);
				if(matches.Count <= 0) break;
				double output_dummy_0;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First, out output_dummy_0);
			}
			return true;
		}
		/// <summary>
		/// Same loop as ApplyStar, except it returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string getParameter_var_name) {
			GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, getParameter_var_name);
			if(matches.Count <= 0) return false;
			do {
				double output_dummy_0;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First, out output_dummy_0);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, getParameter_var_name);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Runs at most max rounds. With min 2 and max 5, a search that fails at i = 2 returns true
		/// after two modifications, and one that fails at i = 1 returns false. A max of zero or
		/// less returns true with no search.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, string getParameter_var_name) {
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, getParameter_var_name);
				if(matches.Count <= 0) return i >= min;
				double output_dummy_0;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First, out output_dummy_0);
			}
			return true;
		}
		/// <summary>
		/// parameters[0] must be a string or null; any other type throws on the cast.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) { return Match(actionEnv, maxMatches, (string)parameters[0]); }
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match) { double output_0; Modify(actionEnv, (Rule_getParameter.IMatch_getParameter)match, out output_0); ReturnArray[0] = output_0; return ReturnArray; }
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches) { double output_0; ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter>)matches, out output_0); ReturnArray[0] = output_0; return ReturnArray; }
		/// <summary>
		/// The parameterless overloads throw, since the search cannot run without a name.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		/// <summary>
		/// Returns null when nothing matched; otherwise returns the shared ReturnArray, holding the
		/// output of the single match.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { double output_0 = 0.0;  if(Apply(actionEnv, (string)parameters[0], ref output_0)) { ReturnArray[0] = output_0; return ReturnArray; } else return null; }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { double output_0 = 0.0;  if(ApplyAll(maxMatches, actionEnv, (string)parameters[0], ref output_0)) { ReturnArray[0] = output_0; return ReturnArray; } else return null; }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyStar(actionEnv, (string)parameters[0]); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyPlus(actionEnv, (string)parameters[0]); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) { return ApplyMinMax(actionEnv, min, max, (string)parameters[0]); }
	}
}
