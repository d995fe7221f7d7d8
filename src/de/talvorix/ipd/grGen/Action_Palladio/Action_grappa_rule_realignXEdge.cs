/*
 * Finds matches of one graph rewrite rule and applies the rule's rewrite to them. myMatch binds
 * candidate edges and nodes in nested loops and marks each bound element with a per-level bit in
 * lgspFlags, so no element is bound twice. Four independent sub-searches must each find a witness
 * before a binding can continue. Each complete binding is recorded in a match list that is reused
 * across calls. The Match and Apply family all reach the search through the DynamicMatch delegate
 * and pass the found matches to the rule object's Modify. The untyped IAction overloads unpack one
 * double parameter and forward to the typed overloads.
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
	/// Holds a single search routine plus reusable buffers, so calls on one instance share state
	/// and must not run concurrently on the same graph.
	/// </summary>
	public class Action_grappa_rule_realignXEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_realignXEdge
	{
		/// <summary>
		/// Each nesting level of the search gets its own bit, IS_MATCHED_FLAG &lt;&lt; negLevel.
		/// Level 0 uses IS_MATCHED and the first independent level uses 4096. This lets an independent
		/// sub-search mark elements without disturbing the marks of the enclosing pattern.
		/// </summary>
		private const uint IS_MATCHED_FLAG = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// Supplies the pattern graph and performs every rewrite; each Modify overload delegates to
		/// it.
		/// </summary>
		public Rule_grappa_rule_realignXEdge _rulePattern;
		/// <summary>
		/// Reused on every search: myMatch clears it first and returns this same object, so a
		/// result stays valid only until the next call to the matcher.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge, Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> matches;
		
		/// <summary>
		/// Has the same signature as myMatch; the extra double is the rule's offset argument, which
		/// the search copies into each match.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignXEdge_var_offset);
		/// <summary>
		/// Every Match and Apply method calls through this delegate, so assigning another matcher
		/// here changes all of them at once.
		/// </summary>
		public Action_grappa_rule_realignXEdge.MatchInvoker DynamicMatch;

        /// <summary>
        /// Scratch match objects for the four independent sub-searches. Each sub-search overwrites
        /// its object whenever it succeeds, and a completed match takes ownership of it.
        /// </summary>
        private Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_0 matched_independent_grappa_rule_realignXEdge_idpt_0 = new Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_0();
        private Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_1 matched_independent_grappa_rule_realignXEdge_idpt_1 = new Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_1();
        private Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_2 matched_independent_grappa_rule_realignXEdge_idpt_2 = new Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_2();
        private Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_3 matched_independent_grappa_rule_realignXEdge_idpt_3 = new Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_3();
		/// <summary>
		/// Builds the shared instance, wiring the pattern, the delegate and the reusable match list
		/// that receives this action as its owner.
		/// </summary>
		public Action_grappa_rule_realignXEdge() : base() {
			_rulePattern = Rule_grappa_rule_realignXEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty because the Modify and Apply wrappers return this array on success and have
			// nothing to report beyond that.
			ReturnArray = new object[0];
            matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge, Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { 
			get { return _rulePattern; } 
		}
		/// <summary>
		/// Fixed rule name reported to the library.
		/// </summary>
		public override string Name { 
			get { return "grappa_rule_realignXEdge"; } 
		}

		public static Action_grappa_rule_realignXEdge Instance { get { return instance; } }
		/// <summary>
		/// Created once during static initialization; every user of Instance shares its buffers and
		/// match list.
		/// </summary>
		private static Action_grappa_rule_realignXEdge instance = new Action_grappa_rule_realignXEdge();

		/// <summary>
		/// Runs a backtracking search and returns up to maxMatches matches; 0 or a negative value
		/// means no limit. Every flag set on the way is undone before a loop advances or the method
		/// returns, so the graph's marks are left as they were found.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignXEdge_var_offset)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
            // Discards the results of the previous call, because the list object is shared.
            matches.Clear();
			// Selects which flag bit is in use. Level 0 marks the main pattern, and each
			// independent sub-search raises it to 1 for its own bit and lowers it again
			// afterwards.
			int negLevel = 0;
			// Preset variables
			double var_offset = (double)grappa_rule_realignXEdge_var_offset;

            // Lookup xde:XDirectionEdge 
            int type_id_candidate_xde = 4;
          	// Each per-type edge list is circular and starts at a head element that is not itself
          	// a candidate. The walk starts at head.lgspTypeNext and stops when it returns to the
          	// head.
          	GRGEN_LGSP.LGSPEdge head_candidate_xde = graph.edgesByTypeHeads[type_id_candidate_xde];
            for(GRGEN_LGSP.LGSPEdge candidate_xde = head_candidate_xde.lgspTypeNext; candidate_xde != head_candidate_xde; candidate_xde = candidate_xde.lgspTypeNext) {
 				// Saves only this level's bit before setting it. If the edge already carried the
 				// bit, prev holds it and the later restore keeps it set; otherwise the restore
 				// clears it.
 				uint prev__candidate_xde = candidate_xde.lgspFlags & (IS_MATCHED_FLAG << negLevel);
				candidate_xde.lgspFlags |= IS_MATCHED_FLAG << negLevel;

				// both directions of search
				for(int directionRunCounter = 0; directionRunCounter < 2; directionRunCounter++) {
					// Implicit source node from xde:XDirectionEdge 
					GRGEN_LGSP.LGSPNode candidate_rn1 = (directionRunCounter==0 ? candidate_xde.lgspSource : candidate_xde.lgspTarget);
					// rn1 must be one of the two node types with IDs 8 and 9; anything else skips
					// this direction.
					if(candidate_rn1.lgspType.TypeID!=8 && candidate_rn1.lgspType.TypeID!=9) {
						continue; 
					}
	 				uint prev__candidate_rn1 = candidate_rn1.lgspFlags & (IS_MATCHED_FLAG << negLevel);
					candidate_rn1.lgspFlags |= IS_MATCHED_FLAG << negLevel;

					// Other end of xde:XDirectionEdge 
					GRGEN_LGSP.LGSPNode candidate_sn1 = (candidate_rn1 == candidate_xde.lgspSource ? candidate_xde.lgspTarget : candidate_xde.lgspSource);
					// sn1 must pass the same two-type test. On failure only rn1 is restored,
					// because it is the only node marked so far in this iteration.
					if(candidate_sn1.lgspType.TypeID!=8 && candidate_sn1.lgspType.TypeID!=9) {
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn1;
						continue; 
					}
	 				// Requires sn1 to differ from rn1. For a self-loop, sn1 is rn1, which is
	 				// already marked, so the candidate is dropped.
	 				if((candidate_sn1.lgspFlags & (IS_MATCHED_FLAG << negLevel))!=0) {
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn1;
						continue; 
					}
	 				uint prev__candidate_sn1 = candidate_sn1.lgspFlags & (IS_MATCHED_FLAG << negLevel);
					candidate_sn1.lgspFlags |= IS_MATCHED_FLAG << negLevel;

					// Independent idpt_0
					negLevel ++;
	 				uint prev_independentLevel_candidate_sn1 = candidate_sn1.lgspFlags & (IS_MATCHED_FLAG << negLevel);
					candidate_sn1.lgspFlags |= IS_MATCHED_FLAG << negLevel;
					bool found_idpt_0 = false;
					// Fails the sub-search at once if rn1 already carries the level-1 bit, which
					// would mean it is the same node as sn1.
					if((candidate_rn1.lgspFlags & (IS_MATCHED_FLAG << negLevel)) == 0) {
						// Lookup yde21:YDirectionEdge from rn1
						for(int dir_idpt0_yde21 = 0; dir_idpt0_yde21 < 2 && !found_idpt_0; dir_idpt0_yde21++) {
							GRGEN_LGSP.LGSPEdge head_idpt0_yde21 = (dir_idpt0_yde21==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead);
							if(head_idpt0_yde21 != null) {
								GRGEN_LGSP.LGSPEdge candidate_idpt0_yde21 = head_idpt0_yde21;
								do
								{
									// yde21 is the first edge bound at level 1, so it needs only
									// the type check. The later edges also check the level-1 bit
									// so that all four edges are distinct.
									if(candidate_idpt0_yde21.lgspType.TypeID==5) { // YDirectionEdge
										uint prev__candidate_idpt0_yde21 = candidate_idpt0_yde21.lgspFlags & (IS_MATCHED_FLAG << negLevel);
										candidate_idpt0_yde21.lgspFlags |= IS_MATCHED_FLAG << negLevel;

										// Lookup yde22:YDirectionEdge from rn1
										for(int dir_idpt0_yde22 = 0; dir_idpt0_yde22 < 2 && !found_idpt_0; dir_idpt0_yde22++) {
											GRGEN_LGSP.LGSPEdge head_idpt0_yde22 = (dir_idpt0_yde22==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead);
											if(head_idpt0_yde22 != null) {
												GRGEN_LGSP.LGSPEdge candidate_idpt0_yde22 = head_idpt0_yde22;
												do
												{
													// yde22 is another YDirectionEdge at rn1 and must
													// differ from yde21, which is already marked at this
													// level.
													if(candidate_idpt0_yde22.lgspType.TypeID==5 && (candidate_idpt0_yde22.lgspFlags & (IS_MATCHED_FLAG << negLevel)) == 0) {
														uint prev__candidate_idpt0_yde22 = candidate_idpt0_yde22.lgspFlags & (IS_MATCHED_FLAG << negLevel);
														candidate_idpt0_yde22.lgspFlags |= IS_MATCHED_FLAG << negLevel;

														// Lookup yde12:YDirectionEdge from sn1
														for(int dir_idpt0_yde12 = 0; dir_idpt0_yde12 < 2 && !found_idpt_0; dir_idpt0_yde12++) {
															GRGEN_LGSP.LGSPEdge head_idpt0_yde12 = (dir_idpt0_yde12==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead);
															if(head_idpt0_yde12 != null) {
																GRGEN_LGSP.LGSPEdge candidate_idpt0_yde12 = head_idpt0_yde12;
																do
																{
																	// yde12 is a YDirectionEdge at sn1, distinct from
																	// the two edges at rn1 when one edge touches both
																	// nodes.
																	if(candidate_idpt0_yde12.lgspType.TypeID==5 && (candidate_idpt0_yde12.lgspFlags & (IS_MATCHED_FLAG << negLevel)) == 0) {
																		uint prev__candidate_idpt0_yde12 = candidate_idpt0_yde12.lgspFlags & (IS_MATCHED_FLAG << negLevel);
																		candidate_idpt0_yde12.lgspFlags |= IS_MATCHED_FLAG << negLevel;

																		// Pairs the Offsets crosswise: yde12 must equal
																		// yde22 here and yde11 must equal yde21 below. For
																		// example, rn1 edges with Offsets 2 and 7 need sn1
																		// edges with Offsets 2 and 7.
																		if(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt0_yde12).@Offset == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt0_yde22).@Offset) {
																			// Lookup yde11:YDirectionEdge from sn1
																			for(int dir_idpt0_yde11 = 0; dir_idpt0_yde11 < 2 && !found_idpt_0; dir_idpt0_yde11++) {
																				GRGEN_LGSP.LGSPEdge head_idpt0_yde11 = (dir_idpt0_yde11==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead);
																				if(head_idpt0_yde11 != null) {
																					GRGEN_LGSP.LGSPEdge candidate_idpt0_yde11 = head_idpt0_yde11;
																					do
																					{
																						if(candidate_idpt0_yde11.lgspType.TypeID==5
																							&& (candidate_idpt0_yde11.lgspFlags & (IS_MATCHED_FLAG << negLevel)) == 0
																							&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt0_yde11).@Offset == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt0_yde21).@Offset) {
																							// Writes into the reusable idpt_0 object; it is kept
																							// only if the whole main pattern later succeeds.
																							matched_independent_grappa_rule_realignXEdge_idpt_0._node_sn1 = candidate_sn1;
																							matched_independent_grappa_rule_realignXEdge_idpt_0._node_rn1 = candidate_rn1;
																							matched_independent_grappa_rule_realignXEdge_idpt_0._edge_yde11 = candidate_idpt0_yde11;
																							matched_independent_grappa_rule_realignXEdge_idpt_0._edge_yde12 = candidate_idpt0_yde12;
																							matched_independent_grappa_rule_realignXEdge_idpt_0._edge_yde21 = candidate_idpt0_yde21;
																							matched_independent_grappa_rule_realignXEdge_idpt_0._edge_yde22 = candidate_idpt0_yde22;
																							// The break leaves only the innermost do-while. The
																							// found flag then stops each enclosing for loop, and
																							// the if(found) break after each restore exits each
																							// outer do-while once its edge's mark has been
																							// undone.
																							found_idpt_0 = true;
																							break;
																						}
																					}
																					while((candidate_idpt0_yde11 = (dir_idpt0_yde11==0 ? candidate_idpt0_yde11.lgspInNext : candidate_idpt0_yde11.lgspOutNext)) != head_idpt0_yde11);
																				}
																			}
																		}
																		// Restores yde12's level-1 bit on both success and
																		// failure, so no level-1 mark survives the
																		// sub-search.
																		candidate_idpt0_yde12.lgspFlags = candidate_idpt0_yde12.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_idpt0_yde12;
																		if(found_idpt_0) break;
																	}
																}
																while((candidate_idpt0_yde12 = (dir_idpt0_yde12==0 ? candidate_idpt0_yde12.lgspInNext : candidate_idpt0_yde12.lgspOutNext)) != head_idpt0_yde12);
															}
														}
														candidate_idpt0_yde22.lgspFlags = candidate_idpt0_yde22.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_idpt0_yde22;
														if(found_idpt_0) break;
													}
												}
												while((candidate_idpt0_yde22 = (dir_idpt0_yde22==0 ? candidate_idpt0_yde22.lgspInNext : candidate_idpt0_yde22.lgspOutNext)) != head_idpt0_yde22);
											}
										}
										candidate_idpt0_yde21.lgspFlags = candidate_idpt0_yde21.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_idpt0_yde21;
										if(found_idpt_0) break;
									}
								}
								while((candidate_idpt0_yde21 = (dir_idpt0_yde21==0 ? candidate_idpt0_yde21.lgspInNext : candidate_idpt0_yde21.lgspOutNext)) != head_idpt0_yde21);
							}
						}
					}
					// Removes sn1's level-1 mark and returns to level 0, so that the restores and
					// later checks use the main pattern's bit again.
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev_independentLevel_candidate_sn1;
					negLevel--;
					// Without an idpt_0 witness this binding of rn1 and sn1 is abandoned; both of
					// their level-0 marks are undone before the next direction is tried.
					if(!found_idpt_0) {
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_sn1;
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn1;
						continue;
					}

					// Independent idpt_1
					negLevel++;
	 				uint prev_independentLevel_candidate_rn1 = candidate_rn1.lgspFlags & (IS_MATCHED_FLAG << negLevel);
					candidate_rn1.lgspFlags |= IS_MATCHED_FLAG << negLevel;
					bool found_idpt_1 = false;
					// rn1 has just been marked at level 1, so this test again requires sn1 to be a
					// different node.
					if((candidate_sn1.lgspFlags & (IS_MATCHED_FLAG << negLevel)) == 0) {
						// Lookup yde2:YDirectionEdge from sn1
						for(int dir_idpt1_yde2 = 0; dir_idpt1_yde2 < 2 && !found_idpt_1; dir_idpt1_yde2++) {
							GRGEN_LGSP.LGSPEdge head_idpt1_yde2 = (dir_idpt1_yde2==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead);
							if(head_idpt1_yde2 != null) {
								GRGEN_LGSP.LGSPEdge candidate_idpt1_yde2 = head_idpt1_yde2;
								do
								{
									if(candidate_idpt1_yde2.lgspType.TypeID==5) { // YDirectionEdge
										uint prev__candidate_idpt1_yde2 = candidate_idpt1_yde2.lgspFlags & (IS_MATCHED_FLAG << negLevel);
										candidate_idpt1_yde2.lgspFlags |= IS_MATCHED_FLAG << negLevel;

										// Lookup yde1:YDirectionEdge from rn1
										for(int dir_idpt1_yde1 = 0; dir_idpt1_yde1 < 2 && !found_idpt_1; dir_idpt1_yde1++) {
											GRGEN_LGSP.LGSPEdge head_idpt1_yde1 = (dir_idpt1_yde1==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead);
											if(head_idpt1_yde1 != null) {
												GRGEN_LGSP.LGSPEdge candidate_idpt1_yde1 = head_idpt1_yde1;
												do
												{
													// yde1 must also lack the level-1 bit set on yde2,
													// so a single edge joining rn1 and sn1 cannot play
													// both roles.
													if(candidate_idpt1_yde1.lgspType.TypeID==5
														&& (candidate_idpt1_yde1.lgspFlags & (IS_MATCHED_FLAG << negLevel)) == 0
														&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_yde1).@AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_yde2).@AxisID) {
														matched_independent_grappa_rule_realignXEdge_idpt_1._node_rn1 = candidate_rn1;
														matched_independent_grappa_rule_realignXEdge_idpt_1._node_sn1 = candidate_sn1;
														matched_independent_grappa_rule_realignXEdge_idpt_1._edge_yde1 = candidate_idpt1_yde1;
														matched_independent_grappa_rule_realignXEdge_idpt_1._edge_yde2 = candidate_idpt1_yde2;
														found_idpt_1 = true;
														break;
													}
												}
												while((candidate_idpt1_yde1 = (dir_idpt1_yde1==0 ? candidate_idpt1_yde1.lgspInNext : candidate_idpt1_yde1.lgspOutNext)) != head_idpt1_yde1);
											}
										}
										candidate_idpt1_yde2.lgspFlags = candidate_idpt1_yde2.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_idpt1_yde2;
										if(found_idpt_1) break;
									}
								}
								while((candidate_idpt1_yde2 = (dir_idpt1_yde2==0 ? candidate_idpt1_yde2.lgspInNext : candidate_idpt1_yde2.lgspOutNext)) != head_idpt1_yde2);
							}
						}
					}
					// Clears the level-1 mark on rn1 before returning to level 0, for the same
					// reason as after idpt_0.
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev_independentLevel_candidate_rn1;
					negLevel--;
					if(!found_idpt_1) {
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_sn1;
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn1;
						continue;
					}

					// Lookup xde2:XDirectionEdge 
					int type_id_candidate_xde2 = 4;
					GRGEN_LGSP.LGSPEdge head_candidate_xde2 = graph.edgesByTypeHeads[type_id_candidate_xde2];
					for(GRGEN_LGSP.LGSPEdge candidate_xde2 = head_candidate_xde2.lgspTypeNext; candidate_xde2 != head_candidate_xde2; candidate_xde2 = candidate_xde2.lgspTypeNext)
					{
						if((candidate_xde2.lgspFlags & (IS_MATCHED_FLAG << negLevel)) != 0) {
							continue;
						}
						// Both edges must share an AxisID; the casts rely on the type list holding
						// only edges of the XDirectionEdge interface.
						if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).@AxisID) {
							continue;
						}

						// both directions of search
						for(int directionRunCounter_of_candidate_xde2 = 0; directionRunCounter_of_candidate_xde2 < 2; directionRunCounter_of_candidate_xde2++) {
							GRGEN_LGSP.LGSPNode candidate_rn2 = (directionRunCounter_of_candidate_xde2==0 ? candidate_xde2.lgspSource : candidate_xde2.lgspTarget);
							if(candidate_rn2.lgspType.TypeID!=8 && candidate_rn2.lgspType.TypeID!=9) {
								continue;
							}
							// rn2 must be a node not yet bound at level 0, so it differs from rn1
							// and sn1.
							if((candidate_rn2.lgspFlags & (IS_MATCHED_FLAG << negLevel)) != 0) {
								continue;
							}
	 						uint prev__candidate_rn2 = candidate_rn2.lgspFlags & (IS_MATCHED_FLAG << negLevel);
							candidate_rn2.lgspFlags |= IS_MATCHED_FLAG << negLevel;

							// Independent idpt_3
							negLevel ++;
	 						uint prev_independentLevel_candidate_rn1_rn2 = candidate_rn1.lgspFlags & (IS_MATCHED_FLAG << negLevel);
							candidate_rn1.lgspFlags |= IS_MATCHED_FLAG << negLevel;
							bool found_idpt_3 = false;
							// rn2 was checked at level 0 already; this level-1 test also rules out
							// rn2 being rn1.
							if((candidate_rn2.lgspFlags & (IS_MATCHED_FLAG << negLevel)) == 0) {
								// Lookup yde2:YDirectionEdge from rn2
								for(int dir_idpt3_yde2 = 0; dir_idpt3_yde2 < 2 && !found_idpt_3; dir_idpt3_yde2++) {
									GRGEN_LGSP.LGSPEdge head_idpt3_yde2 = (dir_idpt3_yde2==0 ? candidate_rn2.lgspInhead : candidate_rn2.lgspOuthead);
									if(head_idpt3_yde2 != null) {
										GRGEN_LGSP.LGSPEdge candidate_idpt3_yde2 = head_idpt3_yde2;
										do
										{
											if(candidate_idpt3_yde2.lgspType.TypeID==5) { // YDirectionEdge
												uint prev__candidate_idpt3_yde2 = candidate_idpt3_yde2.lgspFlags & (IS_MATCHED_FLAG << negLevel);
												candidate_idpt3_yde2.lgspFlags |= IS_MATCHED_FLAG << negLevel;

												// Lookup yde1:YDirectionEdge from rn1
												for(int dir_idpt3_yde1 = 0; dir_idpt3_yde1 < 2 && !found_idpt_3; dir_idpt3_yde1++) {
													GRGEN_LGSP.LGSPEdge head_idpt3_yde1 = (dir_idpt3_yde1==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead);
													if(head_idpt3_yde1 != null) {
														GRGEN_LGSP.LGSPEdge candidate_idpt3_yde1 = head_idpt3_yde1;
														do
														{
															// The two AxisIDs must be negatives of each other
															// with yde1 the smaller, so yde1 must be negative
															// and yde2 positive. For example, -3 and 3 pass, 3
															// and -3 fail the second test, and 0 and 0 fail the
															// strict comparison.
															if(candidate_idpt3_yde1.lgspType.TypeID==5
																&& (candidate_idpt3_yde1.lgspFlags & (IS_MATCHED_FLAG << negLevel)) == 0
																&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt3_yde1).@AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt3_yde2).@AxisID*-1
																&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt3_yde1).@AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt3_yde2).@AxisID) {
																matched_independent_grappa_rule_realignXEdge_idpt_3._node_rn1 = candidate_rn1;
																matched_independent_grappa_rule_realignXEdge_idpt_3._node_rn2 = candidate_rn2;
																matched_independent_grappa_rule_realignXEdge_idpt_3._edge_yde1 = candidate_idpt3_yde1;
																matched_independent_grappa_rule_realignXEdge_idpt_3._edge_yde2 = candidate_idpt3_yde2;
																found_idpt_3 = true;
																break;
															}
														}
														while((candidate_idpt3_yde1 = (dir_idpt3_yde1==0 ? candidate_idpt3_yde1.lgspInNext : candidate_idpt3_yde1.lgspOutNext)) != head_idpt3_yde1);
													}
												}
												candidate_idpt3_yde2.lgspFlags = candidate_idpt3_yde2.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_idpt3_yde2;
												if(found_idpt_3) break;
											}
										}
										while((candidate_idpt3_yde2 = (dir_idpt3_yde2==0 ? candidate_idpt3_yde2.lgspInNext : candidate_idpt3_yde2.lgspOutNext)) != head_idpt3_yde2);
									}
								}
							}
							// Clears the level-1 mark on rn1 before returning to level 0.
							candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev_independentLevel_candidate_rn1_rn2;
							negLevel--;
							// On failure only rn2 is restored; rn1 and sn1 stay marked because the
							// xde2 loop continues with the same binding.
							if(!found_idpt_3) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn2;
								continue;
							}

							// Other end of xde2:XDirectionEdge 
							GRGEN_LGSP.LGSPNode candidate_sn2 = (candidate_rn2 == candidate_xde2.lgspSource ? candidate_xde2.lgspTarget : candidate_xde2.lgspSource);
							if(candidate_sn2.lgspType.TypeID!=8 && candidate_sn2.lgspType.TypeID!=9) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn2;
								continue;
							}
							// sn2 is rejected only when it carries a level-0 mark and is rn1 or
							// rn2. sn2 may therefore be the same node as sn1, and sn2 is never
							// marked itself.
							if((candidate_sn2.lgspFlags & (IS_MATCHED_FLAG << negLevel)) != 0
								&& (candidate_sn2 == candidate_rn1 || candidate_sn2 == candidate_rn2)) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn2;
								continue;
							}

							// Independent idpt_2
							negLevel++;
							bool found_idpt_2 = false;
							// Lookup yde2:YDirectionEdge from sn2
							for(int dir_idpt2_yde2 = 0; dir_idpt2_yde2 < 2 && !found_idpt_2; dir_idpt2_yde2++) {
								GRGEN_LGSP.LGSPEdge head_idpt2_yde2 = (dir_idpt2_yde2==0 ? candidate_sn2.lgspInhead : candidate_sn2.lgspOuthead);
								if(head_idpt2_yde2 != null) {
									GRGEN_LGSP.LGSPEdge candidate_idpt2_yde2 = head_idpt2_yde2;
									do
									{
										if(candidate_idpt2_yde2.lgspType.TypeID==5) { // YDirectionEdge
											// Lookup yde1:YDirectionEdge from sn1
											for(int dir_idpt2_yde1 = 0; dir_idpt2_yde1 < 2 && !found_idpt_2; dir_idpt2_yde1++) {
												GRGEN_LGSP.LGSPEdge head_idpt2_yde1 = (dir_idpt2_yde1==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead);
												if(head_idpt2_yde1 != null) {
													GRGEN_LGSP.LGSPEdge candidate_idpt2_yde1 = head_idpt2_yde1;
													do
													{
														// The AxisIDs must be negatives of each other, with
														// yde1 no greater than yde2. For example, -4 and 4
														// pass, 0 and 0 pass, and 4 and -4 fail.
														if(candidate_idpt2_yde1.lgspType.TypeID==5
															&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_yde1).@AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_yde2).@AxisID*-1
															&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_yde1).@AxisID <= ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_yde2).@AxisID) {
															matched_independent_grappa_rule_realignXEdge_idpt_2._node_sn1 = candidate_sn1;
															matched_independent_grappa_rule_realignXEdge_idpt_2._node_sn2 = candidate_sn2;
															matched_independent_grappa_rule_realignXEdge_idpt_2._edge_yde1 = candidate_idpt2_yde1;
															matched_independent_grappa_rule_realignXEdge_idpt_2._edge_yde2 = candidate_idpt2_yde2;
															found_idpt_2 = true;
															break;
														}
													}
													while((candidate_idpt2_yde1 = (dir_idpt2_yde1==0 ? candidate_idpt2_yde1.lgspInNext : candidate_idpt2_yde1.lgspOutNext)) != head_idpt2_yde1);
												}
											}
											// No flag was set in this sub-search, so it can leave
											// as soon as a witness is found.
											if(found_idpt_2) break;
										}
									}
									while((candidate_idpt2_yde2 = (dir_idpt2_yde2==0 ? candidate_idpt2_yde2.lgspInNext : candidate_idpt2_yde2.lgspOutNext)) != head_idpt2_yde2);
								}
							}
							negLevel--;
							// A failed idpt_2 drops this rn2 binding; its level-0 mark is undone
							// before the next direction or edge is tried.
							if(!found_idpt_2) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn2;
								continue;
							}

							// Lookup s:StatusNode 
							int type_id_candidate_s = 1;
							GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
							for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
							{
								// Each status node in REALIGN state yields a separate match for
								// the same structural binding. With two such nodes, every binding
								// is recorded twice.
								if(((GRGEN_MODEL.IStatusNode)candidate_s).@State==GRGEN_MODEL.ENUM_States.REALIGN) {
									// Takes a list slot to fill. The slot counts as a match only
									// after PositionWasFilledFixIt below.
									Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge patternpath_match_grappa_rule_realignXEdge = matches.GetNextUnfilledPosition();
									patternpath_match_grappa_rule_realignXEdge._node_sn1 = candidate_sn1;
									patternpath_match_grappa_rule_realignXEdge._node_rn1 = candidate_rn1;
									patternpath_match_grappa_rule_realignXEdge._node_sn2 = candidate_sn2;
									patternpath_match_grappa_rule_realignXEdge._node_rn2 = candidate_rn2;
									patternpath_match_grappa_rule_realignXEdge._node_s = candidate_s;
									patternpath_match_grappa_rule_realignXEdge._edge_xde1 = candidate_xde;
									patternpath_match_grappa_rule_realignXEdge._edge_xde2 = candidate_xde2;
									// The offset argument plays no part in the search; it is only
									// carried along in each match.
									patternpath_match_grappa_rule_realignXEdge._var_offset = var_offset;
									// The match takes ownership of the current sub-search objects.
									// Each field then receives a new instance constructed from it,
									// so later sub-searches write into the new object and cannot
									// alter a stored match.
									patternpath_match_grappa_rule_realignXEdge._idpt_0 = matched_independent_grappa_rule_realignXEdge_idpt_0;
									matched_independent_grappa_rule_realignXEdge_idpt_0 = new Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_0(matched_independent_grappa_rule_realignXEdge_idpt_0);
									patternpath_match_grappa_rule_realignXEdge._idpt_0.SetMatchOfEnclosingPattern(patternpath_match_grappa_rule_realignXEdge);
									patternpath_match_grappa_rule_realignXEdge._idpt_1 = matched_independent_grappa_rule_realignXEdge_idpt_1;
									matched_independent_grappa_rule_realignXEdge_idpt_1 = new Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_1(matched_independent_grappa_rule_realignXEdge_idpt_1);
									patternpath_match_grappa_rule_realignXEdge._idpt_1.SetMatchOfEnclosingPattern(patternpath_match_grappa_rule_realignXEdge);
									patternpath_match_grappa_rule_realignXEdge._idpt_2 = matched_independent_grappa_rule_realignXEdge_idpt_2;
									matched_independent_grappa_rule_realignXEdge_idpt_2 = new Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_2(matched_independent_grappa_rule_realignXEdge_idpt_2);
									patternpath_match_grappa_rule_realignXEdge._idpt_2.SetMatchOfEnclosingPattern(patternpath_match_grappa_rule_realignXEdge);
									patternpath_match_grappa_rule_realignXEdge._idpt_3 = matched_independent_grappa_rule_realignXEdge_idpt_3;
									matched_independent_grappa_rule_realignXEdge_idpt_3 = new Rule_grappa_rule_realignXEdge.Match_grappa_rule_realignXEdge_idpt_3(matched_independent_grappa_rule_realignXEdge_idpt_3);
									patternpath_match_grappa_rule_realignXEdge._idpt_3.SetMatchOfEnclosingPattern(patternpath_match_grappa_rule_realignXEdge);
									matches.PositionWasFilledFixIt();

									// if enough matches were found, we leave
									if(maxMatches > 0 && matches.Count >= maxMatches)
									{
										// Before this early return, the matched s, xde2 and xde
										// are passed to MoveHeadAfter. Every level-0 mark still
										// set on this path is also restored, because returning
										// here skips the restores at the ends of the loops.
										graph.MoveHeadAfter(candidate_s);
										graph.MoveHeadAfter(candidate_xde2);
										graph.MoveHeadAfter(candidate_xde);
										candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn2;
										candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_sn1;
										candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn1;
										candidate_xde.lgspFlags = candidate_xde.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_xde;
										return matches;
									}
								}
							}
							// Restores rn2 after all status nodes have been tried, so the next
							// xde2 direction or edge starts clean.
							candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn2;
						}
					}

					// After all xde2 candidates for this direction, sn1 and rn1 are unmarked
					// before the direction loop moves on.
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_sn1;
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_rn1;
				}

				// xde is unmarked only after both directions, because each direction binds it as
				// the same pattern edge.
				candidate_xde.lgspFlags = candidate_xde.lgspFlags & ~(IS_MATCHED_FLAG << negLevel) | prev__candidate_xde;
			}
            // Returned as the shared list, which may be empty; it is refilled by the next search.
            return matches;
 		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}
		/// <summary>
		/// The environment is cast to the LGSP type, so any other implementation causes an
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignXEdge_var_offset)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, grappa_rule_realignXEdge_var_offset);
		}
		/// <summary>
		/// Applies the rule's rewrite to one match that was found earlier.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge)match);
		}
		/// <summary>
		/// Rewrites each match in turn with no new search in between, so later matches are applied
		/// to a graph that earlier rewrites have already changed.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> matches)
		{
			foreach(Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for a single match and rewrites it. Returns false and changes nothing when
		/// there is no match.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignXEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignXEdge_var_offset);
			if(matches.Count <= 0) return false;
			Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge match = matches.First;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge)match);
			return true;
		}
		/// <summary>
		/// Rewrites up to maxMatches matches from a single search, with 0 or less meaning all.
		/// Returns false only when none is found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignXEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, grappa_rule_realignXEdge_var_offset);
			if(matches.Count <= 0) return false;
			foreach(Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge)match);
			return true;
		}
		/// <summary>
		/// Repeats search-and-rewrite of one match until no match remains, and always returns true,
		/// even when nothing was applied. It ends only once the rewrites stop producing matches.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignXEdge_var_offset)
		{
			for(;;) {
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignXEdge_var_offset);
				if(matches.Count <= 0) return true;
				Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge)match);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when there is no match on the first search.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignXEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignXEdge_var_offset);
			if(matches.Count <= 0) return false;
			do {
				Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge)match);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignXEdge_var_offset);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies one match at a time up to max times. For min 2 and max 5, running out of matches
		/// after one application returns false, after three returns true, and five successes return
		/// true without a sixth search. A max of 0 or less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, double grappa_rule_realignXEdge_var_offset)
		{
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignXEdge_var_offset);
				// i counts the rewrites already done when the search first fails.
				if(matches.Count <= 0) return i >= min;
				Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge)match);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] must be a boxed double. The unboxing cast throws for other types,
		/// including a boxed int, and a null or empty array also throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (double)parameters[0]);
		}
		/// <summary>
		/// Returns the shared empty ReturnArray, since the rewrite produces no values.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The overloads without parameters throw unconditionally; this action can only be run with
		/// its offset argument.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Returns ReturnArray when a match was rewritten and null when none was found, so null
		/// signals failure.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if (Apply(actionEnv, (double)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Forwards maxMatches unchanged, with 0 or less again meaning no limit.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if (ApplyAll(maxMatches, actionEnv, (double)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Like the other untyped overloads, this expects a boxed double at parameters[0].
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (double)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (double)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// Passes min and max unchanged to the typed ApplyMinMax.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (double)parameters[0]);
		}
	}
}
