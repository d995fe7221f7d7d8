/*
 * Finds y-direction edges of type ID 5 with Wall set, Door cleared and AxisID 0, and rewrites them
 * through the shared Rule_missingNorthSouthCentreDoor instance. The search is one pass over the
 * graph's list of that edge type. Each match holds only the edge, and Window is not tested. Every
 * typed and untyped Match, Modify and Apply method searches through the DynamicMatch delegate and
 * rewrites through the rule's Modify. The object[] overloads ignore their parameters, since the
 * matcher takes none.
 */
using System;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_missingNorthSouthCentreDoor : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_missingNorthSouthCentreDoor
	{
		/// <summary>
		/// Shared rule instance whose Modify performs every rewrite in this class.
		/// </summary>
		public Rule_missingNorthSouthCentreDoor _rulePattern;
		/// <summary>
		/// Result buffer that every search clears and then returns as the field itself, so a later
		/// call empties what an earlier caller holds.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor, Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> matches;

		/// <summary>
		/// Matcher signature without pattern parameters; the constructor points DynamicMatch at
		/// myMatch, and the other methods search through it.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		public Action_missingNorthSouthCentreDoor()
		  : base()
		{
			_rulePattern = Rule_missingNorthSouthCentreDoor.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty array returned by the object[] wrappers on success; null from them means no
			// match.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor, Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "missingNorthSouthCentreDoor"; } }

		/// <summary>
		/// Eagerly created singleton, wired to Rule_missingNorthSouthCentreDoor.Instance in its
		/// constructor.
		/// </summary>
		private static Action_missingNorthSouthCentreDoor instance = new Action_missingNorthSouthCentreDoor();
		public static Action_missingNorthSouthCentreDoor Instance { get { return instance; } }

		/// <summary>
		/// Collects up to maxMatches qualifying edges, or every one when maxMatches is zero or
		/// less. No node is bound, so no matched-bit marking or restoring is needed.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Walk the circular per-type list for type ID 5 from the element after its head until
			// the head comes round again; an empty list ends at once.
			int type_id_candidate_edge_ey1 = 5 /*YDirectionEdge*/;
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge_ey1 = graph.edgesByTypeHeads[type_id_candidate_edge_ey1], candidate_edge_ey1 = head_candidate_edge_ey1.lgspTypeNext; candidate_edge_ey1 != head_candidate_edge_ey1; candidate_edge_ey1 = candidate_edge_ey1.lgspTypeNext)
			{
				if((((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey1).Wall && !((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey1).Door && ((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey1).AxisID == 0))
				{
					// Each qualifying edge forms its own match, and each list element is visited
					// once, so no edge appears twice.
					Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor match = matches.GetNextUnfilledPosition();
					match._edge_ey1 = candidate_edge_ey1;
					matches.PositionWasFilledFixIt();

					// if enough matches were found, we leave 
					if(maxMatches > 0 && matches.Count >= maxMatches)
					{
						// Limit reached: reposition the type list after the matched edge, then
						// return the filled list.
						graph.MoveHeadAfter(candidate_edge_ey1);
						return matches;
					}
				}
			}
			// Full scan done; the list may be empty.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor)match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> matches)
		{
			foreach(Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor)match);
		}

		/// <summary>
		/// Searches for at most one edge and rewrites it; false means no qualifying edge and no
		/// change.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor match = (Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor)matches.First;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Rewrites every match from a single search, up to maxMatches; the search is not repeated
		/// between rewrites.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}

		/// <summary>
		/// Searches and rewrites one edge at a time until none qualifies, returning true even after
		/// zero rewrites.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor match = (Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor)matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}

		/// <summary>
		/// Same as ApplyStar, but returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor match = (Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor)matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// Runs at most max rounds. Stopping early on no match returns cnt &gt;= min, so min 1 with
		/// no qualifying edge gives false, while max 0 returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int cnt = 0; cnt < max; ++cnt) {
				GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return cnt >= min;
				Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor match = (Rule_missingNorthSouthCentreDoor.Match_missingNorthSouthCentreDoor)matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}

		/// <summary>
		/// parameters is ignored; the matcher has no inputs.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthCentreDoor.IMatch_missingNorthSouthCentreDoor>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Both Apply overloads return ReturnArray after a rewrite and null when no edge matched.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}
		/// <summary>
		/// Both ApplyAll overloads map the bool result the same way, ignoring any parameters.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(ApplyAll(maxMatches, actionEnv))
				return ReturnArray;
			else
				return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv))
				return ReturnArray;
			else
				return null;
		}
		/// <summary>
		/// The remaining IAction overloads forward to the typed methods and discard parameters.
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
