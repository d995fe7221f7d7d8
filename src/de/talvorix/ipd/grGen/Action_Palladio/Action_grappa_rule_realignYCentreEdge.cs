/*
 * Finds and rewrites one graph pattern. A match is a YDirectionEdge with AxisID 0 whose two ends
 * are distinct nodes of type id 9, plus a StatusNode in state REALIGN, and it also needs two
 * independent side patterns over type-4 edges at those ends. myMatch performs the search and fills
 * the reusable matches list. The typed Match and Apply entry points reach it through DynamicMatch
 * and pass found matches to the rule pattern's Modify. Each search starts by clearing the list, so
 * its content is only valid until the next call on the same instance.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// One shared instance is created when the type is loaded. The matches list and the two
	/// independent-match holders are per-instance state, so searches on this instance must not
	/// overlap.
	/// </summary>
	public class Action_grappa_rule_realignYCentreEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_realignYCentreEdge
	{
		private static Action_grappa_rule_realignYCentreEdge instance = new Action_grappa_rule_realignYCentreEdge();

		public Rule_grappa_rule_realignYCentreEdge _rulePattern;
		/// <summary>
		/// Result buffer that myMatch clears and refills on every call; the returned collection is
		/// this same object each time.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_realignYCentreEdge.Match_grappa_rule_realignYCentreEdge, Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> matches;

		/// <summary>
		/// Scratch holders that the search writes the independent subpattern bindings into. When a
		/// match is pushed, the filled holder is given to that match and the field is replaced by a
		/// copy, so later search steps never overwrite a stored match's bindings.
		/// </summary>
		Rule_grappa_rule_realignYCentreEdge.Match_grappa_rule_realignYCentreEdge_idpt_0 matched_independent_grappa_rule_realignYCentreEdge_idpt_0 = new Rule_grappa_rule_realignYCentreEdge.Match_grappa_rule_realignYCentreEdge_idpt_0();
		Rule_grappa_rule_realignYCentreEdge.Match_grappa_rule_realignYCentreEdge_idpt_1 matched_independent_grappa_rule_realignYCentreEdge_idpt_1 = new Rule_grappa_rule_realignYCentreEdge.Match_grappa_rule_realignYCentreEdge_idpt_1();

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignYCentreEdge_var_offset);
		/// <summary>
		/// Starts as myMatch. All typed entry points search through this delegate, so assigning
		/// another delegate changes the search behind Match and every typed Apply variant.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_grappa_rule_realignYCentreEdge()
		{
			_rulePattern = Rule_grappa_rule_realignYCentreEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no output values. The object-based Modify and Apply wrappers return
			// this empty array on success, and the Apply wrappers return null when nothing
			// matched.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_realignYCentreEdge.Match_grappa_rule_realignYCentreEdge, Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

		public override string Name { get { return "grappa_rule_realignYCentreEdge"; } }

		public static Action_grappa_rule_realignYCentreEdge Instance { get { return instance; } }

		/// <summary>
		/// Nested search: each axis-0 y1 edge, each choice of which end is rcn2, an existence check
		/// for subpattern idpt_1, then each REALIGN StatusNode with an existence check for idpt_0.
		/// Every full combination is pushed until maxMatches is reached, and all match flags are
		/// restored before moving on.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignYCentreEdge_var_offset)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;

			matches.Clear();

			// Selects which IS_MATCHED bit is used. Level 0 serves the main pattern; it is raised
			// to 1 while an independent subpattern is searched, so the subpattern can reuse
			// main-pattern nodes without clashing with their level-0 bits.
			int negLevel = 0;

			double var_offset = (double)(grappa_rule_realignYCentreEdge_var_offset);
			// Lookup y1:YDirectionEdge 
			int type_id_candidate_y = 5;
			// Edges of one type form a circular list through lgspTypeNext around a head element.
			// The type is empty when the head's next is the head itself.
			GRGEN_LGSP.LGSPEdge head_candidate_y = graph.edgesByTypeHeads[type_id_candidate_y];
			GRGEN_LGSP.LGSPEdge cur_candidate_y = head_candidate_y.lgspTypeNext;
			if(cur_candidate_y != head_candidate_y)
			{
				do
				{
					// Only y-direction edges whose AxisID is 0 take part.
					if(((GRGEN_MODEL.IYDirectionEdge)cur_candidate_y).AxisID != 0)
						continue;
					// Pass 0 binds rcn2 to the edge's source and pass 1 binds it to the target, so
					// both orientations of y1 are tried.
					for(int search_operation_is_target=0; search_operation_is_target<2; ++search_operation_is_target)
					{
						GRGEN_LGSP.LGSPNode candidate_rcn2 = search_operation_is_target==0 ? cur_candidate_y.lgspSource : cur_candidate_y.lgspTarget;
						if(candidate_rcn2.lgspType.TypeID != 9) {
							continue;
						}
						uint prev__candidate_rcn2;
						// Save and set idiom: prev keeps the old state of just this bit, and
						// restoring with flags & ~bit | prev puts it back. For example, if the bit
						// was already set, prev equals bit and it stays set; if it was clear, it
						// is cleared again.
						prev__candidate_rcn2 = candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						candidate_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
						GRGEN_LGSP.LGSPNode candidate_rcn1 = candidate_rcn2==cur_candidate_y.lgspSource ? cur_candidate_y.lgspTarget : cur_candidate_y.lgspSource;
						if(candidate_rcn1.lgspType.TypeID != 9) {
							candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn2;
							continue;
						}
						// rcn1 is rejected if it carries the level-0 bit just set on rcn2. That
						// only happens when y1 is a loop, so the two nodes stay distinct.
						if((candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) {
							candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn2;
							continue;
						}
						bool found_idpt_1 = false;
						// Enters idpt_1 at level 1. Its bits are independent of level 0, so rcn1
						// and rcn2 are marked afresh here.
						++negLevel;
						uint prev__candidate_rcn1;
						prev__candidate_rcn1 = candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						candidate_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
						// Fails only if rcn2 is the same node as rcn1 at this level.
						if((candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
						{
							for(int i = 0; i < 2 && !found_idpt_1; ++i)
							{
								// i = 0 walks rcn2's incoming edges and i = 1 its outgoing ones.
								// These lists are circular, and a null head means there are no
								// edges in that direction.
								GRGEN_LGSP.LGSPEdge head_candidate_xde2 = i==0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
								if(head_candidate_xde2 == null)
									continue;
								GRGEN_LGSP.LGSPEdge cur_candidate_xde2 = head_candidate_xde2;
								do
								{
									if(cur_candidate_xde2.lgspType.TypeID != 4) {
										continue;
									}
									uint prev__candidate_xde2;
									prev__candidate_xde2 = cur_candidate_xde2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
									// Marking xde2 stops the inner loop from binding the same edge
									// as xde1, for example one type-4 edge that runs between rcn1
									// and rcn2.
									cur_candidate_xde2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
									for(int i2 = 0; i2 < 2 && !found_idpt_1; ++i2)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_xde1 = i2==0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
										if(head_candidate_xde1 == null)
											continue;
										GRGEN_LGSP.LGSPEdge cur_candidate_xde1 = head_candidate_xde1;
										do
										{
											if(cur_candidate_xde1.lgspType.TypeID != 4) {
												continue;
											}
											if((cur_candidate_xde1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) {
												continue;
											}
											// Strict comparison: xde1 with AxisID 2 and xde2 with
											// AxisID 3 pass, while equal AxisIDs are rejected.
											if(!(((GRGEN_MODEL.IXDirectionEdge)cur_candidate_xde1).AxisID < ((GRGEN_MODEL.IXDirectionEdge)cur_candidate_xde2).AxisID))
												continue;
											// The independent subpattern only needs one witness.
											// The first pair found is stored, found_idpt_1 stops
											// every enclosing loop, and the later ordering checks
											// are skipped.
											matched_independent_grappa_rule_realignYCentreEdge_idpt_1._node_rcn1 = candidate_rcn1;
											matched_independent_grappa_rule_realignYCentreEdge_idpt_1._node_rcn2 = candidate_rcn2;
											matched_independent_grappa_rule_realignYCentreEdge_idpt_1._edge_xde1 = cur_candidate_xde1;
											matched_independent_grappa_rule_realignYCentreEdge_idpt_1._edge_xde2 = cur_candidate_xde2;
											found_idpt_1 = true;
											break;
										}
										while( (cur_candidate_xde1 = i2 == 0 ? cur_candidate_xde1.lgspInNext : cur_candidate_xde1.lgspOutNext) != head_candidate_xde1 );
									}
									// Restored in every iteration, found or not, so xde2 leaves no
									// level-1 mark for later candidates.
									cur_candidate_xde2.lgspFlags = cur_candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_xde2;
									if(found_idpt_1)
										break;
								}
								while( (cur_candidate_xde2 = i == 0 ? cur_candidate_xde2.lgspInNext : cur_candidate_xde2.lgspOutNext) != head_candidate_xde2 );
							}
						}
						// rcn1's level-1 bit is cleared before negLevel drops back to 0. The
						// restore of rcn2 below shifts by negLevel, so this order is needed for
						// rcn2 to get its level-0 bit back.
						candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn1;
						negLevel--;
						// Without an idpt_1 witness this orientation fails, and rcn2 is released
						// before the next pass.
						if(!found_idpt_1)
						{
							candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn2;
							continue;
						}
						// Lookup s:StatusNode 
						int type_id_candidate_s = 1;
						// Node types use the same circular head-and-next lists as edge types.
						for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext;
							candidate_s != head_candidate_s;
							candidate_s = candidate_s.lgspTypeNext)
						{
							if(((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.REALIGN)
								continue;
							// idpt_0 is searched once per StatusNode, but it uses only rcn1, rcn2
							// and their edges, so its result is the same for every s.
							bool found_idpt_0 = false;
							++negLevel;
							uint prev__candidate_rcn11;
							prev__candidate_rcn11 = candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							candidate_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							if((candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
							{
								for(int i3 = 0; i3 < 2 && !found_idpt_0; ++i3)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_xde21 = i3==0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
									if(head_candidate_xde21 == null)
										continue;
									GRGEN_LGSP.LGSPEdge cur_candidate_xde21 = head_candidate_xde21;
									do
									{
										if(cur_candidate_xde21.lgspType.TypeID != 4) {
											continue;
										}
										uint prev__candidate_xde21;
										prev__candidate_xde21 = cur_candidate_xde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
										cur_candidate_xde21.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
										// xde22 is a second type-4 edge at rcn2. It is distinct
										// from xde21 because xde21 is marked at this level.
										for(int i4 = 0; i4 < 2 && !found_idpt_0; ++i4)
										{
											GRGEN_LGSP.LGSPEdge head_candidate_xde22 = i4==0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
											if(head_candidate_xde22 == null)
												continue;
											GRGEN_LGSP.LGSPEdge cur_candidate_xde22 = head_candidate_xde22;
											do
											{
												if(cur_candidate_xde22.lgspType.TypeID != 4) {
													continue;
												}
												if((cur_candidate_xde22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) {
													continue;
												}
												uint prev__candidate_xde22;
												prev__candidate_xde22 = cur_candidate_xde22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
												cur_candidate_xde22.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
												// xde12 and then xde11 are bound among rcn1's edges,
												// each excluded if already marked. This keeps all
												// four edges distinct, even where one edge touches
												// both nodes.
												for(int i5 = 0; i5 < 2 && !found_idpt_0; ++i5)
												{
													GRGEN_LGSP.LGSPEdge head_candidate_xde12 = i5==0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
													if(head_candidate_xde12 == null)
														continue;
													GRGEN_LGSP.LGSPEdge cur_candidate_xde12 = head_candidate_xde12;
													do
													{
														if(cur_candidate_xde12.lgspType.TypeID != 4) {
															continue;
														}
														if((cur_candidate_xde12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) {
															continue;
														}
														uint prev__candidate_xde12;
														prev__candidate_xde12 = cur_candidate_xde12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
														cur_candidate_xde12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
														// Cross-matching offsets: xde12 must share xde22's
														// Offset and xde11 must share xde21's. For example,
														// if rcn2 has edges with offsets 4 (xde21) and 7
														// (xde22), rcn1 needs an edge with offset 7 (xde12)
														// and another with offset 4 (xde11).
														if(((GRGEN_MODEL.IXDirectionEdge)cur_candidate_xde12).Offset == ((GRGEN_MODEL.IXDirectionEdge)cur_candidate_xde22).Offset)
														{
															for(int i6 = 0; i6 < 2 && !found_idpt_0; ++i6)
															{
																GRGEN_LGSP.LGSPEdge head_candidate_xde11 = i6==0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
																if(head_candidate_xde11 == null)
																	continue;
																GRGEN_LGSP.LGSPEdge cur_candidate_xde11 = head_candidate_xde11;
																do
																{
																	if(cur_candidate_xde11.lgspType.TypeID != 4) {
																		continue;
																	}
																	if((cur_candidate_xde11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) {
																		continue;
																	}
																	// Second half of the offset pairing. If it fails,
																	// the next edge at rcn1 is tried.
																	if(((GRGEN_MODEL.IXDirectionEdge)cur_candidate_xde11).Offset != ((GRGEN_MODEL.IXDirectionEdge)cur_candidate_xde21).Offset)
																		continue;
																	matched_independent_grappa_rule_realignYCentreEdge_idpt_0._node_rcn1 = candidate_rcn1;
																	matched_independent_grappa_rule_realignYCentreEdge_idpt_0._node_rcn2 = candidate_rcn2;
																	matched_independent_grappa_rule_realignYCentreEdge_idpt_0._edge_xde11 = cur_candidate_xde11;
																	matched_independent_grappa_rule_realignYCentreEdge_idpt_0._edge_xde12 = cur_candidate_xde12;
																	matched_independent_grappa_rule_realignYCentreEdge_idpt_0._edge_xde21 = cur_candidate_xde21;
																	matched_independent_grappa_rule_realignYCentreEdge_idpt_0._edge_xde22 = cur_candidate_xde22;
																	found_idpt_0 = true;
																	break;
																}
																while( (cur_candidate_xde11 = i6 == 0 ? cur_candidate_xde11.lgspInNext : cur_candidate_xde11.lgspOutNext) != head_candidate_xde11 );
															}
														}
														cur_candidate_xde12.lgspFlags = cur_candidate_xde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_xde12;
														if(found_idpt_0)
															break;
													}
													while( (cur_candidate_xde12 = i5 == 0 ? cur_candidate_xde12.lgspInNext : cur_candidate_xde12.lgspOutNext) != head_candidate_xde12 );
												}
												cur_candidate_xde22.lgspFlags = cur_candidate_xde22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_xde22;
												if(found_idpt_0)
													break;
											}
											while( (cur_candidate_xde22 = i4 == 0 ? cur_candidate_xde22.lgspInNext : cur_candidate_xde22.lgspOutNext) != head_candidate_xde22 );
										}
										cur_candidate_xde21.lgspFlags = cur_candidate_xde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_xde21;
										if(found_idpt_0)
											break;
									}
									while( (cur_candidate_xde21 = i3 == 0 ? cur_candidate_xde21.lgspInNext : cur_candidate_xde21.lgspOutNext) != head_candidate_xde21 );
								}
							}
							candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn11;
							negLevel--;
							// Since idpt_0 does not depend on s, failing for one StatusNode means
							// failing for all. The loop over s is left rather than continued.
							if(!found_idpt_0)
								break;
							// Push match
							Rule_grappa_rule_realignYCentreEdge.Match_grappa_rule_realignYCentreEdge patternpart_match_realignYCentreEdge_idpt_0 = matches.GetNextUnfilledPosition();
							patternpart_match_realignYCentreEdge_idpt_0._node_rcn1 = candidate_rcn1;
							patternpart_match_realignYCentreEdge_idpt_0._node_rcn2 = candidate_rcn2;
							patternpart_match_realignYCentreEdge_idpt_0._node_s = candidate_s;
							patternpart_match_realignYCentreEdge_idpt_0._edge_y1 = cur_candidate_y;
							patternpart_match_realignYCentreEdge_idpt_0._var_offset = var_offset;
							patternpart_match_realignYCentreEdge_idpt_0._idpt_0 = matched_independent_grappa_rule_realignYCentreEdge_idpt_0;
							// The match now owns the filled idpt_0 holder, and the field gets a
							// copy for later search steps. The same is done for idpt_1, so each
							// further s match for this y1 carries its own copy of the same idpt_1
							// bindings.
							matched_independent_grappa_rule_realignYCentreEdge_idpt_0 = new Rule_grappa_rule_realignYCentreEdge.Match_grappa_rule_realignYCentreEdge_idpt_0(matched_independent_grappa_rule_realignYCentreEdge_idpt_0);
							patternpart_match_realignYCentreEdge_idpt_0._idpt_0.SetMatchOfEnclosingPattern(patternpart_match_realignYCentreEdge_idpt_0);
							patternpart_match_realignYCentreEdge_idpt_0._idpt_1 = matched_independent_grappa_rule_realignYCentreEdge_idpt_1;
							matched_independent_grappa_rule_realignYCentreEdge_idpt_1 = new Rule_grappa_rule_realignYCentreEdge.Match_grappa_rule_realignYCentreEdge_idpt_1(matched_independent_grappa_rule_realignYCentreEdge_idpt_1);
							patternpart_match_realignYCentreEdge_idpt_0._idpt_1.SetMatchOfEnclosingPattern(patternpart_match_realignYCentreEdge_idpt_0);
							matches.PositionWasFilledFixIt();

							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// On this early return the graph is asked to move its list heads
								// after s and y1. rcn2's level-0 bit is restored here because the
								// restore at the end of the pass is skipped.
								graph.MoveHeadAfter(candidate_s);
								graph.MoveHeadAfter(cur_candidate_y);
								candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn2;
								return matches;
							}
						}
						// End of an orientation pass: rcn2's level-0 bit is restored before the
						// other end is tried as rcn2.
						candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn2;
					}
				}
				while( (cur_candidate_y = cur_candidate_y.lgspTypeNext) != head_candidate_y );
			}

			// Reached after all y1 edges are tried. The list may be empty.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignYCentreEdge_var_offset)
		{
			// actionEnv must be an LGSPActionExecutionEnvironment, or the cast throws
			// InvalidCastException.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, grappa_rule_realignYCentreEdge_var_offset);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> matches)
		{
			// Each match is passed to Modify in the order the list yields it.
			foreach(Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYCentreEdge_var_offset)
		{
			// Searches for at most one match and rewrites only that one.
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYCentreEdge_var_offset);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYCentreEdge_var_offset)
		{
			// All matches come from one search before any rewrite, so later rewrites act on
			// matches found before the earlier rewrites changed the graph.
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, grappa_rule_realignYCentreEdge_var_offset);
			if(matches.Count <= 0) return false;
			foreach(Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYCentreEdge_var_offset)
		{
			// Always returns true, even when nothing matched. The loop stops only when a fresh
			// one-match search finds nothing.
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYCentreEdge_var_offset);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYCentreEdge_var_offset)
		{
			// Like ApplyStar, but returns false if the first search finds no match.
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYCentreEdge_var_offset);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYCentreEdge_var_offset);
			} while(matches.Count > 0);
			return true;
		}
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, double grappa_rule_realignYCentreEdge_var_offset)
		{
			// Applies up to max times. If matches run out early, success depends on reaching min;
			// for example, min 2, max 5 and three matches gives i = 3, so true. With max 0 no
			// search runs and the result is true.
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYCentreEdge_var_offset);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] must be a boxed double. A boxed int fails unboxing with
			// InvalidCastException, and an empty array throws IndexOutOfRangeException.
			return Match(actionEnv, maxMatches, (double)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// The rule takes an offset argument, so this parameterless overload always throws. The
			// params overload below must be used.
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Maps success to the empty ReturnArray and no match to null.
			if(Apply(actionEnv, (double)parameters[0]))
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
			// Returns null only when the single search found no match.
			if(ApplyAll(maxMatches, actionEnv, (double)parameters[0]))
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
			// Unboxes the offset the same way as the object-based Match, then delegates.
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
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (double)parameters[0]);
		}
	}
}
