/*
 * Searches a graph for matches of the realignableXEdge rule pattern and hands each match to the
 * rule's Modify through the action interface. myMatch walks edges of type id 4 in both
 * orientations. It prunes each endpoint pair with three independent checks, then pairs it with a
 * second type-4 edge of equal AxisID, which two more checks must accept. Every node of type id 1
 * in state REALIGN then completes a match. The matcher, the independent checks and HasCloserXEdge
 * mark elements with a matched bit shifted by a nesting level, so each level keeps separate marks
 * and clears them before returning. The Apply methods run myMatch again before each rewrite.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text.RegularExpressions;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// A single shared action for one rule. The matcher fills a reused match list, and every Apply
	/// variant leaves the rewriting to _rulePattern.Modify.
	/// </summary>
	public class Action_realignableXEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_realignableXEdge
	{
		/// <summary>
		/// Base matched bit. Shifting it left by negLevel gives a separate bit per nesting level,
		/// so the main pattern (level 0) and the independent or negative checks (levels 1 and 2)
		/// can mark the same element without seeing each other's marks.
		/// </summary>
		private const uint IsMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		public Rule_realignableXEdge _rulePattern;

		/// <summary>
		/// One match list reused by every call. myMatch clears it first, so the matches returned by
		/// one call are emptied by the next call on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_realignableXEdge.Match_realignableXEdge, Rule_realignableXEdge.IMatch_realignableXEdge> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Matcher used by Match and all Apply methods. The constructor sets it to myMatch; the
		/// field is public, so it can be replaced.
		/// </summary>
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Scratch matches for the five independent patterns, filled by FindIndependent0 to
		/// FindIndependent4 when they succeed. When a full match is recorded, the current object is
		/// handed to it and the field is replaced by a copy, so later searches write into a new
		/// object rather than a recorded one.
		/// </summary>
		private Rule_realignableXEdge.Match_realignableXEdge_idpt_0 matched_independent_realignableXEdge_idpt_0 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_0();
		private Rule_realignableXEdge.Match_realignableXEdge_idpt_1 matched_independent_realignableXEdge_idpt_1 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_1();
		private Rule_realignableXEdge.Match_realignableXEdge_idpt_2 matched_independent_realignableXEdge_idpt_2 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_2();
		private Rule_realignableXEdge.Match_realignableXEdge_idpt_3 matched_independent_realignableXEdge_idpt_3 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_3();
		private Rule_realignableXEdge.Match_realignableXEdge_idpt_4 matched_independent_realignableXEdge_idpt_4 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_4();

		public Action_realignableXEdge()
			: base()
		{
			_rulePattern = Rule_realignableXEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no values, so every successful modify or apply returns this empty
			// array.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_realignableXEdge.Match_realignableXEdge, Rule_realignableXEdge.IMatch_realignableXEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "realignableXEdge"; } }

		/// <summary>
		/// Created when the type is initialized. All callers of Instance share it, and with it the
		/// match list and the scratch matches.
		/// </summary>
		private static Action_realignableXEdge instance = new Action_realignableXEdge();
		public static Action_realignableXEdge Instance { get { return instance; } }

		/// <summary>
		/// Backtracking search over the main pattern. Each candidate is marked at level negLevel
		/// before deeper candidates are tried and unmarked afterwards; the mark tests below use
		/// this to keep the chosen elements distinct. A maxMatches above zero stops the search once
		/// that many matches exist, while zero or less collects all of them.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Level 0 belongs to the main pattern. Each Find method and HasCloserXEdge adds one to
			// get its own bit.
			int negLevel = 0;
			// Lookup realignableXEdge_edge_xde1 
			int type_id_candidate_xde1 = 4;
			// edgesByTypeHeads holds a head element per type id, and its lgspTypeNext ring leads
			// back to that head. The loop therefore starts after the head and stops when it comes
			// around again; with no type-4 edges the body never runs.
			for(GRGEN_LGSP.LGSPEdge head_candidate_xde1 = graph.edgesByTypeHeads[type_id_candidate_xde1], candidate_xde1 = head_candidate_xde1.lgspTypeNext;
				candidate_xde1 != head_candidate_xde1; candidate_xde1 = candidate_xde1.lgspTypeNext)
			{
				// Saves only this level's bit before setting it, so the later restore puts back
				// whatever state the bit had before, including a mark left by an enclosing search.
				uint prev__candidate_xde1 = candidate_xde1.lgspFlags & IsMatchedFlag << negLevel;
				candidate_xde1.lgspFlags |= IsMatchedFlag << negLevel;
				// Tries each xde1 twice. Direction 0 takes its source as rn1 and direction 1 its
				// target, so an edge A-B yields rn1=A, sn1=B and then rn1=B, sn1=A.
				for(int direction_xde1 = 0; direction_xde1 < 2; ++direction_xde1)
				{
					GRGEN_LGSP.LGSPNode candidate_rn1 = direction_xde1 == 0 ? candidate_xde1.lgspSource : candidate_xde1.lgspTarget;
					if(candidate_rn1.lgspType.TypeID!=8 && candidate_rn1.lgspType.TypeID!=9) {
						continue;
					}
					uint prev__candidate_rn1 = candidate_rn1.lgspFlags & IsMatchedFlag << negLevel;
					candidate_rn1.lgspFlags |= IsMatchedFlag << negLevel;
					// sn1 is the other end of xde1. rn1 is already marked, so on a self-loop sn1
					// equals rn1 and fails the mark test; this keeps rn1 and sn1 distinct.
					GRGEN_LGSP.LGSPNode candidate_sn1 = OtherEnd(candidate_xde1, candidate_rn1);
					if((candidate_sn1.lgspType.TypeID!=8 && candidate_sn1.lgspType.TypeID!=9)
						|| (candidate_sn1.lgspFlags & IsMatchedFlag << negLevel)!=0) {
						// Clears rn1's mark before the other orientation is tried, since this sn1
						// was rejected.
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn1;
						continue;
					}
					uint prev__candidate_sn1 = candidate_sn1.lgspFlags & IsMatchedFlag << negLevel;
					candidate_sn1.lgspFlags |= IsMatchedFlag << negLevel;
					// These three independent patterns depend only on rn1 and sn1, so they run
					// before the scan for xde2 and a failing pair skips the whole inner search.
					// Because of the && order, idpt_3 and idpt_4 are refreshed only when the
					// checks before them pass.
					if(FindIndependent0(candidate_rn1, candidate_sn1, negLevel)
						&& FindIndependent3(candidate_rn1, candidate_sn1, negLevel)
						&& FindIndependent4(candidate_rn1, candidate_sn1, negLevel))
					{
						// Lookup realignableXEdge_edge_xde2 
						int type_id_candidate_xde2 = 4;
						// Second scan over the type-4 edge list. xde1 is still marked, which
						// excludes it as xde2.
						for(GRGEN_LGSP.LGSPEdge head_candidate_xde2 = graph.edgesByTypeHeads[type_id_candidate_xde2], candidate_xde2 = head_candidate_xde2.lgspTypeNext;
							candidate_xde2 != head_candidate_xde2; candidate_xde2 = candidate_xde2.lgspTypeNext)
						{
							// xde2 must carry the same AxisID as xde1: an xde1 with AxisID 5 pairs
							// only with other type-4 edges whose AxisID is 5.
							if((candidate_xde2.lgspFlags & IsMatchedFlag << negLevel)!=0
								|| ((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).@AxisID) {
								continue;
							}
							for(int direction_xde2 = 0; direction_xde2 < 2; ++direction_xde2)
							{
								GRGEN_LGSP.LGSPNode candidate_rn2 = direction_xde2 == 0 ? candidate_xde2.lgspSource : candidate_xde2.lgspTarget;
								// rn2 needs type id 8 or 9 and must be unmarked at this level,
								// which rules out rn1 and sn1.
								if((candidate_rn2.lgspType.TypeID!=8 && candidate_rn2.lgspType.TypeID!=9)
									|| (candidate_rn2.lgspFlags & IsMatchedFlag << negLevel)!=0) {
									continue;
								}
								uint prev__candidate_rn2 = candidate_rn2.lgspFlags & IsMatchedFlag << negLevel;
								candidate_rn2.lgspFlags |= IsMatchedFlag << negLevel;
								// sn2 is read but never marked, so nothing at this level has to be
								// restored for it.
								GRGEN_LGSP.LGSPNode candidate_sn2 = OtherEnd(candidate_xde2, candidate_rn2);
								// FindIndependent2 on rn1 and rn2 runs first and FindIndependent1
								// on sn1 and sn2 runs last. If any condition fails, only rn2's
								// mark is cleared below, and the next orientation or xde2 is
								// tried.
								if(FindIndependent2(candidate_rn1, candidate_rn2, negLevel)
									&& (candidate_sn2.lgspType.TypeID==8 || candidate_sn2.lgspType.TypeID==9)
									&& ((candidate_sn2.lgspFlags & IsMatchedFlag << negLevel)==0 || (candidate_sn2 != candidate_rn1 && candidate_sn2 != candidate_rn2))
									&& FindIndependent1(candidate_sn1, candidate_sn2, negLevel))
								{
									// Lookup realignableXEdge_node_s 
									int type_id_candidate_s = 1;
									// s has no link to the other elements, so every node of type
									// id 1 with State REALIGN gives its own match for the same
									// edges. For example, two valid edge combinations and three
									// such nodes give six matches.
									for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext;
										candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
									{
										if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.REALIGN) {
											continue;
										}
										// Takes a slot from the reused list; it counts as a match
										// only after PositionWasFilledFixIt.
										Rule_realignableXEdge.Match_realignableXEdge match = matches.GetNextUnfilledPosition();
										match._node_sn1 = candidate_sn1;
										match._node_rn1 = candidate_rn1;
										match._node_sn2 = candidate_sn2;
										match._node_rn2 = candidate_rn2;
										match._node_s = candidate_s;
										match._edge_xde1 = candidate_xde1;
										match._edge_xde2 = candidate_xde2;
										// Gives the current scratch match to this match, then
										// swaps in a copy so the next successful independent
										// search writes elsewhere. SetMatchOfEnclosingPattern
										// links the independent match back to this one. The same
										// three steps follow for idpt_1 to idpt_4.
										match._idpt_0 = matched_independent_realignableXEdge_idpt_0;
										matched_independent_realignableXEdge_idpt_0 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_0(matched_independent_realignableXEdge_idpt_0);
										match._idpt_0.SetMatchOfEnclosingPattern(match);
										match._idpt_1 = matched_independent_realignableXEdge_idpt_1;
										matched_independent_realignableXEdge_idpt_1 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_1(matched_independent_realignableXEdge_idpt_1);
										match._idpt_1.SetMatchOfEnclosingPattern(match);
										match._idpt_2 = matched_independent_realignableXEdge_idpt_2;
										matched_independent_realignableXEdge_idpt_2 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_2(matched_independent_realignableXEdge_idpt_2);
										match._idpt_2.SetMatchOfEnclosingPattern(match);
										match._idpt_3 = matched_independent_realignableXEdge_idpt_3;
										matched_independent_realignableXEdge_idpt_3 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_3(matched_independent_realignableXEdge_idpt_3);
										match._idpt_3.SetMatchOfEnclosingPattern(match);
										match._idpt_4 = matched_independent_realignableXEdge_idpt_4;
										matched_independent_realignableXEdge_idpt_4 = new Rule_realignableXEdge.Match_realignableXEdge_idpt_4(matched_independent_realignableXEdge_idpt_4);
										match._idpt_4.SetMatchOfEnclosingPattern(match);
										// Commits the slot, so matches.Count now includes it.
										matches.PositionWasFilledFixIt();
										// if enough matches were found, we leave
										if(maxMatches > 0 && matches.Count >= maxMatches)
										{
											// Before the early return, the matched s, xde2 and
											// xde1 go to the graph's MoveHeadAfter, which moves
											// the head of each one's type list relative to that
											// element. A later scan of those lists therefore
											// starts at a different point than this one did.
											graph.MoveHeadAfter(candidate_s);
											graph.MoveHeadAfter(candidate_xde2);
											graph.MoveHeadAfter(candidate_xde1);
											// Every level-0 mark still set must be cleared before
											// leaving. The flags live on the graph elements, and a
											// leftover bit would make later searches reject those
											// elements; sn2 and xde2 were never marked, so they
											// need no restore.
											candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn2;
											candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn1;
											candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn1;
											candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_xde1;
											return matches;
										}
									}
								}
								// rn2 is unmarked whether or not it led to a match, before the
								// next orientation or the next xde2.
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn2;
							}
						}
					}
					// Reached after the independent checks fail or the xde2 scan ends. Both
					// endpoints are unmarked before the other orientation is tried.
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn1;
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn1;
				}
				candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_xde1;
			}
			// Returns the reused list, which is empty when no combination passed.
			return matches;
		}

		/// <summary>
		/// Yields every edge at node: first the incoming ring from lgspInhead, then the outgoing
		/// ring from lgspOuthead. Each ring is circular, and a null head means the node has no
		/// edges in that direction. A self-loop lies in both rings and is yielded twice.
		/// </summary>
		private static IEnumerable<GRGEN_LGSP.LGSPEdge> IncidentEdges(GRGEN_LGSP.LGSPNode node)
		{
			for(int direction = 0; direction < 2; ++direction)
			{
				GRGEN_LGSP.LGSPEdge head = direction == 0 ? node.lgspInhead : node.lgspOuthead;
				if(head == null)
					continue;
				GRGEN_LGSP.LGSPEdge edge = head;
				do
				{
					yield return edge;
					edge = direction == 0 ? edge.lgspInNext : edge.lgspOutNext;
				}
				while(edge != head);
			}
		}

		/// <summary>
		/// Returns the endpoint opposite node; for a self-loop both ends are node, so node itself
		/// comes back.
		/// </summary>
		private static GRGEN_LGSP.LGSPNode OtherEnd(GRGEN_LGSP.LGSPEdge edge, GRGEN_LGSP.LGSPNode node)
		{
			return node == edge.lgspSource ? edge.lgspTarget : edge.lgspSource;
		}

		// Negative check: an x-direction edge at node with an axis id below (lower) or above the reference edge's
		private static bool HasCloserXEdge(GRGEN_LGSP.LGSPNode node, GRGEN_LGSP.LGSPEdge reference, bool lower, int negLevel)
		{
			// Uses a bit one level deeper than the caller's. Marking node means a self-loop, whose
			// other end is node, is ignored. The AxisID comparison is strict, so the reference
			// edge and any edge with an equal AxisID never count. Example: type-4 edges at node
			// with AxisIDs 2, 5 and 7 and reference 5 give true whether lower is set or not; with
			// reference 2 and lower set, no edge qualifies and the result is false.
			++negLevel;
			uint prev__node = node.lgspFlags & IsMatchedFlag << negLevel;
			node.lgspFlags |= IsMatchedFlag << negLevel;
			bool found = false;
			foreach(GRGEN_LGSP.LGSPEdge candidate_edge in IncidentEdges(node))
			{
				if(candidate_edge.lgspType.TypeID!=4) {
					continue;
				}
				if(lower
					? !(((GRGEN_MODEL.IXDirectionEdge)candidate_edge).@AxisID < ((GRGEN_MODEL.IXDirectionEdge)reference).@AxisID)
					: !(((GRGEN_MODEL.IXDirectionEdge)candidate_edge).@AxisID > ((GRGEN_MODEL.IXDirectionEdge)reference).@AxisID)) {
					continue;
				}
				if((OtherEnd(candidate_edge, node).lgspFlags & IsMatchedFlag << negLevel)==0) {
					found = true;
					break;
				}
			}
			// Node's bit is restored on both outcomes, because the loop leaves by break rather
			// than return.
			node.lgspFlags = node.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__node;
			return found;
		}

		/// <summary>
		/// Looks for two type-5 edges yde21 and yde22 at rn1 and two more, yde12 and yde11, at sn1,
		/// where yde12's Offset equals yde22's and yde11's equals yde21's. Each chosen edge is
		/// marked, so all four differ. Example: rn1 edges with Offsets 1 and 4 and sn1 edges with
		/// Offsets 4 and 1 succeed with yde21=1, yde22=4, yde12=4 and yde11=1. If sn1 has only one
		/// type-5 edge, no distinct yde11 remains and the result is false.
		/// </summary>
		private bool FindIndependent0(GRGEN_LGSP.LGSPNode candidate_rn1, GRGEN_LGSP.LGSPNode candidate_sn1, int negLevel)
		{
			++negLevel;
			uint prev__candidate_sn1 = candidate_sn1.lgspFlags & IsMatchedFlag << negLevel;
			candidate_sn1.lgspFlags |= IsMatchedFlag << negLevel;
			// sn1 was just marked, so this test rejects the case where rn1 is the same node as
			// sn1.
			if((candidate_rn1.lgspFlags & IsMatchedFlag << negLevel)==0)
			{
				foreach(GRGEN_LGSP.LGSPEdge candidate_yde21 in IncidentEdges(candidate_rn1))
				{
					if(candidate_yde21.lgspType.TypeID!=5) {
						continue;
					}
					uint prev__candidate_yde21 = candidate_yde21.lgspFlags & IsMatchedFlag << negLevel;
					candidate_yde21.lgspFlags |= IsMatchedFlag << negLevel;
					foreach(GRGEN_LGSP.LGSPEdge candidate_yde22 in IncidentEdges(candidate_rn1))
					{
						if(candidate_yde22.lgspType.TypeID!=5
							|| (candidate_yde22.lgspFlags & IsMatchedFlag << negLevel)!=0) {
							continue;
						}
						uint prev__candidate_yde22 = candidate_yde22.lgspFlags & IsMatchedFlag << negLevel;
						candidate_yde22.lgspFlags |= IsMatchedFlag << negLevel;
						foreach(GRGEN_LGSP.LGSPEdge candidate_yde12 in IncidentEdges(candidate_sn1))
						{
							if(candidate_yde12.lgspType.TypeID!=5
								|| (candidate_yde12.lgspFlags & IsMatchedFlag << negLevel)!=0) {
								continue;
							}
							uint prev__candidate_yde12 = candidate_yde12.lgspFlags & IsMatchedFlag << negLevel;
							candidate_yde12.lgspFlags |= IsMatchedFlag << negLevel;
							if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde12).@Offset == ((GRGEN_MODEL.IYDirectionEdge)candidate_yde22).@Offset)
							{
								foreach(GRGEN_LGSP.LGSPEdge candidate_yde11 in IncidentEdges(candidate_sn1))
								{
									if(candidate_yde11.lgspType.TypeID!=5
										|| (candidate_yde11.lgspFlags & IsMatchedFlag << negLevel)!=0
										|| ((GRGEN_MODEL.IYDirectionEdge)candidate_yde11).@Offset != ((GRGEN_MODEL.IYDirectionEdge)candidate_yde21).@Offset) {
										continue;
									}
									// independent pattern found 
									matched_independent_realignableXEdge_idpt_0._node_sn1 = candidate_sn1;
									matched_independent_realignableXEdge_idpt_0._node_rn1 = candidate_rn1;
									matched_independent_realignableXEdge_idpt_0._edge_yde11 = candidate_yde11;
									matched_independent_realignableXEdge_idpt_0._edge_yde12 = candidate_yde12;
									matched_independent_realignableXEdge_idpt_0._edge_yde21 = candidate_yde21;
									matched_independent_realignableXEdge_idpt_0._edge_yde22 = candidate_yde22;
									// Each mark set on the way down is cleared before the early
									// return.
									candidate_yde12.lgspFlags = candidate_yde12.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_yde12;
									candidate_yde22.lgspFlags = candidate_yde22.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_yde22;
									candidate_yde21.lgspFlags = candidate_yde21.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_yde21;
									candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn1;
									return true;
								}
							}
							candidate_yde12.lgspFlags = candidate_yde12.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_yde12;
						}
						candidate_yde22.lgspFlags = candidate_yde22.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_yde22;
					}
					candidate_yde21.lgspFlags = candidate_yde21.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_yde21;
				}
			}
			candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn1;
			return false;
		}

		/// <summary>
		/// Needs a type-5 edge yde2 at sn2 and a type-5 edge yde1 at sn1 whose AxisID is the
		/// negation of yde2's. A yde2 with AxisID 3 accepts only a yde1 with AxisID -3, and 0 pairs
		/// with 0. The far end n2 of yde2 must be neither sn1 nor sn2, and a yde1 whose far end is
		/// sn1 or sn2 is skipped. The first pair found fills the idpt_1 scratch match.
		/// </summary>
		private bool FindIndependent1(GRGEN_LGSP.LGSPNode candidate_sn1, GRGEN_LGSP.LGSPNode candidate_sn2, int negLevel)
		{
			++negLevel;
			uint prev__candidate_sn1 = candidate_sn1.lgspFlags & IsMatchedFlag << negLevel;
			candidate_sn1.lgspFlags |= IsMatchedFlag << negLevel;
			uint prev__candidate_sn2 = candidate_sn2.lgspFlags & IsMatchedFlag << negLevel;
			candidate_sn2.lgspFlags |= IsMatchedFlag << negLevel;
			foreach(GRGEN_LGSP.LGSPEdge candidate_yde2 in IncidentEdges(candidate_sn2))
			{
				if(candidate_yde2.lgspType.TypeID!=5) {
					continue;
				}
				GRGEN_LGSP.LGSPNode candidate_n2 = OtherEnd(candidate_yde2, candidate_sn2);
				if((candidate_n2.lgspFlags & IsMatchedFlag << negLevel)!=0) {
					continue;
				}
				foreach(GRGEN_LGSP.LGSPEdge candidate_yde1 in IncidentEdges(candidate_sn1))
				{
					if(candidate_yde1.lgspType.TypeID!=5
						|| ((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).@AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_yde2).@AxisID * -1) {
						continue;
					}
					GRGEN_LGSP.LGSPNode candidate_n1 = OtherEnd(candidate_yde1, candidate_sn1);
					if((candidate_n1.lgspFlags & IsMatchedFlag << negLevel)!=0
						&& (candidate_n1 == candidate_sn1 || candidate_n1 == candidate_sn2)) {
						continue;
					}
					// independent pattern found 
					matched_independent_realignableXEdge_idpt_1._node_sn1 = candidate_sn1;
					matched_independent_realignableXEdge_idpt_1._node_n1 = candidate_n1;
					matched_independent_realignableXEdge_idpt_1._node_sn2 = candidate_sn2;
					matched_independent_realignableXEdge_idpt_1._node_n2 = candidate_n2;
					matched_independent_realignableXEdge_idpt_1._edge_yde1 = candidate_yde1;
					matched_independent_realignableXEdge_idpt_1._edge_yde2 = candidate_yde2;
					candidate_sn2.lgspFlags = candidate_sn2.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn2;
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn1;
					return true;
				}
			}
			candidate_sn2.lgspFlags = candidate_sn2.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn2;
			candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn1;
			return false;
		}

		/// <summary>
		/// Same shape as FindIndependent1 but on rn1 and rn2. rn2 must differ from rn1, since rn1
		/// is marked first, and yde2 is marked, so yde1 cannot be the same edge. Example: if rn2's
		/// only type-5 edge has AxisID -2, rn1 needs a type-5 edge with AxisID 2 whose far end is
		/// neither rn1 nor rn2.
		/// </summary>
		private bool FindIndependent2(GRGEN_LGSP.LGSPNode candidate_rn1, GRGEN_LGSP.LGSPNode candidate_rn2, int negLevel)
		{
			++negLevel;
			uint prev__candidate_rn1 = candidate_rn1.lgspFlags & IsMatchedFlag << negLevel;
			candidate_rn1.lgspFlags |= IsMatchedFlag << negLevel;
			if((candidate_rn2.lgspFlags & IsMatchedFlag << negLevel)==0)
			{
				uint prev__candidate_rn2 = candidate_rn2.lgspFlags & IsMatchedFlag << negLevel;
				candidate_rn2.lgspFlags |= IsMatchedFlag << negLevel;
				foreach(GRGEN_LGSP.LGSPEdge candidate_yde2 in IncidentEdges(candidate_rn2))
				{
					if(candidate_yde2.lgspType.TypeID!=5) {
						continue;
					}
					uint prev__candidate_yde2 = candidate_yde2.lgspFlags & IsMatchedFlag << negLevel;
					candidate_yde2.lgspFlags |= IsMatchedFlag << negLevel;
					GRGEN_LGSP.LGSPNode candidate_n2 = OtherEnd(candidate_yde2, candidate_rn2);
					if((candidate_n2.lgspFlags & IsMatchedFlag << negLevel)==0)
					{
						foreach(GRGEN_LGSP.LGSPEdge candidate_yde1 in IncidentEdges(candidate_rn1))
						{
							if(candidate_yde1.lgspType.TypeID!=5
								|| (candidate_yde1.lgspFlags & IsMatchedFlag << negLevel)!=0
								|| ((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).@AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_yde2).@AxisID * -1) {
								continue;
							}
							GRGEN_LGSP.LGSPNode candidate_n1 = OtherEnd(candidate_yde1, candidate_rn1);
							if((candidate_n1.lgspFlags & IsMatchedFlag << negLevel)!=0
								&& (candidate_n1 == candidate_rn1 || candidate_n1 == candidate_rn2)) {
								continue;
							}
							// independent pattern found 
							matched_independent_realignableXEdge_idpt_2._node_rn1 = candidate_rn1;
							matched_independent_realignableXEdge_idpt_2._node_n1 = candidate_n1;
							matched_independent_realignableXEdge_idpt_2._node_rn2 = candidate_rn2;
							matched_independent_realignableXEdge_idpt_2._node_n2 = candidate_n2;
							matched_independent_realignableXEdge_idpt_2._edge_yde1 = candidate_yde1;
							matched_independent_realignableXEdge_idpt_2._edge_yde2 = candidate_yde2;
							candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_yde2;
							candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn2;
							candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn1;
							return true;
						}
					}
					candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_yde2;
				}
				candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn2;
			}
			candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn1;
			return false;
		}

		/// <summary>
		/// Lower-side check. It succeeds when rn1 and sn1 each have a type-4 edge with no smaller
		/// type-4 AxisID at that node, and both edges share that AxisID. The found elements fill
		/// the idpt_3 scratch match.
		/// </summary>
		private bool FindIndependent3(GRGEN_LGSP.LGSPNode candidate_rn1, GRGEN_LGSP.LGSPNode candidate_sn1, int negLevel)
		{
			GRGEN_LGSP.LGSPNode candidate__node0, candidate__node1;
			GRGEN_LGSP.LGSPEdge candidate_fxde11, candidate_fxde21;
			if(!FindAlignedXEdges(candidate_rn1, candidate_sn1, true, negLevel, out candidate__node0, out candidate__node1, out candidate_fxde11, out candidate_fxde21))
				return false;
			matched_independent_realignableXEdge_idpt_3._node_sn1 = candidate_sn1;
			matched_independent_realignableXEdge_idpt_3._node__node0 = candidate__node0;
			matched_independent_realignableXEdge_idpt_3._node_rn1 = candidate_rn1;
			matched_independent_realignableXEdge_idpt_3._node__node1 = candidate__node1;
			matched_independent_realignableXEdge_idpt_3._edge_fxde11 = candidate_fxde11;
			matched_independent_realignableXEdge_idpt_3._edge_fxde21 = candidate_fxde21;
			return true;
		}

		/// <summary>
		/// Upper-side counterpart: neither edge may have a type-4 edge with a larger AxisID at its
		/// node. Example: rn1 with AxisIDs 3 and 8 and sn1 with AxisIDs 3 and 6 pass
		/// FindIndependent3 on AxisID 3 but fail here, because rn1's top edge (AxisID 8) has no
		/// partner at sn1. myMatch then drops this rn1, sn1 pair.
		/// </summary>
		private bool FindIndependent4(GRGEN_LGSP.LGSPNode candidate_rn1, GRGEN_LGSP.LGSPNode candidate_sn1, int negLevel)
		{
			GRGEN_LGSP.LGSPNode candidate__node0, candidate__node1;
			GRGEN_LGSP.LGSPEdge candidate_fxde11, candidate_fxde21;
			if(!FindAlignedXEdges(candidate_rn1, candidate_sn1, false, negLevel, out candidate__node0, out candidate__node1, out candidate_fxde11, out candidate_fxde21))
				return false;
			matched_independent_realignableXEdge_idpt_4._node_sn1 = candidate_sn1;
			matched_independent_realignableXEdge_idpt_4._node__node0 = candidate__node0;
			matched_independent_realignableXEdge_idpt_4._node_rn1 = candidate_rn1;
			matched_independent_realignableXEdge_idpt_4._node__node1 = candidate__node1;
			matched_independent_realignableXEdge_idpt_4._edge_fxde11 = candidate_fxde11;
			matched_independent_realignableXEdge_idpt_4._edge_fxde21 = candidate_fxde21;
			return true;
		}

		// Finds x-direction edges at rn1 and sn1 with the same axis id, each being the outermost at its node (lower or upper side)
		private static bool FindAlignedXEdges(GRGEN_LGSP.LGSPNode candidate_rn1, GRGEN_LGSP.LGSPNode candidate_sn1, bool lower, int negLevel,
			out GRGEN_LGSP.LGSPNode candidate__node0, out GRGEN_LGSP.LGSPNode candidate__node1,
			out GRGEN_LGSP.LGSPEdge candidate_fxde11, out GRGEN_LGSP.LGSPEdge candidate_fxde21)
		{
			// The outputs are set to null first so they are assigned even when nothing is found;
			// the callers read them only after a true result.
			candidate__node0 = null;
			candidate__node1 = null;
			candidate_fxde11 = null;
			candidate_fxde21 = null;
			// Marks use the caller's level plus one, and HasCloserXEdge goes one level deeper
			// again, so its temporary mark on rn1 or sn1 cannot clash with the marks held here.
			++negLevel;
			uint prev__candidate_sn1 = candidate_sn1.lgspFlags & IsMatchedFlag << negLevel;
			candidate_sn1.lgspFlags |= IsMatchedFlag << negLevel;
			// Fails at once when rn1 equals sn1, because sn1 was just marked.
			if((candidate_rn1.lgspFlags & IsMatchedFlag << negLevel)==0)
			{
				uint prev__candidate_rn1 = candidate_rn1.lgspFlags & IsMatchedFlag << negLevel;
				candidate_rn1.lgspFlags |= IsMatchedFlag << negLevel;
				foreach(GRGEN_LGSP.LGSPEdge candidate_edge21 in IncidentEdges(candidate_rn1))
				{
					if(candidate_edge21.lgspType.TypeID!=4) {
						continue;
					}
					uint prev__candidate_edge21 = candidate_edge21.lgspFlags & IsMatchedFlag << negLevel;
					candidate_edge21.lgspFlags |= IsMatchedFlag << negLevel;
					// Only an edge21 with no closer type-4 edge at rn1 on the chosen side goes on.
					// With lower set, that is an edge holding the minimum AxisID at rn1, and edges
					// tied at the minimum all pass.
					if(!HasCloserXEdge(candidate_rn1, candidate_edge21, lower, negLevel))
					{
						GRGEN_LGSP.LGSPNode candidate_node1 = OtherEnd(candidate_edge21, candidate_rn1);
						// node1, the far end of edge21, must be neither rn1 nor sn1.
						if((candidate_node1.lgspFlags & IsMatchedFlag << negLevel)==0)
						{
							uint prev__candidate_node1 = candidate_node1.lgspFlags & IsMatchedFlag << negLevel;
							candidate_node1.lgspFlags |= IsMatchedFlag << negLevel;
							foreach(GRGEN_LGSP.LGSPEdge candidate_edge11 in IncidentEdges(candidate_sn1))
							{
								// edge11 must differ from the marked edge21 and share its AxisID.
								// Its far end node0 must then differ from sn1, rn1 and node1, and
								// edge11 must also have no closer type-4 edge at sn1 on the same
								// side.
								if(candidate_edge11.lgspType.TypeID!=4
									|| (candidate_edge11.lgspFlags & IsMatchedFlag << negLevel)!=0
									|| ((GRGEN_MODEL.IXDirectionEdge)candidate_edge11).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_edge21).@AxisID) {
									continue;
								}
								GRGEN_LGSP.LGSPNode candidate_node0 = OtherEnd(candidate_edge11, candidate_sn1);
								if((candidate_node0.lgspFlags & IsMatchedFlag << negLevel)!=0) {
									continue;
								}
								if(HasCloserXEdge(candidate_sn1, candidate_edge11, lower, negLevel)) {
									continue;
								}
								// independent pattern found 
								candidate__node0 = candidate_node0;
								candidate__node1 = candidate_node1;
								candidate_fxde11 = candidate_edge11;
								candidate_fxde21 = candidate_edge21;
								candidate_node1.lgspFlags = candidate_node1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_node1;
								candidate_edge21.lgspFlags = candidate_edge21.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_edge21;
								candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn1;
								candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn1;
								return true;
							}
							candidate_node1.lgspFlags = candidate_node1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_node1;
						}
					}
					candidate_edge21.lgspFlags = candidate_edge21.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_edge21;
				}
				candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_rn1;
			}
			candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(IsMatchedFlag << negLevel) | prev__candidate_sn1;
			return false;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Casts the environment to the LGSP type, so passing any other IActionExecutionEnvironment
		/// throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_realignableXEdge.IMatch_realignableXEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Applies Modify to each given match in enumeration order; no new search runs between the
		/// rewrites.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge> matches)
		{
			foreach(Rule_realignableXEdge.IMatch_realignableXEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; false means the pattern was not found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// A maxMatches above zero caps the search, while zero or less rewrites every match found.
		/// All matches are collected before any Modify runs.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_realignableXEdge.IMatch_realignableXEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Matches one occurrence and rewrites it, repeating until a search finds none, and returns
		/// true even when nothing was applied. Each new search sees the graph as changed by the
		/// previous rewrite, so the loop ends only once the rewrites leave the pattern unmatched.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) break;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the first search finds nothing, so true means at
		/// least one rewrite took place.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies the rule at most max times, one match per search. Running out of matches after i
		/// rewrites returns i &gt;= min: with min 2 and max 5, three rewrites followed by no match
		/// give true, while one rewrite gives false. Reaching max returns true, and a max of 0 or
		/// less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i=0; i<max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// The parameters are ignored because this rule takes none.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_realignableXEdge.IMatch_realignableXEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_realignableXEdge.IMatch_realignableXEdge>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The interface variants report success with the empty ReturnArray and failure with null,
		/// so callers must test for null rather than for length.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
		/// <summary>
		/// The parameter overloads here and below drop their parameters and call the parameterless
		/// versions.
		/// </summary>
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
