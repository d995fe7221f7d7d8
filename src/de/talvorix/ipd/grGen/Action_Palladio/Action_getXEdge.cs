/*
 * Finds and applies the getXEdge rewrite rule on an LGSPGraph. myMatch is reached through the
 * DynamicMatch delegate and scans every edge of type id 4 whose AxisID equals the target axis. It
 * takes each endpoint in turn as rn1 and the other as sn1, and keeps the pairing only if rn1 has a
 * type-5 incident edge with AxisID equal to toAxisID and sn1 has one with AxisID equal to
 * fromAxisID. Found matches go into one reused list, and the Apply variants pass each match to the
 * rule pattern's Modify, which yields an IXDirectionEdge output. The object[] members unpack three
 * int parameters in the order target, from, to.
 */
using System;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Used through one shared Instance whose match list, independent-match holders and ReturnArray
	/// are reused across calls, so results from one call are overwritten by the next; callers that
	/// keep matches or outputs must copy them first.
	/// </summary>
	public class Action_getXEdge : LGSPAction, IAction, IAction_getXEdge
	{
		public Rule_getXEdge _rulePattern;
		/// <summary>
		/// Cleared at the start of every myMatch call and returned directly, so a list obtained
		/// from an earlier call is emptied by the next one.
		/// </summary>
		private LGSPMatchesList<Rule_getXEdge.Match_getXEdge, Rule_getXEdge.IMatch_getXEdge> matches;
		public static Action_getXEdge Instance { get { return instance; } }

		public Action_getXEdge() {
			_rulePattern = Rule_getXEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every Match and Apply variant calls through DynamicMatch, so assigning another
			// MatchInvoker here replaces the matcher for all entry points.
			DynamicMatch = myMatch;
			// One slot for the single IXDirectionEdge output; the same array object is returned by
			// each object[]-returning member.
			ReturnArray = new object[1];
			matches = new LGSPMatchesList<Rule_getXEdge.Match_getXEdge, Rule_getXEdge.IMatch_getXEdge>(this);
		}

		public delegate IMatchesExact<Rule_getXEdge.IMatch_getXEdge> MatchInvoker(LGSPActionExecutionEnvironment actionEnv, int maxMatches, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID);
		public MatchInvoker DynamicMatch;

		public override LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "getXEdge"; } }

		private static Action_getXEdge instance = new Action_getXEdge();

		/// <summary>
		/// Scratch holders filled by the two independent-pattern searches; when a full match is
		/// recorded, the filled holder is attached to it and replaced by a fresh copy, so later
		/// searches do not overwrite stored matches.
		/// </summary>
		private Rule_getXEdge.Match_getXEdge_idpt_0 matched_independent_getXEdge_idpt_0 = new Rule_getXEdge.Match_getXEdge_idpt_0();
		private Rule_getXEdge.Match_getXEdge_idpt_1 matched_independent_getXEdge_idpt_1 = new Rule_getXEdge.Match_getXEdge_idpt_1();

		/// <summary>
		/// Returns the shared matches list; maxMatches of zero or less means no limit.
		/// </summary>
		public IMatchesExact<Rule_getXEdge.IMatch_getXEdge> myMatch(LGSPActionExecutionEnvironment actionEnv, int maxMatches, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID)
		{
			LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Selects which IS_MATCHED bit is used: level 0 for the main pattern and level 1 while
			// an independent pattern is searched, so the two searches mark nodes without
			// disturbing each other.
			int negLevel = 0;
			int var_targetAxisID = getXEdge_var_targetAxisID;
			int var_toAxisID = getXEdge_var_toAxisID;
			int var_fromAxisID = getXEdge_var_fromAxisID;

			// Lookup xde:XDirectionEdge
			int type_id_candidate_xde = 4;
			// The head is a sentinel of a circular list of edges of that type; the loop starts at
			// its successor and stops on returning to it, so an empty list gives no iterations.
			LGSPEdge head_candidate_xde = graph.edgesByTypeHeads[type_id_candidate_xde];
			for(LGSPEdge candidate_xde = head_candidate_xde.lgspTypeNext; candidate_xde != head_candidate_xde; candidate_xde = candidate_xde.lgspTypeNext)
			{
			if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xde).@AxisID == var_targetAxisID))
			{
				continue;
			}
			// Both directions of xde
			for(int directionRunCounterOf_xde = 0; directionRunCounterOf_xde < 2; ++directionRunCounterOf_xde)
			{
				// Implicit TheOther rn1 from xde
				LGSPNode node_rn1 = directionRunCounterOf_xde==0 ? candidate_xde.lgspSource : candidate_xde.lgspTarget;
				// The endpoint must have type id 8 or 9. Run 0 takes rn1 as the source and run 1
				// as the target, so an edge a→b can give two matches: first rn1=a, sn1=b, then
				// rn1=b, sn1=a.
				if(node_rn1.lgspType.TypeID!=8 && node_rn1.lgspType.TypeID!=9) {
					continue;
				}
				uint prev__candidate_node_rn1;
				// Bit IS_MATCHED<<negLevel marks rn1 as used at the current nesting level; the previous
				// value of that bit is saved so it can be restored exactly, leaving flags set by
				// outer callers untouched.
				prev__candidate_node_rn1 = node_rn1.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
				node_rn1.lgspFlags |= ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
				// rn1 is marked again one level up so the independent search rejects rn1 itself as
				// n1. Example: at level 0 the bit is IS_MATCHED, and after the increment it is
				// IS_MATCHED<<1.
				++negLevel;
				uint prev__candidate_node_rn1__next;
				prev__candidate_node_rn1__next = node_rn1.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
				node_rn1.lgspFlags |= ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
				// Both directions of yde1 from rn1
				bool found_idpt_1 = false;
				// The independent pattern only has to exist, so the first witness sets
				// found_idpt_1 and ends both this loop and the do-while. Run 0 walks rn1's
				// incoming edges and run 1 its outgoing edges.
				for(int directionRunCounterOf_yde1_rn1 = 0; directionRunCounterOf_yde1_rn1 < 2 && !found_idpt_1; ++directionRunCounterOf_yde1_rn1)
				{
					LGSPEdge head_candidate_yde1_rn1 = directionRunCounterOf_yde1_rn1==0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
					// A null head means rn1 has no edges in this direction.
					if(head_candidate_yde1_rn1 == null)
					{
						continue;
					}
					LGSPEdge candidate_yde1_rn1 = head_candidate_yde1_rn1;
					do
					{
						// A continue inside this do-while jumps to the while condition, which
						// advances to the next incident edge, so a rejected candidate is skipped
						// without leaving the ring.
						if(candidate_yde1_rn1.lgspType.TypeID!=5) {
							continue;
						}
						if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1_rn1).@AxisID == var_toAxisID))
						{
							continue;
						}
						// Implicit TheOther n1 from yde1
						LGSPNode node_n1 = node_rn1==candidate_yde1_rn1.lgspSource ? candidate_yde1_rn1.lgspTarget : candidate_yde1_rn1.lgspSource;
						// Rejects n1 equal to rn1, the only node holding the level-1 mark at this
						// point, so a type-5 loop on rn1 cannot serve as the witness.
						if(((int) node_n1.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED<<negLevel)) != 0) {
							continue;
						}
						matched_independent_getXEdge_idpt_1._node_rn1 = node_rn1;
						matched_independent_getXEdge_idpt_1._node_n1 = node_n1;
						matched_independent_getXEdge_idpt_1._edge_yde1 = candidate_yde1_rn1;
						matched_independent_getXEdge_idpt_1._var_toAxisID = var_toAxisID;
						// independent pattern found
						found_idpt_1 = true;
						break;
					}
					while( (candidate_yde1_rn1 = directionRunCounterOf_yde1_rn1==0 ? candidate_yde1_rn1.lgspInNext : candidate_yde1_rn1.lgspOutNext) != head_candidate_yde1_rn1 );
				}
				// Drops the level-1 mark by restoring the saved bit rather than clearing it, then
				// returns to level 0.
				node_rn1.lgspFlags = node_rn1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node_rn1__next;
				--negLevel;
				if(!found_idpt_1)
				{
					// Every exit from this rn1 iteration restores rn1's level-0 bit from
					// prev__candidate_node_rn1; skipping one would leave rn1 marked and make it
					// fail later checks.
					node_rn1.lgspFlags = node_rn1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node_rn1;
					continue;
				}
				// Implicit TheOther sn1 from xde
				LGSPNode node_sn1 = node_rn1==candidate_xde.lgspSource ? candidate_xde.lgspTarget : candidate_xde.lgspSource;
				// sn1 is the endpoint opposite rn1 and must also have type id 8 or 9.
				if(node_sn1.lgspType.TypeID!=8 && node_sn1.lgspType.TypeID!=9) {
					node_rn1.lgspFlags = node_rn1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node_rn1;
					continue;
				}
				// rn1 still carries the level-0 mark, so this rejects sn1 equal to rn1, that is,
				// an xde that is a self-loop.
				if(((int) node_sn1.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED<<negLevel)) != 0) {
					node_rn1.lgspFlags = node_rn1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node_rn1;
					continue;
				}
				// Only sn1 is marked at level 1 for the second independent search, so n1_ may
				// equal rn1 or the n1 found for rn1, but not sn1.
				++negLevel;
				uint prev__candidate_node_sn1__next;
				prev__candidate_node_sn1__next = node_sn1.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
				node_sn1.lgspFlags |= ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
				// Both directions of yde1 from sn1
				bool found_idpt_0 = false;
				for(int directionRunCounterOf_yde1_sn1 = 0; directionRunCounterOf_yde1_sn1 < 2 && !found_idpt_0; ++directionRunCounterOf_yde1_sn1)
				{
					LGSPEdge head_candidate_yde1_sn1 = directionRunCounterOf_yde1_sn1==0 ? node_sn1.lgspInhead : node_sn1.lgspOuthead;
					if(head_candidate_yde1_sn1 == null)
					{
						continue;
					}
					LGSPEdge candidate_yde1_sn1 = head_candidate_yde1_sn1;
					do
					{
						if(candidate_yde1_sn1.lgspType.TypeID!=5) {
							continue;
						}
						// This side compares against fromAxisID, whereas the rn1 side compared
						// against toAxisID.
						if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1_sn1).@AxisID == var_fromAxisID))
						{
							continue;
						}
						// Implicit TheOther n1 from yde1
						LGSPNode node_n1_ = node_sn1==candidate_yde1_sn1.lgspSource ? candidate_yde1_sn1.lgspTarget : candidate_yde1_sn1.lgspSource;
						if(((int) node_n1_.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED<<negLevel)) != 0) {
							continue;
						}
						matched_independent_getXEdge_idpt_0._node_sn1 = node_sn1;
						matched_independent_getXEdge_idpt_0._node_n1 = node_n1_;
						matched_independent_getXEdge_idpt_0._edge_yde1 = candidate_yde1_sn1;
						matched_independent_getXEdge_idpt_0._var_fromAxisID = var_fromAxisID;
						// independent pattern found
						found_idpt_0 = true;
						break;
					}
					while( (candidate_yde1_sn1 = directionRunCounterOf_yde1_sn1==0 ? candidate_yde1_sn1.lgspInNext : candidate_yde1_sn1.lgspOutNext) != head_candidate_yde1_sn1 );
				}
				node_sn1.lgspFlags = node_sn1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node_sn1__next;
				--negLevel;
				if(!found_idpt_0)
				{
					node_rn1.lgspFlags = node_rn1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node_rn1;
					continue;
				}
				// Match found; copy it because the matcher may be called again from the rule modifier (and overwrites its internal m)
				Rule_getXEdge.Match_getXEdge match = matches.GetNextUnfilledPosition();
				match._node_sn1 = node_sn1;
				match._node_rn1 = node_rn1;
				match._edge_xde1 = candidate_xde;
				match._var_targetAxisID = var_targetAxisID;
				match._var_toAxisID = var_toAxisID;
				match._var_fromAxisID = var_fromAxisID;
				match._idpt_0 = matched_independent_getXEdge_idpt_0;
				matched_independent_getXEdge_idpt_0 = new Rule_getXEdge.Match_getXEdge_idpt_0(matched_independent_getXEdge_idpt_0);
				// Links each independent match back to the enclosing match it belongs to.
				match._idpt_0.SetMatchOfEnclosingPattern(match);
				match._idpt_1 = matched_independent_getXEdge_idpt_1;
				matched_independent_getXEdge_idpt_1 = new Rule_getXEdge.Match_getXEdge_idpt_1(matched_independent_getXEdge_idpt_1);
				match._idpt_1.SetMatchOfEnclosingPattern(match);
				matches.PositionWasFilledFixIt();
				// if enough matches were found, we leave
				if(maxMatches > 0 && matches.Count >= maxMatches)
				{
					// Before the early return the type list head is repositioned relative to
					// candidate_xde, and rn1's level-0 bit is restored so no mark from this call
					// remains.
					graph.MoveHeadAfter(candidate_xde);
					node_rn1.lgspFlags = node_rn1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node_rn1;
					return matches;
				}
				node_rn1.lgspFlags = node_rn1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node_rn1;
			}
			}
			return matches;
		}

		public IRulePattern RulePattern { get { return _rulePattern; } }
		public IMatchesExact<Rule_getXEdge.IMatch_getXEdge> Match(IActionExecutionEnvironment actionEnv, int maxMatches, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID)
		{
			return DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, maxMatches, getXEdge_var_targetAxisID, getXEdge_var_fromAxisID, getXEdge_var_toAxisID);
		}
		public void Modify(IActionExecutionEnvironment actionEnv, Rule_getXEdge.IMatch_getXEdge match, out GRGEN_MODEL.IXDirectionEdge output_0)
		{
			_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
		}
		/// <summary>
		/// output_0 ends up holding the output of the last match modified; with an empty list it
		/// stays null.
		/// </summary>
		public void ModifyAll(IActionExecutionEnvironment actionEnv, IMatchesExact<Rule_getXEdge.IMatch_getXEdge> matches, out GRGEN_MODEL.IXDirectionEdge output_0)
		{
			output_0 = null;
			foreach(Rule_getXEdge.IMatch_getXEdge match in matches)
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
		}
		/// <summary>
		/// Matches at most one occurrence and rewrites it; when there is none, it returns false and
		/// leaves output_0 as passed in.
		/// </summary>
		public bool Apply(IActionExecutionEnvironment actionEnv, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID, ref GRGEN_MODEL.IXDirectionEdge output_0)
		{
			IMatchesExact<Rule_getXEdge.IMatch_getXEdge> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, getXEdge_var_targetAxisID, getXEdge_var_fromAxisID, getXEdge_var_toAxisID);
			if(matches.Count <= 0) return false;
			Rule_getXEdge.IMatch_getXEdge match = matches.First;
			_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
			return true;
		}
		/// <summary>
		/// All matches, up to maxMatches, are found before any is modified; output_0 keeps the
		/// output of the last one, and false is returned only when nothing matched.
		/// </summary>
		public bool ApplyAll(int maxMatches, IActionExecutionEnvironment actionEnv, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID, ref GRGEN_MODEL.IXDirectionEdge output_0)
		{
			IMatchesExact<Rule_getXEdge.IMatch_getXEdge> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, maxMatches, getXEdge_var_targetAxisID, getXEdge_var_fromAxisID, getXEdge_var_toAxisID);
			if(matches.Count <= 0) return false;
			foreach(Rule_getXEdge.IMatch_getXEdge match in matches)
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
			return true;
		}
		/// <summary>
		/// Repeats match-one-then-modify and leaves the loop only when matching finds nothing,
		/// returning true even after zero applications; each output is discarded.
		/// </summary>
		public bool ApplyStar(IActionExecutionEnvironment actionEnv, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID)
		{
			while(true) {
				IMatchesExact<Rule_getXEdge.IMatch_getXEdge> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, getXEdge_var_targetAxisID, getXEdge_var_fromAxisID, getXEdge_var_toAxisID);
				if(matches.Count <= 0) return true;
				Rule_getXEdge.IMatch_getXEdge match = matches.First;
				GRGEN_MODEL.IXDirectionEdge output_0;
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
			}
		}
		/// <summary>
		/// Same loop as ApplyStar, but returns false when the very first attempt finds no match.
		/// </summary>
		public bool ApplyPlus(IActionExecutionEnvironment actionEnv, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID)
		{
			IMatchesExact<Rule_getXEdge.IMatch_getXEdge> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, getXEdge_var_targetAxisID, getXEdge_var_fromAxisID, getXEdge_var_toAxisID);
			if(matches.Count <= 0) return false;
			do {
				Rule_getXEdge.IMatch_getXEdge match = matches.First;
				GRGEN_MODEL.IXDirectionEdge output_0;
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
				matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, getXEdge_var_targetAxisID, getXEdge_var_fromAxisID, getXEdge_var_toAxisID);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times and reports whether at least min succeeded. Example: min 2,
		/// max 5; if matching fails when i is 1, one application was made and 1 &gt;= 2 is false;
		/// five successful rounds return true.
		/// </summary>
		public bool ApplyMinMax(IActionExecutionEnvironment actionEnv, int min, int max, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID)
		{
			for(int i = 0; i < max; ++i)
			{
				IMatchesExact<Rule_getXEdge.IMatch_getXEdge> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, getXEdge_var_targetAxisID, getXEdge_var_fromAxisID, getXEdge_var_toAxisID);
				if(matches.Count <= 0) return (i >= min);
				Rule_getXEdge.IMatch_getXEdge match = matches.First;
				GRGEN_MODEL.IXDirectionEdge output_0;
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match, out output_0);
			}
			return true;
		}

		/// <summary>
		/// parameters[0], [1] and [2] are the target, from and to axis ids; each is cast to int, so
		/// a boxed value of another type throws InvalidCastException.
		/// </summary>
		public IMatches Match(IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
		/// <summary>
		/// Returns the shared ReturnArray, which the next Modify or Apply call overwrites.
		/// </summary>
		public object[] Modify(IActionExecutionEnvironment actionEnv, IMatch match)
		{
			GRGEN_MODEL.IXDirectionEdge output_0;
			Modify(actionEnv, (Rule_getXEdge.IMatch_getXEdge)match, out output_0);
			ReturnArray[0] = output_0;
			return ReturnArray;
		}
		public object[] ModifyAll(IActionExecutionEnvironment actionEnv, IMatches matches)
		{
			GRGEN_MODEL.IXDirectionEdge output_0;
			ModifyAll(actionEnv, (IMatchesExact<Rule_getXEdge.IMatch_getXEdge>)matches, out output_0);
			ReturnArray[0] = output_0;
			return ReturnArray;
		}
		/// <summary>
		/// The parameterless overloads always throw; this action needs its three int parameters, so
		/// the params overloads must be used.
		/// </summary>
		object[] IAction.Apply(IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] IAction.Apply(IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			GRGEN_MODEL.IXDirectionEdge output_0 = null;
			// Returns null rather than an array when no match was applied.
			if(Apply(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2], ref output_0)) {
				ReturnArray[0] = output_0;
				return ReturnArray;
			}
			return null;
		}
		object[] IAction.ApplyAll(int maxMatches, IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] IAction.ApplyAll(int maxMatches, IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			GRGEN_MODEL.IXDirectionEdge output_0 = null;
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2], ref output_0)) {
				ReturnArray[0] = output_0;
				return ReturnArray;
			}
			return null;
		}
		bool IAction.ApplyStar(IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool IAction.ApplyStar(IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
		bool IAction.ApplyPlus(IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool IAction.ApplyPlus(IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
		bool IAction.ApplyMinMax(IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool IAction.ApplyMinMax(IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
	}
}
