/*
 * Searches the graph for the rule's pattern and passes each match found to the rule pattern's
 * Modify. myMatch binds elements in a fixed order: an edge yde11 with Wall set and Window unset,
 * with end nodes rn11 and o1; an edge yde12 at o1 whose axis ID is the negative of yde11's; an
 * edge yde21 on yde11's axis, with ends rn21 and o2; an independent test for one edge of type ID 4
 * at each of o1 and o2; an edge yde22 at o2; and a StatusNode in state OPENINGS. Matches are
 * stored in one list owned by the action, and that list is cleared at the start of every search,
 * so a caller must finish with one result before searching again. Every Apply variant searches
 * through DynamicMatch.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_grappa_rule_addNorthSouthWindows : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_addNorthSouthWindows
	{
		/// <summary>
		/// Creates the action: it takes the rule pattern's singleton and its pattern graph and
		/// points DynamicMatch at myMatch. ReturnArray is set to an empty array because the rule
		/// gives back no values. It also creates the one matches list that every later search
		/// clears and refills.
		/// </summary>
		public Action_grappa_rule_addNorthSouthWindows() {
			_rulePattern = Rule_grappa_rule_addNorthSouthWindows.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addNorthSouthWindows.Match_grappa_rule_addNorthSouthWindows, Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Rule pattern singleton whose Modify carries out the rewrite for every match this action
		/// finds.
		/// </summary>
		public Rule_grappa_rule_addNorthSouthWindows _rulePattern;
		public override string Name { get { return "grappa_rule_addNorthSouthWindows"; } }
		/// <summary>
		/// The single result list of this action. myMatch clears it and returns this same object,
		/// so a list returned earlier is emptied by the next search.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addNorthSouthWindows.Match_grappa_rule_addNorthSouthWindows, Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> matches;
		/// <summary>
		/// Scratch object that the independent search fills in place. It is given to a match only
		/// when a full match is built; after that the field gets a new instance, so a later search
		/// does not write into an object that a match still holds.
		/// </summary>
		private Rule_grappa_rule_addNorthSouthWindows.Match_grappa_rule_addNorthSouthWindows_idpt_0 matched_independent_grappa_rule_addNorthSouthWindows_idpt_0 = new Rule_grappa_rule_addNorthSouthWindows.Match_grappa_rule_addNorthSouthWindows_idpt_0();

		public static Action_grappa_rule_addNorthSouthWindows Instance { get { return instance; } }
		/// <summary>
		/// One shared instance, created when the class is initialized. Its matches list and scratch
		/// object are shared by every caller of Instance.
		/// </summary>
		private static Action_grappa_rule_addNorthSouthWindows instance = new Action_grappa_rule_addNorthSouthWindows();

		/// <summary>
		/// Backtracking search that nests one loop per pattern element. Each loop marks its
		/// element, descends into the next loop, and clears the mark before moving on. maxMatches
		/// of zero or less means no limit; otherwise the search returns once the list holds that
		/// many matches. If nothing matches, the list comes back empty.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Match-flag level. Level 0 marks main-pattern elements; the independent search raises
			// it to 1 so that its marks do not clash with the main ones.
			int numFreeVars = 0;

			// Lookup yde11:YDirectionEdge
			int edgesByType_yde11 = 5;
			GRGEN_LGSP.LGSPEdge edge_head_yde11 = graph.edgesByTypeHeads[edgesByType_yde11];
			for(GRGEN_LGSP.LGSPEdge edge_cur_yde11 = edge_head_yde11.lgspTypeNext; edge_cur_yde11 != edge_head_yde11; edge_cur_yde11 = edge_cur_yde11.lgspTypeNext)
			{
				// The bit IS_MATCHED << numFreeVars marks an element as bound at the current level,
				// which keeps the same node or edge from filling two pattern slots. The previous
				// bit is saved and put back on every exit path, continue and return included, so
				// nested or repeated searches find the flags untouched.
				uint prev_edge_cur_yde11 = edge_cur_yde11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
				edge_cur_yde11.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);

				// yde11 is kept only if Wall is true and Window is false; any other edge is
				// unmarked and skipped.
				if(!((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde11).Wall) {
					edge_cur_yde11.lgspFlags = (edge_cur_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_edge_cur_yde11;
					continue;
				}
				if(((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde11).Window) {
					edge_cur_yde11.lgspFlags = (edge_cur_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_edge_cur_yde11;
					continue;
				}
				// Both orientations are tried, so rn11 can be either the source or the target of
				// yde11, and o1 is then the other end.
				for(int dir_yde11 = 0; dir_yde11 < 2; ++dir_yde11)
				{
					GRGEN_LGSP.LGSPNode node_cur_rn11 = dir_yde11 == 0 ? edge_cur_yde11.lgspSource : edge_cur_yde11.lgspTarget;
					// rn11 must have type ID 8 or 9. The same test is applied to rn12, rn21 and
					// rn22.
					if(!(node_cur_rn11.lgspType.TypeID==8 || node_cur_rn11.lgspType.TypeID==9))
						continue;

					uint prev_node_cur_rn11 = node_cur_rn11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
					node_cur_rn11.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
					GRGEN_LGSP.LGSPNode node_cur_o1 = node_cur_rn11==edge_cur_yde11.lgspSource ? edge_cur_yde11.lgspTarget : edge_cur_yde11.lgspSource;
					// Rejects o1 if it is already bound. For a self-loop on yde11, o1 is the same
					// node as rn11, which has just been marked, so the loop is rejected here.
					if((node_cur_o1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) != 0) {
						node_cur_rn11.lgspFlags = (node_cur_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_node_cur_rn11;
						continue;
					}

					uint prev_node_cur_o1 = node_cur_o1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
					node_cur_o1.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
					// o1 must be exactly an OrientationNode or a PorticoNode. Both marks are
					// undone before trying the other direction.
					if(!(node_cur_o1.lgspType==GRGEN_MODEL.NodeType_OrientationNode.typeVar || node_cur_o1.lgspType==GRGEN_MODEL.NodeType_PorticoNode.typeVar)) {
						node_cur_o1.lgspFlags = (node_cur_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_node_cur_o1;
						node_cur_rn11.lgspFlags = (node_cur_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_node_cur_rn11;
						continue;
					}

					// Extend yde12 from o1
					for(int dir_yde12 = 0; dir_yde12 < 2; ++dir_yde12)
					{
						// Direction 0 walks o1's incoming edges and direction 1 its outgoing
						// edges. Both are circular lists, so the do-while stops when it comes back
						// to the head. A null head means there are no edges on that side.
						GRGEN_LGSP.LGSPEdge head_edge_yde12 = dir_yde12==0 ? node_cur_o1.lgspInhead : node_cur_o1.lgspOuthead;
						if(head_edge_yde12 != null)
						{
							GRGEN_LGSP.LGSPEdge edge_cur_yde12 = head_edge_yde12;
							do
							{
								// A continue inside these do-while loops still runs the loop
								// condition, which moves on to the next edge. That is why a skip
								// does not loop forever on one edge.
								if(edge_cur_yde12.lgspType.TypeID!=5 || (edge_cur_yde12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars))!=0) {
									continue;
								}
								uint prev_edge_cur_yde12 = edge_cur_yde12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
								edge_cur_yde12.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);

								// yde12's AxisID must be the negative of yde11's and also greater
								// than it, which forces yde11's AxisID to be negative. Example:
								// yde11 = -3 and yde12 = 3 passes. yde11 = 3 and yde12 = -3 fails
								// the less-than test. Two zeros fail as well, because 0 < 0 is
								// false.
								if(!(((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde11).AxisID == ((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde12).AxisID * -1 && ((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde11).AxisID < ((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde12).AxisID))
								{
									edge_cur_yde12.lgspFlags = (edge_cur_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_edge_cur_yde12;
									continue;
								}
								// rn12 is the end of yde12 away from o1. If yde12 is a loop on o1,
								// rn12 is o1 itself.
								GRGEN_LGSP.LGSPNode node_cur_rn12 = node_cur_o1==edge_cur_yde12.lgspSource ? edge_cur_yde12.lgspTarget : edge_cur_yde12.lgspSource;
								if(!(node_cur_rn12.lgspType.TypeID==8 || node_cur_rn12.lgspType.TypeID==9))
								{
									edge_cur_yde12.lgspFlags = (edge_cur_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_edge_cur_yde12;
									continue;
								}
								if((node_cur_rn12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) != 0
									&& node_cur_rn12 == node_cur_o1)
								{
									edge_cur_yde12.lgspFlags = (edge_cur_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_edge_cur_yde12;
									continue;
								}

								uint prev_node_cur_rn12 = node_cur_rn12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
								node_cur_rn12.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);

								// Lookup yde21:YDirectionEdge
								int edgesByType_yde21 = 5;
								GRGEN_LGSP.LGSPEdge edge_head_yde21 = graph.edgesByTypeHeads[edgesByType_yde21];
								// yde21 is not reached from a bound node. It is taken from the
								// graph-wide list for type ID 5, the same list yde11 comes from,
								// and every edge already bound is skipped.
								for(GRGEN_LGSP.LGSPEdge edge_cur_yde21 = edge_head_yde21.lgspTypeNext; edge_cur_yde21 != edge_head_yde21; edge_cur_yde21 = edge_cur_yde21.lgspTypeNext)
								{
									if((edge_cur_yde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars))!=0) {
										continue;
									}
									uint prev_edge_cur_yde21 = edge_cur_yde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
									edge_cur_yde21.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);

									// yde21 must lie on the same axis as yde11, so its AxisID is
									// negative as well.
									if(!(((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde11).AxisID == ((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde21).AxisID))
									{
										edge_cur_yde21.lgspFlags = (edge_cur_yde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_edge_cur_yde21;
										continue;
									}
									// As with yde11, both ends of yde21 are tried as rn21, and o2
									// is the opposite end. An rn21 that is already bound is
									// skipped before any mark is set.
									for(int dir_yde21 = 0; dir_yde21 < 2; ++dir_yde21)
									{
										GRGEN_LGSP.LGSPNode node_cur_rn21 = dir_yde21 == 0 ? edge_cur_yde21.lgspSource : edge_cur_yde21.lgspTarget;
										if(!(node_cur_rn21.lgspType.TypeID==8 || node_cur_rn21.lgspType.TypeID==9))
											continue;
										if((node_cur_rn21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) != 0)
											continue;

										uint prev_node_cur_rn21 = node_cur_rn21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
										node_cur_rn21.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
										GRGEN_LGSP.LGSPNode node_cur_o2 = node_cur_rn21==edge_cur_yde21.lgspSource ? edge_cur_yde21.lgspTarget : edge_cur_yde21.lgspSource;
										if((node_cur_o2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) != 0) {
											node_cur_rn21.lgspFlags = (node_cur_rn21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_node_cur_rn21;
											continue;
										}

										uint prev_node_cur_o2 = node_cur_o2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
										node_cur_o2.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
										// o2 needs the same two node types as o1. Because of the
										// flag test just above, o2 is never a node that is already
										// bound, o1 included.
										if(!(node_cur_o2.lgspType==GRGEN_MODEL.NodeType_OrientationNode.typeVar || node_cur_o2.lgspType==GRGEN_MODEL.NodeType_PorticoNode.typeVar)) {
											node_cur_o2.lgspFlags = (node_cur_o2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_node_cur_o2;
											node_cur_rn21.lgspFlags = (node_cur_rn21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_node_cur_rn21;
											continue;
										}

										// Independent: xde1 from o1 and xde2 from o2
										bool independentFound = false;
										// The independent part searches at level 1. It marks o1
										// there, so o2 is rejected at that level if it were the
										// same node. All level-1 marks are cleared before the
										// level drops back to 0.
										++numFreeVars;
										uint prev_idpt_node_cur_o1 = node_cur_o1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
										node_cur_o1.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
										if((node_cur_o2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) == 0)
										{
											// The search stops at the first pair that works;
											// independentFound also ends the outer direction
											// loops. Only the existence of xde1 and xde2 matters,
											// and they are not bound in the main match.
											for(int dir_xde2 = 0; dir_xde2 < 2 && !independentFound; ++dir_xde2)
											{
												GRGEN_LGSP.LGSPEdge head_edge_xde2 = dir_xde2==0 ? node_cur_o2.lgspInhead : node_cur_o2.lgspOuthead;
												if(head_edge_xde2 != null)
												{
													GRGEN_LGSP.LGSPEdge edge_cur_xde2 = head_edge_xde2;
													do
													{
														if(edge_cur_xde2.lgspType.TypeID!=4) { continue; }

														uint prev_edge_cur_xde2 = edge_cur_xde2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);
														// xde2 is marked at level 1, so the flag test on
														// xde1 below keeps the same edge from serving as
														// both xde1 and xde2.
														edge_cur_xde2.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars);

														for(int dir_xde1 = 0; dir_xde1 < 2 && !independentFound; ++dir_xde1)
														{
															GRGEN_LGSP.LGSPEdge head_edge_xde1 = dir_xde1==0 ? node_cur_o1.lgspInhead : node_cur_o1.lgspOuthead;
															if(head_edge_xde1 != null)
															{
																GRGEN_LGSP.LGSPEdge edge_cur_xde1 = head_edge_xde1;
																do
																{
																	if(edge_cur_xde1.lgspType.TypeID!=4) { continue; }
																	if((edge_cur_xde1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars))!=0) {
																		continue;
																	}
																	// The pair is accepted only when xde1's AxisID is
																	// strictly less than xde2's. For example, 2 and 5
																	// passes, but 5 and 5 does not.
																	if(!(((GRGEN_MODEL.IXDirectionEdge)edge_cur_xde1).AxisID < ((GRGEN_MODEL.IXDirectionEdge)edge_cur_xde2).AxisID))
																	{
																		continue;
																	}

																	// Records the witnesses in the scratch object. They
																	// stay there until a full match takes that object,
																	// or until a later independent search overwrites
																	// them.
																	matched_independent_grappa_rule_addNorthSouthWindows_idpt_0._node_o1 = node_cur_o1;
																	matched_independent_grappa_rule_addNorthSouthWindows_idpt_0._node_o2 = node_cur_o2;
																	matched_independent_grappa_rule_addNorthSouthWindows_idpt_0._edge_xde1 = edge_cur_xde1;
																	matched_independent_grappa_rule_addNorthSouthWindows_idpt_0._edge_xde2 = edge_cur_xde2;
																	independentFound = true;
																	break;
																} while((edge_cur_xde1 = dir_xde1==0 ? edge_cur_xde1.lgspInNext : edge_cur_xde1.lgspOutNext) != head_edge_xde1);
															}
														}
														// xde2's level-1 mark is cleared whether or not a
														// pair was found.
														edge_cur_xde2.lgspFlags = edge_cur_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_edge_cur_xde2;
														if(independentFound)
															break;
													} while((edge_cur_xde2 = dir_xde2==0 ? edge_cur_xde2.lgspInNext : edge_cur_xde2.lgspOutNext) != head_edge_xde2);
												}
											}
										}
										node_cur_o1.lgspFlags = node_cur_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_idpt_node_cur_o1;
										--numFreeVars;

										// With no witness pair, this o2 cannot match. The level-0
										// marks on o2 and rn21 are undone, and the search goes on
										// with the next direction or the next yde21.
										if(!independentFound)
										{
											node_cur_o2.lgspFlags = node_cur_o2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_o2;
											node_cur_rn21.lgspFlags = node_cur_rn21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_rn21;
											continue;
										}

										// Extend yde22 from o2
										for(int dir_yde22 = 0; dir_yde22 < 2; ++dir_yde22)
										{
											GRGEN_LGSP.LGSPEdge head_edge_yde22 = dir_yde22==0 ? node_cur_o2.lgspInhead : node_cur_o2.lgspOuthead;
											if(head_edge_yde22 != null)
											{
												GRGEN_LGSP.LGSPEdge edge_cur_yde22 = head_edge_yde22;
												do
												{
													if(edge_cur_yde22.lgspType.TypeID!=5) { continue; }
													if((edge_cur_yde22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars))!=0) {
														continue;
													}
													// Same axis rule as for yde12, applied to yde21:
													// yde22 must carry the positive counterpart of
													// yde21's negative AxisID.
													if(!(((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde21).AxisID == ((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde22).AxisID * -1 && ((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde21).AxisID < ((GRGEN_MODEL.IYDirectionEdge)edge_cur_yde22).AxisID))
													{
														continue;
													}
													GRGEN_LGSP.LGSPNode node_cur_rn22 = node_cur_o2==edge_cur_yde22.lgspSource ? edge_cur_yde22.lgspTarget : edge_cur_yde22.lgspSource;
													if(!(node_cur_rn22.lgspType.TypeID==8 || node_cur_rn22.lgspType.TypeID==9))
													{
														continue;
													}
													// rn22 is rejected only when it is both already
													// marked and one of rn11, o1, rn12 or o2. rn21 is
													// not in this list.
													if((node_cur_rn22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) != 0
														&& (node_cur_rn22==node_cur_rn11 || node_cur_rn22==node_cur_o1 || node_cur_rn22==node_cur_rn12 || node_cur_rn22==node_cur_o2))
													{
														continue;
													}

													// Lookup s:StatusNode
													int nodesByType_s = 1;
													// s is taken from the graph-wide list for node type
													// index 1. Each unbound node there with State
													// OPENINGS produces its own match, so one binding of
													// the other elements yields one match for every such
													// StatusNode.
													GRGEN_LGSP.LGSPNode node_head_s = graph.nodesByTypeHeads[nodesByType_s];
													for(GRGEN_LGSP.LGSPNode node_cur_s = node_head_s.lgspTypeNext; node_cur_s != node_head_s; node_cur_s = node_cur_s.lgspTypeNext)
													{
														if(((node_cur_s.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) != 0) || ( ((GRGEN_MODEL.IStatusNode)node_cur_s).State != GRGEN_MODEL.ENUM_States.OPENINGS ))
														{
															continue;
														}

														// The list supplies the next match object. After it
														// is filled, PositionWasFilledFixIt commits it;
														// without that call the slot counts as unfilled.
														Rule_grappa_rule_addNorthSouthWindows.Match_grappa_rule_addNorthSouthWindows match = matches.GetNextUnfilledPosition();
														match._node_o1 = node_cur_o1;
														match._node_rn11 = node_cur_rn11;
														match._node_rn12 = node_cur_rn12;
														match._node_o2 = node_cur_o2;
														match._node_rn21 = node_cur_rn21;
														match._node_rn22 = node_cur_rn22;
														match._node_s = node_cur_s;
														match._edge_yde11 = edge_cur_yde11;
														match._edge_yde12 = edge_cur_yde12;
														match._edge_yde21 = edge_cur_yde21;
														match._edge_yde22 = edge_cur_yde22;
														// The scratch independent match goes to this match
														// and is linked back to it, and the field then gets
														// a new instance.
														match._idpt_0 = matched_independent_grappa_rule_addNorthSouthWindows_idpt_0;
														matched_independent_grappa_rule_addNorthSouthWindows_idpt_0 = new Rule_grappa_rule_addNorthSouthWindows.Match_grappa_rule_addNorthSouthWindows_idpt_0(matched_independent_grappa_rule_addNorthSouthWindows_idpt_0);
														match._idpt_0.SetMatchOfEnclosingPattern(match);
														matches.PositionWasFilledFixIt();

														// if enough matches were found, we leave
														if(maxMatches > 0 && matches.Count >= maxMatches)
														{
															// The MoveHeadAfter calls receive the current
															// element of each list this match was drawn from.
															// After that, every mark set on the way down is
															// cleared in the reverse order of setting. yde22,
															// rn22 and s were never marked, so nothing else
															// needs clearing.
															graph.MoveHeadAfter(node_cur_s);
															if(dir_yde22 == 0) node_cur_o2.MoveInHeadAfter(edge_cur_yde22); else node_cur_o2.MoveOutHeadAfter(edge_cur_yde22);
															graph.MoveHeadAfter(edge_cur_yde21);
															if(dir_yde12 == 0) node_cur_o1.MoveInHeadAfter(edge_cur_yde12); else node_cur_o1.MoveOutHeadAfter(edge_cur_yde12);
															graph.MoveHeadAfter(edge_cur_yde11);
															node_cur_o2.lgspFlags = node_cur_o2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_o2;
															node_cur_rn21.lgspFlags = node_cur_rn21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_rn21;
															edge_cur_yde21.lgspFlags = edge_cur_yde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_edge_cur_yde21;
															node_cur_rn12.lgspFlags = node_cur_rn12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_rn12;
															edge_cur_yde12.lgspFlags = edge_cur_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_edge_cur_yde12;
															node_cur_o1.lgspFlags = node_cur_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_o1;
															node_cur_rn11.lgspFlags = node_cur_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_rn11;
															edge_cur_yde11.lgspFlags = edge_cur_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_edge_cur_yde11;
															return matches;
														}
													}
												} while((edge_cur_yde22 = dir_yde22==0 ? edge_cur_yde22.lgspInNext : edge_cur_yde22.lgspOutNext) != head_edge_yde22);
											}
										}
										// Leaving this rn21 choice: clears the marks on o2 and
										// rn21 so the next direction or the next yde21 starts from
										// clean flags.
										node_cur_o2.lgspFlags = node_cur_o2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_o2;
										node_cur_rn21.lgspFlags = node_cur_rn21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_rn21;
									}
									edge_cur_yde21.lgspFlags = edge_cur_yde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_edge_cur_yde21;
								}
								// Clears rn12 and yde12 before moving on to o1's next edge. The
								// flags of all eight marked elements end as they were when the
								// search began.
								node_cur_rn12.lgspFlags = node_cur_rn12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_rn12;
								edge_cur_yde12.lgspFlags = edge_cur_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_edge_cur_yde12;
							} while((edge_cur_yde12 = dir_yde12==0 ? edge_cur_yde12.lgspInNext : edge_cur_yde12.lgspOutNext) != head_edge_yde12);
						}
					}
					node_cur_o1.lgspFlags = node_cur_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_o1;
					node_cur_rn11.lgspFlags = node_cur_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars) | prev_node_cur_rn11;
				}
				edge_cur_yde11.lgspFlags = (edge_cur_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << numFreeVars)) | prev_edge_cur_yde11;
			}
			// Reached after a full search. The list holds every match, possibly none.
			return matches;
		}
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Every Match and Apply call searches through this delegate, so assigning another invoker
		/// redirects them all.
		/// </summary>
		public Action_grappa_rule_addNorthSouthWindows.MatchInvoker DynamicMatch;

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Typed entry point. The environment must be an LGSPActionExecutionEnvironment, or the
		/// cast throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		/// <summary>
		/// Hands a single match to the rule pattern, which rewrites the graph.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows match)
		{
			((Rule_grappa_rule_addNorthSouthWindows)_rulePattern).Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites for each match in list order. If matches is this action's own list, it must not
		/// be searched again while this loop runs.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> matches)
		{
			foreach(Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows match in matches)
				((Rule_grappa_rule_addNorthSouthWindows)_rulePattern).Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it. Returns false if the graph has none.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			((Rule_grappa_rule_addNorthSouthWindows)_rulePattern).Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Rewrites every match found with the given limit; with maxMatches of zero or less, every
		/// match in the graph is rewritten. Returns false only when none was found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows match in matches)
				((Rule_grappa_rule_addNorthSouthWindows)_rulePattern).Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats a search for one match followed by its rewrite. It returns only after a search
		/// finds nothing, so it ends only once Modify eventually leaves the pattern without a
		/// match. The result is always true, even with no rewrite at all.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return true;
				((Rule_grappa_rule_addNorthSouthWindows)_rulePattern).Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, except that it returns false when the very first search fails.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			do {
				((Rule_grappa_rule_addNorthSouthWindows)_rulePattern).Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max single rewrites. It reports true if the search runs dry after at
		/// least min rewrites, or if it reaches max. Example with min = 2 and max = 5: a failure at
		/// i = 2 returns true, but a failure at i = 1 returns false. A max of zero or less returns
		/// true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return (i >= min);
				((Rule_grappa_rule_addNorthSouthWindows)_rulePattern).Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The rule takes no parameters, so the parameters argument is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Untyped wrapper. The match must be this rule's match type, or the cast throws. It
		/// returns the empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Maps the bool result onto the untyped interface: the empty ReturnArray on success and
		/// null when nothing matched. Callers therefore test for null, not for an empty array.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}
		/// <summary>
		/// Parameter overload. The extra arguments are ignored because the rule declares none.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}
		/// <summary>
		/// ApplyAll on the untyped interface: an empty array when at least one match was rewritten,
		/// null otherwise.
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
		/// The remaining interface members forward to the typed ApplyStar, ApplyPlus and
		/// ApplyMinMax and ignore any parameters.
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
