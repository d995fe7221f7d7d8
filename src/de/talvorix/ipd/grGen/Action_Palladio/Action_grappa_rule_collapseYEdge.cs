/*
 * Finds and rewrites occurrences of a graph pattern: two edges of type id 5, each joining nodes of
 * type id 8 or 9, with opposite AxisID values, plus a node of type id 1 in state LAYOUT, where
 * three independent sub-searches must each find a pair of type id 4 edges at given node pairs.
 * myMatch walks the graph's per-type element lists in a fixed nested order. It marks bound
 * elements with an IS_MATCHED bit shifted by a nesting level, restores every bit on the way out,
 * and fills the shared matches list. Apply, ApplyAll, ApplyStar, ApplyPlus and ApplyMinMax call
 * the matcher through the DynamicMatch delegate and hand each chosen match to the rule pattern's
 * Modify. The IAction overloads forward to these and ignore extra parameters.
 */
using System;
using System.Text; // for StringBuilder
using System.Threading; // for thread ID

using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Holds mutable matching state in fields, so each call to the matcher reuses and overwrites
	/// state left by the previous call on the same object.
	/// </summary>
	public class Action_grappa_rule_collapseYEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_collapseYEdge
	{
		/// <summary>
		/// Rule singleton whose pattern graph describes the search and whose Modify performs every
		/// rewrite this action makes.
		/// </summary>
		public Rule_grappa_rule_collapseYEdge _rulePattern;

		/// <summary>
		/// Wires the action to the rule's pattern graph, points DynamicMatch at myMatch, and
		/// creates the matches list, bound to this action, that every search reuses. ReturnArray is
		/// empty, so successful applications return no values.
		/// </summary>
		public Action_grappa_rule_collapseYEdge()
		{
			_rulePattern = Rule_grappa_rule_collapseYEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge, Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern
		{
			get { return _rulePattern; }
		}

		public override string Name { get { return "grappa_rule_collapseYEdge"; } }

		/// <summary>
		/// Created during type initialization; all users of Instance share one action object and
		/// therefore one matches list and one set of holder fields.
		/// </summary>
		private static Action_grappa_rule_collapseYEdge instance = new Action_grappa_rule_collapseYEdge();
		public static Action_grappa_rule_collapseYEdge Instance { get { return instance; } }

		/// <summary>
		/// Cleared and refilled by each myMatch call and returned by it directly, not copied.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge, Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> matches;

		/// <summary>
		/// Holders written by MatchIndependent_idpt_0, _1 and _2 respectively; each successful
		/// sub-search stores its witness elements into the object the field currently points to.
		/// </summary>
		private Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge_idpt_0 matched_independent_grappa_rule_collapseYEdge_idpt_0 = new Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge_idpt_0();
		private Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge_idpt_1 matched_independent_grappa_rule_collapseYEdge_idpt_1 = new Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge_idpt_1();
		private Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge_idpt_2 matched_independent_grappa_rule_collapseYEdge_idpt_2 = new Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge_idpt_2();

		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;

			// Lookup y1
			int type_id_candidate_y1 = 5;
			// The per-type edge list is circular with a head sentinel: the walk starts at
			// head.lgspTypeNext and stops on returning to the head, so an empty type list gives no
			// iterations.
			for(GRGEN_LGSP.LGSPEdge head_candidate_y1 = graph.edgesByTypeHeads[type_id_candidate_y1], candidate_y1 = head_candidate_y1.lgspTypeNext; candidate_y1 != head_candidate_y1; candidate_y1 = candidate_y1.lgspTypeNext)
			{
				uint prev__candidate_y1;
				// Only this level's bit is saved; restoring with flags & ~bit | prev puts back
				// exactly that bit and leaves the bits of other levels untouched.
				prev__candidate_y1 = candidate_y1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				candidate_y1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
				// Implicit SourceOrTarget g12 from y1
				for(int directionRunCounterOf_candidate_g12 = 0; directionRunCounterOf_candidate_g12 < 2; ++directionRunCounterOf_candidate_g12)
				{
					// Run 0 binds g12 to y1's source and run 1 to its target, so each y1 is tried
					// in both orientations, with g11 as the opposite end.
					GRGEN_LGSP.LGSPNode candidate_g12 = directionRunCounterOf_candidate_g12 == 0 ? candidate_y1.lgspSource : candidate_y1.lgspTarget;
					// g12 must have type id 8 or 9; rejecting here needs no flag reset because g12
					// has not been marked yet.
					if(candidate_g12.lgspType.TypeID != 8 && candidate_g12.lgspType.TypeID != 9) continue;
					uint prev__candidate_g12;
					prev__candidate_g12 = candidate_g12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_g12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Implicit TheOther g11 from y1
					GRGEN_LGSP.LGSPNode candidate_g11 = candidate_g12 == candidate_y1.lgspSource ? candidate_y1.lgspTarget : candidate_y1.lgspSource;
					// On every rejection after g12 was marked, its bit is restored before
					// continue; otherwise g12 would stay marked and later candidates would be
					// skipped by the flag tests.
					if(candidate_g11.lgspType.TypeID != 8 && candidate_g11.lgspType.TypeID != 9) {
						candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g12;
						continue;
					}
					// g11 already marked means g11 is g12, which happens when y1 is a self-loop
					// with equal source and target; such a y1 is rejected in both runs.
					if((candidate_g11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
						candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g12;
						continue;
					}
					uint prev__candidate_g11;
					prev__candidate_g11 = candidate_g11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_g11.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Independent idpt_0
					if(!MatchIndependent_idpt_0(candidate_g11, candidate_g12, negLevel + 1)) {
						candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g11;
						candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g12;
						continue;
					}
					// Lookup y2
					int type_id_candidate_y2 = 5;
					// Same circular walk over type id 5 edges; every y2 is tried for each y1
					// orientation that passed idpt_0.
					for(GRGEN_LGSP.LGSPEdge head_candidate_y2 = graph.edgesByTypeHeads[type_id_candidate_y2], candidate_y2 = head_candidate_y2.lgspTypeNext; candidate_y2 != head_candidate_y2; candidate_y2 = candidate_y2.lgspTypeNext)
					{
						// The flag test rejects y2 being the same edge as y1, since y1 is marked
						// at this level.
						if((candidate_y2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
						// Requires y1.AxisID == -y2.AxisID and y1.AxisID < y2.AxisID, so y1's
						// value is negative and y2's positive. Example: -3 and 3 pass; 3 and -3
						// fail the ordering; 0 and 0 fail because 0 < 0 is false. The ordering
						// keeps a pair from being reported again with y1 and y2 swapped.
						if (!(((GRGEN_MODEL.IYDirectionEdge)candidate_y1).AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate_y2).AxisID * -1 && ((GRGEN_MODEL.IYDirectionEdge)candidate_y1).AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate_y2).AxisID)) continue;
						// Implicit SourceOrTarget g22 from y2
						for(int directionRunCounterOf_candidate_g22 = 0; directionRunCounterOf_candidate_g22 < 2; ++directionRunCounterOf_candidate_g22)
						{
							// As with g12, run 0 takes y2's source and run 1 its target.
							GRGEN_LGSP.LGSPNode candidate_g22 = directionRunCounterOf_candidate_g22 == 0 ? candidate_y2.lgspSource : candidate_y2.lgspTarget;
							if(candidate_g22.lgspType.TypeID != 8 && candidate_g22.lgspType.TypeID != 9) continue;
							// g22 is rejected only when it is g11; the flag test is a cheap
							// prefilter before the identity comparison.
							if((candidate_g22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0
								&& candidate_g22 == candidate_g11) continue;
							uint prev__candidate_g22;
							prev__candidate_g22 = candidate_g22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							candidate_g22.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							// Independent idpt_2
							if(!MatchIndependent_idpt_2(candidate_g12, candidate_g22, negLevel + 1)) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g22;
								continue;
							}
							// Implicit TheOther g21 from y2
							GRGEN_LGSP.LGSPNode candidate_g21 = candidate_g22 == candidate_y2.lgspSource ? candidate_y2.lgspTarget : candidate_y2.lgspSource;
							if(candidate_g21.lgspType.TypeID != 8 && candidate_g21.lgspType.TypeID != 9) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g22;
								continue;
							}
							// g21 is rejected when it is g12 or g22; it is not compared with g11
							// here.
							if((candidate_g21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0
								&& (candidate_g21 == candidate_g12 || candidate_g21 == candidate_g22)) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g22;
								continue;
							}
							// Independent idpt_1
							if(!MatchIndependent_idpt_1(candidate_g11, candidate_g21, negLevel + 1)) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g22;
								continue;
							}
							// Lookup s
							int type_id_candidate_s = 1;
							// s is searched last over nodes of type id 1 and is tied to no other
							// pattern element, so every node in state LAYOUT yields its own match.
							// Example: with two such nodes and one accepted y1/y2 combination, an
							// unlimited search returns two matches differing only in s.
							for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
							{
								if (!(((GRGEN_MODEL.IStatusNode)candidate_s).State == GRGEN_MODEL.ENUM_States.LAYOUT)) continue;
								// The position obtained here is filled completely before
								// PositionWasFilledFixIt is called.
								Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge match = matches.GetNextUnfilledPosition();
								match._node_g11 = candidate_g11;
								match._node_g12 = candidate_g12;
								match._node_g21 = candidate_g21;
								match._node_g22 = candidate_g22;
								match._node_s = candidate_s;
								match._edge_y1 = candidate_y1;
								match._edge_y2 = candidate_y2;
								// Each holder is attached to the match and the field is pointed at
								// a new object built from it, so later sub-searches write into the
								// new object instead of overwriting the witnesses already stored
								// in this match.
								match._idpt_0 = matched_independent_grappa_rule_collapseYEdge_idpt_0;
								matched_independent_grappa_rule_collapseYEdge_idpt_0 = new Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge_idpt_0(matched_independent_grappa_rule_collapseYEdge_idpt_0);
								match._idpt_0.SetMatchOfEnclosingPattern(match);
								match._idpt_1 = matched_independent_grappa_rule_collapseYEdge_idpt_1;
								matched_independent_grappa_rule_collapseYEdge_idpt_1 = new Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge_idpt_1(matched_independent_grappa_rule_collapseYEdge_idpt_1);
								match._idpt_1.SetMatchOfEnclosingPattern(match);
								match._idpt_2 = matched_independent_grappa_rule_collapseYEdge_idpt_2;
								matched_independent_grappa_rule_collapseYEdge_idpt_2 = new Rule_grappa_rule_collapseYEdge.Match_grappa_rule_collapseYEdge_idpt_2(matched_independent_grappa_rule_collapseYEdge_idpt_2);
								match._idpt_2.SetMatchOfEnclosingPattern(match);
								matches.PositionWasFilledFixIt();
								// if enough matches were found, we leave
								if (maxMatches > 0 && matches.Count >= maxMatches) {
									// Returning early skips the normal unwinding at the loop ends,
									// so every bit this level set is restored here, innermost
									// first; leftover bits would make later searches skip these
									// elements. s, y2 and y1 are first passed to
									// graph.MoveHeadAfter.
									graph.MoveHeadAfter(candidate_s);
									graph.MoveHeadAfter(candidate_y2);
									graph.MoveHeadAfter(candidate_y1);
									candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g22;
									candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g11;
									candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g12;
									candidate_y1.lgspFlags = candidate_y1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_y1;
									return matches;
								}
							}
							// Reached after all s candidates: unmark g22 before trying the other
							// orientation or the next y2.
							candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g22;
						}
					}
					// All y2 candidates are done for this orientation of y1, so g11 and g12 are
					// unmarked.
					candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g11;
					candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g12;
				}
				// Restores y1's bit after both orientations have been tried.
				candidate_y1.lgspFlags = candidate_y1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_y1;
			}
			// The returned list is the shared matches field, so its content is valid only until
			// the next search clears it.
			return matches;
		}

		/// <summary>
		/// Checks that a type id 4 edge xde1 at g11 and a type id 4 edge xde2 at g12 exist with
		/// xde1.AxisID &lt; xde2.AxisID and far ends n1 and n2 other than g11 and g12. Only
		/// existence matters: the first combination found is written into the idpt_0 holder and
		/// true is returned. negLevel here is the caller's level plus one.
		/// </summary>
		private bool MatchIndependent_idpt_0(GRGEN_LGSP.LGSPNode candidate_g11, GRGEN_LGSP.LGSPNode candidate_g12, int negLevel)
		{
			uint prev__candidate_g11;
			prev__candidate_g11 = candidate_g11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_g11.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			// g12 already marked at this level means g12 is g11, and the pair is rejected.
			if((candidate_g12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
				candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g11;
				return false;
			}
			uint prev__candidate_g12;
			prev__candidate_g12 = candidate_g12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_g12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			// Extend IncomingOrOutgoing xde2 from g12
			for(int directionRunCounterOf_candidate_xde2 = 0; directionRunCounterOf_candidate_xde2 < 2; ++directionRunCounterOf_candidate_xde2)
			{
				// Run 0 walks g12's incoming list, run 1 its outgoing list; a null head means no
				// edges in that direction. The lists are circular, so the do-while stops on
				// returning to the head, and continue jumps to that advance step.
				GRGEN_LGSP.LGSPEdge head_candidate_xde2 = directionRunCounterOf_candidate_xde2 == 0 ? candidate_g12.lgspInhead : candidate_g12.lgspOuthead;
				if(head_candidate_xde2 == null) continue;
				GRGEN_LGSP.LGSPEdge candidate_xde2 = head_candidate_xde2;
				do
				{
					if(candidate_xde2.lgspType.TypeID != 4) continue;
					uint prev__candidate_xde2;
					prev__candidate_xde2 = candidate_xde2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					// xde2 is marked so the xde1 search can't pick the same edge.
					candidate_xde2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// n2 is xde2's end opposite g12; for a self-loop this is g12 itself.
					GRGEN_LGSP.LGSPNode candidate_n2 = candidate_g12 == candidate_xde2.lgspSource ? candidate_xde2.lgspTarget : candidate_xde2.lgspSource;
					// n2 must be unmarked, which excludes g11 and g12 and so also rejects a
					// self-loop xde2.
					if((candidate_n2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
					{
						// Extend IncomingOrOutgoing xde1 from g11
						for(int directionRunCounterOf_candidate_xde1 = 0; directionRunCounterOf_candidate_xde1 < 2; ++directionRunCounterOf_candidate_xde1)
						{
							// For each accepted xde2, every type id 4 edge at g11, incoming and
							// outgoing, is tried as xde1.
							GRGEN_LGSP.LGSPEdge head_candidate_xde1 = directionRunCounterOf_candidate_xde1 == 0 ? candidate_g11.lgspInhead : candidate_g11.lgspOuthead;
							if(head_candidate_xde1 == null) continue;
							GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1;
							do
							{
								if(candidate_xde1.lgspType.TypeID != 4) continue;
								// Rejects xde1 being the marked xde2.
								if((candidate_xde1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
								// Example: xde1 AxisID 1 with xde2 AxisID 2 passes; equal values
								// or 2 and 1 fail.
								if (!(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).AxisID < ((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).AxisID)) continue;
								GRGEN_LGSP.LGSPNode candidate_n1 = candidate_g11 == candidate_xde1.lgspSource ? candidate_xde1.lgspTarget : candidate_xde1.lgspSource;
								// n1 is checked only against g11 and g12, so it may be the same
								// node as n2.
								if((candidate_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0
									&& (candidate_n1 == candidate_g11 || candidate_n1 == candidate_g12)) continue;
								// Found: store the witness, then restore xde2, g12 and g11 in
								// reverse marking order before returning true.
								matched_independent_grappa_rule_collapseYEdge_idpt_0._node_g11 = candidate_g11;
								matched_independent_grappa_rule_collapseYEdge_idpt_0._node_n1 = candidate_n1;
								matched_independent_grappa_rule_collapseYEdge_idpt_0._node_g12 = candidate_g12;
								matched_independent_grappa_rule_collapseYEdge_idpt_0._node_n2 = candidate_n2;
								matched_independent_grappa_rule_collapseYEdge_idpt_0._edge_xde1 = candidate_xde1;
								matched_independent_grappa_rule_collapseYEdge_idpt_0._edge_xde2 = candidate_xde2;
								candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_xde2;
								candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g12;
								candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g11;
								return true;
							} while( (candidate_xde1 = directionRunCounterOf_candidate_xde1 == 0 ? candidate_xde1.lgspInNext : candidate_xde1.lgspOutNext) != head_candidate_xde1 );
						}
					}
					// No xde1 fits this xde2, so it is unmarked and the next edge at g12 is tried.
					candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_xde2;
				} while( (candidate_xde2 = directionRunCounterOf_candidate_xde2 == 0 ? candidate_xde2.lgspInNext : candidate_xde2.lgspOutNext) != head_candidate_xde2 );
			}
			// No combination exists: restore both node bits and report failure, so the caller
			// skips this g11 and g12 pair.
			candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g12;
			candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g11;
			return false;
		}

		/// <summary>
		/// Same scheme as MatchIndependent_idpt_0 for the pair g11 and g21: ex2 is sought at g21
		/// and ex1 at g11, the two edges' AxisID values must be equal, and the first witness goes
		/// into the idpt_1 holder.
		/// </summary>
		private bool MatchIndependent_idpt_1(GRGEN_LGSP.LGSPNode candidate_g11, GRGEN_LGSP.LGSPNode candidate_g21, int negLevel)
		{
			uint prev__candidate_g11;
			prev__candidate_g11 = candidate_g11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_g11.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			uint prev__candidate_g21;
			prev__candidate_g21 = candidate_g21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_g21.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			// Extend IncomingOrOutgoing ex2 from g21
			for(int directionRunCounterOf_candidate_ex2 = 0; directionRunCounterOf_candidate_ex2 < 2; ++directionRunCounterOf_candidate_ex2)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_ex2 = directionRunCounterOf_candidate_ex2 == 0 ? candidate_g21.lgspInhead : candidate_g21.lgspOuthead;
				if(head_candidate_ex2 == null) continue;
				GRGEN_LGSP.LGSPEdge candidate_ex2 = head_candidate_ex2;
				do
				{
					if(candidate_ex2.lgspType.TypeID != 4) continue;
					uint prev__candidate_ex2;
					prev__candidate_ex2 = candidate_ex2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					// ex2 is marked so ex1 can't be the same edge.
					candidate_ex2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					GRGEN_LGSP.LGSPNode candidate_n2 = candidate_g21 == candidate_ex2.lgspSource ? candidate_ex2.lgspTarget : candidate_ex2.lgspSource;
					// n2 must be unmarked at this level, which excludes g11 and g21.
					if((candidate_n2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
					{
						// Extend IncomingOrOutgoing ex1 from g11
						for(int directionRunCounterOf_candidate_ex1 = 0; directionRunCounterOf_candidate_ex1 < 2; ++directionRunCounterOf_candidate_ex1)
						{
							GRGEN_LGSP.LGSPEdge head_candidate_ex1 = directionRunCounterOf_candidate_ex1 == 0 ? candidate_g11.lgspInhead : candidate_g11.lgspOuthead;
							if(head_candidate_ex1 == null) continue;
							GRGEN_LGSP.LGSPEdge candidate_ex1 = head_candidate_ex1;
							do
							{
								if(candidate_ex1.lgspType.TypeID != 4) continue;
								if((candidate_ex1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
								// Equality, not the ordering used by idpt_0. Example: AxisID 4 and
								// 4 pass, 4 and 5 fail.
								if (!(((GRGEN_MODEL.IXDirectionEdge)candidate_ex1).AxisID == ((GRGEN_MODEL.IXDirectionEdge)candidate_ex2).AxisID)) continue;
								GRGEN_LGSP.LGSPNode candidate_n1 = candidate_g11 == candidate_ex1.lgspSource ? candidate_ex1.lgspTarget : candidate_ex1.lgspSource;
								// n1 may be any node other than g11 and g21, including n2.
								if((candidate_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0
									&& (candidate_n1 == candidate_g11 || candidate_n1 == candidate_g21)) continue;
								// First witness wins; the three marked elements are restored
								// before returning true.
								matched_independent_grappa_rule_collapseYEdge_idpt_1._node_g11 = candidate_g11;
								matched_independent_grappa_rule_collapseYEdge_idpt_1._node_n1 = candidate_n1;
								matched_independent_grappa_rule_collapseYEdge_idpt_1._node_g21 = candidate_g21;
								matched_independent_grappa_rule_collapseYEdge_idpt_1._node_n2 = candidate_n2;
								matched_independent_grappa_rule_collapseYEdge_idpt_1._edge_ex1 = candidate_ex1;
								matched_independent_grappa_rule_collapseYEdge_idpt_1._edge_ex2 = candidate_ex2;
								candidate_ex2.lgspFlags = candidate_ex2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ex2;
								candidate_g21.lgspFlags = candidate_g21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g21;
								candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g11;
								return true;
							} while( (candidate_ex1 = directionRunCounterOf_candidate_ex1 == 0 ? candidate_ex1.lgspInNext : candidate_ex1.lgspOutNext) != head_candidate_ex1 );
						}
					}
					candidate_ex2.lgspFlags = candidate_ex2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ex2;
				} while( (candidate_ex2 = directionRunCounterOf_candidate_ex2 == 0 ? candidate_ex2.lgspInNext : candidate_ex2.lgspOutNext) != head_candidate_ex2 );
			}
			// No pair of edges found: restore both node bits and fail.
			candidate_g21.lgspFlags = candidate_g21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g21;
			candidate_g11.lgspFlags = candidate_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g11;
			return false;
		}

		/// <summary>
		/// Mirror of MatchIndependent_idpt_1 for the pair g12 and g22: ex2 is sought at g22 and ex1
		/// at g12, their AxisID values must be equal, and the first witness goes into the idpt_2
		/// holder.
		/// </summary>
		private bool MatchIndependent_idpt_2(GRGEN_LGSP.LGSPNode candidate_g12, GRGEN_LGSP.LGSPNode candidate_g22, int negLevel)
		{
			uint prev__candidate_g12;
			prev__candidate_g12 = candidate_g12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_g12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			uint prev__candidate_g22;
			prev__candidate_g22 = candidate_g22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_g22.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			// Extend IncomingOrOutgoing ex2 from g22
			for(int directionRunCounterOf_candidate_ex2 = 0; directionRunCounterOf_candidate_ex2 < 2; ++directionRunCounterOf_candidate_ex2)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_ex2 = directionRunCounterOf_candidate_ex2 == 0 ? candidate_g22.lgspInhead : candidate_g22.lgspOuthead;
				if(head_candidate_ex2 == null) continue;
				GRGEN_LGSP.LGSPEdge candidate_ex2 = head_candidate_ex2;
				do
				{
					if(candidate_ex2.lgspType.TypeID != 4) continue;
					uint prev__candidate_ex2;
					prev__candidate_ex2 = candidate_ex2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_ex2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					GRGEN_LGSP.LGSPNode candidate_n2 = candidate_g22 == candidate_ex2.lgspSource ? candidate_ex2.lgspTarget : candidate_ex2.lgspSource;
					// n2 must be unmarked at this level, which excludes g12 and g22.
					if((candidate_n2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
					{
						// Extend IncomingOrOutgoing ex1 from g12
						for(int directionRunCounterOf_candidate_ex1 = 0; directionRunCounterOf_candidate_ex1 < 2; ++directionRunCounterOf_candidate_ex1)
						{
							GRGEN_LGSP.LGSPEdge head_candidate_ex1 = directionRunCounterOf_candidate_ex1 == 0 ? candidate_g12.lgspInhead : candidate_g12.lgspOuthead;
							if(head_candidate_ex1 == null) continue;
							GRGEN_LGSP.LGSPEdge candidate_ex1 = head_candidate_ex1;
							do
							{
								if(candidate_ex1.lgspType.TypeID != 4) continue;
								if((candidate_ex1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
								// Equality test, as in idpt_1.
								if (!(((GRGEN_MODEL.IXDirectionEdge)candidate_ex1).AxisID == ((GRGEN_MODEL.IXDirectionEdge)candidate_ex2).AxisID)) continue;
								GRGEN_LGSP.LGSPNode candidate_n1 = candidate_g12 == candidate_ex1.lgspSource ? candidate_ex1.lgspTarget : candidate_ex1.lgspSource;
								// n1 is checked only against g12 and g22, so it may coincide with
								// n2.
								if((candidate_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0
									&& (candidate_n1 == candidate_g12 || candidate_n1 == candidate_g22)) continue;
								// Witness stored, then flags restored in reverse marking order.
								matched_independent_grappa_rule_collapseYEdge_idpt_2._node_g12 = candidate_g12;
								matched_independent_grappa_rule_collapseYEdge_idpt_2._node_n1 = candidate_n1;
								matched_independent_grappa_rule_collapseYEdge_idpt_2._node_g22 = candidate_g22;
								matched_independent_grappa_rule_collapseYEdge_idpt_2._node_n2 = candidate_n2;
								matched_independent_grappa_rule_collapseYEdge_idpt_2._edge_ex1 = candidate_ex1;
								matched_independent_grappa_rule_collapseYEdge_idpt_2._edge_ex2 = candidate_ex2;
								candidate_ex2.lgspFlags = candidate_ex2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ex2;
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g22;
								candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g12;
								return true;
							} while( (candidate_ex1 = directionRunCounterOf_candidate_ex1 == 0 ? candidate_ex1.lgspInNext : candidate_ex1.lgspOutNext) != head_candidate_ex1 );
						}
					}
					candidate_ex2.lgspFlags = candidate_ex2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ex2;
				} while( (candidate_ex2 = directionRunCounterOf_candidate_ex2 == 0 ? candidate_ex2.lgspInNext : candidate_ex2.lgspOutNext) != head_candidate_ex2 );
			}
			// No combination found: restore both node bits and report failure.
			candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g22;
			candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_g12;
			return false;
		}

		/// <summary>
		/// Signature of myMatch; Match and every Apply variant call the matcher through
		/// DynamicMatch, so assigning another method to it changes matching for all of them.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Exposes the same rule pattern as rulePattern, typed for the libGr interface.
		/// </summary>
		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		/// <summary>
		/// Casts the environment to LGSPActionExecutionEnvironment; any other implementation makes
		/// the cast throw InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}

		/// <summary>
		/// The rewrite itself is done by the rule pattern; this action only supplies the match.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Applies Modify to every match in enumeration order; an empty list changes nothing.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> matches)
		{
			foreach(Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches with maxMatches 1 and rewrites that single match; returns false and leaves the
		/// graph untouched when none exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge match = matches.First;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Collects up to maxMatches matches before rewriting any (zero or less collects all), then
		/// rewrites each in turn. Returns false only when none were found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Matches and rewrites one occurrence at a time, searching again after each rewrite, until
		/// no match is left. Returns true even when nothing matched at first.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}

		/// <summary>
		/// Like ApplyStar, but returns false without rewriting when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// Rewrites at most max times, one match per search. Example: min 2, max 5, two rewrites
		/// then no match gives i == 2, so true; one rewrite then failure gives false. A max of zero
		/// or less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i=0; i<max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return (i >= min);
				Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}

		/// <summary>
		/// parameters is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) { return Match(actionEnv, maxMatches); }
		/// <summary>
		/// Returns the shared empty ReturnArray after the typed Modify.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// Interface forms return ReturnArray, an empty array, on success and null when nothing
		/// matched; any parameters are ignored.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { if(Apply(actionEnv)) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { if(Apply(actionEnv)) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { if(ApplyAll(maxMatches, actionEnv)) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { if(ApplyAll(maxMatches, actionEnv)) return ReturnArray; else return null; }
		/// <summary>
		/// The bool-returning interface forms forward directly and ignore any parameters.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { return ApplyStar(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyStar(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { return ApplyPlus(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyPlus(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { return ApplyMinMax(actionEnv, min, max); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) { return ApplyMinMax(actionEnv, min, max); }
	}
}
