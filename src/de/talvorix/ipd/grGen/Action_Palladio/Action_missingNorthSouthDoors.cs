/*
 * Searches an LGSP graph for a pattern of twelve elements, five nodes and seven edges, and hands
 * each match to Rule_missingNorthSouthDoors.Modify. myMatch walks each edge of type id 5 that has
 * Wall set and Door clear and fixes its two end nodes. It then nests loops over incident edges of
 * type id 4 and further type-5 edges, pruning by AxisID relations, until a type-5 edge with Window
 * set ending at a node of type id 6 completes a match. Bound elements are marked in their
 * lgspFlags so that later candidates can be rejected when they are already bound, and each mark is
 * undone on backtrack or early return. Match and each Apply variant call matching through the
 * DynamicMatch delegate, and the explicit IAction members adapt them to object-array results while
 * ignoring their parameters.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_missingNorthSouthDoors : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_missingNorthSouthDoors
	{
		/// <summary>
		/// The bit set on a graph element while it is bound in the current partial match; shifted
		/// left by negLevel so each nesting level uses its own bit, e.g. level 0 is IS_MATCHED and level
		/// 1 is 4096.
		/// </summary>
		private const uint MatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		public Rule_missingNorthSouthDoors _rulePattern;
		/// <summary>
		/// Reused across calls: myMatch clears it first, so a list returned earlier is emptied and
		/// refilled by the next search on the same instance.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_missingNorthSouthDoors.Match_missingNorthSouthDoors, Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> matches;
		/// <summary>
		/// Entry point for every matching call in this class; the constructor points it at myMatch,
		/// so assigning another delegate changes what Match and every Apply variant find.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Built once when the type is initialised and exposed through Instance, so everyone using
		/// Instance shares one matches list.
		/// </summary>
		private static Action_missingNorthSouthDoors instance = new Action_missingNorthSouthDoors();


		/// <summary>
		/// Routes matching through DynamicMatch and creates the single matches list this instance
		/// reuses.
		/// </summary>
		public Action_missingNorthSouthDoors()
		{
			_rulePattern = Rule_missingNorthSouthDoors.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty because the rule yields no values; the IAction overloads return this array on
			// success and null on failure, so callers tell the two apart by null, not by length.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_missingNorthSouthDoors.Match_missingNorthSouthDoors, Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

		public override string Name { get { return "missingNorthSouthDoors"; } }

		public static Action_missingNorthSouthDoors Instance { get { return instance; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing here empties the list returned by the previous call, since the same object
			// is returned again.
			matches.Clear();
			// Stays 0 for the whole search except briefly inside the negative check, so every mark
			// and restore below uses the base bit.
			int negLevel = 0;
			int edge_type_id_yde1 = 5 ;
			// Type-5 edges form a ring headed by a sentinel; iteration starts after the head and
			// stops on reaching it again, so an empty ring skips the loop and an empty list is
			// returned.
			GRGEN_LGSP.LGSPEdge edge_head_yde1 = graph.edgesByTypeHeads[edge_type_id_yde1];
			for(GRGEN_LGSP.LGSPEdge edge_cur_yde1 = edge_head_yde1.lgspTypeNext; edge_cur_yde1 != edge_head_yde1; edge_cur_yde1 = edge_cur_yde1.lgspTypeNext) {
				// Saving whether the bit was already set lets each later restore put back exactly
				// the old state instead of clearing it outright.
				uint prev__candidate_yde1 = edge_cur_yde1.lgspFlags & (MatchedFlag << negLevel);
				edge_cur_yde1.lgspFlags |= MatchedFlag << negLevel;
				// yde1 must have Wall set and Door clear; failing either check undoes its mark
				// before the next edge is tried.
				if(!((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde1).Wall) {
					edge_cur_yde1.lgspFlags = (edge_cur_yde1.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_yde1;
					continue;
				}
				if(((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde1).Door) {
					edge_cur_yde1.lgspFlags = (edge_cur_yde1.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_yde1;
					continue;
				}
				// Tries both orientations, sn12 first as source and then as target, so an edge
				// with both ends eligible yields a candidate in each role.
				for(int node_dir_sn12 = 0; node_dir_sn12 < 2; ++node_dir_sn12) {
					GRGEN_LGSP.LGSPNode node_cur_sn12 = node_dir_sn12 == 0 ? edge_cur_yde1.lgspSource : edge_cur_yde1.lgspTarget;
					// sn12 must have type id 8 or 9 exactly, with no subtype test; its mark isn't
					// set yet, so skipping needs no restore.
					if(!(node_cur_sn12.lgspType.TypeID==8 || node_cur_sn12.lgspType.TypeID==9))
						continue;
					uint prev__candidate_sn12 = node_cur_sn12.lgspFlags & (MatchedFlag << negLevel);
					node_cur_sn12.lgspFlags |= MatchedFlag << negLevel;
					// sn11 is the end sn12 is not; for a self-loop both are the same node, which
					// the marked test below then rejects because sn12 was just marked.
					GRGEN_LGSP.LGSPNode node_cur_sn11 = node_cur_sn12 == edge_cur_yde1.lgspSource ? edge_cur_yde1.lgspTarget : edge_cur_yde1.lgspSource;
					// Unlike sn12, sn11 is tested through the SpaceNode subtype table, so any
					// subtype of it qualifies.
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[node_cur_sn11.lgspType.TypeID]) {
						node_cur_sn12.lgspFlags = (node_cur_sn12.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn12;
						continue;
					}
					if((node_cur_sn11.lgspFlags & (MatchedFlag << negLevel)) != 0) {
						node_cur_sn12.lgspFlags = (node_cur_sn12.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn12;
						continue;
					}
					uint prev__candidate_sn11 = node_cur_sn11.lgspFlags & (MatchedFlag << negLevel);
					node_cur_sn11.lgspFlags |= MatchedFlag << negLevel;
					for(int edge_dir_xde11 = 0; edge_dir_xde11 < 2; ++edge_dir_xde11) {
						// Incident edges sit in an in-ring and an out-ring reached from the node's
						// heads; a null head means no edges in that direction, and the do-while
						// walks the ring once until it returns to the head.
						GRGEN_LGSP.LGSPEdge head_candidate_xde11 = edge_dir_xde11 == 0 ? node_cur_sn11.lgspInhead : node_cur_sn11.lgspOuthead;
						if(head_candidate_xde11 == null)
							continue;
						GRGEN_LGSP.LGSPEdge edge_cur_xde11 = head_candidate_xde11;
						do {
							// xde11 must have type id 4; continue inside a do-while jumps to the
							// while condition, so the walk still advances.
							if(edge_cur_xde11.lgspType.TypeID!=4) {
								continue;
							}
							uint prev__candidate_xde11 = edge_cur_xde11.lgspFlags & (MatchedFlag << negLevel);
							edge_cur_xde11.lgspFlags |= MatchedFlag << negLevel;
							// Negative condition: when sn11 is exactly a PorticoNode, the end of
							// xde11 opposite sn11 must not have type id 6; subtypes of PorticoNode
							// skip the check. negLevel is lowered again on both exits, so the
							// restore on the reject path clears the same bit that was set above.
							++negLevel;
							if(node_cur_sn11.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar) {
								GRGEN_LGSP.LGSPNode node_neg_0 = node_cur_sn11 == edge_cur_xde11.lgspSource ? edge_cur_xde11.lgspTarget : edge_cur_xde11.lgspSource;
								if(node_neg_0.lgspType.TypeID==6) {
									--negLevel;
									edge_cur_xde11.lgspFlags = (edge_cur_xde11.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_xde11;
									continue;
								}
							}
							--negLevel;
							for(int edge_dir_xde12 = 0; edge_dir_xde12 < 2; ++edge_dir_xde12) {
								GRGEN_LGSP.LGSPEdge head_candidate_xde12 = edge_dir_xde12 == 0 ? node_cur_sn12.lgspInhead : node_cur_sn12.lgspOuthead;
								if(head_candidate_xde12 == null)
									continue;
								GRGEN_LGSP.LGSPEdge edge_cur_xde12 = head_candidate_xde12;
								do {
									if(edge_cur_xde12.lgspType.TypeID!=4) {
										continue;
									}
									// xde11 is marked, so one type-4 edge joining sn11 and sn12
									// cannot fill both xde11 and xde12.
									if((edge_cur_xde12.lgspFlags & (MatchedFlag << negLevel)) != 0) {
										continue;
									}
									uint prev__candidate_xde12 = edge_cur_xde12.lgspFlags & (MatchedFlag << negLevel);
									edge_cur_xde12.lgspFlags |= MatchedFlag << negLevel;
									// yde2 comes from the whole type-5 ring, not from a
									// neighbourhood, so this loop is a full pass over those edges
									// for each partial match reached.
									int edge_type_id_yde2 = 5 ;
									GRGEN_LGSP.LGSPEdge edge_head_yde2 = graph.edgesByTypeHeads[edge_type_id_yde2];
									for(GRGEN_LGSP.LGSPEdge edge_cur_yde2 = edge_head_yde2.lgspTypeNext; edge_cur_yde2 != edge_head_yde2; edge_cur_yde2 = edge_cur_yde2.lgspTypeNext) {
										if((edge_cur_yde2.lgspFlags & (MatchedFlag << negLevel)) != 0) {
											continue;
										}
										uint prev__candidate_yde2 = edge_cur_yde2.lgspFlags & (MatchedFlag << negLevel);
										edge_cur_yde2.lgspFlags |= MatchedFlag << negLevel;
										// Axis ids of yde1 and yde2 must be negatives of each
										// other: yde1.AxisID 3 pairs only with -3, and 0 pairs
										// only with 0; yde1 itself is excluded by its mark.
										if(((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde1).AxisID!=((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde2).AxisID * -1)
										{
											edge_cur_yde2.lgspFlags = (edge_cur_yde2.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_yde2;
											continue;
										}
										for(int node_dir_sn22 = 0; node_dir_sn22 < 2; ++node_dir_sn22) {
											GRGEN_LGSP.LGSPNode node_cur_sn22 = node_dir_sn22 == 0 ? edge_cur_yde2.lgspSource : edge_cur_yde2.lgspTarget;
											if(!(node_cur_sn22.lgspType.TypeID==8 || node_cur_sn22.lgspType.TypeID==9))
												continue;
											// sn22 may coincide with a bound node other than sn11;
											// if it equals sn12, prev__candidate_sn22 holds the
											// set bit, so restoring sn22 leaves sn12 still marked.
											if((node_cur_sn22.lgspFlags & (MatchedFlag << negLevel)) != 0) {
												if(node_cur_sn22 == node_cur_sn11) {
													continue;
												}
											}
											uint prev__candidate_sn22 = node_cur_sn22.lgspFlags & (MatchedFlag << negLevel);
											node_cur_sn22.lgspFlags |= MatchedFlag << negLevel;
											// sn21 is the end opposite sn22 and, like sn11, must
											// be a SpaceNode or a subtype of it.
											GRGEN_LGSP.LGSPNode node_cur_sn21 = node_cur_sn22 == edge_cur_yde2.lgspSource ? edge_cur_yde2.lgspTarget : edge_cur_yde2.lgspSource;
											if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[node_cur_sn21.lgspType.TypeID]) {
												node_cur_sn22.lgspFlags = (node_cur_sn22.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn22;
												continue;
											}
											// A marked sn21 is rejected only when it equals sn12
											// or sn22, the latter meaning yde2 is a self-loop; it
											// may therefore coincide with sn11.
											if((node_cur_sn21.lgspFlags & (MatchedFlag << negLevel)) != 0) {
												if(node_cur_sn21 == node_cur_sn12) {
													node_cur_sn22.lgspFlags = (node_cur_sn22.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn22;
													continue;
												}
												if(node_cur_sn21 == node_cur_sn22) {
													node_cur_sn22.lgspFlags = (node_cur_sn22.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn22;
													continue;
												}
											}
											for(int edge_dir_xde21 = 0; edge_dir_xde21 < 2; ++edge_dir_xde21) {
												GRGEN_LGSP.LGSPEdge head_candidate_xde21 = edge_dir_xde21 == 0 ? node_cur_sn21.lgspInhead : node_cur_sn21.lgspOuthead;
												if(head_candidate_xde21 == null)
													continue;
												GRGEN_LGSP.LGSPEdge edge_cur_xde21 = head_candidate_xde21;
												do {
													if(edge_cur_xde21.lgspType.TypeID!=4) {
														continue;
													}
													// The mark test keeps xde21 distinct from xde11 and
													// xde12.
													if((edge_cur_xde21.lgspFlags & (MatchedFlag << negLevel)) != 0) {
														continue;
													}
													uint prev__candidate_xde21 = edge_cur_xde21.lgspFlags & (MatchedFlag << negLevel);
													edge_cur_xde21.lgspFlags |= MatchedFlag << negLevel;
													// xde21 must carry exactly xde11's AxisID, unlike
													// the negated pairing of the type-5 edges.
													if(((GRGEN_MODEL.IXDirectionEdge)edge_cur_xde11).AxisID!=((GRGEN_MODEL.IXDirectionEdge)edge_cur_xde21).AxisID)
													{
														edge_cur_xde21.lgspFlags = (edge_cur_xde21.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_xde21;
														continue;
													}
													for(int edge_dir_xde22 = 0; edge_dir_xde22 < 2; ++edge_dir_xde22) {
														// xde22 is never marked, only compared: it must have
														// type id 4, be unbound, so distinct from xde11,
														// xde12 and xde21, and carry xde12's AxisID.
														GRGEN_LGSP.LGSPEdge head_candidate_xde22 = edge_dir_xde22 == 0 ? node_cur_sn22.lgspInhead : node_cur_sn22.lgspOuthead;
														if(head_candidate_xde22 == null)
															continue;
														GRGEN_LGSP.LGSPEdge edge_cur_xde22 = head_candidate_xde22;
														do {
															if(edge_cur_xde22.lgspType.TypeID!=4) {
																continue;
															}
															if((edge_cur_xde22.lgspFlags & (MatchedFlag << negLevel)) != 0) {
																continue;
															}
															if(((GRGEN_MODEL.IXDirectionEdge)edge_cur_xde12).AxisID!=((GRGEN_MODEL.IXDirectionEdge)edge_cur_xde22).AxisID) {
																continue;
															}
															int edge_type_id_yde3 = 5 ;
															GRGEN_LGSP.LGSPEdge edge_head_yde3 = graph.edgesByTypeHeads[edge_type_id_yde3];
															// yde3 again comes from the whole type-5 ring; it
															// must be unbound, have Window set and carry yde1's
															// AxisID, and yde1's mark keeps it from being yde1.
															for(GRGEN_LGSP.LGSPEdge edge_cur_yde3 = edge_head_yde3.lgspTypeNext; edge_cur_yde3 != edge_head_yde3; edge_cur_yde3 = edge_cur_yde3.lgspTypeNext) {
																if((edge_cur_yde3.lgspFlags & (MatchedFlag << negLevel)) != 0) {
																	continue;
																}
																if(!((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde3).Window) {
																	continue;
																}
																if(((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde1).AxisID!=((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde3).AxisID) {
																	continue;
																}
																for(int node_dir__node0 = 0; node_dir__node0 < 2; ++node_dir__node0) {
																	GRGEN_LGSP.LGSPNode node_cur__node0 = node_dir__node0 == 0 ? edge_cur_yde3.lgspSource : edge_cur_yde3.lgspTarget;
																	// node0 is either end of yde3 with type id 6
																	// exactly; it isn't tested against marks, so it may
																	// equal a bound node, and a yde3 with both ends of
																	// type id 6 gives two matches.
																	if(node_cur__node0.lgspType.TypeID!=6)
																	{
																		continue;
																	}
																	// All twelve bound elements are copied into the slot
																	// before PositionWasFilledFixIt commits it, and
																	// matches.Count is read only after that commit.
																	Rule_missingNorthSouthDoors.Match_missingNorthSouthDoors match = matches.GetNextUnfilledPosition();
																	match._node_sn11 = node_cur_sn11;
																	match._node_sn12 = node_cur_sn12;
																	match._node_sn21 = node_cur_sn21;
																	match._node_sn22 = node_cur_sn22;
																	match._node__node0 = node_cur__node0;
																	match._edge_yde1 = edge_cur_yde1;
																	match._edge_xde12 = edge_cur_xde12;
																	match._edge_yde2 = edge_cur_yde2;
																	match._edge_xde22 = edge_cur_xde22;
																	match._edge_yde3 = edge_cur_yde3;
																	match._edge_xde11 = edge_cur_xde11;
																	match._edge_xde21 = edge_cur_xde21;
																	// With maxMatches zero or negative the test below
																	// never holds, so the search runs to the end and
																	// returns every match.
																	matches.PositionWasFilledFixIt();
																	// if enough matches were found, we leave
																	if(maxMatches > 0 && matches.Count >= maxMatches)
																	{
																		// Before leaving early, each list walked in the
																		// search is passed to its head-moving call,
																		// innermost first; the edge_dir value picks the list
																		// the edge was reached through, 0 being the in-list.
																		graph.MoveHeadAfter(edge_cur_yde3);
																		if(edge_dir_xde22 == 0)
																			node_cur_sn22.MoveInHeadAfter(edge_cur_xde22);
																		else
																			node_cur_sn22.MoveOutHeadAfter(edge_cur_xde22);
																		if(edge_dir_xde21 == 0)
																			node_cur_sn21.MoveInHeadAfter(edge_cur_xde21);
																		else
																			node_cur_sn21.MoveOutHeadAfter(edge_cur_xde21);
																		graph.MoveHeadAfter(edge_cur_yde2);
																		if(edge_dir_xde12 == 0)
																			node_cur_sn12.MoveInHeadAfter(edge_cur_xde12);
																		else
																			node_cur_sn12.MoveOutHeadAfter(edge_cur_xde12);
																		if(edge_dir_xde11 == 0)
																			node_cur_sn11.MoveInHeadAfter(edge_cur_xde11);
																		else
																			node_cur_sn11.MoveOutHeadAfter(edge_cur_xde11);
																		graph.MoveHeadAfter(edge_cur_yde1);
																		// The early return skips the restores at the loop
																		// ends, so each mark set so far is undone here at
																		// level 0; node0, yde3 and xde22 were never marked
																		// and need none.
																		edge_cur_xde21.lgspFlags = (edge_cur_xde21.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_xde21;
																		node_cur_sn22.lgspFlags = (node_cur_sn22.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn22;
																		edge_cur_yde2.lgspFlags = (edge_cur_yde2.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_yde2;
																		edge_cur_xde12.lgspFlags = (edge_cur_xde12.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_xde12;
																		edge_cur_xde11.lgspFlags = (edge_cur_xde11.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_xde11;
																		node_cur_sn11.lgspFlags = (node_cur_sn11.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn11;
																		node_cur_sn12.lgspFlags = (node_cur_sn12.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn12;
																		edge_cur_yde1.lgspFlags = (edge_cur_yde1.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_yde1;
																		return matches;
																	}
																}
															}
														} while( (edge_cur_xde22 = edge_dir_xde22 == 0 ? edge_cur_xde22.lgspInNext : edge_cur_xde22.lgspOutNext) != head_candidate_xde22 );
													}
													// Unmarks xde21 before stepping to the next
													// candidate, so later candidates at this level don't
													// see it as bound.
													edge_cur_xde21.lgspFlags = (edge_cur_xde21.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_xde21;
												} while( (edge_cur_xde21 = edge_dir_xde21 == 0 ? edge_cur_xde21.lgspInNext : edge_cur_xde21.lgspOutNext) != head_candidate_xde21 );
											}
											node_cur_sn22.lgspFlags = (node_cur_sn22.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn22;
										}
										edge_cur_yde2.lgspFlags = (edge_cur_yde2.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_yde2;
									}
									edge_cur_xde12.lgspFlags = (edge_cur_xde12.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_xde12;
								} while( (edge_cur_xde12 = edge_dir_xde12 == 0 ? edge_cur_xde12.lgspInNext : edge_cur_xde12.lgspOutNext) != head_candidate_xde12 );
							}
							edge_cur_xde11.lgspFlags = (edge_cur_xde11.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_xde11;
						} while( (edge_cur_xde11 = edge_dir_xde11 == 0 ? edge_cur_xde11.lgspInNext : edge_cur_xde11.lgspOutNext) != head_candidate_xde11 );
					}
					// sn11 and sn12 stay marked across all of sn11's incident edges and are
					// released only here, once per orientation of yde1.
					node_cur_sn11.lgspFlags = (node_cur_sn11.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn11;
					node_cur_sn12.lgspFlags = (node_cur_sn12.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_sn12;
				}
				edge_cur_yde1.lgspFlags = (edge_cur_yde1.lgspFlags & ~(MatchedFlag << negLevel)) | prev__candidate_yde1;
			}
			// Reached after every type-5 edge was tried, with no limit hit; the list holds all
			// matches found, possibly none.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Casts the environment to the LGSP type, which throws InvalidCastException for any other
		/// implementation.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Applies Modify to each match in list order, with no re-matching between them.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> matches)
		{
			foreach(Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; false means none was found and Modify
		/// was not called.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) 
				return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}

		/// <summary>
		/// All matches, up to maxMatches, are found before the first rewrite, then each is modified
		/// in turn; zero or less means no limit, as in myMatch.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) 
				return false;
			foreach(Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Matches one at a time and rewrites until none is left; it returns true even when the
		/// first search finds nothing, and keeps looping while each rewrite leaves another match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) 
					return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}

		/// <summary>
		/// Like ApplyStar but returns false when the first search finds nothing; matches.First is
		/// used before the next search because that search clears and refills the same list.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) 
				return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// Rewrites at most max times, one match per round; stopping early returns whether at least
		/// min rounds succeeded. For min 2, max 5 and one available match, round 0 rewrites, round
		/// 1 finds none and returns 1 &gt;= 2, false, with the first rewrite kept. Max zero or less
		/// returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) 
					return (i >= min);
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The parameters are ignored because matching takes none.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}

		/// <summary>
		/// Casts the general match to this rule's match type, which throws for a match of another
		/// type, and returns the empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthDoors.IMatch_missingNorthSouthDoors>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// Maps success to the empty ReturnArray and failure to null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}

		/// <summary>
		/// The parameters are ignored, as in every overload below that takes them.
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
		/// The ApplyStar, ApplyPlus and ApplyMinMax overloads forward their result unchanged.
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
