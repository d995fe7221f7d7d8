using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Search action for the addRandomNorthSouthWindows rule; one shared instance keeps a single
	/// reusable match list, so it is not meant for concurrent use.
	/// </summary>
	public class Action_addRandomNorthSouthWindows : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addRandomNorthSouthWindows
	{
		public Rule_addRandomNorthSouthWindows _rulePattern;

		private GRGEN_LGSP.LGSPMatchesList<Rule_addRandomNorthSouthWindows.Match_addRandomNorthSouthWindows, Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches;

		public Action_addRandomNorthSouthWindows()
		{
			_rulePattern = Rule_addRandomNorthSouthWindows.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule returns no values, so every successful apply hands back this empty array.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addRandomNorthSouthWindows.Match_addRandomNorthSouthWindows, Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows>(this);
		}


		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addRandomNorthSouthWindows"; } }
		private static Action_addRandomNorthSouthWindows instance = new Action_addRandomNorthSouthWindows();

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		public static Action_addRandomNorthSouthWindows Instance { get { return instance; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The match list is reused across calls, so results from a previous call are
			// invalidated here.
			matches.Clear();
			int isoSpace = 0;
			int edge_edge__edge0_TypeID = 5;
			GRGEN_LGSP.LGSPEdge edge_edge__edge0_head = graph.edgesByTypeHeads[edge_edge__edge0_TypeID];
			for(GRGEN_LGSP.LGSPEdge edge_edge__edge0 = edge_edge__edge0_head.lgspTypeNext; edge_edge__edge0 != edge_edge__edge0_head; edge_edge__edge0 = edge_edge__edge0.lgspTypeNext)
			{
				// The IS_MATCHED << isoSpace bit marks an element as already bound in this match, so no
				// two pattern elements bind the same graph element; the previous bit is saved so
				// it can be restored exactly on every backtrack and exit.
				uint prev_edge_edge__edge0_isMatchedBy = edge_edge__edge0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				edge_edge__edge0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				GRGEN_MODEL.IYDirectionEdge edge__edge0 = (GRGEN_MODEL.IYDirectionEdge)edge_edge__edge0;
				// Only wall edges that have no window yet can start a match; on rejection the
				// bound flag is restored before trying the next edge.
				if(!(edge__edge0.Wall == true))
					{ edge_edge__edge0.lgspFlags = edge_edge__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge0_isMatchedBy; }
				else if(!(edge__edge0.Window == false))
					{ edge_edge__edge0.lgspFlags = edge_edge__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge0_isMatchedBy; }
				else
				{
					for(int node_dir0 = 0; node_dir0 < 2; ++node_dir0)
					{
						GRGEN_LGSP.LGSPNode node__node1 = node_dir0 == 0 ? edge_edge__edge0.lgspSource : edge_edge__edge0.lgspTarget;
						// Type IDs 8 and 9 are the only node types accepted at the wall-edge ends;
						// the loop over both directions lets either end of an undirected-use edge
						// play node1.
						if(node__node1.lgspType.TypeID != 8 && node__node1.lgspType.TypeID != 9)
							continue;
						uint prev_node__node1_isMatchedBy = node__node1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
						node__node1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
						
						{
							// node0 is the other end of edge0 and must be an orientation or
							// portico node not already bound.
							GRGEN_LGSP.LGSPNode node__node0 = node__node1 == edge_edge__edge0.lgspSource ? edge_edge__edge0.lgspTarget : edge_edge__edge0.lgspSource;
							if((node__node0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
							{
								node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node1_isMatchedBy;
								continue;
							}
							uint prev__node__node0_isMatchedBy = node__node0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
							node__node0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
							if(!(node__node0.lgspType == GRGEN_MODEL.NodeType_OrientationNode.typeVar || node__node0.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar))
							{
								node__node0.lgspFlags = node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node__node0_isMatchedBy;
								node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node1_isMatchedBy;
								continue;
							}
							for(int edge_dir1 = 0; edge_dir1 < 2; ++edge_dir1)
							{
								// Both incoming and outgoing incidence lists are walked, so the
								// direction of edge1 relative to node0 does not matter.
								GRGEN_LGSP.LGSPEdge edge_head_edge__edge1 = edge_dir1 == 0 ? node__node0.lgspInhead : node__node0.lgspOuthead;
								if(edge_head_edge__edge1 != null)
								{
									GRGEN_LGSP.LGSPEdge edge_edge__edge1 = edge_head_edge__edge1;
									do
									{
										// Only edges of type 5 are considered, the same edge type
										// as the outer scan.
										if(edge_edge__edge1.lgspType.TypeID!=5) {
											continue;
										}
										if((edge_edge__edge1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)!=0) {
											continue;
										}
										uint prev_edge_edge__edge1_isMatchedBy = edge_edge__edge1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
										edge_edge__edge1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
										GRGEN_MODEL.IYDirectionEdge edge__edge1 = (GRGEN_MODEL.IYDirectionEdge)edge_edge__edge1;
										// The second edge at the same orientation or portico node
										// must carry the negated axis of the first, e.g. AxisID 3
										// pairs with -3, so the two walls lie on opposite sides of
										// that node.
										if(!(edge__edge0.AxisID==edge__edge1.AxisID*-1))
											{ edge_edge__edge1.lgspFlags = edge_edge__edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge1_isMatchedBy; continue; }
										GRGEN_LGSP.LGSPNode node__node2 = node__node0 == edge_edge__edge1.lgspSource ? edge_edge__edge1.lgspTarget : edge_edge__edge1.lgspSource;
										if(node__node2.lgspType.TypeID != 8 && node__node2.lgspType.TypeID != 9)
										{
											edge_edge__edge1.lgspFlags = edge_edge__edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge1_isMatchedBy;
											continue;
										}
										
										{
											// A node already bound is rejected only when it is
											// node0 itself, so node2 may coincide with node1 here;
											// the other bound nodes are not excluded at this
											// point.
											if((node__node2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0 && node__node2==node__node0)
												{ edge_edge__edge1.lgspFlags = edge_edge__edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge1_isMatchedBy; continue; }
											uint prev_node__node2_isMatchedBy = node__node2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											node__node2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											int edge_edge__edge2_TypeID = 5;
											GRGEN_LGSP.LGSPEdge edge_edge__edge2_head = graph.edgesByTypeHeads[edge_edge__edge2_TypeID];
											// The third edge is found by a full scan of all type-5
											// edges, not by adjacency, so the two pairs need not
											// be connected to each other.
											for(GRGEN_LGSP.LGSPEdge edge_edge__edge2 = edge_edge__edge2_head.lgspTypeNext; edge_edge__edge2 != edge_edge__edge2_head; edge_edge__edge2 = edge_edge__edge2.lgspTypeNext)
											{
												if((edge_edge__edge2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
													continue;
												uint prev_edge_edge__edge2_isMatchedBy = edge_edge__edge2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
												edge_edge__edge2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
												GRGEN_MODEL.IYDirectionEdge edge__edge2 = (GRGEN_MODEL.IYDirectionEdge)edge_edge__edge2;
												// The second pair must share the first edge's AxisID
												// exactly, so both pairs run along the same axis.
												if(!(edge__edge0.AxisID==edge__edge2.AxisID))
													{ edge_edge__edge2.lgspFlags = edge_edge__edge2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge2_isMatchedBy; continue; }
												for(int node_dir2 = 0; node_dir2 < 2; ++node_dir2)
												{
													GRGEN_LGSP.LGSPNode node__node3 = node_dir2 == 0 ? edge_edge__edge2.lgspSource : edge_edge__edge2.lgspTarget;
													if(node__node3.lgspType.TypeID != 8 && node__node3.lgspType.TypeID != 9)
														continue;
													if((node__node3.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
														continue;
													uint prev_node__node3_isMatchedBy = node__node3.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
													node__node3.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
													
													{
														GRGEN_LGSP.LGSPNode node__node4 = node__node3 == edge_edge__edge2.lgspSource ? edge_edge__edge2.lgspTarget : edge_edge__edge2.lgspSource;
														if((node__node4.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
														{
															node__node3.lgspFlags = node__node3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node3_isMatchedBy;
															continue;
														}
														uint prev__node__node4_isMatchedBy = node__node4.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
														node__node4.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
														if(!(node__node4.lgspType == GRGEN_MODEL.NodeType_OrientationNode.typeVar || node__node4.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar))
														{
															node__node4.lgspFlags = node__node4.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node__node4_isMatchedBy;
															node__node3.lgspFlags = node__node3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node3_isMatchedBy;
															continue;
														}
														for(int edge_dir3 = 0; edge_dir3 < 2; ++edge_dir3)
														{
															GRGEN_LGSP.LGSPEdge edge_head_edge__edge3 = edge_dir3 == 0 ? node__node4.lgspInhead : node__node4.lgspOuthead;
															if(edge_head_edge__edge3 != null)
															{
																GRGEN_LGSP.LGSPEdge edge_edge__edge3 = edge_head_edge__edge3;
																do
																{
																	if(edge_edge__edge3.lgspType.TypeID!=5) {
																		continue;
																	}
																	// Unlike the outer edges, edge3 is never flagged
																	// itself, since no deeper level checks edges against
																	// it.
																	if((edge_edge__edge3.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)!=0) {
																		continue;
																	}
																	GRGEN_MODEL.IYDirectionEdge edge__edge3 = (GRGEN_MODEL.IYDirectionEdge)edge_edge__edge3;
																	// Same opposite-axis rule as the first pair: the
																	// fourth edge's AxisID must be the negation of the
																	// third's.
																	if(!(edge__edge2.AxisID==edge__edge3.AxisID*-1))
																		continue;
																	GRGEN_LGSP.LGSPNode node__node5 = node__node4 == edge_edge__edge3.lgspSource ? edge_edge__edge3.lgspTarget : edge_edge__edge3.lgspSource;
																	if(node__node5.lgspType.TypeID != 8 && node__node5.lgspType.TypeID != 9)
																		continue;
																	// node5 is rejected only if it equals one of the
																	// listed nodes; node3 is not in that list, so it may
																	// coincide with node3.
																	if((node__node5.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0 && (node__node5==node__node1||node__node5==node__node2||node__node5==node__node0||node__node5==node__node4))
																		continue;
																	int node_YDirectionAdjacentWallNorthSouthNodeS_TypeID = 1;
																	GRGEN_LGSP.LGSPNode node_head_node_YDirectionAdjacentWallNorthSouthNodeS = graph.nodesByTypeHeads[node_YDirectionAdjacentWallNorthSouthNodeS_TypeID];
																	for(GRGEN_LGSP.LGSPNode node_YDirectionAdjacentWallNorthSouthNodeS = node_head_node_YDirectionAdjacentWallNorthSouthNodeS.lgspTypeNext; node_YDirectionAdjacentWallNorthSouthNodeS != node_head_node_YDirectionAdjacentWallNorthSouthNodeS; node_YDirectionAdjacentWallNorthSouthNodeS = node_YDirectionAdjacentWallNorthSouthNodeS.lgspTypeNext)
																	{
																		// The status node is the innermost, cheapest lookup,
																		// so it is searched last; only nodes in the OPENINGS
																		// state qualify, and each one found yields a
																		// separate match.
																		if((node_YDirectionAdjacentWallNorthSouthNodeS.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0)
																			continue;
																		GRGEN_MODEL.IStatusNode _node_YDirectionAdjacentWallNorthSouthNodeS = (GRGEN_MODEL.IStatusNode)node_YDirectionAdjacentWallNorthSouthNodeS;
																		if(!(_node_YDirectionAdjacentWallNorthSouthNodeS.State == GRGEN_MODEL.ENUM_States.OPENINGS))
																			continue;
																		// The match object is taken from a reused list slot
																		// and only counts once PositionWasFilledFixIt
																		// commits it.
																		Rule_addRandomNorthSouthWindows.Match_addRandomNorthSouthWindows candidate_addRandomNorthSouthWindows = matches.GetNextUnfilledPosition();
																		candidate_addRandomNorthSouthWindows._node_o1 = node__node0;
																		candidate_addRandomNorthSouthWindows._node_rn11 = node__node1;
																		candidate_addRandomNorthSouthWindows._node_rn12 = node__node2;
																		candidate_addRandomNorthSouthWindows._node_o2 = node__node4;
																		candidate_addRandomNorthSouthWindows._node_rn21 = node__node3;
																		candidate_addRandomNorthSouthWindows._node_rn22 = node__node5;
																		candidate_addRandomNorthSouthWindows._node_s = node_YDirectionAdjacentWallNorthSouthNodeS;
																		candidate_addRandomNorthSouthWindows._edge_yde11 = edge_edge__edge0;
																		candidate_addRandomNorthSouthWindows._edge_yde12 = edge_edge__edge1;
																		candidate_addRandomNorthSouthWindows._edge_yde21 = edge_edge__edge2;
																		candidate_addRandomNorthSouthWindows._edge_yde22 = edge_edge__edge3;
																		matches.PositionWasFilledFixIt();
																		// if enough matches were found, stop searching for more matches
																		if(maxMatches > 0 && matches.Count >= maxMatches)
																		{
																			
																			// Rotating the type-list and incidence-list heads
																			// past the elements just matched makes the next
																			// search start after them, so repeated single-match
																			// calls spread over the graph instead of always
																			// returning the same first match.
																			graph.MoveHeadAfter(node_YDirectionAdjacentWallNorthSouthNodeS);
																			if(edge_dir3 == 0) {
																				node__node4.MoveInHeadAfter(edge_edge__edge3);
																			} else {
																				node__node4.MoveOutHeadAfter(edge_edge__edge3);
																			}
																			
																			graph.MoveHeadAfter(edge_edge__edge2);
																			if(edge_dir1 == 0) {
																				node__node0.MoveInHeadAfter(edge_edge__edge1);
																			} else {
																				node__node0.MoveOutHeadAfter(edge_edge__edge1);
																			}
																			
																			graph.MoveHeadAfter(edge_edge__edge0);
																			// Every flag set on the way down must be restored
																			// before the early return, in reverse binding order,
																			// or later searches would wrongly skip these
																			// elements as already bound.
																			node__node4.lgspFlags = node__node4.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node__node4_isMatchedBy;
																			node__node3.lgspFlags = node__node3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node3_isMatchedBy;
																			edge_edge__edge2.lgspFlags = edge_edge__edge2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge2_isMatchedBy;
																			node__node2.lgspFlags = node__node2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node2_isMatchedBy;
																			edge_edge__edge1.lgspFlags = edge_edge__edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge1_isMatchedBy;
																			node__node0.lgspFlags = node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node__node0_isMatchedBy;
																			node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node1_isMatchedBy;
																			edge_edge__edge0.lgspFlags = edge_edge__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge0_isMatchedBy;
																			return matches;
																		}
																	}
																}
																while( (edge_edge__edge3 = (edge_dir3 == 0 ? edge_edge__edge3.lgspInNext : edge_edge__edge3.lgspOutNext)) != edge_head_edge__edge3 );
															}
														}
														node__node4.lgspFlags = node__node4.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node__node4_isMatchedBy;
														node__node3.lgspFlags = node__node3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node3_isMatchedBy;
													}
												}
												edge_edge__edge2.lgspFlags = edge_edge__edge2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge2_isMatchedBy;
											}
											node__node2.lgspFlags = node__node2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node2_isMatchedBy;
											edge_edge__edge1.lgspFlags = edge_edge__edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge1_isMatchedBy;
										}
									}
									while( (edge_edge__edge1 = (edge_dir1 == 0 ? edge_edge__edge1.lgspInNext : edge_edge__edge1.lgspOutNext)) != edge_head_edge__edge1 );
								}
							}
							node__node0.lgspFlags = node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__node__node0_isMatchedBy;
							node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node__node1_isMatchedBy;
						}
					}
					edge_edge__edge0.lgspFlags = edge_edge__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_edge__edge0_isMatchedBy;
				}
			}
			return matches;
		}
		

		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		public GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}

		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches)
		{
			foreach(Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Only one match is needed, since a single rewrite is applied.
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
			if(matches.Count <= 0) return false;

			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			return true;
		}

		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches);
			if(matches.Count <= 0) return false;

			foreach(Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
			return true;
		}

		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			for(;;)
			{
				// Matching is rerun after each rewrite because the rewrite changes the graph; the
				// loop ends only when no match remains, so it never terminates if a rewrite keeps
				// recreating a match.
				GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
				if(matches.Count <= 0) break;

				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
			return true;
		}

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

		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
				// Fewer than min successful rewrites reports failure, but those already applied
				// are not undone.
				if(matches.Count <= 0) return i >= min;

				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
			return true;
		}


		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) {
			return Match(actionEnv, maxMatches);
		}
		
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match) {
			Modify(actionEnv, (Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows)match);
			return ReturnArray;
		}
		
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches) {
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows>)matches);
			return ReturnArray;
		}
		
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			if(Apply(actionEnv)) {
				return ReturnArray;
			} else {
				// A null return signals that no match was found and nothing was changed.
				return null;
			}
		}
		
		/// <summary>
		/// Any parameters are ignored, since the rule takes none.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(Apply(actionEnv)) {
				return ReturnArray;
			} else {
				return null;
			}
		}
		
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
