/*
 * Finds matches for one graph rewrite rule whose start edge is passed in by the caller, then
 * applies the rule's Modify to some or all of them. myMatch takes the start edge and its two end
 * nodes. It scans every edge of the same type with an equal AxisID and binds that edge's ends. Two
 * independent checks must each find a pair of type-5 edges with opposite AxisID: one at the first
 * ends of both edges, one at the second ends. The last step pairs the result with each status node
 * in the LAYOUT state. Candidates are kept distinct by a per-level bit in each element's
 * lgspFlags; every bit set during a search is restored before it returns. The match list is one
 * reused field that is cleared on each search, so the Apply variants call Modify on a result
 * before they search again.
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
	/// Each public entry point casts the environment to the LGSP variant and goes through the
	/// DynamicMatch delegate, so all of them share one matcher and one match list.
	/// </summary>
	public class Action_collapseXEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_collapseXEdge
	{
		/// <summary>
		/// Base bit for "bound in the current search". Every test and update shifts it by negLevel,
		/// so each nesting level uses its own bit.
		/// </summary>
		private const uint isMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// Shared instance built when the type is first used and exposed through Instance.
		/// </summary>
		private static Action_collapseXEdge instance = new Action_collapseXEdge();

		/// <summary>
		/// Class constructor
		/// </summary>
		public Action_collapseXEdge() : base()
		{
			_rulePattern = Rule_collapseXEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			// The Match and Apply paths all call this delegate rather than myMatch directly.
			// Assigning another method to it changes the matcher for every one of them.
			DynamicMatch = myMatch;
			// Empty, non-null result array. The object[] Apply overloads return it on success and
			// null on failure, so callers tell the two apart by null, not by content.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_collapseXEdge.Match_collapseXEdge, Rule_collapseXEdge.IMatch_collapseXEdge>(this);
		}

		public Rule_collapseXEdge _rulePattern;


		public override string Name { get { return "collapseXEdge"; } }
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public static Action_collapseXEdge Instance { get { return instance; } }

		/// <summary>
		/// Reused for every search. myMatch clears it at the start and returns this same instance,
		/// so a returned list is overwritten by the next search on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_collapseXEdge.Match_collapseXEdge, Rule_collapseXEdge.IMatch_collapseXEdge> matches;

		/// <summary>
		/// Scratch match objects that the independent checks fill in during the search. Each one is
		/// handed to a finished match, and the field then gets a new object so the next search does
		/// not write into a stored match.
		/// </summary>
		private Rule_collapseXEdge.Match_collapseXEdge_idpt_0 matched_independent_collapseXEdge_idpt_0 = new Rule_collapseXEdge.Match_collapseXEdge_idpt_0();
		private Rule_collapseXEdge.Match_collapseXEdge_idpt_1 matched_independent_collapseXEdge_idpt_1 = new Rule_collapseXEdge.Match_collapseXEdge_idpt_1();

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Matches the pattern to be matched by this action.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1)
		{	
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing here means a previous result list is emptied as soon as a new search
			// starts.
			matches.Clear();
			
			// Nesting depth of the search. It is raised by one around each independent check and
			// lowered afterwards, and every flag mask below depends on its current value.
			int negLevel = 0;

			// A parameter that is not an LGSPEdge fails this cast with InvalidCastException. A
			// null parameter fails on the type test in the next line.
			GRGEN_LGSP.LGSPEdge edge_xde1 = (GRGEN_LGSP.LGSPEdge)collapseXEdge_edge_xde1;
			// Only the exact type id 4 is accepted; any other edge gives an empty list at once.
			if(edge_xde1.lgspType.TypeID!=4) {			// xde
				return matches;
			}
			// The flag bit is shifted by negLevel, so each nesting level of the search has its own
			// "already bound" bit. With negLevel 0 the mask is IS_MATCHED; inside an independent pattern
			// (negLevel 1) it is 4096. The independent checks can then bind rn1, rn2, sn1 and sn2
			// again without disturbing the outer bindings.
			uint prev_xde1 = edge_xde1.lgspFlags & isMatchedFlag << negLevel;
			// The start edge is marked as bound, so the scan for the second edge of the same type
			// can skip it.
			edge_xde1.lgspFlags |= isMatchedFlag << negLevel;

			// Each edge is tried in both orientations. For an edge A→B, run 0 binds rn1=A and
			// sn1=B, and run 1 binds rn1=B and sn1=A, so one edge can yield two differently bound
			// matches.
			for(int directionRunCounterOf_xde1 = 0; directionRunCounterOf_xde1 < 2; ++directionRunCounterOf_xde1)
			{
				GRGEN_LGSP.LGSPNode node_rn1 = directionRunCounterOf_xde1==0 ? edge_xde1.lgspSource : edge_xde1.lgspTarget;
				if(node_rn1.lgspType.TypeID!=8 && node_rn1.lgspType.TypeID!=9) { continue; }		// oblo

				uint prev_rn1 = node_rn1.lgspFlags & isMatchedFlag << negLevel;
				node_rn1.lgspFlags |= isMatchedFlag << negLevel;

				// sn1 is the end of xde1 opposite rn1. For a self-loop this is rn1 itself, and the
				// bound test in the next line then rejects it.
				GRGEN_LGSP.LGSPNode node_sn1 = node_rn1 == edge_xde1.lgspSource ? edge_xde1.lgspTarget : edge_xde1.lgspSource;
				// On rejection only rn1 has been marked in this run, so only rn1 is restored
				// before moving to the other orientation.
				if((node_sn1.lgspType.TypeID!=8 && node_sn1.lgspType.TypeID!=9)		// oblo
					|| (node_sn1.lgspFlags & isMatchedFlag << negLevel)!=0) {
					node_rn1.lgspFlags = node_rn1.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn1;
					continue;
				}

				uint prev_sn1 = node_sn1.lgspFlags & isMatchedFlag << negLevel;
				node_sn1.lgspFlags |= isMatchedFlag << negLevel;

				int type_id_candidate_xde2 = 4;
				// The type list is a ring through a head element. Iteration starts after the head
				// and stops on return to it, so an empty list runs no iterations.
				GRGEN_LGSP.LGSPEdge head_xde2 = graph.edgesByTypeHeads[type_id_candidate_xde2];
				for(GRGEN_LGSP.LGSPEdge edge_xde2 = head_xde2.lgspTypeNext; edge_xde2 != head_xde2; edge_xde2 = edge_xde2.lgspTypeNext)
				{
					// The bound test excludes xde1 itself. The AxisID test keeps only edges on the
					// same axis as xde1.
					if((edge_xde2.lgspFlags & isMatchedFlag << negLevel) != 0 ||
						((GRGEN_MODEL.IXDirectionEdge)edge_xde1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)edge_xde2).AxisID)  {
						continue;
					}

					for(int directionRunCounterOf_xde2 = 0; directionRunCounterOf_xde2 < 2; ++directionRunCounterOf_xde2)
					{
						GRGEN_LGSP.LGSPNode node_rn2 = directionRunCounterOf_xde2==0 ? edge_xde2.lgspSource : edge_xde2.lgspTarget;
						if(node_rn2.lgspType.TypeID!=8 && node_rn2.lgspType.TypeID!=9) { continue; }		// oblo

						// rn2 must not already be rn1 or sn1, which both carry the level-0 bit.
						if((node_rn2.lgspFlags & isMatchedFlag << negLevel)!=0) { continue; }

						// prev_rn2 is the bit as it was before marking. Restoring with flags &
						// ~mask | prev clears the bit when prev is 0 and keeps it set when it was
						// already set.
						uint prev_rn2 = node_rn2.lgspFlags & isMatchedFlag << negLevel;
						node_rn2.lgspFlags |= isMatchedFlag << negLevel;

						///////////////////////////////////////////////////////////////////////////////////////////
						// Independent pattern idpt_1: yde edges of opposite axis at rn1 and rn2
						++negLevel;

						// At level 1 the bits from level 0 no longer count, so rn1 and rn2 are
						// marked again here to keep n1 and n2 of this check apart from them.
						uint prev_rn1_idpt_1 = node_rn1.lgspFlags & isMatchedFlag << negLevel;
						node_rn1.lgspFlags |= isMatchedFlag << negLevel;

						// The check only needs one witness. This flag stops both direction loops
						// and both edge walks once a pair is found.
						bool idpt_1_matched = false;
						if((node_rn2.lgspFlags & isMatchedFlag << negLevel)==0)
						{
							uint prev_rn2_idpt_1 = node_rn2.lgspFlags & isMatchedFlag << negLevel;
							node_rn2.lgspFlags |= isMatchedFlag << negLevel;

							// Direction 0 walks rn2's incoming edges through lgspInNext and
							// direction 1 its outgoing edges through lgspOutNext, so every edge
							// touching rn2 is considered.
							for(int directionRunCounterOf_idpt_1_yde2 = 0; directionRunCounterOf_idpt_1_yde2 < 2 && !idpt_1_matched; ++directionRunCounterOf_idpt_1_yde2)
							{
								// Extend IncomingOrOutgoing edge from rn2 over yde2
								GRGEN_LGSP.LGSPEdge head_idpt_1_yde2 = directionRunCounterOf_idpt_1_yde2==0 ? node_rn2.lgspInhead : node_rn2.lgspOuthead;
								// A null head means rn2 has no edges in this direction.
								if(head_idpt_1_yde2 == null) { continue; }

								// The in and out lists are rings without a separate head. The
								// do-while starts at the first edge and ends when it comes back to
								// it.
								GRGEN_LGSP.LGSPEdge edge_idpt_1_yde2 = head_idpt_1_yde2;
								do
								{
									if(edge_idpt_1_yde2.lgspType.TypeID==5)		// yde
									{
										uint prev_idpt_1_yde2 = edge_idpt_1_yde2.lgspFlags & isMatchedFlag << negLevel;
										edge_idpt_1_yde2.lgspFlags |= isMatchedFlag << negLevel;

										// n2 is the neighbour of rn2 across yde2. The test below
										// requires that it carry no level-1 bit, so it is neither
										// rn1 nor rn2.
										GRGEN_LGSP.LGSPNode node_idpt_1_n2 = node_rn2 == edge_idpt_1_yde2.lgspSource ? edge_idpt_1_yde2.lgspTarget : edge_idpt_1_yde2.lgspSource;
										if((node_idpt_1_n2.lgspFlags & isMatchedFlag << negLevel)==0)
										{
											// Marking yde2 beforehand lets the bound test on yde1
											// reject the same edge being used as both yde1 and
											// yde2.
											for(int directionRunCounterOf_idpt_1_yde1 = 0; directionRunCounterOf_idpt_1_yde1 < 2 && !idpt_1_matched; ++directionRunCounterOf_idpt_1_yde1)
											{
												// Extend IncomingOrOutgoing edge from rn1 over yde1
												GRGEN_LGSP.LGSPEdge head_idpt_1_yde1 = directionRunCounterOf_idpt_1_yde1==0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
												if(head_idpt_1_yde1 == null) { continue; }

												GRGEN_LGSP.LGSPEdge edge_idpt_1_yde1 = head_idpt_1_yde1;
												do
												{
													// Opposite axis means yde1.AxisID equals yde2.AxisID
													// * -1. For example 1 pairs with -1 but not with 1,
													// and 0 pairs only with 0.
													if(edge_idpt_1_yde1.lgspType.TypeID==5		// yde
														&& (edge_idpt_1_yde1.lgspFlags & isMatchedFlag << negLevel)==0
														&& ((GRGEN_MODEL.IYDirectionEdge)edge_idpt_1_yde1).AxisID == ((GRGEN_MODEL.IYDirectionEdge)edge_idpt_1_yde2).AxisID * -1)
													{
														GRGEN_LGSP.LGSPNode node_idpt_1_n1 = node_rn1 == edge_idpt_1_yde1.lgspSource ? edge_idpt_1_yde1.lgspTarget : edge_idpt_1_yde1.lgspSource;
														// n1 is accepted when it carries no level-1 bit, or
														// when it is neither rn1 nor rn2.
														if((node_idpt_1_n1.lgspFlags & isMatchedFlag << negLevel)==0
															|| (node_idpt_1_n1 != node_rn1 && node_idpt_1_n1 != node_rn2))
														{
															// The found elements go into the scratch object,
															// which the outer match takes over later if the rest
															// of the pattern also succeeds.
															matched_independent_collapseXEdge_idpt_1._node_rn1 = node_rn1;
															matched_independent_collapseXEdge_idpt_1._node_n1 = node_idpt_1_n1;
															matched_independent_collapseXEdge_idpt_1._node_rn2 = node_rn2;
															matched_independent_collapseXEdge_idpt_1._node_n2 = node_idpt_1_n2;
															matched_independent_collapseXEdge_idpt_1._edge_yde1 = edge_idpt_1_yde1;
															matched_independent_collapseXEdge_idpt_1._edge_yde2 = edge_idpt_1_yde2;
															idpt_1_matched = true;
															break;
														}
													}
													edge_idpt_1_yde1 = directionRunCounterOf_idpt_1_yde1==0 ? edge_idpt_1_yde1.lgspInNext : edge_idpt_1_yde1.lgspOutNext;
												}
												while(edge_idpt_1_yde1 != head_idpt_1_yde1);
											}
										}
										// yde2's level-1 bit is cleared whether or not a pair was
										// found, before the walk leaves this edge.
										edge_idpt_1_yde2.lgspFlags = edge_idpt_1_yde2.lgspFlags & ~(isMatchedFlag << negLevel) | prev_idpt_1_yde2;
										if(idpt_1_matched) { break; }
									}
									edge_idpt_1_yde2 = directionRunCounterOf_idpt_1_yde2==0 ? edge_idpt_1_yde2.lgspInNext : edge_idpt_1_yde2.lgspOutNext;
								}
								while(edge_idpt_1_yde2 != head_idpt_1_yde2);
							}
							node_rn2.lgspFlags = node_rn2.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn2_idpt_1;
						}
						// This restore uses the level-1 mask, so it must run before negLevel is
						// lowered. Otherwise it would clear the level-0 bit of rn1 instead.
						node_rn1.lgspFlags = node_rn1.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn1_idpt_1;
						--negLevel;

						// Without a witness, rn2 is not a valid binding. Its level-0 bit, set for
						// this candidate, is restored before the next direction is tried.
						if(!idpt_1_matched) {
							node_rn2.lgspFlags = node_rn2.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn2;
							continue;
						}

						// sn2 is the end of xde2 opposite rn2, chosen the same way as sn1 from
						// xde1.
						GRGEN_LGSP.LGSPNode node_sn2 = node_rn2 == edge_xde2.lgspSource ? edge_xde2.lgspTarget : edge_xde2.lgspSource;
						// sn2 is rejected when its type id is neither 8 nor 9, or when it carries
						// the level-0 bit and is rn1 or rn2.
						if((node_sn2.lgspType.TypeID!=8 && node_sn2.lgspType.TypeID!=9)		// oblo
							|| ((node_sn2.lgspFlags & isMatchedFlag << negLevel)!=0 && (node_sn2==node_rn1 || node_sn2==node_rn2))) {
							node_rn2.lgspFlags = node_rn2.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn2;
							continue;
						}		// isomorph check

						///////////////////////////////////////////////////////////////////////////////////////////
						// Independent pattern idpt_0: yde edges of opposite axis at sn1 and sn2
						++negLevel;

						// Like idpt_1, this check works at level 1 and marks sn1 and sn2 so its
						// witness nodes are kept apart from them.
						uint prev_sn1_idpt_0 = node_sn1.lgspFlags & isMatchedFlag << negLevel;
						node_sn1.lgspFlags |= isMatchedFlag << negLevel;
						uint prev_sn2_idpt_0 = node_sn2.lgspFlags & isMatchedFlag << negLevel;
						node_sn2.lgspFlags |= isMatchedFlag << negLevel;

						bool idpt_0_matched = false;
						for(int directionRunCounterOf_idpt_0_yde2 = 0; directionRunCounterOf_idpt_0_yde2 < 2 && !idpt_0_matched; ++directionRunCounterOf_idpt_0_yde2)
						{
							// Extend IncomingOrOutgoing edge from sn2 over yde2
							GRGEN_LGSP.LGSPEdge head_idpt_0_yde2 = directionRunCounterOf_idpt_0_yde2==0 ? node_sn2.lgspInhead : node_sn2.lgspOuthead;
							// A null head means sn2 has no edges in this direction.
							if(head_idpt_0_yde2 == null) { continue; }

							GRGEN_LGSP.LGSPEdge edge_idpt_0_yde2 = head_idpt_0_yde2;
							do
							{
								if(edge_idpt_0_yde2.lgspType.TypeID==5)		// yde
								{
									GRGEN_LGSP.LGSPNode node_idpt_0_n2 = node_sn2 == edge_idpt_0_yde2.lgspSource ? edge_idpt_0_yde2.lgspTarget : edge_idpt_0_yde2.lgspSource;
									// n2 must carry no level-1 bit, so it differs from sn1 and
									// sn2.
									if((node_idpt_0_n2.lgspFlags & isMatchedFlag << negLevel)==0)
									{
										for(int directionRunCounterOf_idpt_0_yde1 = 0; directionRunCounterOf_idpt_0_yde1 < 2 && !idpt_0_matched; ++directionRunCounterOf_idpt_0_yde1)
										{
											// Extend IncomingOrOutgoing edge from sn1 over yde1
											GRGEN_LGSP.LGSPEdge head_idpt_0_yde1 = directionRunCounterOf_idpt_0_yde1==0 ? node_sn1.lgspInhead : node_sn1.lgspOuthead;
											if(head_idpt_0_yde1 == null) { continue; }

											GRGEN_LGSP.LGSPEdge edge_idpt_0_yde1 = head_idpt_0_yde1;
											do
											{
												// The same opposite-axis rule as idpt_1 applies
												// here, comparing the AxisID of yde1 at sn1 with
												// that of yde2 at sn2.
												if(edge_idpt_0_yde1.lgspType.TypeID==5		// yde
													&& ((GRGEN_MODEL.IYDirectionEdge)edge_idpt_0_yde1).AxisID == ((GRGEN_MODEL.IYDirectionEdge)edge_idpt_0_yde2).AxisID * -1)
												{
													GRGEN_LGSP.LGSPNode node_idpt_0_n1 = node_sn1 == edge_idpt_0_yde1.lgspSource ? edge_idpt_0_yde1.lgspTarget : edge_idpt_0_yde1.lgspSource;
													// n1 is accepted when it carries no level-1 bit, or
													// when it is neither sn1 nor sn2.
													if((node_idpt_0_n1.lgspFlags & isMatchedFlag << negLevel)==0
														|| (node_idpt_0_n1 != node_sn1 && node_idpt_0_n1 != node_sn2))
													{
														matched_independent_collapseXEdge_idpt_0._node_sn1 = node_sn1;
														matched_independent_collapseXEdge_idpt_0._node_n1 = node_idpt_0_n1;
														matched_independent_collapseXEdge_idpt_0._node_sn2 = node_sn2;
														matched_independent_collapseXEdge_idpt_0._node_n2 = node_idpt_0_n2;
														matched_independent_collapseXEdge_idpt_0._edge_yde1 = edge_idpt_0_yde1;
														matched_independent_collapseXEdge_idpt_0._edge_yde2 = edge_idpt_0_yde2;
														idpt_0_matched = true;
														break;
													}
												}
												edge_idpt_0_yde1 = directionRunCounterOf_idpt_0_yde1==0 ? edge_idpt_0_yde1.lgspInNext : edge_idpt_0_yde1.lgspOutNext;
											}
											while(edge_idpt_0_yde1 != head_idpt_0_yde1);
										}
										// Once a witness is found, this break leaves the yde2
										// walk, and the loop condition ends the direction loop.
										if(idpt_0_matched) { break; }
									}
								}
								edge_idpt_0_yde2 = directionRunCounterOf_idpt_0_yde2==0 ? edge_idpt_0_yde2.lgspInNext : edge_idpt_0_yde2.lgspOutNext;
							}
							while(edge_idpt_0_yde2 != head_idpt_0_yde2);
						}
						// Both restores use the level-1 mask and run in reverse order of marking,
						// before negLevel drops back to 0.
						node_sn2.lgspFlags = node_sn2.lgspFlags & ~(isMatchedFlag << negLevel) | prev_sn2_idpt_0;
						node_sn1.lgspFlags = node_sn1.lgspFlags & ~(isMatchedFlag << negLevel) | prev_sn1_idpt_0;
						--negLevel;

						// Both independent checks must succeed. Otherwise this xde2 orientation is
						// dropped and rn2 is restored.
						if(!idpt_0_matched) {
							node_rn2.lgspFlags = node_rn2.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn2;
							continue;
						}

						// Lookup status node in layout state
						int type_id_candidate_s = 1;
						// Type id 1 is the status node type, whose ring is walked like the edge
						// ring above.
						GRGEN_LGSP.LGSPNode head_s = graph.nodesByTypeHeads[type_id_candidate_s];
						for(GRGEN_LGSP.LGSPNode node_s = head_s.lgspTypeNext; node_s != head_s; node_s = node_s.lgspTypeNext)
						{
							// Every status node in LAYOUT yields its own match. With two such
							// nodes, one binding of the other elements gives two matches.
							if(((GRGEN_MODEL.IStatusNode)node_s).State != GRGEN_MODEL.ENUM_States.LAYOUT) { continue; }

							// GetNextUnfilledPosition and PositionWasFilledFixIt work as a pair:
							// the match is filled between them and counts only after the second
							// call.
							Rule_collapseXEdge.Match_collapseXEdge match = matches.GetNextUnfilledPosition();
							match._node_sn1 = node_sn1;
							match._node_rn1 = node_rn1;
							match._node_sn2 = node_sn2;
							match._node_rn2 = node_rn2;
							match._node_s = node_s;
							match._edge_xde1 = edge_xde1;
							match._edge_xde2 = edge_xde2;
							match._idpt_0 = matched_independent_collapseXEdge_idpt_0;
							// The stored match keeps the filled scratch object, and a new object
							// built from it takes the field's place. A later match in this same
							// search then writes into a different object.
							matched_independent_collapseXEdge_idpt_0 = new Rule_collapseXEdge.Match_collapseXEdge_idpt_0(matched_independent_collapseXEdge_idpt_0);
							match._idpt_0.SetMatchOfEnclosingPattern(match);
							match._idpt_1 = matched_independent_collapseXEdge_idpt_1;
							matched_independent_collapseXEdge_idpt_1 = new Rule_collapseXEdge.Match_collapseXEdge_idpt_1(matched_independent_collapseXEdge_idpt_1);
							match._idpt_1.SetMatchOfEnclosingPattern(match);
							matches.PositionWasFilledFixIt();
							// maxMatches of 0 or less means no limit. With 1, as the Apply
							// variants pass, the search returns after the first match.
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// Move heads of the type lists so the next search starts behind the found match
								graph.MoveHeadAfter(node_s);
								graph.MoveHeadAfter(edge_xde2);
								// The early return skips the normal restores at the loop ends.
								// Every level-0 bit set so far is cleared here instead, in reverse
								// order of marking.
								node_rn2.lgspFlags = node_rn2.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn2;
								node_sn1.lgspFlags = node_sn1.lgspFlags & ~(isMatchedFlag << negLevel) | prev_sn1;
								node_rn1.lgspFlags = node_rn1.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn1;
								edge_xde1.lgspFlags = edge_xde1.lgspFlags & ~(isMatchedFlag << negLevel) | prev_xde1;
								return matches;
							}
						}
						// rn2 is restored after all status nodes for this binding, before the next
						// direction of xde2.
						node_rn2.lgspFlags = node_rn2.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn2;
					} // end of for direction run of xde2
				} // end of for candidate xde2
				// sn1 and rn1 are restored once every xde2 candidate has been tried for this
				// orientation of xde1.
				node_sn1.lgspFlags = node_sn1.lgspFlags & ~(isMatchedFlag << negLevel) | prev_sn1;
				node_rn1.lgspFlags = node_rn1.lgspFlags & ~(isMatchedFlag << negLevel) | prev_rn1;
			} // end of for direction run of xde1
			// The last restore undoes the mark set on xde1 before the loops. After it, no bit set
			// by this search remains.
			edge_xde1.lgspFlags = edge_xde1.lgspFlags & ~(isMatchedFlag << negLevel) | prev_xde1;

			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1)
		{
			// The cast requires the LGSP environment type; any other environment fails with
			// InvalidCastException.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, collapseXEdge_edge_xde1);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapseXEdge.IMatch_collapseXEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> matches)
		{
			// This parameter hides the field of the same name, so the caller's list is the one
			// iterated.
			foreach(Rule_collapseXEdge.IMatch_collapseXEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1)
		{
			GRGEN_LGSP.LGSPActionExecutionEnvironment env = (GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv;
			// Asking for one match keeps the search short. Only the first match is rewritten.
			GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> matches = DynamicMatch(env, 1, collapseXEdge_edge_xde1);
			// A count of zero means nothing matched, so the graph is left unchanged.
			if(matches.Count <= 0) return false;
			_rulePattern.Modify(env, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1)
		{
			GRGEN_LGSP.LGSPActionExecutionEnvironment env = (GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv;
			GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> matches = DynamicMatch(env, maxMatches, collapseXEdge_edge_xde1);
			if(matches.Count <= 0) return false;
			foreach(Rule_collapseXEdge.IMatch_collapseXEdge match in matches)
				_rulePattern.Modify(env, match);
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1)
		{
			GRGEN_LGSP.LGSPActionExecutionEnvironment env = (GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv;
			// Each round searches again after Modify so that it sees the changed graph. The loop
			// ends only when a search finds nothing, and then returns true even if no round ever
			// applied.
			for(;;) {
				GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> matches = DynamicMatch(env, 1, collapseXEdge_edge_xde1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify(env, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1)
		{
			GRGEN_LGSP.LGSPActionExecutionEnvironment env = (GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv;
			// Unlike ApplyStar, this returns false when the first search finds nothing. Otherwise
			// it repeats until no match remains.
			GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> matches = DynamicMatch(env, 1, collapseXEdge_edge_xde1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify(env, matches.First);
				matches = DynamicMatch(env, 1, collapseXEdge_edge_xde1);
			} while(matches.Count > 0);
			return true;
		}
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1)
		{
			GRGEN_LGSP.LGSPActionExecutionEnvironment env = (GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv;
			int i = 0;
			// At most max rewrites are done. If matches run out first, the result tells whether at
			// least min were done: with min 2, max 5 and three rewrites it returns true, with one
			// it returns false.
			while(i < max) {
				GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> matches = DynamicMatch(env, 1, collapseXEdge_edge_xde1);
				if(matches.Count <= 0)
					return i>=min;
				_rulePattern.Modify(env, matches.First);
				++i;
			}
			return true;
		}
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// The first entry of parameters must be the start edge. An empty array fails with
			// IndexOutOfRangeException.
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IXDirectionEdge)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_collapseXEdge.IMatch_collapseXEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The overloads without parameters throw, because the matcher always needs the start edge.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Maps the bool result to the empty ReturnArray on success and null when nothing
			// matched.
			return Apply(actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0]) ? ReturnArray : null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0]) ? ReturnArray : null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IXDirectionEdge)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{ throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IXDirectionEdge)parameters[0]);
		}
	}
}
