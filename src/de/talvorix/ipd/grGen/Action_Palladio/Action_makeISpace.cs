/*
 * Finds and applies one graph rewrite rule: it searches the host graph for a chain of nodes and
 * edges that is filtered by two axis ID arguments, then passes each match to the rule pattern's
 * Modify. The constructor points DynamicMatch at myMatch, and every Match and Apply variant calls
 * through that delegate, so swapping the delegate changes matching for all of them. The search
 * backtracks: it sets a matched flag on each element while it tries deeper elements, then puts the
 * earlier flag bit back on the way out, so one element is never bound twice. One matches list on
 * the instance is cleared and refilled by each search, so a returned list stays valid only until
 * the next search. The object[] overloads unbox the two int arguments and call the typed methods.
 */
using System;
using System.Text.RegularExpressions;

using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Holds the matcher and the apply entry points for the makeISpace rule. A single shared object
	/// is reached through Instance. The explicit IAction members adapt the typed methods to the
	/// untyped parameter arrays.
	/// </summary>
	public class Action_makeISpace : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_makeISpace
	{
		/// <summary>
		/// Takes the pattern graph from the rule pattern singleton and sets DynamicMatch to
		/// myMatch. ReturnArray has length zero because this rule hands back no output values, and
		/// the Modify and Apply wrappers return it on success.
		/// </summary>
		public Action_makeISpace() {
			_rulePattern = Rule_makeISpace.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_makeISpace.Match_makeISpace, Rule_makeISpace.IMatch_makeISpace>(this);
		}

		/// <summary>
		/// The rule pattern that both describes the searched pattern and performs Modify on each
		/// match.
		/// </summary>
		public Rule_makeISpace _rulePattern;
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "makeISpace"; } }
		/// <summary>
		/// A single list reused by every search on this object, and so by every caller of the
		/// static Instance. myMatch clears it at the start of each call.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_makeISpace.Match_makeISpace, Rule_makeISpace.IMatch_makeISpace> matches;
		/// <summary>
		/// Created once when the type initializes, and returned by Instance.
		/// </summary>
		private static Action_makeISpace instance = new Action_makeISpace();
		public static Action_makeISpace Instance { get { return instance; } }

		/// <summary>
		/// Binds the elements in this order: xde3 (edge type ID 4, AxisID equal to toAxisID), the
		/// endpoints _node1 and rcn3, fy2 and fy1 (edge type ID 5, AxisID 0) leading to rcn2 and
		/// rcn1, xde1 (type ID 4, AxisID equal to fromAxisID) leading to _node0, and finally any
		/// node s of type ID 1 in state LAYOUT. If maxMatches is zero or less there is no limit.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// The main pattern uses shift level 0 of the IS_MATCHED flag bit.
			int negLevel = 0;
			int var_toAxisID = makeISpace_var_toAxisID;
			int var_fromAxisID = makeISpace_var_fromAxisID;
			// Lookup xde3 
			int type_id_candidate_xde3 = 4;
			// Each per-type list is circular with a sentinel head, so the loop starts at
			// head.lgspTypeNext and stops when it returns to the head.
			GRGEN_LGSP.LGSPEdge head_candidate_xde3 = graph.edgesByTypeHeads[type_id_candidate_xde3];
			for(GRGEN_LGSP.LGSPEdge candidate_xde3 = head_candidate_xde3.lgspTypeNext; candidate_xde3 != head_candidate_xde3; candidate_xde3 = candidate_xde3.lgspTypeNext)
			{
				// Keeps only this level's IS_MATCHED bit before setting it. Every restore below
				// computes flags & ~bit | prev, which brings back exactly the earlier state of
				// that bit.
				uint prev_xde3 = candidate_xde3.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				candidate_xde3.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
				// Condition 
				if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde3).AxisID != var_toAxisID) {
					// The flag is already set at this point, so it is restored before skipping the
					// edge.
					candidate_xde3.lgspFlags = candidate_xde3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_xde3;
					continue;
				}
				// Both directions of xde3 
				for(int direction_xde3 = 0; direction_xde3 < 2; direction_xde3++)
				{
					GRGEN_LGSP.LGSPNode candidate__node1 = direction_xde3 == 0 ? candidate_xde3.lgspSource : candidate_xde3.lgspTarget;
					uint prev__node1 = candidate__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate__node1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// On a self-loop rcn3 is the same node as _node1, which is already flagged, so
					// the check on the next line rejects it.
					GRGEN_LGSP.LGSPNode candidate_rcn3 = candidate__node1 == candidate_xde3.lgspSource ? candidate_xde3.lgspTarget : candidate_xde3.lgspSource;
					// _node1 is accepted with any type, but rcn3 must have type ID 9 and must not
					// be bound already.
					if(candidate_rcn3.lgspType.TypeID != 9 || (candidate_rcn3.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
						candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__node1;
						continue;
					}
					uint prev_rcn3 = candidate_rcn3.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_rcn3.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Extend incident fy2 from rcn3 
					for(int direction_fy2 = 0; direction_fy2 < 2; direction_fy2++)
					{
						// Direction 0 walks the incoming edges of rcn3 and direction 1 walks the
						// outgoing ones. A null head means that list is empty.
						GRGEN_LGSP.LGSPEdge head_candidate_fy2 = direction_fy2 == 0 ? candidate_rcn3.lgspInhead : candidate_rcn3.lgspOuthead;
						if(head_candidate_fy2 == null) continue;
						GRGEN_LGSP.LGSPEdge candidate_fy2 = head_candidate_fy2;
						do
						{
							// Inside the do-while, continue jumps to the while condition, and that
							// condition moves to the next edge, so skipping does not loop forever.
							if(candidate_fy2.lgspType.TypeID != 5) continue;
							uint prev_fy2 = candidate_fy2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							candidate_fy2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							// Condition 
							if(((GRGEN_MODEL.IYDirectionEdge)candidate_fy2).AxisID != 0) {
								candidate_fy2.lgspFlags = candidate_fy2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_fy2;
								continue;
							}
							// rcn2 is whichever end of fy2 is not rcn3, so the direction of fy2
							// does not matter.
							GRGEN_LGSP.LGSPNode candidate_rcn2 = candidate_rcn3 == candidate_fy2.lgspSource ? candidate_fy2.lgspTarget : candidate_fy2.lgspSource;
							if(candidate_rcn2.lgspType.TypeID != 9 || (candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
								candidate_fy2.lgspFlags = candidate_fy2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_fy2;
								continue;
							}
							uint prev_rcn2 = candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							candidate_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							// Extend incident fy1 from rcn2 
							for(int direction_fy1 = 0; direction_fy1 < 2; direction_fy1++)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_fy1 = direction_fy1 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
								if(head_candidate_fy1 == null) continue;
								GRGEN_LGSP.LGSPEdge candidate_fy1 = head_candidate_fy1;
								do
								{
									// The flag check stops fy1 from reusing fy2. fy1 itself is
									// never flagged, because the only edge bound after it, xde1,
									// must have type ID 4 and so cannot be fy1.
									if(candidate_fy1.lgspType.TypeID != 5 || (candidate_fy1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
									// Condition 
									if(((GRGEN_MODEL.IYDirectionEdge)candidate_fy1).AxisID != 0) continue;
									GRGEN_LGSP.LGSPNode candidate_rcn1 = candidate_rcn2 == candidate_fy1.lgspSource ? candidate_fy1.lgspTarget : candidate_fy1.lgspSource;
									if(candidate_rcn1.lgspType.TypeID != 9 || (candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
									uint prev_rcn1 = candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
									candidate_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
									// Extend incident xde1 from rcn1 
									for(int direction_xde1 = 0; direction_xde1 < 2; direction_xde1++)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_xde1 = direction_xde1 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
										if(head_candidate_xde1 == null) continue;
										GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1;
										do
										{
											// The flag check here stops xde1 from reusing xde3,
											// which has the same type ID 4.
											if(candidate_xde1.lgspType.TypeID != 4 || (candidate_xde1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
											// Condition 
											if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).AxisID != var_fromAxisID) continue;
											GRGEN_LGSP.LGSPNode candidate__node0 = candidate_rcn1 == candidate_xde1.lgspSource ? candidate_xde1.lgspTarget : candidate_xde1.lgspSource;
											// _node0 has no type check. It only has to be unbound,
											// so it cannot be rcn1, rcn2, rcn3 or _node1.
											if((candidate__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
											uint prev__node0 = candidate__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
											candidate__node0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
											// Lookup s 
											int type_id_candidate_s = 1;
											// s does not depend on the other elements. It is
											// scanned again for every partial match, so N LAYOUT
											// nodes of type ID 1 turn one structural match into N
											// matches.
											GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
											for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
											{
												if((candidate_s.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
												// Condition 
												if(((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.LAYOUT) continue;
												// The list hands out a match slot. The fields are
												// filled in, and PositionWasFilledFixIt then commits
												// the slot.
												Rule_makeISpace.Match_makeISpace match = matches.GetNextUnfilledPosition();
												match._node__node0 = candidate__node0;
												match._node_rcn1 = candidate_rcn1;
												match._node_rcn2 = candidate_rcn2;
												match._node_rcn3 = candidate_rcn3;
												match._node__node1 = candidate__node1;
												match._node_s = candidate_s;
												match._edge_xde1 = candidate_xde1;
												match._edge_fy1 = candidate_fy1;
												match._edge_fy2 = candidate_fy2;
												match._edge_xde3 = candidate_xde3;
												match._var_toAxisID = var_toAxisID;
												match._var_fromAxisID = var_fromAxisID;
												matches.PositionWasFilledFixIt();
												// if enough matches were found, we leave
												if(maxMatches > 0 && matches.Count >= maxMatches)
												{
													// Rotates the node list of s's type so that it
													// starts after s.
													graph.MoveHeadAfter(candidate_s);
													if(direction_xde1 == 0) {
														candidate_rcn1.MoveInHeadAfter(candidate_xde1);
													} else {
														candidate_rcn1.MoveOutHeadAfter(candidate_xde1);
													}
													if(direction_fy1 == 0) {
														candidate_rcn2.MoveInHeadAfter(candidate_fy1);
													} else {
														candidate_rcn2.MoveOutHeadAfter(candidate_fy1);
													}
													if(direction_fy2 == 0) {
														candidate_rcn3.MoveInHeadAfter(candidate_fy2);
													} else {
														candidate_rcn3.MoveOutHeadAfter(candidate_fy2);
													}
													// Rotates the type list of xde3's edge type so that
													// it starts after xde3.
													graph.MoveHeadAfter(candidate_xde3);
													candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__node0;
													candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_rcn1;
													candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_rcn2;
													candidate_fy2.lgspFlags = candidate_fy2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_fy2;
													candidate_rcn3.lgspFlags = candidate_rcn3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_rcn3;
													candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__node1;
													candidate_xde3.lgspFlags = candidate_xde3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_xde3;
													return matches;
												}
											}
											// Normal unwinding: each flag is cleared in the
											// reverse order of binding once every deeper candidate
											// has been tried.
											candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__node0;
										}
										while((candidate_xde1 = direction_xde1 == 0 ? candidate_xde1.lgspInNext : candidate_xde1.lgspOutNext) != head_candidate_xde1);
									}
									candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_rcn1;
								}
								while((candidate_fy1 = direction_fy1 == 0 ? candidate_fy1.lgspInNext : candidate_fy1.lgspOutNext) != head_candidate_fy1);
							}
							candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_rcn2;
							candidate_fy2.lgspFlags = candidate_fy2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_fy2;
						}
						while((candidate_fy2 = direction_fy2 == 0 ? candidate_fy2.lgspInNext : candidate_fy2.lgspOutNext) != head_candidate_fy2);
					}
					candidate_rcn3.lgspFlags = candidate_rcn3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_rcn3;
					candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__node1;
				}
				candidate_xde3.lgspFlags = candidate_xde3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_xde3;
			}
			// The whole graph was searched without reaching maxMatches.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Casts the environment to the LGSP type. Any other implementation causes an
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, makeISpace_var_fromAxisID, makeISpace_var_toAxisID);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_makeISpace.IMatch_makeISpace match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Modifies the matches one by one in the order the list returns them.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> matches)
		{
			foreach(Rule_makeISpace.IMatch_makeISpace match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for just one match and modifies it. Returns false when nothing matched.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeISpace_var_fromAxisID, makeISpace_var_toAxisID);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Passes maxMatches straight to the search, so zero or less modifies every match found in
		/// one pass.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, makeISpace_var_fromAxisID, makeISpace_var_toAxisID);
			if(matches.Count <= 0) return false;
			foreach(Rule_makeISpace.IMatch_makeISpace match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Searches and modifies one match at a time until a search finds nothing, so it always
		/// returns true, even when nothing matched.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> matches;
			while(true) {
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeISpace_var_fromAxisID, makeISpace_var_toAxisID);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the first search finds no match.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeISpace_var_fromAxisID, makeISpace_var_toAxisID);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeISpace_var_fromAxisID, makeISpace_var_toAxisID);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies the rule at most max times. For min=2 and max=5: if the third search fails, i=2
		/// and the result is true, and if the second search fails, i=1 and the result is false.
		/// Reaching max returns true, and max=0 returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> matches;
			for(int i = 0; i < max; i++) {
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeISpace_var_fromAxisID, makeISpace_var_toAxisID);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// parameters[0] is fromAxisID and parameters[1] is toAxisID. Each must be a boxed int,
		/// otherwise the unboxing throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (int)parameters[0], (int)parameters[1]);
		}
		/// <summary>
		/// Returns the shared empty ReturnArray as the output of the rule.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_makeISpace.IMatch_makeISpace)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The overloads without parameters throw, because this rule needs both axis IDs.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		/// <summary>
		/// Returns ReturnArray when a match was modified and null when the search found none.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (int)parameters[0], (int)parameters[1])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0], (int)parameters[1])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (int)parameters[0], (int)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (int)parameters[0], (int)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0], (int)parameters[1]);
		}

		/// <summary>
		/// Has the same signature as myMatch, which is the method the constructor assigns.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID);
		/// <summary>
		/// Public and assignable, and every Match and Apply method calls through it.
		/// </summary>
		public MatchInvoker DynamicMatch;
	}
}
