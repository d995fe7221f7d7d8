/*
 * Finds matches of a two-room pattern, starting from two room nodes the caller gives, and applies
 * the rule's rewrite to them. myMatch first checks that both nodes have type id 8 or 9 and are
 * distinct. It then picks an edge of type id 4 at rn2 whose AxisID no other such edge at rn2
 * exceeds, and a different type-4 edge at rn1 with the same AxisID that also passes that maximum
 * check. Each match is written into one shared matches buffer, which every Match and Apply variant
 * reaches through the DynamicMatch delegate before handing matches to _rulePattern.Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_sameMaxXInterval : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_sameMaxXInterval
	{
		public Rule_sameMaxXInterval _rulePattern;
		/// <summary>
		/// Result buffer reused by every myMatch call. It is cleared at the start of each search,
		/// so a collection returned earlier is overwritten by the next Match or Apply call.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_sameMaxXInterval.Match_sameMaxXInterval, Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2);
		/// <summary>
		/// Every Match and Apply path calls through this delegate, so assigning another matcher
		/// here changes all of them at once.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_sameMaxXInterval()
		{
			_rulePattern = Rule_sameMaxXInterval.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty array that the object-based Modify and Apply methods return on success, since
			// this rule yields no values.
			ReturnArray = new object[0];

			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_sameMaxXInterval.Match_sameMaxXInterval, Rule_sameMaxXInterval.IMatch_sameMaxXInterval>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern
		{
			get { return _rulePattern; }
		}

		public override string Name { get { return "sameMaxXInterval"; } }

		/// <summary>
		/// Created when the type initializes, so _rulePattern and patternGraph are bound before any
		/// caller can reach Instance.
		/// </summary>
		private static Action_sameMaxXInterval instance = new Action_sameMaxXInterval();
		public static Action_sameMaxXInterval Instance { get { return instance; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Selects which IS_MATCHED bit (IS_MATCHED << isoSpace) marks elements as bound. The
			// main pattern uses level 0, and each negative check raises it by one so its marks
			// never mix with the outer bindings.
			int isoSpace = 0;

			// Preset sameMaxXInterval_node_rn1 
			GRGEN_LGSP.LGSPNode candidate_sameMaxXInterval_node_rn1 = (GRGEN_LGSP.LGSPNode)sameMaxXInterval_node_rn1;
			// A wrong type is rejected before any flag is set, so returning directly needs no
			// restore.
			if(candidate_sameMaxXInterval_node_rn1.lgspType.TypeID != 8 && candidate_sameMaxXInterval_node_rn1.lgspType.TypeID != 9)
				return matches;
			// Saves rn1's old bit so every exit can put it back. The restore pattern flags & ~bit
			// | prev clears the bit and then restores the saved value, so a bit that an enclosing
			// search had set stays set.
			uint prev_sameMaxXInterval_node_rn1 = candidate_sameMaxXInterval_node_rn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
			candidate_sameMaxXInterval_node_rn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;

			// Preset sameMaxXInterval_node_rn2 
			GRGEN_LGSP.LGSPNode candidate_sameMaxXInterval_node_rn2 = (GRGEN_LGSP.LGSPNode)sameMaxXInterval_node_rn2;
			if(candidate_sameMaxXInterval_node_rn2.lgspType.TypeID != 8 && candidate_sameMaxXInterval_node_rn2.lgspType.TypeID != 9)
			{
				// rn1 is already marked here, so every early return must unmark it first.
				candidate_sameMaxXInterval_node_rn1.lgspFlags = candidate_sameMaxXInterval_node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_node_rn1;
				return matches;
			}
			// rn2 is already marked only when it is the same node as rn1; for example, passing one
			// room twice yields an empty result.
			if((candidate_sameMaxXInterval_node_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
			{
				candidate_sameMaxXInterval_node_rn1.lgspFlags = candidate_sameMaxXInterval_node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_node_rn1;
				return matches;
			}
			uint prev_sameMaxXInterval_node_rn2 = candidate_sameMaxXInterval_node_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
			candidate_sameMaxXInterval_node_rn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;

			// Extend IncomingOrOutgoing sameMaxXInterval_edge_fxde2 from sameMaxXInterval_node_rn2 
			for(int dir_sameMaxXInterval_edge_fxde2 = 0; dir_sameMaxXInterval_edge_fxde2 < 2; ++dir_sameMaxXInterval_edge_fxde2)
			{
				// dir 0 walks the incoming ring and dir 1 the outgoing ring. Each ring is
				// circular, so a walk stops on returning to its head, and a null head means no
				// edges in that direction.
				GRGEN_LGSP.LGSPEdge head_candidate_sameMaxXInterval_edge_fxde2 = dir_sameMaxXInterval_edge_fxde2 == 0 ? candidate_sameMaxXInterval_node_rn2.lgspInhead : candidate_sameMaxXInterval_node_rn2.lgspOuthead;
				if(head_candidate_sameMaxXInterval_edge_fxde2 != null)
				{
					GRGEN_LGSP.LGSPEdge candidate_sameMaxXInterval_edge_fxde2 = head_candidate_sameMaxXInterval_edge_fxde2;
					do
					{
						// Only type-4 edges are tried. The casts to IXDirectionEdge further on
						// rely on this test running first.
						if(candidate_sameMaxXInterval_edge_fxde2.lgspType.TypeID == 4)
						{
							uint prev_sameMaxXInterval_edge_fxde2 = candidate_sameMaxXInterval_edge_fxde2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
							candidate_sameMaxXInterval_edge_fxde2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;

							// NegativePattern: a direction edge with greater AxisID at sameMaxXInterval_node_rn2 
							++isoSpace;
							uint prev_neg_sameMaxXInterval_node_rn2 = candidate_sameMaxXInterval_node_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
							// At the raised level only rn2 is marked, so the check below treats an
							// edge looping back to rn2 as not found.
							candidate_sameMaxXInterval_node_rn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
							bool negativeFound_rn2 = false;
							for(int dir_neg_rn2 = 0; dir_neg_rn2 < 2 && !negativeFound_rn2; ++dir_neg_rn2)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_neg_rn2_edge = dir_neg_rn2 == 0 ? candidate_sameMaxXInterval_node_rn2.lgspInhead : candidate_sameMaxXInterval_node_rn2.lgspOuthead;
								if(head_candidate_neg_rn2_edge != null)
								{
									GRGEN_LGSP.LGSPEdge candidate_neg_rn2_edge = head_candidate_neg_rn2_edge;
									do
									{
										// Rejects fxde2 if some other type-4 edge at rn2 has a
										// strictly greater AxisID. For example, with fxde2 at
										// AxisID 3 and another edge at AxisID 5 to a different
										// node, fxde2 fails. Equal values do not count, so each
										// edge that ties for the largest AxisID can be matched.
										if(candidate_neg_rn2_edge.lgspType.TypeID == 4 && ((GRGEN_MODEL.IXDirectionEdge)candidate_neg_rn2_edge).AxisID > ((GRGEN_MODEL.IXDirectionEdge)candidate_sameMaxXInterval_edge_fxde2).AxisID)
										{
											GRGEN_LGSP.LGSPNode candidate_neg_rn2_node = (object)candidate_sameMaxXInterval_node_rn2 == (object)candidate_neg_rn2_edge.lgspSource ? candidate_neg_rn2_edge.lgspTarget : candidate_neg_rn2_edge.lgspSource;
											if((candidate_neg_rn2_node.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
											{
												negativeFound_rn2 = true;
												break;
											}
										}
										candidate_neg_rn2_edge = dir_neg_rn2 == 0 ? candidate_neg_rn2_edge.lgspInNext : candidate_neg_rn2_edge.lgspOutNext;
									}
									while(candidate_neg_rn2_edge != head_candidate_neg_rn2_edge);
								}
							}
							// The raised-level mark is removed before the result is acted on, so
							// the flags are clean whichever branch follows.
							candidate_sameMaxXInterval_node_rn2.lgspFlags = candidate_sameMaxXInterval_node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg_sameMaxXInterval_node_rn2;
							--isoSpace;

							if(negativeFound_rn2)
							{
								// Rejected candidate: unmark fxde2 so the ring walk can move on.
								candidate_sameMaxXInterval_edge_fxde2.lgspFlags = candidate_sameMaxXInterval_edge_fxde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_edge_fxde2;
							}
							else
							{
								// Implicit opposite sameMaxXInterval_node__node1 from sameMaxXInterval_edge_fxde2 
								GRGEN_LGSP.LGSPNode candidate_sameMaxXInterval_node__node1 = (object)candidate_sameMaxXInterval_node_rn2 == (object)candidate_sameMaxXInterval_edge_fxde2.lgspSource ? candidate_sameMaxXInterval_edge_fxde2.lgspTarget : candidate_sameMaxXInterval_edge_fxde2.lgspSource;
								// A marked far end means node1 is rn1 or rn2, as for a loop at rn2
								// or an edge running straight to rn1. Binding it would make two
								// pattern nodes share one graph node, so fxde2 is dropped.
								if((candidate_sameMaxXInterval_node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
								{
									candidate_sameMaxXInterval_edge_fxde2.lgspFlags = candidate_sameMaxXInterval_edge_fxde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_edge_fxde2;
								}
								else
								{
									uint prev_sameMaxXInterval_node__node1 = candidate_sameMaxXInterval_node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
									candidate_sameMaxXInterval_node__node1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;

									// Extend IncomingOrOutgoing sameMaxXInterval_edge_fxde1 from sameMaxXInterval_node_rn1 
									for(int dir_sameMaxXInterval_edge_fxde1 = 0; dir_sameMaxXInterval_edge_fxde1 < 2; ++dir_sameMaxXInterval_edge_fxde1)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_sameMaxXInterval_edge_fxde1 = dir_sameMaxXInterval_edge_fxde1 == 0 ? candidate_sameMaxXInterval_node_rn1.lgspInhead : candidate_sameMaxXInterval_node_rn1.lgspOuthead;
										if(head_candidate_sameMaxXInterval_edge_fxde1 != null)
										{
											GRGEN_LGSP.LGSPEdge candidate_sameMaxXInterval_edge_fxde1 = head_candidate_sameMaxXInterval_edge_fxde1;
											do
											{
												// The edge must be of type 4, must not already be
												// bound (so it is not fxde2 itself), and must have
												// exactly fxde2's AxisID.
												if(candidate_sameMaxXInterval_edge_fxde1.lgspType.TypeID == 4
													&& (candidate_sameMaxXInterval_edge_fxde1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0
													&& ((GRGEN_MODEL.IXDirectionEdge)candidate_sameMaxXInterval_edge_fxde1).AxisID == ((GRGEN_MODEL.IXDirectionEdge)candidate_sameMaxXInterval_edge_fxde2).AxisID)
												{
													// Implicit opposite sameMaxXInterval_node__node0 from sameMaxXInterval_edge_fxde1 
													GRGEN_LGSP.LGSPNode candidate_sameMaxXInterval_node__node0 = (object)candidate_sameMaxXInterval_node_rn1 == (object)candidate_sameMaxXInterval_edge_fxde1.lgspSource ? candidate_sameMaxXInterval_edge_fxde1.lgspTarget : candidate_sameMaxXInterval_edge_fxde1.lgspSource;
													// node0 must differ from rn1, rn2 and node1. It is
													// not marked because no later step binds anything it
													// could collide with.
													if((candidate_sameMaxXInterval_node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
													{
														// NegativePattern: a direction edge with greater AxisID at sameMaxXInterval_node_rn1 
														++isoSpace;
														uint prev_neg_sameMaxXInterval_node_rn1 = candidate_sameMaxXInterval_node_rn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
														candidate_sameMaxXInterval_node_rn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
														bool negativeFound_rn1 = false;
														for(int dir_neg_rn1 = 0; dir_neg_rn1 < 2 && !negativeFound_rn1; ++dir_neg_rn1)
														{
															GRGEN_LGSP.LGSPEdge head_candidate_neg_rn1_edge = dir_neg_rn1 == 0 ? candidate_sameMaxXInterval_node_rn1.lgspInhead : candidate_sameMaxXInterval_node_rn1.lgspOuthead;
															if(head_candidate_neg_rn1_edge != null)
															{
																GRGEN_LGSP.LGSPEdge candidate_neg_rn1_edge = head_candidate_neg_rn1_edge;
																do
																{
																	// Compares against fxde1's AxisID, which equals
																	// fxde2's, so both rooms must reach that value as
																	// their largest.
																	if(candidate_neg_rn1_edge.lgspType.TypeID == 4 && ((GRGEN_MODEL.IXDirectionEdge)candidate_neg_rn1_edge).AxisID > ((GRGEN_MODEL.IXDirectionEdge)candidate_sameMaxXInterval_edge_fxde1).AxisID)
																	{
																		GRGEN_LGSP.LGSPNode candidate_neg_rn1_node = (object)candidate_sameMaxXInterval_node_rn1 == (object)candidate_neg_rn1_edge.lgspSource ? candidate_neg_rn1_edge.lgspTarget : candidate_neg_rn1_edge.lgspSource;
																		if((candidate_neg_rn1_node.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) == 0)
																		{
																			negativeFound_rn1 = true;
																			break;
																		}
																	}
																	candidate_neg_rn1_edge = dir_neg_rn1 == 0 ? candidate_neg_rn1_edge.lgspInNext : candidate_neg_rn1_edge.lgspOutNext;
																}
																while(candidate_neg_rn1_edge != head_candidate_neg_rn1_edge);
															}
														}
														candidate_sameMaxXInterval_node_rn1.lgspFlags = candidate_sameMaxXInterval_node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_neg_sameMaxXInterval_node_rn1;
														--isoSpace;

														if(!negativeFound_rn1)
														{
															// Takes a slot in the buffer, fills the six bound
															// elements, and commits the slot with
															// PositionWasFilledFixIt.
															Rule_sameMaxXInterval.Match_sameMaxXInterval match = matches.GetNextUnfilledPosition();
															match._node_rn1 = candidate_sameMaxXInterval_node_rn1;
															match._node__node0 = candidate_sameMaxXInterval_node__node0;
															match._node_rn2 = candidate_sameMaxXInterval_node_rn2;
															match._node__node1 = candidate_sameMaxXInterval_node__node1;
															match._edge_fxde11 = candidate_sameMaxXInterval_edge_fxde1;
															match._edge_fxde21 = candidate_sameMaxXInterval_edge_fxde2;
															matches.PositionWasFilledFixIt();
															// A maxMatches of zero or less means no limit. With
															// maxMatches 1, the first complete match ends the
															// search here.
															if(maxMatches > 0 && matches.Count >= maxMatches)
															{
																// Moves the head of the ring that held each matched
																// edge to just after that edge, so the ring order
																// seen by a later search changes.
																if(dir_sameMaxXInterval_edge_fxde1 == 0)
																	candidate_sameMaxXInterval_node_rn1.MoveInHeadAfter(candidate_sameMaxXInterval_edge_fxde1);
																else
																	candidate_sameMaxXInterval_node_rn1.MoveOutHeadAfter(candidate_sameMaxXInterval_edge_fxde1);
																if(dir_sameMaxXInterval_edge_fxde2 == 0)
																	candidate_sameMaxXInterval_node_rn2.MoveInHeadAfter(candidate_sameMaxXInterval_edge_fxde2);
																else
																	candidate_sameMaxXInterval_node_rn2.MoveOutHeadAfter(candidate_sameMaxXInterval_edge_fxde2);
																// Unwinds every mark still held, in reverse order of
																// binding, because this return skips the normal
																// cleanup below.
																candidate_sameMaxXInterval_node__node1.lgspFlags = candidate_sameMaxXInterval_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_node__node1;
																candidate_sameMaxXInterval_edge_fxde2.lgspFlags = candidate_sameMaxXInterval_edge_fxde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_edge_fxde2;
																candidate_sameMaxXInterval_node_rn2.lgspFlags = candidate_sameMaxXInterval_node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_node_rn2;
																candidate_sameMaxXInterval_node_rn1.lgspFlags = candidate_sameMaxXInterval_node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_node_rn1;
																return matches;
															}
														}
													}
												}
												// Advances along the same ring that dir selected at
												// the head.
												candidate_sameMaxXInterval_edge_fxde1 = dir_sameMaxXInterval_edge_fxde1 == 0 ? candidate_sameMaxXInterval_edge_fxde1.lgspInNext : candidate_sameMaxXInterval_edge_fxde1.lgspOutNext;
											}
											while(candidate_sameMaxXInterval_edge_fxde1 != head_candidate_sameMaxXInterval_edge_fxde1);
										}
									}
									// All fxde1 candidates are used up for this fxde2, so node1
									// and fxde2 are unmarked before the next fxde2 candidate binds
									// its own.
									candidate_sameMaxXInterval_node__node1.lgspFlags = candidate_sameMaxXInterval_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_node__node1;
									candidate_sameMaxXInterval_edge_fxde2.lgspFlags = candidate_sameMaxXInterval_edge_fxde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_edge_fxde2;
								}
							}
						}
						candidate_sameMaxXInterval_edge_fxde2 = dir_sameMaxXInterval_edge_fxde2 == 0 ? candidate_sameMaxXInterval_edge_fxde2.lgspInNext : candidate_sameMaxXInterval_edge_fxde2.lgspOutNext;
					}
					while(candidate_sameMaxXInterval_edge_fxde2 != head_candidate_sameMaxXInterval_edge_fxde2);
				}
			}
			// Normal end of the search: unmark the two preset nodes and return whatever was found,
			// which may be empty.
			candidate_sameMaxXInterval_node_rn2.lgspFlags = candidate_sameMaxXInterval_node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_node_rn2;
			candidate_sameMaxXInterval_node_rn1.lgspFlags = candidate_sameMaxXInterval_node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_sameMaxXInterval_node_rn1;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		/// <summary>
		/// The environment must be an LGSPActionExecutionEnvironment; any other implementation
		/// fails at the cast.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMaxXInterval_node_rn1, sameMaxXInterval_node_rn2);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_sameMaxXInterval.IMatch_sameMaxXInterval match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Applies the rewrite to each match in order, reading from the shared buffer that produced
		/// them.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches)
		{
			foreach(Rule_sameMaxXInterval.IMatch_sameMaxXInterval match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2)
		{
			// Looks for a single match only, because just the first is rewritten.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxXInterval_node_rn1, sameMaxXInterval_node_rn2);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2)
		{
			// Every match is found before any rewrite begins, so earlier rewrites can change the
			// graph under matches found later.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMaxXInterval_node_rn1, sameMaxXInterval_node_rn2);
			if(matches.Count <= 0) return false;
			foreach(Rule_sameMaxXInterval.IMatch_sameMaxXInterval match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Searches again after each rewrite and stops at the first empty result. It returns true
		/// even when nothing matched.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxXInterval_node_rn1, sameMaxXInterval_node_rn2);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Returns false only if the first search finds nothing; after that it repeats like
		/// ApplyStar.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxXInterval_node_rn1, sameMaxXInterval_node_rn2);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxXInterval_node_rn1, sameMaxXInterval_node_rn2);
			}
			while(matches.Count > 0);
			return true;
		}
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2)
		{
			// At most max rewrites, each with a fresh single-match search. When matches run out
			// after i rewrites, the result is i >= min; for example, min 2, max 5 with only one
			// match gives false.
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxXInterval_node_rn1, sameMaxXInterval_node_rn2);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] is taken as rn1 and parameters[1] as rn2. A shorter array, or elements
		/// that are not room nodes, throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IRoomNode) parameters[0], (GRGEN_MODEL.IRoomNode) parameters[1]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_sameMaxXInterval.IMatch_sameMaxXInterval)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// The parameterless forms throw because this action needs its two room nodes.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Success returns the empty ReturnArray and failure returns null, so callers test for
			// null rather than for length.
			if(Apply(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1])) return ReturnArray;
			else return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}
	}
}
