/*
 * Finds and applies matches of a graph pattern made of two y-direction edges y1 and y2 with
 * opposite AxisID values, their four end nodes g11, g12, g21 and g22, and a status node s in state
 * REALIGN, under five independent side conditions on x- and y-direction edges at those nodes.
 * myMatch walks the edge type list for y1 and tries both ends as g12. It runs idpt_0, idpt_3 and
 * idpt_4 on the g11/g12 pair, then walks the same list for y2, checks idpt_2 and idpt_1 through
 * MatchCrossingXEdges, and finally enumerates candidates for s. Elements are marked with a matched
 * bit shifted by an isomorphy-space index; each helper raises that index so its marks stay apart
 * from its caller's, and each mark is restored before leaving. Results go into one reused list
 * that is cleared on every search, and the Apply family and IAction overloads all reach the
 * matcher through the DynamicMatch delegate and hand matches to the rule pattern's Modify.
 */
using System;
using System.Runtime.CompilerServices;
using de.talvorix.ipd.grGen.lgsp;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_realignableYEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_realignableYEdge
	{
		/// <summary>
		/// Signature shared by myMatch and any replacement matcher; a maxMatches of zero or less
		/// means the search is not limited.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches );
		/// <summary>
		/// Created once at type initialization and exposed through Instance; since the constructor
		/// is public, further instances can exist, each with its own match list and submatch
		/// fields.
		/// </summary>
		private static Action_realignableYEdge instance = new Action_realignableYEdge();

		// flag marking an element as matched in isomorphy space 0
		private const uint matchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// Wires the rule pattern and its pattern graph, points DynamicMatch at myMatch and creates
		/// the match list that every search on this instance reuses.
		/// </summary>
		public Action_realignableYEdge()
		{
			_rulePattern = GRGEN_ACTIONS.Rule_realignableYEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Match and every Apply variant call through this delegate, so assigning a different
			// matcher here changes all of them at once.
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge, GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge>(this);
		}
		public GRGEN_ACTIONS.Rule_realignableYEdge _rulePattern;
		private GRGEN_LGSP.LGSPMatchesList<GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge, GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> matches;
		public MatchInvoker DynamicMatch;

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

		public override string Name { get { return "realignableYEdge"; } }

		public static Action_realignableYEdge Instance { get { return instance; } }

		/// <summary>
		/// Each of these five fields holds the submatch object its helper currently fills; when a
		/// full match is built, the object is handed to that match and the field gets a fresh one,
		/// so the field content only matters between a helper's success and that hand-over.
		/// </summary>
		private GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_0 matched_independent_realignableYEdge_idpt_0 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_0();
		private GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_1 matched_independent_realignableYEdge_idpt_1 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_1();
		private GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_2 matched_independent_realignableYEdge_idpt_2 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_2();
		private GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_3 matched_independent_realignableYEdge_idpt_3 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_3();
		private GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_4 matched_independent_realignableYEdge_idpt_4 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_4();

		/// <summary>
		/// Returns the shared list, so a caller holding the result of an earlier call sees it
		/// emptied and refilled. Nesting order: y1, g12 (both ends), g11, idpt_0/3/4, y2, g22 (both
		/// ends), idpt_2, g21, idpt_1, s.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing first drops matches from any previous call; without it, counts and
			// maxMatches checks would include stale entries.
			matches.Clear();
			// Space 0 belongs to the pattern itself; the helpers raise their local copy so their
			// marks use higher bits.
			int isoSpace = 0;
			// Lookup edge y1
			int type_id_edge_y1 = 5;
			// Type lists are circular around a head element: the walk starts at head.lgspTypeNext
			// and stops on returning to head, so an empty list runs the body zero times.
			GRGEN_LGSP.LGSPEdge head_edge_y1 = graph.edgesByTypeHeads[type_id_edge_y1];
			for(GRGEN_LGSP.LGSPEdge edge_y1 = head_edge_y1.lgspTypeNext; edge_y1 != head_edge_y1; edge_y1 = edge_y1.lgspTypeNext)
			{
				// Only this space's bit is saved, so the restore later writes back exactly the
				// earlier state and leaves the other bits untouched; the same save, set and
				// restore pattern is used for every element below.
				uint prev_edge_y1 = edge_y1.lgspFlags & (matchedFlag << isoSpace);
				edge_y1.lgspFlags |= matchedFlag << isoSpace;
				// Implicit source or target g12 from y1
				for(int directionRunCounterOf_y1 = 0; directionRunCounterOf_y1 < 2; ++directionRunCounterOf_y1)
				{
					// Pass 0 takes the source and pass 1 the target, so each y1 is tried in both
					// orientations and an edge between two acceptable nodes yields two g11/g12
					// assignments.
					GRGEN_LGSP.LGSPNode node_g12 = directionRunCounterOf_y1==0 ? edge_y1.lgspSource : edge_y1.lgspTarget;
					// g12 must have type id 8 or 9; nothing has been marked in this pass yet, so
					// skipping needs no restore.
					if(node_g12.lgspType.TypeID != 8 && node_g12.lgspType.TypeID != 9) {
						continue;
					}
					uint prev_node_g12 = node_g12.lgspFlags & (matchedFlag << isoSpace);
					node_g12.lgspFlags |= matchedFlag << isoSpace;
					// Implicit other end g11 from y1
					GRGEN_LGSP.LGSPNode node_g11 = node_g12==edge_y1.lgspSource ? edge_y1.lgspTarget : edge_y1.lgspSource;
					// g12 is already marked at this point, so every rejection of g11 must restore
					// it before continuing.
					if(node_g11.lgspType.TypeID != 8 && node_g11.lgspType.TypeID != 9) {
						node_g12.lgspFlags = (node_g12.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g12;
						continue;
					}
					// For a loop edge g11 is the same node as g12, which is marked, so such an
					// edge is rejected here.
					if((node_g11.lgspFlags & (matchedFlag << isoSpace)) != 0) {
						node_g12.lgspFlags = (node_g12.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g12;
						continue;
					}
					uint prev_node_g11 = node_g11.lgspFlags & (matchedFlag << isoSpace);
					node_g11.lgspFlags |= matchedFlag << isoSpace;
					// The three independents depend only on g11 and g12, so they run once per pair
					// instead of once per y2 candidate; && stops at the first failure, and each
					// success leaves its result in its field for the match-building step.
					if(MatchIndependent_idpt_0(node_g11, node_g12, isoSpace)
						&& MatchIndependent_idpt_3(node_g11, node_g12, isoSpace)
						&& MatchIndependent_idpt_4(node_g11, node_g12, isoSpace))
					{
						// Lookup edge y2
						int type_id_edge_y2 = 5;
						// y2 is drawn from the same type list as y1, so every candidate pair of
						// those edges is examined.
						GRGEN_LGSP.LGSPEdge head_edge_y2 = graph.edgesByTypeHeads[type_id_edge_y2];
						for(GRGEN_LGSP.LGSPEdge edge_y2 = head_edge_y2.lgspTypeNext; edge_y2 != head_edge_y2; edge_y2 = edge_y2.lgspTypeNext)
						{
							// y1 is the marked edge in this space, so y2 can never be the same
							// edge as y1.
							if((edge_y2.lgspFlags & (matchedFlag << isoSpace)) != 0) {
								continue;
							}
							// y1's AxisID must equal y2's AxisID negated: y1 axis 3 pairs with y2
							// axis -3 but not with 3, and axis 0 pairs only with another edge of
							// axis 0.
							if(((GRGEN_MODEL.IYDirectionEdge)edge_y1).@AxisID != ((GRGEN_MODEL.IYDirectionEdge)edge_y2).@AxisID * -1) {
								continue;
							}
							// Implicit source or target g22 from y2
							for(int directionRunCounterOf_y2 = 0; directionRunCounterOf_y2 < 2; ++directionRunCounterOf_y2)
							{
								// Both orientations of y2 are tried, as for y1.
								GRGEN_LGSP.LGSPNode node_g22 = directionRunCounterOf_y2==0 ? edge_y2.lgspSource : edge_y2.lgspTarget;
								if(node_g22.lgspType.TypeID != 8 && node_g22.lgspType.TypeID != 9) {
									continue;
								}
								// g22 is skipped only when it is the marked node g11.
								if((node_g22.lgspFlags & (matchedFlag << isoSpace)) != 0 && node_g22 == node_g11) {
									continue;
								}
								uint prev_node_g22 = node_g22.lgspFlags & (matchedFlag << isoSpace);
								// g22 stays marked through the idpt_2 call and the g21 checks, and
								// is unmarked on every exit from this pass.
								node_g22.lgspFlags |= matchedFlag << isoSpace;
								// Independent idpt_2
								GRGEN_LGSP.LGSPNode idpt_2_node_n1, idpt_2_node_n2;
								GRGEN_LGSP.LGSPEdge idpt_2_edge_ex1, idpt_2_edge_ex2;
								// idpt_2 pairs g12 with g22; its result goes into its field right
								// away, before g21 is checked, and is overwritten by the next
								// success if a later check fails.
								if(!MatchCrossingXEdges(node_g12, node_g22, isoSpace, out idpt_2_node_n1, out idpt_2_node_n2, out idpt_2_edge_ex1, out idpt_2_edge_ex2)) {
									node_g22.lgspFlags = (node_g22.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g22;
									continue;
								}
								matched_independent_realignableYEdge_idpt_2._node_g12 = node_g12;
								matched_independent_realignableYEdge_idpt_2._node_n1 = idpt_2_node_n1;
								matched_independent_realignableYEdge_idpt_2._node_g22 = node_g22;
								matched_independent_realignableYEdge_idpt_2._node_n2 = idpt_2_node_n2;
								matched_independent_realignableYEdge_idpt_2._edge_ex1 = idpt_2_edge_ex1;
								matched_independent_realignableYEdge_idpt_2._edge_ex2 = idpt_2_edge_ex2;
								// Implicit other end g21 from y2
								GRGEN_LGSP.LGSPNode node_g21 = node_g22==edge_y2.lgspSource ? edge_y2.lgspTarget : edge_y2.lgspSource;
								// Only g22 is marked in this pass, so rejecting g21 restores g22
								// alone.
								if(node_g21.lgspType.TypeID != 8 && node_g21.lgspType.TypeID != 9) {
									node_g22.lgspFlags = (node_g22.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g22;
									continue;
								}
								// g21 is rejected when it is g12 or g22; g21 itself is never
								// marked.
								if((node_g21.lgspFlags & (matchedFlag << isoSpace)) != 0 && (node_g21 == node_g12 || node_g21 == node_g22)) {
									node_g22.lgspFlags = (node_g22.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g22;
									continue;
								}
								// Independent idpt_1
								GRGEN_LGSP.LGSPNode idpt_1_node_n1, idpt_1_node_n2;
								GRGEN_LGSP.LGSPEdge idpt_1_edge_ex1, idpt_1_edge_ex2;
								// idpt_1 pairs g11 with g21 in the same way idpt_2 pairs g12 with
								// g22.
								if(!MatchCrossingXEdges(node_g11, node_g21, isoSpace, out idpt_1_node_n1, out idpt_1_node_n2, out idpt_1_edge_ex1, out idpt_1_edge_ex2)) {
									node_g22.lgspFlags = (node_g22.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g22;
									continue;
								}
								matched_independent_realignableYEdge_idpt_1._node_g11 = node_g11;
								matched_independent_realignableYEdge_idpt_1._node_n1 = idpt_1_node_n1;
								matched_independent_realignableYEdge_idpt_1._node_g21 = node_g21;
								matched_independent_realignableYEdge_idpt_1._node_n2 = idpt_1_node_n2;
								matched_independent_realignableYEdge_idpt_1._edge_ex1 = idpt_1_edge_ex1;
								matched_independent_realignableYEdge_idpt_1._edge_ex2 = idpt_1_edge_ex2;
								// Lookup node s
								int type_id_node_s = 1;
								// Nodes of type id 1 are walked through their circular type list
								// like the edges above.
								GRGEN_LGSP.LGSPNode head_node_s = graph.nodesByTypeHeads[type_id_node_s];
								for(GRGEN_LGSP.LGSPNode node_s = head_node_s.lgspTypeNext; node_s != head_node_s; node_s = node_s.lgspTypeNext)
								{
									// s is linked to no other pattern element, so every node in
									// state REALIGN yields its own match for the same g and y
									// assignment: three such nodes give three matches.
									if(((GRGEN_MODEL.IStatusNode)node_s).@State != GRGEN_MODEL.ENUM_States.@REALIGN)
									{
										continue;
									}
									// Match found -- build match object
									GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge match = matches.GetNextUnfilledPosition();
									match._node_g11 = node_g11;
									match._node_g12 = node_g12;
									match._node_g21 = node_g21;
									match._node_g22 = node_g22;
									match._node_s = node_s;
									match._edge_y1 = edge_y1;
									match._edge_y2 = edge_y2;
									// The filled submatch is handed to this match and the field is
									// replaced by a new object built from it, so later helper runs
									// write into the new object instead of overwriting the one
									// this match now holds.
									match._idpt_0 = matched_independent_realignableYEdge_idpt_0;
									matched_independent_realignableYEdge_idpt_0 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_0(matched_independent_realignableYEdge_idpt_0);
									// Links the submatch back to the match that contains it; the
									// same is done for each of the five submatches.
									match._idpt_0.SetMatchOfEnclosingPattern(match);
									match._idpt_1 = matched_independent_realignableYEdge_idpt_1;
									matched_independent_realignableYEdge_idpt_1 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_1(matched_independent_realignableYEdge_idpt_1);
									match._idpt_1.SetMatchOfEnclosingPattern(match);
									match._idpt_2 = matched_independent_realignableYEdge_idpt_2;
									matched_independent_realignableYEdge_idpt_2 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_2(matched_independent_realignableYEdge_idpt_2);
									match._idpt_2.SetMatchOfEnclosingPattern(match);
									match._idpt_3 = matched_independent_realignableYEdge_idpt_3;
									matched_independent_realignableYEdge_idpt_3 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_3(matched_independent_realignableYEdge_idpt_3);
									match._idpt_3.SetMatchOfEnclosingPattern(match);
									match._idpt_4 = matched_independent_realignableYEdge_idpt_4;
									matched_independent_realignableYEdge_idpt_4 = new GRGEN_ACTIONS.Rule_realignableYEdge.Match_realignableYEdge_idpt_4(matched_independent_realignableYEdge_idpt_4);
									match._idpt_4.SetMatchOfEnclosingPattern(match);
									matches.PositionWasFilledFixIt();

									// if enough matches were found, we leave
									if(maxMatches > 0 && matches.Count >= maxMatches)
									{
										graph.MoveHeadAfter(node_s);
										graph.MoveHeadAfter(edge_y2);
										graph.MoveHeadAfter(edge_y1);
										// The early return bypasses the normal unwinding, so every
										// mark set in space 0 so far (g22, g11, g12, y1) is
										// restored here; g21 and s were never marked.
										node_g22.lgspFlags = (node_g22.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g22;
										node_g11.lgspFlags = (node_g11.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g11;
										node_g12.lgspFlags = (node_g12.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g12;
										edge_y1.lgspFlags = (edge_y1.lgspFlags & ~(matchedFlag << isoSpace)) | prev_edge_y1;
										return matches;
									}
								}
								// After all candidates for s, g22 is unmarked before the next
								// orientation or the next y2.
								node_g22.lgspFlags = (node_g22.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g22;
							}
						}
					}
					// Reached both after the y2 search and when an independent failed, so g11 and
					// g12 are unmarked in both cases.
					node_g11.lgspFlags = (node_g11.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g11;
					node_g12.lgspFlags = (node_g12.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g12;
				}
				// y1 is unmarked after both orientations, before moving to the next edge.
				edge_y1.lgspFlags = (edge_y1.lgspFlags & ~(matchedFlag << isoSpace)) | prev_edge_y1;
			}

			// Reached only when the whole search ran out; the list holds every match found, or is
			// empty.
			return matches;
		}

		// Independent idpt_0: x-direction edges at g11 and g12 with pairwise equal offsets
		private bool MatchIndependent_idpt_0(GRGEN_LGSP.LGSPNode node_g11, GRGEN_LGSP.LGSPNode node_g12, int isoSpace)
		{
			// Push independent isomorphy space
			++isoSpace;
			// isoSpace was raised on the local copy only, so these marks use the next bit and the
			// caller's space-0 marks on g11, g12 and y1 do not block anything here.
			uint prev_node_g11 = node_g11.lgspFlags & (matchedFlag << isoSpace);
			node_g11.lgspFlags |= matchedFlag << isoSpace;
			// Only g11 was marked in this space, so this test rejects the case where g11 and g12
			// are the same node.
			if((node_g12.lgspFlags & (matchedFlag << isoSpace)) == 0)
			{
				for(int directionRunCounterOf_xde21 = 0; directionRunCounterOf_xde21 < 2; ++directionRunCounterOf_xde21)
				{
					// Pass 0 walks incoming edges and pass 1 outgoing ones; a null head means the
					// node has no edges in that direction.
					GRGEN_LGSP.LGSPEdge head_edge_xde21 = directionRunCounterOf_xde21==0 ? node_g12.lgspInhead : node_g12.lgspOuthead;
					if(head_edge_xde21 != null)
					{
						GRGEN_LGSP.LGSPEdge edge_xde21 = head_edge_xde21;
						// The incidence lists are circular; a continue jumps to the while
						// condition, which advances the edge, so skipped edges still move the walk
						// on.
						do
						{
							// Only edges with type id 4 take part; others are skipped without
							// marking.
							if(edge_xde21.lgspType.TypeID != 4) {
								continue;
							}
							uint prev_edge_xde21 = edge_xde21.lgspFlags & (matchedFlag << isoSpace);
							edge_xde21.lgspFlags |= matchedFlag << isoSpace;
							for(int directionRunCounterOf_xde22 = 0; directionRunCounterOf_xde22 < 2; ++directionRunCounterOf_xde22)
							{
								// xde22 is also taken at g12; marking xde21 above makes it fail
								// the flag test below, so the two are distinct edges.
								GRGEN_LGSP.LGSPEdge head_edge_xde22 = directionRunCounterOf_xde22==0 ? node_g12.lgspInhead : node_g12.lgspOuthead;
								if(head_edge_xde22 != null)
								{
									GRGEN_LGSP.LGSPEdge edge_xde22 = head_edge_xde22;
									do
									{
										if(edge_xde22.lgspType.TypeID != 4) {
											continue;
										}
										if((edge_xde22.lgspFlags & (matchedFlag << isoSpace)) != 0) {
											continue;
										}
										uint prev_edge_xde22 = edge_xde22.lgspFlags & (matchedFlag << isoSpace);
										edge_xde22.lgspFlags |= matchedFlag << isoSpace;
										for(int directionRunCounterOf_xde12 = 0; directionRunCounterOf_xde12 < 2; ++directionRunCounterOf_xde12)
										{
											// xde12 and xde11 are taken from g11's incidence
											// lists.
											GRGEN_LGSP.LGSPEdge head_edge_xde12 = directionRunCounterOf_xde12==0 ? node_g11.lgspInhead : node_g11.lgspOuthead;
											if(head_edge_xde12 != null)
											{
												GRGEN_LGSP.LGSPEdge edge_xde12 = head_edge_xde12;
												do
												{
													if(edge_xde12.lgspType.TypeID != 4) {
														continue;
													}
													// Excludes xde21 and xde22 when an edge between g11
													// and g12 shows up in both nodes' lists.
													if((edge_xde12.lgspFlags & (matchedFlag << isoSpace)) != 0) {
														continue;
													}
													uint prev_edge_xde12 = edge_xde12.lgspFlags & (matchedFlag << isoSpace);
													edge_xde12.lgspFlags |= matchedFlag << isoSpace;
													// xde12 must have the same Offset as xde22; with
													// xde22 offset 5, only g11 edges of offset 5
													// survive.
													if(((GRGEN_MODEL.IXDirectionEdge)edge_xde12).@Offset != ((GRGEN_MODEL.IXDirectionEdge)edge_xde22).@Offset) {
														edge_xde12.lgspFlags = (edge_xde12.lgspFlags & ~(matchedFlag << isoSpace)) | prev_edge_xde12;
														continue;
													}
													for(int directionRunCounterOf_xde11 = 0; directionRunCounterOf_xde11 < 2; ++directionRunCounterOf_xde11)
													{
														GRGEN_LGSP.LGSPEdge head_edge_xde11 = directionRunCounterOf_xde11==0 ? node_g11.lgspInhead : node_g11.lgspOuthead;
														if(head_edge_xde11 != null)
														{
															GRGEN_LGSP.LGSPEdge edge_xde11 = head_edge_xde11;
															do
															{
																if(edge_xde11.lgspType.TypeID != 4) {
																	continue;
																}
																// xde11 is never marked itself; this test keeps it
																// apart from xde12, xde21 and xde22.
																if((edge_xde11.lgspFlags & (matchedFlag << isoSpace)) != 0) {
																	continue;
																}
																// xde11 must match xde21's Offset: if g12's edges
																// have offsets 2 and 5, g11 needs one edge of offset
																// 5 and a different one of offset 2.
																if(((GRGEN_MODEL.IXDirectionEdge)edge_xde11).@Offset != ((GRGEN_MODEL.IXDirectionEdge)edge_xde21).@Offset) {
																	continue;
																}
																// The first combination found is stored and
																// returned; the four marks set in this method are
																// restored first because the loops will not unwind
																// them.
																matched_independent_realignableYEdge_idpt_0._node_g11 = node_g11;
																matched_independent_realignableYEdge_idpt_0._node_g12 = node_g12;
																matched_independent_realignableYEdge_idpt_0._edge_xde11 = edge_xde11;
																matched_independent_realignableYEdge_idpt_0._edge_xde12 = edge_xde12;
																matched_independent_realignableYEdge_idpt_0._edge_xde21 = edge_xde21;
																matched_independent_realignableYEdge_idpt_0._edge_xde22 = edge_xde22;
																edge_xde12.lgspFlags = (edge_xde12.lgspFlags & ~(matchedFlag << isoSpace)) | prev_edge_xde12;
																edge_xde22.lgspFlags = (edge_xde22.lgspFlags & ~(matchedFlag << isoSpace)) | prev_edge_xde22;
																edge_xde21.lgspFlags = (edge_xde21.lgspFlags & ~(matchedFlag << isoSpace)) | prev_edge_xde21;
																node_g11.lgspFlags = (node_g11.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g11;
																return true;
															}
															while( (edge_xde11 = directionRunCounterOf_xde11==0 ? edge_xde11.lgspInNext : edge_xde11.lgspOutNext) != head_edge_xde11 );
														}
													}
													edge_xde12.lgspFlags = (edge_xde12.lgspFlags & ~(matchedFlag << isoSpace)) | prev_edge_xde12;
												}
												while( (edge_xde12 = directionRunCounterOf_xde12==0 ? edge_xde12.lgspInNext : edge_xde12.lgspOutNext) != head_edge_xde12 );
											}
										}
										edge_xde22.lgspFlags = (edge_xde22.lgspFlags & ~(matchedFlag << isoSpace)) | prev_edge_xde22;
									}
									while( (edge_xde22 = directionRunCounterOf_xde22==0 ? edge_xde22.lgspInNext : edge_xde22.lgspOutNext) != head_edge_xde22 );
								}
							}
							edge_xde21.lgspFlags = (edge_xde21.lgspFlags & ~(matchedFlag << isoSpace)) | prev_edge_xde21;
						}
						while( (edge_xde21 = directionRunCounterOf_xde21==0 ? edge_xde21.lgspInNext : edge_xde21.lgspOutNext) != head_edge_xde21 );
					}
				}
			}
			// Failure path after all combinations; only g11 was still marked.
			node_g11.lgspFlags = (node_g11.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g11;
			return false;
		}

		// Independent idpt_3: y-direction edges of equal axis at g11 and g12 with no hierarchically lower one beside them
		private bool MatchIndependent_idpt_3(GRGEN_LGSP.LGSPNode node_g11, GRGEN_LGSP.LGSPNode node_g12, int isoSpace)
		{
			GRGEN_LGSP.LGSPNode node__node0, node__node1;
			GRGEN_LGSP.LGSPEdge edge_fyde11, edge_fyde21;
			// higher false: each chosen y edge must have no other y edge at its node with a lower
			// AxisID.
			if(!MatchEqualAxisYEdges(node_g11, node_g12, false, isoSpace, out node__node0, out node__node1, out edge_fyde11, out edge_fyde21)) {
				return false;
			}
			matched_independent_realignableYEdge_idpt_3._node_g11 = node_g11;
			matched_independent_realignableYEdge_idpt_3._node__node0 = node__node0;
			matched_independent_realignableYEdge_idpt_3._node_g12 = node_g12;
			matched_independent_realignableYEdge_idpt_3._node__node1 = node__node1;
			matched_independent_realignableYEdge_idpt_3._edge_fyde11 = edge_fyde11;
			matched_independent_realignableYEdge_idpt_3._edge_fyde21 = edge_fyde21;
			return true;
		}

		// Independent idpt_4: y-direction edges of equal axis at g11 and g12 with no hierarchically higher one beside them
		private bool MatchIndependent_idpt_4(GRGEN_LGSP.LGSPNode node_g11, GRGEN_LGSP.LGSPNode node_g12, int isoSpace)
		{
			GRGEN_LGSP.LGSPNode node__node0, node__node1;
			GRGEN_LGSP.LGSPEdge edge_fyde11, edge_fyde21;
			// higher true: each chosen y edge must have no other y edge at its node with a higher
			// AxisID.
			if(!MatchEqualAxisYEdges(node_g11, node_g12, true, isoSpace, out node__node0, out node__node1, out edge_fyde11, out edge_fyde21)) {
				return false;
			}
			matched_independent_realignableYEdge_idpt_4._node_g11 = node_g11;
			matched_independent_realignableYEdge_idpt_4._node__node0 = node__node0;
			matched_independent_realignableYEdge_idpt_4._node_g12 = node_g12;
			matched_independent_realignableYEdge_idpt_4._node__node1 = node__node1;
			matched_independent_realignableYEdge_idpt_4._edge_fyde11 = edge_fyde11;
			matched_independent_realignableYEdge_idpt_4._edge_fyde21 = edge_fyde21;
			return true;
		}

		/// <summary>
		/// Searches a y edge at g12 and a y edge at g11 with the same AxisID, distinct far ends,
		/// and no competing edge beyond them per HasYEdgeBeyond; the out values stay null unless it
		/// returns true.
		/// </summary>
		private static bool MatchEqualAxisYEdges(GRGEN_LGSP.LGSPNode node_g11, GRGEN_LGSP.LGSPNode node_g12, bool higher, int isoSpace,
			out GRGEN_LGSP.LGSPNode node__node0, out GRGEN_LGSP.LGSPNode node__node1, out GRGEN_LGSP.LGSPEdge edge_fyde11, out GRGEN_LGSP.LGSPEdge edge_fyde21)
		{
			node__node0 = null;
			node__node1 = null;
			edge_fyde11 = null;
			edge_fyde21 = null;
			// Push independent isomorphy space
			++isoSpace;
			uint prev_node_g11 = node_g11.lgspFlags & (matchedFlag << isoSpace);
			node_g11.lgspFlags |= matchedFlag << isoSpace;
			// g11 alone is marked in this new space, so this rejects g11 and g12 being the same
			// node.
			if((node_g12.lgspFlags & (matchedFlag << isoSpace)) == 0)
			{
				uint prev_node_g12 = node_g12.lgspFlags & (matchedFlag << isoSpace);
				node_g12.lgspFlags |= matchedFlag << isoSpace;
				for(int directionRunCounterOf_fyde21 = 0; directionRunCounterOf_fyde21 < 2; ++directionRunCounterOf_fyde21)
				{
					GRGEN_LGSP.LGSPEdge head_candidate_fyde21 = directionRunCounterOf_fyde21==0 ? node_g12.lgspInhead : node_g12.lgspOuthead;
					if(head_candidate_fyde21 != null)
					{
						GRGEN_LGSP.LGSPEdge candidate_fyde21 = head_candidate_fyde21;
						do
						{
							if(candidate_fyde21.lgspType.TypeID != 5) {
								continue;
							}
							uint prev_candidate_fyde21 = candidate_fyde21.lgspFlags & (matchedFlag << isoSpace);
							candidate_fyde21.lgspFlags |= matchedFlag << isoSpace;
							// Checked before looking at the far end: with higher false and y edges
							// of axes 1 and 3 at g12, the axis-3 candidate is dropped and the
							// axis-1 candidate goes on.
							if(HasYEdgeBeyond(node_g12, candidate_fyde21, higher, isoSpace)) {
								candidate_fyde21.lgspFlags = (candidate_fyde21.lgspFlags & ~(matchedFlag << isoSpace)) | prev_candidate_fyde21;
								continue;
							}
							GRGEN_LGSP.LGSPNode candidate_node1 = node_g12==candidate_fyde21.lgspSource ? candidate_fyde21.lgspTarget : candidate_fyde21.lgspSource;
							// node1 must differ from g11 and g12, which are the marked nodes.
							if((candidate_node1.lgspFlags & (matchedFlag << isoSpace)) != 0) {
								candidate_fyde21.lgspFlags = (candidate_fyde21.lgspFlags & ~(matchedFlag << isoSpace)) | prev_candidate_fyde21;
								continue;
							}
							uint prev_candidate_node1 = candidate_node1.lgspFlags & (matchedFlag << isoSpace);
							candidate_node1.lgspFlags |= matchedFlag << isoSpace;
							for(int directionRunCounterOf_fyde11 = 0; directionRunCounterOf_fyde11 < 2; ++directionRunCounterOf_fyde11)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_fyde11 = directionRunCounterOf_fyde11==0 ? node_g11.lgspInhead : node_g11.lgspOuthead;
								if(head_candidate_fyde11 != null)
								{
									GRGEN_LGSP.LGSPEdge candidate_fyde11 = head_candidate_fyde11;
									do
									{
										if(candidate_fyde11.lgspType.TypeID != 5) {
											continue;
										}
										// Keeps fyde11 apart from fyde21, which is marked.
										if((candidate_fyde11.lgspFlags & (matchedFlag << isoSpace)) != 0) {
											continue;
										}
										// Both edges need the same AxisID: a fyde21 of axis 1
										// accepts only g11 edges of axis 1.
										if(((GRGEN_MODEL.IYDirectionEdge)candidate_fyde11).@AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_fyde21).@AxisID) {
											continue;
										}
										GRGEN_LGSP.LGSPNode candidate_node0 = node_g11==candidate_fyde11.lgspSource ? candidate_fyde11.lgspTarget : candidate_fyde11.lgspSource;
										// node0 must differ from g11, g12 and node1.
										if((candidate_node0.lgspFlags & (matchedFlag << isoSpace)) != 0) {
											continue;
										}
										// The same beyond-test as for fyde21, now applied at g11.
										if(HasYEdgeBeyond(node_g11, candidate_fyde11, higher, isoSpace)) {
											continue;
										}
										// Outputs are set only on success, after which the four
										// marks from this method are restored.
										node__node0 = candidate_node0;
										node__node1 = candidate_node1;
										edge_fyde11 = candidate_fyde11;
										edge_fyde21 = candidate_fyde21;
										candidate_node1.lgspFlags = (candidate_node1.lgspFlags & ~(matchedFlag << isoSpace)) | prev_candidate_node1;
										candidate_fyde21.lgspFlags = (candidate_fyde21.lgspFlags & ~(matchedFlag << isoSpace)) | prev_candidate_fyde21;
										node_g12.lgspFlags = (node_g12.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g12;
										node_g11.lgspFlags = (node_g11.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g11;
										return true;
									}
									while( (candidate_fyde11 = directionRunCounterOf_fyde11==0 ? candidate_fyde11.lgspInNext : candidate_fyde11.lgspOutNext) != head_candidate_fyde11 );
								}
							}
							candidate_node1.lgspFlags = (candidate_node1.lgspFlags & ~(matchedFlag << isoSpace)) | prev_candidate_node1;
							candidate_fyde21.lgspFlags = (candidate_fyde21.lgspFlags & ~(matchedFlag << isoSpace)) | prev_candidate_fyde21;
						}
						while( (candidate_fyde21 = directionRunCounterOf_fyde21==0 ? candidate_fyde21.lgspInNext : candidate_fyde21.lgspOutNext) != head_candidate_fyde21 );
					}
				}
				node_g12.lgspFlags = (node_g12.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g12;
			}
			node_g11.lgspFlags = (node_g11.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_g11;
			return false;
		}

		// Negative: another y-direction edge at the node whose axis lies below (or above) the reference edge's axis
		private static bool HasYEdgeBeyond(GRGEN_LGSP.LGSPNode node, GRGEN_LGSP.LGSPEdge edge_reference, bool higher, int isoSpace)
		{
			// Push negative isomorphy space
			++isoSpace;
			// Raises the space once more, so these marks stay apart from those of
			// MatchEqualAxisYEdges, which are still in place.
			uint prev_node = node.lgspFlags & (matchedFlag << isoSpace);
			node.lgspFlags |= matchedFlag << isoSpace;
			for(int directionRunCounterOf_edge = 0; directionRunCounterOf_edge < 2; ++directionRunCounterOf_edge)
			{
				GRGEN_LGSP.LGSPEdge head_edge = directionRunCounterOf_edge==0 ? node.lgspInhead : node.lgspOuthead;
				if(head_edge != null)
				{
					GRGEN_LGSP.LGSPEdge edge = head_edge;
					do
					{
						// Only edges of type id 5 are compared.
						if(edge.lgspType.TypeID != 5) {
							continue;
						}
						// With reference axis 2 and other edges of axes 1 and 4, both settings
						// find one: higher false counts axis 1 and higher true counts axis 4. The
						// reference edge never counts, since its axis is not beyond itself.
						bool beyond = higher
							? ((GRGEN_MODEL.IYDirectionEdge)edge).@AxisID > ((GRGEN_MODEL.IYDirectionEdge)edge_reference).@AxisID
							: ((GRGEN_MODEL.IYDirectionEdge)edge).@AxisID < ((GRGEN_MODEL.IYDirectionEdge)edge_reference).@AxisID;
						if(!beyond) {
							continue;
						}
						GRGEN_LGSP.LGSPNode node_other = node==edge.lgspSource ? edge.lgspTarget : edge.lgspSource;
						// node is marked in this space, so a loop back to node is ignored, as is
						// any edge whose other end carries this space's mark.
						if((node_other.lgspFlags & (matchedFlag << isoSpace)) != 0) {
							continue;
						}
						// The first qualifying edge decides; node's mark is restored before
						// returning.
						node.lgspFlags = (node.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node;
						return true;
					}
					while( (edge = directionRunCounterOf_edge==0 ? edge.lgspInNext : edge.lgspOutNext) != head_edge );
				}
			}
			node.lgspFlags = (node.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node;
			return false;
		}

		// Independents idpt_1 and idpt_2: x-direction edges of equal axis at both nodes
		private static bool MatchCrossingXEdges(GRGEN_LGSP.LGSPNode node_first, GRGEN_LGSP.LGSPNode node_second, int isoSpace,
			out GRGEN_LGSP.LGSPNode node_n1, out GRGEN_LGSP.LGSPNode node_n2, out GRGEN_LGSP.LGSPEdge edge_ex1, out GRGEN_LGSP.LGSPEdge edge_ex2)
		{
			// Outputs stay null unless a pair is found; the same routine serves idpt_2 with g12
			// and g22 and idpt_1 with g11 and g21.
			node_n1 = null;
			node_n2 = null;
			edge_ex1 = null;
			edge_ex2 = null;
			// Push independent isomorphy space
			++isoSpace;
			uint prev_node_first = node_first.lgspFlags & (matchedFlag << isoSpace);
			node_first.lgspFlags |= matchedFlag << isoSpace;
			uint prev_node_second = node_second.lgspFlags & (matchedFlag << isoSpace);
			// Both nodes are marked so the far-end tests below can exclude them.
			node_second.lgspFlags |= matchedFlag << isoSpace;
			for(int directionRunCounterOf_ex2 = 0; directionRunCounterOf_ex2 < 2; ++directionRunCounterOf_ex2)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_ex2 = directionRunCounterOf_ex2==0 ? node_second.lgspInhead : node_second.lgspOuthead;
				if(head_candidate_ex2 != null)
				{
					GRGEN_LGSP.LGSPEdge candidate_ex2 = head_candidate_ex2;
					do
					{
						if(candidate_ex2.lgspType.TypeID != 4) {
							continue;
						}
						uint prev_candidate_ex2 = candidate_ex2.lgspFlags & (matchedFlag << isoSpace);
						candidate_ex2.lgspFlags |= matchedFlag << isoSpace;
						GRGEN_LGSP.LGSPNode candidate_n2 = node_second==candidate_ex2.lgspSource ? candidate_ex2.lgspTarget : candidate_ex2.lgspSource;
						// n2 must differ from both given nodes.
						if((candidate_n2.lgspFlags & (matchedFlag << isoSpace)) != 0) {
							candidate_ex2.lgspFlags = (candidate_ex2.lgspFlags & ~(matchedFlag << isoSpace)) | prev_candidate_ex2;
							continue;
						}
						for(int directionRunCounterOf_ex1 = 0; directionRunCounterOf_ex1 < 2; ++directionRunCounterOf_ex1)
						{
							GRGEN_LGSP.LGSPEdge head_candidate_ex1 = directionRunCounterOf_ex1==0 ? node_first.lgspInhead : node_first.lgspOuthead;
							if(head_candidate_ex1 != null)
							{
								GRGEN_LGSP.LGSPEdge candidate_ex1 = head_candidate_ex1;
								do
								{
									if(candidate_ex1.lgspType.TypeID != 4) {
										continue;
									}
									// Keeps ex1 apart from ex2, which is marked.
									if((candidate_ex1.lgspFlags & (matchedFlag << isoSpace)) != 0) {
										continue;
									}
									// Both x edges need the same AxisID: ex2 of axis 4 accepts
									// only ex1 of axis 4.
									if(((GRGEN_MODEL.IXDirectionEdge)candidate_ex1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_ex2).@AxisID) {
										continue;
									}
									GRGEN_LGSP.LGSPNode candidate_n1 = node_first==candidate_ex1.lgspSource ? candidate_ex1.lgspTarget : candidate_ex1.lgspSource;
									// n1 is rejected when it is one of the two given nodes; n2 is
									// never marked here, so n1 may be the same node as n2.
									if((candidate_n1.lgspFlags & (matchedFlag << isoSpace)) != 0 && (candidate_n1 == node_first || candidate_n1 == node_second)) {
										continue;
									}
									node_n1 = candidate_n1;
									node_n2 = candidate_n2;
									edge_ex1 = candidate_ex1;
									edge_ex2 = candidate_ex2;
									// Marks from this method are restored before reporting
									// success.
									candidate_ex2.lgspFlags = (candidate_ex2.lgspFlags & ~(matchedFlag << isoSpace)) | prev_candidate_ex2;
									node_second.lgspFlags = (node_second.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_second;
									node_first.lgspFlags = (node_first.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_first;
									return true;
								}
								while( (candidate_ex1 = directionRunCounterOf_ex1==0 ? candidate_ex1.lgspInNext : candidate_ex1.lgspOutNext) != head_candidate_ex1 );
							}
						}
						candidate_ex2.lgspFlags = (candidate_ex2.lgspFlags & ~(matchedFlag << isoSpace)) | prev_candidate_ex2;
					}
					while( (candidate_ex2 = directionRunCounterOf_ex2==0 ? candidate_ex2.lgspInNext : candidate_ex2.lgspOutNext) != head_candidate_ex2 );
				}
			}
			node_second.lgspFlags = (node_second.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_second;
			node_first.lgspFlags = (node_first.lgspFlags & ~(matchedFlag << isoSpace)) | prev_node_first;
			return false;
		}

		/// <summary>
		/// Returns the same rule pattern object that rulePattern returns.
		/// </summary>
		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		/// <summary>
		/// The environment is cast to its LGSP type, so an environment of another type throws
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches )
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}

		/// <summary>
		/// The rewrite step is left entirely to the rule pattern's Modify.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Modifies every match in list order; all of them were found before any rewrite.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> matches)
		{
			foreach(GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; false means nothing matched and the
		/// graph is unchanged.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}

		/// <summary>
		/// maxMatches is passed straight to the matcher, so zero or less rewrites every match the
		/// search found; false only when none was found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Each round runs a fresh search for one match; it returns true as soon as a search finds
		/// nothing, even if no rewrite happened.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}

		/// <summary>
		/// Like ApplyStar, but false when the first search already finds nothing, so true means at
		/// least one rewrite.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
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
		/// Runs at most max rounds; when matches run out after i rewrites, the result is i &gt;=
		/// min. With min 2, max 5 and two rewrites, it returns true; with max zero or less no round
		/// runs and it returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The untyped overload forwards to the typed Match and returns the same shared list.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}

		/// <summary>
		/// After the rewrite the empty ReturnArray is returned, as the IAction interface expects an
		/// object array.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// Success returns the empty ReturnArray and no match returns null, so callers tell the
		/// cases apart by null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}

		/// <summary>
		/// Same null-or-ReturnArray convention as Apply, over ApplyAll's result.
		/// </summary>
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
		/// These explicit interface members forward to the public methods of the same name.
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
