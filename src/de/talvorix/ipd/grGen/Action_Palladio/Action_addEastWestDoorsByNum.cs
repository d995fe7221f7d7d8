/*
 * Finds and applies occurrences of the rule addEastWestDoorsByNum, which takes three integer axis
 * ids. myMatch walks the graph's per-type edge and node lists. It binds an edge xde1 with its two
 * end nodes, then a second edge xde2 on the same axis with its end nodes. It then checks two
 * independent patterns in a raised isomorphy space (idpt_1 over rn1/rn2, idpt_0 over sn1/sn2), and
 * finally enumerates window edges xde3 and status nodes s, writing each combination into one
 * reused match list. Elements are flagged with an IS_MATCHED bit shifted by isoSpace while bound
 * and unflagged on backtrack, so every way out of the search must restore those bits. The Apply
 * variants call the match delegate and pass matches to the rule pattern's Modify; the object[]
 * overloads unpack parameters in the order targetAxisID, fromAxisID, toAxisID.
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
	/// One shared Instance holds the match list and the scratch independent-match records, so
	/// concurrent calls on Instance write into the same objects.
	/// </summary>
	public class Action_addEastWestDoorsByNum : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addEastWestDoorsByNum
	{
		/// <summary>
		/// Rule pattern singleton that supplies patternGraph to the base class and performs every
		/// rewrite through Modify.
		/// </summary>
		public Rule_addEastWestDoorsByNum _rulePattern;

		/// <summary>
		/// Cleared at the start of every myMatch call and returned as the result itself, so a
		/// result from an earlier call is emptied by the next search; callers must finish with or
		/// copy the matches before matching again.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addEastWestDoorsByNum.Match_addEastWestDoorsByNum, Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> matches;

		/// <summary>
		/// Single flag bit meaning "bound in the current search"; it is shifted left by isoSpace,
		/// so the main search (isoSpace 0) and an independent-pattern check (isoSpace 1) use
		/// different bits on the same element.
		/// </summary>
		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// Match and every Apply variant call through DynamicMatch rather than myMatch directly, so
		/// replacing the delegate changes the search for all of them.
		/// </summary>
		public Action_addEastWestDoorsByNum() : base() {
			_rulePattern = Rule_addEastWestDoorsByNum.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty array that the untyped Modify, ModifyAll, Apply and ApplyAll return on
			// success.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addEastWestDoorsByNum.Match_addEastWestDoorsByNum, Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum>(this);
		}


		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addEastWestDoorsByNum"; } }

		/// <summary>
		/// Built by the static initializer on first use of the class, which also takes
		/// Rule_addEastWestDoorsByNum.Instance at that point.
		/// </summary>
		private static Action_addEastWestDoorsByNum instance = new Action_addEastWestDoorsByNum();
		public static Action_addEastWestDoorsByNum Instance { get { return instance; } }

		/// <summary>
		/// Same parameter order as myMatch and the typed Match: target, from, to axis id.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Scratch records that the independent-pattern searches overwrite. When a full match is
		/// emitted, the current record is handed to that match and replaced by a copy, so later
		/// overwrites never alter an emitted match.
		/// </summary>
		private Rule_addEastWestDoorsByNum.Match_addEastWestDoorsByNum_idpt_0 matched_independent_addEastWestDoorsByNum_idpt_0 = new Rule_addEastWestDoorsByNum.Match_addEastWestDoorsByNum_idpt_0();
		private Rule_addEastWestDoorsByNum.Match_addEastWestDoorsByNum_idpt_1 matched_independent_addEastWestDoorsByNum_idpt_1 = new Rule_addEastWestDoorsByNum.Match_addEastWestDoorsByNum_idpt_1();
		#pragma warning disable 219
		/// <summary>
		/// Returns the shared list filled with up to maxMatches matches; maxMatches of zero or
		/// below means no limit.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Zero for the main search; raised to 1 only while idpt_1 or idpt_0 is being checked
			// and lowered again before any outer-level flag is touched.
			int isoSpace = 0;
			// Preset variable addEastWestDoorsByNum_var_targetAxisID
			int var_addEastWestDoorsByNum_var_targetAxisID = addEastWestDoorsByNum_var_targetAxisID;
			// Preset variable addEastWestDoorsByNum_var_toAxisID
			int var_addEastWestDoorsByNum_var_toAxisID = addEastWestDoorsByNum_var_toAxisID;
			// Preset variable addEastWestDoorsByNum_var_fromAxisID
			int var_addEastWestDoorsByNum_var_fromAxisID = addEastWestDoorsByNum_var_fromAxisID;
			// Lookup addEastWestDoorsByNum_edge_xde1 
			int type_id_candidate_edge_xde1 = 4;
			// Per-type lists are circular with a head sentinel: iteration starts after the head
			// and stops on returning to it, so an empty type list gives zero iterations.
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge_xde1 = graph.edgesByTypeHeads[type_id_candidate_edge_xde1], candidate_edge_xde1 = head_candidate_edge_xde1.lgspTypeNext; candidate_edge_xde1 != head_candidate_edge_xde1; candidate_edge_xde1 = candidate_edge_xde1.lgspTypeNext)
			{
				// Only this element's bit is saved. Restoring with flags & ~bit | prev keeps the
				// bit set if it was already set before, e.g. prev equal to the bit leaves it set,
				// and prev 0 clears it.
				uint prev__candidate_edge_xde1 = candidate_edge_xde1.lgspFlags & (IS_MATCHED << isoSpace);
				candidate_edge_xde1.lgspFlags |= IS_MATCHED << isoSpace;
				GRGEN_MODEL.IXDirectionEdge xde1 = (GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde1;
				// Condition 
				if(!xde1.Wall || xde1.Door || xde1.AxisID != var_addEastWestDoorsByNum_var_targetAxisID) {
					// Reached unless xde1 has Wall true, Door false and AxisID equal to
					// targetAxisID (e.g. target 2 with AxisID 3 fails); the mark is removed before
					// moving on.
					candidate_edge_xde1.lgspFlags = candidate_edge_xde1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_edge_xde1;
					continue;
				}
				// Implicit source/target addEastWestDoorsByNum_node_rn1 from addEastWestDoorsByNum_edge_xde1 
				for(int dir_xde1 = 0; dir_xde1 < 2; ++dir_xde1)
				{
					// Direction 0 takes the source, direction 1 the target, so xde1 is tried both
					// ways round, and an edge whose two ends both qualify yields candidates for
					// each.
					GRGEN_LGSP.LGSPNode candidate_node_rn1 = dir_xde1 == 0 ? candidate_edge_xde1.lgspSource : candidate_edge_xde1.lgspTarget;
					// Exact type id test (8 or 9) with no subtype check, unlike the isMyType test
					// used for sn1 and sn2.
					if(candidate_node_rn1.lgspType.TypeID != 8 && candidate_node_rn1.lgspType.TypeID != 9)
						continue;
					uint prev__candidate_node_rn1 = candidate_node_rn1.lgspFlags & (IS_MATCHED << isoSpace);
					candidate_node_rn1.lgspFlags |= IS_MATCHED << isoSpace;
					// Implicit theOther addEastWestDoorsByNum_node_sn1 from addEastWestDoorsByNum_edge_xde1 
					GRGEN_LGSP.LGSPNode candidate_node_sn1 = candidate_node_rn1 == candidate_edge_xde1.lgspSource ? candidate_edge_xde1.lgspTarget : candidate_edge_xde1.lgspSource;
					// sn1 is the opposite end and must pass NodeType_SpaceNode.isMyType and be
					// unbound; on a self-loop sn1 is rn1, already flagged, so it is rejected.
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_node_sn1.lgspType.TypeID]
						|| (candidate_node_sn1.lgspFlags & (IS_MATCHED << isoSpace)) != 0) {
						candidate_node_rn1.lgspFlags = candidate_node_rn1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_rn1;
						continue;
					}
					uint prev__candidate_node_sn1 = candidate_node_sn1.lgspFlags & (IS_MATCHED << isoSpace);
					candidate_node_sn1.lgspFlags |= IS_MATCHED << isoSpace;
					// Lookup addEastWestDoorsByNum_edge_xde2 
					int type_id_candidate_edge_xde2 = 4;
					// xde2 scans the same type id list as xde1.
					for(GRGEN_LGSP.LGSPEdge head_candidate_edge_xde2 = graph.edgesByTypeHeads[type_id_candidate_edge_xde2], candidate_edge_xde2 = head_candidate_edge_xde2.lgspTypeNext; candidate_edge_xde2 != head_candidate_edge_xde2; candidate_edge_xde2 = candidate_edge_xde2.lgspTypeNext)
					{
						// Bound edges are skipped, so xde2 is never xde1.
						if((candidate_edge_xde2.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
							continue;
						uint prev__candidate_edge_xde2 = candidate_edge_xde2.lgspFlags & (IS_MATCHED << isoSpace);
						candidate_edge_xde2.lgspFlags |= IS_MATCHED << isoSpace;
						// Condition 
						if(xde1.AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde2).AxisID) {
							// xde2 needs only the same AxisID as xde1; it has no Wall, Door or
							// target test.
							candidate_edge_xde2.lgspFlags = candidate_edge_xde2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_edge_xde2;
							continue;
						}
						// Implicit source/target addEastWestDoorsByNum_node_rn2 from addEastWestDoorsByNum_edge_xde2 
						for(int dir_xde2 = 0; dir_xde2 < 2; ++dir_xde2)
						{
							// rn2 may be either end of xde2, must have type id 8 or 9, and must be
							// unbound, so it differs from rn1 and sn1.
							GRGEN_LGSP.LGSPNode candidate_node_rn2 = dir_xde2 == 0 ? candidate_edge_xde2.lgspSource : candidate_edge_xde2.lgspTarget;
							if(candidate_node_rn2.lgspType.TypeID != 8 && candidate_node_rn2.lgspType.TypeID != 9)
								continue;
							if((candidate_node_rn2.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
								continue;
							uint prev__candidate_node_rn2 = candidate_node_rn2.lgspFlags & (IS_MATCHED << isoSpace);
							candidate_node_rn2.lgspFlags |= IS_MATCHED << isoSpace;
							// IndependentPattern idpt_1 
							bool found_idpt_1 = false;
							// idpt_1 is only an existence check. Raising isoSpace gives it a fresh
							// bit, and rn1 and rn2 are flagged there so the far ends of yde1 and
							// yde2 can be tested against them.
							++isoSpace;
							uint prev_idpt_1__candidate_node_rn1 = candidate_node_rn1.lgspFlags & (IS_MATCHED << isoSpace);
							candidate_node_rn1.lgspFlags |= IS_MATCHED << isoSpace;
							// rn1 was just flagged in the inner space, so this test fails only if
							// rn2 is the same node as rn1.
							if((candidate_node_rn2.lgspFlags & (IS_MATCHED << isoSpace)) == 0)
							{
								uint prev_idpt_1__candidate_node_rn2 = candidate_node_rn2.lgspFlags & (IS_MATCHED << isoSpace);
								candidate_node_rn2.lgspFlags |= IS_MATCHED << isoSpace;
								// Extend incoming/outgoing idpt_1_edge_yde2 from rn2 
								for(int dir_yde2 = 0; dir_yde2 < 2 && !found_idpt_1; ++dir_yde2)
								{
									// Walks rn2's incoming ring, then its outgoing ring; a null
									// head means no edges in that direction.
									GRGEN_LGSP.LGSPEdge head_candidate_idpt_1_edge_yde2 = dir_yde2 == 0 ? candidate_node_rn2.lgspInhead : candidate_node_rn2.lgspOuthead;
									if(head_candidate_idpt_1_edge_yde2 == null)
										continue;
									GRGEN_LGSP.LGSPEdge candidate_idpt_1_edge_yde2 = head_candidate_idpt_1_edge_yde2;
									do
									{
										// yde2 must have exact type id 5. It is flagged in the
										// inner space so that yde1 cannot be the same edge.
										if(candidate_idpt_1_edge_yde2.lgspType.TypeID == 5)
										{
											uint prev__candidate_idpt_1_edge_yde2 = candidate_idpt_1_edge_yde2.lgspFlags & (IS_MATCHED << isoSpace);
											candidate_idpt_1_edge_yde2.lgspFlags |= IS_MATCHED << isoSpace;
											// n2 must be unflagged in the inner space, i.e.
											// neither rn1 nor rn2. n2 itself is never flagged, so
											// n1 may still equal n2.
											GRGEN_LGSP.LGSPNode candidate_idpt_1_node_n2 = candidate_node_rn2 == candidate_idpt_1_edge_yde2.lgspSource ? candidate_idpt_1_edge_yde2.lgspTarget : candidate_idpt_1_edge_yde2.lgspSource;
											if((candidate_idpt_1_node_n2.lgspFlags & (IS_MATCHED << isoSpace)) == 0)
											{
												// Extend incoming/outgoing idpt_1_edge_yde1 from rn1 
												for(int dir_yde1 = 0; dir_yde1 < 2 && !found_idpt_1; ++dir_yde1)
												{
													GRGEN_LGSP.LGSPEdge head_candidate_idpt_1_edge_yde1 = dir_yde1 == 0 ? candidate_node_rn1.lgspInhead : candidate_node_rn1.lgspOuthead;
													if(head_candidate_idpt_1_edge_yde1 == null)
														continue;
													GRGEN_LGSP.LGSPEdge candidate_idpt_1_edge_yde1 = head_candidate_idpt_1_edge_yde1;
													do
													{
														// yde1 needs type id 5, must differ from yde2, and
														// needs an AxisID that is the negation of yde2's and
														// equals toAxisID. With toAxisID 3, yde1 AxisID 3
														// requires yde2 AxisID -3; yde2 AxisID 3 fails.
														if(candidate_idpt_1_edge_yde1.lgspType.TypeID == 5
															&& (candidate_idpt_1_edge_yde1.lgspFlags & (IS_MATCHED << isoSpace)) == 0
															&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_1_edge_yde1).AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_1_edge_yde2).AxisID * -1
															&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_1_edge_yde1).AxisID == var_addEastWestDoorsByNum_var_toAxisID)
														{
															GRGEN_LGSP.LGSPNode candidate_idpt_1_node_n1 = candidate_node_rn1 == candidate_idpt_1_edge_yde1.lgspSource ? candidate_idpt_1_edge_yde1.lgspTarget : candidate_idpt_1_edge_yde1.lgspSource;
															// Only rn1, rn2 and yde2 carry inner flags, so this
															// condition amounts to n1 being neither rn1 nor rn2.
															if((candidate_idpt_1_node_n1.lgspFlags & (IS_MATCHED << isoSpace)) == 0
																|| candidate_idpt_1_node_n1 != candidate_node_rn1 && candidate_idpt_1_node_n1 != candidate_node_rn2)
															{
																// The first witness found is recorded and the loops
																// stop, so each outer candidate carries exactly one
																// idpt_1 witness even if several exist.
																matched_independent_addEastWestDoorsByNum_idpt_1._node_rn1 = candidate_node_rn1;
																matched_independent_addEastWestDoorsByNum_idpt_1._node_n1 = candidate_idpt_1_node_n1;
																matched_independent_addEastWestDoorsByNum_idpt_1._node_rn2 = candidate_node_rn2;
																matched_independent_addEastWestDoorsByNum_idpt_1._node_n2 = candidate_idpt_1_node_n2;
																matched_independent_addEastWestDoorsByNum_idpt_1._edge_yde1 = candidate_idpt_1_edge_yde1;
																matched_independent_addEastWestDoorsByNum_idpt_1._edge_yde2 = candidate_idpt_1_edge_yde2;
																matched_independent_addEastWestDoorsByNum_idpt_1._var_toAxisID = var_addEastWestDoorsByNum_var_toAxisID;
																found_idpt_1 = true;
																break;
															}
														}
														// Advances along whichever ring, incoming or
														// outgoing, is being walked.
														candidate_idpt_1_edge_yde1 = dir_yde1 == 0 ? candidate_idpt_1_edge_yde1.lgspInNext : candidate_idpt_1_edge_yde1.lgspOutNext;
													}
													while(candidate_idpt_1_edge_yde1 != head_candidate_idpt_1_edge_yde1);
												}
											}
											// yde2 is unflagged before the next candidate is
											// tried, so a yde1 rejected for it can be
											// reconsidered.
											candidate_idpt_1_edge_yde2.lgspFlags = candidate_idpt_1_edge_yde2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_idpt_1_edge_yde2;
										}
										if(found_idpt_1)
											break;
										candidate_idpt_1_edge_yde2 = dir_yde2 == 0 ? candidate_idpt_1_edge_yde2.lgspInNext : candidate_idpt_1_edge_yde2.lgspOutNext;
									}
									while(candidate_idpt_1_edge_yde2 != head_candidate_idpt_1_edge_yde2);
								}
								// Inner flags are undone in reverse order of setting, and isoSpace
								// is lowered afterwards, because the outer-level restores below
								// depend on isoSpace being back at 0.
								candidate_node_rn2.lgspFlags = candidate_node_rn2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev_idpt_1__candidate_node_rn2;
							}
							candidate_node_rn1.lgspFlags = candidate_node_rn1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev_idpt_1__candidate_node_rn1;
							--isoSpace;
							// With no idpt_1 witness, rn2 is released in the outer space and the
							// next rn2 direction is tried.
							if(!found_idpt_1) {
								candidate_node_rn2.lgspFlags = candidate_node_rn2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_rn2;
								continue;
							}
							// Implicit theOther addEastWestDoorsByNum_node_sn2 from addEastWestDoorsByNum_edge_xde2 
							GRGEN_LGSP.LGSPNode candidate_node_sn2 = candidate_node_rn2 == candidate_edge_xde2.lgspSource ? candidate_edge_xde2.lgspTarget : candidate_edge_xde2.lgspSource;
							// sn2, the far end of xde2, must pass the space-node type test.
							if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_node_sn2.lgspType.TypeID]) {
								candidate_node_rn2.lgspFlags = candidate_node_rn2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_rn2;
								continue;
							}
							// sn2 is rejected only when it is flagged and is rn1 or rn2, so it may
							// be the same node as sn1.
							if((candidate_node_sn2.lgspFlags & (IS_MATCHED << isoSpace)) != 0
								&& (candidate_node_sn2 == candidate_node_rn1 || candidate_node_sn2 == candidate_node_rn2)) {
								candidate_node_rn2.lgspFlags = candidate_node_rn2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_rn2;
								continue;
							}
							// IndependentPattern idpt_0 
							bool found_idpt_0 = false;
							// idpt_0 checks the same shape over sn1 and sn2 using fromAxisID,
							// again in a fresh inner bit.
							++isoSpace;
							uint prev_idpt_0__candidate_node_sn1 = candidate_node_sn1.lgspFlags & (IS_MATCHED << isoSpace);
							candidate_node_sn1.lgspFlags |= IS_MATCHED << isoSpace;
							uint prev_idpt_0__candidate_node_sn2 = candidate_node_sn2.lgspFlags & (IS_MATCHED << isoSpace);
							candidate_node_sn2.lgspFlags |= IS_MATCHED << isoSpace;
							// Extend incoming/outgoing idpt_0_edge_yde2 from sn2 
							for(int dir_yde2 = 0; dir_yde2 < 2 && !found_idpt_0; ++dir_yde2)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_idpt_0_edge_yde2 = dir_yde2 == 0 ? candidate_node_sn2.lgspInhead : candidate_node_sn2.lgspOuthead;
								if(head_candidate_idpt_0_edge_yde2 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_idpt_0_edge_yde2 = head_candidate_idpt_0_edge_yde2;
								do
								{
									// Unlike idpt_1, yde2 is not flagged here, and yde1's test has
									// no flag check, so yde1 is not excluded from being yde2.
									if(candidate_idpt_0_edge_yde2.lgspType.TypeID == 5)
									{
										GRGEN_LGSP.LGSPNode candidate_idpt_0_node_n2 = candidate_node_sn2 == candidate_idpt_0_edge_yde2.lgspSource ? candidate_idpt_0_edge_yde2.lgspTarget : candidate_idpt_0_edge_yde2.lgspSource;
										// n2 must not be sn1 or sn2, the only nodes flagged in
										// this inner space.
										if((candidate_idpt_0_node_n2.lgspFlags & (IS_MATCHED << isoSpace)) == 0)
										{
											// Extend incoming/outgoing idpt_0_edge_yde1 from sn1 
											for(int dir_yde1 = 0; dir_yde1 < 2 && !found_idpt_0; ++dir_yde1)
											{
												GRGEN_LGSP.LGSPEdge head_candidate_idpt_0_edge_yde1 = dir_yde1 == 0 ? candidate_node_sn1.lgspInhead : candidate_node_sn1.lgspOuthead;
												if(head_candidate_idpt_0_edge_yde1 == null)
													continue;
												GRGEN_LGSP.LGSPEdge candidate_idpt_0_edge_yde1 = head_candidate_idpt_0_edge_yde1;
												do
												{
													// Example with fromAxisID -1: yde1 AxisID -1 passes
													// when yde2 AxisID is 1.
													if(candidate_idpt_0_edge_yde1.lgspType.TypeID == 5
														&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_0_edge_yde1).AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_0_edge_yde2).AxisID * -1
														&& ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_0_edge_yde1).AxisID == var_addEastWestDoorsByNum_var_fromAxisID)
													{
														GRGEN_LGSP.LGSPNode candidate_idpt_0_node_n1 = candidate_node_sn1 == candidate_idpt_0_edge_yde1.lgspSource ? candidate_idpt_0_edge_yde1.lgspTarget : candidate_idpt_0_edge_yde1.lgspSource;
														if((candidate_idpt_0_node_n1.lgspFlags & (IS_MATCHED << isoSpace)) == 0
															|| candidate_idpt_0_node_n1 != candidate_node_sn1 && candidate_idpt_0_node_n1 != candidate_node_sn2)
														{
															// The first witness is kept and the search stops, as
															// for idpt_1.
															matched_independent_addEastWestDoorsByNum_idpt_0._node_sn1 = candidate_node_sn1;
															matched_independent_addEastWestDoorsByNum_idpt_0._node_n1 = candidate_idpt_0_node_n1;
															matched_independent_addEastWestDoorsByNum_idpt_0._node_sn2 = candidate_node_sn2;
															matched_independent_addEastWestDoorsByNum_idpt_0._node_n2 = candidate_idpt_0_node_n2;
															matched_independent_addEastWestDoorsByNum_idpt_0._edge_yde1 = candidate_idpt_0_edge_yde1;
															matched_independent_addEastWestDoorsByNum_idpt_0._edge_yde2 = candidate_idpt_0_edge_yde2;
															matched_independent_addEastWestDoorsByNum_idpt_0._var_fromAxisID = var_addEastWestDoorsByNum_var_fromAxisID;
															found_idpt_0 = true;
															break;
														}
													}
													candidate_idpt_0_edge_yde1 = dir_yde1 == 0 ? candidate_idpt_0_edge_yde1.lgspInNext : candidate_idpt_0_edge_yde1.lgspOutNext;
												}
												while(candidate_idpt_0_edge_yde1 != head_candidate_idpt_0_edge_yde1);
											}
										}
									}
									if(found_idpt_0)
										break;
									candidate_idpt_0_edge_yde2 = dir_yde2 == 0 ? candidate_idpt_0_edge_yde2.lgspInNext : candidate_idpt_0_edge_yde2.lgspOutNext;
								}
								while(candidate_idpt_0_edge_yde2 != head_candidate_idpt_0_edge_yde2);
							}
							// The reverse order matters when sn2 is sn1. The second save then
							// captured the bit already set, so restoring sn2 leaves it set, and
							// restoring sn1 with its saved 0 clears it.
							candidate_node_sn2.lgspFlags = candidate_node_sn2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev_idpt_0__candidate_node_sn2;
							candidate_node_sn1.lgspFlags = candidate_node_sn1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev_idpt_0__candidate_node_sn1;
							--isoSpace;
							// With no idpt_0 witness, rn2 is released and the next candidate is
							// tried.
							if(!found_idpt_0) {
								candidate_node_rn2.lgspFlags = candidate_node_rn2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_rn2;
								continue;
							}
							// Lookup addEastWestDoorsByNum_edge_xde3 
							int type_id_candidate_edge_xde3 = 4;
							// xde3 scans the same type id list as xde1 and xde2.
							for(GRGEN_LGSP.LGSPEdge head_candidate_edge_xde3 = graph.edgesByTypeHeads[type_id_candidate_edge_xde3], candidate_edge_xde3 = head_candidate_edge_xde3.lgspTypeNext; candidate_edge_xde3 != head_candidate_edge_xde3; candidate_edge_xde3 = candidate_edge_xde3.lgspTypeNext)
							{
								// Bound edges are skipped, so xde3 is neither xde1 nor xde2. xde3,
								// _node0 and s are never flagged themselves.
								if((candidate_edge_xde3.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
									continue;
								// Condition 
								if(!((GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde3).Window
									|| xde1.AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde3).AxisID)
									continue;
								// Implicit source/target addEastWestDoorsByNum_node__node0 from addEastWestDoorsByNum_edge_xde3 
								for(int dir_xde3 = 0; dir_xde3 < 2; ++dir_xde3)
								{
									// _node0 must have exact type id 6. Both ends are tried, so an
									// xde3 with two such ends yields two matches for every s.
									GRGEN_LGSP.LGSPNode candidate_node__node0 = dir_xde3 == 0 ? candidate_edge_xde3.lgspSource : candidate_edge_xde3.lgspTarget;
									if(candidate_node__node0.lgspType.TypeID != 6)
										continue;
									// Lookup addEastWestDoorsByNum_node_s 
									int type_id_candidate_node_s = 1;
									// Every node with type id 1 whose State is OPENINGS yields its
									// own match, so the result count is the number of (xde3,
									// _node0) pairs times the number of such status nodes, for
									// each outer binding.
									for(GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s], candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s != head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
									{
										// Condition 
										if(((GRGEN_MODEL.IStatusNode)candidate_node_s).State != GRGEN_MODEL.ENUM_States.OPENINGS)
											continue;
										// Reuses a match object held by the list; it does not
										// count until the commit call below runs after all fields
										// are set.
										Rule_addEastWestDoorsByNum.Match_addEastWestDoorsByNum match = matches.GetNextUnfilledPosition();
										match._node_sn1 = candidate_node_sn1;
										match._node_rn1 = candidate_node_rn1;
										match._node_sn2 = candidate_node_sn2;
										match._node_rn2 = candidate_node_rn2;
										match._node__node0 = candidate_node__node0;
										match._node_s = candidate_node_s;
										match._edge_xde1 = candidate_edge_xde1;
										match._edge_xde2 = candidate_edge_xde2;
										match._edge_xde3 = candidate_edge_xde3;
										match._var_targetAxisID = var_addEastWestDoorsByNum_var_targetAxisID;
										match._var_toAxisID = var_addEastWestDoorsByNum_var_toAxisID;
										match._var_fromAxisID = var_addEastWestDoorsByNum_var_fromAxisID;
										match._idpt_0 = matched_independent_addEastWestDoorsByNum_idpt_0;
										// The copy becomes the new scratch record, so the record
										// now owned by this match stays unchanged when the search
										// continues.
										matched_independent_addEastWestDoorsByNum_idpt_0 = new Rule_addEastWestDoorsByNum.Match_addEastWestDoorsByNum_idpt_0(matched_independent_addEastWestDoorsByNum_idpt_0);
										// Links the independent match back to the match that
										// contains it.
										match._idpt_0.SetMatchOfEnclosingPattern(match);
										match._idpt_1 = matched_independent_addEastWestDoorsByNum_idpt_1;
										matched_independent_addEastWestDoorsByNum_idpt_1 = new Rule_addEastWestDoorsByNum.Match_addEastWestDoorsByNum_idpt_1(matched_independent_addEastWestDoorsByNum_idpt_1);
										match._idpt_1.SetMatchOfEnclosingPattern(match);
										matches.PositionWasFilledFixIt();
										// if enough matches were found, we leave
										if(maxMatches > 0 && matches.Count >= maxMatches)
										{
											// Calls MoveHeadAfter on the four elements taken from
											// type lists, then clears the outer-space bit of every
											// element still flagged. Without that clearing, stale
											// IS_MATCHED bits would make later searches skip those
											// elements.
											graph.MoveHeadAfter(candidate_node_s);
											graph.MoveHeadAfter(candidate_edge_xde3);
											graph.MoveHeadAfter(candidate_edge_xde2);
											graph.MoveHeadAfter(candidate_edge_xde1);
											candidate_node_rn2.lgspFlags = candidate_node_rn2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_rn2;
											candidate_edge_xde2.lgspFlags = candidate_edge_xde2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_edge_xde2;
											candidate_node_sn1.lgspFlags = candidate_node_sn1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_sn1;
											candidate_node_rn1.lgspFlags = candidate_node_rn1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_rn1;
											candidate_edge_xde1.lgspFlags = candidate_edge_xde1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_edge_xde1;
											return matches;
										}
									}
								}
							}
							// Normal backtracking: each flagged element is restored as its loop
							// level finishes, innermost first.
							candidate_node_rn2.lgspFlags = candidate_node_rn2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_rn2;
						}
						candidate_edge_xde2.lgspFlags = candidate_edge_xde2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_edge_xde2;
					}
					candidate_node_sn1.lgspFlags = candidate_node_sn1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_sn1;
					candidate_node_rn1.lgspFlags = candidate_node_rn1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_node_rn1;
				}
				candidate_edge_xde1.lgspFlags = candidate_edge_xde1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate_edge_xde1;
			}
			// Count is 0 when nothing matched; the list is still the shared instance.
			return matches;
		}
		#pragma warning restore 219
		/// <summary>
		/// Untyped view of the same rule pattern that rulePattern returns.
		/// </summary>
		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}
		/// <summary>
		/// The cast throws InvalidCastException for an environment that is not an
		/// LGSPActionExecutionEnvironment.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEastWestDoorsByNum_var_targetAxisID, addEastWestDoorsByNum_var_fromAxisID, addEastWestDoorsByNum_var_toAxisID);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Modifies each match in the given list in enumeration order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> matches)
		{
			foreach(Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for one match and rewrites it; returns false with no change when there is none.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoorsByNum_var_targetAxisID, addEastWestDoorsByNum_var_fromAxisID, addEastWestDoorsByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches, up to maxMatches, are collected before the first Modify runs, and then each
		/// is rewritten in order.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEastWestDoorsByNum_var_targetAxisID, addEastWestDoorsByNum_var_fromAxisID, addEastWestDoorsByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			foreach(Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Alternates a one-match search with a rewrite until a search finds nothing. It returns
		/// true even after zero rewrites, and ends only once the rewrites leave no further match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoorsByNum_var_targetAxisID, addEastWestDoorsByNum_var_fromAxisID, addEastWestDoorsByNum_var_toAxisID);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Same loop as ApplyStar, but returns false when the first search already finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoorsByNum_var_targetAxisID, addEastWestDoorsByNum_var_fromAxisID, addEastWestDoorsByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoorsByNum_var_targetAxisID, addEastWestDoorsByNum_var_fromAxisID, addEastWestDoorsByNum_var_toAxisID);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Example with min 2 and max 5: if the search fails on the third attempt (i = 2), the
		/// result is true; if it fails on the second (i = 1), the result is false. After max
		/// rewrites it returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestDoorsByNum_var_targetAxisID, addEastWestDoorsByNum_var_fromAxisID, addEastWestDoorsByNum_var_toAxisID);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Casting throws IndexOutOfRangeException for fewer than three entries and
		/// InvalidCastException for an entry that is not a boxed int.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
		/// <summary>
		/// Casts the match to the rule's match interface and returns the empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Throws unconditionally; callers must use the overload that passes the three axis ids.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Returns ReturnArray on success and null when no match was found, which lets untyped
		/// callers tell the two apart.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Same success/null convention as Apply; maxMatches follows the rule in ApplyAll.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Passes ApplyStar's result through, which is always true.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Passes through ApplyPlus's false when not even one match was found.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// Same min/max result rules as the typed ApplyMinMax.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
	}
}
