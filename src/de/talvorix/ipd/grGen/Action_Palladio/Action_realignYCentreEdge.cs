/*
 * Finds and applies matches of the realignYCentreEdge rule for a given edge y1 and offset value.
 * myMatch checks y1's type and axis, tries each endpoint of y1 as rcn2 with the other as rcn1,
 * then scans the nodes of one type whose State is REALIGN as s. For each such s,
 * matchIndependent_idpt_0 must find four edges at rcn1 and rcn2 with pairwise equal offsets, and
 * only then is a match recorded. During the search, elements are marked with IS_MATCHED bits in
 * the current isomorphism space, and those bits are restored before returning. Every Match and
 * Apply entry point goes through DynamicMatch, and the Apply variants hand each found match to the
 * rule pattern's Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_realignYCentreEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_realignYCentreEdge
	{
		public Rule_realignYCentreEdge _rulePattern;
    	/// <summary>
    	/// A single list is shared by all calls and cleared at the start of each myMatch, so the
    	/// collection returned by one call is emptied and refilled by the next; copy out any
    	/// matches that must outlive the next search.
    	/// </summary>
    	private GRGEN_LGSP.LGSPMatchesList<Rule_realignYCentreEdge.Match_realignYCentreEdge, Rule_realignYCentreEdge.IMatch_realignYCentreEdge> matches;
		/// <summary>
		/// Has the same signature as myMatch, so a different matcher can be assigned to
		/// DynamicMatch without changing any of the Match or Apply methods below.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// A scratch match that matchIndependent_idpt_0 fills on success. After a main match takes
		/// ownership of it, the field is pointed at a new object so later searches do not overwrite
		/// the stored one.
		/// </summary>
		Rule_realignYCentreEdge.Match_realignYCentreEdge_idpt_0 matched_independent_realignYCentreEdge_idpt_0 = new Rule_realignYCentreEdge.Match_realignYCentreEdge_idpt_0();
		
		public Action_realignYCentreEdge()
		{
			_rulePattern = Rule_realignYCentreEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no output values, so every successful Modify or Apply through the
			// object-based interface returns this empty array, while failures return null.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_realignYCentreEdge.Match_realignYCentreEdge, Rule_realignYCentreEdge.IMatch_realignYCentreEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

		public override string Name { get { return "realignYCentreEdge"; } }

		/// <summary>
		/// A shared singleton created at type initialisation; its matches list and scratch
		/// independent match are per instance, so concurrent searches on this instance share that
		/// state.
		/// </summary>
		private static Action_realignYCentreEdge instance = new Action_realignYCentreEdge();
		public static Action_realignYCentreEdge Instance { get { return instance; } }

		/// <summary>
		/// maxMatches &lt;= 0 means no limit; a positive value stops the search as soon as that
		/// many matches are collected. If y1 fails the type or axis check, the empty list is
		/// returned.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			int isoSpace = 0;
			double var_offset = (double) realignYCentreEdge_var_offset;
			GRGEN_LGSP.LGSPEdge edge_y1 = (GRGEN_LGSP.LGSPEdge)realignYCentreEdge_edge_y1;
			if(edge_y1.lgspType.TypeID != 5) {
				return matches;
			}
			if(((GRGEN_MODEL.IYDirectionEdge)edge_y1).AxisID != 0) {
				return matches;
			}
			// Pass 0 binds rcn2 to y1's source and pass 1 to its target, so y1 is matched in both
			// orientations and can yield matches for each endpoint order.
			for(int for_2_directed = 0; for_2_directed < 2; ++for_2_directed)
			{
				GRGEN_LGSP.LGSPNode node_rcn2 = for_2_directed==0 ? edge_y1.lgspSource : edge_y1.lgspTarget;
				if(node_rcn2.lgspType.TypeID != 9) {
					continue;
				}
				// The bit IS_MATCHED << isoSpace marks an element as already bound in the current
				// isomorphism space. The old bit is saved so that every exit path can restore it
				// exactly, leaving nested or enclosing searches undisturbed.
				uint prev_node_rcn2 = node_rcn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				node_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				// rcn1 is whichever endpoint of y1 is not rcn2.
				GRGEN_LGSP.LGSPNode node_rcn1 = node_rcn2==edge_y1.lgspSource ? edge_y1.lgspTarget : edge_y1.lgspSource;
				if(node_rcn1.lgspType.TypeID != 9) {
					node_rcn2.lgspFlags = node_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rcn2;
					continue;
				}
				// rcn1 is rejected if it already carries the mark, for instance when y1 is a loop
				// and rcn1 is the same node as rcn2, which was just marked.
				if((node_rcn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
					node_rcn2.lgspFlags = node_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rcn2;
					continue;
				}
				// The type list is circular with a sentinel head, so iteration starts at
				// head.lgspTypeNext and ends on returning to the head; an empty list runs no
				// iterations.
				int type_id_candidate_node_s = 1;
				GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s];
				for(GRGEN_LGSP.LGSPNode candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s != head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
				{
					if(((GRGEN_MODEL.IStatusNode)candidate_node_s).State != GRGEN_MODEL.ENUM_States.REALIGN) {
						continue;
					}
					// The independent pattern is searched one isomorphism space higher, so its
					// marks do not clash with rcn2's mark in the enclosing space and it may bind
					// rcn1 and rcn2 again.
					isoSpace += 1;
					bool independentFound = matchIndependent_idpt_0(node_rcn1, node_rcn2, isoSpace);
					isoSpace -= 1;
					if(!independentFound) {
						// the independent does not depend on s, so no other s can succeed
						break;
					}

					Rule_realignYCentreEdge.Match_realignYCentreEdge match = matches.GetNextUnfilledPosition();
					match._node_rcn1 = node_rcn1;
					match._node_rcn2 = node_rcn2;
					match._node_s = candidate_node_s;
					match._edge_y1 = edge_y1;
					match._var_offset = var_offset;
					// The filled scratch object is handed to this match, and a fresh one is
					// created from it so the next call to matchIndependent_idpt_0 writes into a
					// different object.
					match._idpt_0 = matched_independent_realignYCentreEdge_idpt_0;
					matched_independent_realignYCentreEdge_idpt_0 = new Rule_realignYCentreEdge.Match_realignYCentreEdge_idpt_0(matched_independent_realignYCentreEdge_idpt_0);
					match._idpt_0.SetMatchOfEnclosingPattern(match);
					matches.PositionWasFilledFixIt();

					// Example: with maxMatches 1 the first accepted s ends the search; with
					// maxMatches 0 this test never fires and every REALIGN node is tried for both
					// orientations.
					if(maxMatches > 0 && matches.Count >= maxMatches )
					{
						graph.MoveHeadAfter(candidate_node_s);
						node_rcn2.lgspFlags = node_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rcn2;
						return matches;
					}
				}
				// After all candidates for s are exhausted in this orientation, rcn2's mark is
				// undone so the next orientation can bind the other endpoint as rcn2.
				node_rcn2.lgspFlags = node_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rcn2;
			}

			return matches;
		}

		/// <summary>
		/// Looks for four distinct edges of one type: xde21 and xde22 at rcn2, xde12 and xde11 at
		/// rcn1, each in either direction, with xde12.Offset equal to xde22.Offset and xde11.Offset
		/// equal to xde21.Offset. Example: if rcn2 has edges with offsets 3 and 7 and rcn1 has
		/// edges with offsets 7 and 3, then xde21 is the 3 edge, xde22 the 7 edge, xde12 the 7 edge
		/// at rcn1 and xde11 the 3 edge at rcn1. The first hit is written to the scratch match.
		/// </summary>
		private bool matchIndependent_idpt_0(GRGEN_LGSP.LGSPNode node_rcn1, GRGEN_LGSP.LGSPNode node_rcn2, int isoSpace)
		{
			uint prev_node_rcn1 = node_rcn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
			node_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
			// rcn1 was just marked, so finding the mark on rcn2 means both are the same node, and
			// the pattern needs them distinct.
			if((node_rcn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
				node_rcn1.lgspFlags = node_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rcn1;
				return false;
			}
			for(int for_3_directed = 0; for_3_directed < 2; ++for_3_directed)
			{
				// Pass 0 walks rcn2's incoming edges and pass 1 its outgoing ones, so edge
				// direction does not matter; each list is circular and is walked until the head
				// comes around again.
				GRGEN_LGSP.LGSPEdge head_candidate_edge_xde21 = for_3_directed==0 ? node_rcn2.lgspInhead : node_rcn2.lgspOuthead;
				if(head_candidate_edge_xde21 != null)
				{
					GRGEN_LGSP.LGSPEdge candidate_edge_xde21 = head_candidate_edge_xde21;
					do
					{
						if(candidate_edge_xde21.lgspType.TypeID == 4)
						{
							uint prev_edge_xde21 = candidate_edge_xde21.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
							candidate_edge_xde21.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
							for(int for_4_directed = 0; for_4_directed < 2; ++for_4_directed)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_edge_xde22 = for_4_directed==0 ? node_rcn2.lgspInhead : node_rcn2.lgspOuthead;
								if(head_candidate_edge_xde22 != null)
								{
									GRGEN_LGSP.LGSPEdge candidate_edge_xde22 = head_candidate_edge_xde22;
									do
									{
										// The IS_MATCHED test keeps xde22 from being the same edge
										// as xde21, which is marked at this point.
										if(candidate_edge_xde22.lgspType.TypeID == 4 && (candidate_edge_xde22.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) == 0)
										{
											uint prev_edge_xde22 = candidate_edge_xde22.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											candidate_edge_xde22.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											for(int for_5_directed = 0; for_5_directed < 2; ++for_5_directed)
											{
												GRGEN_LGSP.LGSPEdge head_candidate_edge_xde12 = for_5_directed==0 ? node_rcn1.lgspInhead : node_rcn1.lgspOuthead;
												if(head_candidate_edge_xde12 != null)
												{
													GRGEN_LGSP.LGSPEdge candidate_edge_xde12 = head_candidate_edge_xde12;
													do
													{
														if(candidate_edge_xde12.lgspType.TypeID == 4 && (candidate_edge_xde12.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) == 0)
														{
															uint prev_edge_xde12 = candidate_edge_xde12.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
															candidate_edge_xde12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
															// If the offsets differ, xde12 is unmarked at once
															// and the loop moves on to the next edge at rcn1
															// without searching for xde11.
															if(((GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde12).Offset != ((GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde22).Offset) {
																candidate_edge_xde12.lgspFlags = candidate_edge_xde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_xde12;
															}
															else
															{
																for(int for_6_directed = 0; for_6_directed < 2; ++for_6_directed)
																{
																	GRGEN_LGSP.LGSPEdge head_candidate_edge_xde11 = for_6_directed==0 ? node_rcn1.lgspInhead : node_rcn1.lgspOuthead;
																	if(head_candidate_edge_xde11 != null)
																	{
																		GRGEN_LGSP.LGSPEdge candidate_edge_xde11 = head_candidate_edge_xde11;
																		do
																		{
																			// The flag test keeps xde11 distinct from the three
																			// edges already bound; this matters when an edge
																			// joins rcn1 and rcn2 and so appears in both nodes'
																			// lists.
																			if(candidate_edge_xde11.lgspType.TypeID == 4 && (candidate_edge_xde11.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) == 0
																				&& ((GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde11).Offset == ((GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde21).Offset)
																			{
																				matched_independent_realignYCentreEdge_idpt_0._node_rcn1 = node_rcn1;
																				matched_independent_realignYCentreEdge_idpt_0._node_rcn2 = node_rcn2;
																				matched_independent_realignYCentreEdge_idpt_0._edge_xde11 = candidate_edge_xde11;
																				matched_independent_realignYCentreEdge_idpt_0._edge_xde12 = candidate_edge_xde12;
																				matched_independent_realignYCentreEdge_idpt_0._edge_xde21 = candidate_edge_xde21;
																				matched_independent_realignYCentreEdge_idpt_0._edge_xde22 = candidate_edge_xde22;
																				// re-set visited flags
																				candidate_edge_xde12.lgspFlags = candidate_edge_xde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_xde12;
																				candidate_edge_xde22.lgspFlags = candidate_edge_xde22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_xde22;
																				candidate_edge_xde21.lgspFlags = candidate_edge_xde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_xde21;
																				// restore flags
																				node_rcn1.lgspFlags = node_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rcn1;
																				return true;
																			}
																		} while( (candidate_edge_xde11 = for_6_directed==0 ? candidate_edge_xde11.lgspInNext : candidate_edge_xde11.lgspOutNext) != head_candidate_edge_xde11 );
																	}
																}
																// re-set visited flag
																candidate_edge_xde12.lgspFlags = candidate_edge_xde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_xde12;
															}
														}
													} while( (candidate_edge_xde12 = for_5_directed==0 ? candidate_edge_xde12.lgspInNext : candidate_edge_xde12.lgspOutNext) != head_candidate_edge_xde12 );
												}
											}
											// re-set visited flag
											candidate_edge_xde22.lgspFlags = candidate_edge_xde22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_xde22;
										}
									} while( (candidate_edge_xde22 = for_4_directed==0 ? candidate_edge_xde22.lgspInNext : candidate_edge_xde22.lgspOutNext) != head_candidate_edge_xde22 );
								}
							}
							// re-set visited flag
							candidate_edge_xde21.lgspFlags = candidate_edge_xde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_edge_xde21;
						}
					} while( (candidate_edge_xde21 = for_3_directed==0 ? candidate_edge_xde21.lgspInNext : candidate_edge_xde21.lgspOutNext) != head_candidate_edge_xde21 );
				}
			}

			// restore flags in the enclosing pattern
			node_rcn1.lgspFlags = node_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_rcn1;
			// No combination of four edges satisfied both offset equalities, and rcn1's mark has
			// been restored.
			return false;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}
		/// <summary>
		/// Casts the environment to the LGSP type, so passing any other implementation throws an
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches, realignYCentreEdge_edge_y1, realignYCentreEdge_var_offset);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_realignYCentreEdge.IMatch_realignYCentreEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge> matches)
		{
			foreach(Rule_realignYCentreEdge.IMatch_realignYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for at most one match and applies it; returns false without changing the graph
		/// when nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYCentreEdge_edge_y1, realignYCentreEdge_var_offset);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches up to maxMatches are collected first and only then modified, so each
		/// modification works on a match found before any of the changes were made.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, realignYCentreEdge_edge_y1, realignYCentreEdge_var_offset);
			if(matches.Count <= 0) return false;
			foreach(Rule_realignYCentreEdge.IMatch_realignYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats match-then-modify until no match is left and returns true even when the rule
		/// never applied.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYCentreEdge_edge_y1, realignYCentreEdge_var_offset);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false if the very first search finds nothing, so true means
		/// at least one application.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYCentreEdge_edge_y1, realignYCentreEdge_var_offset);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYCentreEdge_edge_y1, realignYCentreEdge_var_offset);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies the rule up to max times and reports whether it applied at least min times.
		/// Example: with min 2 and max 5, a failing third search gives i = 2 and returns true,
		/// while a failing second search returns false. With max 0 the loop never runs and true is
		/// returned.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYCentreEdge_edge_y1, realignYCentreEdge_var_offset);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] must be an IYDirectionEdge and parameters[1] a boxed double; other
			// types make the casts throw.
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_realignYCentreEdge.IMatch_realignYCentreEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_realignYCentreEdge.IMatch_realignYCentreEdge>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Success is signalled by the empty ReturnArray and failure by null, so callers must
			// test for null rather than for length.
			if(Apply(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1])) {
				return ReturnArray;
			} else {
				return null;
			}
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1])) {
				return ReturnArray;
			} else {
				return null;
			}
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1]);
		}
	}
}
