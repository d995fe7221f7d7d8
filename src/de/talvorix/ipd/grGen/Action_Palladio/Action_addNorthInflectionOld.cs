/*
 * Searches an LGSPGraph for matches of one rewrite pattern and applies the rewrite that the shared
 * Rule_addNorthInflectionOld pattern object carries out. The constructor binds that pattern and
 * points DynamicMatch at myMatch, a search written out as one nested loop per pattern element. It
 * fills a single reusable match list. Every Match and Apply variant calls DynamicMatch and then
 * passes the chosen matches to the pattern's Modify. The search marks elements it has bound by
 * setting a bit in lgspFlags, and it restores the saved bit on every backtrack or early return.
 */
using System;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Used as a singleton through Instance. The rule returns no values, so every successful
	/// application hands back the same empty ReturnArray.
	/// </summary>
	public class Action_addNorthInflectionOld : LGSPAction, IAction, IAction_addNorthInflectionOld
	{
		public Rule_addNorthInflectionOld _rulePattern;
		/// <summary>
		/// This is the one list every search fills. myMatch clears it first, so a caller must use
		/// or copy the matches it got before it runs the next search.
		/// </summary>
		LGSPMatchesList<Rule_addNorthInflectionOld.Match_addNorthInflectionOld, Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> matches;

		public delegate IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> MatchInvoker(LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Every Match and Apply method runs its search through this delegate. The constructor sets
		/// it to myMatch, so assigning another matcher here changes the search for all of them.
		/// </summary>
		public Action_addNorthInflectionOld.MatchInvoker DynamicMatch;
		private static Action_addNorthInflectionOld instance = new Action_addNorthInflectionOld();

		public Action_addNorthInflectionOld()
		{
			_rulePattern = Rule_addNorthInflectionOld.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The array is empty but not null. The IAction wrappers return it to signal success
			// and return null when no match was applied.
			ReturnArray = new object[0];
			matches = new LGSPMatchesList<Rule_addNorthInflectionOld.Match_addNorthInflectionOld, Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld>(this);
		}

		public override LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addNorthInflectionOld"; } }
		public static Action_addNorthInflectionOld Instance { get { return instance; } }


		/// <summary>
		/// Returns up to maxMatches matches, and a value of zero or less means no limit, because
		/// the cutoff below only applies when maxMatches &gt; 0. Elements are bound in this order:
		/// yn, n1, the negative check, north, x2, _edge0, _node0, x1, _node1, _edge1, south, ys, s.
		/// The deepest loop commits a match.
		/// </summary>
		public IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> myMatch(LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Selects the mark bit, which is 0x800 shifted left by isoSpace. It is raised only
			// around the negative check, so all positive bindings use the same bit.
			int isoSpace = 0;
			// Lookup yn 
			int type_id_candidate_yn = 5;
			// The per-type edge list is circular with a sentinel head, so the walk starts at the
			// head's successor and stops when it returns to the head. If there are no edges of
			// type id 5, the body never runs.
			LGSPEdge head_candidate_yn = graph.edgesByTypeHeads[type_id_candidate_yn];
			for(LGSPEdge candidate_yn = head_candidate_yn.lgspTypeNext; candidate_yn != head_candidate_yn; candidate_yn = candidate_yn.lgspTypeNext)
			{
				// Saves the element's previous mark bit before setting it, so every exit path puts
				// back the exact prior state instead of just clearing the bit.
				uint prev__candidate_yn = candidate_yn.lgspFlags & (0x800u << isoSpace);
				candidate_yn.lgspFlags |= (0x800u << isoSpace);
				// Only edges whose Offset is exactly 0.0 can bind yn. Any other edge is unmarked
				// again and skipped.
				if(((IYDirectionEdge)candidate_yn).Offset != 0.0)
				{
					candidate_yn.lgspFlags = candidate_yn.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_yn;
					continue;
				}
				// both directions of yn
				for(int directionRunCounter__candidate_yn = 0; directionRunCounter__candidate_yn < 2; ++directionRunCounter__candidate_yn)
				{
					// Implicit n1 from yn 
					LGSPNode node_n1 = directionRunCounter__candidate_yn==0 ? candidate_yn.lgspSource : candidate_yn.lgspTarget;
					// The enclosing loop tries yn in both orientations, with n1 as its source on
					// pass 0 and as its target on pass 1. n1 must pass SpaceNode's type check.
					if(!NodeType_SpaceNode.isMyType[node_n1.lgspType.TypeID]) {
						continue;
					}
					uint prev_node_n1 = node_n1.lgspFlags & (0x800u << isoSpace);
					node_n1.lgspFlags |= (0x800u << isoSpace);
					// Raises isoSpace for the negative check. It is lowered again before n1's mark
					// is restored, so that restore uses the bit that was set above.
					++isoSpace;
					// NegativePattern 
					bool negativeMatched = false;
					// n1 is rejected if any incident edge of type id 4, in either the in list or
					// the out list, leads to a node of type id 6. The walk stops at the first such
					// edge.
					for(int directionRunCounter__candidate_neg = 0; directionRunCounter__candidate_neg < 2 && !negativeMatched; ++directionRunCounter__candidate_neg)
					{
						LGSPEdge head_candidate_neg = directionRunCounter__candidate_neg==0 ? node_n1.lgspInhead : node_n1.lgspOuthead;
						if(head_candidate_neg != null)
						{
							LGSPEdge candidate_neg = head_candidate_neg;
							do
							{
								if(candidate_neg.lgspType.TypeID==4) {
									LGSPNode node_neg = node_n1==candidate_neg.lgspSource ? candidate_neg.lgspTarget : candidate_neg.lgspSource;
									if(node_neg.lgspType.TypeID==6) {
										negativeMatched = true;
										break;
									}
								}
							}
							while( (candidate_neg = (directionRunCounter__candidate_neg==0 ? candidate_neg.lgspInNext : candidate_neg.lgspOutNext)) != head_candidate_neg );
						}
					}
					--isoSpace;
					if(negativeMatched) {
						node_n1.lgspFlags = node_n1.lgspFlags & ~(0x800u << isoSpace) | prev_node_n1;
						continue;
					}
					// Implicit TheOther north from yn 
					LGSPNode node_north = node_n1==candidate_yn.lgspSource ? candidate_yn.lgspTarget : candidate_yn.lgspSource;
					// north is yn's other endpoint and must pass ExteriorNode's type check. On
					// failure only n1's mark is undone, because north was never marked.
					if(!NodeType_ExteriorNode.isMyType[node_north.lgspType.TypeID]) {
						node_n1.lgspFlags = node_n1.lgspFlags & ~(0x800u << isoSpace) | prev_node_n1;
						continue;
					}
					// If yn is a loop, north is n1 itself, which is already marked, so the match
					// is rejected here.
					if((node_north.lgspFlags & (0x800u << isoSpace))!=0) {
						node_n1.lgspFlags = node_n1.lgspFlags & ~(0x800u << isoSpace) | prev_node_n1;
						continue;
					}
					uint prev_node_north = node_north.lgspFlags & (0x800u << isoSpace);
					node_north.lgspFlags |= (0x800u << isoSpace);
					// Extend x2 from n1 
					for(int directionRunCounter__candidate_x2 = 0; directionRunCounter__candidate_x2 < 2; ++directionRunCounter__candidate_x2)
					{
						// x2 ranges over n1's incident edges of type id 4 in both lists. Each list
						// is circular and walked from its head until it wraps around.
						LGSPEdge head_candidate_x2 = directionRunCounter__candidate_x2==0 ? node_n1.lgspInhead : node_n1.lgspOuthead;
						if(head_candidate_x2 != null)
						{
							LGSPEdge candidate_x2 = head_candidate_x2;
							do
							{
								if(candidate_x2.lgspType.TypeID!=4) {
									continue;
								}
								uint prev__candidate_x2 = candidate_x2.lgspFlags & (0x800u << isoSpace);
								candidate_x2.lgspFlags |= (0x800u << isoSpace);
								// Implicit TheOther _node2 from x2 
								LGSPNode node__node2 = node_n1==candidate_x2.lgspSource ? candidate_x2.lgspTarget : candidate_x2.lgspSource;
								// _node2, the far end of x2, must have type id 8 or 9 and must not
								// be bound already.
								if(node__node2.lgspType.TypeID!=8 && node__node2.lgspType.TypeID!=9) {
									candidate_x2.lgspFlags = candidate_x2.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_x2;
									continue;
								}
								if((node__node2.lgspFlags & (0x800u << isoSpace))!=0) {
									candidate_x2.lgspFlags = candidate_x2.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_x2;
									continue;
								}
								uint prev_node__node2 = node__node2.lgspFlags & (0x800u << isoSpace);
								node__node2.lgspFlags |= (0x800u << isoSpace);
								// Extend _edge0 from north 
								for(int directionRunCounter__candidate__edge0 = 0; directionRunCounter__candidate__edge0 < 2; ++directionRunCounter__candidate__edge0)
								{
									// _edge0 ranges over north's type id 4 edges. The mark test
									// keeps it distinct from x2, which is still marked.
									LGSPEdge head_candidate__edge0 = directionRunCounter__candidate__edge0==0 ? node_north.lgspInhead : node_north.lgspOuthead;
									if(head_candidate__edge0 != null)
									{
										LGSPEdge candidate__edge0 = head_candidate__edge0;
										do
										{
											if(candidate__edge0.lgspType.TypeID!=4) {
												continue;
											}
											if((candidate__edge0.lgspFlags & (0x800u << isoSpace))!=0) {
												continue;
											}
											uint prev__candidate__edge0 = candidate__edge0.lgspFlags & (0x800u << isoSpace);
											candidate__edge0.lgspFlags |= (0x800u << isoSpace);
											// Implicit TheOther _node0 from _edge0 
											LGSPNode node__node0 = node_north==candidate__edge0.lgspSource ? candidate__edge0.lgspTarget : candidate__edge0.lgspSource;
											// _node0 must have type id 6 and be unbound. This also
											// keeps it apart from n1, north and _node2.
											if(node__node0.lgspType.TypeID!=6) {
												candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~(0x800u << isoSpace) | prev__candidate__edge0;
												continue;
											}
											if((node__node0.lgspFlags & (0x800u << isoSpace))!=0) {
												candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~(0x800u << isoSpace) | prev__candidate__edge0;
												continue;
											}
											uint prev_node__node0 = node__node0.lgspFlags & (0x800u << isoSpace);
											node__node0.lgspFlags |= (0x800u << isoSpace);
											// Extend x1 from n1 
											for(int directionRunCounter__candidate_x1 = 0; directionRunCounter__candidate_x1 < 2; ++directionRunCounter__candidate_x1)
											{
												// x1 follows the same rules as x2. Because x2 stays
												// marked, the test at 165 forces a different edge.
												// Example: if n1 has only one type id 4 edge, no
												// match is possible.
												LGSPEdge head_candidate_x1 = directionRunCounter__candidate_x1==0 ? node_n1.lgspInhead : node_n1.lgspOuthead;
												if(head_candidate_x1 != null)
												{
													LGSPEdge candidate_x1 = head_candidate_x1;
													do
													{
														if(candidate_x1.lgspType.TypeID!=4) {
															continue;
														}
														if((candidate_x1.lgspFlags & (0x800u << isoSpace))!=0) {
															continue;
														}
														uint prev__candidate_x1 = candidate_x1.lgspFlags & (0x800u << isoSpace);
														candidate_x1.lgspFlags |= (0x800u << isoSpace);
														// Implicit TheOther _node1 from x1 
														LGSPNode node__node1 = node_n1==candidate_x1.lgspSource ? candidate_x1.lgspTarget : candidate_x1.lgspSource;
														// _node1 must have type id 8 or 9 and differ from
														// _node2, which is still marked. The code does not
														// mark _node1 or anything bound after it.
														if(node__node1.lgspType.TypeID!=8 && node__node1.lgspType.TypeID!=9) {
															candidate_x1.lgspFlags = candidate_x1.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_x1;
															continue;
														}
														if((node__node1.lgspFlags & (0x800u << isoSpace))!=0) {
															candidate_x1.lgspFlags = candidate_x1.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_x1;
															continue;
														}
														// Extend _edge1 from _node0 
														for(int directionRunCounter__candidate__edge1 = 0; directionRunCounter__candidate__edge1 < 2; ++directionRunCounter__candidate__edge1)
														{
															// _edge1 ranges over _node0's type id 4 edges. Its
															// far end, south, must have type id 6, be unbound
															// and have Direction SOUTH. The cheap type and mark
															// tests run before the cast.
															LGSPEdge head_candidate__edge1 = directionRunCounter__candidate__edge1==0 ? node__node0.lgspInhead : node__node0.lgspOuthead;
															if(head_candidate__edge1 != null)
															{
																LGSPEdge candidate__edge1 = head_candidate__edge1;
																do
																{
																	if(candidate__edge1.lgspType.TypeID!=4) {
																		continue;
																	}
																	if((candidate__edge1.lgspFlags & (0x800u << isoSpace))!=0) {
																		continue;
																	}
																	// Implicit TheOther south from _edge1 
																	LGSPNode node_south = node__node0==candidate__edge1.lgspSource ? candidate__edge1.lgspTarget : candidate__edge1.lgspSource;
																	if(node_south.lgspType.TypeID!=6) {
																		continue;
																	}
																	if((node_south.lgspFlags & (0x800u << isoSpace))!=0) {
																		continue;
																	}
																	if(((IOrientationNode)node_south).Direction != ENUM_Directions.SOUTH) {
																		continue;
																	}
																	// Extend ys from n1 
																	for(int directionRunCounter__candidate_ys = 0; directionRunCounter__candidate_ys < 2; ++directionRunCounter__candidate_ys)
																	{
																		// ys must be one of n1's edges with type id 5,
																		// unmarked (so not yn), and have AxisID 0.
																		LGSPEdge head_candidate_ys = directionRunCounter__candidate_ys==0 ? node_n1.lgspInhead : node_n1.lgspOuthead;
																		if(head_candidate_ys != null)
																		{
																			LGSPEdge candidate_ys = head_candidate_ys;
																			do
																			{
																				if(candidate_ys.lgspType.TypeID!=5) {
																					continue;
																				}
																				if((candidate_ys.lgspFlags & (0x800u << isoSpace))!=0) {
																					continue;
																				}
																				if(((IYDirectionEdge)candidate_ys).AxisID != 0) {
																					continue;
																				}
																				// Lookup s 
																				int type_id_candidate_s = 1;
																				// Every node in the type id 1 list whose State is
																				// EXTENSIONS produces its own match with otherwise
																				// identical bindings. Example: three such nodes turn
																				// one structural match into three.
																				LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
																				for(LGSPNode node_s = head_candidate_s.lgspTypeNext; node_s != head_candidate_s; node_s = node_s.lgspTypeNext)
																				{
																					if(((IStatusNode)node_s).State != ENUM_States.EXTENSIONS) {
																						continue;
																					}
																					// Takes a reusable slot from the list, fills all
																					// seven node bindings and six edge bindings, and
																					// then commits the slot with PositionWasFilledFixIt.
																					Rule_addNorthInflectionOld.Match_addNorthInflectionOld match = matches.GetNextUnfilledPosition();
																					match._node_north = node_north;
																					match._node_n1 = node_n1;
																					match._node__node0 = node__node0;
																					match._node_south = node_south;
																					match._node__node1 = node__node1;
																					match._node__node2 = node__node2;
																					match._node_s = node_s;
																					match._edge_yn = candidate_yn;
																					match._edge_ys = candidate_ys;
																					match._edge__edge0 = candidate__edge0;
																					match._edge__edge1 = candidate__edge1;
																					match._edge_x1 = candidate_x1;
																					match._edge_x2 = candidate_x2;
																					matches.PositionWasFilledFixIt();
																					// if enough matches were found, we leave
																					if(maxMatches > 0 && matches.Count >= maxMatches)
																					{
																						// Before returning early, moves the head of each
																						// list being walked to just after the element bound
																						// in this match, going from the innermost loop
																						// outward. Each direction counter picks whether the
																						// in list or the out list is moved.
																						graph.MoveHeadAfter(node_s);
																						if(directionRunCounter__candidate_ys==0) {
																							node_n1.MoveInHeadAfter(candidate_ys);
																						} else {
																							node_n1.MoveOutHeadAfter(candidate_ys);
																						}
																						if(directionRunCounter__candidate__edge1==0) {
																							node__node0.MoveInHeadAfter(candidate__edge1);
																						} else {
																							node__node0.MoveOutHeadAfter(candidate__edge1);
																						}
																						if(directionRunCounter__candidate_x1==0) {
																							node_n1.MoveInHeadAfter(candidate_x1);
																						} else {
																							node_n1.MoveOutHeadAfter(candidate_x1);
																						}
																						if(directionRunCounter__candidate__edge0==0) {
																							node_north.MoveInHeadAfter(candidate__edge0);
																						} else {
																							node_north.MoveOutHeadAfter(candidate__edge0);
																						}
																						if(directionRunCounter__candidate_x2==0) {
																							node_n1.MoveInHeadAfter(candidate_x2);
																						} else {
																							node_n1.MoveOutHeadAfter(candidate_x2);
																						}
																						graph.MoveHeadAfter(candidate_yn);
																						// Restores the saved bits of every element still
																						// marked at this point, from the innermost outward,
																						// so the flags are left as they were before the
																						// search.
																						candidate_x1.lgspFlags = candidate_x1.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_x1;
																						node__node0.lgspFlags = node__node0.lgspFlags & ~(0x800u << isoSpace) | prev_node__node0;
																						candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~(0x800u << isoSpace) | prev__candidate__edge0;
																						node__node2.lgspFlags = node__node2.lgspFlags & ~(0x800u << isoSpace) | prev_node__node2;
																						candidate_x2.lgspFlags = candidate_x2.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_x2;
																						node_north.lgspFlags = node_north.lgspFlags & ~(0x800u << isoSpace) | prev_node_north;
																						node_n1.lgspFlags = node_n1.lgspFlags & ~(0x800u << isoSpace) | prev_node_n1;
																						candidate_yn.lgspFlags = candidate_yn.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_yn;
																						return matches;
																					}
																				}
																			}
																			while( (candidate_ys = (directionRunCounter__candidate_ys==0 ? candidate_ys.lgspInNext : candidate_ys.lgspOutNext)) != head_candidate_ys );
																		}
																	}
																}
																while( (candidate__edge1 = (directionRunCounter__candidate__edge1==0 ? candidate__edge1.lgspInNext : candidate__edge1.lgspOutNext)) != head_candidate__edge1 );
															}
														}
														// x1's candidates from here are exhausted, so its
														// mark is undone before the walk moves on to the
														// next edge.
														candidate_x1.lgspFlags = candidate_x1.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_x1;
													}
													while( (candidate_x1 = (directionRunCounter__candidate_x1==0 ? candidate_x1.lgspInNext : candidate_x1.lgspOutNext)) != head_candidate_x1 );
												}
											}
											// Unmarks _node0 and _edge0 together, because they
											// were marked as a pair in one iteration.
											node__node0.lgspFlags = node__node0.lgspFlags & ~(0x800u << isoSpace) | prev_node__node0;
											candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~(0x800u << isoSpace) | prev__candidate__edge0;
										}
										while( (candidate__edge0 = (directionRunCounter__candidate__edge0==0 ? candidate__edge0.lgspInNext : candidate__edge0.lgspOutNext)) != head_candidate__edge0 );
									}
								}
								// Unmarks _node2 and x2 once every deeper binding under this x2
								// has been tried.
								node__node2.lgspFlags = node__node2.lgspFlags & ~(0x800u << isoSpace) | prev_node__node2;
								candidate_x2.lgspFlags = candidate_x2.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_x2;
							}
							while( (candidate_x2 = (directionRunCounter__candidate_x2==0 ? candidate_x2.lgspInNext : candidate_x2.lgspOutNext)) != head_candidate_x2 );
						}
					}
					// Both orientations' searches under this n1 and north are finished, so their
					// marks are restored before yn is tried the other way around.
					node_north.lgspFlags = node_north.lgspFlags & ~(0x800u << isoSpace) | prev_node_north;
					node_n1.lgspFlags = node_n1.lgspFlags & ~(0x800u << isoSpace) | prev_node_n1;
				}
				// Restores yn's bit after both orientations, so the next edge in the type list
				// starts with clean marks.
				candidate_yn.lgspFlags = candidate_yn.lgspFlags & ~(0x800u << isoSpace) | prev__candidate_yn;
			}
			// Reaching this point means the limit was not hit. The list holds every match found,
			// and it may be empty.
			return matches;
		}
		public IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		/// <summary>
		/// Casts to the LGSP environment, so callers must pass an LGSPActionExecutionEnvironment or
		/// the cast throws.
		/// </summary>
		public IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> Match(IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(IActionExecutionEnvironment actionEnv, Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld match)
		{
			_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Applies matches in list order. All of them were found before any rewrite ran, so later
		/// matches keep bindings captured before the earlier rewrites changed the graph.
		/// </summary>
		public void ModifyAll(IActionExecutionEnvironment actionEnv, IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> matches)
		{
			foreach(Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld match in matches)
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it. Returns false without touching the graph
		/// when no match exists.
		/// </summary>
		public bool Apply(IActionExecutionEnvironment actionEnv)
		{
			IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Unlike ModifyAll, returns false when the search finds nothing, and it passes maxMatches
		/// through, where zero or less means all matches.
		/// </summary>
		public bool ApplyAll(int maxMatches, IActionExecutionEnvironment actionEnv)
		{
			IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld match in matches)
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats a one-match search followed by a rewrite until a search comes back empty. It
		/// returns true even when it never rewrites anything, and it stops only if the rewrites
		/// eventually remove every match.
		/// </summary>
		public bool ApplyStar(IActionExecutionEnvironment actionEnv)
		{
			for(;;)
			{
				IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Same as ApplyStar, except it returns false when the first search finds nothing, so
		/// success means at least one rewrite happened.
		/// </summary>
		public bool ApplyPlus(IActionExecutionEnvironment actionEnv)
		{
			IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Example: with min 2 and max 5, if matches run out after 3 rewrites, it returns 3 &gt;=
		/// 2, which is true. With max 0 the loop never runs and it returns true whatever min is.
		/// </summary>
		public bool ApplyMinMax(IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i)
			{
				IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The rule takes no parameters, so the array is ignored.
		/// </summary>
		public IMatches Match(IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Casts the general match to this rule's match interface. A match from another action
		/// makes the cast throw.
		/// </summary>
		public object[] Modify(IActionExecutionEnvironment actionEnv, IMatch match)
		{
			Modify(actionEnv, (Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld)match);
			return ReturnArray;
		}
		public object[] ModifyAll(IActionExecutionEnvironment actionEnv, IMatches matches)
		{
			ModifyAll(actionEnv, (IMatchesExact<Rule_addNorthInflectionOld.IMatch_addNorthInflectionOld>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Turns the bool result into ReturnArray on success and null on failure, which is how
		/// IAction callers tell the two apart.
		/// </summary>
		object[] IAction.Apply(IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
				else return null;
		}
		/// <summary>
		/// Ignores parameters and behaves exactly like the overload without them.
		/// </summary>
		object[] IAction.Apply(IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray;
				else return null;
		}
		/// <summary>
		/// ApplyAll's result follows the same convention: ReturnArray when at least one match was
		/// rewritten, otherwise null.
		/// </summary>
		object[] IAction.ApplyAll(int maxMatches, IActionExecutionEnvironment actionEnv)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
				else return null;
		}
		object[] IAction.ApplyAll(int maxMatches, IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
				else return null;
		}
		/// <summary>
		/// This overload and the ApplyPlus and ApplyMinMax overloads below only forward. The ones
		/// taking parameters drop them.
		/// </summary>
		bool IAction.ApplyStar(IActionExecutionEnvironment actionEnv)
		{
			return ApplyStar(actionEnv);
		}
		bool IAction.ApplyStar(IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv);
		}
		bool IAction.ApplyPlus(IActionExecutionEnvironment actionEnv)
		{
			return ApplyPlus(actionEnv);
		}
		bool IAction.ApplyPlus(IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv);
		}
		bool IAction.ApplyMinMax(IActionExecutionEnvironment actionEnv, int min, int max)
		{
			return ApplyMinMax(actionEnv, min, max);
		}
		bool IAction.ApplyMinMax(IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max);
		}
	}
}
