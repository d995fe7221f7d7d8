/*
 * Finds matches of one graph pattern and rewrites them, offering the usual match, modify and apply
 * entry points over a single matcher method. myMatch walks edge and node type lists and incidence
 * lists in nested loops. It binds edges xde1 and xde2 and nodes rn1, sn1, rn2, sn2 and s, and four
 * nested sub-searches must each succeed once before a match is recorded. Every element it binds is
 * marked with a flag bit shifted by the current nesting depth, and each mark is undone on every
 * exit path. All apply methods call the matcher through DynamicMatch, then pass each match to the
 * rule pattern's Modify, and they share one matches list that each search clears and refills.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Reached through the static Instance, so every caller of Instance shares the match list and
	/// the sub-match scratch objects declared below.
	/// </summary>
	public class Action_grappa_rule_addEastWestDoors : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_addEastWestDoors
	{
		/// <summary>
		/// Binds the pattern, points DynamicMatch at myMatch and gives ReturnArray an empty array,
		/// which the object-returning apply methods hand back on success.
		/// </summary>
		public Action_grappa_rule_addEastWestDoors()
		{
			_rulePattern = Rule_grappa_rule_addEastWestDoors.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors, Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors>(this);
		}

		public Rule_grappa_rule_addEastWestDoors _rulePattern;

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Reused by every search: myMatch clears this same object, refills it and returns it, so a
		/// list returned earlier is emptied by the next search.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors, Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> matches;

		public override string Name { get { return "grappa_rule_addEastWestDoors"; } }
		/// <summary>
		/// Created during type initialization, so the constructor's lookup of the rule instance
		/// runs once.
		/// </summary>
		private static Action_grappa_rule_addEastWestDoors instance = new Action_grappa_rule_addEastWestDoors();
		public static Action_grappa_rule_addEastWestDoors Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Every match and apply method goes through this delegate instead of calling myMatch
		/// directly, so assigning another matcher here changes all of them at once.
		/// </summary>
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Base marking bit. It is shifted left by negLevel so that each nesting depth of
		/// sub-search marks elements with its own bit and leaves the enclosing search's marks
		/// alone.
		/// </summary>
		private const uint IS_MATCHED_BY_INDEPENDENT = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// Scratch results of the four sub-searches. A successful sub-search writes its bindings
		/// here, and when a full match is recorded the object is moved into that match and replaced
		/// by a copy.
		/// </summary>
		Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_0 matched_independent_grappa_rule_addEastWestDoors_idpt_0 = new Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_0();
		Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_1 matched_independent_grappa_rule_addEastWestDoors_idpt_1 = new Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_1();
		Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_2 matched_independent_grappa_rule_addEastWestDoors_idpt_2 = new Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_2();
		Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_3 matched_independent_grappa_rule_addEastWestDoors_idpt_3 = new Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_3();
		/// <summary>
		/// Returns at most maxMatches matches, or every match when maxMatches is zero or negative.
		/// The nesting order is xde1, sub-search 3, rn1 and sn1 from xde1's ends, sub-search 2,
		/// xde2, rn2, sub-search 1, sn2, sub-search 0, and last s. A failed check at any level
		/// undoes the marks made at that level and continues that level's loop.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Depth 0 is the main pattern; each sub-search raises the depth by one while it runs
			// and lowers it again before its result is tested.
			int negLevel = 0;
			// Lookup xde1
			int type_id_candidate_xde1 = 4;
			// The type list is circular with a head sentinel, so iteration starts at the head's
			// successor and stops on returning to the head; an empty list runs no iterations.
			// Edges from this list are read as IXDirectionEdge.
			for(GRGEN_LGSP.LGSPEdge head_candidate_xde1 = graph.edgesByTypeHeads[type_id_candidate_xde1], candidate_xde1 = head_candidate_xde1.lgspTypeNext; candidate_xde1 != head_candidate_xde1; candidate_xde1 = candidate_xde1.lgspTypeNext)
			{
				uint prev__candidate_xde1;
				// prev keeps only this element's bit at the current depth, and the restore form
				// flags & ~bit | prev puts back exactly that bit, so an element an outer level had
				// already marked stays marked.
				prev__candidate_xde1 = candidate_xde1.lgspFlags & IS_MATCHED_BY_INDEPENDENT << negLevel;
				candidate_xde1.lgspFlags |= IS_MATCHED_BY_INDEPENDENT << negLevel;
				// xde1 needs Wall set and Door clear; either failure restores its bit before the
				// next edge is tried.
				if(!((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).Wall) {
					candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_xde1;
					continue;
				}
				if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).Door) {
					candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_xde1;
					continue;
				}
				// Push negative level for next pattern
				++negLevel;
				// SubPreset independent_grappa_rule_addEastWestDoors_idpt_3
				bool found_idpt_3 = false;
				// Sub-search 3 only needs one hit: any edge from the same type list with Window
				// set, the same AxisID as xde1 and an end node of type id 6. It marks nothing, and
				// the first hit stops both loops.
				int type_id_candidate_xde3 = 4;
				for(GRGEN_LGSP.LGSPEdge head_candidate_xde3 = graph.edgesByTypeHeads[type_id_candidate_xde3], candidate_xde3 = head_candidate_xde3.lgspTypeNext; candidate_xde3 != head_candidate_xde3; candidate_xde3 = candidate_xde3.lgspTypeNext)
				{
					// Condition
					if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xde3).Window && ((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).AxisID == ((GRGEN_MODEL.IXDirectionEdge)candidate_xde3).AxisID)) {
						continue;
					}
					// Implicit source or target node of independent_grappa_rule_addEastWestDoors_idpt_3
					for(int sideOfRetypedEdge_node0 = 0; sideOfRetypedEdge_node0<2; ++sideOfRetypedEdge_node0)
					{
						// Both ends are tried, source first, so the edge's direction does not
						// matter.
						GRGEN_LGSP.LGSPNode candidate_node0 = sideOfRetypedEdge_node0==0 ? candidate_xde3.lgspSource : candidate_xde3.lgspTarget;
						if(candidate_node0.lgspType.TypeID != 6) {
							continue;
						}
						matched_independent_grappa_rule_addEastWestDoors_idpt_3._node__node0 = candidate_node0;
						matched_independent_grappa_rule_addEastWestDoors_idpt_3._edge_xde3 = candidate_xde3;
						matched_independent_grappa_rule_addEastWestDoors_idpt_3._edge_xde1 = candidate_xde1;
						found_idpt_3 = true;
						break;
					}
					if(found_idpt_3) break;
				}
				// Pop negative level
				--negLevel;
				// With no such edge xde1 is dropped; negLevel is already back to 0, so the restore
				// clears the depth-0 bit set above.
				if(!found_idpt_3) {
					candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_xde1;
					continue;
				}
				// Preset loop binding rn1
				for(int sideOfRetypedEdge_rn1 = 0; sideOfRetypedEdge_rn1<2; ++sideOfRetypedEdge_rn1)
				{
					// rn1 is an end of xde1 whose type id is exactly 8 or 9. Trying both ends lets
					// xde1 match in either orientation, and if both ends qualify, each is tried in
					// turn.
					GRGEN_LGSP.LGSPNode candidate_rn1 = sideOfRetypedEdge_rn1==0 ? candidate_xde1.lgspSource : candidate_xde1.lgspTarget;
					if(candidate_rn1.lgspType.TypeID != 8 && candidate_rn1.lgspType.TypeID != 9) {
						continue;
					}
					uint prev__candidate_rn1;
					prev__candidate_rn1 = candidate_rn1.lgspFlags & IS_MATCHED_BY_INDEPENDENT << negLevel;
					candidate_rn1.lgspFlags |= IS_MATCHED_BY_INDEPENDENT << negLevel;
					// Implicit other node sn1:SpaceNode
					GRGEN_LGSP.LGSPNode candidate_sn1 = candidate_rn1==candidate_xde1.lgspSource ? candidate_xde1.lgspTarget : candidate_xde1.lgspSource;
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn1.lgspType.TypeID]) {
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn1;
						continue;
					}
					// rn1 is already marked at this depth, so this rejects sn1 equal to rn1, as
					// happens when xde1 is a loop.
					if((candidate_sn1.lgspFlags & (IS_MATCHED_BY_INDEPENDENT << negLevel)) != 0) {
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn1;
						continue;
					}
					uint prev__candidate_sn1;
					prev__candidate_sn1 = candidate_sn1.lgspFlags & IS_MATCHED_BY_INDEPENDENT << negLevel;
					candidate_sn1.lgspFlags |= IS_MATCHED_BY_INDEPENDENT << negLevel;
					// Push negative level for next pattern
					++negLevel;
					// SubPreset independent_grappa_rule_addEastWestDoors_idpt_2
					uint prev__candidate_rn1_idpt_2;
					// Inside sub-search 2, rn1 is marked at the raised depth so sn1 must differ
					// from it, and the chosen yde2 is marked so yde1 cannot be the same edge.
					prev__candidate_rn1_idpt_2 = candidate_rn1.lgspFlags & IS_MATCHED_BY_INDEPENDENT << negLevel;
					candidate_rn1.lgspFlags |= IS_MATCHED_BY_INDEPENDENT << negLevel;
					bool found_idpt_2 = false;
					if((candidate_sn1.lgspFlags & (IS_MATCHED_BY_INDEPENDENT << negLevel)) == 0)
					{
						for(int sideOfRetypedEdge_yde2_idpt_2 = 0; sideOfRetypedEdge_yde2_idpt_2<2; ++sideOfRetypedEdge_yde2_idpt_2)
						{
							// Side 0 walks the in-list and side 1 the out-list; a null head means
							// no edges on that side. Incidence lists are circular, so the do-while
							// stops when it comes back to the head.
							GRGEN_LGSP.LGSPEdge head_candidate_yde2_idpt_2 = sideOfRetypedEdge_yde2_idpt_2==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead;
							if(head_candidate_yde2_idpt_2 == null) {
								continue;
							}
							GRGEN_LGSP.LGSPEdge candidate_yde2_idpt_2 = head_candidate_yde2_idpt_2;
							do
							{
								if(candidate_yde2_idpt_2.lgspType.TypeID != 5) {
									continue;
								}
								uint prev__candidate_yde2_idpt_2;
								prev__candidate_yde2_idpt_2 = candidate_yde2_idpt_2.lgspFlags & IS_MATCHED_BY_INDEPENDENT << negLevel;
								candidate_yde2_idpt_2.lgspFlags |= IS_MATCHED_BY_INDEPENDENT << negLevel;
								for(int sideOfRetypedEdge_yde1_idpt_2 = 0; sideOfRetypedEdge_yde1_idpt_2<2; ++sideOfRetypedEdge_yde1_idpt_2)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_yde1_idpt_2 = sideOfRetypedEdge_yde1_idpt_2==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead;
									if(head_candidate_yde1_idpt_2 == null) {
										continue;
									}
									GRGEN_LGSP.LGSPEdge candidate_yde1_idpt_2 = head_candidate_yde1_idpt_2;
									do
									{
										if(candidate_yde1_idpt_2.lgspType.TypeID != 5) {
											continue;
										}
										if((candidate_yde1_idpt_2.lgspFlags & (IS_MATCHED_BY_INDEPENDENT << negLevel)) != 0) {
											continue;
										}
										// yde1's AxisID must be strictly below yde2's: 2 against 5
										// passes, 5 against 5 fails.
										if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1_idpt_2).AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate_yde2_idpt_2).AxisID)) {
											continue;
										}
										matched_independent_grappa_rule_addEastWestDoors_idpt_2._node_rn1 = candidate_rn1;
										matched_independent_grappa_rule_addEastWestDoors_idpt_2._node_sn1 = candidate_sn1;
										matched_independent_grappa_rule_addEastWestDoors_idpt_2._edge_yde1 = candidate_yde1_idpt_2;
										matched_independent_grappa_rule_addEastWestDoors_idpt_2._edge_yde2 = candidate_yde2_idpt_2;
										found_idpt_2 = true;
										break;
									}
									while( (candidate_yde1_idpt_2 = sideOfRetypedEdge_yde1_idpt_2==0 ? candidate_yde1_idpt_2.lgspInNext : candidate_yde1_idpt_2.lgspOutNext) != head_candidate_yde1_idpt_2 );
									if(found_idpt_2) break;
								}
								// yde2's mark is removed before the next yde2 is tried or the loop
								// is left, whether or not a hit was found.
								candidate_yde2_idpt_2.lgspFlags = candidate_yde2_idpt_2.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_yde2_idpt_2;
								if(found_idpt_2) break;
							}
							while( (candidate_yde2_idpt_2 = sideOfRetypedEdge_yde2_idpt_2==0 ? candidate_yde2_idpt_2.lgspInNext : candidate_yde2_idpt_2.lgspOutNext) != head_candidate_yde2_idpt_2 );
							// A hit ends the side loop too, so the first qualifying pair is the
							// one kept.
							if(found_idpt_2) break;
						}
					}
					// Undone on both outcomes and before the depth is lowered, because the saved
					// value belongs to the raised depth.
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn1_idpt_2;
					// Pop negative level
					--negLevel;
					// Failure discards this rn1 and sn1 pair and moves on to the other end of
					// xde1.
					if(!found_idpt_2) {
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_sn1;
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn1;
						continue;
					}
					// Lookup xde2
					int type_id_candidate_xde2 = 4;
					for(GRGEN_LGSP.LGSPEdge head_candidate_xde2 = graph.edgesByTypeHeads[type_id_candidate_xde2], candidate_xde2 = head_candidate_xde2.lgspTypeNext; candidate_xde2 != head_candidate_xde2; candidate_xde2 = candidate_xde2.lgspTypeNext)
					{
						// xde1 is marked at depth 0, so this keeps xde2 distinct from xde1.
						if((candidate_xde2.lgspFlags & (IS_MATCHED_BY_INDEPENDENT << negLevel)) != 0) {
							continue;
						}
						// Condition
						if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).AxisID == ((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).AxisID)) {
							continue;
						}
						// Implicit source or target node rn2
						for(int sideOfRetypedEdge_rn2 = 0; sideOfRetypedEdge_rn2<2; ++sideOfRetypedEdge_rn2)
						{
							GRGEN_LGSP.LGSPNode candidate_rn2 = sideOfRetypedEdge_rn2==0 ? candidate_xde2.lgspSource : candidate_xde2.lgspTarget;
							if(candidate_rn2.lgspType.TypeID != 8 && candidate_rn2.lgspType.TypeID != 9) {
								continue;
							}
							// The nodes marked at this point are rn1 and sn1, so rn2 must differ
							// from both.
							if((candidate_rn2.lgspFlags & (IS_MATCHED_BY_INDEPENDENT << negLevel)) != 0) {
								continue;
							}
							uint prev__candidate_rn2;
							prev__candidate_rn2 = candidate_rn2.lgspFlags & IS_MATCHED_BY_INDEPENDENT << negLevel;
							candidate_rn2.lgspFlags |= IS_MATCHED_BY_INDEPENDENT << negLevel;
							// Push negative level for next pattern
							++negLevel;
							// SubPreset independent_grappa_rule_addEastWestDoors_idpt_1
							uint prev__candidate_rn1_idpt_1;
							// Sub-search 1 marks rn1 at the raised depth so rn2 must differ from
							// it, and marks yde2 so yde1 is a different edge.
							prev__candidate_rn1_idpt_1 = candidate_rn1.lgspFlags & IS_MATCHED_BY_INDEPENDENT << negLevel;
							candidate_rn1.lgspFlags |= IS_MATCHED_BY_INDEPENDENT << negLevel;
							bool found_idpt_1 = false;
							if((candidate_rn2.lgspFlags & (IS_MATCHED_BY_INDEPENDENT << negLevel)) == 0)
							{
								for(int sideOfRetypedEdge_yde2_idpt_1 = 0; sideOfRetypedEdge_yde2_idpt_1<2; ++sideOfRetypedEdge_yde2_idpt_1)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_yde2_idpt_1 = sideOfRetypedEdge_yde2_idpt_1==0 ? candidate_rn2.lgspInhead : candidate_rn2.lgspOuthead;
									if(head_candidate_yde2_idpt_1 == null) {
										continue;
									}
									GRGEN_LGSP.LGSPEdge candidate_yde2_idpt_1 = head_candidate_yde2_idpt_1;
									do
									{
										if(candidate_yde2_idpt_1.lgspType.TypeID != 5) {
											continue;
										}
										uint prev__candidate_yde2_idpt_1;
										prev__candidate_yde2_idpt_1 = candidate_yde2_idpt_1.lgspFlags & IS_MATCHED_BY_INDEPENDENT << negLevel;
										candidate_yde2_idpt_1.lgspFlags |= IS_MATCHED_BY_INDEPENDENT << negLevel;
										for(int sideOfRetypedEdge_yde1_idpt_1 = 0; sideOfRetypedEdge_yde1_idpt_1<2; ++sideOfRetypedEdge_yde1_idpt_1)
										{
											GRGEN_LGSP.LGSPEdge head_candidate_yde1_idpt_1 = sideOfRetypedEdge_yde1_idpt_1==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead;
											if(head_candidate_yde1_idpt_1 == null) {
												continue;
											}
											GRGEN_LGSP.LGSPEdge candidate_yde1_idpt_1 = head_candidate_yde1_idpt_1;
											do
											{
												if(candidate_yde1_idpt_1.lgspType.TypeID != 5) {
													continue;
												}
												if((candidate_yde1_idpt_1.lgspFlags & (IS_MATCHED_BY_INDEPENDENT << negLevel)) != 0) {
													continue;
												}
												// yde1's AxisID must be the negation of yde2's and
												// smaller than it, so yde1 is negative and yde2
												// positive: -3 with 3 passes, 3 with -3 fails the
												// order test, and 0 with 0 fails because 0 < 0 is
												// false.
												if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1_idpt_1).AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_yde2_idpt_1).AxisID * -1 && ((GRGEN_MODEL.IYDirectionEdge)candidate_yde1_idpt_1).AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate_yde2_idpt_1).AxisID)) {
													continue;
												}
												matched_independent_grappa_rule_addEastWestDoors_idpt_1._node_rn1 = candidate_rn1;
												matched_independent_grappa_rule_addEastWestDoors_idpt_1._node_rn2 = candidate_rn2;
												matched_independent_grappa_rule_addEastWestDoors_idpt_1._edge_yde1 = candidate_yde1_idpt_1;
												matched_independent_grappa_rule_addEastWestDoors_idpt_1._edge_yde2 = candidate_yde2_idpt_1;
												found_idpt_1 = true;
												break;
											}
											while( (candidate_yde1_idpt_1 = sideOfRetypedEdge_yde1_idpt_1==0 ? candidate_yde1_idpt_1.lgspInNext : candidate_yde1_idpt_1.lgspOutNext) != head_candidate_yde1_idpt_1 );
											if(found_idpt_1) break;
										}
										candidate_yde2_idpt_1.lgspFlags = candidate_yde2_idpt_1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_yde2_idpt_1;
										if(found_idpt_1) break;
									}
									while( (candidate_yde2_idpt_1 = sideOfRetypedEdge_yde2_idpt_1==0 ? candidate_yde2_idpt_1.lgspInNext : candidate_yde2_idpt_1.lgspOutNext) != head_candidate_yde2_idpt_1 );
									if(found_idpt_1) break;
								}
							}
							candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn1_idpt_1;
							// Pop negative level
							--negLevel;
							if(!found_idpt_1) {
								// Only rn2's mark is dropped; rn1 and sn1 stay marked for the next
								// rn2 or xde2 candidate.
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn2;
								continue;
							}
							// Implicit other node sn2:SpaceNode
							GRGEN_LGSP.LGSPNode candidate_sn2 = candidate_rn2==candidate_xde2.lgspSource ? candidate_xde2.lgspTarget : candidate_xde2.lgspSource;
							if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn2.lgspType.TypeID]) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn2;
								continue;
							}
							// rn1 and rn2 are always marked at this point, so this rejects sn2
							// equal to either of them while still letting sn2 be the same node as
							// sn1.
							if((candidate_sn2.lgspFlags & (IS_MATCHED_BY_INDEPENDENT << negLevel)) != 0
								&& (candidate_sn2==candidate_rn1 || candidate_sn2==candidate_rn2)) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn2;
								continue;
							}
							// Push negative level for next pattern
							++negLevel;
							// SubPreset independent_grappa_rule_addEastWestDoors_idpt_0
							bool found_idpt_0 = false;
							// Sub-search 0 marks nothing: yde2 comes from sn2's edges and yde1
							// from sn1's, with no distinctness test between them.
							for(int sideOfRetypedEdge_yde2_idpt_0 = 0; sideOfRetypedEdge_yde2_idpt_0<2; ++sideOfRetypedEdge_yde2_idpt_0)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_yde2_idpt_0 = sideOfRetypedEdge_yde2_idpt_0==0 ? candidate_sn2.lgspInhead : candidate_sn2.lgspOuthead;
								if(head_candidate_yde2_idpt_0 == null) {
									continue;
								}
								GRGEN_LGSP.LGSPEdge candidate_yde2_idpt_0 = head_candidate_yde2_idpt_0;
								do
								{
									if(candidate_yde2_idpt_0.lgspType.TypeID != 5) {
										continue;
									}
									for(int sideOfRetypedEdge_yde1_idpt_0 = 0; sideOfRetypedEdge_yde1_idpt_0<2; ++sideOfRetypedEdge_yde1_idpt_0)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_yde1_idpt_0 = sideOfRetypedEdge_yde1_idpt_0==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead;
										if(head_candidate_yde1_idpt_0 == null) {
											continue;
										}
										GRGEN_LGSP.LGSPEdge candidate_yde1_idpt_0 = head_candidate_yde1_idpt_0;
										do
										{
											if(candidate_yde1_idpt_0.lgspType.TypeID != 5) {
												continue;
											}
											// Same negation test as sub-search 1 but with <=, so a
											// pair whose AxisIDs are both 0 passes here: 0 equals
											// -0 and 0 <= 0.
											if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1_idpt_0).AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_yde2_idpt_0).AxisID * -1 && ((GRGEN_MODEL.IYDirectionEdge)candidate_yde1_idpt_0).AxisID <= ((GRGEN_MODEL.IYDirectionEdge)candidate_yde2_idpt_0).AxisID)) {
												continue;
											}
											matched_independent_grappa_rule_addEastWestDoors_idpt_0._node_sn1 = candidate_sn1;
											matched_independent_grappa_rule_addEastWestDoors_idpt_0._node_sn2 = candidate_sn2;
											matched_independent_grappa_rule_addEastWestDoors_idpt_0._edge_yde1 = candidate_yde1_idpt_0;
											matched_independent_grappa_rule_addEastWestDoors_idpt_0._edge_yde2 = candidate_yde2_idpt_0;
											found_idpt_0 = true;
											break;
										}
										while( (candidate_yde1_idpt_0 = sideOfRetypedEdge_yde1_idpt_0==0 ? candidate_yde1_idpt_0.lgspInNext : candidate_yde1_idpt_0.lgspOutNext) != head_candidate_yde1_idpt_0 );
										if(found_idpt_0) break;
									}
									if(found_idpt_0) break;
								}
								while( (candidate_yde2_idpt_0 = sideOfRetypedEdge_yde2_idpt_0==0 ? candidate_yde2_idpt_0.lgspInNext : candidate_yde2_idpt_0.lgspOutNext) != head_candidate_yde2_idpt_0 );
								if(found_idpt_0) break;
							}
							// Pop negative level
							--negLevel;
							if(!found_idpt_0) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn2;
								continue;
							}
							// Lookup s
							int type_id_candidate_s = 1;
							// Each node from type list 1, read as IStatusNode, whose State is
							// OPENINGS yields its own match with the same other bindings, so k
							// such nodes give k matches for one combination.
							for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
							{
								// Condition
								if(!(((GRGEN_MODEL.IStatusNode)candidate_s).State == GRGEN_MODEL.ENUM_States.OPENINGS)) {
									continue;
								}
								// A slot is taken from the list, filled and then committed by
								// PositionWasFilledFixIt; only after the commit does Count include
								// it.
								Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors cur_match = matches.GetNextUnfilledPosition();
								cur_match._node_sn1 = candidate_sn1;
								cur_match._node_rn1 = candidate_rn1;
								cur_match._node_sn2 = candidate_sn2;
								cur_match._node_rn2 = candidate_rn2;
								cur_match._node_s = candidate_s;
								cur_match._edge_xde1 = candidate_xde1;
								cur_match._edge_xde2 = candidate_xde2;
								// Each scratch sub-match is stored in the match, and the field is
								// given a copy made from it, so later sub-searches write into the
								// copy while the stored one keeps this match's bindings.
								// SetMatchOfEnclosingPattern links the stored one back to
								// cur_match.
								cur_match._idpt_0 = matched_independent_grappa_rule_addEastWestDoors_idpt_0;
								matched_independent_grappa_rule_addEastWestDoors_idpt_0 = new Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_0(matched_independent_grappa_rule_addEastWestDoors_idpt_0);
								cur_match._idpt_0.SetMatchOfEnclosingPattern(cur_match);
								cur_match._idpt_1 = matched_independent_grappa_rule_addEastWestDoors_idpt_1;
								matched_independent_grappa_rule_addEastWestDoors_idpt_1 = new Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_1(matched_independent_grappa_rule_addEastWestDoors_idpt_1);
								cur_match._idpt_1.SetMatchOfEnclosingPattern(cur_match);
								cur_match._idpt_2 = matched_independent_grappa_rule_addEastWestDoors_idpt_2;
								matched_independent_grappa_rule_addEastWestDoors_idpt_2 = new Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_2(matched_independent_grappa_rule_addEastWestDoors_idpt_2);
								cur_match._idpt_2.SetMatchOfEnclosingPattern(cur_match);
								cur_match._idpt_3 = matched_independent_grappa_rule_addEastWestDoors_idpt_3;
								matched_independent_grappa_rule_addEastWestDoors_idpt_3 = new Rule_grappa_rule_addEastWestDoors.Match_grappa_rule_addEastWestDoors_idpt_3(matched_independent_grappa_rule_addEastWestDoors_idpt_3);
								cur_match._idpt_3.SetMatchOfEnclosingPattern(cur_match);
								matches.PositionWasFilledFixIt();
								// if enough matches were found, we leave
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									// Reached once Count hits a positive maxMatches; with
									// maxMatches 1 it fires on the first complete match. The
									// elements found by list lookup are passed to MoveHeadAfter,
									// and the four marks still held are cleared at depth 0,
									// because the normal unwinding below is skipped.
									graph.MoveHeadAfter(candidate_s);
									graph.MoveHeadAfter(candidate_xde2);
									graph.MoveHeadAfter(candidate_xde1);
									candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn2;
									candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_sn1;
									candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn1;
									candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_xde1;
									return matches;
								}
							}
							// Leaving this rn2 clears its mark so that another end or another xde2
							// can bind it.
							candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn2;
						}
					}
					// Both marks from the rn1 step are cleared before the other end of xde1 is
					// tried.
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_sn1;
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_rn1;
				}
				// Final restore for xde1, reached after all its rn1 candidates are exhausted.
				candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IS_MATCHED_BY_INDEPENDENT << negLevel) | prev__candidate_xde1;
			}
			// Without an early return the whole search space has been covered; the list may be
			// empty.
			return matches;
		}

		//IAction
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Casts to LGSPActionExecutionEnvironment, as every method below does, so an environment
		/// of another type throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// One Modify per match, in list order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> matches)
		{
			foreach(Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for a single match and rewrites it; returns false when the graph has none.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Finds up to maxMatches matches (all of them when it is 0 or less) before rewriting any,
		/// then rewrites each in list order.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Re-searches after every rewrite and stops only when a search comes back empty, so it
		/// returns true even when nothing matched at all.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar but needs a first match: false if there is none, otherwise true once a
		/// later search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Rewrites one match per round, for up to max rounds, and succeeds if at least min rounds
		/// ran. With min 2 and max 5, an empty third search (i = 2) returns true and an empty
		/// second search (i = 1) returns false; max 0 or less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i=0; i<max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// parameters is not used.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Always returns the empty ReturnArray after the rewrite.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Returns the empty ReturnArray on success and null when no match was found; the overloads
		/// taking parameters ignore them.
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
		/// These explicit interface forms forward to the public methods above, ignoring any
		/// parameters.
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
