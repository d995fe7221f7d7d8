/*
 * Finds occurrences of a fixed graph pattern by nested backtracking search and applies the
 * pattern's rewrite to them. myMatch walks one edge type list to bind xde1 and its two end nodes,
 * then a second edge of equal AxisID with its end nodes, checks two independent sub-patterns on
 * those nodes, and finally binds a Window edge, a node on it and a status node whose State is
 * OPENINGS. Each element bound so far is marked with a flag bit in lgspFlags so later steps cannot
 * reuse it, and each mark is undone when the search backtracks or returns. The Apply family calls
 * DynamicMatch, which is myMatch unless replaced, and passes each match to the rule pattern's
 * Modify. The matches list is a single field that every search clears, so a result set is only
 * valid until the next search on this action.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_addRandomEastWestDoors : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addRandomEastWestDoors
	{
		/// <summary>
		/// Flag bit for marking graph elements bound by the current search. It is shifted left by
		/// negLevel so that each nesting level of the search uses its own bit.
		/// </summary>
		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// Rule description whose pattern graph this action searches and whose Modify performs the
		/// rewrite.
		/// </summary>
		public Rule_addRandomEastWestDoors _rulePattern;
		/// <summary>
		/// Reused result list. myMatch clears it at the start of every call and returns this same
		/// object, so a caller holding an earlier result sees it overwritten by the next search.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addRandomEastWestDoors.Match_addRandomEastWestDoors, Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> matches;
		/// <summary>
		/// Scratch match for independent pattern idpt_0, written during the search. When a full
		/// match is stored, the match takes this object and a new one replaces it here.
		/// </summary>
		private Rule_addRandomEastWestDoors.Match_addRandomEastWestDoors_idpt_0 matched_independent_addRandomEastWestDoors_idpt_0 = new Rule_addRandomEastWestDoors.Match_addRandomEastWestDoors_idpt_0();
		/// <summary>
		/// Same scratch role for independent pattern idpt_1.
		/// </summary>
		private Rule_addRandomEastWestDoors.Match_addRandomEastWestDoors_idpt_1 matched_independent_addRandomEastWestDoors_idpt_1 = new Rule_addRandomEastWestDoors.Match_addRandomEastWestDoors_idpt_1();
		
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Matcher used by every Match and Apply method. The constructor sets it to myMatch, and it
		/// is public, so another matcher of the same signature can be put in its place.
		/// </summary>
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Shared action object created when the type is initialized and exposed through Instance.
		/// </summary>
		private static Action_addRandomEastWestDoors instance = new Action_addRandomEastWestDoors();

		public Action_addRandomEastWestDoors()
		{
			_rulePattern = Rule_addRandomEastWestDoors.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty array: Modify and the IAction Apply overloads hand it back on success, so they
			// return no values.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addRandomEastWestDoors.Match_addRandomEastWestDoors, Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addRandomEastWestDoors"; } }
		public static Action_addRandomEastWestDoors Instance { get { return instance; } }

		/// <summary>
		/// Returns up to maxMatches matches, or all of them when maxMatches is zero or negative.
		/// Each nested loop binds one pattern element and rejects it early when a type, attribute
		/// or mark test fails. On every exit path it restores the element's flag bit to its
		/// previous value, so one search leaves no marks behind for the next.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// 0 while binding the main pattern. It is raised to 1 around each independent pattern
			// check, so that check's marks use a separate bit and do not mix with the main
			// pattern's marks.
			int negLevel = 0;
			GRGEN_LGSP.LGSPEdge head_candidate_xde1 = graph.edgesByTypeHeads[4];
			for(GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1.lgspTypeNext; candidate_xde1 != head_candidate_xde1; candidate_xde1 = candidate_xde1.lgspTypeNext)
			{
				// Shift binds tighter than &, so this saves only this level's bit of the flags.
				// Restoring with flags & ~bit | prev puts back exactly that bit: if it was already
				// set before, it stays set; if it was clear, it is cleared again.
				uint prev__candidate_xde1 = candidate_xde1.lgspFlags & IS_MATCHED << negLevel;
				candidate_xde1.lgspFlags |= IS_MATCHED << negLevel;
				// xde1 must have Wall true and Door false; when either test fails, the mark is
				// undone before the edge is skipped.
				if(!((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).@Wall)
				{
					candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_xde1;
					continue;
				}
				if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).@Door)
				{
					candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_xde1;
					continue;
				}
				// Tries both orientations of xde1: dir 0 binds rn1 to the source and sn1 to the
				// target, dir 1 the reverse, so the edge's direction does not matter.
				for(int dir_rn1 = 0; dir_rn1 < 2; ++dir_rn1)
				{
					GRGEN_LGSP.LGSPNode candidate_rn1 = dir_rn1==0 ? candidate_xde1.lgspSource : candidate_xde1.lgspTarget;
					// rn1 must have type id exactly 8 or 9. This test comes before any marking, so
					// a plain continue is enough.
					if(candidate_rn1.lgspType.TypeID != 8 && candidate_rn1.lgspType.TypeID != 9)
						continue;
					uint prev__candidate_rn1 = candidate_rn1.lgspFlags & IS_MATCHED << negLevel;
					candidate_rn1.lgspFlags |= IS_MATCHED << negLevel;
					// Other end of xde1. For a self-loop, rn1 and sn1 are the same node, and the
					// marked test below then rejects it.
					GRGEN_LGSP.LGSPNode candidate_sn1 = candidate_rn1 == candidate_xde1.lgspSource ? candidate_xde1.lgspTarget : candidate_xde1.lgspSource;
					// isMyType is indexed by type id and accepts every type it flags as a
					// SpaceNode, not only one exact id.
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn1.lgspType.TypeID])
					{
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn1;
						continue;
					}
					if((candidate_sn1.lgspFlags & IS_MATCHED << negLevel) != 0)
					{
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn1;
						continue;
					}
					uint prev__candidate_sn1 = candidate_sn1.lgspFlags & IS_MATCHED << negLevel;
					candidate_sn1.lgspFlags |= IS_MATCHED << negLevel;
					// Second scan of the same edge type list. The mark test skips xde1 itself, so
					// xde2 is always a different edge.
					GRGEN_LGSP.LGSPEdge head_candidate_xde2 = graph.edgesByTypeHeads[4];
					for(GRGEN_LGSP.LGSPEdge candidate_xde2 = head_candidate_xde2.lgspTypeNext; candidate_xde2 != head_candidate_xde2; candidate_xde2 = candidate_xde2.lgspTypeNext)
					{
						if((candidate_xde2.lgspFlags & IS_MATCHED << negLevel) != 0)
							continue;
						uint prev__candidate_xde2 = candidate_xde2.lgspFlags & IS_MATCHED << negLevel;
						candidate_xde2.lgspFlags |= IS_MATCHED << negLevel;
						// Both edges must share AxisID; for example, AxisID 2 on xde1 accepts only
						// AxisID 2 on xde2.
						if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).@AxisID)
						{
							candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_xde2;
							continue;
						}
						for(int dir_rn2 = 0; dir_rn2 < 2; ++dir_rn2)
						{
							GRGEN_LGSP.LGSPNode candidate_rn2 = dir_rn2==0 ? candidate_xde2.lgspSource : candidate_xde2.lgspTarget;
							if(candidate_rn2.lgspType.TypeID != 8 && candidate_rn2.lgspType.TypeID != 9)
								continue;
							// rn2 may not be a node already bound, so it differs from rn1 and sn1.
							if((candidate_rn2.lgspFlags & IS_MATCHED << negLevel) != 0)
								continue;
							uint prev__candidate_rn2 = candidate_rn2.lgspFlags & IS_MATCHED << negLevel;
							candidate_rn2.lgspFlags |= IS_MATCHED << negLevel;

							// independent pattern idpt_1
							negLevel++;
							uint prev_neg__candidate_rn1 = candidate_rn1.lgspFlags & IS_MATCHED << negLevel;
							candidate_rn1.lgspFlags |= IS_MATCHED << negLevel;
							bool found_idpt_1 = false;
							if((candidate_rn2.lgspFlags & IS_MATCHED << negLevel) == 0)
							{
								uint prev_neg__candidate_rn2 = candidate_rn2.lgspFlags & IS_MATCHED << negLevel;
								candidate_rn2.lgspFlags |= IS_MATCHED << negLevel;
								// Walks the incoming, then the outgoing edges of rn2 to find a
								// yde2 with type id 5. The loops stop as soon as one full idpt_1
								// match is found, because only its existence is needed.
								for(int dir_idpt1_yde2 = 0; dir_idpt1_yde2 < 2 && !found_idpt_1; ++dir_idpt1_yde2)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_idpt1_yde2 = dir_idpt1_yde2==0 ? candidate_rn2.lgspInhead : candidate_rn2.lgspOuthead;
									// A null head means rn2 has no edges in that direction.
									if(head_candidate_idpt1_yde2 == null)
										continue;
									GRGEN_LGSP.LGSPEdge candidate_idpt1_yde2 = head_candidate_idpt1_yde2;
									// Incidence lists are circular, so the walk ends when it
									// returns to the head.
									do
									{
										if(candidate_idpt1_yde2.lgspType.TypeID == 5)
										{
											uint prev__candidate_idpt1_yde2 = candidate_idpt1_yde2.lgspFlags & IS_MATCHED << negLevel;
											// yde2 is marked so that the search for yde1 cannot
											// pick the same edge.
											candidate_idpt1_yde2.lgspFlags |= IS_MATCHED << negLevel;
											GRGEN_LGSP.LGSPNode candidate_idpt1_n2 = candidate_rn2 == candidate_idpt1_yde2.lgspSource ? candidate_idpt1_yde2.lgspTarget : candidate_idpt1_yde2.lgspSource;
											if((candidate_idpt1_n2.lgspFlags & IS_MATCHED << negLevel) == 0)
											{
												for(int dir_idpt1_yde1 = 0; dir_idpt1_yde1 < 2 && !found_idpt_1; ++dir_idpt1_yde1)
												{
													GRGEN_LGSP.LGSPEdge head_candidate_idpt1_yde1 = dir_idpt1_yde1==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead;
													if(head_candidate_idpt1_yde1 == null)
														continue;
													GRGEN_LGSP.LGSPEdge candidate_idpt1_yde1 = head_candidate_idpt1_yde1;
													do
													{
														// yde1 must be an unmarked edge at rn1 with type id
														// 5 whose AxisID is the negation of yde2's. For
														// example, yde2 with AxisID 3 needs yde1 with AxisID
														// -3, and AxisID 0 pairs with 0.
														if(candidate_idpt1_yde1.lgspType.TypeID == 5
															&& (candidate_idpt1_yde1.lgspFlags & IS_MATCHED << negLevel) == 0
															&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_yde1).@AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_yde2).@AxisID * -1)
														{
															GRGEN_LGSP.LGSPNode candidate_idpt1_n1 = candidate_rn1 == candidate_idpt1_yde1.lgspSource ? candidate_idpt1_yde1.lgspTarget : candidate_idpt1_yde1.lgspSource;
															if((candidate_idpt1_n1.lgspFlags & IS_MATCHED << negLevel) == 0
																|| (candidate_idpt1_n1 != candidate_rn1 && candidate_idpt1_n1 != candidate_rn2))
															{
																// The first success is stored in the scratch match
																// and the search stops; later main-pattern
																// combinations overwrite these fields.
																matched_independent_addRandomEastWestDoors_idpt_1._node_rn1 = candidate_rn1;
																matched_independent_addRandomEastWestDoors_idpt_1._node_n1 = candidate_idpt1_n1;
																matched_independent_addRandomEastWestDoors_idpt_1._node_rn2 = candidate_rn2;
																matched_independent_addRandomEastWestDoors_idpt_1._node_n2 = candidate_idpt1_n2;
																matched_independent_addRandomEastWestDoors_idpt_1._edge_yde1 = candidate_idpt1_yde1;
																matched_independent_addRandomEastWestDoors_idpt_1._edge_yde2 = candidate_idpt1_yde2;
																found_idpt_1 = true;
																break;
															}
														}
														candidate_idpt1_yde1 = dir_idpt1_yde1==0 ? candidate_idpt1_yde1.lgspInNext : candidate_idpt1_yde1.lgspOutNext;
													}
													while(candidate_idpt1_yde1 != head_candidate_idpt1_yde1);
												}
											}
											// Undo yde2's mark whether or not a match was found,
											// before moving on or breaking out.
											candidate_idpt1_yde2.lgspFlags = candidate_idpt1_yde2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_idpt1_yde2;
										}
										if(found_idpt_1)
											break;
										candidate_idpt1_yde2 = dir_idpt1_yde2==0 ? candidate_idpt1_yde2.lgspInNext : candidate_idpt1_yde2.lgspOutNext;
									}
									while(candidate_idpt1_yde2 != head_candidate_idpt1_yde2);
								}
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev_neg__candidate_rn2;
							}
							// Drop the level-1 marks and return to level 0 before the main
							// pattern's restore steps below use negLevel.
							candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_neg__candidate_rn1;
							negLevel--;
							// Without idpt_1 this rn2 fails. Only rn2's mark belongs to this
							// iteration, so only it is restored.
							if(!found_idpt_1)
							{
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn2;
								continue;
							}

							// sn2 is the end of xde2 opposite rn2 and must pass the same SpaceNode
							// test as sn1.
							GRGEN_LGSP.LGSPNode candidate_sn2 = candidate_rn2 == candidate_xde2.lgspSource ? candidate_xde2.lgspTarget : candidate_xde2.lgspSource;
							if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn2.lgspType.TypeID])
							{
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn2;
								continue;
							}
							if((candidate_sn2.lgspFlags & IS_MATCHED << negLevel) != 0
								&& (candidate_sn2 == candidate_rn1 || candidate_sn2 == candidate_rn2))
							{
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn2;
								continue;
							}

							// independent pattern idpt_0
							negLevel++;
							uint prev_neg__candidate_sn1 = candidate_sn1.lgspFlags & IS_MATCHED << negLevel;
							candidate_sn1.lgspFlags |= IS_MATCHED << negLevel;
							uint prev_neg__candidate_sn2 = candidate_sn2.lgspFlags & IS_MATCHED << negLevel;
							candidate_sn2.lgspFlags |= IS_MATCHED << negLevel;
							bool found_idpt_0 = false;
							for(int dir_idpt0_yde2 = 0; dir_idpt0_yde2 < 2 && !found_idpt_0; ++dir_idpt0_yde2)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_idpt0_yde2 = dir_idpt0_yde2==0 ? candidate_sn2.lgspInhead : candidate_sn2.lgspOuthead;
								if(head_candidate_idpt0_yde2 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_idpt0_yde2 = head_candidate_idpt0_yde2;
								do
								{
									if(candidate_idpt0_yde2.lgspType.TypeID == 5)
									{
										GRGEN_LGSP.LGSPNode candidate_idpt0_n2 = candidate_sn2 == candidate_idpt0_yde2.lgspSource ? candidate_idpt0_yde2.lgspTarget : candidate_idpt0_yde2.lgspSource;
										if((candidate_idpt0_n2.lgspFlags & IS_MATCHED << negLevel) == 0)
										{
											for(int dir_idpt0_yde1 = 0; dir_idpt0_yde1 < 2 && !found_idpt_0; ++dir_idpt0_yde1)
											{
												GRGEN_LGSP.LGSPEdge head_candidate_idpt0_yde1 = dir_idpt0_yde1==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead;
												if(head_candidate_idpt0_yde1 == null)
													continue;
												GRGEN_LGSP.LGSPEdge candidate_idpt0_yde1 = head_candidate_idpt0_yde1;
												do
												{
													// Example: yde2 with AxisID 2 needs yde1 with AxisID
													// -2, which is accepted. yde2 with AxisID -2 would
													// need yde1 with AxisID 2, which the <= 0 test
													// rejects.
													if(candidate_idpt0_yde1.lgspType.TypeID == 5
														&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt0_yde1).@AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt0_yde2).@AxisID * -1
														&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt0_yde1).@AxisID <= 0)
													{
														GRGEN_LGSP.LGSPNode candidate_idpt0_n1 = candidate_sn1 == candidate_idpt0_yde1.lgspSource ? candidate_idpt0_yde1.lgspTarget : candidate_idpt0_yde1.lgspSource;
														if((candidate_idpt0_n1.lgspFlags & IS_MATCHED << negLevel) == 0
															|| (candidate_idpt0_n1 != candidate_sn1 && candidate_idpt0_n1 != candidate_sn2))
														{
															// Store the first idpt_0 match found; as with
															// idpt_1, one is enough.
															matched_independent_addRandomEastWestDoors_idpt_0._node_sn1 = candidate_sn1;
															matched_independent_addRandomEastWestDoors_idpt_0._node_n1 = candidate_idpt0_n1;
															matched_independent_addRandomEastWestDoors_idpt_0._node_sn2 = candidate_sn2;
															matched_independent_addRandomEastWestDoors_idpt_0._node_n2 = candidate_idpt0_n2;
															matched_independent_addRandomEastWestDoors_idpt_0._edge_yde1 = candidate_idpt0_yde1;
															matched_independent_addRandomEastWestDoors_idpt_0._edge_yde2 = candidate_idpt0_yde2;
															found_idpt_0 = true;
															break;
														}
													}
													candidate_idpt0_yde1 = dir_idpt0_yde1==0 ? candidate_idpt0_yde1.lgspInNext : candidate_idpt0_yde1.lgspOutNext;
												}
												while(candidate_idpt0_yde1 != head_candidate_idpt0_yde1);
											}
										}
									}
									if(found_idpt_0)
										break;
									candidate_idpt0_yde2 = dir_idpt0_yde2==0 ? candidate_idpt0_yde2.lgspInNext : candidate_idpt0_yde2.lgspOutNext;
								}
								while(candidate_idpt0_yde2 != head_candidate_idpt0_yde2);
							}
							// Restore in reverse order of marking, then leave level 1.
							candidate_sn2.lgspFlags = candidate_sn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev_neg__candidate_sn2;
							candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_neg__candidate_sn1;
							negLevel--;
							if(!found_idpt_0)
							{
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn2;
								continue;
							}

							// xde3 comes from the same edge type list. The mark test excludes xde1
							// and xde2, and xde3 must have Window true and the same AxisID as
							// xde1.
							GRGEN_LGSP.LGSPEdge head_candidate_xde3 = graph.edgesByTypeHeads[4];
							for(GRGEN_LGSP.LGSPEdge candidate_xde3 = head_candidate_xde3.lgspTypeNext; candidate_xde3 != head_candidate_xde3; candidate_xde3 = candidate_xde3.lgspTypeNext)
							{
								if((candidate_xde3.lgspFlags & IS_MATCHED << negLevel) != 0)
									continue;
								if(!((GRGEN_MODEL.IXDirectionEdge)candidate_xde3).@Window)
									continue;
								if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_xde3).@AxisID)
									continue;
								// Either end of xde3 with type id exactly 6 becomes _node0.
								// Neither _node0 nor xde3's other end is compared with the nodes
								// already bound.
								for(int dir_node0 = 0; dir_node0 < 2; ++dir_node0)
								{
									GRGEN_LGSP.LGSPNode candidate__node0 = dir_node0==0 ? candidate_xde3.lgspSource : candidate_xde3.lgspTarget;
									if(candidate__node0.lgspType.TypeID != 6)
										continue;
									// Every node in the type list at index 1 whose State is
									// OPENINGS completes a match. Two such nodes therefore give
									// two matches for the same other elements.
									GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[1];
									for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
									{
										if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.@OPENINGS)
										{
											continue;
										}
										// Fills the list's next slot in place;
										// PositionWasFilledFixIt below commits it.
										Rule_addRandomEastWestDoors.Match_addRandomEastWestDoors match = matches.GetNextUnfilledPosition();
										match._node_sn1 = candidate_sn1;
										match._node_rn1 = candidate_rn1;
										match._node_sn2 = candidate_sn2;
										match._node_rn2 = candidate_rn2;
										match._node__node0 = candidate__node0;
										match._node_s = candidate_s;
										match._edge_xde1 = candidate_xde1;
										match._edge_xde2 = candidate_xde2;
										match._edge_xde3 = candidate_xde3;
										// The match keeps the current scratch idpt objects, and
										// new ones built from them take their place. Later
										// searches therefore write into the new objects rather
										// than into a stored match.
										match._idpt_0 = matched_independent_addRandomEastWestDoors_idpt_0;
										matched_independent_addRandomEastWestDoors_idpt_0 = new Rule_addRandomEastWestDoors.Match_addRandomEastWestDoors_idpt_0(matched_independent_addRandomEastWestDoors_idpt_0);
										match._idpt_0.SetMatchOfEnclosingPattern(match);
										match._idpt_1 = matched_independent_addRandomEastWestDoors_idpt_1;
										matched_independent_addRandomEastWestDoors_idpt_1 = new Rule_addRandomEastWestDoors.Match_addRandomEastWestDoors_idpt_1(matched_independent_addRandomEastWestDoors_idpt_1);
										match._idpt_1.SetMatchOfEnclosingPattern(match);
										matches.PositionWasFilledFixIt();
										// Limit reached: restore each main-pattern mark still set
										// on this path before returning early, because the loops
										// that would normally undo them are skipped.
										if(maxMatches > 0 && matches.Count >= maxMatches)
										{
											graph.MoveHeadAfter(candidate_s);
											graph.MoveHeadAfter(candidate_xde3);
											graph.MoveHeadAfter(candidate_xde2);
											graph.MoveHeadAfter(candidate_xde1);
											candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn2;
											candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_xde2;
											candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_sn1;
											candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn1;
											candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_xde1;
											return matches;
										}
									}
								}
							}
							// Normal backtracking: each loop undoes its element's mark as it
							// advances.
							candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn2;
						}
						candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_xde2;
					}
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_sn1;
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rn1;
				}
				candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_xde1;
			}
			// Reached when the whole graph was searched without hitting the limit; the list may be
			// empty.
			return matches;
		}
		
		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		/// <summary>
		/// Casts to LGSPActionExecutionEnvironment; passing another implementation throws
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites every match in the given set in order, without checking again whether later
		/// matches still hold after earlier rewrites.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> matches)
		{
			foreach(Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; returns false when there is none.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches (all when zero or negative) before rewriting any of them.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Rewrites one match at a time until none is left, and always returns true, even when
		/// nothing matched. If each rewrite leaves a new match, the loop does not end.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but needs at least one match and returns false otherwise.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			}
			while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Rewrites up to max single matches. When no match is found, it returns whether at least
		/// min rewrites were done. With min 2 and max 5, two rewrites followed by no match give i =
		/// 2 and true, while one rewrite gives false. With max 0 or less, the loop does not run and
		/// the result is true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// parameters is not used.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// IAction form: returns ReturnArray on success and null when nothing matched, so callers
		/// can tell the cases apart by null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}
		/// <summary>
		/// Same as the overload above; parameters is not used.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}
		/// <summary>
		/// Null when no match was found, else the empty ReturnArray; the parameters overload below
		/// behaves the same.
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
		/// The IAction forms of ApplyStar, ApplyPlus and ApplyMinMax forward to the typed methods,
		/// and the parameters overloads ignore their arguments.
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
