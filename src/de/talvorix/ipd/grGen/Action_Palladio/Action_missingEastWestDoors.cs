/*
 * Finds occurrences of the missingEastWestDoors rule pattern in an LGSP graph and hands them to
 * the rule's Modify. myMatch binds the elements in a fixed order with nested, backtracking loops
 * over edge type lists and node edge rings: xde1, rn1, sn1, xde2, rn2, sn2, xde3 and _node0. For
 * each candidate it checks two independent patterns, idpt_1 on rn1/rn2 and then idpt_0 on sn1/sn2,
 * which only have to exist. While an element is bound it is marked with the
 * IS_MATCHED_BY_ENCLOSING_PATTERN bit shifted by the current nesting level, and the saved bit is
 * written back on every way out. Results go into one reused matches list. Every Match and Apply
 * path runs the search through DynamicMatch, which the constructor points at myMatch.
 */
using System;
using System.Windows.Forms;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// All calls on one instance share its state: the rule pattern, the matches list and the two
	/// scratch objects for independent-pattern results.
	/// </summary>
	public class Action_missingEastWestDoors : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_missingEastWestDoors
	{
		/// <summary>
		/// Supplies patternGraph and the Modify that every Apply and Modify path delegates to; set
		/// once in the constructor from Rule_missingEastWestDoors.Instance.
		/// </summary>
		public Rule_missingEastWestDoors _rulePattern;

		/// <summary>
		/// Reused by every match call. myMatch clears it first, so a list returned by an earlier
		/// call is emptied and refilled by the next call on this instance.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_missingEastWestDoors.Match_missingEastWestDoors, Rule_missingEastWestDoors.IMatch_missingEastWestDoors> matches;

		/// <summary>
		/// DynamicMatch is the entry point used by Match and all Apply methods. It starts as
		/// myMatch and, as a public field, can be replaced by any method with this signature.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public Action_missingEastWestDoors.MatchInvoker DynamicMatch;

		/// <summary>
		/// Scratch objects that receive the first embedding found for each independent pattern.
		/// When a full match is recorded, the current object is attached to it and the field gets a
		/// copy, so later searches do not overwrite stored results.
		/// </summary>
		private Rule_missingEastWestDoors.Match_missingEastWestDoors_idpt_0 matched_independent_missingEastWestDoors_idpt_0 = new Rule_missingEastWestDoors.Match_missingEastWestDoors_idpt_0();
		private Rule_missingEastWestDoors.Match_missingEastWestDoors_idpt_1 matched_independent_missingEastWestDoors_idpt_1 = new Rule_missingEastWestDoors.Match_missingEastWestDoors_idpt_1();

		public Action_missingEastWestDoors()
		{
			_rulePattern = Rule_missingEastWestDoors.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The object[]-returning wrappers return this empty array on success, which keeps
			// success distinct from the null they return on failure.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_missingEastWestDoors.Match_missingEastWestDoors, Rule_missingEastWestDoors.IMatch_missingEastWestDoors>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "missingEastWestDoors"; } }
		/// <summary>
		/// Created during type initialisation. The constructor is public, so other instances with
		/// their own matches lists can also exist.
		/// </summary>
		private static Action_missingEastWestDoors instance = new Action_missingEastWestDoors();
		public static Action_missingEastWestDoors Instance { get { return instance; } }

		/// <summary>
		/// Depth-first search with backtracking. A maxMatches of zero or below means no limit;
		/// otherwise the method returns as soon as that many matches are stored. It always returns
		/// the shared matches list.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// negLevel selects which flag bit marks bound elements: 0 for the main pattern and 1
			// inside an independent pattern, so inner checks see only inner marks. At level 1 the
			// tested bit is IS_MATCHED_BY_ENCLOSING_PATTERN shifted left once.
			int negLevel = 0;
			// Lookup edge_xde1
			int type_id_candidate__edge_xde1 = 4;
			// The head is a sentinel of a circular list of edges with type id 4. The loop starts
			// at its successor and stops when it comes back to the head, so an empty list gives no
			// iterations.
			GRGEN_LGSP.LGSPEdge head_candidate__edge_xde1 = graph.edgesByTypeHeads[type_id_candidate__edge_xde1];
			for(GRGEN_LGSP.LGSPEdge candidate__edge_xde1 = head_candidate__edge_xde1.lgspTypeNext; candidate__edge_xde1 != head_candidate__edge_xde1; candidate__edge_xde1 = candidate__edge_xde1.lgspTypeNext)
			{
				uint prev__candidate__edge_xde1;
				// Shift binds tighter than &, so only this level's bit is kept. The old bit is
				// saved so the restore later puts back exactly what an enclosing search had set.
				prev__candidate__edge_xde1 = candidate__edge_xde1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
				candidate__edge_xde1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
				// xde1 must have Wall set and Door cleared. The mark was already set before these
				// tests, so each rejection clears it again with the saved bit.
				if(!((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde1).@Wall) {
					// The restore pattern used throughout: clear this level's bit, then OR in the
					// saved one. & binds tighter than |, so a saved 0 leaves the bit cleared.
					candidate__edge_xde1.lgspFlags = candidate__edge_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__edge_xde1;
				} else if(((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde1).@Door) {
					candidate__edge_xde1.lgspFlags = candidate__edge_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__edge_xde1;
				} else {
					// The undirected pattern edge is tried in both orientations: pass 0 takes the
					// source as rn1 and pass 1 takes the target.
					for(int directionRunCounterOf_edge_xde1 = 0; directionRunCounterOf_edge_xde1 < 2; ++directionRunCounterOf_edge_xde1) {
						// both directions of edge_xde1
						GRGEN_LGSP.LGSPNode candidate__node_rn1 = directionRunCounterOf_edge_xde1==0 ? candidate__edge_xde1.lgspSource : candidate__edge_xde1.lgspTarget;
						// rn1's type is tested against exact ids 8 and 9 with no subtype table,
						// unlike sn1 and sn2, which use the isMyType table.
						if(candidate__node_rn1.lgspType.TypeID!=8 && candidate__node_rn1.lgspType.TypeID!=9) {
							continue;
						}
						uint prev__candidate__node_rn1;
						prev__candidate__node_rn1 = candidate__node_rn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
						candidate__node_rn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
						// sn1 is the endpoint that is not rn1. For a loop edge it is rn1 itself,
						// which the flag test below rejects because rn1 is already marked.
						GRGEN_LGSP.LGSPNode candidate__node_sn1 = candidate__node_rn1==candidate__edge_xde1.lgspSource ? candidate__edge_xde1.lgspTarget : candidate__edge_xde1.lgspSource;
						// Accepts any node whose type id the SpaceNode isMyType table marks true.
						if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate__node_sn1.lgspType.TypeID]) {
							candidate__node_rn1.lgspFlags = candidate__node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn1;
							continue;
						}
						// A node already marked at this level is already bound to another pattern
						// node, so binding it again is refused.
						if((candidate__node_sn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) != 0) {
							candidate__node_rn1.lgspFlags = candidate__node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn1;
							continue;
						}
						uint prev__candidate__node_sn1;
						prev__candidate__node_sn1 = candidate__node_sn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
						candidate__node_sn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
						// Lookup edge_xde2
						int type_id_candidate__edge_xde2 = 4;
						GRGEN_LGSP.LGSPEdge head_candidate__edge_xde2 = graph.edgesByTypeHeads[type_id_candidate__edge_xde2];
						// A second full scan of the same type list. xde1 is skipped through its
						// mark, so xde2 is always a different edge.
						for(GRGEN_LGSP.LGSPEdge candidate__edge_xde2 = head_candidate__edge_xde2.lgspTypeNext; candidate__edge_xde2 != head_candidate__edge_xde2; candidate__edge_xde2 = candidate__edge_xde2.lgspTypeNext)
						{
							if((candidate__edge_xde2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) != 0) {
								continue;
							}
							uint prev__candidate__edge_xde2;
							prev__candidate__edge_xde2 = candidate__edge_xde2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
							candidate__edge_xde2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
							// xde2 must carry the same AxisID as xde1; on rejection its mark is
							// restored before moving to the next edge.
							if(((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde2).@AxisID) {
								candidate__edge_xde2.lgspFlags = candidate__edge_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__edge_xde2;
								continue;
							}
							for(int directionRunCounterOf_edge_xde2 = 0; directionRunCounterOf_edge_xde2 < 2; ++directionRunCounterOf_edge_xde2) {
								// both directions of edge_xde2
								GRGEN_LGSP.LGSPNode candidate__node_rn2 = directionRunCounterOf_edge_xde2==0 ? candidate__edge_xde2.lgspSource : candidate__edge_xde2.lgspTarget;
								if(candidate__node_rn2.lgspType.TypeID!=8 && candidate__node_rn2.lgspType.TypeID!=9) {
									continue;
								}
								// Rejects rn1 and sn1, the nodes already marked at this level, so
								// rn2 is a node distinct from both.
								if((candidate__node_rn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) != 0) {
									continue;
								}
								uint prev__candidate__node_rn2;
								prev__candidate__node_rn2 = candidate__node_rn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
								candidate__node_rn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
								// independent pattern missingEastWestDoors_idpt_1
								bool found_idpt_1 = false;
								// Starts the idpt_1 existence check one level deeper. Only rn1 and
								// rn2 get the inner bit, so other elements bound by the main
								// pattern can reappear inside the independent pattern.
								++negLevel;
								uint prev_idpt_1__candidate__node_rn1;
								prev_idpt_1__candidate__node_rn1 = candidate__node_rn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
								candidate__node_rn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
								// Runs only when rn2 does not already carry the inner bit; rn2
								// then gets its own saved-and-restored inner mark.
								if((candidate__node_rn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) == 0) {
									uint prev_idpt_1__candidate__node_rn2;
									prev_idpt_1__candidate__node_rn2 = candidate__node_rn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
									candidate__node_rn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
									// Pass 0 walks rn2's incoming edge ring and pass 1 its
									// outgoing ring. The loop stops early once an embedding is
									// found, and a null head means there are no edges in that
									// direction.
									for(int directionRunCounterOf_edge_yde2 = 0; directionRunCounterOf_edge_yde2 < 2 && !found_idpt_1; ++directionRunCounterOf_edge_yde2) {
										GRGEN_LGSP.LGSPEdge head_candidate__edge_yde2 = directionRunCounterOf_edge_yde2==0 ? candidate__node_rn2.lgspInhead : candidate__node_rn2.lgspOuthead;
										if(head_candidate__edge_yde2 == null) {
											continue;
										}
										GRGEN_LGSP.LGSPEdge candidate__edge_yde2 = head_candidate__edge_yde2;
										do
										{
											// yde2 is any edge with type id 5 at rn2. It is marked
											// so that the yde1 search below cannot pick the same
											// edge.
											if(candidate__edge_yde2.lgspType.TypeID == 5) {
												uint prev__candidate__edge_yde2;
												prev__candidate__edge_yde2 = candidate__edge_yde2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
												candidate__edge_yde2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
												GRGEN_LGSP.LGSPNode candidate__node_n2 = candidate__node_rn2==candidate__edge_yde2.lgspSource ? candidate__edge_yde2.lgspTarget : candidate__edge_yde2.lgspSource;
												// n2 must not be rn1 or rn2, the only nodes marked
												// at this level; the test leaves n2 free to equal
												// n1.
												if((candidate__node_n2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) == 0) {
													for(int directionRunCounterOf_edge_yde1 = 0; directionRunCounterOf_edge_yde1 < 2 && !found_idpt_1; ++directionRunCounterOf_edge_yde1) {
														GRGEN_LGSP.LGSPEdge head_candidate__edge_yde1 = directionRunCounterOf_edge_yde1==0 ? candidate__node_rn1.lgspInhead : candidate__node_rn1.lgspOuthead;
														if(head_candidate__edge_yde1 == null) {
															continue;
														}
														GRGEN_LGSP.LGSPEdge candidate__edge_yde1 = head_candidate__edge_yde1;
														do
														{
															// yde1 is an edge with type id 5 at rn1, other than
															// yde2, whose AxisID is the negation of yde2's. For
															// yde2 with AxisID 3, only a yde1 with AxisID -3
															// qualifies.
															if(candidate__edge_yde1.lgspType.TypeID == 5
																&& (candidate__edge_yde1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) == 0
																&& ((GRGEN_MODEL.IYDirectionEdge)candidate__edge_yde1).@AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate__edge_yde2).@AxisID * -1) {
																GRGEN_LGSP.LGSPNode candidate__node_n1 = candidate__node_rn1==candidate__edge_yde1.lgspSource ? candidate__edge_yde1.lgspTarget : candidate__edge_yde1.lgspSource;
																// The only nodes marked at this level are rn1 and
																// rn2, so the test accepts n1 unless it is one of
																// them.
																if((candidate__node_n1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) == 0
																	|| candidate__node_n1 != candidate__node_rn1 && candidate__node_n1 != candidate__node_rn2) {
																	// independent pattern found
																	matched_independent_missingEastWestDoors_idpt_1._node_rn1 = candidate__node_rn1;
																	matched_independent_missingEastWestDoors_idpt_1._node_n1 = candidate__node_n1;
																	matched_independent_missingEastWestDoors_idpt_1._node_rn2 = candidate__node_rn2;
																	matched_independent_missingEastWestDoors_idpt_1._node_n2 = candidate__node_n2;
																	matched_independent_missingEastWestDoors_idpt_1._edge_yde1 = candidate__edge_yde1;
																	matched_independent_missingEastWestDoors_idpt_1._edge_yde2 = candidate__edge_yde2;
																	// Only the first embedding is kept. The break ends
																	// this ring walk, and the !found_idpt_1 loop
																	// conditions stop the enclosing walks.
																	found_idpt_1 = true;
																	break;
																}
															}
														}
														while( (candidate__edge_yde1 = (directionRunCounterOf_edge_yde1==0 ? candidate__edge_yde1.lgspInNext : candidate__edge_yde1.lgspOutNext)) != head_candidate__edge_yde1 );
													}
												}
												// Restored before the found check so that yde2's
												// mark is cleared on both the success path and the
												// continue path.
												candidate__edge_yde2.lgspFlags = candidate__edge_yde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__edge_yde2;
												if(found_idpt_1) {
													break;
												}
											}
										}
										while( (candidate__edge_yde2 = (directionRunCounterOf_edge_yde2==0 ? candidate__edge_yde2.lgspInNext : candidate__edge_yde2.lgspOutNext)) != head_candidate__edge_yde2 );
									}
									// Inner marks are undone in reverse order of setting, with rn2
									// before rn1.
									candidate__node_rn2.lgspFlags = candidate__node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev_idpt_1__candidate__node_rn2;
								}
								candidate__node_rn1.lgspFlags = candidate__node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev_idpt_1__candidate__node_rn1;
								// Back at the main level. If idpt_1 found no embedding, rn2 is
								// unbound and the next orientation or edge is tried.
								--negLevel;
								if(!found_idpt_1) {
									candidate__node_rn2.lgspFlags = candidate__node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn2;
									continue;
								}
								// sn2 is xde2's other endpoint. It is never marked at the main
								// level, so later elements are not checked against it.
								GRGEN_LGSP.LGSPNode candidate__node_sn2 = candidate__node_rn2==candidate__edge_xde2.lgspSource ? candidate__edge_xde2.lgspTarget : candidate__edge_xde2.lgspSource;
								if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate__node_sn2.lgspType.TypeID]) {
									candidate__node_rn2.lgspFlags = candidate__node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn2;
									continue;
								}
								// Rejects sn2 only when it is rn1 or rn2. An sn2 equal to sn1
								// passes, so both space nodes may be the same node.
								if((candidate__node_sn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) != 0
									&& (candidate__node_sn2==candidate__node_rn1 || candidate__node_sn2==candidate__node_rn2)) {
									candidate__node_rn2.lgspFlags = candidate__node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn2;
									continue;
								}
								// independent pattern missingEastWestDoors_idpt_0
								bool found_idpt_0 = false;
								// idpt_0 checks sn1 and sn2 the way idpt_1 checked rn1 and rn2,
								// except that its yde2 is not marked, so no flag keeps yde1 from
								// being that same edge.
								++negLevel;
								uint prev_idpt_0__candidate__node_sn1;
								prev_idpt_0__candidate__node_sn1 = candidate__node_sn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
								candidate__node_sn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
								// When sn2 is sn1, this saved value already includes the bit just
								// set for sn1.
								uint prev_idpt_0__candidate__node_sn2;
								prev_idpt_0__candidate__node_sn2 = candidate__node_sn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
								candidate__node_sn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel;
								for(int directionRunCounterOf_idpt_0_edge_yde2 = 0; directionRunCounterOf_idpt_0_edge_yde2 < 2 && !found_idpt_0; ++directionRunCounterOf_idpt_0_edge_yde2) {
									GRGEN_LGSP.LGSPEdge head_idpt_0__edge_yde2 = directionRunCounterOf_idpt_0_edge_yde2==0 ? candidate__node_sn2.lgspInhead : candidate__node_sn2.lgspOuthead;
									if(head_idpt_0__edge_yde2 == null) {
										continue;
									}
									GRGEN_LGSP.LGSPEdge idpt_0__edge_yde2 = head_idpt_0__edge_yde2;
									do
									{
										if(idpt_0__edge_yde2.lgspType.TypeID == 5) {
											GRGEN_LGSP.LGSPNode idpt_0__node_n2 = candidate__node_sn2==idpt_0__edge_yde2.lgspSource ? idpt_0__edge_yde2.lgspTarget : idpt_0__edge_yde2.lgspSource;
											// n2 must not be sn1 or sn2, the only nodes marked at
											// this level.
											if((idpt_0__node_n2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) == 0) {
												for(int directionRunCounterOf_idpt_0_edge_yde1 = 0; directionRunCounterOf_idpt_0_edge_yde1 < 2 && !found_idpt_0; ++directionRunCounterOf_idpt_0_edge_yde1) {
													GRGEN_LGSP.LGSPEdge head_idpt_0__edge_yde1 = directionRunCounterOf_idpt_0_edge_yde1==0 ? candidate__node_sn1.lgspInhead : candidate__node_sn1.lgspOuthead;
													if(head_idpt_0__edge_yde1 == null) {
														continue;
													}
													GRGEN_LGSP.LGSPEdge idpt_0__edge_yde1 = head_idpt_0__edge_yde1;
													do
													{
														// Same opposite-axis rule as in idpt_1: yde1's
														// AxisID must equal yde2's AxisID times -1.
														if(idpt_0__edge_yde1.lgspType.TypeID == 5
															&& ((GRGEN_MODEL.IYDirectionEdge)idpt_0__edge_yde1).@AxisID == ((GRGEN_MODEL.IYDirectionEdge)idpt_0__edge_yde2).@AxisID * -1) {
															GRGEN_LGSP.LGSPNode idpt_0__node_n1 = candidate__node_sn1==idpt_0__edge_yde1.lgspSource ? idpt_0__edge_yde1.lgspTarget : idpt_0__edge_yde1.lgspSource;
															// Accepts n1 unless it is sn1 or sn2, the only nodes
															// marked at this level.
															if((idpt_0__node_n1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) == 0
																|| idpt_0__node_n1 != candidate__node_sn1 && idpt_0__node_n1 != candidate__node_sn2) {
																// independent pattern found
																matched_independent_missingEastWestDoors_idpt_0._node_sn1 = candidate__node_sn1;
																matched_independent_missingEastWestDoors_idpt_0._node_n1 = idpt_0__node_n1;
																matched_independent_missingEastWestDoors_idpt_0._node_sn2 = candidate__node_sn2;
																matched_independent_missingEastWestDoors_idpt_0._node_n2 = idpt_0__node_n2;
																matched_independent_missingEastWestDoors_idpt_0._edge_yde1 = idpt_0__edge_yde1;
																matched_independent_missingEastWestDoors_idpt_0._edge_yde2 = idpt_0__edge_yde2;
																found_idpt_0 = true;
																break;
															}
														}
													}
													while( (idpt_0__edge_yde1 = (directionRunCounterOf_idpt_0_edge_yde1==0 ? idpt_0__edge_yde1.lgspInNext : idpt_0__edge_yde1.lgspOutNext)) != head_idpt_0__edge_yde1 );
												}
											}
											if(found_idpt_0) {
												break;
											}
										}
									}
									while( (idpt_0__edge_yde2 = (directionRunCounterOf_idpt_0_edge_yde2==0 ? idpt_0__edge_yde2.lgspInNext : idpt_0__edge_yde2.lgspOutNext)) != head_idpt_0__edge_yde2 );
								}
								// Order matters when sn2 is sn1. With an original bit of 0,
								// restoring sn2 first writes back 1 and then sn1 writes back 0;
								// the opposite order would leave the node marked.
								candidate__node_sn2.lgspFlags = candidate__node_sn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev_idpt_0__candidate__node_sn2;
								candidate__node_sn1.lgspFlags = candidate__node_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev_idpt_0__candidate__node_sn1;
								--negLevel;
								// Without an idpt_0 embedding the current rn2 fails, and its
								// main-level mark is cleared before trying on.
								if(!found_idpt_0) {
									candidate__node_rn2.lgspFlags = candidate__node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn2;
									continue;
								}
								// Lookup edge_xde3
								int type_id_candidate__edge_xde3 = 4;
								GRGEN_LGSP.LGSPEdge head_candidate__edge_xde3 = graph.edgesByTypeHeads[type_id_candidate__edge_xde3];
								// xde3 is a third edge with type id 4, distinct from xde1 and xde2
								// through their marks, with Window set and xde1's AxisID. It is
								// not marked itself.
								for(GRGEN_LGSP.LGSPEdge candidate__edge_xde3 = head_candidate__edge_xde3.lgspTypeNext; candidate__edge_xde3 != head_candidate__edge_xde3; candidate__edge_xde3 = candidate__edge_xde3.lgspTypeNext)
								{
									if((candidate__edge_xde3.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) != 0) {
										continue;
									}
									if(!((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde3).@Window) {
										continue;
									}
									if(((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde3).@AxisID) {
										continue;
									}
									// Each orientation whose chosen end has type id 6 gives its
									// own match, so an xde3 with type id 6 at both ends yields two
									// matches.
									for(int directionRunCounterOf_edge_xde3 = 0; directionRunCounterOf_edge_xde3 < 2; ++directionRunCounterOf_edge_xde3) {
										// both directions of edge_xde3
										GRGEN_LGSP.LGSPNode candidate__node__node0 = directionRunCounterOf_edge_xde3==0 ? candidate__edge_xde3.lgspSource : candidate__edge_xde3.lgspTarget;
										if(candidate__node__node0.lgspType.TypeID != 6) {
											continue;
										}
										// Fills the next slot in place; the slot only counts once
										// PositionWasFilledFixIt runs.
										Rule_missingEastWestDoors.Match_missingEastWestDoors match = matches.GetNextUnfilledPosition();
										match._node_sn1 = candidate__node_sn1;
										match._node_rn1 = candidate__node_rn1;
										match._node_sn2 = candidate__node_sn2;
										match._node_rn2 = candidate__node_rn2;
										match._node__node0 = candidate__node__node0;
										match._edge_xde1 = candidate__edge_xde1;
										match._edge_xde2 = candidate__edge_xde2;
										match._edge_xde3 = candidate__edge_xde3;
										match._idpt_0 = matched_independent_missingEastWestDoors_idpt_0;
										// The stored independent match stays with this match, and
										// the scratch field gets a copy for later searches.
										// SetMatchOfEnclosingPattern links the stored object back
										// to its enclosing match.
										matched_independent_missingEastWestDoors_idpt_0 = new Rule_missingEastWestDoors.Match_missingEastWestDoors_idpt_0(matched_independent_missingEastWestDoors_idpt_0);
										match._idpt_0.SetMatchOfEnclosingPattern(match);
										match._idpt_1 = matched_independent_missingEastWestDoors_idpt_1;
										matched_independent_missingEastWestDoors_idpt_1 = new Rule_missingEastWestDoors.Match_missingEastWestDoors_idpt_1(matched_independent_missingEastWestDoors_idpt_1);
										match._idpt_1.SetMatchOfEnclosingPattern(match);
										matches.PositionWasFilledFixIt();
										// if enough matches were found, we leave
										if(maxMatches > 0 && matches.Count >= maxMatches)
										{
											// The three matched x-edges go to graph.MoveHeadAfter,
											// innermost first.
											graph.MoveHeadAfter(candidate__edge_xde3);
											graph.MoveHeadAfter(candidate__edge_xde2);
											graph.MoveHeadAfter(candidate__edge_xde1);
											// Every main-level mark still set is cleared before
											// returning, last-set first; xde3 and sn2 were never
											// marked.
											candidate__node_rn2.lgspFlags = candidate__node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn2;
											candidate__edge_xde2.lgspFlags = candidate__edge_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__edge_xde2;
											candidate__node_sn1.lgspFlags = candidate__node_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_sn1;
											candidate__node_rn1.lgspFlags = candidate__node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn1;
											candidate__edge_xde1.lgspFlags = candidate__edge_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__edge_xde1;
											return matches;
										}
									}
								}
								candidate__node_rn2.lgspFlags = candidate__node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn2;
							}
							candidate__edge_xde2.lgspFlags = candidate__edge_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__edge_xde2;
						}
						// sn1 was marked after rn1, so it is restored first, keeping the reverse
						// order used everywhere.
						candidate__node_sn1.lgspFlags = candidate__node_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_sn1;
						candidate__node_rn1.lgspFlags = candidate__node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__node_rn1;
					}
					candidate__edge_xde1.lgspFlags = candidate__edge_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED_BY_ENCLOSING_PATTERN << negLevel) | prev__candidate__edge_xde1;
				}
			}
			// Reached after all candidates are exhausted; the list may be empty.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Casts actionEnv to LGSPActionExecutionEnvironment, so any other implementation throws
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches) { return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches); }
		/// <summary>
		/// Applies the rule's rewrite to a single match.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_missingEastWestDoors.IMatch_missingEastWestDoors match) {
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors> matches) {
			// Rewrites each match in list order with the same cast environment.
			foreach(Rule_missingEastWestDoors.IMatch_missingEastWestDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; returns whether a match existed.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches (zero or below means all) in one search before any
		/// rewrite, then rewrites each one.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_missingEastWestDoors.IMatch_missingEastWestDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats search-one-and-rewrite until no match remains. It returns true even when nothing
		/// was rewritten.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Rewrites at most max times. When matches run out after i rewrites it returns i &gt;=
		/// min: with min 2 and max 5, one rewrite and then no match gives false. Reaching max
		/// returns true, including max 0 with no search at all.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) {
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// parameters is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) {
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Casts the untyped match, so a match of another type throws InvalidCastException; the
		/// result is always the empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match) {
			Modify(actionEnv, (Rule_missingEastWestDoors.IMatch_missingEastWestDoors)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches) {
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestDoors.IMatch_missingEastWestDoors>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Untyped IAction forms: parameters are ignored, success gives the empty ReturnArray and
		/// failure gives null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { if(Apply(actionEnv)) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { if(Apply(actionEnv)) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { if(ApplyAll(maxMatches, actionEnv)) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { if(ApplyAll(maxMatches, actionEnv)) return ReturnArray; else return null; }
		/// <summary>
		/// The bool forms pass straight through to the typed methods above and ignore parameters.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { return ApplyStar(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyStar(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { return ApplyPlus(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyPlus(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { return ApplyMinMax(actionEnv, min, max); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) { return ApplyMinMax(actionEnv, min, max); }
	}
}
