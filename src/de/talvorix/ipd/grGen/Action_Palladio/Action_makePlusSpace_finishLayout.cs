/*
 * Two graph-rewrite actions live here. makePlusSpace searches the graph for a chain and pairs it
 * with a status node. The chain runs xde3 from _node1 to rcn3, then fy2 and fy1 through rcn2 to
 * rcn1, then xde1 on to _node0, and the status node s must be in LAYOUT state. finishLayout
 * produces a match without reading the graph at all. Each action keeps one matches list that every
 * search clears and refills, so a result must be used before the next search on the same action.
 * Match and every Apply variant call the DynamicMatch delegate, then pass each match found to the
 * rule pattern's Modify. The object[] interface forms unbox their arguments and forward to the
 * typed methods.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_makePlusSpace : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_makePlusSpace
	{
		/// <summary>
		/// The rule pattern singleton. The constructor copies its patternGraph, and its Modify
		/// performs every rewrite for a found match.
		/// </summary>
		public Rule_makePlusSpace _rulePattern;

		/// <summary>
		/// Reused result buffer that myMatch clears and refills in place. A list returned by one
		/// search is overwritten by the next search on this action, so the Apply methods below
		/// finish with each result before searching again.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_makePlusSpace.Match_makePlusSpace, Rule_makePlusSpace.IMatch_makePlusSpace> matches;

		public Action_makePlusSpace()
		{
			_rulePattern = Rule_makePlusSpace.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every matching entry point below calls through DynamicMatch rather than myMatch.
			// Assigning another delegate here therefore redirects Match, Apply, ApplyAll,
			// ApplyStar, ApplyPlus and ApplyMinMax at once.
			DynamicMatch = myMatch;
			// Empty array returned by the object[] forms when a rewrite happened. Those forms
			// return null when nothing matched, so callers detect success by a non-null result,
			// not by its contents.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_makePlusSpace.Match_makePlusSpace, Rule_makePlusSpace.IMatch_makePlusSpace>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern => _rulePattern;
		public override string Name => "makePlusSpace";
		/// <summary>
		/// Created during type initialization, so Instance hands the same object, and therefore the
		/// same shared matches buffer, to every caller.
		/// </summary>
		private static Action_makePlusSpace instance = new Action_makePlusSpace();
		public static Action_makePlusSpace Instance => instance;
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int makePlusSpace_var_fromAxisID, int makePlusSpace_var_toAxisID);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Depth-first search anchored on edge xde3, which must have AxisID equal to toAxisID. From
		/// rcn3 it follows fy2 and fy1 (both AxisID 0) through rcn2 to rcn1, then xde1 (AxisID
		/// equal to fromAxisID) to _node0. Each such chain is then paired with every unbound status
		/// node in LAYOUT state. Elements are flagged while bound, and their earlier bit is
		/// restored on backtrack, so the flags are unchanged when the method returns.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int makePlusSpace_var_fromAxisID, int makePlusSpace_var_toAxisID)
		{
			// Marks the elements bound in the current partial match so none is bound twice.
			// Shifting by negLevel gives each nesting level its own bit; here it is always 0, so
			// the bit is IS_MATCHED.
			const uint isMatched = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Drops the previous search's results; the list returned at the end is this same
			// object.
			matches.Clear();
			int negLevel = 0;
			// var parameter makePlusSpace_var_toAxisID
			int var_toAxisID = (int)makePlusSpace_var_toAxisID;
			// var parameter makePlusSpace_var_fromAxisID
			int var_fromAxisID = (int)makePlusSpace_var_fromAxisID;

			// Lookup xde3
			int type_id_candidate_xde3 = 4;
			// edgesByTypeHeads[4] is the sentinel head of a circular list of edges with type id 4.
			// The scan starts at the head's successor and stops on getting back to the head, so an
			// empty list yields zero iterations and zero matches.
			for(GRGEN_LGSP.LGSPEdge head_candidate_xde3 = graph.edgesByTypeHeads[type_id_candidate_xde3], candidate_xde3 = head_candidate_xde3.lgspTypeNext; candidate_xde3 != head_candidate_xde3; candidate_xde3 = candidate_xde3.lgspTypeNext)
			{
				// prev_xde3 keeps only the matched bit as it was before binding. Restoring clears
				// the bit and ORs prev back in: with prev 0 the bit ends cleared, and with prev
				// equal to the bit it stays set.
				uint prev_xde3 = candidate_xde3.lgspFlags & isMatched << negLevel;
				candidate_xde3.lgspFlags |= isMatched << negLevel;
				// The flag is set before this AxisID test, so this failure path has to restore it
				// before continue. Otherwise the edge would stay marked and be skipped by every
				// later candidate.
				if(((Model_Palladio.IXDirectionEdge)candidate_xde3).AxisID != var_toAxisID) // eval condition
				{
					candidate_xde3.lgspFlags = candidate_xde3.lgspFlags & ~(isMatched << negLevel) | prev_xde3;
					continue;
				}

				// both directions of xde3
				for(int dir__node1 = 0; dir__node1 < 2; ++dir__node1)
				{
					GRGEN_LGSP.LGSPNode candidate__node1 = dir__node1 == 0 ? candidate_xde3.lgspSource : candidate_xde3.lgspTarget;
					uint prev__node1 = candidate__node1.lgspFlags & isMatched << negLevel;
					candidate__node1.lgspFlags |= isMatched << negLevel;

					// Implicit target node
					GRGEN_LGSP.LGSPNode candidate_rcn3 = candidate__node1 == candidate_xde3.lgspSource ? candidate_xde3.lgspTarget : candidate_xde3.lgspSource;
					// _node1 has no type check, but rcn3 must have type id 9 and must not already
					// be bound in this match.
					if(candidate_rcn3.lgspType.TypeID != 9
						|| (candidate_rcn3.lgspFlags & isMatched << negLevel) != 0)
					{
						candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~(isMatched << negLevel) | prev__node1;
						continue;
					}
					uint prev_rcn3 = candidate_rcn3.lgspFlags & isMatched << negLevel;
					candidate_rcn3.lgspFlags |= isMatched << negLevel;

					// Extend incoming and outgoing fy2 from rcn3
					for(int dir_fy2 = 0; dir_fy2 < 2; ++dir_fy2)
					{
						// Pass 0 walks the incoming list of rcn3 and pass 1 the outgoing list, so
						// fy2 may point either way. A null head means no edges on that side.
						GRGEN_LGSP.LGSPEdge head_candidate_fy2 = dir_fy2 == 0 ? candidate_rcn3.lgspInhead : candidate_rcn3.lgspOuthead;
						if(head_candidate_fy2 == null)
							continue;
						GRGEN_LGSP.LGSPEdge candidate_fy2 = head_candidate_fy2;
						// The incidence lists are circular: the do-while visits the head first and
						// stops when the next pointer returns to it. A continue inside jumps to
						// that condition, so it still advances to the next edge.
						do
						{
							if(candidate_fy2.lgspType.TypeID != 5)
								continue;
							uint prev_fy2 = candidate_fy2.lgspFlags & isMatched << negLevel;
							candidate_fy2.lgspFlags |= isMatched << negLevel;
							// fy2 must be of type id 5 with AxisID 0. As with xde3, its flag is
							// set before this test and so must be undone on failure.
							if(((Model_Palladio.IYDirectionEdge)candidate_fy2).AxisID != 0) // eval condition
							{
								candidate_fy2.lgspFlags = candidate_fy2.lgspFlags & ~(isMatched << negLevel) | prev_fy2;
								continue;
							}

							// Implicit target node
							GRGEN_LGSP.LGSPNode candidate_rcn2 = candidate_rcn3 == candidate_fy2.lgspSource ? candidate_fy2.lgspTarget : candidate_fy2.lgspSource;
							if(candidate_rcn2.lgspType.TypeID != 9
								|| (candidate_rcn2.lgspFlags & isMatched << negLevel) != 0)
							{
								candidate_fy2.lgspFlags = candidate_fy2.lgspFlags & ~(isMatched << negLevel) | prev_fy2;
								continue;
							}
							uint prev_rcn2 = candidate_rcn2.lgspFlags & isMatched << negLevel;
							candidate_rcn2.lgspFlags |= isMatched << negLevel;

							// Extend incoming and outgoing fy1 from rcn2
							for(int dir_fy1 = 0; dir_fy1 < 2; ++dir_fy1)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_fy1 = dir_fy1 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
								if(head_candidate_fy1 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_fy1 = head_candidate_fy1;
								do
								{
									// fy1 is tested before any flag is touched, so a rejected
									// candidate needs no restore. The flag test excludes fy2,
									// which is still flagged from the level above.
									if(candidate_fy1.lgspType.TypeID != 5
										|| (candidate_fy1.lgspFlags & isMatched << negLevel) != 0
										|| ((Model_Palladio.IYDirectionEdge)candidate_fy1).AxisID != 0)
										continue;

									// Implicit target node
									GRGEN_LGSP.LGSPNode candidate_rcn1 = candidate_rcn2 == candidate_fy1.lgspSource ? candidate_fy1.lgspTarget : candidate_fy1.lgspSource;
									// rcn1, the far end of fy1, must be an unbound node of type id
									// 9, so it differs from rcn2, rcn3 and _node1.
									if(candidate_rcn1.lgspType.TypeID != 9
										|| (candidate_rcn1.lgspFlags & isMatched << negLevel) != 0)
										continue;
									uint prev_rcn1 = candidate_rcn1.lgspFlags & isMatched << negLevel;
									candidate_rcn1.lgspFlags |= isMatched << negLevel;

									// Extend incoming and outgoing xde1 from rcn1
									for(int dir_xde1 = 0; dir_xde1 < 2; ++dir_xde1)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_xde1 = dir_xde1 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
										if(head_candidate_xde1 == null)
											continue;
										GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1;
										do
										{
											// xde1 must be an unbound edge of type id 4 whose
											// AxisID equals fromAxisID. When both axis parameters
											// are equal, the flag test still stops xde3 from being
											// reused here.
											if(candidate_xde1.lgspType.TypeID != 4
												|| (candidate_xde1.lgspFlags & isMatched << negLevel) != 0
												|| ((Model_Palladio.IXDirectionEdge)candidate_xde1).AxisID != var_fromAxisID)
												continue;

											// Implicit target node
											GRGEN_LGSP.LGSPNode candidate__node0 = candidate_rcn1 == candidate_xde1.lgspSource ? candidate_xde1.lgspTarget : candidate_xde1.lgspSource;
											// _node0, the far end of xde1, may be of any type. It
											// only has to be unbound, so it cannot coincide with
											// rcn1, rcn2, rcn3 or _node1.
											if((candidate__node0.lgspFlags & isMatched << negLevel) != 0)
												continue;
											uint prev__node0 = candidate__node0.lgspFlags & isMatched << negLevel;
											candidate__node0.lgspFlags |= isMatched << negLevel;

											// Lookup s
											int type_id_candidate_s = 1;
											// s does not depend on the chain, so every unbound
											// node of type id 1 whose State is LAYOUT forms its
											// own match with the current chain. For example, two
											// such nodes and one chain give two matches when
											// maxMatches allows.
											for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
											{
												if((candidate_s.lgspFlags & isMatched << negLevel) != 0)
													continue;
												if(((Model_Palladio.IStatusNode)candidate_s).State != Model_Palladio.ENUM_States.LAYOUT)
													continue;

												// GetNextUnfilledPosition yields the match object
												// for the list's next slot, and every field is
												// overwritten below. PositionWasFilledFixIt then
												// commits it, which the Count test after it relies
												// on.
												Rule_makePlusSpace.Match_makePlusSpace match = matches.GetNextUnfilledPosition();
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
													// Reached only when maxMatches is positive and has
													// been reached; with maxMatches 0 or below the
													// search runs to the end and collects every match.
													// Each list the current elements came from first
													// gets its head moved past the element just used.
													// Then every flag set on the way down is restored
													// from innermost to outermost, because this early
													// return skips the restores at the loop ends.
													graph.MoveHeadAfter(candidate_s);
													if(dir_xde1 == 0)
														candidate_rcn1.MoveInHeadAfter(candidate_xde1);
													else
														candidate_rcn1.MoveOutHeadAfter(candidate_xde1);
													if(dir_fy1 == 0)
														candidate_rcn2.MoveInHeadAfter(candidate_fy1);
													else
														candidate_rcn2.MoveOutHeadAfter(candidate_fy1);
													if(dir_fy2 == 0)
														candidate_rcn3.MoveInHeadAfter(candidate_fy2);
													else
														candidate_rcn3.MoveOutHeadAfter(candidate_fy2);
													graph.MoveHeadAfter(candidate_xde3);
													candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~(isMatched << negLevel) | prev__node0;
													candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(isMatched << negLevel) | prev_rcn1;
													candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(isMatched << negLevel) | prev_rcn2;
													candidate_fy2.lgspFlags = candidate_fy2.lgspFlags & ~(isMatched << negLevel) | prev_fy2;
													candidate_rcn3.lgspFlags = candidate_rcn3.lgspFlags & ~(isMatched << negLevel) | prev_rcn3;
													candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~(isMatched << negLevel) | prev__node1;
													candidate_xde3.lgspFlags = candidate_xde3.lgspFlags & ~(isMatched << negLevel) | prev_xde3;
													return matches;
												}
											}
											// Releases _node0 after every s has been tried for
											// this xde1, before the next xde1 candidate.
											candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~(isMatched << negLevel) | prev__node0;
										}
										while((candidate_xde1 = dir_xde1 == 0 ? candidate_xde1.lgspInNext : candidate_xde1.lgspOutNext) != head_candidate_xde1);
									}
									// Each level releases its element only after all deeper
									// alternatives have been tried, which keeps it excluded from
									// deeper candidates in the meantime.
									candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(isMatched << negLevel) | prev_rcn1;
								}
								while((candidate_fy1 = dir_fy1 == 0 ? candidate_fy1.lgspInNext : candidate_fy1.lgspOutNext) != head_candidate_fy1);
							}
							// rcn2 and fy2 are released together because they were bound in the
							// same step.
							candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(isMatched << negLevel) | prev_rcn2;
							candidate_fy2.lgspFlags = candidate_fy2.lgspFlags & ~(isMatched << negLevel) | prev_fy2;
						}
						while((candidate_fy2 = dir_fy2 == 0 ? candidate_fy2.lgspInNext : candidate_fy2.lgspOutNext) != head_candidate_fy2);
					}
					// Releasing rcn3 and _node1 here lets the other pass over xde3 bind the same
					// two nodes with their roles swapped.
					candidate_rcn3.lgspFlags = candidate_rcn3.lgspFlags & ~(isMatched << negLevel) | prev_rcn3;
					candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~(isMatched << negLevel) | prev__node1;
				}
				// xde3 is released last; once the outer loop ends, every flag this call set is
				// back to its earlier value.
				candidate_xde3.lgspFlags = candidate_xde3.lgspFlags & ~(isMatched << negLevel) | prev_xde3;
			}
			// Returns the shared buffer, which is empty when no chain or no LAYOUT node was found.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern => _rulePattern;
		/// <summary>
		/// Typed entry point; the cast throws InvalidCastException if actionEnv is not an
		/// LGSPActionExecutionEnvironment.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int makePlusSpace_var_fromAxisID, int makePlusSpace_var_toAxisID)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, makePlusSpace_var_fromAxisID, makePlusSpace_var_toAxisID);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_makePlusSpace.IMatch_makePlusSpace match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace> matches)
		{
			// Applies Modify to each match in list order. All the matches were found on the graph
			// as it stood before any of them was applied.
			foreach(Rule_makePlusSpace.IMatch_makePlusSpace match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makePlusSpace_var_fromAxisID, int makePlusSpace_var_toAxisID)
		{
			// Searches with maxMatches 1, so the search stops at the first match and only that
			// match is rewritten.
			GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makePlusSpace_var_fromAxisID, makePlusSpace_var_toAxisID);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makePlusSpace_var_fromAxisID, int makePlusSpace_var_toAxisID)
		{
			// maxMatches is passed straight through, so 0 or below rewrites every match found.
			GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, makePlusSpace_var_fromAxisID, makePlusSpace_var_toAxisID);
			if(matches.Count <= 0) return false;
			foreach(Rule_makePlusSpace.IMatch_makePlusSpace match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makePlusSpace_var_fromAxisID, int makePlusSpace_var_toAxisID)
		{
			// Alternates a one-match search with a rewrite until a search finds nothing. It
			// returns true even when the first search fails, so zero rewrites count as success,
			// and it ends only once the rewrites leave no match.
			for(; ; ) {
			GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makePlusSpace_var_fromAxisID, makePlusSpace_var_toAxisID);
			if(matches.Count <= 0) return true;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makePlusSpace_var_fromAxisID, int makePlusSpace_var_toAxisID)
		{
			// Like ApplyStar, but at least one rewrite is required: false if the first search
			// finds nothing, true otherwise.
			GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makePlusSpace_var_fromAxisID, makePlusSpace_var_toAxisID);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makePlusSpace_var_fromAxisID, makePlusSpace_var_toAxisID);
			} while(matches.Count > 0);
			return true;
		}
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int makePlusSpace_var_fromAxisID, int makePlusSpace_var_toAxisID)
		{
			// Rewrites one match per pass, at most max times. For min 2 and max 5, a failed search
			// at i=1 (one rewrite done) returns false, one at i=3 returns true, and five
			// successful passes return true without a sixth search. A max of 0 or less returns
			// true without searching.
			for(int i = 0; i < max; ++i) {
			GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makePlusSpace_var_fromAxisID, makePlusSpace_var_toAxisID);
			if(matches.Count <= 0) return i >= min;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] is fromAxisID and parameters[1] is toAxisID. Each must hold a boxed
			// int, or the unboxing cast throws.
			return Match(actionEnv, maxMatches, (int)parameters[0], (int)parameters[1]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_makePlusSpace.IMatch_makePlusSpace)match);
			// Returns the empty ReturnArray after every rewrite; there is no failure case at this
			// step.
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_makePlusSpace.IMatch_makePlusSpace>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Without parameters the two axis IDs are unavailable, so each parameterless IAction
			// form of this action throws System.Exception. Callers must use the params overloads.
			throw new System.Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Returns ReturnArray when a match was rewritten and null when none was found.
			if(Apply(actionEnv, (int)parameters[0], (int)parameters[1])) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0], (int)parameters[1])) return ReturnArray;
			return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (int)parameters[0], (int)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (int)parameters[0], (int)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new System.Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0], (int)parameters[1]);
		}
	}

	public class Action_finishLayout : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_finishLayout
	{
		/// <summary>
		/// The rule pattern whose Modify does all rewriting for finishLayout; its matcher binds
		/// nothing from the graph.
		/// </summary>
		public Rule_finishLayout _rulePattern;

		private GRGEN_LGSP.LGSPMatchesList<Rule_finishLayout.Match_finishLayout, Rule_finishLayout.IMatch_finishLayout> matches;

		public Action_finishLayout()
		{
			_rulePattern = Rule_finishLayout.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_finishLayout.Match_finishLayout, Rule_finishLayout.IMatch_finishLayout>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern => _rulePattern;
		public override string Name => "finishLayout";
		private static Action_finishLayout instance = new Action_finishLayout();
		public static Action_finishLayout Instance => instance;
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Reads no graph elements. After clearing the buffer it always commits exactly one match
		/// with nothing bound, so Count is 1 after every call and maxMatches, even 0, changes
		/// nothing.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			matches.GetNextUnfilledPosition();
			matches.PositionWasFilledFixIt();
			// if enough matches were found, we leave
			if(maxMatches > 0 && matches.Count >= maxMatches) {
				return matches;
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern => _rulePattern;
		public GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_finishLayout.IMatch_finishLayout match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> matches)
		{
			foreach(Rule_finishLayout.IMatch_finishLayout match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Since myMatch always yields one match, the Count test never fails here and Modify
			// runs on every call.
			GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_finishLayout.IMatch_finishLayout match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			for(; ; ) {
			GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return true;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i) {
			GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			// With the one-entry result no pass fails the Count test, so the loop runs max times
			// and then returns true.
			if(matches.Count <= 0) return i >= min;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// finishLayout takes no parameters, so the array is ignored and may have any length.
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_finishLayout.IMatch_finishLayout)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Unlike makePlusSpace, the parameterless IAction forms work here, and each params
			// overload ignores its array and forwards to the same typed method.
			if(Apply(actionEnv)) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
			return null;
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
