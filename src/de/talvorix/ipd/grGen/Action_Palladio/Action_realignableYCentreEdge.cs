/*
 * Finds and rewrites matches of one graph rule: two nodes joined by a y-direction edge with AxisID
 * 0 and a status node whose State is REALIGN. myMatch tries each such edge in both orientations.
 * It then checks three independent sub-patterns: matching lowest y-axes, matching highest y-axes,
 * and pairwise equal x-edge offsets. Only after that does it pair the result with each qualifying
 * status node. All results go into one reused list, so each search replaces the previous one. The
 * Apply members call the search through the DynamicMatch delegate and pass matches to the rule
 * pattern's Modify, and the explicit IAction members adapt these to the untyped interface.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Search state lives in instance fields: the match list and three scratch sub-pattern records.
	/// One instance therefore runs one search at a time, and Instance below is the shared one.
	/// </summary>
	public class Action_realignableYCentreEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_realignableYCentreEdge
	{
		/// <summary>
		/// Rule description that supplies the pattern graph and the Modify step that every apply
		/// path hands its matches to.
		/// </summary>
		public Rule_realignableYCentreEdge _rulePattern;
	
        /// <summary>
        /// Result container reused by every myMatch call. It is cleared on entry and returned as
        /// is, so a caller must finish with one result before searching again.
        /// </summary>
        GRGEN_LGSP.LGSPMatchesList<Rule_realignableYCentreEdge.Match_realignableYCentreEdge, Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> matches;

	
        /// <summary>
        /// Points DynamicMatch at myMatch. Every public matching and applying path goes through
        /// that delegate, so replacing it changes all of them together.
        /// </summary>
        public Action_realignableYCentreEdge()
        {
            _rulePattern = Rule_realignableYCentreEdge.Instance;
            patternGraph = _rulePattern.patternGraph;
            DynamicMatch = myMatch;
			// The rule yields no output values. This empty array is what the untyped Modify and
			// Apply members return on success, and null marks failure there.
			ReturnArray=new object[0];
            matches = new GRGEN_LGSP.LGSPMatchesList<Rule_realignableYCentreEdge.Match_realignableYCentreEdge, Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge>(this);
        }

        public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "realignableYCentreEdge"; } }
		/// <summary>
		/// Built when the type is first initialised, and the constructor reads
		/// Rule_realignableYCentreEdge.Instance, so that singleton must already be usable then.
		/// </summary>
		private static Action_realignableYCentreEdge instance = new Action_realignableYCentreEdge();
		public static Action_realignableYCentreEdge Instance { get { return instance; } }

		/// <summary>
		/// maxMatches of zero or less means no limit, as the count check after each stored match
		/// shows.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;

        /// <summary>
        /// Scratch records for the independent sub-patterns, filled in place when a sub-pattern
        /// holds. Once a full match takes a record, a new object replaces the field so later
        /// matches cannot overwrite it.
        /// </summary>
        private Rule_realignableYCentreEdge.Match_realignableYCentreEdge_idpt_0 matched_independent_realignableYCentreEdge_idpt_0 = new Rule_realignableYCentreEdge.Match_realignableYCentreEdge_idpt_0();
        private Rule_realignableYCentreEdge.Match_realignableYCentreEdge_idpt_1 matched_independent_realignableYCentreEdge_idpt_1 = new Rule_realignableYCentreEdge.Match_realignableYCentreEdge_idpt_1();
        private Rule_realignableYCentreEdge.Match_realignableYCentreEdge_idpt_2 matched_independent_realignableYCentreEdge_idpt_2 = new Rule_realignableYCentreEdge.Match_realignableYCentreEdge_idpt_2();

		/// <summary>
		/// Nested search with backtracking. Marks are per-level bits in lgspFlags. Each is raised
		/// before a deeper step and restored from its saved prev_* value on every exit path,
		/// including each goto, so flags end as they began. Each independent sub-pattern needs only
		/// one witness: the first success jumps to its *_found label and the outer search resumes
		/// there.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Drops the previous call's matches from the same list object that earlier callers
			// were given.
			matches.Clear();
			// Current nesting level: 0 is the main pattern. Each independent or negative check
			// raises it by one and lowers it again on every way out.
			int isoSpace = 0;
			// Lookup y1 (YDirection)
			int type_id_candidate_y1 = 5;
			// Edges of one type form a ring whose head acts as sentinel. The loop starts after the
			// head and stops on coming back to it, so an empty ring ends at once.
			GRGEN_LGSP.LGSPEdge head_candidate_y1 = graph.edgesByTypeHeads[type_id_candidate_y1];
			for(GRGEN_LGSP.LGSPEdge candidate_y1 = head_candidate_y1.lgspTypeNext; candidate_y1 != head_candidate_y1; candidate_y1 = candidate_y1.lgspTypeNext)
			{
				// Condition y1.AxisID == 0
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_y1).AxisID != 0)
					continue;
				// Both directions of y1
				for(int dir_y1 = 0; dir_y1 < 2; ++dir_y1)
				{
					// dir 0 takes the source as rcn2 and dir 1 the target. An edge between two
					// suitable nodes is therefore tried in both roles and can give two matches
					// with rcn1 and rcn2 swapped.
					GRGEN_LGSP.LGSPNode candidate_rcn2 = dir_y1 == 0 ? candidate_y1.lgspSource : candidate_y1.lgspTarget;
					// rcn2 must have node type id 9; the same type test is made on rcn1 below.
					if(candidate_rcn2.lgspType.TypeID != 9)
						continue;
					// Each nesting level marks the elements it has bound with its own bit, IS_MATCHED
					// << isoSpace. A candidate already carrying that bit is bound at this level,
					// which keeps the matched elements distinct. The old bit is saved in prev_* so
					// it can be put back exactly as found.
					uint prev_rcn2 = candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
					candidate_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					// rcn1 is the opposite end. For a self-loop it is rcn2 again, already marked
					// at this level, so the test below rejects it and the two nodes always differ.
					GRGEN_LGSP.LGSPNode candidate_rcn1 = candidate_rcn2 == candidate_y1.lgspSource ? candidate_y1.lgspTarget : candidate_y1.lgspSource;
					if(candidate_rcn1.lgspType.TypeID != 9 || (candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
					{
						// Undo rcn2's mark before trying the other orientation or the next edge.
						candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_rcn2;
						continue;
					}

					// Independent pattern idpt_1: lowest y-edges of rcn1 and rcn2 share the same axis
					++isoSpace;
					// Level-0 marks are invisible at level 1, so rcn1 and rcn2 are marked afresh
					// for this sub-pattern.
					uint prev_idpt1_rcn1 = candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
					candidate_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					// rcn1 was marked just above, so this test keeps rcn2 from being the same node
					// at this level.
					if((candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
					{
						uint prev_idpt1_rcn2 = candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						candidate_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
						// Walks rcn2's incoming ring and then its outgoing ring; a null head means
						// no edges in that direction. Each edge with type id 5 becomes a fyde21
						// candidate.
						for(int dir_idpt1_fyde21 = 0; dir_idpt1_fyde21 < 2; ++dir_idpt1_fyde21)
						{
							GRGEN_LGSP.LGSPEdge head_idpt1_fyde21 = dir_idpt1_fyde21 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
							if(head_idpt1_fyde21 == null)
								continue;
							GRGEN_LGSP.LGSPEdge candidate_idpt1_fyde21 = head_idpt1_fyde21;
							do
							{
								// continue inside a do-while jumps to the while condition, which
								// advances to the next edge of the ring.
								if(candidate_idpt1_fyde21.lgspType.TypeID != 5)
									continue;
								// Marking fyde21 at level 1 keeps fyde11 below from being the same
								// edge.
								uint prev_idpt1_fyde21 = candidate_idpt1_fyde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
								candidate_idpt1_fyde21.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								// Negative: rcn2 has a y-edge with a smaller axis
								++isoSpace;
								// Level-2 negative check with only rcn2 marked. Any type-5 edge
								// from rcn2 to a different node with a smaller AxisID than fyde21
								// disproves it. Example: a candidate with AxisID 3 fails if such
								// an edge with AxisID 2 exists, and passes if none is smaller.
								uint prev_neg1_rcn2 = candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
								candidate_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								for(int dir_neg1 = 0; dir_neg1 < 2; ++dir_neg1)
								{
									GRGEN_LGSP.LGSPEdge head_neg1 = dir_neg1 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
									if(head_neg1 == null)
										continue;
									GRGEN_LGSP.LGSPEdge candidate_neg1 = head_neg1;
									do
									{
										if(candidate_neg1.lgspType.TypeID == 5 && ((GRGEN_MODEL.IYDirectionEdge)candidate_neg1).AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_fyde21).AxisID)
										{
											// A self-loop leads back to rcn2, which is marked at
											// this level, so it never counts as a smaller edge.
											GRGEN_LGSP.LGSPNode other_neg1 = candidate_rcn2 == candidate_neg1.lgspSource ? candidate_neg1.lgspTarget : candidate_neg1.lgspSource;
											if((other_neg1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
											{
												// Negative found: unwind level 2 and fyde21's
												// level-1 mark, then move on to the next fyde21
												// candidate.
												candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg1_rcn2;
												--isoSpace;
												candidate_idpt1_fyde21.lgspFlags = candidate_idpt1_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_fyde21;
												goto next_idpt1_fyde21;
											}
										}
									}
									while((candidate_neg1 = dir_neg1 == 0 ? candidate_neg1.lgspInNext : candidate_neg1.lgspOutNext) != head_neg1);
								}
								// Negative not found: only the level-2 mark is removed, and fyde21
								// stays marked while its partner is sought.
								candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg1_rcn2;
								--isoSpace;
								// node1 is fyde21's far end. Rejecting it when marked at level 1
								// keeps it apart from rcn1 and rcn2, which also excludes y1 as
								// fyde21.
								GRGEN_LGSP.LGSPNode candidate_idpt1_node1 = candidate_rcn2 == candidate_idpt1_fyde21.lgspSource ? candidate_idpt1_fyde21.lgspTarget : candidate_idpt1_fyde21.lgspSource;
								if((candidate_idpt1_node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
								{
									candidate_idpt1_fyde21.lgspFlags = candidate_idpt1_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_fyde21;
									continue;
								}
								// Marking node1 keeps node0 below from being the same node.
								uint prev_idpt1_node1 = candidate_idpt1_node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
								candidate_idpt1_node1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								for(int dir_idpt1_fyde11 = 0; dir_idpt1_fyde11 < 2; ++dir_idpt1_fyde11)
								{
									// Searches rcn1's rings for fyde11, the partner edge at the
									// other end.
									GRGEN_LGSP.LGSPEdge head_idpt1_fyde11 = dir_idpt1_fyde11 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
									if(head_idpt1_fyde11 == null)
										continue;
									GRGEN_LGSP.LGSPEdge candidate_idpt1_fyde11 = head_idpt1_fyde11;
									do
									{
										// fyde11 must be a different edge from fyde21, which is marked.
										// It must also carry the same AxisID, so the lowest axes
										// at both ends agree.
										if(candidate_idpt1_fyde11.lgspType.TypeID == 5
											&& (candidate_idpt1_fyde11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0
											&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_fyde11).AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_fyde21).AxisID)
										{
											GRGEN_LGSP.LGSPNode candidate_idpt1_node0 = candidate_rcn1 == candidate_idpt1_fyde11.lgspSource ? candidate_idpt1_fyde11.lgspTarget : candidate_idpt1_fyde11.lgspSource;
											// node0 must not be rcn1, rcn2 or node1, which are all
											// marked at level 1.
											if((candidate_idpt1_node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
											{
												// Negative: rcn1 has a y-edge with a smaller axis
												++isoSpace;
												// Same level-2 negative as for rcn2, now against
												// fyde11's AxisID at rcn1. On success, control jumps
												// to the next fyde11 rather than the next fyde21.
												uint prev_neg2_rcn1 = candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
												candidate_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
												for(int dir_neg2 = 0; dir_neg2 < 2; ++dir_neg2)
												{
													GRGEN_LGSP.LGSPEdge head_neg2 = dir_neg2 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
													if(head_neg2 == null)
														continue;
													GRGEN_LGSP.LGSPEdge candidate_neg2 = head_neg2;
													do
													{
														if(candidate_neg2.lgspType.TypeID == 5 && ((GRGEN_MODEL.IYDirectionEdge)candidate_neg2).AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_fyde11).AxisID)
														{
															GRGEN_LGSP.LGSPNode other_neg2 = candidate_rcn1 == candidate_neg2.lgspSource ? candidate_neg2.lgspTarget : candidate_neg2.lgspSource;
															if((other_neg2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
															{
																candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg2_rcn1;
																--isoSpace;
																goto next_idpt1_fyde11;
															}
														}
													}
													while((candidate_neg2 = dir_neg2 == 0 ? candidate_neg2.lgspInNext : candidate_neg2.lgspOutNext) != head_neg2);
												}
												candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg2_rcn1;
												--isoSpace;
												// Record the witness, then unwind node1, fyde21,
												// rcn2 and rcn1 in reverse order and drop to level
												// 0. Only this first witness is kept.
												matched_independent_realignableYCentreEdge_idpt_1._node_rcn1 = candidate_rcn1;
												matched_independent_realignableYCentreEdge_idpt_1._node__node0 = candidate_idpt1_node0;
												matched_independent_realignableYCentreEdge_idpt_1._node_rcn2 = candidate_rcn2;
												matched_independent_realignableYCentreEdge_idpt_1._node__node1 = candidate_idpt1_node1;
												matched_independent_realignableYCentreEdge_idpt_1._edge_fyde11 = candidate_idpt1_fyde11;
												matched_independent_realignableYCentreEdge_idpt_1._edge_fyde21 = candidate_idpt1_fyde21;
												candidate_idpt1_node1.lgspFlags = candidate_idpt1_node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_node1;
												candidate_idpt1_fyde21.lgspFlags = candidate_idpt1_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_fyde21;
												candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_rcn2;
												candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_rcn1;
												--isoSpace;
												goto idpt1_found;
											}
										}
									next_idpt1_fyde11: ;
									}
									while((candidate_idpt1_fyde11 = dir_idpt1_fyde11 == 0 ? candidate_idpt1_fyde11.lgspInNext : candidate_idpt1_fyde11.lgspOutNext) != head_idpt1_fyde11);
								}
								// No fyde11 fits this fyde21: release node1 and fyde21 before the
								// next fyde21 candidate.
								candidate_idpt1_node1.lgspFlags = candidate_idpt1_node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_node1;
								candidate_idpt1_fyde21.lgspFlags = candidate_idpt1_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_fyde21;
							next_idpt1_fyde21: ;
							}
							while((candidate_idpt1_fyde21 = dir_idpt1_fyde21 == 0 ? candidate_idpt1_fyde21.lgspInNext : candidate_idpt1_fyde21.lgspOutNext) != head_idpt1_fyde21);
						}
						candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_rcn2;
					}
					// No witness for idpt_1: clear the level-1 marks, return to level 0, clear
					// rcn2's level-0 mark and try the next orientation.
					candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt1_rcn1;
					--isoSpace;
					candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_rcn2;
					continue;

				// Reached with isoSpace at 0 and rcn2 still holding its level-0 mark.
				idpt1_found: ;
					// Independent pattern idpt_2: highest y-edges of rcn1 and rcn2 share the same axis
					++isoSpace;
					// idpt_2 repeats idpt_1 with the negatives turned to greater. Both edges are
					// thus highest-AxisID y-type edges at their ends, and their AxisIDs must be
					// equal.
					uint prev_idpt2_rcn1 = candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
					candidate_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					if((candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
					{
						uint prev_idpt2_rcn2 = candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						candidate_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
						for(int dir_idpt2_fyde21 = 0; dir_idpt2_fyde21 < 2; ++dir_idpt2_fyde21)
						{
							GRGEN_LGSP.LGSPEdge head_idpt2_fyde21 = dir_idpt2_fyde21 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
							if(head_idpt2_fyde21 == null)
								continue;
							GRGEN_LGSP.LGSPEdge candidate_idpt2_fyde21 = head_idpt2_fyde21;
							do
							{
								if(candidate_idpt2_fyde21.lgspType.TypeID != 5)
									continue;
								uint prev_idpt2_fyde21 = candidate_idpt2_fyde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
								candidate_idpt2_fyde21.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								// Negative: rcn2 has a y-edge with a greater axis
								++isoSpace;
								uint prev_neg3_rcn2 = candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
								candidate_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								for(int dir_neg3 = 0; dir_neg3 < 2; ++dir_neg3)
								{
									GRGEN_LGSP.LGSPEdge head_neg3 = dir_neg3 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
									if(head_neg3 == null)
										continue;
									GRGEN_LGSP.LGSPEdge candidate_neg3 = head_neg3;
									do
									{
										// Example: a candidate with AxisID 1 is disproved if rcn2
										// has another type-5 edge to a different node with AxisID
										// 4.
										if(candidate_neg3.lgspType.TypeID == 5 && ((GRGEN_MODEL.IYDirectionEdge)candidate_neg3).AxisID > ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_fyde21).AxisID)
										{
											GRGEN_LGSP.LGSPNode other_neg3 = candidate_rcn2 == candidate_neg3.lgspSource ? candidate_neg3.lgspTarget : candidate_neg3.lgspSource;
											if((other_neg3.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
											{
												candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg3_rcn2;
												--isoSpace;
												candidate_idpt2_fyde21.lgspFlags = candidate_idpt2_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_fyde21;
												goto next_idpt2_fyde21;
											}
										}
									}
									while((candidate_neg3 = dir_neg3 == 0 ? candidate_neg3.lgspInNext : candidate_neg3.lgspOutNext) != head_neg3);
								}
								candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg3_rcn2;
								--isoSpace;
								// As in idpt_1, node1 must differ from rcn1 and rcn2.
								GRGEN_LGSP.LGSPNode candidate_idpt2_node1 = candidate_rcn2 == candidate_idpt2_fyde21.lgspSource ? candidate_idpt2_fyde21.lgspTarget : candidate_idpt2_fyde21.lgspSource;
								if((candidate_idpt2_node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
								{
									candidate_idpt2_fyde21.lgspFlags = candidate_idpt2_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_fyde21;
									continue;
								}
								uint prev_idpt2_node1 = candidate_idpt2_node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
								candidate_idpt2_node1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								for(int dir_idpt2_fyde11 = 0; dir_idpt2_fyde11 < 2; ++dir_idpt2_fyde11)
								{
									GRGEN_LGSP.LGSPEdge head_idpt2_fyde11 = dir_idpt2_fyde11 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
									if(head_idpt2_fyde11 == null)
										continue;
									GRGEN_LGSP.LGSPEdge candidate_idpt2_fyde11 = head_idpt2_fyde11;
									do
									{
										if(candidate_idpt2_fyde11.lgspType.TypeID == 5
											&& (candidate_idpt2_fyde11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0
											&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_fyde11).AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_fyde21).AxisID)
										{
											GRGEN_LGSP.LGSPNode candidate_idpt2_node0 = candidate_rcn1 == candidate_idpt2_fyde11.lgspSource ? candidate_idpt2_fyde11.lgspTarget : candidate_idpt2_fyde11.lgspSource;
											// node0 must differ from rcn1, rcn2 and node1.
											if((candidate_idpt2_node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
											{
												// Negative: rcn1 has a y-edge with a greater axis
												++isoSpace;
												uint prev_neg4_rcn1 = candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
												candidate_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
												for(int dir_neg4 = 0; dir_neg4 < 2; ++dir_neg4)
												{
													GRGEN_LGSP.LGSPEdge head_neg4 = dir_neg4 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
													if(head_neg4 == null)
														continue;
													GRGEN_LGSP.LGSPEdge candidate_neg4 = head_neg4;
													do
													{
														if(candidate_neg4.lgspType.TypeID == 5 && ((GRGEN_MODEL.IYDirectionEdge)candidate_neg4).AxisID > ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_fyde11).AxisID)
														{
															GRGEN_LGSP.LGSPNode other_neg4 = candidate_rcn1 == candidate_neg4.lgspSource ? candidate_neg4.lgspTarget : candidate_neg4.lgspSource;
															if((other_neg4.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
															{
																candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg4_rcn1;
																--isoSpace;
																goto next_idpt2_fyde11;
															}
														}
													}
													while((candidate_neg4 = dir_neg4 == 0 ? candidate_neg4.lgspInNext : candidate_neg4.lgspOutNext) != head_neg4);
												}
												candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg4_rcn1;
												--isoSpace;
												// Record the first witness, then unwind every
												// level-1 mark before jumping on.
												matched_independent_realignableYCentreEdge_idpt_2._node_rcn1 = candidate_rcn1;
												matched_independent_realignableYCentreEdge_idpt_2._node__node0 = candidate_idpt2_node0;
												matched_independent_realignableYCentreEdge_idpt_2._node_rcn2 = candidate_rcn2;
												matched_independent_realignableYCentreEdge_idpt_2._node__node1 = candidate_idpt2_node1;
												matched_independent_realignableYCentreEdge_idpt_2._edge_fyde11 = candidate_idpt2_fyde11;
												matched_independent_realignableYCentreEdge_idpt_2._edge_fyde21 = candidate_idpt2_fyde21;
												candidate_idpt2_node1.lgspFlags = candidate_idpt2_node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_node1;
												candidate_idpt2_fyde21.lgspFlags = candidate_idpt2_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_fyde21;
												candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_rcn2;
												candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_rcn1;
												--isoSpace;
												goto idpt2_found;
											}
										}
									next_idpt2_fyde11: ;
									}
									while((candidate_idpt2_fyde11 = dir_idpt2_fyde11 == 0 ? candidate_idpt2_fyde11.lgspInNext : candidate_idpt2_fyde11.lgspOutNext) != head_idpt2_fyde11);
								}
								// Backtrack: this fyde21 found no partner at rcn1.
								candidate_idpt2_node1.lgspFlags = candidate_idpt2_node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_node1;
								candidate_idpt2_fyde21.lgspFlags = candidate_idpt2_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_fyde21;
							next_idpt2_fyde21: ;
							}
							while((candidate_idpt2_fyde21 = dir_idpt2_fyde21 == 0 ? candidate_idpt2_fyde21.lgspInNext : candidate_idpt2_fyde21.lgspOutNext) != head_idpt2_fyde21);
						}
						candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_rcn2;
					}
					// idpt_2 failed: unwind to level 0 and release rcn2 before the next
					// orientation.
					candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt2_rcn1;
					--isoSpace;
					candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_rcn2;
					continue;

				// Both y-axis sub-patterns hold for this rcn1, rcn2 and y1.
				idpt2_found: ;
					// Lookup s (status node asking for realignment)
					int type_id_candidate_s = 1;
					// Each node of this type ring with State REALIGN is paired with the same rcn1,
					// rcn2 and y1, so two such nodes give two matches.
					GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
					for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
					{
						if(((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.REALIGN)
							continue;

						// Independent pattern idpt_0: x-edges of rcn1 and rcn2 have matching offsets
						++isoSpace;
						// idpt_0 does not depend on s, so it gives the same answer for every s. On
						// failure the break below ends the s loop, since no other s could change
						// the outcome.
						uint prev_idpt0_rcn1 = candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						candidate_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
						if((candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
						{
							// xde21 and xde22 are two type-4 edges at rcn2. The level-1 mark on
							// xde21 keeps xde22 from being the same edge.
							for(int dir_xde21 = 0; dir_xde21 < 2; ++dir_xde21)
							{
								GRGEN_LGSP.LGSPEdge head_xde21 = dir_xde21 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
								if(head_xde21 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_xde21 = head_xde21;
								do
								{
									if(candidate_xde21.lgspType.TypeID != 4)
										continue;
									uint prev_xde21 = candidate_xde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
									candidate_xde21.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
									for(int dir_xde22 = 0; dir_xde22 < 2; ++dir_xde22)
									{
										GRGEN_LGSP.LGSPEdge head_xde22 = dir_xde22 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
										if(head_xde22 == null)
											continue;
										GRGEN_LGSP.LGSPEdge candidate_xde22 = head_xde22;
										do
										{
											if(candidate_xde22.lgspType.TypeID != 4 || (candidate_xde22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
												continue;
											uint prev_xde22 = candidate_xde22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
											candidate_xde22.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											// xde12 must be a type-4 edge at rcn1, unmarked at
											// this level, so an edge joining rcn1 and rcn2 is not
											// reused. Its Offset must equal xde22's.
											for(int dir_xde12 = 0; dir_xde12 < 2; ++dir_xde12)
											{
												GRGEN_LGSP.LGSPEdge head_xde12 = dir_xde12 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
												if(head_xde12 == null)
													continue;
												GRGEN_LGSP.LGSPEdge candidate_xde12 = head_xde12;
												do
												{
													if(candidate_xde12.lgspType.TypeID != 4 || (candidate_xde12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
														continue;
													uint prev_xde12 = candidate_xde12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
													candidate_xde12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
													if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde12).Offset == ((GRGEN_MODEL.IXDirectionEdge)candidate_xde22).Offset)
													{
														for(int dir_xde11 = 0; dir_xde11 < 2; ++dir_xde11)
														{
															GRGEN_LGSP.LGSPEdge head_xde11 = dir_xde11 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
															if(head_xde11 == null)
																continue;
															GRGEN_LGSP.LGSPEdge candidate_xde11 = head_xde11;
															do
															{
																// xde11 is a fourth distinct edge and must carry
																// xde21's Offset. Example: offsets 5 on xde21 and 7
																// on xde22 need 7 on xde12 and 5 on xde11.
																if(candidate_xde11.lgspType.TypeID == 4
																	&& (candidate_xde11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0
																	&& ((GRGEN_MODEL.IXDirectionEdge)candidate_xde11).Offset == ((GRGEN_MODEL.IXDirectionEdge)candidate_xde21).Offset)
																{
																	matched_independent_realignableYCentreEdge_idpt_0._node_rcn1 = candidate_rcn1;
																	matched_independent_realignableYCentreEdge_idpt_0._node_rcn2 = candidate_rcn2;
																	matched_independent_realignableYCentreEdge_idpt_0._edge_xde11 = candidate_xde11;
																	matched_independent_realignableYCentreEdge_idpt_0._edge_xde12 = candidate_xde12;
																	matched_independent_realignableYCentreEdge_idpt_0._edge_xde21 = candidate_xde21;
																	matched_independent_realignableYCentreEdge_idpt_0._edge_xde22 = candidate_xde22;
																	// Unmark the three edges and rcn1 in reverse order;
																	// rcn2 never got a level-1 mark in this sub-pattern.
																	candidate_xde12.lgspFlags = candidate_xde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_xde12;
																	candidate_xde22.lgspFlags = candidate_xde22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_xde22;
																	candidate_xde21.lgspFlags = candidate_xde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_xde21;
																	candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt0_rcn1;
																	--isoSpace;
																	goto idpt0_found;
																}
															}
															while((candidate_xde11 = dir_xde11 == 0 ? candidate_xde11.lgspInNext : candidate_xde11.lgspOutNext) != head_xde11);
														}
													}
													// Backtrack: release xde12 and try the next edge at
													// rcn1.
													candidate_xde12.lgspFlags = candidate_xde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_xde12;
												}
												while((candidate_xde12 = dir_xde12 == 0 ? candidate_xde12.lgspInNext : candidate_xde12.lgspOutNext) != head_xde12);
											}
											candidate_xde22.lgspFlags = candidate_xde22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_xde22;
										}
										while((candidate_xde22 = dir_xde22 == 0 ? candidate_xde22.lgspInNext : candidate_xde22.lgspOutNext) != head_xde22);
									}
									candidate_xde21.lgspFlags = candidate_xde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_xde21;
								}
								while((candidate_xde21 = dir_xde21 == 0 ? candidate_xde21.lgspInNext : candidate_xde21.lgspOutNext) != head_xde21);
							}
						}
						candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_idpt0_rcn1;
						--isoSpace;
						// Leaves the s loop with isoSpace back at 0. rcn2's level-0 mark is
						// cleared just after the loop.
						break;

					idpt0_found: ;
						// Takes a slot from the reused list; it counts only once
						// PositionWasFilledFixIt commits it.
						Rule_realignableYCentreEdge.Match_realignableYCentreEdge match = matches.GetNextUnfilledPosition();
						match._node_rcn1 = candidate_rcn1;
						match._node_rcn2 = candidate_rcn2;
						match._node_s = candidate_s;
						match._edge_y1 = candidate_y1;
						match._idpt_0 = matched_independent_realignableYCentreEdge_idpt_0;
						// The record now belongs to this match, so a new one is built from it for
						// later searches. Without this, the next match would overwrite what this
						// one holds.
						matched_independent_realignableYCentreEdge_idpt_0 = new Rule_realignableYCentreEdge.Match_realignableYCentreEdge_idpt_0(matched_independent_realignableYCentreEdge_idpt_0);
						// Links the sub-pattern record to the match that encloses it, as is also
						// done for the other two.
						match._idpt_0.SetMatchOfEnclosingPattern(match);
						match._idpt_1 = matched_independent_realignableYCentreEdge_idpt_1;
						matched_independent_realignableYCentreEdge_idpt_1 = new Rule_realignableYCentreEdge.Match_realignableYCentreEdge_idpt_1(matched_independent_realignableYCentreEdge_idpt_1);
						match._idpt_1.SetMatchOfEnclosingPattern(match);
						match._idpt_2 = matched_independent_realignableYCentreEdge_idpt_2;
						matched_independent_realignableYCentreEdge_idpt_2 = new Rule_realignableYCentreEdge.Match_realignableYCentreEdge_idpt_2(matched_independent_realignableYCentreEdge_idpt_2);
						match._idpt_2.SetMatchOfEnclosingPattern(match);
						matches.PositionWasFilledFixIt();
						// With maxMatches 3 the third stored match returns here. With 0 or a
						// negative value the search never stops early.
						if(maxMatches > 0 && matches.Count >= maxMatches)
						{
							// Before the early return, the graph's list heads are moved after the
							// last s and y1 used. rcn2's level-0 mark is cleared so no flag stays
							// set.
							graph.MoveHeadAfter(candidate_s);
							graph.MoveHeadAfter(candidate_y1);
							candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_rcn2;
							return matches;
						}
					}
					// All status nodes tried: drop rcn2's level-0 mark before the next orientation
					// or edge.
					candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_rcn2;
				}
			}
			// Reached after every y1 candidate; the list may hold no matches.
			return matches;
		}
	
	
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		
		/// <summary>
		/// The cast throws InvalidCastException for an environment of another class. The same holds
		/// for every member below that casts.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		
		/// <summary>
		/// Passes one match to the rule pattern, which performs the rewrite.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Rewrites the matches in list order. When given this action's own list, it must not be
		/// searched again before the loop ends.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> matches)
		{
			foreach(Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		/// <summary>
		/// Searches for at most one match and rewrites it; false means the graph was left
		/// unchanged.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		
		/// <summary>
		/// Collects up to maxMatches matches before any rewrite, then rewrites them all, so later
		/// rewrites use matches found before earlier ones ran.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Repeats search-one-then-rewrite and returns true even after zero rewrites. It ends only
		/// when a search finds nothing.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the first search finds nothing, so success means
		/// at least one rewrite.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// Rewrites up to max times. Example: min 2 and max 5 with three matches in a row gives
		/// true at i = 3, while a single match gives false. A max of 0 or less returns true without
		/// searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The rule takes no parameters, so the array is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}

		/// <summary>
		/// Untyped variant; the cast throws if the match is not of this rule's match type.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge)match);
			return ReturnArray;
		}

		/// <summary>
		/// Untyped variant; the cast throws if the collection holds matches of another rule.
		/// </summary>
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// Untyped callers get null on failure and the shared empty ReturnArray on success.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}

		/// <summary>
		/// Parameters are ignored because the rule has none.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}

		/// <summary>
		/// Same null-on-failure convention, applied to the batch rewrite.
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
		/// Forwards to the typed member.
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
		
		/// <summary>
		/// Parameters are ignored as in the other parameterised overloads.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max);
		}
    }
}
