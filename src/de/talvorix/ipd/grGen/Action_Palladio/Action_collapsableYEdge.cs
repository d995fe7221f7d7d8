/*
 * Finds and applies the collapsableYEdge rewrite rule on an LGSP graph. The matcher pairs every
 * edge of type ID 5 (y1) with every other edge of that type (y2), trying both orientations of
 * each, and requires y2's AxisID to be the negation of y1's. It then checks two independent
 * patterns, each needing a pair of type-ID-4 edges with equal AxisID, one at g12/g22 and one at
 * g11/g21. Each surviving combination is paired with every status node in State LAYOUT. Elements
 * in use are marked with a per-level IS_MATCHED bit in lgspFlags, and that bit is restored on
 * every exit path. The Apply family runs the matcher through DynamicMatch and passes the matches
 * to the rule pattern's Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Holds one reusable matches list and two scratch independent-pattern matches as instance
	/// state, so every call on the same instance shares them.
	/// </summary>
	public class Action_collapsableYEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_collapsableYEdge
	{
		/// <summary>
		/// Rule pattern singleton that supplies the pattern graph and performs the rewrite in
		/// Modify.
		/// </summary>
		public Rule_collapsableYEdge _rulePattern;

		/// <summary>
		/// Base marker bit. Shifting it left by negLevel gives each nesting level its own bit, so
		/// marks set inside an independent pattern do not disturb the outer ones.
		/// </summary>
		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// The same list object is cleared and returned by every matcher call, so a result is only
		/// valid until the next call on this instance.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_collapsableYEdge.Match_collapsableYEdge, Rule_collapsableYEdge.IMatch_collapsableYEdge> matches;

		/// <summary>
		/// All public matching goes through this delegate rather than calling myMatch directly.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_collapsableYEdge()
			: base()
		{
			_rulePattern = Rule_collapsableYEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			// The empty ReturnArray is what the object[]-returning IAction methods hand back on
			// success, because the rule yields no values.
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_collapsableYEdge.Match_collapsableYEdge, Rule_collapsableYEdge.IMatch_collapsableYEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "collapsableYEdge"; } }
		/// <summary>
		/// Created during type initialisation. Instance returns this one object.
		/// </summary>
		private static Action_collapsableYEdge instance = new Action_collapsableYEdge();

		public static Action_collapsableYEdge Instance { get { return instance; } }

		/// <summary>
		/// Scratch objects the independent-pattern searches write into. When a full match is
		/// stored, a fresh object replaces the field, so later searches cannot overwrite a stored
		/// match.
		/// </summary>
		Rule_collapsableYEdge.Match_collapsableYEdge_idpt_0 matched_independent_collapsableYEdge_idpt_0 = new Rule_collapsableYEdge.Match_collapsableYEdge_idpt_0();
		Rule_collapsableYEdge.Match_collapsableYEdge_idpt_1 matched_independent_collapsableYEdge_idpt_1 = new Rule_collapsableYEdge.Match_collapsableYEdge_idpt_1();

		/// <summary>
		/// Backtracking search with nested loops over y1, its orientation, y2, its orientation, the
		/// two independent checks and the status node s. If maxMatches is 0 or negative, all
		/// matches are collected. Otherwise the search stops once matches.Count reaches maxMatches.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Level 0 marks the main pattern's elements. It is raised to 1 only while an
			// independent pattern is being searched.
			int negLevel = 0;

			// Lookup edge y1
			int type_id_candidate_y1 = 5;
			GRGEN_LGSP.LGSPEdge head_candidate_y1 = graph.edgesByTypeHeads[type_id_candidate_y1];
			for(GRGEN_LGSP.LGSPEdge candidate_y1 = head_candidate_y1.lgspTypeNext; candidate_y1 != head_candidate_y1; candidate_y1 = candidate_y1.lgspTypeNext)
			{
				// Saves the previous state of this level's bit, so the restore at the loop end
				// puts back exactly what was there.
				uint prev__candidate_y1 = candidate_y1.lgspFlags & (IS_MATCHED << negLevel);
				candidate_y1.lgspFlags |= IS_MATCHED << negLevel;
				// Each y1 is tried twice: with its source as g12 (dir 0), then with its target as
				// g12 (dir 1). A single edge can therefore yield two mirrored matches.
				for(int dir_y1 = 0; dir_y1 < 2; dir_y1++)
				{
					GRGEN_LGSP.LGSPNode candidate_g12 = dir_y1 == 0 ? candidate_y1.lgspSource : candidate_y1.lgspTarget;
					if(candidate_g12.lgspType.TypeID != 8 && candidate_g12.lgspType.TypeID != 9) {
						continue;
					}
					uint prev__candidate_g12 = candidate_g12.lgspFlags & (IS_MATCHED << negLevel);
					candidate_g12.lgspFlags |= IS_MATCHED << negLevel;
					// g11 is the opposite end. For a self-loop, g11 is g12, which is already
					// marked, so the check below rejects it.
					GRGEN_LGSP.LGSPNode candidate_g11 = candidate_g12 == candidate_y1.lgspSource ? candidate_y1.lgspTarget : candidate_y1.lgspSource;
					if((candidate_g11.lgspType.TypeID != 8 && candidate_g11.lgspType.TypeID != 9)
						|| (candidate_g11.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
						// Every rejection after a mark first undoes that mark, so the next
						// orientation or candidate starts from clean flags.
						candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g12;
						continue;
					}
					uint prev__candidate_g11 = candidate_g11.lgspFlags & (IS_MATCHED << negLevel);
					candidate_g11.lgspFlags |= IS_MATCHED << negLevel;

					// Lookup edge y2
					int type_id_candidate_y2 = 5;
					GRGEN_LGSP.LGSPEdge head_candidate_y2 = graph.edgesByTypeHeads[type_id_candidate_y2];
					for(GRGEN_LGSP.LGSPEdge candidate_y2 = head_candidate_y2.lgspTypeNext; candidate_y2 != head_candidate_y2; candidate_y2 = candidate_y2.lgspTypeNext)
					{
						// Rejects y2 when it is y1 itself, because y1 is the only marked edge at
						// this level.
						if((candidate_y2.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
							continue;
						}
						// The AxisIDs must be exact negatives. For example, y1.AxisID = 3 accepts
						// only y2.AxisID = -3, and two zero AxisIDs also pass.
						if(((GRGEN_MODEL.IYDirectionEdge)candidate_y1).@AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_y2).@AxisID * -1) {
							continue;
						}
						for(int dir_y2 = 0; dir_y2 < 2; dir_y2++)
						{
							GRGEN_LGSP.LGSPNode candidate_g22 = dir_y2 == 0 ? candidate_y2.lgspSource : candidate_y2.lgspTarget;
							if(candidate_g22.lgspType.TypeID != 8 && candidate_g22.lgspType.TypeID != 9) {
								continue;
							}
							// g22 is rejected only when it is the same node as g11. Unlike g11, it
							// is not compared with g12.
							if((candidate_g22.lgspFlags & (IS_MATCHED << negLevel)) != 0 && candidate_g22 == candidate_g11) {
								continue;
							}
							uint prev__candidate_g22 = candidate_g22.lgspFlags & (IS_MATCHED << negLevel);
							candidate_g22.lgspFlags |= IS_MATCHED << negLevel;

							// Independent pattern idpt_1 between g12 and g22
							negLevel++;
							uint prev_idpt_1__candidate_g12 = candidate_g12.lgspFlags & (IS_MATCHED << negLevel);
							candidate_g12.lgspFlags |= IS_MATCHED << negLevel;
							uint prev_idpt_1__candidate_g22 = candidate_g22.lgspFlags & (IS_MATCHED << negLevel);
							candidate_g22.lgspFlags |= IS_MATCHED << negLevel;
							bool found_idpt_1 = false;
							// Searches for any single witness. The found flag ends every enclosing
							// loop as soon as one is stored, so later candidates are never
							// examined.
							for(int dir_idpt_1_ex2 = 0; dir_idpt_1_ex2 < 2 && !found_idpt_1; dir_idpt_1_ex2++)
							{
								// Dir 0 walks g22's incoming edge ring and dir 1 its outgoing
								// ring. A null head means g22 has no edges in that direction.
								GRGEN_LGSP.LGSPEdge head_idpt_1_ex2 = dir_idpt_1_ex2 == 0 ? candidate_g22.lgspInhead : candidate_g22.lgspOuthead;
								if(head_idpt_1_ex2 == null) {
									continue;
								}
								GRGEN_LGSP.LGSPEdge candidate_idpt_1_ex2 = head_idpt_1_ex2;
								do
								{
									// Inside a do-while, continue jumps to the while condition,
									// which advances to the next edge in the ring and stops once
									// the walk returns to the head.
									if(candidate_idpt_1_ex2.lgspType.TypeID != 4) {
										continue;
									}
									uint prev__candidate_idpt_1_ex2 = candidate_idpt_1_ex2.lgspFlags & (IS_MATCHED << negLevel);
									candidate_idpt_1_ex2.lgspFlags |= IS_MATCHED << negLevel;
									GRGEN_LGSP.LGSPNode candidate_idpt_1_n2 = candidate_g22 == candidate_idpt_1_ex2.lgspSource ? candidate_idpt_1_ex2.lgspTarget : candidate_idpt_1_ex2.lgspSource;
									// n2, the far end of ex2, must be unmarked at level 1, so it
									// can be neither g12 nor g22.
									if((candidate_idpt_1_n2.lgspFlags & (IS_MATCHED << negLevel)) == 0)
									{
										for(int dir_idpt_1_ex1 = 0; dir_idpt_1_ex1 < 2 && !found_idpt_1; dir_idpt_1_ex1++)
										{
											GRGEN_LGSP.LGSPEdge head_idpt_1_ex1 = dir_idpt_1_ex1 == 0 ? candidate_g12.lgspInhead : candidate_g12.lgspOuthead;
											if(head_idpt_1_ex1 == null) {
												continue;
											}
											GRGEN_LGSP.LGSPEdge candidate_idpt_1_ex1 = head_idpt_1_ex1;
											do
											{
												if(candidate_idpt_1_ex1.lgspType.TypeID != 4) {
													continue;
												}
												// ex1 cannot reuse ex2, which is the only edge
												// marked at level 1.
												if((candidate_idpt_1_ex1.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
													continue;
												}
												// Unlike y1/y2, which need opposite AxisIDs, the two
												// type-ID-4 edges need identical AxisIDs.
												if(((GRGEN_MODEL.IXDirectionEdge)candidate_idpt_1_ex1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_idpt_1_ex2).@AxisID) {
													continue;
												}
												GRGEN_LGSP.LGSPNode candidate_idpt_1_n1 = candidate_g12 == candidate_idpt_1_ex1.lgspSource ? candidate_idpt_1_ex1.lgspTarget : candidate_idpt_1_ex1.lgspSource;
												// n1 may be any node except g12 or g22. In
												// particular, it may coincide with n2.
												if((candidate_idpt_1_n1.lgspFlags & (IS_MATCHED << negLevel)) != 0
													&& (candidate_idpt_1_n1 == candidate_g12 || candidate_idpt_1_n1 == candidate_g22)) {
													continue;
												}
												// Fills the shared scratch object. It is copied into
												// a full match only later, if the remaining checks
												// and a LAYOUT status node succeed.
												matched_independent_collapsableYEdge_idpt_1._node_g12 = candidate_g12;
												matched_independent_collapsableYEdge_idpt_1._node_n1 = candidate_idpt_1_n1;
												matched_independent_collapsableYEdge_idpt_1._node_g22 = candidate_g22;
												matched_independent_collapsableYEdge_idpt_1._node_n2 = candidate_idpt_1_n2;
												matched_independent_collapsableYEdge_idpt_1._edge_ex1 = candidate_idpt_1_ex1;
												matched_independent_collapsableYEdge_idpt_1._edge_ex2 = candidate_idpt_1_ex2;
												found_idpt_1 = true;
											}
											while(!found_idpt_1 && (dir_idpt_1_ex1 == 0 ? (candidate_idpt_1_ex1 = candidate_idpt_1_ex1.lgspInNext) : (candidate_idpt_1_ex1 = candidate_idpt_1_ex1.lgspOutNext)) != head_idpt_1_ex1);
										}
									}
									// ex2's level-1 mark is cleared even after success, before the
									// loop condition exits on the found flag.
									candidate_idpt_1_ex2.lgspFlags = candidate_idpt_1_ex2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_idpt_1_ex2;
								}
								while(!found_idpt_1 && (dir_idpt_1_ex2 == 0 ? (candidate_idpt_1_ex2 = candidate_idpt_1_ex2.lgspInNext) : (candidate_idpt_1_ex2 = candidate_idpt_1_ex2.lgspOutNext)) != head_idpt_1_ex2);
							}
							// Level-1 marks on g22 and g12 are removed before negLevel drops back
							// to 0, so no level-1 bit remains once the independent check ends.
							candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt_1__candidate_g22;
							candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt_1__candidate_g12;
							negLevel--;
							// g22 carries no further state, so on failure only its level-0 mark is
							// undone.
							if(!found_idpt_1) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g22;
								continue;
							}

							// g21 is derived only after idpt_1 has passed, because that check
							// needs just g12 and g22 and can reject a candidate earlier.
							GRGEN_LGSP.LGSPNode candidate_g21 = candidate_g22 == candidate_y2.lgspSource ? candidate_y2.lgspTarget : candidate_y2.lgspSource;
							if(candidate_g21.lgspType.TypeID != 8 && candidate_g21.lgspType.TypeID != 9) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g22;
								continue;
							}
							// g21 is rejected only when it is g12 or g22. It may equal g11, which
							// is not compared here.
							if((candidate_g21.lgspFlags & (IS_MATCHED << negLevel)) != 0
								&& (candidate_g21 == candidate_g12 || candidate_g21 == candidate_g22)) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g22;
								continue;
							}

							// Independent pattern idpt_0 between g11 and g21
							negLevel++;
							uint prev_idpt_0__candidate_g11 = candidate_g11.lgspFlags & (IS_MATCHED << negLevel);
							candidate_g11.lgspFlags |= IS_MATCHED << negLevel;
							uint prev_idpt_0__candidate_g21 = candidate_g21.lgspFlags & (IS_MATCHED << negLevel);
							candidate_g21.lgspFlags |= IS_MATCHED << negLevel;
							bool found_idpt_0 = false;
							for(int dir_idpt_0_ex2 = 0; dir_idpt_0_ex2 < 2 && !found_idpt_0; dir_idpt_0_ex2++)
							{
								GRGEN_LGSP.LGSPEdge head_idpt_0_ex2 = dir_idpt_0_ex2 == 0 ? candidate_g21.lgspInhead : candidate_g21.lgspOuthead;
								if(head_idpt_0_ex2 == null) {
									continue;
								}
								GRGEN_LGSP.LGSPEdge candidate_idpt_0_ex2 = head_idpt_0_ex2;
								do
								{
									if(candidate_idpt_0_ex2.lgspType.TypeID != 4) {
										continue;
									}
									uint prev__candidate_idpt_0_ex2 = candidate_idpt_0_ex2.lgspFlags & (IS_MATCHED << negLevel);
									candidate_idpt_0_ex2.lgspFlags |= IS_MATCHED << negLevel;
									GRGEN_LGSP.LGSPNode candidate_idpt_0_n2 = candidate_g21 == candidate_idpt_0_ex2.lgspSource ? candidate_idpt_0_ex2.lgspTarget : candidate_idpt_0_ex2.lgspSource;
									if((candidate_idpt_0_n2.lgspFlags & (IS_MATCHED << negLevel)) == 0)
									{
										for(int dir_idpt_0_ex1 = 0; dir_idpt_0_ex1 < 2 && !found_idpt_0; dir_idpt_0_ex1++)
										{
											GRGEN_LGSP.LGSPEdge head_idpt_0_ex1 = dir_idpt_0_ex1 == 0 ? candidate_g11.lgspInhead : candidate_g11.lgspOuthead;
											if(head_idpt_0_ex1 == null) {
												continue;
											}
											GRGEN_LGSP.LGSPEdge candidate_idpt_0_ex1 = head_idpt_0_ex1;
											do
											{
												if(candidate_idpt_0_ex1.lgspType.TypeID != 4) {
													continue;
												}
												if((candidate_idpt_0_ex1.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
													continue;
												}
												if(((GRGEN_MODEL.IXDirectionEdge)candidate_idpt_0_ex1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_idpt_0_ex2).@AxisID) {
													continue;
												}
												GRGEN_LGSP.LGSPNode candidate_idpt_0_n1 = candidate_g11 == candidate_idpt_0_ex1.lgspSource ? candidate_idpt_0_ex1.lgspTarget : candidate_idpt_0_ex1.lgspSource;
												if((candidate_idpt_0_n1.lgspFlags & (IS_MATCHED << negLevel)) != 0
													&& (candidate_idpt_0_n1 == candidate_g11 || candidate_idpt_0_n1 == candidate_g21)) {
													continue;
												}
												matched_independent_collapsableYEdge_idpt_0._node_g11 = candidate_g11;
												matched_independent_collapsableYEdge_idpt_0._node_n1 = candidate_idpt_0_n1;
												matched_independent_collapsableYEdge_idpt_0._node_g21 = candidate_g21;
												matched_independent_collapsableYEdge_idpt_0._node_n2 = candidate_idpt_0_n2;
												matched_independent_collapsableYEdge_idpt_0._edge_ex1 = candidate_idpt_0_ex1;
												matched_independent_collapsableYEdge_idpt_0._edge_ex2 = candidate_idpt_0_ex2;
												found_idpt_0 = true;
											}
											while(!found_idpt_0 && (dir_idpt_0_ex1 == 0 ? (candidate_idpt_0_ex1 = candidate_idpt_0_ex1.lgspInNext) : (candidate_idpt_0_ex1 = candidate_idpt_0_ex1.lgspOutNext)) != head_idpt_0_ex1);
										}
									}
									candidate_idpt_0_ex2.lgspFlags = candidate_idpt_0_ex2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_idpt_0_ex2;
								}
								while(!found_idpt_0 && (dir_idpt_0_ex2 == 0 ? (candidate_idpt_0_ex2 = candidate_idpt_0_ex2.lgspInNext) : (candidate_idpt_0_ex2 = candidate_idpt_0_ex2.lgspOutNext)) != head_idpt_0_ex2);
							}
							candidate_g21.lgspFlags = candidate_g21.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt_0__candidate_g21;
							candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt_0__candidate_g11;
							negLevel--;
							// Failure here undoes only g22's mark, because g21 was never marked at
							// level 0.
							if(!found_idpt_0) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g22;
								continue;
							}

							// Lookup status node s
							int type_id_candidate_s = 1;
							GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
							// Every status node in State LAYOUT produces its own match with the
							// same edges and nodes. Two such nodes therefore double the match
							// count.
							for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
							{
								if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.LAYOUT) {
									continue;
								}
								// Takes a slot from the matches list. PositionWasFilledFixIt below
								// commits it once all fields are set.
								Rule_collapsableYEdge.Match_collapsableYEdge candidate_collapsableYEdge = matches.GetNextUnfilledPosition();
								candidate_collapsableYEdge._node_g11 = candidate_g11;
								candidate_collapsableYEdge._node_g12 = candidate_g12;
								candidate_collapsableYEdge._node_g21 = candidate_g21;
								candidate_collapsableYEdge._node_g22 = candidate_g22;
								candidate_collapsableYEdge._node_s = candidate_s;
								candidate_collapsableYEdge._edge_y1 = candidate_y1;
								candidate_collapsableYEdge._edge_y2 = candidate_y2;
								candidate_collapsableYEdge._idpt_0 = matched_independent_collapsableYEdge_idpt_0;
								// The stored object now belongs to this match. The field gets a
								// new object built from it, so the next search writes elsewhere.
								matched_independent_collapsableYEdge_idpt_0 = new Rule_collapsableYEdge.Match_collapsableYEdge_idpt_0(matched_independent_collapsableYEdge_idpt_0);
								candidate_collapsableYEdge._idpt_0.SetMatchOfEnclosingPattern(candidate_collapsableYEdge);
								candidate_collapsableYEdge._idpt_1 = matched_independent_collapsableYEdge_idpt_1;
								matched_independent_collapsableYEdge_idpt_1 = new Rule_collapsableYEdge.Match_collapsableYEdge_idpt_1(matched_independent_collapsableYEdge_idpt_1);
								candidate_collapsableYEdge._idpt_1.SetMatchOfEnclosingPattern(candidate_collapsableYEdge);
								matches.PositionWasFilledFixIt();
								// if enough matches were found, we leave
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									// Before the early return, the matched s, y2 and y1 are passed
									// to graph.MoveHeadAfter in this order.
									graph.MoveHeadAfter(candidate_s);
									graph.MoveHeadAfter(candidate_y2);
									graph.MoveHeadAfter(candidate_y1);
									// The early exit skips the normal loop-end restores, so the
									// level-0 marks still set on g22, g11, g12 and y1 are cleared
									// here.
									candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g22;
									candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g11;
									candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g12;
									candidate_y1.lgspFlags = candidate_y1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_y1;
									return matches;
								}
							}
							// Normal loop-end restores, run in reverse order of marking as each
							// loop level finishes.
							candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g22;
						}
					}
					candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g11;
					candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_g12;
				}
				candidate_y1.lgspFlags = candidate_y1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_y1;
			}
			// End of for loop on candidate_y1 from type YDirectionEdge

			return matches;
		}

		/// <summary>
		/// Signature shared by myMatch and any replacement assigned to DynamicMatch.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Assumes the environment is an LGSPActionExecutionEnvironment. The cast throws for any
		/// other implementation.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			return matches;
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapsableYEdge.IMatch_collapsableYEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites every match in order through the rule pattern.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> matches)
		{
			foreach(Rule_collapsableYEdge.IMatch_collapsableYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for a single match and rewrites it. Returns false and leaves the graph
		/// unchanged when none exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches (all of them if maxMatches is 0 or less) before
		/// rewriting any, then rewrites each one in turn.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_collapsableYEdge.IMatch_collapsableYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats match-one-and-rewrite until no match remains. Returns true even when nothing
		/// matched at all, and loops only as long as the rewrites keep producing new matches.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the very first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Allows at most max rewrites. For example, with min 2 and max 5, stopping after 2
		/// rewrites returns true, stopping after 1 returns false, and 5 rewrites return true
		/// without a sixth search.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int count = 0; count < max; ++count) {
				GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return count >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// The rule takes no parameters, so the parameters array is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Casts the untyped match to this rule's match interface. A match from another rule makes
		/// the cast throw.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_collapsableYEdge.IMatch_collapsableYEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Maps success to the empty ReturnArray and failure to null, so callers can tell the two
		/// apart.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
		/// <summary>
		/// Parameters are ignored, as in every overload below that accepts them.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
		/// <summary>
		/// Maps the boolean result of ApplyAll to ReturnArray on success and null when nothing
		/// matched.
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
		/// Forwards to the typed ApplyStar, so this overload also always returns true.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			return ApplyStar(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv);
		}
		/// <summary>
		/// Forwards to the typed ApplyPlus, which returns false only when no first match exists.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			return ApplyPlus(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv);
		}
		/// <summary>
		/// Forwards min and max unchanged to the typed ApplyMinMax.
		/// </summary>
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
