/*
 * Finds places in the graph that match a rule pattern anchored at a given edge, and applies the
 * rule's rewrite to them. myMatch, reached through DynamicMatch, binds the edge's two ends and
 * checks three independent subpatterns of typed edges with Offset and AxisID conditions. It then
 * searches for a second edge with the same AxisID and records one match per status node whose
 * State is REALIGN, in a list that is reused and cleared on every search. Elements are marked as
 * bound by setting a flag bit in lgspFlags, shifted by an isomorphy-space counter, and each mark
 * is restored on the way out. The Apply family calls the matcher with a match limit and passes the
 * matches to the rule pattern's Modify; the object[] overloads unpack a two-element parameter
 * array into the typed versions.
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
	/// Searches on one instance share the match list and the scratch witness fields, so a returned
	/// match list is only valid until the next search on the same instance.
	/// </summary>
	public class Action_realignXEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_realignXEdge
	{
		/// <summary>
		/// Supplies patternGraph to the base action and performs the rewrite for every Modify and
		/// Apply path.
		/// </summary>
		public Rule_realignXEdge _rulePattern;
		
		/// <summary>
		/// The result that myMatch returns; it is cleared at the start of each search, so a caller
		/// holding it across a second search sees its contents replaced.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_realignXEdge.Match_realignXEdge, Rule_realignXEdge.IMatch_realignXEdge> matches;
		
		/// <summary>
		/// maxMatches of zero or less means no limit, because the early exit only fires when
		/// maxMatches &gt; 0.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv
			, int maxMatches
			, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1
			, double realignXEdge_var_offset  );
		/// <summary>
		/// Assigned myMatch by the constructor; every typed and object[] entry point calls through
		/// this delegate, so assigning another matcher redirects all of them.
		/// </summary>
		public MatchInvoker DynamicMatch; // dynamic interface without object type
		
		/// <summary>
		/// Created during type initialization and exposed through Instance.
		/// </summary>
		private static Action_realignXEdge instance = new Action_realignXEdge();

		/// <summary>
		/// Scratch witnesses for the three independent subpatterns; the search writes their fields,
		/// and when a full match is recorded the current object is handed to that match and the
		/// field is replaced.
		/// </summary>
		private Rule_realignXEdge.Match_realignXEdge_idpt_0 matched_independent_realignXEdge_idpt_0 = new Rule_realignXEdge.Match_realignXEdge_idpt_0();
		private Rule_realignXEdge.Match_realignXEdge_idpt_1 matched_independent_realignXEdge_idpt_1 = new Rule_realignXEdge.Match_realignXEdge_idpt_1();
		private Rule_realignXEdge.Match_realignXEdge_idpt_2 matched_independent_realignXEdge_idpt_2 = new Rule_realignXEdge.Match_realignXEdge_idpt_2();
		
		/// <summary>
		/// ReturnArray is empty because the rule yields no values; the object[] Modify and Apply
		/// wrappers return it on success.
		/// </summary>
		public Action_realignXEdge()
		{
			_rulePattern = Rule_realignXEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[] {  };
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_realignXEdge.Match_realignXEdge, Rule_realignXEdge.IMatch_realignXEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "realignXEdge"; } }
		
		public static Action_realignXEdge Instance { get { return instance; } }
		
		/// <summary>
		/// Binds the anchor and tries each of its ends as rn1, with the other end as sn1, then
		/// checks independent 0. Next it scans every type-4 edge as xde2 and tries each of its ends
		/// as rn2, checking independent 2. It then derives sn2, checks independent 1, and emits one
		/// match per REALIGN status node. Every continue, loop end or early return puts back the
		/// flag bit saved in the matching prev__ variable.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset)
		{
			const uint isMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;
			// The same list object is reused, so matches from an earlier call on this instance are
			// dropped here.
			matches.Clear();
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Space 0 belongs to the main pattern. It is raised by one while an independent
			// subpattern is searched and lowered afterwards, so every flag test uses the current
			// space's bit.
			int isoSpace = 0;
			
			// Preset variable realignXEdge_var_offset 
			double var_offset = (double)(realignXEdge_var_offset);
			// Preset realignXEdge_edge_xde1 
			GRGEN_LGSP.LGSPEdge edge_xde1 = (GRGEN_LGSP.LGSPEdge)realignXEdge_edge_xde1;
			// The anchor must have exactly type ID 4; any other type returns the empty list before
			// any flag is touched. A null anchor fails at this dereference.
			if(edge_xde1.lgspType.TypeID!=4) {
				return matches;
			}
			// Save-and-set idiom used throughout: prev holds the bit as it was, and the restore
			// (flags & ~bit) | prev puts it back. Example: if the bit was already set, prev equals
			// the bit and the restore leaves it set; if it was clear, prev is 0 and the restore
			// clears it.
			uint prev__candidate_edge_xde1 = edge_xde1.lgspFlags & (isMatchedFlag << isoSpace);
			edge_xde1.lgspFlags |= isMatchedFlag << isoSpace;
			// Extend source or target realignXEdge_node_rn1 from realignXEdge_edge_xde1 
			for(int i = 0; i < 2; ++i)
			{
				// i == 0 binds rn1 to the source and i == 1 to the target, so the anchor matches
				// in either orientation. One structure can therefore yield matches with rn1 and
				// sn1 swapped.
				GRGEN_LGSP.LGSPNode node_rn1 = i == 0 ? edge_xde1.lgspSource : edge_xde1.lgspTarget;
				// rn1 must have type ID 8 or 9; otherwise this orientation is skipped before
				// anything is flagged.
				if(node_rn1.lgspType.TypeID!=8 && node_rn1.lgspType.TypeID!=9) {
					continue;
				}
				uint prev__candidate_node_rn1 = node_rn1.lgspFlags & (isMatchedFlag << isoSpace);
				node_rn1.lgspFlags |= isMatchedFlag << isoSpace;
				// Implicit TheOther realignXEdge_node_sn1 from realignXEdge_edge_xde1 
				GRGEN_LGSP.LGSPNode node_sn1 = node_rn1 == edge_xde1.lgspSource ? edge_xde1.lgspTarget : edge_xde1.lgspSource;
				// sn1, the anchor's other end, has the same type restriction; rn1 is already
				// flagged, so its mark is undone before the next orientation is tried.
				if(node_sn1.lgspType.TypeID!=8 && node_sn1.lgspType.TypeID!=9) {
					node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn1;
					continue;
				}
				// Rejects a sn1 that is already bound; for a self-loop anchor this always applies,
				// because sn1 is then rn1.
				if((node_sn1.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
					node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn1;
					continue;
				}
				uint prev__candidate_node_sn1 = node_sn1.lgspFlags & (isMatchedFlag << isoSpace);
				node_sn1.lgspFlags |= isMatchedFlag << isoSpace;
				
				// Independent realignXEdge_idpt_0 
				bool found_idpt_0 = false;
				// Each independent subpattern searches in its own isomorphy space: the flag is
				// shifted one bit higher, so elements bound in the main pattern do not block reuse
				// inside the subpattern. With isoSpace 1 the bit is IS_MATCHED << 1 = 4096.
				++isoSpace;
				// sn1 and rn1 are the subpattern's preset nodes. sn1 is marked in space 1, and the
				// test below requires rn1 to be unmarked there, so the two must be distinct in
				// this space as well.
				uint prev_idpt_0__candidate_node_sn1 = node_sn1.lgspFlags & (isMatchedFlag << isoSpace);
				node_sn1.lgspFlags |= isMatchedFlag << isoSpace;
				if((node_rn1.lgspFlags & (isMatchedFlag << isoSpace))==0)
				{
					// Extend IncomingOrOutgoing realignXEdge_idpt_0_edge_yde21 from realignXEdge_node_rn1 
					for(int inout_index_0=0; !found_idpt_0 && inout_index_0<2; ++inout_index_0)
					{
						// Index 0 walks rn1's incoming ring and index 1 its outgoing ring; the
						// !found_idpt_0 term stops both once the first witness is found.
						GRGEN_LGSP.LGSPEdge head_candidate_idpt_0_edge_yde21 = inout_index_0==0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
						if(head_candidate_idpt_0_edge_yde21 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_idpt_0_edge_yde21 = head_candidate_idpt_0_edge_yde21;
							// Incidence rings are circular: the do-while starts at the head and
							// stops on returning to it. A continue inside jumps to the while
							// condition, so it still advances to the next edge.
							do
							{
								// Only edges of type ID 5 qualify, for each of this subpattern's
								// four edges.
								if(candidate_idpt_0_edge_yde21.lgspType.TypeID!=5) {
									continue;
								}
								uint prev__candidate_idpt_0_edge_yde21 = candidate_idpt_0_edge_yde21.lgspFlags & (isMatchedFlag << isoSpace);
								candidate_idpt_0_edge_yde21.lgspFlags |= isMatchedFlag << isoSpace;
								// Extend IncomingOrOutgoing realignXEdge_idpt_0_edge_yde22 from realignXEdge_node_rn1 
								for(int inout_index_1=0; !found_idpt_0 && inout_index_1<2; ++inout_index_1)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_idpt_0_edge_yde22 = inout_index_1==0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
									if(head_candidate_idpt_0_edge_yde22 != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_idpt_0_edge_yde22 = head_candidate_idpt_0_edge_yde22;
										do
										{
											if(candidate_idpt_0_edge_yde22.lgspType.TypeID!=5) {
												continue;
											}
											// yde22 must differ from yde21, which is marked in
											// this space; likewise yde12 must differ from both,
											// and yde11 from all three.
											if((candidate_idpt_0_edge_yde22.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
												continue;
											}
											uint prev__candidate_idpt_0_edge_yde22 = candidate_idpt_0_edge_yde22.lgspFlags & (isMatchedFlag << isoSpace);
											candidate_idpt_0_edge_yde22.lgspFlags |= isMatchedFlag << isoSpace;
											// Extend IncomingOrOutgoing realignXEdge_idpt_0_edge_yde12 from realignXEdge_node_sn1 
											for(int inout_index_2=0; !found_idpt_0 && inout_index_2<2; ++inout_index_2)
											{
												GRGEN_LGSP.LGSPEdge head_candidate_idpt_0_edge_yde12 = inout_index_2==0 ? node_sn1.lgspInhead : node_sn1.lgspOuthead;
												if(head_candidate_idpt_0_edge_yde12 != null)
												{
													GRGEN_LGSP.LGSPEdge candidate_idpt_0_edge_yde12 = head_candidate_idpt_0_edge_yde12;
													do
													{
														if(candidate_idpt_0_edge_yde12.lgspType.TypeID!=5) {
															continue;
														}
														if((candidate_idpt_0_edge_yde12.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
															continue;
														}
														uint prev__candidate_idpt_0_edge_yde12 = candidate_idpt_0_edge_yde12.lgspFlags & (isMatchedFlag << isoSpace);
														// Marked before the Offset test so that yde11 cannot
														// reuse this edge; a failed test removes the mark
														// immediately.
														candidate_idpt_0_edge_yde12.lgspFlags |= isMatchedFlag << isoSpace;
														// Condition 
														if(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_0_edge_yde12).Offset != ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_0_edge_yde22).Offset) {
															candidate_idpt_0_edge_yde12.lgspFlags = (candidate_idpt_0_edge_yde12.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_idpt_0_edge_yde12;
															continue;
														}
														// Extend IncomingOrOutgoing realignXEdge_idpt_0_edge_yde11 from realignXEdge_node_sn1 
														for(int inout_index_3=0; !found_idpt_0 && inout_index_3<2; ++inout_index_3)
														{
															GRGEN_LGSP.LGSPEdge head_candidate_idpt_0_edge_yde11 = inout_index_3==0 ? node_sn1.lgspInhead : node_sn1.lgspOuthead;
															if(head_candidate_idpt_0_edge_yde11 != null)
															{
																GRGEN_LGSP.LGSPEdge candidate_idpt_0_edge_yde11 = head_candidate_idpt_0_edge_yde11;
																do
																{
																	if(candidate_idpt_0_edge_yde11.lgspType.TypeID!=5) {
																		continue;
																	}
																	if((candidate_idpt_0_edge_yde11.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
																		continue;
																	}
																	// Condition 
																	if(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_0_edge_yde11).Offset != ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_0_edge_yde21).Offset) {
																		continue;
																	}
																	// Both Offset tests passed: yde12 equals yde22 and
																	// yde11 equals yde21, pairing sn1's edges with
																	// rn1's. Example: yde21 = 2.0 and yde22 = 5.0
																	// require yde12 = 5.0 and yde11 = 2.0. The witness
																	// goes into the scratch object, and found_idpt_0
																	// ends all four loops.
																	matched_independent_realignXEdge_idpt_0._node_sn1 = node_sn1;
																	matched_independent_realignXEdge_idpt_0._node_rn1 = node_rn1;
																	matched_independent_realignXEdge_idpt_0._edge_yde11 = candidate_idpt_0_edge_yde11;
																	matched_independent_realignXEdge_idpt_0._edge_yde12 = candidate_idpt_0_edge_yde12;
																	matched_independent_realignXEdge_idpt_0._edge_yde21 = candidate_idpt_0_edge_yde21;
																	matched_independent_realignXEdge_idpt_0._edge_yde22 = candidate_idpt_0_edge_yde22;
																	found_idpt_0 = true;
																	break;
																}
																while( (candidate_idpt_0_edge_yde11 = inout_index_3==0 ? candidate_idpt_0_edge_yde11.lgspInNext : candidate_idpt_0_edge_yde11.lgspOutNext) != head_candidate_idpt_0_edge_yde11 );
															}
														}
														// Each loop level unmarks its own edge before
														// deciding whether to stop, so a found witness
														// leaves no space-1 edge marks behind.
														candidate_idpt_0_edge_yde12.lgspFlags = (candidate_idpt_0_edge_yde12.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_idpt_0_edge_yde12;
														if(found_idpt_0) {
															break;
														}
													}
													while( (candidate_idpt_0_edge_yde12 = inout_index_2==0 ? candidate_idpt_0_edge_yde12.lgspInNext : candidate_idpt_0_edge_yde12.lgspOutNext) != head_candidate_idpt_0_edge_yde12 );
												}
											}
											candidate_idpt_0_edge_yde22.lgspFlags = (candidate_idpt_0_edge_yde22.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_idpt_0_edge_yde22;
											if(found_idpt_0) {
												break;
											}
										}
										while( (candidate_idpt_0_edge_yde22 = inout_index_1==0 ? candidate_idpt_0_edge_yde22.lgspInNext : candidate_idpt_0_edge_yde22.lgspOutNext) != head_candidate_idpt_0_edge_yde22 );
									}
								}
								candidate_idpt_0_edge_yde21.lgspFlags = (candidate_idpt_0_edge_yde21.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_idpt_0_edge_yde21;
								if(found_idpt_0) {
									break;
								}
							}
							while( (candidate_idpt_0_edge_yde21 = inout_index_0==0 ? candidate_idpt_0_edge_yde21.lgspInNext : candidate_idpt_0_edge_yde21.lgspOutNext) != head_candidate_idpt_0_edge_yde21 );
						}
					}
				}
				// Leaves space 1: sn1's space-1 mark is undone and isoSpace returns to 0 before
				// the main-space marks are used again.
				node_sn1.lgspFlags = (node_sn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev_idpt_0__candidate_node_sn1;
				--isoSpace;
				// Without a witness this orientation cannot match, so both main-space node marks
				// are restored before the other end is tried.
				if(!found_idpt_0) {
					node_sn1.lgspFlags = (node_sn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_sn1;
					node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn1;
					continue;
				}
				
				// Lookup realignXEdge_edge_xde2 
				int type_id_candidate_edge_xde2 = 4;
				// The type-4 entry is a sentinel head of the ring of all edges of that type; the
				// loop starts after it and ends on returning to it, so the head is never a
				// candidate.
				GRGEN_LGSP.LGSPEdge head_candidate_edge_xde2 = graph.edgesByTypeHeads[type_id_candidate_edge_xde2];
				for(GRGEN_LGSP.LGSPEdge candidate_edge_xde2 = head_candidate_edge_xde2.lgspTypeNext; candidate_edge_xde2 != head_candidate_edge_xde2; candidate_edge_xde2 = candidate_edge_xde2.lgspTypeNext)
				{
					// Skips edges bound in the main space, which excludes xde1 itself.
					if((candidate_edge_xde2.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
						continue;
					}
					// Condition 
					if(((GRGEN_MODEL.IXDirectionEdge)edge_xde1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde2).AxisID) {
						// xde2 must share xde1's AxisID. var_offset plays no part in any test in
						// this matcher; it is only copied into each match.
						continue;
					}
					// Extend source or target realignXEdge_node_rn2 from realignXEdge_edge_xde2 
					for(int j = 0; j < 2; ++j)
					{
						// As with xde1, both ends of xde2 are tried as rn2.
						GRGEN_LGSP.LGSPNode node_rn2 = j == 0 ? candidate_edge_xde2.lgspSource : candidate_edge_xde2.lgspTarget;
						if(node_rn2.lgspType.TypeID!=8 && node_rn2.lgspType.TypeID!=9) {
							continue;
						}
						// rn2 must differ from rn1 and sn1, which hold main-space marks at this
						// point.
						if((node_rn2.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
							continue;
						}
						uint prev__candidate_node_rn2 = node_rn2.lgspFlags & (isMatchedFlag << isoSpace);
						node_rn2.lgspFlags |= isMatchedFlag << isoSpace;
						
						// Independent realignXEdge_idpt_2 
						bool found_idpt_2 = false;
						// Independent 2 runs in space 1 with rn1 and rn2 as presets. If rn2 is
						// already marked in that space, the body is skipped and found_idpt_2 stays
						// false.
						++isoSpace;
						uint prev_idpt_2__candidate_node_rn1 = node_rn1.lgspFlags & (isMatchedFlag << isoSpace);
						node_rn1.lgspFlags |= isMatchedFlag << isoSpace;
						if((node_rn2.lgspFlags & (isMatchedFlag << isoSpace))==0)
						{
							uint prev_idpt_2__candidate_node_rn2 = node_rn2.lgspFlags & (isMatchedFlag << isoSpace);
							node_rn2.lgspFlags |= isMatchedFlag << isoSpace;
							// Extend IncomingOrOutgoing realignXEdge_idpt_2_edge_yde2 from realignXEdge_node_rn2 
							for(int inout_index_4=0; !found_idpt_2 && inout_index_4<2; ++inout_index_4)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_idpt_2_edge_yde2 = inout_index_4==0 ? node_rn2.lgspInhead : node_rn2.lgspOuthead;
								if(head_candidate_idpt_2_edge_yde2 != null)
								{
									GRGEN_LGSP.LGSPEdge candidate_idpt_2_edge_yde2 = head_candidate_idpt_2_edge_yde2;
									do
									{
										if(candidate_idpt_2_edge_yde2.lgspType.TypeID!=5) {
											continue;
										}
										uint prev__candidate_idpt_2_edge_yde2 = candidate_idpt_2_edge_yde2.lgspFlags & (isMatchedFlag << isoSpace);
										candidate_idpt_2_edge_yde2.lgspFlags |= isMatchedFlag << isoSpace;
										// Implicit TheOther realignXEdge_idpt_2_node_n2 from realignXEdge_idpt_2_edge_yde2 
										GRGEN_LGSP.LGSPNode idpt_2_node_n2 = node_rn2 == candidate_idpt_2_edge_yde2.lgspSource ? candidate_idpt_2_edge_yde2.lgspTarget : candidate_idpt_2_edge_yde2.lgspSource;
										// n2 is yde2's far end from rn2. The nodes marked in this
										// space are rn1 and rn2, so a self-loop at rn2 or an edge
										// joining rn2 to rn1 is rejected.
										if((idpt_2_node_n2.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
											candidate_idpt_2_edge_yde2.lgspFlags = (candidate_idpt_2_edge_yde2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_idpt_2_edge_yde2;
											continue;
										}
										// Extend IncomingOrOutgoing realignXEdge_idpt_2_edge_yde1 from realignXEdge_node_rn1 
										for(int inout_index_5=0; !found_idpt_2 && inout_index_5<2; ++inout_index_5)
										{
											GRGEN_LGSP.LGSPEdge head_candidate_idpt_2_edge_yde1 = inout_index_5==0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
											if(head_candidate_idpt_2_edge_yde1 != null)
											{
												GRGEN_LGSP.LGSPEdge candidate_idpt_2_edge_yde1 = head_candidate_idpt_2_edge_yde1;
												do
												{
													if(candidate_idpt_2_edge_yde1.lgspType.TypeID!=5) {
														continue;
													}
													if((candidate_idpt_2_edge_yde1.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
														continue;
													}
													// Condition 
													if(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_2_edge_yde1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_2_edge_yde2).AxisID * -1) {
														// The AxisIDs must be negations of each other:
														// yde2.AxisID 3 requires yde1.AxisID -3, and 0 pairs
														// only with 0.
														continue;
													}
													// Implicit TheOther realignXEdge_idpt_2_node_n1 from realignXEdge_idpt_2_edge_yde1 
													GRGEN_LGSP.LGSPNode idpt_2_node_n1 = node_rn1 == candidate_idpt_2_edge_yde1.lgspSource ? candidate_idpt_2_edge_yde1.lgspTarget : candidate_idpt_2_edge_yde1.lgspSource;
													// n1 is rejected only when it is marked and also
													// equal to rn1 or rn2, so a self-loop at rn1 or an
													// edge from rn1 to rn2 fails.
													if((idpt_2_node_n1.lgspFlags & (isMatchedFlag << isoSpace))!=0
														&& (idpt_2_node_n1 == node_rn1 || idpt_2_node_n1 == node_rn2)) {
														continue;
													}
													matched_independent_realignXEdge_idpt_2._node_rn1 = node_rn1;
													matched_independent_realignXEdge_idpt_2._node_n1 = idpt_2_node_n1;
													matched_independent_realignXEdge_idpt_2._node_rn2 = node_rn2;
													matched_independent_realignXEdge_idpt_2._node_n2 = idpt_2_node_n2;
													matched_independent_realignXEdge_idpt_2._edge_yde1 = candidate_idpt_2_edge_yde1;
													matched_independent_realignXEdge_idpt_2._edge_yde2 = candidate_idpt_2_edge_yde2;
													found_idpt_2 = true;
													break;
												}
												while( (candidate_idpt_2_edge_yde1 = inout_index_5==0 ? candidate_idpt_2_edge_yde1.lgspInNext : candidate_idpt_2_edge_yde1.lgspOutNext) != head_candidate_idpt_2_edge_yde1 );
											}
										}
										// yde2's space-1 mark is restored whether or not a witness
										// was found; found_idpt_2 then leaves the ring.
										candidate_idpt_2_edge_yde2.lgspFlags = (candidate_idpt_2_edge_yde2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_idpt_2_edge_yde2;
										if(found_idpt_2) {
											break;
										}
									}
									while( (candidate_idpt_2_edge_yde2 = inout_index_4==0 ? candidate_idpt_2_edge_yde2.lgspInNext : candidate_idpt_2_edge_yde2.lgspOutNext) != head_candidate_idpt_2_edge_yde2 );
								}
							}
							// Restores the space-1 marks in reverse order, rn2 before rn1, and
							// then returns to space 0.
							node_rn2.lgspFlags = (node_rn2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev_idpt_2__candidate_node_rn2;
						}
						node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev_idpt_2__candidate_node_rn1;
						--isoSpace;
						// With no witness for this rn2, its main-space mark is undone and the
						// other end of xde2 is tried.
						if(!found_idpt_2) {
							node_rn2.lgspFlags = (node_rn2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn2;
							continue;
						}
						
						// Implicit TheOther realignXEdge_node_sn2 from realignXEdge_edge_xde2 
						GRGEN_LGSP.LGSPNode node_sn2 = node_rn2 == candidate_edge_xde2.lgspSource ? candidate_edge_xde2.lgspTarget : candidate_edge_xde2.lgspSource;
						// sn2 needs type ID 8 or 9, like the other three nodes.
						if(node_sn2.lgspType.TypeID!=8 && node_sn2.lgspType.TypeID!=9) {
							node_rn2.lgspFlags = (node_rn2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn2;
							continue;
						}
						// Rejection requires both a main-space mark and equality with rn1 or rn2.
						if((node_sn2.lgspFlags & (isMatchedFlag << isoSpace))!=0
							&& (node_sn2 == node_rn1 || node_sn2 == node_rn2)) {
							node_rn2.lgspFlags = (node_rn2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn2;
							continue;
						}
						
						// Independent realignXEdge_idpt_1 
						bool found_idpt_1 = false;
						// Independent 1 runs in space 1 with sn1 and sn2 marked as its presets.
						++isoSpace;
						uint prev_idpt_1__candidate_node_sn1 = node_sn1.lgspFlags & (isMatchedFlag << isoSpace);
						node_sn1.lgspFlags |= isMatchedFlag << isoSpace;
						uint prev_idpt_1__candidate_node_sn2 = node_sn2.lgspFlags & (isMatchedFlag << isoSpace);
						node_sn2.lgspFlags |= isMatchedFlag << isoSpace;
						// Extend IncomingOrOutgoing realignXEdge_idpt_1_edge_yde2 from realignXEdge_node_sn2 
						for(int inout_index_6=0; !found_idpt_1 && inout_index_6<2; ++inout_index_6)
						{
							GRGEN_LGSP.LGSPEdge head_candidate_idpt_1_edge_yde2 = inout_index_6==0 ? node_sn2.lgspInhead : node_sn2.lgspOuthead;
							if(head_candidate_idpt_1_edge_yde2 != null)
							{
								GRGEN_LGSP.LGSPEdge candidate_idpt_1_edge_yde2 = head_candidate_idpt_1_edge_yde2;
								do
								{
									if(candidate_idpt_1_edge_yde2.lgspType.TypeID!=5) {
										continue;
									}
									// Implicit TheOther realignXEdge_idpt_1_node_n2 from realignXEdge_idpt_1_edge_yde2 
									GRGEN_LGSP.LGSPNode idpt_1_node_n2 = node_sn2 == candidate_idpt_1_edge_yde2.lgspSource ? candidate_idpt_1_edge_yde2.lgspTarget : candidate_idpt_1_edge_yde2.lgspSource;
									// n2, yde2's far end from sn2, must be unmarked in this space,
									// which excludes a self-loop at sn2 and an edge joining sn2 to
									// sn1.
									if((idpt_1_node_n2.lgspFlags & (isMatchedFlag << isoSpace))!=0) {
										continue;
									}
									// Extend IncomingOrOutgoing realignXEdge_idpt_1_edge_yde1 from realignXEdge_node_sn1 
									for(int inout_index_7=0; !found_idpt_1 && inout_index_7<2; ++inout_index_7)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_idpt_1_edge_yde1 = inout_index_7==0 ? node_sn1.lgspInhead : node_sn1.lgspOuthead;
										if(head_candidate_idpt_1_edge_yde1 != null)
										{
											GRGEN_LGSP.LGSPEdge candidate_idpt_1_edge_yde1 = head_candidate_idpt_1_edge_yde1;
											do
											{
												if(candidate_idpt_1_edge_yde1.lgspType.TypeID!=5) {
													continue;
												}
												// Condition 
												if(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_1_edge_yde1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt_1_edge_yde2).AxisID * -1) {
													// Uses the same negated-AxisID rule as independent
													// 2, here between the edges at sn1 and at sn2.
													continue;
												}
												// Implicit TheOther realignXEdge_idpt_1_node_n1 from realignXEdge_idpt_1_edge_yde1 
												GRGEN_LGSP.LGSPNode idpt_1_node_n1 = node_sn1 == candidate_idpt_1_edge_yde1.lgspSource ? candidate_idpt_1_edge_yde1.lgspTarget : candidate_idpt_1_edge_yde1.lgspSource;
												// As in independent 2, n1 is rejected only when it
												// is marked and equal to one of the two preset
												// nodes.
												if((idpt_1_node_n1.lgspFlags & (isMatchedFlag << isoSpace))!=0
													&& (idpt_1_node_n1 == node_sn1 || idpt_1_node_n1 == node_sn2)) {
													continue;
												}
												matched_independent_realignXEdge_idpt_1._node_sn1 = node_sn1;
												matched_independent_realignXEdge_idpt_1._node_n1 = idpt_1_node_n1;
												matched_independent_realignXEdge_idpt_1._node_sn2 = node_sn2;
												matched_independent_realignXEdge_idpt_1._node_n2 = idpt_1_node_n2;
												matched_independent_realignXEdge_idpt_1._edge_yde1 = candidate_idpt_1_edge_yde1;
												matched_independent_realignXEdge_idpt_1._edge_yde2 = candidate_idpt_1_edge_yde2;
												found_idpt_1 = true;
												break;
											}
											while( (candidate_idpt_1_edge_yde1 = inout_index_7==0 ? candidate_idpt_1_edge_yde1.lgspInNext : candidate_idpt_1_edge_yde1.lgspOutNext) != head_candidate_idpt_1_edge_yde1 );
										}
									}
									if(found_idpt_1) {
										break;
									}
								}
								while( (candidate_idpt_1_edge_yde2 = inout_index_6==0 ? candidate_idpt_1_edge_yde2.lgspInNext : candidate_idpt_1_edge_yde2.lgspOutNext) != head_candidate_idpt_1_edge_yde2 );
							}
						}
						// Unmarks sn2 and sn1 in reverse order of marking before leaving space 1.
						node_sn2.lgspFlags = (node_sn2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev_idpt_1__candidate_node_sn2;
						node_sn1.lgspFlags = (node_sn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev_idpt_1__candidate_node_sn1;
						--isoSpace;
						// Only rn2 carries a main-space mark from this level, so only it is
						// restored before moving on.
						if(!found_idpt_1) {
							node_rn2.lgspFlags = (node_rn2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn2;
							continue;
						}
						
						// Lookup realignXEdge_node_s 
						int type_id_candidate_node_s = 1;
						// Scans all nodes of type ID 1 through their sentinel ring. Each node
						// whose State is REALIGN yields its own match, so two such nodes plus one
						// otherwise complete binding produce two matches.
						GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s];
						for(GRGEN_LGSP.LGSPNode candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s != head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
						{
							// Condition 
							if(((GRGEN_MODEL.IStatusNode)candidate_node_s).State != GRGEN_MODEL.ENUM_States.REALIGN) {
								continue;
							}
							// Takes a reusable slot in the list; it only counts as a match after
							// PositionWasFilledFixIt below.
							Rule_realignXEdge.Match_realignXEdge match = matches.GetNextUnfilledPosition();
							match._node_sn1 = node_sn1;
							match._node_rn1 = node_rn1;
							match._node_sn2 = node_sn2;
							match._node_rn2 = node_rn2;
							match._node_s = candidate_node_s;
							match._edge_xde1 = edge_xde1;
							match._edge_xde2 = candidate_edge_xde2;
							match._var_offset = var_offset;
							match._idpt_0 = matched_independent_realignXEdge_idpt_0;
							// Ownership handoff: the current witness object now belongs to this
							// match. The field is replaced by a new object built from it, so later
							// searches write into that object and not into the one this match
							// holds. The same applies to the other two witnesses.
							matched_independent_realignXEdge_idpt_0 = new Rule_realignXEdge.Match_realignXEdge_idpt_0(matched_independent_realignXEdge_idpt_0);
							match._idpt_0.SetMatchOfEnclosingPattern(match);
							match._idpt_1 = matched_independent_realignXEdge_idpt_1;
							matched_independent_realignXEdge_idpt_1 = new Rule_realignXEdge.Match_realignXEdge_idpt_1(matched_independent_realignXEdge_idpt_1);
							match._idpt_1.SetMatchOfEnclosingPattern(match);
							match._idpt_2 = matched_independent_realignXEdge_idpt_2;
							matched_independent_realignXEdge_idpt_2 = new Rule_realignXEdge.Match_realignXEdge_idpt_2(matched_independent_realignXEdge_idpt_2);
							match._idpt_2.SetMatchOfEnclosingPattern(match);
							// Commits the slot, so matches.Count now includes this match.
							matches.PositionWasFilledFixIt();
							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// Reached once maxMatches > 0 matches exist; with maxMatches = 1
								// the first match ends the search. The main-space marks still held
								// (rn2, sn1, rn1, xde1) are restored just as normal unwinding
								// would restore them.
								graph.MoveHeadAfter(candidate_node_s);
								graph.MoveHeadAfter(candidate_edge_xde2);
								node_rn2.lgspFlags = (node_rn2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn2;
								node_sn1.lgspFlags = (node_sn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_sn1;
								node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn1;
								edge_xde1.lgspFlags = (edge_xde1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_edge_xde1;
								return matches;
							}
						}
						// This rn2 is finished: its mark is restored and the other end of xde2 is
						// tried.
						node_rn2.lgspFlags = (node_rn2.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn2;
					}
				}
				// This orientation of the anchor is finished: sn1 and rn1 are restored before i
				// advances.
				node_sn1.lgspFlags = (node_sn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_sn1;
				node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_node_rn1;
			}
			// Normal exit after all candidates: the anchor's mark is restored and the list is
			// returned, empty or not.
			edge_xde1.lgspFlags = (edge_xde1.lgspFlags & ~(isMatchedFlag << isoSpace)) | prev__candidate_edge_xde1;
			return matches;
		}

        public GRGEN_LIBGR.IRulePattern RulePattern
        {
            get { return _rulePattern; }
        }

        /// <summary>
        /// The environment must be an LGSPActionExecutionEnvironment, or the cast throws.
        /// </summary>
        public GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset)
        {
            return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, realignXEdge_edge_xde1, realignXEdge_var_offset);
        }
        /// <summary>
        /// Passes one match to the rule pattern, which performs the rewrite.
        /// </summary>
        public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_realignXEdge.IMatch_realignXEdge match)
        {
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }
        /// <summary>
        /// Rewrites each match in list order.
        /// </summary>
        public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> matches)
        {
            foreach(Rule_realignXEdge.IMatch_realignXEdge match in matches)
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }
        /// <summary>
        /// Searches with a limit of 1 and rewrites that match; returns false without changes when
        /// nothing matched.
        /// </summary>
        public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignXEdge_edge_xde1, realignXEdge_var_offset);
            if(matches.Count <= 0) return false;
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            return true;
        }
        /// <summary>
        /// maxMatches &lt;= 0 rewrites every match found. All matches are collected before the
        /// first rewrite, so later ones refer to bindings found before the earlier rewrites ran.
        /// </summary>
        public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, realignXEdge_edge_xde1, realignXEdge_var_offset);
            if(matches.Count <= 0) return false;
            foreach(Rule_realignXEdge.IMatch_realignXEdge match in matches)
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
            return true;
        }
        /// <summary>
        /// Repeats a one-match search and rewrite until a search finds nothing, then returns true,
        /// even when the very first search fails. It stops only once the rewrites make the pattern
        /// stop matching.
        /// </summary>
        public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset)
        {
            while(true) {
                GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignXEdge_edge_xde1, realignXEdge_var_offset);
                if(matches.Count <= 0) return true;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
        }
        /// <summary>
        /// Uses the same loop as ApplyStar but returns false when the first search fails.
        /// </summary>
        public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignXEdge_edge_xde1, realignXEdge_var_offset);
            if(matches.Count <= 0) return false;
            do {
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
                matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignXEdge_edge_xde1, realignXEdge_var_offset);
            } while(matches.Count > 0);
            return true;
        }
        /// <summary>
        /// Performs at most max rewrites and stops at the first failed search, reporting whether at
        /// least min succeeded. Example with min 2 and max 5: failing at i = 2 returns true,
        /// failing at i = 1 returns false. When max &lt;= 0, it returns true without searching.
        /// </summary>
        public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset)
        {
            for(int i = 0; i < max; ++i) {
                GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignXEdge_edge_xde1, realignXEdge_var_offset);
                // i counts the rewrites already done, since each earlier iteration performed
                // exactly one.
                if(matches.Count <= 0) return i >= min; // at least min reached?
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
            return true;
        }

        
        /// <summary>
        /// parameters[0] must be an IXDirectionEdge or null, and parameters[1] a boxed double; a
        /// boxed int fails the unboxing cast.
        /// </summary>
        public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
        {
            return Match(actionEnv, maxMatches, (GRGEN_MODEL.IXDirectionEdge)parameters[0], (double)parameters[1]);
        }
        /// <summary>
        /// Returns the empty ReturnArray because the rule yields no values.
        /// </summary>
        public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
        {
            Modify(actionEnv, (Rule_realignXEdge.IMatch_realignXEdge)match);
            return ReturnArray;
        }
        public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
        {
            ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge>)matches);
            return ReturnArray;
        }

        /// <summary>
        /// Throws on every call; this action is invoked through the overload that takes its two
        /// parameters.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            throw new Exception();
        }

        /// <summary>
        /// Returns ReturnArray when a match was rewritten and null otherwise, so callers tell the
        /// two apart by null, not by length.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if(Apply(actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0], (double)parameters[1])) return ReturnArray;
            else return null;
        }
        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            throw new Exception();
        }

        /// <summary>
        /// Uses the same parameter casts as the other object[] overloads; null signals that nothing
        /// matched.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0], (double)parameters[1])) return ReturnArray;
            else return null;
        }
        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            throw new Exception();
        }

        /// <summary>
        /// Unpacks the same two parameters and forwards the typed ApplyStar result.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyStar(actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0], (double)parameters[1]);
        }
        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            throw new Exception();
        }

        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyPlus(actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0], (double)parameters[1]);
        }
        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
        {
            throw new Exception();
        }

        /// <summary>
        /// Unpacks the same two parameters; min and max are passed through unchanged.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
        {
            return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IXDirectionEdge)parameters[0], (double)parameters[1]);
        }
    }
}
