using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Matcher of addNorthSouthCentreDoor: the given wall ey1, if it lies on the axis of symmetry
	/// and has no door yet, once for every status node in OPENINGS.
	/// </summary>
	public class Action_addNorthSouthCentreDoor : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addNorthSouthCentreDoor
	{
		public Rule_addNorthSouthCentreDoor _rulePattern;

		/// <summary>
		/// Reused by every search and cleared at its start, so a result stays valid only until the
		/// next match call on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthCentreDoor.Match_addNorthSouthCentreDoor, Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1);
		public MatchInvoker DynamicMatch;

		public Action_addNorthSouthCentreDoor()
			: base()
		{
			_rulePattern = Rule_addNorthSouthCentreDoor.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthCentreDoor.Match_addNorthSouthCentreDoor, Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addNorthSouthCentreDoor"; } }

		private static Action_addNorthSouthCentreDoor instance = new Action_addNorthSouthCentreDoor();
		public static Action_addNorthSouthCentreDoor Instance { get { return instance; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// ey1 is handed in by the caller; only an edge of exact type 5 (YDirectionEdge) fits.
			GRGEN_LGSP.LGSPEdge candidate_ey1 = (GRGEN_LGSP.LGSPEdge)addNorthSouthCentreDoor_edge_ey1;
			if(candidate_ey1.lgspType.TypeID != 5) {
				return matches;
			}
			// A wall on the axis of symmetry that has no door yet.
			if(((GRGEN_MODEL.IYDirectionEdge)candidate_ey1).@AxisID != 0
				|| ((GRGEN_MODEL.IYDirectionEdge)candidate_ey1).@Door
				|| !((GRGEN_MODEL.IYDirectionEdge)candidate_ey1).@Wall) {
				return matches;
			}
			// Lookup s
			int type_id_candidate_s = 1;
			for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
			{
				if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.OPENINGS) {
					continue;
				}
				Rule_addNorthSouthCentreDoor.Match_addNorthSouthCentreDoor match = matches.GetNextUnfilledPosition();
				match._node_s = candidate_s;
				match._edge_ey1 = candidate_ey1;
				matches.PositionWasFilledFixIt();
				// if enough matches were found, we leave
				if(maxMatches > 0 && matches.Count >= maxMatches)
				{
					graph.MoveHeadAfter(candidate_s);
					return matches;
				}
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthCentreDoor_edge_ey1);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> matches)
		{
			foreach(Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; false when nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoor_edge_ey1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are collected before the first rewrite, so a rewrite can invalidate matches
		/// that are still applied afterwards.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthCentreDoor_edge_ey1);
			if(matches.Count <= 0) return false;
			foreach(Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Rematches after every rewrite and stops when nothing matches any more; always true. It
		/// ends only if the rewrites use up the matches.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoor_edge_ey1);
				if(matches.Count <= 0) break;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Like ApplyStar, but false when the first search already finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoor_edge_ey1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoor_edge_ey1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times; running out of matches earlier succeeds only if at least min
		/// rewrites were done.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1)
		{
			for(int i=0; i<max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoor_edge_ey1);
				if(matches.Count <= 0)
					return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// The untyped entry point expects the rule inputs in parameters, in input order; a missing
		/// entry or a wrong type throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The rule needs its inputs, so the overloads without parameters throw. A null result
		/// signals failure.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
	}
}
