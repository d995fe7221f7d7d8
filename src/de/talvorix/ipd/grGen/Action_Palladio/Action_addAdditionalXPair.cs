/*
 * Finds and rewrites one graph pattern of seven nodes and six edges, with Direction and State
 * conditions on some of its nodes. myMatch is a hand-unrolled backtracking search over the graph's
 * type lists and edge rings, and it collects matches into one reused list. Every Match and Apply
 * variant reaches that search through the DynamicMatch delegate and hands each match it rewrites
 * to _rulePattern.Modify. While searching, the code sets a flag bit on the elements it has bound
 * and restores the bit before it returns.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Type initialization builds one shared instance, which Instance returns. The constructor is
	/// public, so any other instance gets its own matches list and its own delegate.
	/// </summary>
	public class Action_addAdditionalXPair : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addAdditionalXPair
	{
		/// <summary>
		/// Supplies patternGraph in the constructor and performs every rewrite through Modify.
		/// </summary>
		public Rule_addAdditionalXPair _rulePattern;

		/// <summary>
		/// myMatch clears and refills this one object and returns it. A result list obtained
		/// earlier on the same instance is therefore overwritten by the next Match or Apply call.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addAdditionalXPair.Match_addAdditionalXPair, Rule_addAdditionalXPair.IMatch_addAdditionalXPair> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Match and every Apply variant call the search through this field rather than through
		/// myMatch. Assigning another method with the MatchInvoker signature here replaces the
		/// search for all of them.
		/// </summary>
		public MatchInvoker DynamicMatch;

		private static Action_addAdditionalXPair instance = new Action_addAdditionalXPair();

		public Action_addAdditionalXPair()
		{
			_rulePattern = Rule_addAdditionalXPair.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no values, so ReturnArray is an empty array. The IAction wrappers
			// return it as a non-null success result, distinct from null for failure.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addAdditionalXPair.Match_addAdditionalXPair, Rule_addAdditionalXPair.IMatch_addAdditionalXPair>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addAdditionalXPair"; } }
		public static Action_addAdditionalXPair Instance { get { return instance; } }

		/// <summary>
		/// The search runs in this order: scan all type-4 edges for _edge1 and take its ends as ne
		/// and east. From east, walk e2 and e1, reaching north through e1. From north, walk w1 to
		/// west. From west, walk w2 to south, which must also be e2's far end, and _edge0 to nw.
		/// Finally, scan all type-1 nodes for s. A maxMatches of 0 or less means no limit, and the
		/// whole space is searched.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing here invalidates whatever the previous call returned, since the same list
			// object is handed back.
			matches.Clear();
			int negLevel = 0;
			// The match flag is one bit in lgspFlags that marks the elements bound so far in this
			// search. With negLevel 0 it is IS_MATCHED; each element saves its old bit in a prev
			// variable and restores it when its candidate is abandoned, so flags leave the method
			// as they were found.
			uint matchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			// Lookup _edge1
			int type_id_candidate__edge1 = 4;
			// Each type list is a ring with a sentinel head. The scan starts at head.lgspTypeNext
			// and stops on reaching the head again, so an empty list gives no iteration.
			GRGEN_LGSP.LGSPEdge head_candidate__edge1 = graph.edgesByTypeHeads[type_id_candidate__edge1];
			for(GRGEN_LGSP.LGSPEdge candidate__edge1 = head_candidate__edge1.lgspTypeNext; candidate__edge1 != head_candidate__edge1; candidate__edge1 = candidate__edge1.lgspTypeNext)
			{
				// prev holds either 0 or matchedFlag, the bit's state before this search touched
				// it. The restore expression flags & ~matchedFlag | prev resets only that bit:
				// prev 0 clears it, and prev equal to matchedFlag leaves it set.
				uint prev__candidate__edge1 = candidate__edge1.lgspFlags & matchedFlag;
				candidate__edge1.lgspFlags |= matchedFlag;
				// Implicit ne and east from _edge1, both directions
				for(int whichNode = 0; whichNode < 2; ++whichNode)
				{
					// whichNode 0 tries the source as ne and 1 tries the target, so _edge1 matches
					// in either direction and one edge can yield two candidate pairs.
					GRGEN_LGSP.LGSPNode candidate_ne = whichNode == 0 ? candidate__edge1.lgspSource : candidate__edge1.lgspTarget;
					if(candidate_ne.lgspType.TypeID != 8 && candidate_ne.lgspType.TypeID != 9)
						continue;
					GRGEN_LGSP.LGSPNode candidate_east = candidate_ne == candidate__edge1.lgspSource ? candidate__edge1.lgspTarget : candidate__edge1.lgspSource;
					if(candidate_east.lgspType.TypeID != 6)
						continue;
					uint prev__candidate_east = candidate_east.lgspFlags & matchedFlag;
					candidate_east.lgspFlags |= matchedFlag;
					GRGEN_MODEL.IOrientationNode tmp_candidate_east = (GRGEN_MODEL.@IOrientationNode)candidate_east;
					// Condition east.direction == Directions::EAST
					if(tmp_candidate_east.@Direction != GRGEN_MODEL.ENUM_Directions.EAST)
					{
						// Each rejection after marking undoes its own marks before moving on.
						// Otherwise a stale flag would make later candidates look already bound.
						candidate_east.lgspFlags = candidate_east.lgspFlags & ~matchedFlag | prev__candidate_east;
						continue;
					}
					// Extend incoming or outgoing e2 from east
					for(int directionRunCounterOf_candidate_e2 = 0; directionRunCounterOf_candidate_e2 < 2; ++directionRunCounterOf_candidate_e2)
					{
						// Run 0 walks east's incoming ring and run 1 its outgoing ring, so e2 may
						// point either way. A direction with no edges has a null head and is
						// skipped.
						GRGEN_LGSP.LGSPEdge head_candidate_e2 = directionRunCounterOf_candidate_e2 == 0 ? candidate_east.lgspInhead : candidate_east.lgspOuthead;
						if(head_candidate_e2 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_e2 = head_candidate_e2;
							do
							{
								// Inside a do-while, continue jumps to the while condition, which
								// advances to the next edge of the ring. Rejection therefore never
								// skips the advance.
								if(candidate_e2.lgspType.TypeID != 5)
								{
									continue;
								}
								// e2 is not tested against the flag. The only edge bound before it
								// is _edge1, whose type id 4 cannot equal 5.
								uint prev__candidate_e2 = candidate_e2.lgspFlags & matchedFlag;
								candidate_e2.lgspFlags |= matchedFlag;
								// Extend incoming or outgoing e1 from east
								for(int directionRunCounterOf_candidate_e1 = 0; directionRunCounterOf_candidate_e1 < 2; ++directionRunCounterOf_candidate_e1)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_e1 = directionRunCounterOf_candidate_e1 == 0 ? candidate_east.lgspInhead : candidate_east.lgspOuthead;
									if(head_candidate_e1 != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_e1 = head_candidate_e1;
										do
										{
											if(candidate_e1.lgspType.TypeID != 5)
											{
												continue;
											}
											// This rejects edges already bound in this match,
											// which keeps e1 distinct from e2 even though both
											// come from east's rings.
											if((candidate_e1.lgspFlags & matchedFlag) != 0)
											{
												continue;
											}
											uint prev__candidate_e1 = candidate_e1.lgspFlags & matchedFlag;
											candidate_e1.lgspFlags |= matchedFlag;
											GRGEN_LGSP.LGSPNode candidate_north = candidate_east == candidate_e1.lgspSource ? candidate_e1.lgspTarget : candidate_e1.lgspSource;
											if(candidate_north.lgspType.TypeID != 6)
											{
												candidate_e1.lgspFlags = candidate_e1.lgspFlags & ~matchedFlag | prev__candidate_e1;
												continue;
											}
											// East is the only node marked at this point, so a set
											// flag means north is east itself, for example across
											// a type-5 loop edge on east.
											if((candidate_north.lgspFlags & matchedFlag) != 0)
											{
												candidate_e1.lgspFlags = candidate_e1.lgspFlags & ~matchedFlag | prev__candidate_e1;
												continue;
											}
											uint prev__candidate_north = candidate_north.lgspFlags & matchedFlag;
											candidate_north.lgspFlags |= matchedFlag;
											GRGEN_MODEL.IOrientationNode tmp_candidate_north = (GRGEN_MODEL.@IOrientationNode)candidate_north;
											// Condition north.direction == Directions::NORTH
											if(tmp_candidate_north.@Direction != GRGEN_MODEL.ENUM_Directions.NORTH)
											{
												// Marks are undone in reverse order of setting:
												// north first, then e1.
												candidate_north.lgspFlags = candidate_north.lgspFlags & ~matchedFlag | prev__candidate_north;
												candidate_e1.lgspFlags = candidate_e1.lgspFlags & ~matchedFlag | prev__candidate_e1;
												continue;
											}
											// Extend incoming or outgoing w1 from north
											for(int directionRunCounterOf_candidate_w1 = 0; directionRunCounterOf_candidate_w1 < 2; ++directionRunCounterOf_candidate_w1)
											{
												GRGEN_LGSP.LGSPEdge head_candidate_w1 = directionRunCounterOf_candidate_w1 == 0 ? candidate_north.lgspInhead : candidate_north.lgspOuthead;
												if(head_candidate_w1 != null)
												{
													GRGEN_LGSP.LGSPEdge candidate_w1 = head_candidate_w1;
													do
													{
														if(candidate_w1.lgspType.TypeID != 5)
														{
															continue;
														}
														// This keeps w1 distinct from e1 and e2, which are
														// both marked.
														if((candidate_w1.lgspFlags & matchedFlag) != 0)
														{
															continue;
														}
														uint prev__candidate_w1 = candidate_w1.lgspFlags & matchedFlag;
														candidate_w1.lgspFlags |= matchedFlag;
														GRGEN_LGSP.LGSPNode candidate_west = candidate_north == candidate_w1.lgspSource ? candidate_w1.lgspTarget : candidate_w1.lgspSource;
														if(candidate_west.lgspType.TypeID != 6)
														{
															candidate_w1.lgspFlags = candidate_w1.lgspFlags & ~matchedFlag | prev__candidate_w1;
															continue;
														}
														// East and north are marked at this point, so west
														// must differ from both.
														if((candidate_west.lgspFlags & matchedFlag) != 0)
														{
															candidate_w1.lgspFlags = candidate_w1.lgspFlags & ~matchedFlag | prev__candidate_w1;
															continue;
														}
														uint prev__candidate_west = candidate_west.lgspFlags & matchedFlag;
														candidate_west.lgspFlags |= matchedFlag;
														GRGEN_MODEL.IOrientationNode tmp_candidate_west = (GRGEN_MODEL.@IOrientationNode)candidate_west;
														// Condition west.direction == Directions::WEST
														if(tmp_candidate_west.@Direction != GRGEN_MODEL.ENUM_Directions.WEST)
														{
															candidate_west.lgspFlags = candidate_west.lgspFlags & ~matchedFlag | prev__candidate_west;
															candidate_w1.lgspFlags = candidate_w1.lgspFlags & ~matchedFlag | prev__candidate_w1;
															continue;
														}
														// Extend incoming or outgoing w2 from west
														for(int directionRunCounterOf_candidate_w2 = 0; directionRunCounterOf_candidate_w2 < 2; ++directionRunCounterOf_candidate_w2)
														{
															GRGEN_LGSP.LGSPEdge head_candidate_w2 = directionRunCounterOf_candidate_w2 == 0 ? candidate_west.lgspInhead : candidate_west.lgspOuthead;
															if(head_candidate_w2 != null)
															{
																GRGEN_LGSP.LGSPEdge candidate_w2 = head_candidate_w2;
																do
																{
																	// w2 and south are tested but never marked. Nothing
																	// searched after them could clash: _edge0 has type
																	// id 4, nw type id 8 or 9, and s type id 1.
																	if(candidate_w2.lgspType.TypeID != 5)
																	{
																		continue;
																	}
																	if((candidate_w2.lgspFlags & matchedFlag) != 0)
																	{
																		continue;
																	}
																	GRGEN_LGSP.LGSPNode candidate_south = candidate_west == candidate_w2.lgspSource ? candidate_w2.lgspTarget : candidate_w2.lgspSource;
																	if(candidate_south.lgspType.TypeID != 6)
																	{
																		continue;
																	}
																	// This closes the square: the e2 chosen earlier at
																	// east must end at the node that w2 reaches from
																	// west, giving the chain east–e2–south–w2–west.
																	GRGEN_LGSP.LGSPNode other_of_e2 = candidate_east == candidate_e2.lgspSource ? candidate_e2.lgspTarget : candidate_e2.lgspSource;
																	if(other_of_e2 != candidate_south)
																	{
																		continue;
																	}
																	// East, north and west are marked, so south must be
																	// a fourth, distinct node.
																	if((candidate_south.lgspFlags & matchedFlag) != 0)
																	{
																		continue;
																	}
																	GRGEN_MODEL.IOrientationNode tmp_candidate_south = (GRGEN_MODEL.@IOrientationNode)candidate_south;
																	// Condition south.direction == Directions::SOUTH
																	if(tmp_candidate_south.@Direction != GRGEN_MODEL.ENUM_Directions.SOUTH)
																	{
																		continue;
																	}
																	// Extend incoming or outgoing _edge0 from west
																	for(int directionRunCounterOf_candidate__edge0 = 0; directionRunCounterOf_candidate__edge0 < 2; ++directionRunCounterOf_candidate__edge0)
																	{
																		// Like the other edge loops, this takes _edge0 from
																		// west's incoming ring and then its outgoing ring.
																		GRGEN_LGSP.LGSPEdge head_candidate__edge0 = directionRunCounterOf_candidate__edge0 == 0 ? candidate_west.lgspInhead : candidate_west.lgspOuthead;
																		if(head_candidate__edge0 != null)
																		{
																			GRGEN_LGSP.LGSPEdge candidate__edge0 = head_candidate__edge0;
																			do
																			{
																				if(candidate__edge0.lgspType.TypeID != 4)
																				{
																					continue;
																				}
																				// Among the marked edges, only _edge1 has type id 4,
																				// so this check keeps _edge0 and _edge1 distinct.
																				if((candidate__edge0.lgspFlags & matchedFlag) != 0)
																				{
																					continue;
																				}
																				// nw is neither marked nor tested against the flag,
																				// and ne was never marked. The search therefore does
																				// not stop nw and ne from being the same node.
																				GRGEN_LGSP.LGSPNode candidate_nw = candidate_west == candidate__edge0.lgspSource ? candidate__edge0.lgspTarget : candidate__edge0.lgspSource;
																				if(candidate_nw.lgspType.TypeID != 8 && candidate_nw.lgspType.TypeID != 9)
																				{
																					continue;
																				}
																				// Lookup s
																				int type_id_candidate_s = 1;
																				// s has no edge to the other elements, so each
																				// type-1 node in GRID state pairs with every
																				// structural match. For example, one matching square
																				// and three GRID nodes give three matches.
																				GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
																				for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
																				{
																					GRGEN_MODEL.IStatusNode tmp_candidate_s = (GRGEN_MODEL.@IStatusNode)candidate_s;
																					// Condition s.state == States::GRID
																					if(tmp_candidate_s.@State != GRGEN_MODEL.ENUM_States.GRID)
																					{
																						continue;
																					}
																					// All thirteen fields are set before
																					// PositionWasFilledFixIt commits the entry to the
																					// list.
																					Rule_addAdditionalXPair.Match_addAdditionalXPair match = matches.GetNextUnfilledPosition();
																					match._node_west = candidate_west;
																					match._node_nw = candidate_nw;
																					match._node_east = candidate_east;
																					match._node_ne = candidate_ne;
																					match._node_north = candidate_north;
																					match._node_south = candidate_south;
																					match._node_s = candidate_s;
																					match._edge__edge0 = candidate__edge0;
																					match._edge__edge1 = candidate__edge1;
																					match._edge_w1 = candidate_w1;
																					match._edge_w2 = candidate_w2;
																					match._edge_e1 = candidate_e1;
																					match._edge_e2 = candidate_e2;
																					matches.PositionWasFilledFixIt();
																					// if enough matches were found, we leave
																					if(maxMatches > 0 && matches.Count >= maxMatches)
																					{
																						// The lists scanned for s, _edge0, w2, w1, e1, e2
																						// and _edge1 are moved at the candidates just used.
																						// For edges, the in or out ring is chosen by the
																						// same run counter that found the edge, and e1 and
																						// e2 are moved on east's rings.
																						graph.MoveHeadAfter(candidate_s);
																						if(directionRunCounterOf_candidate__edge0 == 0)
																							candidate_west.MoveInHeadAfter(candidate__edge0);
																						else
																							candidate_west.MoveOutHeadAfter(candidate__edge0);
																						if(directionRunCounterOf_candidate_w2 == 0)
																							candidate_west.MoveInHeadAfter(candidate_w2);
																						else
																							candidate_west.MoveOutHeadAfter(candidate_w2);
																						if(directionRunCounterOf_candidate_w1 == 0)
																							candidate_north.MoveInHeadAfter(candidate_w1);
																						else
																							candidate_north.MoveOutHeadAfter(candidate_w1);
																						if(directionRunCounterOf_candidate_e1 == 0)
																							candidate_east.MoveInHeadAfter(candidate_e1);
																						else
																							candidate_east.MoveOutHeadAfter(candidate_e1);
																						if(directionRunCounterOf_candidate_e2 == 0)
																							candidate_east.MoveInHeadAfter(candidate_e2);
																						else
																							candidate_east.MoveOutHeadAfter(candidate_e2);
																						graph.MoveHeadAfter(candidate__edge1);
																						// Every element marked on the way down (west, w1,
																						// north, e1, e2, east and _edge1) gets its saved bit
																						// back. Returning from here skips the restores at
																						// the ends of the loops.
																						candidate_west.lgspFlags = candidate_west.lgspFlags & ~matchedFlag | prev__candidate_west;
																						candidate_w1.lgspFlags = candidate_w1.lgspFlags & ~matchedFlag | prev__candidate_w1;
																						candidate_north.lgspFlags = candidate_north.lgspFlags & ~matchedFlag | prev__candidate_north;
																						candidate_e1.lgspFlags = candidate_e1.lgspFlags & ~matchedFlag | prev__candidate_e1;
																						candidate_e2.lgspFlags = candidate_e2.lgspFlags & ~matchedFlag | prev__candidate_e2;
																						candidate_east.lgspFlags = candidate_east.lgspFlags & ~matchedFlag | prev__candidate_east;
																						candidate__edge1.lgspFlags = candidate__edge1.lgspFlags & ~matchedFlag | prev__candidate__edge1;
																						return matches;
																					}
																				}
																			}
																			while( (candidate__edge0 = directionRunCounterOf_candidate__edge0 == 0 ? candidate__edge0.lgspInNext : candidate__edge0.lgspOutNext) != head_candidate__edge0 );
																		}
																	}
																}
																while( (candidate_w2 = directionRunCounterOf_candidate_w2 == 0 ? candidate_w2.lgspInNext : candidate_w2.lgspOutNext) != head_candidate_w2 );
															}
														}
														// This is reached once all w2 candidates for this
														// west are tried, and it frees west and w1 before
														// the next w1.
														candidate_west.lgspFlags = candidate_west.lgspFlags & ~matchedFlag | prev__candidate_west;
														candidate_w1.lgspFlags = candidate_w1.lgspFlags & ~matchedFlag | prev__candidate_w1;
													}
													while( (candidate_w1 = directionRunCounterOf_candidate_w1 == 0 ? candidate_w1.lgspInNext : candidate_w1.lgspOutNext) != head_candidate_w1 );
												}
											}
											// This frees north and e1 before the next e1 candidate
											// at east.
											candidate_north.lgspFlags = candidate_north.lgspFlags & ~matchedFlag | prev__candidate_north;
											candidate_e1.lgspFlags = candidate_e1.lgspFlags & ~matchedFlag | prev__candidate_e1;
										}
										while( (candidate_e1 = directionRunCounterOf_candidate_e1 == 0 ? candidate_e1.lgspInNext : candidate_e1.lgspOutNext) != head_candidate_e1 );
									}
								}
								// This frees e2 once every e1 for it has been tried.
								candidate_e2.lgspFlags = candidate_e2.lgspFlags & ~matchedFlag | prev__candidate_e2;
							}
							while( (candidate_e2 = directionRunCounterOf_candidate_e2 == 0 ? candidate_e2.lgspInNext : candidate_e2.lgspOutNext) != head_candidate_e2 );
						}
					}
					// This frees east before the other end of _edge1 is tried as ne.
					candidate_east.lgspFlags = candidate_east.lgspFlags & ~matchedFlag | prev__candidate_east;
				}
				// This frees _edge1 before the next edge of type id 4.
				candidate__edge1.lgspFlags = candidate__edge1.lgspFlags & ~matchedFlag | prev__candidate__edge1;
			}
			// This is reached only when the search space is exhausted, and every mark has been
			// undone by then.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		public GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			// The cast throws InvalidCastException when the environment is not an
			// LGSPActionExecutionEnvironment. The same holds for every method below that casts it.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addAdditionalXPair.IMatch_addAdditionalXPair match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Matches are rewritten in list order, and each Modify sees the graph as changed by the
		/// earlier ones.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> matches)
		{
			foreach(Rule_addAdditionalXPair.IMatch_addAdditionalXPair match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Asking for one match lets the search stop at the first hit.
			GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count<=0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// All matches are collected before any rewrite, so a later match may refer to elements
			// an earlier Modify has already changed. A maxMatches of 0 or less collects every
			// match.
			GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count<=0) return false;
			foreach(Rule_addAdditionalXPair.IMatch_addAdditionalXPair match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
			return true;
		}
		/// <summary>
		/// The code searches afresh after each rewrite, until a search finds nothing. It returns
		/// true even when no rewrite happened.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count<=0) break;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// This works like ApplyStar but returns false when the very first search finds no match.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count<=0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count>0);
			return true;
		}
		/// <summary>
		/// The rule is applied at most max times. It returns true when max is reached, or when
		/// matches run out after at least min applications. For example, with min 2 and max 5,
		/// running out after 1 rewrite gives false, and after 3 gives true. A max of 0 or less
		/// returns true without searching, whatever min is.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int cnt = 0; cnt < max; ++cnt) {
				GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count<=0) return cnt >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters is ignored; the search takes no inputs.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// The match must be an IMatch_addAdditionalXPair or the cast throws. The empty ReturnArray
		/// is returned after the rewrite.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addAdditionalXPair.IMatch_addAdditionalXPair)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Success yields the non-null empty ReturnArray, and no match yields null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) {
				return ReturnArray;
			}
			return null;
		}
		/// <summary>
		/// parameters is ignored, as it is in every params overload below.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) {
				return ReturnArray;
			}
			return null;
		}
		/// <summary>
		/// maxMatches follows ApplyAll's rule: 0 or less means every match.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(ApplyAll(maxMatches, actionEnv)) {
				return ReturnArray;
			}
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv)) {
				return ReturnArray;
			}
			return null;
		}
		/// <summary>
		/// These explicit IAction members only forward to the public methods above and drop any
		/// parameters.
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
