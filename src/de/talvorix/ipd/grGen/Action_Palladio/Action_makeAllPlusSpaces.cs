/*
 * Searches the graph for one fixed arrangement of nodes and edges and passes each found occurrence
 * to Rule_makeAllPlusSpaces.Modify. myMatch starts from every edge of type id 5 whose AxisID is 0
 * and tries each of its ends as the centre node_rcn2. It then extends over five more edges
 * incident to that centre and finally scans for a node in the LAYOUT state, storing each complete
 * binding in one reused match list. The Apply family reaches the matcher through the DynamicMatch
 * delegate. During the search an IS_MATCHED flag bit on graph elements is set and restored so that
 * no graph element is bound twice within one match.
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
	/// Its state is the single match list and the DynamicMatch delegate, so a second matcher call
	/// clears the list that the first call returned.
	/// </summary>
	public class Action_makeAllPlusSpaces : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_makeAllPlusSpaces
	{
		/// <summary>
		/// Binds the action to the rule's shared pattern object and points DynamicMatch at myMatch.
		/// </summary>
		public Action_makeAllPlusSpaces() {
			_rulePattern = Rule_makeAllPlusSpaces.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty array handed back by every untyped Modify, ModifyAll, Apply and ApplyAll on
			// success, so those callers receive no values.
			ReturnArray = new object[0];
			// Created once; myMatch clears and refills this same list on every call, so the object
			// one search returns is the one the next search overwrites.
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_makeAllPlusSpaces.Match_makeAllPlusSpaces, Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces>(this);
		}

		/// <summary>
		/// Source of the pattern graph and of the Modify step used by every apply method below.
		/// </summary>
		public Rule_makeAllPlusSpaces _rulePattern;

		private GRGEN_LGSP.LGSPMatchesList<Rule_makeAllPlusSpaces.Match_makeAllPlusSpaces, Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> matches;

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "makeAllPlusSpaces"; } }
		public static Action_makeAllPlusSpaces Instance { get { return instance; } }
		/// <summary>
		/// Created at type initialisation; Instance always returns this object, so all users share
		/// its match list.
		/// </summary>
		private static Action_makeAllPlusSpaces instance = new Action_makeAllPlusSpaces();

		/// <summary>
		/// A matcher fills at most maxMatches entries; zero or a negative value means no limit,
		/// since myMatch stops early only when maxMatches &gt; 0.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Match and the Apply methods all search through this delegate, so replacing it changes
		/// what each of them finds.
		/// </summary>
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Nested backtracking search that binds, in order, edge_fcy1, its two ends node_rcn2 and
		/// node_rcn1, then edges fy212, fy222, fy221, fy211 and fcy2 at node_rcn2 together with
		/// their far ends node1, node3, node2, node0 and node_rcn3, and last node_s. Each level
		/// marks what it binds and unmarks it when it moves on, so deeper levels can reject
		/// elements already in use. With maxMatches 1 the first complete binding ends the search;
		/// with 0 every binding is collected.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Earlier results are dropped here, before any new binding is written.
			matches.Clear();
			// Stays 0 in this method, so every shifted mask below is just the IS_MATCHED bit.
			int negLevel = 0;
			// Lookup edge_fcy1
			int type_id_candidate_edge_fcy1 = 5;
			// edgesByTypeHeads[5] is a ring with a head element that is not itself a candidate;
			// the walk starts after the head and stops on reaching it again, so an empty ring
			// gives an empty result.
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge_fcy1 = graph.edgesByTypeHeads[type_id_candidate_edge_fcy1], candidate_edge_fcy1 = head_candidate_edge_fcy1.lgspTypeNext; candidate_edge_fcy1 != head_candidate_edge_fcy1; candidate_edge_fcy1 = candidate_edge_fcy1.lgspTypeNext)
			{
				uint prev__candidate_edge_fcy1;
				// Saves whether the bit was already set, so the restore puts back the earlier
				// state instead of clearing the bit outright.
				prev__candidate_edge_fcy1 = candidate_edge_fcy1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				candidate_edge_fcy1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
				// Only an edge with AxisID 0 may be edge_fcy1; the flag is restored before
				// skipping because continue bypasses the restore at the end of the loop body.
				if((((GRGEN_MODEL.IYDirectionEdge)candidate_edge_fcy1).AxisID != 0)) {
					candidate_edge_fcy1.lgspFlags = (candidate_edge_fcy1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fcy1;
					continue;
				}
				// Pass 0 takes the source and pass 1 the target as node_rcn2, so an edge A–B is
				// tried with node_rcn2 = A and node_rcn1 = B, then the other way round, and both
				// passes can yield matches.
				for( int i_node_rcn2 = 0; i_node_rcn2 < 2 ; ++i_node_rcn2 )
				{
					GRGEN_LGSP.LGSPNode node_rcn2;
					if(i_node_rcn2 == 0) {
						node_rcn2 = candidate_edge_fcy1.lgspSource;
					} else {
						node_rcn2 = candidate_edge_fcy1.lgspTarget;
					}
					// Exact type id check: a node with any other id is skipped before anything is
					// flagged.
					if((node_rcn2.lgspType.TypeID != 9)) {
						continue;
					}
					uint prev__node_rcn2;
					prev__node_rcn2 = node_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					node_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Other end of edge_fcy1
					GRGEN_LGSP.LGSPNode node_rcn1 = ((object)node_rcn2) == ((object)candidate_edge_fcy1.lgspSource) ? candidate_edge_fcy1.lgspTarget : candidate_edge_fcy1.lgspSource;
					// node_rcn1 is the end not chosen as node_rcn2 and also needs type id 9.
					if((node_rcn1.lgspType.TypeID != 9)) {
						node_rcn2.lgspFlags = (node_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node_rcn2;
						continue;
					}
					// For a self-loop node_rcn1 is node_rcn2 itself, which is already flagged, so
					// such an edge never matches.
					if(((node_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)) {
						node_rcn2.lgspFlags = (node_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node_rcn2;
						continue;
					}
					uint prev__node_rcn1;
					prev__node_rcn1 = node_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					node_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Extend incident edge_fy212 from node_rcn2
					for( int dir_edge_fy212 = 0; dir_edge_fy212 < 2 ; ++dir_edge_fy212 )
					{
						// For this and each later edge at node_rcn2, pass 0 walks the incoming
						// ring and pass 1 the outgoing ring, so edge direction plays no part.
						GRGEN_LGSP.LGSPEdge head_candidate_edge_fy212;
						if(dir_edge_fy212 == 0) {
							head_candidate_edge_fy212 = node_rcn2.lgspInhead;
						} else {
							head_candidate_edge_fy212 = node_rcn2.lgspOuthead;
						}
						// A null head means node_rcn2 has no edges in this direction.
						if(head_candidate_edge_fy212 == null)
							continue;
						GRGEN_LGSP.LGSPEdge candidate_edge_fy212 = head_candidate_edge_fy212;
						// A do-while is used because the head is itself a candidate; a continue
						// jumps to the while condition, which advances to the next edge, and the
						// loop ends when the ring returns to its head.
						do
						{
							// Exact type id 5 again; the flag test that follows excludes edge_fcy1
							// and every edge bound at an outer level, so all edges of one match
							// differ.
							if(candidate_edge_fy212.lgspType.TypeID != 5) {
								continue;
							}
							if((candidate_edge_fy212.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
								continue;
							}
							uint prev__candidate_edge_fy212;
							prev__candidate_edge_fy212 = candidate_edge_fy212.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							candidate_edge_fy212.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							// node1 is the far end from node_rcn2; a flagged node is rejected,
							// which rules out node_rcn1, node_rcn2 and the far end of a self-loop.
							GRGEN_LGSP.LGSPNode node__node1 = ((object)node_rcn2) == ((object)candidate_edge_fy212.lgspSource) ? candidate_edge_fy212.lgspTarget : candidate_edge_fy212.lgspSource;
							if(((node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)) {
								candidate_edge_fy212.lgspFlags = (candidate_edge_fy212.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy212;
								continue;
							}
							uint prev__node__node1;
							prev__node__node1 = node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							node__node1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							// Extend incident edge_fy222 from node_rcn2
							for( int dir_edge_fy222 = 0; dir_edge_fy222 < 2 ; ++dir_edge_fy222 )
							{
								// Same walk as for edge_fy212, which is now flagged and so is
								// skipped here.
								GRGEN_LGSP.LGSPEdge head_candidate_edge_fy222;
								if(dir_edge_fy222 == 0) {
									head_candidate_edge_fy222 = node_rcn2.lgspInhead;
								} else {
									head_candidate_edge_fy222 = node_rcn2.lgspOuthead;
								}
								if(head_candidate_edge_fy222 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_edge_fy222 = head_candidate_edge_fy222;
								do
								{
									if(candidate_edge_fy222.lgspType.TypeID != 5) {
										continue;
									}
									if((candidate_edge_fy222.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
										continue;
									}
									uint prev__candidate_edge_fy222;
									prev__candidate_edge_fy222 = candidate_edge_fy222.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
									candidate_edge_fy222.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
									// edge_fy222 must carry the same AxisID as edge_fy212: values
									// 1 and 1 pass, 1 and 0 do not.
									if((((GRGEN_MODEL.IYDirectionEdge)candidate_edge_fy212).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_edge_fy222).AxisID)) {
										candidate_edge_fy222.lgspFlags = (candidate_edge_fy222.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy222;
										continue;
									}
									GRGEN_LGSP.LGSPNode node__node3 = ((object)node_rcn2) == ((object)candidate_edge_fy222.lgspSource) ? candidate_edge_fy222.lgspTarget : candidate_edge_fy222.lgspSource;
									if(((node__node3.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)) {
										candidate_edge_fy222.lgspFlags = (candidate_edge_fy222.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy222;
										continue;
									}
									uint prev__node__node3;
									prev__node__node3 = node__node3.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
									node__node3.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
									// Extend incident edge_fy221 from node_rcn2
									for( int dir_edge_fy221 = 0; dir_edge_fy221 < 2 ; ++dir_edge_fy221 )
									{
										// edge_fy221 has no axis test of its own; its AxisID is
										// compared only after edge_fy211 is bound.
										GRGEN_LGSP.LGSPEdge head_candidate_edge_fy221;
										if(dir_edge_fy221 == 0) {
											head_candidate_edge_fy221 = node_rcn2.lgspInhead;
										} else {
											head_candidate_edge_fy221 = node_rcn2.lgspOuthead;
										}
										if(head_candidate_edge_fy221 == null)
											continue;
										GRGEN_LGSP.LGSPEdge candidate_edge_fy221 = head_candidate_edge_fy221;
										do
										{
											if(candidate_edge_fy221.lgspType.TypeID != 5) {
												continue;
											}
											if((candidate_edge_fy221.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
												continue;
											}
											uint prev__candidate_edge_fy221;
											prev__candidate_edge_fy221 = candidate_edge_fy221.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
											candidate_edge_fy221.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
											GRGEN_LGSP.LGSPNode node__node2 = ((object)node_rcn2) == ((object)candidate_edge_fy221.lgspSource) ? candidate_edge_fy221.lgspTarget : candidate_edge_fy221.lgspSource;
											if(((node__node2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)) {
												candidate_edge_fy221.lgspFlags = (candidate_edge_fy221.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy221;
												continue;
											}
											uint prev__node__node2;
											prev__node__node2 = node__node2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
											node__node2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
											// Extend incident edge_fy211 from node_rcn2
											for( int dir_edge_fy211 = 0; dir_edge_fy211 < 2 ; ++dir_edge_fy211 )
											{
												GRGEN_LGSP.LGSPEdge head_candidate_edge_fy211;
												if(dir_edge_fy211 == 0) {
													head_candidate_edge_fy211 = node_rcn2.lgspInhead;
												} else {
													head_candidate_edge_fy211 = node_rcn2.lgspOuthead;
												}
												if(head_candidate_edge_fy211 == null)
													continue;
												GRGEN_LGSP.LGSPEdge candidate_edge_fy211 = head_candidate_edge_fy211;
												do
												{
													if(candidate_edge_fy211.lgspType.TypeID != 5) {
														continue;
													}
													if((candidate_edge_fy211.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
														continue;
													}
													uint prev__candidate_edge_fy211;
													prev__candidate_edge_fy211 = candidate_edge_fy211.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
													candidate_edge_fy211.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
													// Pairs edge_fy211 with edge_fy221 by equal AxisID,
													// as edge_fy222 was paired with edge_fy212. Nothing
													// orders the edges within or between the pairs, so
													// one set of four edges at node_rcn2 can be bound in
													// several arrangements, each recorded as its own
													// match.
													if((((GRGEN_MODEL.IYDirectionEdge)candidate_edge_fy211).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_edge_fy221).AxisID)) {
														candidate_edge_fy211.lgspFlags = (candidate_edge_fy211.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy211;
														continue;
													}
													GRGEN_LGSP.LGSPNode node__node0 = ((object)node_rcn2) == ((object)candidate_edge_fy211.lgspSource) ? candidate_edge_fy211.lgspTarget : candidate_edge_fy211.lgspSource;
													if(((node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)) {
														candidate_edge_fy211.lgspFlags = (candidate_edge_fy211.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy211;
														continue;
													}
													uint prev__node__node0;
													prev__node__node0 = node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
													node__node0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
													// Extend incident edge_fcy2 from node_rcn2
													for( int dir_edge_fcy2 = 0; dir_edge_fcy2 < 2 ; ++dir_edge_fcy2 )
													{
														// edge_fcy2 and node_rcn3 are tested against the
														// flags but never flagged, so their skips need no
														// restore.
														GRGEN_LGSP.LGSPEdge head_candidate_edge_fcy2;
														if(dir_edge_fcy2 == 0) {
															head_candidate_edge_fcy2 = node_rcn2.lgspInhead;
														} else {
															head_candidate_edge_fcy2 = node_rcn2.lgspOuthead;
														}
														if(head_candidate_edge_fcy2 == null)
															continue;
														GRGEN_LGSP.LGSPEdge candidate_edge_fcy2 = head_candidate_edge_fcy2;
														do
														{
															if(candidate_edge_fcy2.lgspType.TypeID != 5) {
																continue;
															}
															if((candidate_edge_fcy2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
																continue;
															}
															// Like edge_fcy1, edge_fcy2 needs AxisID 0; the flag
															// test above already made sure it is a different
															// edge from edge_fcy1.
															if((((GRGEN_MODEL.IYDirectionEdge)candidate_edge_fcy2).AxisID != 0)) {
																continue;
															}
															GRGEN_LGSP.LGSPNode node_rcn3 = ((object)node_rcn2) == ((object)candidate_edge_fcy2.lgspSource) ? candidate_edge_fcy2.lgspTarget : candidate_edge_fcy2.lgspSource;
															// node_rcn3 needs type id 9 and must be unflagged,
															// so it differs from every node bound so far.
															if((node_rcn3.lgspType.TypeID != 9)) {
																continue;
															}
															if(((node_rcn3.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)) {
																continue;
															}
															// Lookup node_s
															int type_id_candidate_node_s = 1;
															// The node ring of type id 1 is scanned
															// independently of the bound elements, so every
															// other binding pairs with each qualifying node_s;
															// three such nodes triple the number of matches.
															for(GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s], candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s != head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
															{
																if(((candidate_node_s.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)) {
																	continue;
																}
																// node_s must also be unflagged and have State
																// LAYOUT, read through IStatusNode.
																if((((GRGEN_MODEL.IStatusNode)candidate_node_s).State != GRGEN_MODEL.ENUM_States.LAYOUT)) {
																	continue;
																}
																// Takes the next slot of the reused list and copies
																// every binding into it; the list is told the slot
																// was filled only after all fields are set, and the
																// Count test below runs after that.
																Rule_makeAllPlusSpaces.Match_makeAllPlusSpaces match = matches.GetNextUnfilledPosition();
																match._node_rcn1 = node_rcn1;
																match._node_rcn2 = node_rcn2;
																match._node_rcn3 = node_rcn3;
																match._node__node0 = node__node0;
																match._node__node1 = node__node1;
																match._node__node2 = node__node2;
																match._node__node3 = node__node3;
																match._node_s = candidate_node_s;
																match._edge_fcy1 = candidate_edge_fcy1;
																match._edge_fcy2 = candidate_edge_fcy2;
																match._edge_fy211 = candidate_edge_fy211;
																match._edge_fy212 = candidate_edge_fy212;
																match._edge_fy221 = candidate_edge_fy221;
																match._edge_fy222 = candidate_edge_fy222;
																matches.PositionWasFilledFixIt();
																// A maxMatches of 0 or less never stops early; with
																// maxMatches 2 the search returns once Count reaches
																// 2.
																if(maxMatches > 0 && matches.Count >= maxMatches)
																{
																	// Before the early return, each list this search
																	// walked (node_s's type ring, node_rcn2's in or out
																	// ring chosen by that edge's dir value, edge_fcy1's
																	// type ring) has its head moved after the element
																	// just bound.
																	graph.MoveHeadAfter(candidate_node_s);
																	if(dir_edge_fcy2 == 0) {
																		node_rcn2.MoveInHeadAfter(candidate_edge_fcy2);
																	} else {
																		node_rcn2.MoveOutHeadAfter(candidate_edge_fcy2);
																	}
																	if(dir_edge_fy211 == 0) {
																		node_rcn2.MoveInHeadAfter(candidate_edge_fy211);
																	} else {
																		node_rcn2.MoveOutHeadAfter(candidate_edge_fy211);
																	}
																	if(dir_edge_fy221 == 0) {
																		node_rcn2.MoveInHeadAfter(candidate_edge_fy221);
																	} else {
																		node_rcn2.MoveOutHeadAfter(candidate_edge_fy221);
																	}
																	if(dir_edge_fy222 == 0) {
																		node_rcn2.MoveInHeadAfter(candidate_edge_fy222);
																	} else {
																		node_rcn2.MoveOutHeadAfter(candidate_edge_fy222);
																	}
																	if(dir_edge_fy212 == 0) {
																		node_rcn2.MoveInHeadAfter(candidate_edge_fy212);
																	} else {
																		node_rcn2.MoveOutHeadAfter(candidate_edge_fy212);
																	}
																	graph.MoveHeadAfter(candidate_edge_fcy1);
																	// The return leaves every enclosing loop at once, so
																	// each flag set so far is restored here, innermost
																	// first, as the loop ends would have done; without
																	// this those elements would stay marked and be
																	// rejected by later searches.
																	node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
																	candidate_edge_fy211.lgspFlags = (candidate_edge_fy211.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy211;
																	node__node2.lgspFlags = (node__node2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node2;
																	candidate_edge_fy221.lgspFlags = (candidate_edge_fy221.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy221;
																	node__node3.lgspFlags = (node__node3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node3;
																	candidate_edge_fy222.lgspFlags = (candidate_edge_fy222.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy222;
																	node__node1.lgspFlags = (node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node1;
																	candidate_edge_fy212.lgspFlags = (candidate_edge_fy212.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy212;
																	node_rcn1.lgspFlags = (node_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node_rcn1;
																	node_rcn2.lgspFlags = (node_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node_rcn2;
																	candidate_edge_fcy1.lgspFlags = (candidate_edge_fcy1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fcy1;
																	// The list holds exactly maxMatches entries at this
																	// point.
																	return matches;
																}
															}
														}
														while( (dir_edge_fcy2 == 0 ? (candidate_edge_fcy2 = candidate_edge_fcy2.lgspInNext) : (candidate_edge_fcy2 = candidate_edge_fcy2.lgspOutNext)) != head_candidate_edge_fcy2 );
													}
													// End of one edge_fy211 candidate: node0 and
													// edge_fy211 are unmarked before the next candidate
													// edge is tried.
													node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
													candidate_edge_fy211.lgspFlags = (candidate_edge_fy211.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy211;
												}
												while( (dir_edge_fy211 == 0 ? (candidate_edge_fy211 = candidate_edge_fy211.lgspInNext) : (candidate_edge_fy211 = candidate_edge_fy211.lgspOutNext)) != head_candidate_edge_fy211 );
											}
											node__node2.lgspFlags = (node__node2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node2;
											candidate_edge_fy221.lgspFlags = (candidate_edge_fy221.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy221;
										}
										while( (dir_edge_fy221 == 0 ? (candidate_edge_fy221 = candidate_edge_fy221.lgspInNext) : (candidate_edge_fy221 = candidate_edge_fy221.lgspOutNext)) != head_candidate_edge_fy221 );
									}
									node__node3.lgspFlags = (node__node3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node3;
									candidate_edge_fy222.lgspFlags = (candidate_edge_fy222.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy222;
								}
								while( (dir_edge_fy222 == 0 ? (candidate_edge_fy222 = candidate_edge_fy222.lgspInNext) : (candidate_edge_fy222 = candidate_edge_fy222.lgspOutNext)) != head_candidate_edge_fy222 );
							}
							node__node1.lgspFlags = (node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node1;
							candidate_edge_fy212.lgspFlags = (candidate_edge_fy212.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fy212;
						}
						while( (dir_edge_fy212 == 0 ? (candidate_edge_fy212 = candidate_edge_fy212.lgspInNext) : (candidate_edge_fy212 = candidate_edge_fy212.lgspOutNext)) != head_candidate_edge_fy212 );
					}
					// Both ends are unmarked before the next pass tries the other end of edge_fcy1
					// as node_rcn2.
					node_rcn1.lgspFlags = (node_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node_rcn1;
					node_rcn2.lgspFlags = (node_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node_rcn2;
				}
				// Last restore of the iteration; every flag set while this edge_fcy1 was bound is
				// back to its saved state.
				candidate_edge_fcy1.lgspFlags = (candidate_edge_fcy1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fcy1;
			}

			// Reached once every ring is exhausted; the list may be empty.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		public GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			// The environment must be an LGSPActionExecutionEnvironment, otherwise the cast throws
			// InvalidCastException.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> matches)
		{
			// Each match is passed to the rule's Modify in list order.
			foreach(Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Searches for at most one match and rewrites only that; false means no occurrence was
			// found and nothing was modified here.
			GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}

		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> matches = Match(actionEnv, maxMatches);
			if(matches.Count <= 0) return false;

			ModifyAll(actionEnv, matches);
			return true;
		}

		/// <summary>
		/// Repeats find-one-then-modify until a search finds nothing, and then returns true even
		/// when no modification happened; the loop has no other exit.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> matches;
			while(true)
			{
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}

		/// <summary>
		/// Like ApplyStar, but returns false when the first search finds nothing, so true means at
		/// least one modification.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// At most max modifications; if a search fails after i of them, the result is i &gt;= min.
		/// With min 2, a failure on the third search gives true and a failure on the second gives
		/// false, while completing all max passes gives true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return (i >= min);
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The parameters are ignored and the typed Match runs with the same limit.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, params object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}

		/// <summary>
		/// A match of another rule's type fails the cast; on success the shared empty ReturnArray
		/// is returned.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// The explicit IAction forms map success to ReturnArray and failure to null, so callers
		/// tell them apart by null, not by array length.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			if(Apply(actionEnv)) {
				return ReturnArray;
			} else {
				return null;
			}
		}

		/// <summary>
		/// parameters are ignored; behaves exactly like the overload above.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) {
				return ReturnArray;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Success and failure are mapped to ReturnArray and null as in Apply.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(ApplyAll(maxMatches, actionEnv)) {
				return ReturnArray;
			} else {
				return null;
			}
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv)) {
				return ReturnArray;
			} else {
				return null;
			}
		}

		/// <summary>
		/// This and the following explicit forms ignore any parameters and forward to the typed
		/// methods.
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
