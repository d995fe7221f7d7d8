/*
 * Searches a host graph for one pattern and rewrites the graph at the matches it finds. The
 * constructor ties the action to the singleton rule object and points the DynamicMatch delegate at
 * myMatch. The rule object supplies the pattern graph and the Modify step. myMatch walks typed
 * node and edge lists in nested loops, marking each bound element with a flag bit and undoing the
 * mark on backtrack, and stores each complete binding in one reusable match list held by the
 * instance. The Apply family and the untyped interface wrappers all search through DynamicMatch
 * and pass matches to the rule's Modify, differing in how many matches they request and how often
 * they repeat.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Typed and untyped entry points for the one action; the untyped IAction members with
	/// parameters unpack parameters[0] as the north flag and forward to the typed ones.
	/// </summary>
	public class Action_addPortico : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addPortico
	{
		/// <summary>
		/// Rule object for this action; it supplies the pattern graph and the Modify that performs
		/// each rewrite.
		/// </summary>
		public Rule_addPortico _rulePattern;
		/// <summary>
		/// Buffer reused by every myMatch call: it is cleared at the start of each search and
		/// returned as the result, so a caller holding an earlier result sees it replaced by the
		/// next search on this instance.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addPortico.Match_addPortico, Rule_addPortico.IMatch_addPortico> matches;

		/// <summary>
		/// Single shared instance created when the type is initialised; since the match buffer
		/// lives in the instance, every user of Instance shares that buffer.
		/// </summary>
		private static Action_addPortico instance = new Action_addPortico();

		/// <summary>
		/// Signature of a search: the environment, an upper bound on matches (zero or less means no
		/// bound, see the check after each match is stored) and the north flag the pattern tests.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addPortico_var_north);
		/// <summary>
		/// Every Match and Apply method searches through this delegate rather than calling myMatch
		/// directly, so assigning another search here changes all of them at once.
		/// </summary>
		public Action_addPortico.MatchInvoker DynamicMatch;
		public Action_addPortico()
		{
			// The pattern graph is taken from the rule, so the action and the rule refer to the
			// same pattern object.
			_rulePattern = Rule_addPortico.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The action yields no values; this same empty array is handed back by the untyped
			// Modify and Apply wrappers on success.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addPortico.Match_addPortico, Rule_addPortico.IMatch_addPortico>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addPortico"; } }
		public static Action_addPortico Instance { get { return instance; } }
		/// <summary>
		/// Backtracking search that binds y, n1, o, yl, nl, oee, east, owe, west, yr, nr, xde and s
		/// in that order. Each loop rejects a candidate as early as possible and restores the
		/// candidate's flag before moving on. As a result, the flags are back in their entry state
		/// whenever the method returns.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addPortico_var_north)
		{
			// The bit that marks an element as bound in the current match. It is shifted left by
			// negLevel so that nested searches would use separate bits. Here negLevel stays 0, so
			// the bit in use is IS_MATCHED itself.
			const uint isMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Drops the matches from the previous call; positions are refilled through
			// GetNextUnfilledPosition below.
			matches.Clear();
			int negLevel = 0;
			// Copy of the parameter, read by the o check and written into each match.
			bool var_north = addPortico_var_north;
			// Lookup y 
			int type_id_candidate_y = 5;
			// Type lists are circular with a sentinel head, so iteration starts at
			// head.lgspTypeNext and stops on returning to the head; an empty list skips the loop
			// entirely.
			for(GRGEN_LGSP.LGSPEdge head_candidate_y = graph.edgesByTypeHeads[type_id_candidate_y], candidate_y = head_candidate_y.lgspTypeNext; candidate_y != head_candidate_y; candidate_y = candidate_y.lgspTypeNext)
			{
				uint prev__candidate_y;
				// prev__ keeps only whether the bit was already set, so restoring with & ~bit |
				// prev puts back exactly the prior state, set or clear.
				prev__candidate_y = candidate_y.lgspFlags & isMatchedFlag << negLevel;
				candidate_y.lgspFlags |= isMatchedFlag << negLevel; // isMatchedBy check part 1
				// y must have AxisID 0; any other value unmarks y and moves on to the next edge.
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_y).AxisID != 0)
				{
					candidate_y.lgspFlags = candidate_y.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_y; // isMatchedBy check part 3
					continue;
				}

				// Implicit source/target of y
				for(int directionRunCounterOf_candidate_y = 0; directionRunCounterOf_candidate_y < 2; ++directionRunCounterOf_candidate_y)
				{
					// The pattern does not fix y's direction, so both ends are tried as n1: first
					// the source, then the target.
					GRGEN_LGSP.LGSPNode candidate_n1 = directionRunCounterOf_candidate_y==0 ? candidate_y.lgspSource : candidate_y.lgspTarget;
					// n1 must have type id 9; no other property of n1 is tested anywhere in the
					// search.
					if(candidate_n1.lgspType.TypeID != 9) {
						continue;
					}
					// o is the end of y that is not n1 and must have type id 6, which the code
					// reads as IOrientationNode.
					GRGEN_LGSP.LGSPNode candidate_o = candidate_n1==candidate_y.lgspSource ? candidate_y.lgspTarget : candidate_y.lgspSource;
					if(candidate_o.lgspType.TypeID != 6) {
						continue;
					}
					uint prev__candidate_o;
					prev__candidate_o = candidate_o.lgspFlags & isMatchedFlag << negLevel;
					candidate_o.lgspFlags |= isMatchedFlag << negLevel; // isMatchedBy check part 1
					// Accepts o only when its Direction agrees with the flag: NORTH when var_north
					// is true, SOUTH when false. Example: var_north false and Direction NORTH make
					// both clauses true, so o is unmarked and skipped.
					if((((GRGEN_MODEL.IOrientationNode)candidate_o).Direction != GRGEN_MODEL.ENUM_Directions.NORTH || !var_north)
						&& (((GRGEN_MODEL.IOrientationNode)candidate_o).Direction != GRGEN_MODEL.ENUM_Directions.SOUTH || var_north))
					{
						candidate_o.lgspFlags = candidate_o.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_o; // isMatchedBy check part 3
						continue;
					}

					// Extend incoming/outgoing yl from o 
					for(int directionRunCounterOf_candidate_yl = 0; directionRunCounterOf_candidate_yl < 2; ++directionRunCounterOf_candidate_yl)
					{
						// Incident edges of o are read in two runs, the incoming list then the
						// outgoing one, so yl may point either way; a null head means o has no
						// edges in that direction.
						GRGEN_LGSP.LGSPEdge head_candidate_yl = directionRunCounterOf_candidate_yl==0 ? candidate_o.lgspInhead : candidate_o.lgspOuthead;
						if(head_candidate_yl != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_yl = head_candidate_yl;
							do
							{
								// A continue inside the do-while jumps to the while condition,
								// which advances to the next incident edge, so skipping needs no
								// extra step.
								if(candidate_yl.lgspType.TypeID != 5) {
									continue;
								}
								// An already flagged edge is bound to an earlier pattern element;
								// skipping it keeps yl distinct from y.
								if((candidate_yl.lgspFlags & isMatchedFlag << negLevel) != 0) {
									continue;
								}
								uint prev__candidate_yl;
								prev__candidate_yl = candidate_yl.lgspFlags & isMatchedFlag << negLevel;
								candidate_yl.lgspFlags |= isMatchedFlag << negLevel; // isMatchedBy check part 1
								// yl must have AxisID -1.
								if(((GRGEN_MODEL.IYDirectionEdge)candidate_yl).AxisID != -1)
								{
									candidate_yl.lgspFlags = candidate_yl.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_yl; // isMatchedBy check part 3
									continue;
								}

								// Implicit TheOther nl 
								GRGEN_LGSP.LGSPNode candidate_nl = candidate_o==candidate_yl.lgspSource ? candidate_yl.lgspTarget : candidate_yl.lgspSource;
								// Rejects a yl that is a self-loop on o, so nl is a node other
								// than o; no type test is applied to nl.
								if((candidate_nl.lgspFlags & isMatchedFlag << negLevel) != 0 && candidate_nl==candidate_o) {
									candidate_yl.lgspFlags = candidate_yl.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_yl; // isMatchedBy check part 3
									continue;
								}
								uint prev__candidate_nl;
								prev__candidate_nl = candidate_nl.lgspFlags & isMatchedFlag << negLevel;
								candidate_nl.lgspFlags |= isMatchedFlag << negLevel; // isMatchedBy check part 1

								// Extend incoming/outgoing oee from o 
								for(int directionRunCounterOf_candidate_oee = 0; directionRunCounterOf_candidate_oee < 2; ++directionRunCounterOf_candidate_oee)
								{
									// oee is searched among o's edges again from the start of both
									// lists, independent of where the yl loop stands.
									GRGEN_LGSP.LGSPEdge head_candidate_oee = directionRunCounterOf_candidate_oee==0 ? candidate_o.lgspInhead : candidate_o.lgspOuthead;
									if(head_candidate_oee != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_oee = head_candidate_oee;
										do
										{
											// oee needs type id 4 and is later read as
											// IXDirectionEdge; it has no flag test because the
											// edges bound so far have type id 5.
											if(candidate_oee.lgspType.TypeID != 4) {
												continue;
											}
											uint prev__candidate_oee;
											prev__candidate_oee = candidate_oee.lgspFlags & isMatchedFlag << negLevel;
											candidate_oee.lgspFlags |= isMatchedFlag << negLevel; // isMatchedBy check part 1

											// Implicit TheOther east 
											GRGEN_LGSP.LGSPNode candidate_east = candidate_o==candidate_oee.lgspSource ? candidate_oee.lgspTarget : candidate_oee.lgspSource;
											// From here on a rejection must also clear oee's flag,
											// because oee was marked before east was checked.
											if(candidate_east.lgspType.TypeID != 6) {
												candidate_oee.lgspFlags = candidate_oee.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_oee; // isMatchedBy check part 3
												continue;
											}
											// east must be unbound, so it is neither o nor nl.
											if((candidate_east.lgspFlags & isMatchedFlag << negLevel) != 0) {
												candidate_oee.lgspFlags = candidate_oee.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_oee; // isMatchedBy check part 3
												continue;
											}
											uint prev__candidate_east;
											prev__candidate_east = candidate_east.lgspFlags & isMatchedFlag << negLevel;
											candidate_east.lgspFlags |= isMatchedFlag << negLevel; // isMatchedBy check part 1
											// east must face EAST; on failure both east and oee
											// are unmarked, innermost first, before the next edge
											// is tried.
											if(((GRGEN_MODEL.IOrientationNode)candidate_east).Direction != GRGEN_MODEL.ENUM_Directions.EAST)
											{
												candidate_east.lgspFlags = candidate_east.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_east; // isMatchedBy check part 3
												candidate_oee.lgspFlags = candidate_oee.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_oee; // isMatchedBy check part 3
												continue;
											}

											// Extend incoming/outgoing owe from o 
											for(int directionRunCounterOf_candidate_owe = 0; directionRunCounterOf_candidate_owe < 2; ++directionRunCounterOf_candidate_owe)
											{
												GRGEN_LGSP.LGSPEdge head_candidate_owe = directionRunCounterOf_candidate_owe==0 ? candidate_o.lgspInhead : candidate_o.lgspOuthead;
												if(head_candidate_owe != null)
												{
													GRGEN_LGSP.LGSPEdge candidate_owe = head_candidate_owe;
													do
													{
														// owe comes from the same incidence lists as oee;
														// the flag test below is what keeps it from being
														// oee itself.
														if(candidate_owe.lgspType.TypeID != 4) {
															continue;
														}
														if((candidate_owe.lgspFlags & isMatchedFlag << negLevel) != 0) {
															continue;
														}
														uint prev__candidate_owe;
														prev__candidate_owe = candidate_owe.lgspFlags & isMatchedFlag << negLevel;
														candidate_owe.lgspFlags |= isMatchedFlag << negLevel; // isMatchedBy check part 1

														// Implicit TheOther west 
														GRGEN_LGSP.LGSPNode candidate_west = candidate_o==candidate_owe.lgspSource ? candidate_owe.lgspTarget : candidate_owe.lgspSource;
														// west is checked like east, with the same two-level
														// rollback on rejection.
														if(candidate_west.lgspType.TypeID != 6) {
															candidate_owe.lgspFlags = candidate_owe.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_owe; // isMatchedBy check part 3
															continue;
														}
														// Flagged nodes at this depth are o, nl and east, so
														// west differs from all three.
														if((candidate_west.lgspFlags & isMatchedFlag << negLevel) != 0) {
															candidate_owe.lgspFlags = candidate_owe.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_owe; // isMatchedBy check part 3
															continue;
														}
														uint prev__candidate_west;
														prev__candidate_west = candidate_west.lgspFlags & isMatchedFlag << negLevel;
														candidate_west.lgspFlags |= isMatchedFlag << negLevel; // isMatchedBy check part 1
														// west must face WEST.
														if(((GRGEN_MODEL.IOrientationNode)candidate_west).Direction != GRGEN_MODEL.ENUM_Directions.WEST)
														{
															candidate_west.lgspFlags = candidate_west.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_west; // isMatchedBy check part 3
															candidate_owe.lgspFlags = candidate_owe.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_owe; // isMatchedBy check part 3
															continue;
														}

														// Extend incoming/outgoing yr from o 
														for(int directionRunCounterOf_candidate_yr = 0; directionRunCounterOf_candidate_yr < 2; ++directionRunCounterOf_candidate_yr)
														{
															GRGEN_LGSP.LGSPEdge head_candidate_yr = directionRunCounterOf_candidate_yr==0 ? candidate_o.lgspInhead : candidate_o.lgspOuthead;
															if(head_candidate_yr != null)
															{
																GRGEN_LGSP.LGSPEdge candidate_yr = head_candidate_yr;
																do
																{
																	if(candidate_yr.lgspType.TypeID != 5) {
																		continue;
																	}
																	if((candidate_yr.lgspFlags & isMatchedFlag << negLevel) != 0) {
																		continue;
																	}
																	// yr needs AxisID 1 and is tested but never flagged;
																	// the later checks only look at nodes and type id 4
																	// edges.
																	if(((GRGEN_MODEL.IYDirectionEdge)candidate_yr).AxisID != 1) {
																		continue;
																	}

																	// Implicit TheOther nr 
																	GRGEN_LGSP.LGSPNode candidate_nr = candidate_o==candidate_yr.lgspSource ? candidate_yr.lgspTarget : candidate_yr.lgspSource;
																	// nr is rejected only when it is already bound and
																	// is o, east or west.
																	if((candidate_nr.lgspFlags & isMatchedFlag << negLevel) != 0
																		&& (candidate_nr==candidate_o || candidate_nr==candidate_east || candidate_nr==candidate_west)
																		) {
																		continue;
																	}
																	uint prev__candidate_nr;
																	prev__candidate_nr = candidate_nr.lgspFlags & isMatchedFlag << negLevel;
																	candidate_nr.lgspFlags |= isMatchedFlag << negLevel; // isMatchedBy check part 1

																	// Extend incoming/outgoing xde from n1 
																	for(int directionRunCounterOf_candidate_xde = 0; directionRunCounterOf_candidate_xde < 2; ++directionRunCounterOf_candidate_xde)
																	{
																		// xde hangs off n1, not o; both of n1's incidence
																		// lists are scanned.
																		GRGEN_LGSP.LGSPEdge head_candidate_xde = directionRunCounterOf_candidate_xde==0 ? candidate_n1.lgspInhead : candidate_n1.lgspOuthead;
																		if(head_candidate_xde != null)
																		{
																			GRGEN_LGSP.LGSPEdge candidate_xde = head_candidate_xde;
																			do
																			{
																				if(candidate_xde.lgspType.TypeID != 4) {
																					continue;
																				}
																				if((candidate_xde.lgspFlags & isMatchedFlag << negLevel) != 0) {
																					continue;
																				}
																				// xde's AxisID must differ from oee's by exactly
																				// one: with oee.AxisID 3, only an xde with AxisID 2
																				// or 4 passes.
																				if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_oee).AxisID + 1
																					&& ((GRGEN_MODEL.IXDirectionEdge)candidate_xde).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_oee).AxisID - 1) {
																					continue;
																				}

																				// Lookup s 
																				int type_id_candidate_s = 1;
																				// s has no link to the other elements, so each
																				// otherwise complete binding is repeated once for
																				// every unbound type id 1 node whose State is
																				// EXTENSIONS.
																				for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
																				{
																					if((candidate_s.lgspFlags & isMatchedFlag << negLevel) != 0) {
																						continue;
																					}
																					if(((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.EXTENSIONS) {
																						continue;
																					}
																					// GetNextUnfilledPosition supplies a match object to
																					// fill and PositionWasFilledFixIt commits it; the
																					// flag is stored in the match alongside the nodes
																					// and edges.
																					Rule_addPortico.Match_addPortico match = matches.GetNextUnfilledPosition();
																					match._node_o = candidate_o;
																					match._node_n1 = candidate_n1;
																					match._node_nl = candidate_nl;
																					match._node_nr = candidate_nr;
																					match._node_east = candidate_east;
																					match._node_west = candidate_west;
																					match._node_s = candidate_s;
																					match._edge_y = candidate_y;
																					match._edge_yl = candidate_yl;
																					match._edge_yr = candidate_yr;
																					match._edge_oee = candidate_oee;
																					match._edge_owe = candidate_owe;
																					match._edge_xde = candidate_xde;
																					match._var_north = var_north;
																					matches.PositionWasFilledFixIt();
																					// if enough matches were found, we leave
																					if(maxMatches > 0 && matches.Count >= maxMatches)
																					{
																						// Before returning early, each loop's current
																						// element is passed to a Move...HeadAfter call. For
																						// incident edges, the direction counter chooses
																						// between the in list and the out list of the node
																						// the edge was found on. s and y go to the
																						// graph-wide call.
																						graph.MoveHeadAfter(candidate_s);
																						if(directionRunCounterOf_candidate_xde==0) candidate_n1.MoveInHeadAfter(candidate_xde);
																						else candidate_n1.MoveOutHeadAfter(candidate_xde);
																						if(directionRunCounterOf_candidate_yr==0) candidate_o.MoveInHeadAfter(candidate_yr);
																						else candidate_o.MoveOutHeadAfter(candidate_yr);
																						if(directionRunCounterOf_candidate_owe==0) candidate_o.MoveInHeadAfter(candidate_owe);
																						else candidate_o.MoveOutHeadAfter(candidate_owe);
																						if(directionRunCounterOf_candidate_oee==0) candidate_o.MoveInHeadAfter(candidate_oee);
																						else candidate_o.MoveOutHeadAfter(candidate_oee);
																						if(directionRunCounterOf_candidate_yl==0) candidate_o.MoveInHeadAfter(candidate_yl);
																						else candidate_o.MoveOutHeadAfter(candidate_yl);
																						graph.MoveHeadAfter(candidate_y);
																						// Every flag set on the way down is restored in
																						// reverse order: nine elements from y through nr,
																						// but not yr, xde or s. This is needed because the
																						// return skips the normal unwinding after the loops.
																						candidate_nr.lgspFlags = candidate_nr.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_nr;
																						candidate_west.lgspFlags = candidate_west.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_west;
																						candidate_owe.lgspFlags = candidate_owe.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_owe;
																						candidate_east.lgspFlags = candidate_east.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_east;
																						candidate_oee.lgspFlags = candidate_oee.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_oee;
																						candidate_nl.lgspFlags = candidate_nl.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_nl;
																						candidate_yl.lgspFlags = candidate_yl.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_yl;
																						candidate_o.lgspFlags = candidate_o.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_o;
																						candidate_y.lgspFlags = candidate_y.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_y;
																						return matches;
																					}
																				}
																			}
																			while((directionRunCounterOf_candidate_xde==0 ? (candidate_xde = candidate_xde.lgspInNext) : (candidate_xde = candidate_xde.lgspOutNext)) != head_candidate_xde);
																		}
																	}
																	// Normal unwinding: each element's flag is restored
																	// after all its inner loops finish, just before its
																	// own loop advances.
																	candidate_nr.lgspFlags = candidate_nr.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_nr;
																}
																while((directionRunCounterOf_candidate_yr==0 ? (candidate_yr = candidate_yr.lgspInNext) : (candidate_yr = candidate_yr.lgspOutNext)) != head_candidate_yr);
															}
														}
														candidate_west.lgspFlags = candidate_west.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_west;
														candidate_owe.lgspFlags = candidate_owe.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_owe;
													}
													while((directionRunCounterOf_candidate_owe==0 ? (candidate_owe = candidate_owe.lgspInNext) : (candidate_owe = candidate_owe.lgspOutNext)) != head_candidate_owe);
												}
											}
											candidate_east.lgspFlags = candidate_east.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_east;
											candidate_oee.lgspFlags = candidate_oee.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_oee;
										}
										while((directionRunCounterOf_candidate_oee==0 ? (candidate_oee = candidate_oee.lgspInNext) : (candidate_oee = candidate_oee.lgspOutNext)) != head_candidate_oee);
									}
								}
								candidate_nl.lgspFlags = candidate_nl.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_nl;
								candidate_yl.lgspFlags = candidate_yl.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_yl;
							}
							while((directionRunCounterOf_candidate_yl==0 ? (candidate_yl = candidate_yl.lgspInNext) : (candidate_yl = candidate_yl.lgspOutNext)) != head_candidate_yl);
						}
					}
					candidate_o.lgspFlags = candidate_o.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_o;
				}
				// Restores y only after both orientations of y have been tried.
				candidate_y.lgspFlags = candidate_y.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_y; // isMatchedBy check part 3
			}
			// Returns the buffer field itself, holding every match found when the bound was never
			// hit.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addPortico_var_north)
		{
			// The cast requires the LGSP environment; any other IActionExecutionEnvironment throws
			// InvalidCastException.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addPortico_var_north);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addPortico.IMatch_addPortico match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> matches)
		{
			// Rewrites the matches in list order; all were found before the first rewrite, and
			// none is re-checked between rewrites.
			foreach(Rule_addPortico.IMatch_addPortico match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addPortico_var_north)
		{
			// Asks for at most one match; false means nothing was rewritten.
			GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addPortico_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}

		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addPortico_var_north)
		{
			// maxMatches of zero or less lifts the bound, so every match is collected first and
			// then each is rewritten.
			GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addPortico_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_addPortico.IMatch_addPortico _match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, _match);
			}
			return true;
		}

		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addPortico_var_north)
		{
			// Repeats search and rewrite until a search finds nothing. Each round starts a fresh
			// search, and the result is true even when no rewrite happened.
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addPortico_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addPortico_var_north)
		{
			// Like ApplyStar but needs at least one match: returns false when the first search is
			// empty.
			GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addPortico_var_north);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addPortico_var_north);
			}while(matches.Count > 0);
			return true;
		}

		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addPortico_var_north)
		{
			// Runs at most max rounds; with max 0 or less no search is made and true is returned.
			// Example: min 2, max 5 and matches running out after three rewrites give i = 3 at the
			// empty search, and 3 >= 2 returns true. Running out after one rewrite gives false.
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addPortico_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] must hold a boxed bool. A missing element throws
			// IndexOutOfRangeException, null throws on unboxing, and another type throws
			// InvalidCastException.
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addPortico.IMatch_addPortico)match);
			// Returns the shared empty array as the result values.
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico>)matches);
			return ReturnArray;
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// null signals that no match was found, while the empty ReturnArray signals success;
			// callers must test for null, not for an empty array.
			if(Apply(actionEnv, (bool)parameters[0])) return ReturnArray;
			else return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Same null-versus-empty convention as the untyped Apply.
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0])) return ReturnArray;
			else return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Forwards the north flag; ApplyStar reports true even when nothing matched.
			return ApplyStar(actionEnv, (bool)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (bool)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			// min and max keep their meaning from the typed ApplyMinMax; only the north flag is
			// unpacked.
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}
	}
}
