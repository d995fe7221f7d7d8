/*
 * Finds matches of the makeTSpace rule in a host graph and applies the rule, taking two integer
 * axis ids as parameters. myMatch does the search: it walks type lists and incidence lists, binds
 * four nodes and three edges, and stores the results in one reusable matches list. Match and every
 * Apply variant reach myMatch only through the DynamicMatch delegate. They then pass each match to
 * the rule pattern's Modify. The object[] overloads of IAction unpack the two ids by position,
 * fromAxisID first, and the overloads without parameters throw.
 */
using System;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.lgsp;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_makeTSpace : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_makeTSpace
	{
		/// <summary>
		/// Supplies the pattern graph read in the constructor and the Modify step that every apply
		/// path uses to rewrite the graph.
		/// </summary>
		public Rule_makeTSpace _rulePattern;

		/// <summary>
		/// One list is shared by all calls on this instance and cleared at the start of each
		/// myMatch. A result from an earlier call is therefore overwritten by the next search.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_makeTSpace.Match_makeTSpace, Rule_makeTSpace.IMatch_makeTSpace> matches;

		/// <summary>
		/// Set to myMatch in the constructor. Match, Apply, ApplyAll, ApplyStar, ApplyPlus and
		/// ApplyMinMax all search through this field, so assigning another delegate changes the
		/// matching for all of them.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_makeTSpace()
		{
			_rulePattern = Rule_makeTSpace.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no output values, so the IAction overloads hand back this empty
			// array on success.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_makeTSpace.Match_makeTSpace, Rule_makeTSpace.IMatch_makeTSpace>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "makeTSpace"; } }

		/// <summary>
		/// Created once when the class is initialised. Callers that use Instance share its matches
		/// list, so their results must not be held across searches.
		/// </summary>
		private static Action_makeTSpace instance = new Action_makeTSpace();
		public static Action_makeTSpace Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int makeTSpace_var_fromAxisID, int makeTSpace_var_toAxisID);

		/// <summary>
		/// Every candidate is found by search, not by parameter: xde2 comes from the type list of
		/// edges with id 4, and each end of it is tried as node0 with the other end as rcn2. fy1 is
		/// an incident edge of rcn2 leading to rcn1, xde1 is an incident edge of rcn1, and s is any
		/// node in the type list with id 1. A maxMatches of zero or less means no limit. With
		/// maxMatches 1, the search stops at the first complete binding.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int makeTSpace_var_fromAxisID, int makeTSpace_var_toAxisID)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing here resets the list, so earlier matches are not mixed into this call's
			// result.
			matches.Clear();
			// With isoSpace 0, the matched bit is used unshifted. All flag tests below use the
			// same shift so that they agree with each other.
			int isoSpace = 0;
			int var_toAxisID = makeTSpace_var_toAxisID;
			int var_fromAxisID = makeTSpace_var_fromAxisID;
			// Lookup edge xde2 by its type
			int type_id_candidate_xde2 = 4;
			// The head is a sentinel of a circular list. The loop starts at its successor and ends
			// when it comes back to the head, so an empty type list yields no iterations.
			GRGEN_LGSP.LGSPEdge head_candidate_xde2 = graph.edgesByTypeHeads[type_id_candidate_xde2];
			for(GRGEN_LGSP.LGSPEdge candidate_xde2 = head_candidate_xde2.lgspTypeNext; candidate_xde2 != head_candidate_xde2; candidate_xde2 = candidate_xde2.lgspTypeNext)
			{
				// The bit IS_MATCHED << isoSpace marks an element as already bound in this match
				// attempt, so no node or edge is used for two pattern elements; the old bit is
				// saved first and restored on every exit path, leaving flags as they were.
				uint prev__candidate_xde2 = candidate_xde2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				candidate_xde2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				// The edge stays flagged until its AxisID is checked, so on a mismatch the saved
				// bit must be restored before continue, or the flag would leak.
				if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).AxisID != var_toAxisID)
				{
					candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde2;
					continue;
				}
				// Both directions of xde2
				for(int directionRunCounter_xde2 = 0; directionRunCounter_xde2 < 2; ++directionRunCounter_xde2)
				{
					// Run 0 takes the source as node0 and run 1 takes the target, so each xde2
					// edge is tried in both orientations.
					GRGEN_LGSP.LGSPNode candidate__node0 = directionRunCounter_xde2 == 0 ? candidate_xde2.lgspSource : candidate_xde2.lgspTarget;
					uint prev__candidate__node0 = candidate__node0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					candidate__node0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					GRGEN_LGSP.LGSPNode candidate_rcn2 = candidate__node0 == candidate_xde2.lgspSource ? candidate_xde2.lgspTarget : candidate_xde2.lgspSource;
					// If xde2 is a self-loop, rcn2 is the same node as node0, which is already
					// flagged, so it is rejected here. The same check stops rcn2 from reusing any
					// bound element. node0 gets no type test.
					if(candidate_rcn2.lgspType.TypeID != 9 || (candidate_rcn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
					{
						candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__node0;
						continue;
					}
					uint prev__candidate_rcn2 = candidate_rcn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					candidate_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					// Both directions of fy1 at rcn2
					for(int directionRunCounter_fy1 = 0; directionRunCounter_fy1 < 2; ++directionRunCounter_fy1)
					{
						// Run 0 walks the incoming list of rcn2 and run 1 the outgoing list. A
						// null head means there are no edges in that direction, and the do-while
						// would otherwise dereference it.
						GRGEN_LGSP.LGSPEdge head_candidate_fy1 = directionRunCounter_fy1 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
						if(head_candidate_fy1 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_fy1 = head_candidate_fy1;
							do
							{
								// fy1 must have type id 5, and its AxisID must equal the constant
								// 0 rather than a parameter.
								if(candidate_fy1.lgspType.TypeID == 5 && ((GRGEN_MODEL.IYDirectionEdge)candidate_fy1).AxisID == 0)
								{
									GRGEN_LGSP.LGSPNode candidate_rcn1 = candidate_rcn2 == candidate_fy1.lgspSource ? candidate_fy1.lgspTarget : candidate_fy1.lgspSource;
									// rcn1 is the far end of fy1. It is only tested against the
									// flags and never flagged itself, so the later checks on xde1
									// and s do not see it as bound.
									if(candidate_rcn1.lgspType.TypeID == 9 && (candidate_rcn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) == 0)
									{
										// Both directions of xde1 at rcn1
										for(int directionRunCounter_xde1 = 0; directionRunCounter_xde1 < 2; ++directionRunCounter_xde1)
										{
											GRGEN_LGSP.LGSPEdge head_candidate_xde1 = directionRunCounter_xde1 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
											if(head_candidate_xde1 != null)
											{
												GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1;
												do
												{
													// xde2 is still flagged, so xde1 can never be the
													// same edge. Its AxisID must equal fromAxisID, while
													// xde2 matched toAxisID.
													if(candidate_xde1.lgspType.TypeID == 4 && (candidate_xde1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) == 0 && ((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).AxisID == var_fromAxisID)
													{
														// Lookup state node s by its type
														int type_id_candidate_s = 1;
														GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
														for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
														{
															// s must be unbound and its State must be LAYOUT.
															// The s loop does not depend on the edges above, so
															// every node that passes this test pairs with every
															// binding of the other six elements.
															if((candidate_s.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) == 0 && ((GRGEN_MODEL.IStatusNode)candidate_s).State == GRGEN_MODEL.ENUM_States.LAYOUT)
															{
																// The slot is filled in place and committed by
																// PositionWasFilledFixIt. Until that commit, the
																// list Count does not include it.
																Rule_makeTSpace.Match_makeTSpace match = matches.GetNextUnfilledPosition();
																match._node_rcn1 = candidate_rcn1;
																match._node_rcn2 = candidate_rcn2;
																match._node__node0 = candidate__node0;
																match._node_s = candidate_s;
																match._edge_xde1 = candidate_xde1;
																match._edge_fy1 = candidate_fy1;
																match._edge_xde2 = candidate_xde2;
																match._var_toAxisID = var_toAxisID;
																match._var_fromAxisID = var_fromAxisID;
																matches.PositionWasFilledFixIt();
																// if enough matches were found, we leave
																if(maxMatches > 0 && matches.Count >= maxMatches)
																{
																	// The list heads are moved past the matched s, xde1,
																	// fy1 and xde2, so a later call begins its scans
																	// after these elements. The direction counters
																	// decide whether the in-list or the out-list is
																	// rotated.
																	graph.MoveHeadAfter(candidate_s);
																	if(directionRunCounter_xde1 == 0)
																		candidate_rcn1.MoveInHeadAfter(candidate_xde1);
																	else
																		candidate_rcn1.MoveOutHeadAfter(candidate_xde1);
																	if(directionRunCounter_fy1 == 0)
																		candidate_rcn2.MoveInHeadAfter(candidate_fy1);
																	else
																		candidate_rcn2.MoveOutHeadAfter(candidate_fy1);
																	graph.MoveHeadAfter(candidate_xde2);
																	// Only rcn2, node0 and xde2 carry the matched bit at
																	// this point, since rcn1, fy1, xde1 and s are never
																	// flagged. Restoring these three before the early
																	// return leaves every flag as it was on entry.
																	candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_rcn2;
																	candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__node0;
																	candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde2;
																	return matches;
																}
															}
														}
													}
													candidate_xde1 = directionRunCounter_xde1 == 0 ? candidate_xde1.lgspInNext : candidate_xde1.lgspOutNext;
												}
												while(candidate_xde1 != head_candidate_xde1);
											}
										}
									}
								}
								candidate_fy1 = directionRunCounter_fy1 == 0 ? candidate_fy1.lgspInNext : candidate_fy1.lgspOutNext;
							}
							while(candidate_fy1 != head_candidate_fy1);
						}
					}
					// This restore runs after both fy1 directions have been exhausted, before the
					// next orientation of xde2 is tried.
					candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_rcn2;
					candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__node0;
				}
				candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde2;
			}
			// This is reached when the lists are exhausted, so the result holds every match found.
			// If maxMatches is positive, that is fewer than maxMatches.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Matches the pattern of the rule.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int makeTSpace_var_fromAxisID, int makeTSpace_var_toAxisID)
		{
			// The generic environment is cast to the concrete LGSP type. Any other implementation
			// fails here with an InvalidCastException.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, makeTSpace_var_fromAxisID, makeTSpace_var_toAxisID);
		}

		/// <summary>
		/// Modifies the host graph to produce the graph after rule application using the given match.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_makeTSpace.IMatch_makeTSpace match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Modifies the host graph to produce the graph after rule application using the given matches.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace> matches)
		{
			// The matches are applied one after another in list order, without matching again, so
			// a change made by one Modify may affect elements bound in a later match.
			foreach(Rule_makeTSpace.IMatch_makeTSpace match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeTSpace_var_fromAxisID, int makeTSpace_var_toAxisID)
		{
			// The search is capped at one match. Only the first match is rewritten, and the result
			// reports whether any match existed.
			GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeTSpace_var_fromAxisID, makeTSpace_var_toAxisID);

			if(matches.Count <= 0)
				return false;
			else
			{
				Rule_makeTSpace.IMatch_makeTSpace match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);

				return true;
			}
		}

		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeTSpace_var_fromAxisID, int makeTSpace_var_toAxisID)
		{
			// Here maxMatches is passed through, so a value of zero or less rewrites every match
			// found in one pass.
			GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, makeTSpace_var_fromAxisID, makeTSpace_var_toAxisID);

			if(matches.Count <= 0)
				return false;
			else
			{
				foreach(Rule_makeTSpace.IMatch_makeTSpace match in matches)
				{
					_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				}
				return true;
			}
		}

		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeTSpace_var_fromAxisID, int makeTSpace_var_toAxisID)
		{
			while(true) {
				// Each round searches again after the previous rewrite. The loop ends only when a
				// search finds nothing, so it returns true even if no rewrite happened.
				GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeTSpace_var_fromAxisID, makeTSpace_var_toAxisID);
				if(matches.Count <= 0)
					return true;
				else
				{
					Rule_makeTSpace.IMatch_makeTSpace match = matches.First;
					_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				}
			}
		}

		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeTSpace_var_fromAxisID, int makeTSpace_var_toAxisID)
		{
			// Unlike ApplyStar, the first search must succeed, so the result is false when the
			// rule does not match at all.
			GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeTSpace_var_fromAxisID, makeTSpace_var_toAxisID);
			if(matches.Count <= 0)
				return false;
			do
			{
				Rule_makeTSpace.IMatch_makeTSpace match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeTSpace_var_fromAxisID, makeTSpace_var_toAxisID);
			} while(matches.Count > 0);
			return true;
		}

		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int makeTSpace_var_fromAxisID, int makeTSpace_var_toAxisID)
		{
			// Example: with min 2 and max 5, if the third search (i = 2) finds nothing, the result
			// is 2 >= 2, which is true. If the search fails at i = 1, the result is false. After
			// max rewrites, the result is true without a further search.
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, makeTSpace_var_fromAxisID, makeTSpace_var_toAxisID);
				if(matches.Count <= 0)
					return i >= min;
				else
				{
					Rule_makeTSpace.IMatch_makeTSpace match = matches.First;
					_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				}
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] is fromAxisID and parameters[1] is toAxisID. Each must be a boxed int,
			// or the unboxing cast throws.
			return Match(actionEnv, maxMatches, (int)parameters[0], (int)parameters[1]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_makeTSpace.IMatch_makeTSpace)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_makeTSpace.IMatch_makeTSpace>)matches);
			return ReturnArray;
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// This overload supplies none of the two required axis ids and always throws. Callers
			// must use the params overload.
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Success returns the empty ReturnArray and no match returns null, which lets callers
			// tell the two cases apart.
			if(Apply(actionEnv, (int)parameters[0], (int)parameters[1]))
				return ReturnArray;
			else
				return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0], (int)parameters[1]))
				return ReturnArray;
			else
				return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// The two ids are unboxed in the same order as in Match, fromAxisID first and toAxisID
			// second.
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
			// Like the other parameterless forms, this one always throws.
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0], (int)parameters[1]);
		}
	}
}
