/*
 * Finds, for two given x-axis numbers, every match of the rule and hands it to the rule's Modify.
 * A match is a door-free wall edge of type 5 whose two ends are distinct type-9 nodes n1 and n2,
 * where n1 has an x edge on fromAxisID and n2 a different x edge on toAxisID, each combined with
 * every status node in state OPENINGS. All searching goes through myMatch by way of the
 * DynamicMatch delegate. Each Apply variant is a loop of searches and rewrites built on that
 * search. Searches share one matches list and the IS_MATCHED bits on graph elements, which myMatch
 * sets and restores itself, so only one search may run at a time on an instance.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Matcher of addNorthSouthCentreDoorByNum: a wall ey1 without a door between two room centre
	/// nodes n1 and n2, where n1 has an x-direction edge on axis fromAxisID and n2 one on axis
	/// toAxisID, once for every status node in OPENINGS.
	/// </summary>
	public class Action_addNorthSouthCentreDoorByNum : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addNorthSouthCentreDoorByNum
	{
		/// <summary>
		/// Bit that marks an element as bound in the current search. It is shifted left by negLevel
		/// so nested searches use separate bits; here negLevel stays 0.
		/// </summary>
		private const uint IsMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// Shared singleton rule pattern; it owns the pattern graph and performs the rewrite in
		/// every Modify path below.
		/// </summary>
		public Rule_addNorthSouthCentreDoorByNum _rulePattern;

		/// <summary>
		/// Reused by every search and cleared at its start, so a result stays valid only until the
		/// next match call on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthCentreDoorByNum.Match_addNorthSouthCentreDoorByNum, Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> matches;

		/// <summary>
		/// Signature of the matcher. With maxMatches &lt;= 0 the search collects every match;
		/// otherwise it stops as soon as that many are found.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID);
		/// <summary>
		/// Every Match and Apply variant calls through this delegate rather than myMatch, so
		/// assigning another matcher here changes all of them at once.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_addNorthSouthCentreDoorByNum()
			: base()
		{
			_rulePattern = Rule_addNorthSouthCentreDoorByNum.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty because the rewrite hands back no values. The untyped wrappers return this
			// same array on success and null on failure.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthCentreDoorByNum.Match_addNorthSouthCentreDoorByNum, Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addNorthSouthCentreDoorByNum"; } }

		/// <summary>
		/// Built once during type initialization, which also pulls in the rule's singleton through
		/// the constructor.
		/// </summary>
		private static Action_addNorthSouthCentreDoorByNum instance = new Action_addNorthSouthCentreDoorByNum();
		public static Action_addNorthSouthCentreDoorByNum Instance { get { return instance; } }

		/// <summary>
		/// Nested-loop search in the order ey1, its two ends, ex1 at n1, ex2 at n2, then s; each
		/// loop skips a candidate at its first failed condition. The number of matches per wall
		/// direction is the product of the fitting ex1 edges, ex2 edges and OPENINGS nodes.
		/// Example: one wall, two fromAxisID x edges at n1, one toAxisID x edge at n2 and one
		/// OPENINGS node give two matches.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// There are no negative or independent parts here, so every mark uses bit level 0.
			int negLevel = 0;
			int var_fromAxisID = addNorthSouthCentreDoorByNum_var_fromAxisID;
			int var_toAxisID = addNorthSouthCentreDoorByNum_var_toAxisID;
			// Lookup ey1
			int type_id_candidate_ey1 = 5;
			// The type list is circular with a sentinel head, so iteration starts at
			// head.lgspTypeNext and stops on reaching the head again. A type with no edges gives
			// no iterations and an empty result.
			for(GRGEN_LGSP.LGSPEdge head_candidate_ey1 = graph.edgesByTypeHeads[type_id_candidate_ey1], candidate_ey1 = head_candidate_ey1.lgspTypeNext; candidate_ey1 != head_candidate_ey1; candidate_ey1 = candidate_ey1.lgspTypeNext)
			{
				// Only a wall without a door can take the new door.
				if(!((GRGEN_MODEL.IYDirectionEdge)candidate_ey1).@Wall || ((GRGEN_MODEL.IYDirectionEdge)candidate_ey1).@Door) {
					continue;
				}
				// Both directions of ey1: n1 is the end whose x axis is fromAxisID, n2 the one whose
				// x axis is toAxisID.
				for(int direction_ey1 = 0; direction_ey1 < 2; ++direction_ey1)
				{
					// Direction 0 takes the source as n1 and direction 1 the target, so a wall can
					// match twice with n1 and n2 swapped. Example: with fromAxisID 2 and toAxisID
					// 3, a wall from A (x edge on axis 2) to B (x edge on axis 3) matches only in
					// direction 0.
					GRGEN_LGSP.LGSPNode candidate_n1 = direction_ey1 == 0 ? candidate_ey1.lgspSource : candidate_ey1.lgspTarget;
					if(candidate_n1.lgspType.TypeID != 9) {
						continue;
					}
					// Saves the previous bit so the restore below puts back whatever was set
					// before instead of always clearing it.
					uint prev__candidate_n1 = candidate_n1.lgspFlags & IsMatchedFlag << negLevel;
					candidate_n1.lgspFlags |= IsMatchedFlag << negLevel;
					// For a self-loop both ends are the same node, and the mark test in the next
					// condition rejects it.
					GRGEN_LGSP.LGSPNode candidate_n2 = candidate_n1 == candidate_ey1.lgspSource ? candidate_ey1.lgspTarget : candidate_ey1.lgspSource;
					// n2 must be a second room centre node; a marked n2 is n1 itself.
					if(candidate_n2.lgspType.TypeID != 9 || (candidate_n2.lgspFlags & IsMatchedFlag << negLevel) != 0) {
						candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_n1;
						continue;
					}
					// Extend ex1 from n1
					for(int direction_ex1 = 0; direction_ex1 < 2; ++direction_ex1)
					{
						// Incident edges sit in two circular lists, one for incoming and one for
						// outgoing edges, and a null head means none in that direction. Both lists
						// are walked, so ex1 may point either way.
						GRGEN_LGSP.LGSPEdge head_candidate_ex1 = direction_ex1 == 0 ? candidate_n1.lgspInhead : candidate_n1.lgspOuthead;
						if(head_candidate_ex1 == null) {
							continue;
						}
						GRGEN_LGSP.LGSPEdge candidate_ex1 = head_candidate_ex1;
						do
						{
							// Type-4 edges are read as IXDirectionEdge, and only those on axis
							// fromAxisID qualify as ex1.
							if(candidate_ex1.lgspType.TypeID != 4 || ((GRGEN_MODEL.IXDirectionEdge)candidate_ex1).@AxisID != var_fromAxisID) {
								continue;
							}
							// ex1 is marked so that ex2 has to be a different edge.
							uint prev__candidate_ex1 = candidate_ex1.lgspFlags & IsMatchedFlag << negLevel;
							candidate_ex1.lgspFlags |= IsMatchedFlag << negLevel;
							// Extend ex2 from n2
							for(int direction_ex2 = 0; direction_ex2 < 2; ++direction_ex2)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_ex2 = direction_ex2 == 0 ? candidate_n2.lgspInhead : candidate_n2.lgspOuthead;
								if(head_candidate_ex2 == null) {
									continue;
								}
								GRGEN_LGSP.LGSPEdge candidate_ex2 = head_candidate_ex2;
								do
								{
									// The mark test keeps ex2 distinct from ex1. Without it they
									// could coincide when ex1 joins n1 and n2 and fromAxisID
									// equals toAxisID.
									if(candidate_ex2.lgspType.TypeID != 4
										|| (candidate_ex2.lgspFlags & IsMatchedFlag << negLevel) != 0
										|| ((GRGEN_MODEL.IXDirectionEdge)candidate_ex2).@AxisID != var_toAxisID) {
										continue;
									}
									// Lookup s
									int type_id_candidate_s = 1;
									// s is not connected to the other elements, so every OPENINGS
									// status node combines with each partial match found so far.
									for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
									{
										if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.OPENINGS) {
											continue;
										}
										// The slot comes from the reused list and counts only
										// after PositionWasFilledFixIt, so every field must be set
										// before that call.
										Rule_addNorthSouthCentreDoorByNum.Match_addNorthSouthCentreDoorByNum match = matches.GetNextUnfilledPosition();
										match._node_n1 = candidate_n1;
										match._node_n2 = candidate_n2;
										match._node_s = candidate_s;
										match._edge_ex1 = candidate_ex1;
										match._edge_ey1 = candidate_ey1;
										match._edge_ex2 = candidate_ex2;
										match._var_toAxisID = var_toAxisID;
										match._var_fromAxisID = var_fromAxisID;
										matches.PositionWasFilledFixIt();
										// if enough matches were found, we leave
										if(maxMatches > 0 && matches.Count >= maxMatches)
										{
											// Before the early return, the list heads move
											// relative to the elements just found, which changes
											// only where the next search starts. The marks on ex1
											// and n1 are restored in reverse order of setting, so
											// no IS_MATCHED bit is left behind.
											graph.MoveHeadAfter(candidate_s);
											if(direction_ex2 == 0) candidate_n2.MoveInHeadAfter(candidate_ex2);
											else candidate_n2.MoveOutHeadAfter(candidate_ex2);
											if(direction_ex1 == 0) candidate_n1.MoveInHeadAfter(candidate_ex1);
											else candidate_n1.MoveOutHeadAfter(candidate_ex1);
											graph.MoveHeadAfter(candidate_ey1);
											candidate_ex1.lgspFlags = candidate_ex1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_ex1;
											candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_n1;
											return matches;
										}
									}
								}
								while((candidate_ex2 = direction_ex2 == 0 ? candidate_ex2.lgspInNext : candidate_ex2.lgspOutNext) != head_candidate_ex2);
							}
							candidate_ex1.lgspFlags = candidate_ex1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_ex1;
						}
						while((candidate_ex1 = direction_ex1 == 0 ? candidate_ex1.lgspInNext : candidate_ex1.lgspOutNext) != head_candidate_ex1);
					}
					// Clearing n1's mark after all ex1 candidates lets the node bind as n1 again
					// for the other direction or another wall.
					candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_n1;
				}
			}
			// Reached when maxMatches <= 0 or fewer matches exist than were asked for; every mark
			// is already restored at this point.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// The environment is cast to the LGSP type, so any other IActionExecutionEnvironment
		/// implementation throws InvalidCastException here.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthCentreDoorByNum_var_fromAxisID, addNorthSouthCentreDoorByNum_var_toAxisID);
		}
		/// <summary>
		/// Rewrites one given match without searching. Nothing here checks that the match belongs
		/// to this rule or still fits the graph.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> matches)
		{
			foreach(Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; false when nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID)
		{
			// A limit of 1 stops the search at the first match, which is then rewritten through
			// matches.First.
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoorByNum_var_fromAxisID, addNorthSouthCentreDoorByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are collected before the first rewrite, so a rewrite can invalidate matches
		/// that are still applied afterwards.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID)
		{
			// maxMatches <= 0 collects every match, so ApplyAll(0, ...) rewrites all current fits
			// in one pass.
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthCentreDoorByNum_var_fromAxisID, addNorthSouthCentreDoorByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			foreach(Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Rematches after every rewrite and stops when nothing matches any more; always true. It
		/// ends only if the rewrites use up the matches.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoorByNum_var_fromAxisID, addNorthSouthCentreDoorByNum_var_toAxisID);
				if(matches.Count <= 0) break;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Like ApplyStar, but false when the first search already finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoorByNum_var_fromAxisID, addNorthSouthCentreDoorByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoorByNum_var_fromAxisID, addNorthSouthCentreDoorByNum_var_toAxisID);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times; running out of matches earlier succeeds only if at least min
		/// rewrites were done.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID)
		{
			// Example with min 2 and max 5: running out at i == 1 returns false, and running out
			// at i == 3 returns true. Five rewrites return true without a sixth search. A max <= 0
			// returns true at once.
			for(int i=0; i<max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthCentreDoorByNum_var_fromAxisID, addNorthSouthCentreDoorByNum_var_toAxisID);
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
			// parameters[0] is fromAxisID and parameters[1] is toAxisID, in that order.
			return Match(actionEnv, maxMatches, (int)parameters[0], (int)parameters[1]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum>)matches);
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
			// Success returns the empty ReturnArray, so callers must test for null rather than for
			// an empty array.
			if(Apply(actionEnv, (int)parameters[0], (int)parameters[1])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0], (int)parameters[1])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (int)parameters[0], (int)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (int)parameters[0], (int)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0], (int)parameters[1]);
		}
	}
}
