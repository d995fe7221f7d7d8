/*
 * Finds status nodes whose State is OPENINGS and passes them to the setParameters rewrite. myMatch
 * scans the graph's node list for type id 1 into one matches list that it clears on each call.
 * Every Match and Apply entry point reaches myMatch through the DynamicMatch delegate, then calls
 * Rule_setParameters.Modify once per match it uses. The Apply variants differ only in how often
 * they search and rewrite. The IAction overloads map success to the empty ReturnArray and failure
 * to null, and ignore any parameter array.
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
	/// <summary>
	/// Matcher for setParameters: the status node in state OPENINGS.
	/// </summary>
	public class Action_setParameters : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_setParameters
	{
		/// <summary>
		/// Singleton rule pattern: its patternGraph backs the base class, and its Modify performs
		/// each rewrite.
		/// </summary>
		public Rule_setParameters _rulePattern;
		/// <summary>
		/// Cleared and refilled by each myMatch call, so callers must use a result before searching
		/// again.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_setParameters.Match_setParameters, Rule_setParameters.IMatch_setParameters> matches;

		/// <summary>
		/// Binds DynamicMatch to myMatch. The return array is empty because this rule yields no
		/// values.
		/// </summary>
		public Action_setParameters()
		{
			_rulePattern = Rule_setParameters.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_setParameters.Match_setParameters, Rule_setParameters.IMatch_setParameters>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "setParameters"; } }
		private static Action_setParameters instance = new Action_setParameters();
		public static Action_setParameters Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Every search goes through this delegate, so replacing it changes the matcher behind all
		/// entry points.
		/// </summary>
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Gathers OPENINGS nodes until maxMatches is reached; zero or less means all of them.
		/// Example: with one such node and maxMatches 5, the walk visits the whole list and returns
		/// one match.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Lookup s
			int type_id_candidate_s = 1;
			GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
			// A circular list with a sentinel head: iteration starts after the head and stops on
			// returning to it.
			for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
			{
				// Only a status node whose State is OPENINGS yields a match.
				if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.@OPENINGS) {
					continue;
				}
				Rule_setParameters.Match_setParameters match = matches.GetNextUnfilledPosition();
				match._node_s = candidate_s;
				matches.PositionWasFilledFixIt();
				// if enough matches were found, we leave
				if(maxMatches > 0 && matches.Count >= maxMatches)
				{
					// Moves the graph's type list head past the matched node before leaving early;
					// only searches started after this one see the change.
					graph.MoveHeadAfter(candidate_s);
					return matches;
				}
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_setParameters.IMatch_setParameters match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters> matches)
		{
			foreach(Rule_setParameters.IMatch_setParameters match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Returns false when no node is in state OPENINGS; otherwise it rewrites the first match.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// One search, then every match in it is rewritten; returns false only when that search is
		/// empty.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_setParameters.IMatch_setParameters match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Always returns true, including when nothing matched. It keeps searching and rewriting
		/// while each rewrite leaves an OPENINGS node behind.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Requires at least one match to return true, then continues like ApplyStar.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Example: with min 3, max 4 and two matches available, it rewrites twice, finds none at i
		/// 2 and returns 2 &gt;= 3, which is false. Reaching max returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// No parameters exist for this rule, so the array is dropped.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_setParameters.IMatch_setParameters)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_setParameters.IMatch_setParameters>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Null signals no match, and the empty ReturnArray signals success.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			return ApplyStar(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			return ApplyPlus(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			return ApplyMinMax(actionEnv, min, max);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max);
		}
	}
}
