/*
 * Finds matches of one rule pattern and rewrites them with the rule's Modify. The pattern is four
 * type-5 edges, yde11, yde12, yde21 and yde22, plus nodes o1, o2 and a status node. The first two
 * edges meet at o1, the last two meet at o2, and o1 and o2 must each be an OrientationNode or
 * PorticoNode. myMatch is a nested backtracking search. It binds yde11, rn11 and o1, then yde12
 * among o1's incident edges, then scans yde21 with rn21 and o2, yde22 among o2's edges, and last
 * the status node. IS_MATCHED flags on graph elements are set as elements are bound and restored
 * on every backtrack and on return. Every Match and Apply entry point calls DynamicMatch, and the
 * Apply variants pass the found matches to the rule pattern's Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Each instance keeps one reusable matches list, so a result returned by a match call is
	/// replaced by the next match call on the same instance.
	/// </summary>
	public class Action_addRandomNorthSouthWindows : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addRandomNorthSouthWindows
	{
		/// <summary>
		/// Rule pattern singleton whose patternGraph is exposed to the base class and whose Modify
		/// performs the rewrite for each match.
		/// </summary>
		public Rule_addRandomNorthSouthWindows _rulePattern;

		/// <summary>
		/// Cleared at the start of every myMatch call and returned as that call's result, so
		/// callers get this same list object each time.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addRandomNorthSouthWindows.Match_addRandomNorthSouthWindows, Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches;

		public Action_addRandomNorthSouthWindows()
		{
			_rulePattern = Rule_addRandomNorthSouthWindows.Instance;
			patternGraph = _rulePattern.patternGraph;
			// All Match and Apply entry points go through DynamicMatch, so matching starts here at
			// myMatch.
			DynamicMatch = myMatch;
			// The rule returns no values, so the object[] entry points hand back this empty array
			// on success.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addRandomNorthSouthWindows.Match_addRandomNorthSouthWindows, Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows>(this);
		}


		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addRandomNorthSouthWindows"; } }
		/// <summary>
		/// Created when the type is initialized; Instance exposes this one object.
		/// </summary>
		private static Action_addRandomNorthSouthWindows instance = new Action_addRandomNorthSouthWindows();

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		public static Action_addRandomNorthSouthWindows Instance { get { return instance; } }
		/// <summary>
		/// Returns all matches when maxMatches is zero or negative, because the stop test only
		/// fires for maxMatches &gt; 0; with maxMatches = 1 it returns right after the first
		/// complete match is stored.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// With isoSpace 0 the shift is by zero, so the flag tested and set is IS_MATCHED
			// itself.
			int isoSpace = 0;
			int edge_yde11_TypeID = 5;
			// The per-type list is circular with a sentinel head, so the scan starts at
			// head.lgspTypeNext and ends when it comes back around to the head.
			GRGEN_LGSP.LGSPEdge edge_yde11_head = graph.edgesByTypeHeads[edge_yde11_TypeID];
			for(GRGEN_LGSP.LGSPEdge edge_yde11 = edge_yde11_head.lgspTypeNext; edge_yde11 != edge_yde11_head; edge_yde11 = edge_yde11.lgspTypeNext)
			{
				// The IS_MATCHED << isoSpace bit marks an element as already bound in this match, so no
				// two pattern elements bind the same graph element; the previous bit is saved so
				// it can be restored exactly on every backtrack and exit.
				uint prev_edge_yde11_isMatchedBy = edge_yde11.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				edge_yde11.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				GRGEN_MODEL.IYDirectionEdge yde11 = (GRGEN_MODEL.IYDirectionEdge)edge_yde11;
				// yde11 is accepted only with Wall true and Window false; any other edge has its
				// flag restored and the scan moves on.
				if(!(yde11.Wall == true))
					{ edge_yde11.lgspFlags = edge_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde11_isMatchedBy; }
				else if(!(yde11.Window == false))
					{ edge_yde11.lgspFlags = edge_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde11_isMatchedBy; }
				else
				{
					// Pass 0 takes the source as rn11 and pass 1 the target, so both orientations
					// of the same edge are tried.
					for(int node_dir0 = 0; node_dir0 < 2; ++node_dir0)
					{
						GRGEN_LGSP.LGSPNode node_rn11 = node_dir0 == 0 ? edge_yde11.lgspSource : edge_yde11.lgspTarget;
						// Type IDs 8 and 9 are the only node types accepted at the wall-edge ends;
						// the loop over both directions lets either end of an undirected-use edge
						// play rn11.
						if(node_rn11.lgspType.TypeID != 8 && node_rn11.lgspType.TypeID != 9)
							continue;
						uint prev_node_rn11_isMatchedBy = node_rn11.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
						node_rn11.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
						
						{
							// o1 is the other end of yde11 and must be an orientation or
							// portico node not already bound.
							GRGEN_LGSP.LGSPNode node_o1 = node_rn11 == edge_yde11.lgspSource ? edge_yde11.lgspTarget : edge_yde11.lgspSource;
							// A self-loop yde11 makes o1 the same node as rn11, which is already
							// flagged, so that orientation is rejected here.
							if((node_o1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
							{
								node_rn11.lgspFlags = node_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn11_isMatchedBy;
								continue;
							}
							uint prev__node_o1_isMatchedBy = node_o1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
							node_o1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
							// The type is compared by identity with the two type objects, and on
							// failure both o1 and rn11 are unflagged before the next orientation.
							if(!(node_o1.lgspType == GRGEN_MODEL.NodeType_OrientationNode.typeVar || node_o1.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar))
							{
								node_o1.lgspFlags = node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node_o1_isMatchedBy;
								node_rn11.lgspFlags = node_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn11_isMatchedBy;
								continue;
							}
							for(int edge_dir1 = 0; edge_dir1 < 2; ++edge_dir1)
							{
								// Both incoming and outgoing incidence lists are walked, so the
								// direction of yde12 relative to o1 does not matter.
								GRGEN_LGSP.LGSPEdge edge_head_edge_yde12 = edge_dir1 == 0 ? node_o1.lgspInhead : node_o1.lgspOuthead;
								// A null head means o1 has no edges in that direction.
								if(edge_head_edge_yde12 != null)
								{
									GRGEN_LGSP.LGSPEdge edge_yde12 = edge_head_edge_yde12;
									do
									{
										// Inside do/while a continue jumps to the while condition,
										// so the loop still advances to the next incident edge.
										if(edge_yde12.lgspType.TypeID!=5) {
											continue;
										}
										// yde11 is flagged at this point, so yde12 can never be
										// the same edge as yde11.
										if((edge_yde12.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)!=0) {
											continue;
										}
										uint prev_edge_yde12_isMatchedBy = edge_yde12.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
										edge_yde12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
										GRGEN_MODEL.IYDirectionEdge yde12 = (GRGEN_MODEL.IYDirectionEdge)edge_yde12;
										// AxisID must be exactly negated: for yde11.AxisID = 3
										// only yde12.AxisID = -3 passes, and an AxisID of 0 pairs
										// only with 0.
										if(!(yde11.AxisID==yde12.AxisID*-1))
											{ edge_yde12.lgspFlags = edge_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde12_isMatchedBy; continue; }
										// rn12 is the end of yde12 away from o1.
										GRGEN_LGSP.LGSPNode node_rn12 = node_o1 == edge_yde12.lgspSource ? edge_yde12.lgspTarget : edge_yde12.lgspSource;
										if(node_rn12.lgspType.TypeID != 8 && node_rn12.lgspType.TypeID != 9)
										{
											edge_yde12.lgspFlags = edge_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde12_isMatchedBy;
											continue;
										}
										
										{
											// A node already bound is rejected only when it is
											// o1 itself, so rn12 may coincide with rn11 here;
											// the other bound nodes are not excluded at this
											// point.
											if((node_rn12.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0 && node_rn12==node_o1)
												{ edge_yde12.lgspFlags = edge_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde12_isMatchedBy; continue; }
											uint prev_node_rn12_isMatchedBy = node_rn12.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											node_rn12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											// yde21 is found by a second full scan of all type-5
											// edges, not by following adjacency from the nodes
											// already bound.
											int edge_yde21_TypeID = 5;
											GRGEN_LGSP.LGSPEdge edge_yde21_head = graph.edgesByTypeHeads[edge_yde21_TypeID];
											for(GRGEN_LGSP.LGSPEdge edge_yde21 = edge_yde21_head.lgspTypeNext; edge_yde21 != edge_yde21_head; edge_yde21 = edge_yde21.lgspTypeNext)
											{
												// The flag check keeps yde21 distinct from yde11 and
												// yde12.
												if((edge_yde21.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
													continue;
												uint prev_edge_yde21_isMatchedBy = edge_yde21.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
												edge_yde21.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
												GRGEN_MODEL.IYDirectionEdge yde21 = (GRGEN_MODEL.IYDirectionEdge)edge_yde21;
												// Unlike yde12, yde21 needs the same AxisID as
												// yde11, so 3 pairs with 3.
												if(!(yde11.AxisID==yde21.AxisID))
													{ edge_yde21.lgspFlags = edge_yde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde21_isMatchedBy; continue; }
												for(int node_dir2 = 0; node_dir2 < 2; ++node_dir2)
												{
													GRGEN_LGSP.LGSPNode node_rn21 = node_dir2 == 0 ? edge_yde21.lgspSource : edge_yde21.lgspTarget;
													if(node_rn21.lgspType.TypeID != 8 && node_rn21.lgspType.TypeID != 9)
														continue;
													// The flag check keeps rn21 distinct from rn11, rn12
													// and o1.
													if((node_rn21.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
														continue;
													uint prev_node_rn21_isMatchedBy = node_rn21.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
													node_rn21.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
													
													{
														// o2 is the end of yde21 opposite rn21.
														GRGEN_LGSP.LGSPNode node_o2 = node_rn21 == edge_yde21.lgspSource ? edge_yde21.lgspTarget : edge_yde21.lgspSource;
														// The flag check keeps o2 distinct from o1, rn11,
														// rn12 and rn21; on rejection only rn21 needs
														// restoring, because o2 has not been flagged yet.
														if((node_o2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
														{
															node_rn21.lgspFlags = node_rn21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn21_isMatchedBy;
															continue;
														}
														uint prev__node_o2_isMatchedBy = node_o2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
														node_o2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
														// Same exact type check as for o1; a failed check
														// unflags o2 and rn21 in reverse order of binding.
														if(!(node_o2.lgspType == GRGEN_MODEL.NodeType_OrientationNode.typeVar || node_o2.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar))
														{
															node_o2.lgspFlags = node_o2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node_o2_isMatchedBy;
															node_rn21.lgspFlags = node_rn21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn21_isMatchedBy;
															continue;
														}
														for(int edge_dir3 = 0; edge_dir3 < 2; ++edge_dir3)
														{
															GRGEN_LGSP.LGSPEdge edge_head_edge_yde22 = edge_dir3 == 0 ? node_o2.lgspInhead : node_o2.lgspOuthead;
															// A null head means o2 has no edges in that
															// direction.
															if(edge_head_edge_yde22 != null)
															{
																GRGEN_LGSP.LGSPEdge edge_yde22 = edge_head_edge_yde22;
																do
																{
																	if(edge_yde22.lgspType.TypeID!=5) {
																		continue;
																	}
																	// Unlike the outer edges, yde22 is never flagged
																	// itself, since no deeper level checks edges against
																	// it.
																	if((edge_yde22.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)!=0) {
																		continue;
																	}
																	GRGEN_MODEL.IYDirectionEdge yde22 = (GRGEN_MODEL.IYDirectionEdge)edge_yde22;
																	// The same negation rule applies: yde21.AxisID = -2
																	// accepts only yde22.AxisID = 2.
																	if(!(yde21.AxisID==yde22.AxisID*-1))
																		continue;
																	// rn22 is the end of yde22 away from o2.
																	GRGEN_LGSP.LGSPNode node_rn22 = node_o2 == edge_yde22.lgspSource ? edge_yde22.lgspTarget : edge_yde22.lgspSource;
																	if(node_rn22.lgspType.TypeID != 8 && node_rn22.lgspType.TypeID != 9)
																		continue;
																	// rn22 is rejected only if it equals one of the
																	// listed nodes; rn21 is not in that list, so it may
																	// coincide with rn21.
																	if((node_rn22.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0 && (node_rn22==node_rn11||node_rn22==node_rn12||node_rn22==node_o1||node_rn22==node_o2))
																		continue;
																	// Status nodes of type ID 1 are scanned from the
																	// graph's circular per-type node list; s is never
																	// flagged because nothing is bound after it.
																	int node_s_TypeID = 1;
																	GRGEN_LGSP.LGSPNode node_head_node_s = graph.nodesByTypeHeads[node_s_TypeID];
																	for(GRGEN_LGSP.LGSPNode node_s = node_head_node_s.lgspTypeNext; node_s != node_head_node_s; node_s = node_s.lgspTypeNext)
																	{
																		// The flag check keeps s distinct from every node
																		// bound above.
																		if((node_s.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
																			continue;
																		GRGEN_MODEL.IStatusNode _node_s = (GRGEN_MODEL.IStatusNode)node_s;
																		// Only status nodes whose State is OPENINGS complete
																		// a match.
																		if(!(_node_s.State == GRGEN_MODEL.ENUM_States.OPENINGS))
																			continue;
																		// The candidate slot is written field by field and
																		// counts in matches only after
																		// PositionWasFilledFixIt commits it.
																		Rule_addRandomNorthSouthWindows.Match_addRandomNorthSouthWindows candidate_addRandomNorthSouthWindows = matches.GetNextUnfilledPosition();
																		candidate_addRandomNorthSouthWindows._node_o1 = node_o1;
																		candidate_addRandomNorthSouthWindows._node_rn11 = node_rn11;
																		candidate_addRandomNorthSouthWindows._node_rn12 = node_rn12;
																		candidate_addRandomNorthSouthWindows._node_o2 = node_o2;
																		candidate_addRandomNorthSouthWindows._node_rn21 = node_rn21;
																		candidate_addRandomNorthSouthWindows._node_rn22 = node_rn22;
																		candidate_addRandomNorthSouthWindows._node_s = node_s;
																		candidate_addRandomNorthSouthWindows._edge_yde11 = edge_yde11;
																		candidate_addRandomNorthSouthWindows._edge_yde12 = edge_yde12;
																		candidate_addRandomNorthSouthWindows._edge_yde21 = edge_yde21;
																		candidate_addRandomNorthSouthWindows._edge_yde22 = edge_yde22;
																		matches.PositionWasFilledFixIt();
																		// if enough matches were found, stop searching for more matches
																		if(maxMatches > 0 && matches.Count >= maxMatches)
																		{
																			
																			// Before returning, the list heads are moved after
																			// the last element found in each list searched from
																			// a head: the type lists for s, yde21 and yde11, and
																			// o2's and o1's in- or out-lists as chosen by
																			// edge_dir3 and edge_dir1.
																			graph.MoveHeadAfter(node_s);
																			if(edge_dir3 == 0) {
																				node_o2.MoveInHeadAfter(edge_yde22);
																			} else {
																				node_o2.MoveOutHeadAfter(edge_yde22);
																			}
																			
																			graph.MoveHeadAfter(edge_yde21);
																			if(edge_dir1 == 0) {
																				node_o1.MoveInHeadAfter(edge_yde12);
																			} else {
																				node_o1.MoveOutHeadAfter(edge_yde12);
																			}
																			
																			graph.MoveHeadAfter(edge_yde11);
																			// All flags set so far are restored, innermost
																			// first, so no element keeps IS_MATCHED after the
																			// early return; s and yde22 were never flagged.
																			node_o2.lgspFlags = node_o2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node_o2_isMatchedBy;
																			node_rn21.lgspFlags = node_rn21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn21_isMatchedBy;
																			edge_yde21.lgspFlags = edge_yde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde21_isMatchedBy;
																			node_rn12.lgspFlags = node_rn12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn12_isMatchedBy;
																			edge_yde12.lgspFlags = edge_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde12_isMatchedBy;
																			node_o1.lgspFlags = node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node_o1_isMatchedBy;
																			node_rn11.lgspFlags = node_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn11_isMatchedBy;
																			edge_yde11.lgspFlags = edge_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde11_isMatchedBy;
																			return matches;
																		}
																	}
																}
																while( (edge_yde22 = (edge_dir3 == 0 ? edge_yde22.lgspInNext : edge_yde22.lgspOutNext)) != edge_head_edge_yde22 );
															}
														}
														// Backtrack out of this o2 and rn21 choice once
														// every yde22 for it has been tried.
														node_o2.lgspFlags = node_o2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node_o2_isMatchedBy;
														node_rn21.lgspFlags = node_rn21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn21_isMatchedBy;
													}
												}
												// Unflag yde21 after both orientations of it have
												// been tried.
												edge_yde21.lgspFlags = edge_yde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde21_isMatchedBy;
											}
											// Unflag rn12 and yde12 before moving to the next edge
											// incident to o1.
											node_rn12.lgspFlags = node_rn12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn12_isMatchedBy;
											edge_yde12.lgspFlags = edge_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde12_isMatchedBy;
										}
									}
									while( (edge_yde12 = (edge_dir1 == 0 ? edge_yde12.lgspInNext : edge_yde12.lgspOutNext)) != edge_head_edge_yde12 );
								}
							}
							// Unflag o1 and rn11 before trying the other orientation of yde11.
							node_o1.lgspFlags = node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node_o1_isMatchedBy;
							node_rn11.lgspFlags = node_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rn11_isMatchedBy;
						}
					}
					// Unflag yde11 before the outer scan moves to the next type-5 edge.
					edge_yde11.lgspFlags = edge_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_yde11_isMatchedBy;
				}
			}
			// Reached only when the search is exhausted, so every match found within the limit is
			// in the list.
			return matches;
		}
		

		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		/// <summary>
		/// The environment is cast to LGSPActionExecutionEnvironment, so any other implementation
		/// throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}

		/// <summary>
		/// Each match is modified in turn in the order the list yields them.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches)
		{
			foreach(Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and modifies it; returns false without changing the graph
		/// when none exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
			if(matches.Count <= 0) return false;

			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			return true;
		}

		/// <summary>
		/// All matches are collected before any Modify runs, so every match in the batch was found
		/// in the unmodified graph.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches);
			if(matches.Count <= 0) return false;

			foreach(Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
			return true;
		}

		/// <summary>
		/// Always returns true, even after zero rewrites; the loop ends only once a fresh search
		/// finds no match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
				if(matches.Count <= 0) break;

				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Returns false only when there is no first match; otherwise it keeps matching and
		/// modifying until a search comes back empty.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
			if(matches.Count <= 0) return false;

			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// With min 2 and max 5, failing on the third search (i = 2) returns true, but failing on
		/// the second (i = 1) returns false while the one rewrite already made stays in the graph.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
				// i counts the successful rewrites so far, so the result tells whether at least
				// min were done.
				if(matches.Count <= 0) return i >= min;

				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
			// Reaching max rewrites returns true without searching again.
			return true;
		}


		/// <summary>
		/// The rule takes no parameters, so the parameters array is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) {
			return Match(actionEnv, maxMatches);
		}
		
		/// <summary>
		/// Casts the general match to this rule's match type, so a match from another action throws
		/// InvalidCastException.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match) {
			Modify(actionEnv, (Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows)match);
			return ReturnArray;
		}
		
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches) {
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows>)matches);
			return ReturnArray;
		}
		
		/// <summary>
		/// null signals that no match was found, and the empty ReturnArray signals success.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			if(Apply(actionEnv)) {
				return ReturnArray;
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// The parameters are ignored here as well; the result is the same as the parameterless
		/// Apply.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(Apply(actionEnv)) {
				return ReturnArray;
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// maxMatches is passed through unchanged, so zero or a negative value rewrites every match
		/// found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			if(ApplyAll(maxMatches, actionEnv)) {
				return ReturnArray;
			} else {
				return null;
			}
		}
		
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(ApplyAll(maxMatches, actionEnv)) {
				return ReturnArray;
			} else {
				return null;
			}
		}
		
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			return ApplyStar(actionEnv);
		}
		
		/// <summary>
		/// Like the other params overloads, this one ignores parameters and forwards to the typed
		/// method.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyStar(actionEnv);
		}
		
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			return ApplyPlus(actionEnv);
		}
		
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyPlus(actionEnv);
		}
		
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) {
			return ApplyMinMax(actionEnv, min, max);
		}
		
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) {
			return ApplyMinMax(actionEnv, min, max);
		}
	}
}
