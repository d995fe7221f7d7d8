/*
 * Finds and rewrites pairs of a Y-direction edge and a status node for one rule. myMatch walks the
 * edge type list for walls on axis 0 that have no door and, for each one, every status node in the
 * OPENINGS state, filling one reused match list. Match only searches, Modify and ModifyAll hand
 * matches to the rule pattern's Modify, and the Apply methods alternate searching and rewriting,
 * with every search going through the DynamicMatch delegate. Nothing in the pattern links the two
 * elements, so the result is their cross product: three qualifying walls and two qualifying status
 * nodes give six matches.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Matcher of grappa_rule_addNorthSouthCentreDoor, reached through setActiveRule: every wall on
	/// the axis of symmetry without a door, once for every status node in OPENINGS.
	/// </summary>
	public class Action_grappa_rule_addNorthSouthCentreDoor : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_addNorthSouthCentreDoor
	{
		/// <summary>
		/// Singleton rule pattern, set in the constructor; it supplies the pattern graph and
		/// carries out every rewrite this action performs.
		/// </summary>
		public Rule_grappa_rule_addNorthSouthCentreDoor _rulePattern;

		/// <summary>
		/// Reused by every search and cleared at its start, so a result stays valid only until the
		/// next match call on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addNorthSouthCentreDoor.Match_grappa_rule_addNorthSouthCentreDoor, Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Set to myMatch in the constructor, and every search in this class goes through this
		/// field, the Apply methods included, so assigning another matcher changes all of them at
		/// once.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_grappa_rule_addNorthSouthCentreDoor()
			: base()
		{
			_rulePattern = Rule_grappa_rule_addNorthSouthCentreDoor.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule returns no values: the object-returning interface wrappers give back this
			// empty array on success and null on failure, so callers must tell the two apart by
			// null rather than by length.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addNorthSouthCentreDoor.Match_grappa_rule_addNorthSouthCentreDoor, Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "grappa_rule_addNorthSouthCentreDoor"; } }

		/// <summary>
		/// Created once during type initialization, so every caller using Instance shares the
		/// single match list and the DynamicMatch field.
		/// </summary>
		private static Action_grappa_rule_addNorthSouthCentreDoor instance = new Action_grappa_rule_addNorthSouthCentreDoor();
		public static Action_grappa_rule_addNorthSouthCentreDoor Instance { get { return instance; } }

		/// <summary>
		/// A maxMatches of zero or less means no limit, because the early exit below requires
		/// maxMatches &gt; 0; Apply passes 1 and stops after the first pair.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Lookup ey1. Its ends are not part of the pattern, and s is a node, so no element
			// has to be marked against binding twice.
			int type_id_candidate_ey1 = 5;
			// The type lists are circular with a sentinel head: the walk starts at
			// head.lgspTypeNext and ends on returning to the head, so an empty list skips the
			// loop. Index 5 is the list whose edges the check below reads as IYDirectionEdge.
			for(GRGEN_LGSP.LGSPEdge head_candidate_ey1 = graph.edgesByTypeHeads[type_id_candidate_ey1], candidate_ey1 = head_candidate_ey1.lgspTypeNext; candidate_ey1 != head_candidate_ey1; candidate_ey1 = candidate_ey1.lgspTypeNext)
			{
				// A wall on the axis of symmetry that has no door yet.
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_ey1).@AxisID != 0
					|| ((GRGEN_MODEL.IYDirectionEdge)candidate_ey1).@Door
					|| !((GRGEN_MODEL.IYDirectionEdge)candidate_ey1).@Wall) {
					continue;
				}
				// Lookup s
				int type_id_candidate_s = 1;
				// The status nodes are scanned again for every qualifying wall, because the
				// pattern has no edge joining s to ey1.
				for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
				{
					if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.OPENINGS) {
						continue;
					}
					// The match object is filled in place in the list's next free slot, and
					// PositionWasFilledFixIt must follow before matches.Count is compared with the
					// limit.
					Rule_grappa_rule_addNorthSouthCentreDoor.Match_grappa_rule_addNorthSouthCentreDoor match = matches.GetNextUnfilledPosition();
					match._node_s = candidate_s;
					match._edge_ey1 = candidate_ey1;
					matches.PositionWasFilledFixIt();
					// if enough matches were found, we leave
					if(maxMatches > 0 && matches.Count >= maxMatches)
					{
						// Reached only on the early exit, with the candidates of the last match.
						// Each lookup starts after its list head, so moving the heads shifts where
						// later searches begin.
						graph.MoveHeadAfter(candidate_s);
						graph.MoveHeadAfter(candidate_ey1);
						return matches;
					}
				}
			}
			// Reached once both lists are exhausted; with no qualifying wall or status node, the
			// cleared list comes back with Count 0.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			// The cast throws InvalidCastException for any environment that is not an
			// LGSPActionExecutionEnvironment.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> matches)
		{
			// The matches are rewritten in list order, with no new search in between.
			foreach(Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; false when nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are collected before the first rewrite, so a rewrite can invalidate matches
		/// that are still applied afterwards.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Rematches after every rewrite and stops when nothing matches any more; always true. It
		/// ends only if the rewrites use up the matches.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) break;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Like ApplyStar, but false when the first search already finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times; running out of matches earlier succeeds only if at least min
		/// rewrites were done.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			// With max of zero or less the loop never runs and the result is true whatever min is.
			// With min 2 and max 5, a third search that finds nothing returns true, because i is
			// 2.
			for(int i=0; i<max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// The parameters are not read, since myMatch takes only the environment and the limit.
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			// A match belonging to another action fails this cast with InvalidCastException.
			Modify(actionEnv, (Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Apply's bool becomes the empty ReturnArray on success and null when nothing matched.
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
		/// <summary>
		/// The explicit interface members only forward to the public methods, so each overload with
		/// parameters behaves like the one without them.
		/// </summary>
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
