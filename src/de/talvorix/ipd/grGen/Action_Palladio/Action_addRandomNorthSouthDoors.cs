/*
 * Finds and applies the rule addRandomNorthSouthDoors on an LGSP graph. myMatch, reached through
 * the DynamicMatch delegate, searches the graph with nested loops. It binds a first edge of type
 * id 5 with two end nodes and their type-4 edges, a second such group whose AxisID mirrors the
 * first, a window edge and a status node. Each hit goes into one reused matches list. The Apply
 * methods run that search, mostly with a limit of one, and pass each match to the rule pattern's
 * Modify. Since the list is cleared on every search, a returned result is only valid until the
 * next search.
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
	/// One action object per rule. It ties the rule pattern to a matcher and offers the single,
	/// all, star, plus and min/max ways of applying it, in typed and in IAction form.
	/// </summary>
	public class Action_addRandomNorthSouthDoors : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addRandomNorthSouthDoors
	{
		/// <summary>
		/// The rule's pattern graph and Modify logic. The constructor takes the pattern's shared
		/// Instance, and every rewrite goes through this object.
		/// </summary>
		public Rule_addRandomNorthSouthDoors _rulePattern;

		/// <summary>
		/// The result list filled by myMatch. It belongs to this action, and each search clears it,
		/// so callers must finish with the matches before searching again.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addRandomNorthSouthDoors.Match_addRandomNorthSouthDoors, Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> matches;

		/// <summary>
		/// The matcher that Match and all Apply methods call. It starts as myMatch, and because it
		/// is a public field, assigning another MatchInvoker changes what every caller runs.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_addRandomNorthSouthDoors()
		{
			_rulePattern = Rule_addRandomNorthSouthDoors.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule returns no values, so every successful IAction call hands back this empty
			// array, while a failure gives null.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addRandomNorthSouthDoors.Match_addRandomNorthSouthDoors, Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addRandomNorthSouthDoors"; } }
		/// <summary>
		/// The single shared object, built by the static initializer at the end of the class.
		/// </summary>
		public static GRGEN_ACTIONS.Action_addRandomNorthSouthDoors Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Nested search that fills matches and stops once maxMatches is reached; a value of zero
		/// or less means no limit. Each candidate is marked with the bit for the current isoSpace.
		/// That bit blocks the same element from binding twice and is put back as the loops unwind.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			// Each isomorphism space uses this bit shifted left by isoSpace. Space 0 holds the
			// main pattern and space 1 the negative check.
			const uint isMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clears the results of the previous call, since the list object is reused.
			matches.Clear();
			int isoSpace = 0;
			{ // Lookup_yde1
				int type_id_yde1 = 5;
				// The per-type edge list is a ring with a head sentinel. The loop starts after the
				// head and stops on returning to it, so an empty type runs zero times.
				GRGEN_LGSP.LGSPEdge head_candidate_yde1 = graph.edgesByTypeHeads[type_id_yde1];
				for(GRGEN_LGSP.LGSPEdge candidate_yde1 = head_candidate_yde1.lgspTypeNext; candidate_yde1 != head_candidate_yde1; candidate_yde1 = candidate_yde1.lgspTypeNext)
				{
					uint prev__candidate_yde1;
					// Saves whether this edge's bit was already set. The restore form flags & ~bit
					// | prev then puts back exactly the old state rather than blindly clearing it.
					prev__candidate_yde1 = candidate_yde1.lgspFlags & (isMatchedFlag << isoSpace);
					candidate_yde1.lgspFlags = candidate_yde1.lgspFlags | isMatchedFlag << isoSpace;
					// yde1 must be a wall without a door and have AxisID zero or less. Any
					// rejected candidate has its bit restored before continue.
					if(!((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).Wall)
					{
						candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_yde1;
						continue;
					}
					if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).Door)
					{
						candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_yde1;
						continue;
					}
					if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).AxisID>0)
					{
						candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_yde1;
						continue;
					}
					// Run 0 takes the source as sn12 and run 1 the target, so the edge matches in
					// either direction.
					for(int directionRunCounter_yde1 = 0; directionRunCounter_yde1 < 2; ++directionRunCounter_yde1)
					{
						GRGEN_LGSP.LGSPNode candidate_sn12 = directionRunCounter_yde1==0 ? candidate_yde1.lgspSource : candidate_yde1.lgspTarget;
						// sn12 must have type id 8 or 9. No bit has been set for it yet, so
						// nothing needs restoring here.
						if(candidate_sn12.lgspType.TypeID!=8 && candidate_sn12.lgspType.TypeID!=9) {
							continue;
						}
						uint prev__candidate_sn12;
						prev__candidate_sn12 = candidate_sn12.lgspFlags & (isMatchedFlag << isoSpace);
						candidate_sn12.lgspFlags = candidate_sn12.lgspFlags | isMatchedFlag << isoSpace;
						// sn11 is the other end of yde1 and must be a SpaceNode or a subtype of
						// it.
						GRGEN_LGSP.LGSPNode candidate_sn11 = candidate_sn12==candidate_yde1.lgspSource ? candidate_yde1.lgspTarget : candidate_yde1.lgspSource;
						if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn11.lgspType.TypeID]) {
							candidate_sn12.lgspFlags = candidate_sn12.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn12;
							continue;
						}
						// sn11 is rejected if it is already marked. Since sn12 was just marked, a
						// loop edge whose two ends are one node is skipped here.
						if((candidate_sn11.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
							candidate_sn12.lgspFlags = candidate_sn12.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn12;
							continue;
						}
						uint prev__candidate_sn11;
						prev__candidate_sn11 = candidate_sn11.lgspFlags & (isMatchedFlag << isoSpace);
						candidate_sn11.lgspFlags = candidate_sn11.lgspFlags | isMatchedFlag << isoSpace;
						for(int directionRunCounter_xde11 = 0; directionRunCounter_xde11 < 2; ++directionRunCounter_xde11)
						{
							// Run 0 walks the incoming edges of sn11 and run 1 the outgoing ones.
							// A null head means that list is empty and is skipped.
							GRGEN_LGSP.LGSPEdge head_candidate_xde11 = directionRunCounter_xde11==0 ? candidate_sn11.lgspInhead : candidate_sn11.lgspOuthead;
							if(head_candidate_xde11 != null)
							{
								GRGEN_LGSP.LGSPEdge candidate_xde11 = head_candidate_xde11;
								// The incidence lists are rings. A continue inside the do jumps to
								// the while test, which still steps to the next edge, so skipping
								// a candidate never stalls the loop.
								do
								{
									// xde11 needs no duplicate check, because it is the first
									// type-4 edge bound and cannot equal yde1, which has type id
									// 5.
									if(candidate_xde11.lgspType.TypeID!=4) {
										continue;
									}
									uint prev__candidate_xde11;
									prev__candidate_xde11 = candidate_xde11.lgspFlags & (isMatchedFlag << isoSpace);
									candidate_xde11.lgspFlags = candidate_xde11.lgspFlags | isMatchedFlag << isoSpace;
									// Moves to a fresh isomorphism space for the negative check,
									// so its bits cannot clash with the main pattern's bits.
									++isoSpace;
									// Only applies when sn11's type is exactly PorticoNode, not a
									// subtype. In that case xde11 is dropped if its far end has
									// type id 6.
									if(candidate_sn11.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar)
									{
										GRGEN_LGSP.LGSPNode candidate_neg_node0 = candidate_xde11.lgspSource==candidate_sn11 ? candidate_xde11.lgspTarget : candidate_xde11.lgspSource;
										if(candidate_neg_node0.lgspType.TypeID==6)
										{
											// Leaves the negative space before restoring xde11, so
											// the restore clears the bit in space 0, where it was
											// set.
											--isoSpace;
											candidate_xde11.lgspFlags = candidate_xde11.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_xde11;
											continue;
										}
									}
									// The negative check passed or did not apply, so the search
									// goes back to the main isomorphism space.
									--isoSpace;
									for(int directionRunCounter_xde12 = 0; directionRunCounter_xde12 < 2; ++directionRunCounter_xde12)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_xde12 = directionRunCounter_xde12==0 ? candidate_sn12.lgspInhead : candidate_sn12.lgspOuthead;
										if(head_candidate_xde12 != null)
										{
											GRGEN_LGSP.LGSPEdge candidate_xde12 = head_candidate_xde12;
											do
											{
												if(candidate_xde12.lgspType.TypeID!=4) {
													continue;
												}
												// The marked check keeps xde12 apart from xde11 when
												// both are incident to the two ends.
												if((candidate_xde12.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
													continue;
												}
												uint prev__candidate_xde12;
												prev__candidate_xde12 = candidate_xde12.lgspFlags & (isMatchedFlag << isoSpace);
												candidate_xde12.lgspFlags = candidate_xde12.lgspFlags | isMatchedFlag << isoSpace;
												{ // Lookup_yde2
													int type_id_yde2 = 5;
													GRGEN_LGSP.LGSPEdge head_candidate_yde2 = graph.edgesByTypeHeads[type_id_yde2];
													for(GRGEN_LGSP.LGSPEdge candidate_yde2 = head_candidate_yde2.lgspTypeNext; candidate_yde2 != head_candidate_yde2; candidate_yde2 = candidate_yde2.lgspTypeNext)
													{
														// Skipping marked edges keeps yde2 distinct from
														// yde1.
														if((candidate_yde2.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
															continue;
														}
														uint prev__candidate_yde2;
														prev__candidate_yde2 = candidate_yde2.lgspFlags & (isMatchedFlag << isoSpace);
														candidate_yde2.lgspFlags = candidate_yde2.lgspFlags | isMatchedFlag << isoSpace;
														// yde2's AxisID must be the negative of yde1's. For
														// example, yde1 with AxisID -3 needs yde2 with 3,
														// and yde1 with 0 needs yde2 with 0.
														if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).AxisID!=((GRGEN_MODEL.IYDirectionEdge)candidate_yde2).AxisID*-1)
														{
															candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_yde2;
															continue;
														}
														for(int directionRunCounter_yde2 = 0; directionRunCounter_yde2 < 2; ++directionRunCounter_yde2)
														{
															GRGEN_LGSP.LGSPNode candidate_sn22 = directionRunCounter_yde2==0 ? candidate_yde2.lgspSource : candidate_yde2.lgspTarget;
															if(candidate_sn22.lgspType.TypeID!=8 && candidate_sn22.lgspType.TypeID!=9) {
																continue;
															}
															// sn22 is refused only when it is the node bound to
															// sn11, so it may still coincide with sn12. In that
															// case prev__candidate_sn22 holds the set bit, and
															// the later restore leaves sn12's mark in place.
															if((candidate_sn22.lgspFlags & (isMatchedFlag << isoSpace))!=0 && candidate_sn22==candidate_sn11) {
																continue;
															}
															uint prev__candidate_sn22;
															prev__candidate_sn22 = candidate_sn22.lgspFlags & (isMatchedFlag << isoSpace);
															candidate_sn22.lgspFlags = candidate_sn22.lgspFlags | isMatchedFlag << isoSpace;
															GRGEN_LGSP.LGSPNode candidate_sn21 = candidate_sn22==candidate_yde2.lgspSource ? candidate_yde2.lgspTarget : candidate_yde2.lgspSource;
															if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn21.lgspType.TypeID]) {
																candidate_sn22.lgspFlags = candidate_sn22.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn22;
																continue;
															}
															// sn21 is refused only when it equals sn12 or sn22,
															// so it may coincide with sn11. No bit is set for
															// sn21.
															if((candidate_sn21.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
																if(candidate_sn21==candidate_sn12 || candidate_sn21==candidate_sn22) {
																	candidate_sn22.lgspFlags = candidate_sn22.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn22;
																	continue;
																}
															}
															for(int directionRunCounter_xde21 = 0; directionRunCounter_xde21 < 2; ++directionRunCounter_xde21)
															{
																GRGEN_LGSP.LGSPEdge head_candidate_xde21 = directionRunCounter_xde21==0 ? candidate_sn21.lgspInhead : candidate_sn21.lgspOuthead;
																if(head_candidate_xde21 != null)
																{
																	GRGEN_LGSP.LGSPEdge candidate_xde21 = head_candidate_xde21;
																	do
																	{
																		if(candidate_xde21.lgspType.TypeID!=4) {
																			continue;
																		}
																		if((candidate_xde21.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
																			continue;
																		}
																		uint prev__candidate_xde21;
																		prev__candidate_xde21 = candidate_xde21.lgspFlags & (isMatchedFlag << isoSpace);
																		candidate_xde21.lgspFlags = candidate_xde21.lgspFlags | isMatchedFlag << isoSpace;
																		// xde21 hangs off sn21 and must have the same AxisID
																		// as xde11.
																		if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde11).AxisID!=((GRGEN_MODEL.IXDirectionEdge)candidate_xde21).AxisID)
																		{
																			candidate_xde21.lgspFlags = candidate_xde21.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_xde21;
																			continue;
																		}
																		for(int directionRunCounter_xde22 = 0; directionRunCounter_xde22 < 2; ++directionRunCounter_xde22)
																		{
																			GRGEN_LGSP.LGSPEdge head_candidate_xde22 = directionRunCounter_xde22==0 ? candidate_sn22.lgspInhead : candidate_sn22.lgspOuthead;
																			if(head_candidate_xde22 != null)
																			{
																				GRGEN_LGSP.LGSPEdge candidate_xde22 = head_candidate_xde22;
																				do
																				{
																					// xde22 must be a type-4 edge at sn22 that is not
																					// yet marked and has the same AxisID as xde12. No
																					// bit is set for it, so a rejection needs no
																					// restore.
																					if(candidate_xde22.lgspType.TypeID!=4) {
																						continue;
																					}
																					if((candidate_xde22.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
																						continue;
																					}
																					if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde12).AxisID!=((GRGEN_MODEL.IXDirectionEdge)candidate_xde22).AxisID)
																					{
																						continue;
																					}
																					{ // Lookup_yde3
																						int type_id_yde3 = 5;
																						GRGEN_LGSP.LGSPEdge head_candidate_yde3 = graph.edgesByTypeHeads[type_id_yde3];
																						for(GRGEN_LGSP.LGSPEdge candidate_yde3 = head_candidate_yde3.lgspTypeNext; candidate_yde3 != head_candidate_yde3; candidate_yde3 = candidate_yde3.lgspTypeNext)
																						{
																							// yde3 is a third edge from the type-5 list. It must
																							// be unmarked, flagged Window and share yde1's
																							// AxisID.
																							if((candidate_yde3.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
																								continue;
																							}
																							if(!((GRGEN_MODEL.IYDirectionEdge)candidate_yde3).Window)
																							{
																								continue;
																							}
																							if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).AxisID!=((GRGEN_MODEL.IYDirectionEdge)candidate_yde3).AxisID)
																							{
																								continue;
																							}
																							for(int directionRunCounter_yde3 = 0; directionRunCounter_yde3 < 2; ++directionRunCounter_yde3)
																							{
																								// Either end of yde3 may be node0 if it has type id
																								// 6. If both ends do, the same yde3 gives two
																								// matches.
																								GRGEN_LGSP.LGSPNode candidate__node0 = directionRunCounter_yde3==0 ? candidate_yde3.lgspSource : candidate_yde3.lgspTarget;
																								if(candidate__node0.lgspType.TypeID!=6) {
																									continue;
																								}
																								{ // Lookup_s
																									int type_id_s = 1;
																									// Every node in the type-1 ring whose State is
																									// OPENINGS completes a match. So each status node in
																									// that state multiplies the number of matches found.
																									GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_s];
																									for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
																									{
																										if(((GRGEN_MODEL.IStatusNode)candidate_s).State!=GRGEN_MODEL.ENUM_States.OPENINGS) {
																											continue;
																										}
																										// Fills the next slot of the reused list in place.
																										// PositionWasFilledFixIt then commits it, so Count
																										// goes up by one.
																										var match_ = matches.GetNextUnfilledPosition();
																										match_._node_sn11 = candidate_sn11;
																										match_._node_sn12 = candidate_sn12;
																										match_._node_sn21 = candidate_sn21;
																										match_._node_sn22 = candidate_sn22;
																										match_._node__node0 = candidate__node0;
																										match_._node_s = candidate_s;
																										match_._edge_yde1 = candidate_yde1;
																										match_._edge_xde12 = candidate_xde12;
																										match_._edge_yde2 = candidate_yde2;
																										match_._edge_xde22 = candidate_xde22;
																										match_._edge_yde3 = candidate_yde3;
																										match_._edge_xde11 = candidate_xde11;
																										match_._edge_xde21 = candidate_xde21;
																										matches.PositionWasFilledFixIt();
																										// if enough matches were found, we leave
																										if(maxMatches > 0 && matches.Count >= maxMatches)
																										{
																											// Before the early return, the list heads are moved
																											// after each matched element, from the innermost
																											// lookup outward. Each direction counter picks the
																											// in-list or out-list call that fits the list where
																											// that edge was found.
																											graph.MoveHeadAfter(candidate_s);
																											graph.MoveHeadAfter(candidate_yde3);
																											if(directionRunCounter_xde22==0) {
																												candidate_sn22.MoveInHeadAfter(candidate_xde22);
																											} else {
																												candidate_sn22.MoveOutHeadAfter(candidate_xde22);
																											}
																											if(directionRunCounter_xde21==0) {
																												candidate_sn21.MoveInHeadAfter(candidate_xde21);
																											} else {
																												candidate_sn21.MoveOutHeadAfter(candidate_xde21);
																											}
																											graph.MoveHeadAfter(candidate_yde2);
																											if(directionRunCounter_xde12==0) {
																												candidate_sn12.MoveInHeadAfter(candidate_xde12);
																											} else {
																												candidate_sn12.MoveOutHeadAfter(candidate_xde12);
																											}
																											if(directionRunCounter_xde11==0) {
																												candidate_sn11.MoveInHeadAfter(candidate_xde11);
																											} else {
																												candidate_sn11.MoveOutHeadAfter(candidate_xde11);
																											}
																											graph.MoveHeadAfter(candidate_yde1);
																											// The normal unwind below is skipped by this return,
																											// so every element marked so far is restored here.
																											// xde22 and sn21 were never marked, so they are not
																											// restored.
																											candidate_xde21.lgspFlags = candidate_xde21.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_xde21;
																											candidate_sn22.lgspFlags = candidate_sn22.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn22;
																											candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_yde2;
																											candidate_xde12.lgspFlags = candidate_xde12.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_xde12;
																											candidate_xde11.lgspFlags = candidate_xde11.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_xde11;
																											candidate_sn11.lgspFlags = candidate_sn11.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn11;
																											candidate_sn12.lgspFlags = candidate_sn12.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn12;
																											candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_yde1;
																											return matches;
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																				while( (directionRunCounter_xde22==0 ? (candidate_xde22 = candidate_xde22.lgspInNext) : (candidate_xde22 = candidate_xde22.lgspOutNext)) != head_candidate_xde22 );
																			}
																		}
																		// Restores xde21 after all its xde22 partners are
																		// tried, so the bit does not stay set for the next
																		// xde21 candidate.
																		candidate_xde21.lgspFlags = candidate_xde21.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_xde21;
																	}
																	while( (directionRunCounter_xde21==0 ? (candidate_xde21 = candidate_xde21.lgspInNext) : (candidate_xde21 = candidate_xde21.lgspOutNext)) != head_candidate_xde21 );
																}
															}
															// Unmarks sn22 after both xde21 directions, so it
															// can bind again in the next direction of yde2.
															candidate_sn22.lgspFlags = candidate_sn22.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn22;
														}
														// Unmarks yde2 so that other yde1 candidates can
														// pair with it later.
														candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_yde2;
													}
												}
												// Restores xde12 before the ring moves on to the
												// next incident edge.
												candidate_xde12.lgspFlags = candidate_xde12.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_xde12;
											}
											while( (directionRunCounter_xde12==0 ? (candidate_xde12 = candidate_xde12.lgspInNext) : (candidate_xde12 = candidate_xde12.lgspOutNext)) != head_candidate_xde12 );
										}
									}
									// Restores xde11 in space 0 after all deeper bindings for it
									// are done.
									candidate_xde11.lgspFlags = candidate_xde11.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_xde11;
								}
								while( (directionRunCounter_xde11==0 ? (candidate_xde11 = candidate_xde11.lgspInNext) : (candidate_xde11 = candidate_xde11.lgspOutNext)) != head_candidate_xde11 );
							}
						}
						// Both ends of yde1 are unmarked before the other direction is tried,
						// where their roles swap.
						candidate_sn11.lgspFlags = candidate_sn11.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn11;
						candidate_sn12.lgspFlags = candidate_sn12.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_sn12;
					}
					// Puts yde1's bit back, leaving every flag as it was before the search once
					// the loop ends.
					candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << isoSpace) | prev__candidate_yde1;
				}
			}
			// All candidates are used up without hitting the limit, so the list holds every match
			// found, possibly none.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		/// <summary>
		/// Casts the environment to the LGSP type, which throws if another kind is passed, and runs
		/// the current matcher.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Calls Modify on each match in order. Passing the list from Match means rewriting over
		/// this action's own reused result.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> matches)
		{
			foreach(GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		/// <summary>
		/// Searches with limit 1 and rewrites that single match. Returns false, with no change,
		/// when nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches come from one search before any rewrite runs, so matches built up to
		/// maxMatches are rewritten in turn even if an earlier rewrite affects them.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		
		/// <summary>
		/// Searches and rewrites one match at a time until none is left. Returns true even when
		/// nothing matched at all.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) break;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Like ApplyStar, but needs at least one match and returns false when the first search
		/// finds none.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times. When the search fails after i rewrites, the result is i &gt;=
		/// min. For example, with min 2 and max 5, failing after 1 rewrite gives false and after 3
		/// gives true. If max is zero or less, the loop never runs and the result is true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i=0; i<max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The rule has no parameters, so the array passed in is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}

		/// <summary>
		/// Casts to the typed match, which throws if the match belongs to another rule. Returns the
		/// empty result array.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Converts the bool result: the empty array on success, null when no match was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
		/// <summary>
		/// The parameter array is ignored, just as in the version without parameters.
		/// </summary>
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
		/// <summary>
		/// The IAction forms below simply forward, and the params overloads ignore their arguments.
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

		/// <summary>
		/// Built when the type is first used, which also runs the constructor and takes the rule's
		/// Instance.
		/// </summary>
		private static Action_addRandomNorthSouthDoors instance = new Action_addRandomNorthSouthDoors();
	}
}
