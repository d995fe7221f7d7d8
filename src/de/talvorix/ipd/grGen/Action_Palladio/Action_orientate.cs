/*
 * Finds matches of the orientate pattern: an orientation node o facing east or west, an X edge x1
 * from o to a room r1, a Y edge y from r1 to a second room r2 that has no X edge to o yet, and a
 * status node in GRID state. The search marks bound elements with IS_MATCHED shifted by negLevel,
 * so r1 and r2 cannot take an element already bound, and it restores each mark when it backtracks.
 * Found matches go into a list that is reused by every search. All Match and Apply methods reach
 * myMatch only through the DynamicMatch delegate and pass matches to the rule pattern's Modify.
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
	/// Matcher for orientate. Search plan: the X edge x1 from the type list, o and r1 at its two
	/// ends, the Y edge y at r1 to r2, the negative check at r2, then the status node.
	/// </summary>
	public class Action_orientate : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_orientate
	{
		public Rule_orientate _rulePattern;
		/// <summary>
		/// Cleared at the start of each myMatch call, so a returned list and its match objects stay
		/// valid only until the next search on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_orientate.Match_orientate, Rule_orientate.IMatch_orientate> matches;

		public Action_orientate()
		{
			_rulePattern = Rule_orientate.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every Match and Apply method calls through this delegate, so replacing it swaps the
			// matcher for all of them.
			DynamicMatch = myMatch;
			// Empty; the IAction forms return this same array on success and null on failure.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_orientate.Match_orientate, Rule_orientate.IMatch_orientate>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "orientate"; } }
		/// <summary>
		/// The shared instance also shares its single matches list with every caller that uses it.
		/// </summary>
		private static Action_orientate instance = new Action_orientate();
		public static Action_orientate Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Shifting left by negLevel gives one flag bit per nesting level; negLevel stays 0
		/// throughout myMatch, so only the base bit is used here.
		/// </summary>
		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// maxMatches of 0 or less means no limit; with maxMatches 1 the search returns right after
		/// the first complete binding.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			// Lookup x1
			int type_id_candidate_x1 = 4;
			GRGEN_LGSP.LGSPEdge head_candidate_x1 = graph.edgesByTypeHeads[type_id_candidate_x1];
			for(GRGEN_LGSP.LGSPEdge candidate_x1 = head_candidate_x1.lgspTypeNext; candidate_x1 != head_candidate_x1; candidate_x1 = candidate_x1.lgspTypeNext)
			{
				// Only this level's bit is saved, so the restore later puts back exactly what was
				// set before this candidate.
				uint prev__candidate_x1 = candidate_x1.lgspFlags & (IS_MATCHED << negLevel);
				candidate_x1.lgspFlags |= IS_MATCHED << negLevel;
				// Implicit o and r1 from x1, both directions
				for(int direction_x1 = 0; direction_x1 < 2; ++direction_x1)
				{
					// Each x1 is tried both ways round, so o may be either its source or its
					// target.
					GRGEN_LGSP.LGSPNode candidate_o = direction_x1 == 0 ? candidate_x1.lgspSource : candidate_x1.lgspTarget;
					if(candidate_o.lgspType.TypeID != 6) {
						continue;
					}
					// Condition o.Direction == EAST || o.Direction == WEST
					if(((GRGEN_MODEL.IOrientationNode)candidate_o).@Direction != GRGEN_MODEL.ENUM_Directions.@EAST
						&& ((GRGEN_MODEL.IOrientationNode)candidate_o).@Direction != GRGEN_MODEL.ENUM_Directions.@WEST) {
						continue;
					}
					uint prev__candidate_o = candidate_o.lgspFlags & (IS_MATCHED << negLevel);
					candidate_o.lgspFlags |= IS_MATCHED << negLevel;
					GRGEN_LGSP.LGSPNode candidate_r1 = candidate_o == candidate_x1.lgspSource ? candidate_x1.lgspTarget : candidate_x1.lgspSource;
					if((candidate_r1.lgspType.TypeID != 8 && candidate_r1.lgspType.TypeID != 9)
						|| (candidate_r1.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
						// o was already marked, so it must be unmarked before skipping; otherwise
						// later candidates would see o as bound.
						candidate_o.lgspFlags = candidate_o.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_o;
						continue;
					}
					uint prev__candidate_r1 = candidate_r1.lgspFlags & (IS_MATCHED << negLevel);
					candidate_r1.lgspFlags |= IS_MATCHED << negLevel;
					// Extend incoming or outgoing y from r1
					for(int direction_y = 0; direction_y < 2; ++direction_y)
					{
						// A null head means the node has no edges in that direction; otherwise the
						// list is circular and the walk stops on returning to the head.
						GRGEN_LGSP.LGSPEdge head_candidate_y = direction_y == 0 ? candidate_r1.lgspInhead : candidate_r1.lgspOuthead;
						if(head_candidate_y == null) {
							continue;
						}
						GRGEN_LGSP.LGSPEdge candidate_y = head_candidate_y;
						do
						{
							// A continue inside this do-while jumps to the while condition, which
							// advances candidate_y, so skipping an edge cannot loop forever.
							if(candidate_y.lgspType.TypeID != 5) {
								continue;
							}
							// r2 is the end of y away from r1.
							GRGEN_LGSP.LGSPNode candidate_r2 = candidate_r1 == candidate_y.lgspSource ? candidate_y.lgspTarget : candidate_y.lgspSource;
							// r2 must be a room other than r1; a Y edge to the north or south
							// orientation node ends the column.
							if((candidate_r2.lgspType.TypeID != 8 && candidate_r2.lgspType.TypeID != 9)
								|| (candidate_r2.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
								continue;
							}
							// NegativePattern neg_0: r2 has an X edge to o already
							bool negativeMatched = false;
							// Either direction counts: any X edge between r2 and o rejects the
							// candidate, and the search stops at the first one found.
							for(int direction_neg_0 = 0; direction_neg_0 < 2 && !negativeMatched; ++direction_neg_0)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_neg_0__edge0 = direction_neg_0 == 0 ? candidate_r2.lgspInhead : candidate_r2.lgspOuthead;
								if(head_candidate_neg_0__edge0 == null) {
									continue;
								}
								GRGEN_LGSP.LGSPEdge candidate_neg_0__edge0 = head_candidate_neg_0__edge0;
								do
								{
									if(candidate_neg_0__edge0.lgspType.TypeID != 4) {
										continue;
									}
									// The end of the edge away from r2 must be o itself for the
									// negative pattern to hold.
									if((candidate_r2 == candidate_neg_0__edge0.lgspSource ? candidate_neg_0__edge0.lgspTarget : candidate_neg_0__edge0.lgspSource) != candidate_o) {
										continue;
									}
									negativeMatched = true;
								}
								while(!negativeMatched && (candidate_neg_0__edge0 = direction_neg_0 == 0 ? candidate_neg_0__edge0.lgspInNext : candidate_neg_0__edge0.lgspOutNext) != head_candidate_neg_0__edge0);
							}
							if(negativeMatched) {
								continue;
							}
							// Lookup s
							int type_id_candidate_s = 1;
							// The status node is looked up last and is tied to no other element,
							// so each GRID status node yields its own match for the same o, r1,
							// r2, x1 and y; two GRID status nodes give the same binding twice.
							GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
							for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
							{
								if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.@GRID) {
									continue;
								}
								// GetNextUnfilledPosition hands out a reusable match object, and
								// PositionWasFilledFixIt commits it so Count grows by one.
								Rule_orientate.Match_orientate match = matches.GetNextUnfilledPosition();
								match._node_o = candidate_o;
								match._node_r1 = candidate_r1;
								match._node_r2 = candidate_r2;
								match._node_s = candidate_s;
								match._edge_x1 = candidate_x1;
								match._edge_y = candidate_y;
								matches.PositionWasFilledFixIt();
								// if enough matches were found, we leave
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									// Moves the list heads so the next search begins its walk just
									// after the elements of this match.
									graph.MoveHeadAfter(candidate_s);
									if(direction_y == 0) {
										candidate_r1.MoveInHeadAfter(candidate_y);
									} else {
										candidate_r1.MoveOutHeadAfter(candidate_y);
									}
									graph.MoveHeadAfter(candidate_x1);
									// Marks are undone before the early return; y, r2 and s were
									// never marked, so they need no restore.
									candidate_r1.lgspFlags = candidate_r1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_r1;
									candidate_o.lgspFlags = candidate_o.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_o;
									candidate_x1.lgspFlags = candidate_x1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_x1;
									return matches;
								}
							}
						}
						while((candidate_y = direction_y == 0 ? candidate_y.lgspInNext : candidate_y.lgspOutNext) != head_candidate_y);
					}
					// r1 and o are unmarked after all y edges are tried, before the other end of
					// x1 is tried as o.
					candidate_r1.lgspFlags = candidate_r1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_r1;
					candidate_o.lgspFlags = candidate_o.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_o;
				}
				candidate_x1.lgspFlags = candidate_x1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_x1;
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// The cast throws InvalidCastException for an environment that is not an
		/// LGSPActionExecutionEnvironment.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_orientate.IMatch_orientate match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// All matches come from one search, so an earlier Modify may change the graph under a
		/// later match.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> matches)
		{
			foreach(Rule_orientate.IMatch_orientate match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Searches with a limit of 1, so at most one rewrite is done.
			GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// A maxMatches of 0 collects every match before any rewrite is done.
			GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_orientate.IMatch_orientate match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Returns true even when nothing matched; the loop ends only once Modify leaves no match
		/// behind.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Unlike ApplyStar, returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// With min 2 and max 5, running out after three rewrites returns true and after one
		/// returns false; reaching max returns true whatever min is.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The parameters are ignored, as the pattern has none to bind.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// The cast throws when the match belongs to another rule.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_orientate.IMatch_orientate)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// These explicit interface forms turn the bool result into ReturnArray on success or null
		/// on failure.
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
