/*
 * Finds and rewrites matches of one graph rule, starting from a caller-supplied edge, and applies
 * the rule through several repetition modes. The constructor binds the shared rule pattern and
 * points DynamicMatch at myMatch, and every Match and Apply variant goes through that delegate.
 * myMatch grows the match in steps: from the given edge to its two end nodes, then to another edge
 * with the same AxisID and its end nodes. It then confirms two independent subpatterns and
 * enumerates every qualifying third edge, end node and status node, storing each combination in a
 * reused list. Isomorphy is tracked with one bit per nesting level in lgspFlags, and every bit it
 * sets is restored before the search leaves that element. The Apply variants match with a limit
 * and hand matches to the rule pattern's Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_addEastWestDoors : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addEastWestDoors
	{
		/// <summary>
		/// The empty ReturnArray makes the object[] Modify and Apply overloads return a zero-length
		/// array on success.
		/// </summary>
		public Action_addEastWestDoors() {
			_rulePattern = Rule_addEastWestDoors.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addEastWestDoors.Match_addEastWestDoors, Rule_addEastWestDoors.IMatch_addEastWestDoors>(this);
		}

		/// <summary>
		/// Shared rule instance; every rewrite is delegated to its Modify.
		/// </summary>
		public Rule_addEastWestDoors _rulePattern;

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { 
			get { return _rulePattern; } 
		}

		public override string Name { 
			get { return "addEastWestDoors"; } 
		}

		public static Action_addEastWestDoors Instance { 
			get { return instance; } 
		}

		/// <summary>
		/// Created once and cleared at the start of every myMatch call, so the list returned by one
		/// match call is overwritten by the next call on this action; consume it before matching
		/// again.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addEastWestDoors.Match_addEastWestDoors, Rule_addEastWestDoors.IMatch_addEastWestDoors> matches;

		/// <summary>
		/// Every Match and Apply variant calls through this delegate, so reassigning it changes
		/// matching for all of them.
		/// </summary>
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Scratch objects that the independent-subpattern searches fill. When a full match is
		/// recorded, the current object is given to that match and replaced by a new one, so later
		/// searches write elsewhere.
		/// </summary>
		private Rule_addEastWestDoors.Match_addEastWestDoors_idpt_0 matched_independent_addEastWestDoors_idpt_0 = new Rule_addEastWestDoors.Match_addEastWestDoors_idpt_0();
		private Rule_addEastWestDoors.Match_addEastWestDoors_idpt_1 matched_independent_addEastWestDoors_idpt_1 = new Rule_addEastWestDoors.Match_addEastWestDoors_idpt_1();

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1);
		/// <summary>
		/// maxMatches of zero or less means no limit (see the check after each stored match).
		/// Returns the shared matches list, empty when nothing matches.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1) {
			// The flag is shifted left by the nesting level to give a separate bit per level:
			// level 0 for the main pattern, and level 1 (matchedFlag << 1) while an independent
			// subpattern is searched.
			const uint matchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			int patternGraphIndetLevel = 0;

			// The parameter must be an LGSPEdge or the cast throws. A wrong type ID ends the
			// search with an empty list before any flag is touched.
			GRGEN_LGSP.LGSPEdge edge_xde1 = (GRGEN_LGSP.LGSPEdge)addEastWestDoors_edge_xde1;
			if(edge_xde1.lgspType.TypeID != 4) {
				return matches;
			}
			// The previous state of the bit is saved before setting it. Each exit restores it with
			// "& ~bit | prev", so a bit set by an enclosing search survives.
			uint prev__candidate_edge_xde1 = edge_xde1.lgspFlags & (matchedFlag << patternGraphIndetLevel);
			edge_xde1.lgspFlags |= matchedFlag << patternGraphIndetLevel;
			// xde1 must have Wall set and Door cleared; otherwise the bit is restored and the
			// empty list returned.
			if(!((GRGEN_MODEL.IXDirectionEdge)edge_xde1).Wall) {
				edge_xde1.lgspFlags = edge_xde1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_edge_xde1;
				return matches;
			}
			if(((GRGEN_MODEL.IXDirectionEdge)edge_xde1).Door) {
				edge_xde1.lgspFlags = edge_xde1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_edge_xde1;
				return matches;
			}
			// Direction 0 binds rn1 to the source, and direction 1 to the target; sn1 is the
			// opposite end. For an edge A->B the two passes try rn1=A, sn1=B and then rn1=B,
			// sn1=A.
			for(int node_rn1_dir = 0; node_rn1_dir < 2; ++node_rn1_dir)
			{
				GRGEN_LGSP.LGSPNode node_rn1 = node_rn1_dir==0 ? edge_xde1.lgspSource : edge_xde1.lgspTarget;
				// Only nodes whose exact type ID is 8 or 9 can be rn1.
				if(node_rn1.lgspType.TypeID != 8 && node_rn1.lgspType.TypeID != 9) {
					continue;
				}
				uint prev__candidate_node_rn1 = node_rn1.lgspFlags & (matchedFlag << patternGraphIndetLevel);
				node_rn1.lgspFlags |= matchedFlag << patternGraphIndetLevel;
				// For a self-loop, source and target are the same node, so sn1 equals rn1. The
				// marked-bit test below then rejects it.
				GRGEN_LGSP.LGSPNode node_sn1 = node_rn1==edge_xde1.lgspSource ? edge_xde1.lgspTarget : edge_xde1.lgspSource;
				// isMyType is indexed by the candidate's type ID and accepts only types that the
				// SpaceNode type admits.
				if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[node_sn1.lgspType.TypeID]) {
					node_rn1.lgspFlags = node_rn1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn1;
					continue;
				}
				// A node already carrying the level-0 bit is rn1 or an element bound by an
				// enclosing search, so it cannot also be sn1.
				if((node_sn1.lgspFlags & (matchedFlag << patternGraphIndetLevel)) != 0) {
					node_rn1.lgspFlags = node_rn1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn1;
					continue;
				}
				uint prev__candidate_node_sn1 = node_sn1.lgspFlags & (matchedFlag << patternGraphIndetLevel);
				node_sn1.lgspFlags |= matchedFlag << patternGraphIndetLevel;
				int type_id_candidate_xde2 = 4;
				// edgesByTypeHeads holds a sentinel head per type ID, and the loop walks its
				// circular lgspTypeNext list until it returns to the head. With no edges of that
				// type, head.lgspTypeNext is the head and the loop body never runs.
				GRGEN_LGSP.LGSPEdge head_candidate_xde2 = graph.edgesByTypeHeads[type_id_candidate_xde2];
				for(GRGEN_LGSP.LGSPEdge edge_xde2 = head_candidate_xde2.lgspTypeNext; edge_xde2 != head_candidate_xde2; edge_xde2 = edge_xde2.lgspTypeNext)
				{
					// The marked test excludes xde1 itself, keeping xde1 and xde2 distinct.
					if((edge_xde2.lgspFlags & (matchedFlag << patternGraphIndetLevel)) != 0) {
						continue;
					}
					uint prev__candidate_edge_xde2 = edge_xde2.lgspFlags & (matchedFlag << patternGraphIndetLevel);
					edge_xde2.lgspFlags |= matchedFlag << patternGraphIndetLevel;
					// xde2 must lie on the same axis as xde1. On mismatch only xde2's bit is
					// restored, because the outer bindings remain in use.
					if(((GRGEN_MODEL.IXDirectionEdge)edge_xde1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)edge_xde2).AxisID) {
						edge_xde2.lgspFlags = edge_xde2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_edge_xde2;
						continue;
					}
					// rn2 may be either end of xde2, with type ID 8 or 9, and must be unmarked.
					// This makes it differ from rn1 and sn1.
					for(int node_rn2_dir = 0; node_rn2_dir < 2; ++node_rn2_dir)
					{
						GRGEN_LGSP.LGSPNode node_rn2 = node_rn2_dir==0 ? edge_xde2.lgspSource : edge_xde2.lgspTarget;
						if(node_rn2.lgspType.TypeID != 8 && node_rn2.lgspType.TypeID != 9) {
							continue;
						}
						if((node_rn2.lgspFlags & (matchedFlag << patternGraphIndetLevel)) != 0) {
							continue;
						}
						uint prev__candidate_node_rn2 = node_rn2.lgspFlags & (matchedFlag << patternGraphIndetLevel);
						node_rn2.lgspFlags |= matchedFlag << patternGraphIndetLevel;

						// Pattern Independent_addEastWestDoors_idpt_1
						bool idpt1Found = false;
						// The level is raised to 1 so the subpattern uses its own bit; the level-0
						// marks on rn1, sn1 and rn2 do not block it. rn1 and rn2 are then marked
						// at level 1.
						++patternGraphIndetLevel;
						uint prev__candidate_node_rn1_idpt1 = node_rn1.lgspFlags & (matchedFlag << patternGraphIndetLevel);
						node_rn1.lgspFlags |= matchedFlag << patternGraphIndetLevel;
						// If rn2 already carries the level-1 bit, the subpattern is abandoned with
						// idpt1Found still false.
						if((node_rn2.lgspFlags & (matchedFlag << patternGraphIndetLevel)) != 0) {
							node_rn1.lgspFlags = node_rn1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn1_idpt1;
							--patternGraphIndetLevel;
						} else {
							uint prev__candidate_node_rn2_idpt1 = node_rn2.lgspFlags & (matchedFlag << patternGraphIndetLevel);
							node_rn2.lgspFlags |= matchedFlag << patternGraphIndetLevel;
							// Walks the edges incident to rn2: direction 0 uses the incoming list,
							// and direction 1 the outgoing list. Each list is circular through
							// lgspInNext or lgspOutNext, and a null head means no edges in that
							// direction. Both loops stop once a witness is found.
							for(int edge_idpt1_yde2_dir = 0; edge_idpt1_yde2_dir < 2 && !idpt1Found; ++edge_idpt1_yde2_dir)
							{
								GRGEN_LGSP.LGSPEdge head_idpt1_yde2 = edge_idpt1_yde2_dir==0 ? node_rn2.lgspInhead : node_rn2.lgspOuthead;
								if(head_idpt1_yde2 == null) {
									continue;
								}
								GRGEN_LGSP.LGSPEdge edge_idpt1_yde2 = head_idpt1_yde2;
								do {
									// A yde2 candidate needs type ID 5. Its far end n2 must be
									// unmarked at level 1, so n2 is neither rn1 nor rn2.
									if(edge_idpt1_yde2.lgspType.TypeID == 5) {
										uint prev__candidate_edge_idpt1_yde2 = edge_idpt1_yde2.lgspFlags & (matchedFlag << patternGraphIndetLevel);
										edge_idpt1_yde2.lgspFlags |= matchedFlag << patternGraphIndetLevel;
										GRGEN_LGSP.LGSPNode node_idpt1_n2 = node_rn2==edge_idpt1_yde2.lgspSource ? edge_idpt1_yde2.lgspTarget : edge_idpt1_yde2.lgspSource;
										if((node_idpt1_n2.lgspFlags & (matchedFlag << patternGraphIndetLevel)) == 0) {
											for(int edge_idpt1_yde1_dir = 0; edge_idpt1_yde1_dir < 2 && !idpt1Found; ++edge_idpt1_yde1_dir)
											{
												GRGEN_LGSP.LGSPEdge head_idpt1_yde1 = edge_idpt1_yde1_dir==0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
												if(head_idpt1_yde1 == null) {
													continue;
												}
												GRGEN_LGSP.LGSPEdge edge_idpt1_yde1 = head_idpt1_yde1;
												do {
													// yde1 must touch rn1, have type ID 5, differ from
													// yde2 and carry the negated AxisID of yde2. For
													// example, yde2 with AxisID 3 needs yde1 with AxisID
													// -3, and AxisID 0 pairs with 0.
													if(edge_idpt1_yde1.lgspType.TypeID == 5
														&& (edge_idpt1_yde1.lgspFlags & (matchedFlag << patternGraphIndetLevel)) == 0
														&& ((GRGEN_MODEL.IYDirectionEdge)edge_idpt1_yde1).AxisID == ((GRGEN_MODEL.IYDirectionEdge)edge_idpt1_yde2).AxisID * -1) {
														GRGEN_LGSP.LGSPNode node_idpt1_n1 = node_rn1==edge_idpt1_yde1.lgspSource ? edge_idpt1_yde1.lgspTarget : edge_idpt1_yde1.lgspSource;
														if((node_idpt1_n1.lgspFlags & (matchedFlag << patternGraphIndetLevel)) == 0
															|| node_idpt1_n1 != node_rn1 && node_idpt1_n1 != node_rn2) {
															// Only the first witness is kept. The break, the
															// found flags in the loop conditions and the check
															// after restoring yde2's bit end every enclosing
															// loop.
															matched_independent_addEastWestDoors_idpt_1._node_rn1 = node_rn1;
															matched_independent_addEastWestDoors_idpt_1._node_n1 = node_idpt1_n1;
															matched_independent_addEastWestDoors_idpt_1._node_rn2 = node_rn2;
															matched_independent_addEastWestDoors_idpt_1._node_n2 = node_idpt1_n2;
															matched_independent_addEastWestDoors_idpt_1._edge_yde1 = edge_idpt1_yde1;
															matched_independent_addEastWestDoors_idpt_1._edge_yde2 = edge_idpt1_yde2;
															idpt1Found = true;
															break;
														}
													}
													edge_idpt1_yde1 = edge_idpt1_yde1_dir != 0 ? edge_idpt1_yde1.lgspOutNext : edge_idpt1_yde1.lgspInNext;
												} while(edge_idpt1_yde1 != head_idpt1_yde1);
											}
										}
										// yde2's level-1 bit is cleared before the next candidate
										// or the exit, whether or not a witness was found.
										edge_idpt1_yde2.lgspFlags = edge_idpt1_yde2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_edge_idpt1_yde2;
									}
									if(idpt1Found) {
										break;
									}
									edge_idpt1_yde2 = edge_idpt1_yde2_dir != 0 ? edge_idpt1_yde2.lgspOutNext : edge_idpt1_yde2.lgspInNext;
								} while(edge_idpt1_yde2 != head_idpt1_yde2);
							}
							// rn2 is restored before rn1, the reverse of setting them, and the
							// level drops back to 0. Only idpt1Found and the scratch object carry
							// the result out.
							node_rn2.lgspFlags = node_rn2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn2_idpt1;
							node_rn1.lgspFlags = node_rn1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn1_idpt1;
							--patternGraphIndetLevel;
						}
						// Without a witness this rn2 is dropped and the next direction or xde2
						// candidate is tried.
						if(!idpt1Found) {
							node_rn2.lgspFlags = node_rn2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn2;
							continue;
						}

						// sn2 is the end of xde2 opposite rn2 and must be of a type SpaceNode
						// admits.
						GRGEN_LGSP.LGSPNode node_sn2 = node_rn2==edge_xde2.lgspSource ? edge_xde2.lgspTarget : edge_xde2.lgspSource;
						if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[node_sn2.lgspType.TypeID]) {
							node_rn2.lgspFlags = node_rn2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn2;
							continue;
						}
						// A marked sn2 is rejected only when it is rn1 or rn2, so sn2 may be the
						// same node as sn1.
						if((node_sn2.lgspFlags & (matchedFlag << patternGraphIndetLevel)) != 0) {
							if(node_sn2==node_rn1 || node_sn2==node_rn2) {
								node_rn2.lgspFlags = node_rn2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn2;
								continue;
							}
						}

						// Pattern Independent_addEastWestDoors_idpt_0
						bool idpt0Found = false;
						// The second subpattern runs at level 1 on sn1 and sn2. It looks for an
						// edge with type ID 5 at sn2 and one at sn1 whose AxisIDs are negations of
						// each other.
						++patternGraphIndetLevel;
						uint prev__candidate_node_sn1_idpt0 = node_sn1.lgspFlags & (matchedFlag << patternGraphIndetLevel);
						node_sn1.lgspFlags |= matchedFlag << patternGraphIndetLevel;
						uint prev__candidate_node_sn2_idpt0 = node_sn2.lgspFlags & (matchedFlag << patternGraphIndetLevel);
						node_sn2.lgspFlags |= matchedFlag << patternGraphIndetLevel;
						// The edge walk mirrors the first subpattern: incoming then outgoing lists
						// of sn2, and then of sn1 for each yde2 candidate.
						for(int edge_idpt0_yde2_dir = 0; edge_idpt0_yde2_dir < 2 && !idpt0Found; ++edge_idpt0_yde2_dir)
						{
							GRGEN_LGSP.LGSPEdge head_idpt0_yde2 = edge_idpt0_yde2_dir==0 ? node_sn2.lgspInhead : node_sn2.lgspOuthead;
							if(head_idpt0_yde2 == null) {
								continue;
							}
							GRGEN_LGSP.LGSPEdge edge_idpt0_yde2 = head_idpt0_yde2;
							do {
								if(edge_idpt0_yde2.lgspType.TypeID == 5) {
									GRGEN_LGSP.LGSPNode node_idpt0_n2 = node_sn2==edge_idpt0_yde2.lgspSource ? edge_idpt0_yde2.lgspTarget : edge_idpt0_yde2.lgspSource;
									if((node_idpt0_n2.lgspFlags & (matchedFlag << patternGraphIndetLevel)) == 0) {
										for(int edge_idpt0_yde1_dir = 0; edge_idpt0_yde1_dir < 2 && !idpt0Found; ++edge_idpt0_yde1_dir)
										{
											GRGEN_LGSP.LGSPEdge head_idpt0_yde1 = edge_idpt0_yde1_dir==0 ? node_sn1.lgspInhead : node_sn1.lgspOuthead;
											if(head_idpt0_yde1 == null) {
												continue;
											}
											GRGEN_LGSP.LGSPEdge edge_idpt0_yde1 = head_idpt0_yde1;
											do {
												if(edge_idpt0_yde1.lgspType.TypeID == 5
													&& ((GRGEN_MODEL.IYDirectionEdge)edge_idpt0_yde1).AxisID == ((GRGEN_MODEL.IYDirectionEdge)edge_idpt0_yde2).AxisID * -1) {
													GRGEN_LGSP.LGSPNode node_idpt0_n1 = node_sn1==edge_idpt0_yde1.lgspSource ? edge_idpt0_yde1.lgspTarget : edge_idpt0_yde1.lgspSource;
													if((node_idpt0_n1.lgspFlags & (matchedFlag << patternGraphIndetLevel)) == 0
														|| node_idpt0_n1 != node_sn1 && node_idpt0_n1 != node_sn2) {
														matched_independent_addEastWestDoors_idpt_0._node_sn1 = node_sn1;
														matched_independent_addEastWestDoors_idpt_0._node_n1 = node_idpt0_n1;
														matched_independent_addEastWestDoors_idpt_0._node_sn2 = node_sn2;
														matched_independent_addEastWestDoors_idpt_0._node_n2 = node_idpt0_n2;
														matched_independent_addEastWestDoors_idpt_0._edge_yde1 = edge_idpt0_yde1;
														matched_independent_addEastWestDoors_idpt_0._edge_yde2 = edge_idpt0_yde2;
														idpt0Found = true;
														break;
													}
												}
												edge_idpt0_yde1 = edge_idpt0_yde1_dir != 0 ? edge_idpt0_yde1.lgspOutNext : edge_idpt0_yde1.lgspInNext;
											} while(edge_idpt0_yde1 != head_idpt0_yde1);
										}
									}
								}
								if(idpt0Found) {
									break;
								}
								edge_idpt0_yde2 = edge_idpt0_yde2_dir != 0 ? edge_idpt0_yde2.lgspOutNext : edge_idpt0_yde2.lgspInNext;
							} while(edge_idpt0_yde2 != head_idpt0_yde2);
						}
						// sn2 is restored before sn1, the reverse of setting them. This matters
						// when sn2 equals sn1: prev for sn1 is 0 and prev for sn2 is the bit, so
						// restoring sn2 keeps the bit and restoring sn1 then clears it.
						node_sn2.lgspFlags = node_sn2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_sn2_idpt0;
						node_sn1.lgspFlags = node_sn1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_sn1_idpt0;
						--patternGraphIndetLevel;
						// Both subpatterns must hold before the third edge is searched; otherwise
						// this rn2 is released.
						if(!idpt0Found) {
							node_rn2.lgspFlags = node_rn2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn2;
							continue;
						}

						// xde3 is any edge with type ID 4 that is unmarked (so neither xde1 nor
						// xde2), has Window set and shares xde1's AxisID. It is never marked
						// itself.
						int type_id_candidate_xde3 = 4;
						GRGEN_LGSP.LGSPEdge head_candidate_xde3 = graph.edgesByTypeHeads[type_id_candidate_xde3];
						for(GRGEN_LGSP.LGSPEdge edge_xde3 = head_candidate_xde3.lgspTypeNext; edge_xde3 != head_candidate_xde3; edge_xde3 = edge_xde3.lgspTypeNext)
						{
							if((edge_xde3.lgspFlags & (matchedFlag << patternGraphIndetLevel)) != 0) {
								continue;
							}
							if(!((GRGEN_MODEL.IXDirectionEdge)edge_xde3).Window) {
								continue;
							}
							if(((GRGEN_MODEL.IXDirectionEdge)edge_xde1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)edge_xde3).AxisID) {
								continue;
							}
							// node0 is either end of xde3 with type ID 6, with no link required to
							// the other bound nodes.
							for(int node__node0_dir = 0; node__node0_dir < 2; ++node__node0_dir)
							{
								GRGEN_LGSP.LGSPNode node__node0 = node__node0_dir==0 ? edge_xde3.lgspSource : edge_xde3.lgspTarget;
								if(node__node0.lgspType.TypeID != 6) {
									continue;
								}
								// Every node with type ID 1 in state OPENINGS is taken,
								// independent of the rest of the match. This gives a cross
								// product: two qualifying xde3/node0 pairs and three such nodes
								// give six matches for one rn1/rn2 binding.
								int type_id_candidate_s = 1;
								GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
								for(GRGEN_LGSP.LGSPNode node_s = head_candidate_s.lgspTypeNext; node_s != head_candidate_s; node_s = node_s.lgspTypeNext)
								{
									if(((GRGEN_MODEL.IStatusNode)node_s).State != GRGEN_MODEL.ENUM_States.OPENINGS) {
										continue;
									}
									// GetNextUnfilledPosition hands out a slot, which becomes part
									// of the list only after PositionWasFilledFixIt.
									Rule_addEastWestDoors.Match_addEastWestDoors cur_matched_addEastWestDoors = matches.GetNextUnfilledPosition();
									cur_matched_addEastWestDoors._node_sn1 = node_sn1;
									cur_matched_addEastWestDoors._node_rn1 = node_rn1;
									cur_matched_addEastWestDoors._node_sn2 = node_sn2;
									cur_matched_addEastWestDoors._node_rn2 = node_rn2;
									cur_matched_addEastWestDoors._node__node0 = node__node0;
									cur_matched_addEastWestDoors._node_s = node_s;
									cur_matched_addEastWestDoors._edge_xde1 = edge_xde1;
									cur_matched_addEastWestDoors._edge_xde2 = edge_xde2;
									cur_matched_addEastWestDoors._edge_xde3 = edge_xde3;
									// Each stored match takes the current scratch object for both
									// subpatterns, links it back to itself and leaves a new object
									// in the field for the next match.
									cur_matched_addEastWestDoors._idpt_0 = matched_independent_addEastWestDoors_idpt_0;
									matched_independent_addEastWestDoors_idpt_0 = new Rule_addEastWestDoors.Match_addEastWestDoors_idpt_0(matched_independent_addEastWestDoors_idpt_0);
									cur_matched_addEastWestDoors._idpt_0.SetMatchOfEnclosingPattern(cur_matched_addEastWestDoors);
									cur_matched_addEastWestDoors._idpt_1 = matched_independent_addEastWestDoors_idpt_1;
									matched_independent_addEastWestDoors_idpt_1 = new Rule_addEastWestDoors.Match_addEastWestDoors_idpt_1(matched_independent_addEastWestDoors_idpt_1);
									cur_matched_addEastWestDoors._idpt_1.SetMatchOfEnclosingPattern(cur_matched_addEastWestDoors);
									matches.PositionWasFilledFixIt();
									// if enough matches were found, we leave
									if(maxMatches > 0 && matches.Count >= maxMatches)
									{
										graph.MoveHeadAfter(node_s);
										graph.MoveHeadAfter(edge_xde3);
										graph.MoveHeadAfter(edge_xde2);
										node_rn2.lgspFlags = node_rn2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn2;
										edge_xde2.lgspFlags = edge_xde2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_edge_xde2;
										node_sn1.lgspFlags = node_sn1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_sn1;
										node_rn1.lgspFlags = node_rn1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn1;
										edge_xde1.lgspFlags = edge_xde1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_edge_xde1;
										return matches;
									}
								}
							}
						}
						// Normal loop exits release each binding in the reverse order it was made,
						// ending with xde1, so no bit outlives the call.
						node_rn2.lgspFlags = node_rn2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn2;
					}
					edge_xde2.lgspFlags = edge_xde2.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_edge_xde2;
				}
				node_sn1.lgspFlags = node_sn1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_sn1;
				node_rn1.lgspFlags = node_rn1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_node_rn1;
			}
			edge_xde1.lgspFlags = edge_xde1.lgspFlags & ~(matchedFlag << patternGraphIndetLevel) | prev__candidate_edge_xde1;
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		/// <summary>
		/// The environment must be an LGSPActionExecutionEnvironment or the cast throws.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1) {
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEastWestDoors_edge_xde1);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEastWestDoors.IMatch_addEastWestDoors match) {
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Pass the list from the immediately preceding Match call on this action, since the next
		/// match call clears it.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> matches) {
			foreach(Rule_addEastWestDoors.IMatch_addEastWestDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it. Returns false when none is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1) {
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoors_edge_xde1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches, up to maxMatches, are collected before any rewrite runs, so rewrites cannot
		/// change which matches were found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1) {
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEastWestDoors_edge_xde1);
			if(matches.Count <= 0) return false;
			foreach(Rule_addEastWestDoors.IMatch_addEastWestDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Matches and rewrites one at a time until a search finds nothing, and then returns true,
		/// even after zero rewrites.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1) {
			for(;;) {
				GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoors_edge_xde1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the very first search finds no match.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1) {
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoors_edge_xde1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoors_edge_xde1);
			} while (matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Performs at most max rewrites. If a search fails after i rewrites, the result is i &gt;=
		/// min: with min 2 and max 5, failing after one rewrite returns false. Reaching max returns
		/// true without searching again.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1) {
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoors_edge_xde1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] must be the starting edge as an IXDirectionEdge; any other object makes
		/// the cast throw.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) {
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IXDirectionEdge)parameters[0]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match) {
			Modify(actionEnv, (Rule_addEastWestDoors.IMatch_addEastWestDoors)match);
			return ReturnArray;
		}
		
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches) {
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors>)matches);
			return ReturnArray;
		}
		
		/// <summary>
		/// The overload without parameters always throws; callers must pass the starting edge
		/// through the params overload.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		
		/// <summary>
		/// Returns ReturnArray after a rewrite and null when no match was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(Apply(actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0])) {
				return ReturnArray;
			}
			return null;
		}
		
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0])) {
				return ReturnArray;
			}
			return null;
		}
		
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyStar(actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0]);
		}
		
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0]);
		}
		
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }
		
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) {
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IXDirectionEdge)parameters[0]);
		}


		/// <summary>
		/// Created once at class initialisation and returned by Instance. Users of Instance share
		/// its match list and scratch objects.
		/// </summary>
		private static Action_addEastWestDoors instance = new Action_addEastWestDoors();
	}
}
