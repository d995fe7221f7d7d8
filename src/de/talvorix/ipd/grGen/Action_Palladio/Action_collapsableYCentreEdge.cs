/*
 * Picks out type-5 edges yde on axis 0 between two distinct type-9 nodes rcn1 and rcn2, and pairs
 * each with every status node in state LAYOUT. A pair must also pass three independent checks.
 * idpt_0 wants an x edge at rcn1 on a smaller axis than an x edge at rcn2. idpt_1 and idpt_2 each
 * want y edges at rcn1 and rcn2 on a shared axis that is the lowest, respectively highest, y axis
 * at each node, which matchNegative_yEdgeAxis tests. Each check stops at its first witness, writes
 * it into working match objects held in fields, and the finished match takes those over. Every
 * nested search raises negLevel by one, so its IS_MATCHED bits never clash with its caller's.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Matcher for collapsableYCentreEdge: the same search as grappa_rule_collapseYCentreEdge, used
	/// to tell whether any centre edge can be collapsed.
	/// </summary>
	public class Action_collapsableYCentreEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_collapsableYCentreEdge
	{
		/// <summary>
		/// Shared singleton rule pattern that supplies the pattern graph and performs every
		/// rewrite.
		/// </summary>
		public Rule_collapsableYCentreEdge _rulePattern;
		/// <summary>
		/// One list for all calls, emptied at the start of each search, so a returned result is
		/// overwritten by the next search on this instance.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge, Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> matches;

		public Action_collapsableYCentreEdge()
		{
			_rulePattern = Rule_collapsableYCentreEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge, Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "collapsableYCentreEdge"; } }
		private static Action_collapsableYCentreEdge instance = new Action_collapsableYCentreEdge();
		public static Action_collapsableYCentreEdge Instance { get { return instance; } }

		/// <summary>
		/// Every Match and Apply path calls through DynamicMatch, so replacing it swaps the matcher
		/// for all of them; maxMatches &lt;= 0 means no limit.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Base mark bit, shifted by negLevel: the main search uses bit 0, and each nested check
		/// uses one bit higher than its caller.
		/// </summary>
		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;
		/// <summary>
		/// Working objects for the three independent parts. They persist between searches, so only
		/// their contents right after a successful check are meaningful.
		/// </summary>
		Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge_idpt_0 matched_independent_collapsableYCentreEdge_idpt_0 = new Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge_idpt_0();
		Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge_idpt_1 matched_independent_collapsableYCentreEdge_idpt_1 = new Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge_idpt_1();
		Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge_idpt_2 matched_independent_collapsableYCentreEdge_idpt_2 = new Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge_idpt_2();

		/// <summary>
		/// Searches yde first, then its two ends, then the three independent checks, and last the
		/// status node. One fitting yde with k LAYOUT nodes gives k matches per direction, all
		/// carrying the same independent witnesses.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			// Lookup yde
			int type_id_candidate_yde = 5;
			GRGEN_LGSP.LGSPEdge head_candidate_yde = graph.edgesByTypeHeads[type_id_candidate_yde];
			// Circular type list with a sentinel head; with no type-5 edges the loop body never
			// runs and the result is empty.
			for(GRGEN_LGSP.LGSPEdge candidate_yde = head_candidate_yde.lgspTypeNext; candidate_yde != head_candidate_yde; candidate_yde = candidate_yde.lgspTypeNext)
			{
				// Condition yde.AxisID == 0
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde).@AxisID != 0) {
					continue;
				}
				// Each mark saves the prior bit first, and every exit path restores the marks in
				// reverse order of setting, so a skipped candidate leaves no bit behind.
				uint prev__candidate_yde = candidate_yde.lgspFlags & (IS_MATCHED << negLevel);
				candidate_yde.lgspFlags |= IS_MATCHED << negLevel;
				// Implicit rcn1 and rcn2 from yde, both directions
				for(int direction_yde = 0; direction_yde < 2; ++direction_yde)
				{
					// Direction 0 binds rcn1 to the source and direction 1 to the target. Both
					// directions matter because idpt_0 compares rcn1's axis against rcn2's and so
					// can pass one way round only.
					GRGEN_LGSP.LGSPNode candidate_rcn1 = direction_yde == 0 ? candidate_yde.lgspSource : candidate_yde.lgspTarget;
					if(candidate_rcn1.lgspType.TypeID != 9) {
						continue;
					}
					uint prev__candidate_rcn1 = candidate_rcn1.lgspFlags & (IS_MATCHED << negLevel);
					candidate_rcn1.lgspFlags |= IS_MATCHED << negLevel;
					GRGEN_LGSP.LGSPNode candidate_rcn2 = candidate_rcn1 == candidate_yde.lgspSource ? candidate_yde.lgspTarget : candidate_yde.lgspSource;
					// A self-loop yde has rcn2 equal to the already marked rcn1 and is rejected
					// here.
					if(candidate_rcn2.lgspType.TypeID != 9 || (candidate_rcn2.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
						candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn1;
						continue;
					}
					// rcn2 is marked only after it passed the checks above, so the failure path
					// just before this restores rcn1 alone.
					uint prev__candidate_rcn2 = candidate_rcn2.lgspFlags & (IS_MATCHED << negLevel);
					candidate_rcn2.lgspFlags |= IS_MATCHED << negLevel;
					// independent idpt_0
					if(!matchIndependent_idpt_0(negLevel, candidate_rcn1, candidate_rcn2))
					{
						candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn2;
						candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn1;
						continue;
					}
					// independent idpt_1
					GRGEN_LGSP.LGSPNode idpt__node0;
					GRGEN_LGSP.LGSPNode idpt__node1;
					GRGEN_LGSP.LGSPEdge idpt_fyde11;
					GRGEN_LGSP.LGSPEdge idpt_fyde21;
					// idpt_1 asks for the lowest shared y axis. Its out values land in locals and
					// are copied into the idpt_1 working object only on success.
					if(!matchIndependent_fyde(negLevel, candidate_rcn1, candidate_rcn2, true, out idpt__node0, out idpt__node1, out idpt_fyde11, out idpt_fyde21))
					{
						candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn2;
						candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn1;
						continue;
					}
					matched_independent_collapsableYCentreEdge_idpt_1._node_rcn1 = candidate_rcn1;
					matched_independent_collapsableYCentreEdge_idpt_1._node__node0 = idpt__node0;
					matched_independent_collapsableYCentreEdge_idpt_1._node_rcn2 = candidate_rcn2;
					matched_independent_collapsableYCentreEdge_idpt_1._node__node1 = idpt__node1;
					matched_independent_collapsableYCentreEdge_idpt_1._edge_fyde11 = idpt_fyde11;
					matched_independent_collapsableYCentreEdge_idpt_1._edge_fyde21 = idpt_fyde21;
					// independent idpt_2
					if(!matchIndependent_fyde(negLevel, candidate_rcn1, candidate_rcn2, false, out idpt__node0, out idpt__node1, out idpt_fyde11, out idpt_fyde21))
					{
						candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn2;
						candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn1;
						continue;
					}
					matched_independent_collapsableYCentreEdge_idpt_2._node_rcn1 = candidate_rcn1;
					matched_independent_collapsableYCentreEdge_idpt_2._node__node0 = idpt__node0;
					matched_independent_collapsableYCentreEdge_idpt_2._node_rcn2 = candidate_rcn2;
					matched_independent_collapsableYCentreEdge_idpt_2._node__node1 = idpt__node1;
					matched_independent_collapsableYCentreEdge_idpt_2._edge_fyde11 = idpt_fyde11;
					matched_independent_collapsableYCentreEdge_idpt_2._edge_fyde21 = idpt_fyde21;
					// Lookup s
					int type_id_candidate_s = 1;
					// Checked last and unrelated to the other elements. With no LAYOUT status
					// node, all earlier work for this yde yields no match.
					GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
					for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
					{
						if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.@LAYOUT) {
							continue;
						}
						Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge match = matches.GetNextUnfilledPosition();
						match._node_rcn1 = candidate_rcn1;
						match._node_rcn2 = candidate_rcn2;
						match._node_s = candidate_s;
						match._edge_yde = candidate_yde;
						// The filled independent matches go to this match, and copies take over as
						// the working objects, so later searches cannot change matches already stored.
						match._idpt_0 = matched_independent_collapsableYCentreEdge_idpt_0; matched_independent_collapsableYCentreEdge_idpt_0 = new Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge_idpt_0(matched_independent_collapsableYCentreEdge_idpt_0); match._idpt_0.SetMatchOfEnclosingPattern(match);
						match._idpt_1 = matched_independent_collapsableYCentreEdge_idpt_1; matched_independent_collapsableYCentreEdge_idpt_1 = new Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge_idpt_1(matched_independent_collapsableYCentreEdge_idpt_1); match._idpt_1.SetMatchOfEnclosingPattern(match);
						match._idpt_2 = matched_independent_collapsableYCentreEdge_idpt_2; matched_independent_collapsableYCentreEdge_idpt_2 = new Rule_collapsableYCentreEdge.Match_collapsableYCentreEdge_idpt_2(matched_independent_collapsableYCentreEdge_idpt_2); match._idpt_2.SetMatchOfEnclosingPattern(match);
						matches.PositionWasFilledFixIt();
						// if enough matches were found, we leave
						if(maxMatches > 0 && matches.Count >= maxMatches)
						{
							// On the early exit, the list heads move relative to the found
							// elements, which changes only where the next search begins. All three
							// level-0 marks are cleared before returning.
							graph.MoveHeadAfter(candidate_s);
							graph.MoveHeadAfter(candidate_yde);
							candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn2;
							candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn1;
							candidate_yde.lgspFlags = candidate_yde.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_yde;
							return matches;
						}
					}
					// After all status nodes are tried, the pair's marks are cleared so the nodes
					// can bind again in the other direction or with another yde.
					candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn2;
					candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn1;
				}
				candidate_yde.lgspFlags = candidate_yde.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_yde;
			}
			return matches;
		}

		// Independent idpt_0: an X edge xde1 at rcn1 on a lower row than an X edge xde2 at rcn2
		private bool matchIndependent_idpt_0(int negLevel, GRGEN_LGSP.LGSPNode candidate_rcn1, GRGEN_LGSP.LGSPNode candidate_rcn2)
		{
			// Works one mark level above the caller. Marking rcn1 and rcn2 at this level keeps n1
			// and n2 from binding to either of them. The method stops at the first fitting pair
			// and writes it into the idpt_0 working field, which is why it is not static.
			++negLevel;
			uint prev_idpt__candidate_rcn1 = candidate_rcn1.lgspFlags & (IS_MATCHED << negLevel);
			candidate_rcn1.lgspFlags |= IS_MATCHED << negLevel;
			// At this level only rcn2 equal to rcn1 can already carry the bit, because the
			// caller's marks use the level below.
			if((candidate_rcn2.lgspFlags & (IS_MATCHED << negLevel)) != 0)
			{
				candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn1;
				return false;
			}
			uint prev_idpt__candidate_rcn2 = candidate_rcn2.lgspFlags & (IS_MATCHED << negLevel);
			candidate_rcn2.lgspFlags |= IS_MATCHED << negLevel;
			// xde2 is the outer loop, so for each x edge at rcn2 every x edge at rcn1 is tried.
			// Example: rcn1 with x edges on axes 2 and 4 and rcn2 with one on axis 3 pass at the
			// pair (2, 3). If rcn2's only x edge were on axis 1, nothing would pass.
			for(int direction_xde2 = 0; direction_xde2 < 2; ++direction_xde2)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_xde2 = direction_xde2 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
				if(head_candidate_xde2 == null)
					continue;
				GRGEN_LGSP.LGSPEdge candidate_xde2 = head_candidate_xde2;
				do
				{
					if(candidate_xde2.lgspType.TypeID != 4) { // XDirectionEdge
						continue;
					}
					// n2 may be any node but the two rooms; n1 and n2 may coincide.
					GRGEN_LGSP.LGSPNode candidate_n2 = candidate_rcn2 == candidate_xde2.lgspSource ? candidate_xde2.lgspTarget : candidate_xde2.lgspSource;
					if((candidate_n2.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
						continue;
					}
					for(int direction_xde1 = 0; direction_xde1 < 2; ++direction_xde1)
					{
						GRGEN_LGSP.LGSPEdge head_candidate_xde1 = direction_xde1 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
						if(head_candidate_xde1 == null)
							continue;
						GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1;
						do
						{
							if(candidate_xde1.lgspType.TypeID != 4) { // XDirectionEdge
								continue;
							}
							GRGEN_LGSP.LGSPNode candidate_n1 = candidate_rcn1 == candidate_xde1.lgspSource ? candidate_xde1.lgspTarget : candidate_xde1.lgspSource;
							if((candidate_n1.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
								continue;
							}
							// Condition xde1.AxisID < xde2.AxisID
							if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).@AxisID < ((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).@AxisID)) {
								continue;
							}
							matched_independent_collapsableYCentreEdge_idpt_0._node_rcn1 = candidate_rcn1;
							matched_independent_collapsableYCentreEdge_idpt_0._node_n1 = candidate_n1;
							matched_independent_collapsableYCentreEdge_idpt_0._node_rcn2 = candidate_rcn2;
							matched_independent_collapsableYCentreEdge_idpt_0._node_n2 = candidate_n2;
							matched_independent_collapsableYCentreEdge_idpt_0._edge_xde1 = candidate_xde1;
							matched_independent_collapsableYCentreEdge_idpt_0._edge_xde2 = candidate_xde2;
							// Success restores both marks before returning, just as the failure
							// path at the end does.
							candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn2;
							candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn1;
							return true;
						}
						while((candidate_xde1 = direction_xde1 == 0 ? candidate_xde1.lgspInNext : candidate_xde1.lgspOutNext) != head_candidate_xde1);
					}
				}
				while((candidate_xde2 = direction_xde2 == 0 ? candidate_xde2.lgspInNext : candidate_xde2.lgspOutNext) != head_candidate_xde2);
			}
			candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn2;
			candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn1;
			return false;
		}

		// Independents idpt_1 (lowest == true) and idpt_2 (lowest == false): a Y edge fyde21 at rcn2
		// and a Y edge fyde11 at rcn1 on the same axis, each without a Y edge on a smaller (resp.
		// greater) axis at its room.
		private static bool matchIndependent_fyde(int negLevel, GRGEN_LGSP.LGSPNode candidate_rcn1, GRGEN_LGSP.LGSPNode candidate_rcn2, bool lowest,
			out GRGEN_LGSP.LGSPNode node__node0, out GRGEN_LGSP.LGSPNode node__node1, out GRGEN_LGSP.LGSPEdge edge_fyde11, out GRGEN_LGSP.LGSPEdge edge_fyde21)
		{
			// The out values stay null unless a witness is found, and the caller reads them only
			// when true is returned.
			node__node0 = null;
			node__node1 = null;
			edge_fyde11 = null;
			edge_fyde21 = null;
			// negLevel is a copy, so raising it affects only this call and the negative checks it
			// starts, which raise it once more.
			++negLevel;
			uint prev_idpt__candidate_rcn1 = candidate_rcn1.lgspFlags & (IS_MATCHED << negLevel);
			candidate_rcn1.lgspFlags |= IS_MATCHED << negLevel;
			if((candidate_rcn2.lgspFlags & (IS_MATCHED << negLevel)) != 0)
			{
				candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn1;
				return false;
			}
			uint prev_idpt__candidate_rcn2 = candidate_rcn2.lgspFlags & (IS_MATCHED << negLevel);
			candidate_rcn2.lgspFlags |= IS_MATCHED << negLevel;
			for(int direction_fyde21 = 0; direction_fyde21 < 2; ++direction_fyde21)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_fyde21 = direction_fyde21 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
				if(head_candidate_fyde21 == null)
					continue;
				GRGEN_LGSP.LGSPEdge candidate_fyde21 = head_candidate_fyde21;
				do
				{
					if(candidate_fyde21.lgspType.TypeID != 5) { // YDirectionEdge
						continue;
					}
					// fyde21 is marked so that fyde11 cannot be the same edge. Because rcn1 and
					// rcn2 are marked, neither y edge may be a self-loop or join the two nodes of
					// the pair.
					uint prev_idpt__candidate_fyde21 = candidate_fyde21.lgspFlags & (IS_MATCHED << negLevel);
					candidate_fyde21.lgspFlags |= IS_MATCHED << negLevel;
					// A fyde21 with some y edge at rcn2 on a lower axis (or, with lowest false, a
					// higher one) is dropped before any search at rcn1.
					if(!matchNegative_yEdgeAxis(negLevel, candidate_rcn2, candidate_fyde21, lowest))
					{
						GRGEN_LGSP.LGSPNode candidate__node1 = candidate_rcn2 == candidate_fyde21.lgspSource ? candidate_fyde21.lgspTarget : candidate_fyde21.lgspSource;
						if((candidate__node1.lgspFlags & (IS_MATCHED << negLevel)) == 0)
						{
							// Marking node1 forces node0, the far end of fyde11, to be a different
							// node.
							uint prev_idpt__candidate__node1 = candidate__node1.lgspFlags & (IS_MATCHED << negLevel);
							candidate__node1.lgspFlags |= IS_MATCHED << negLevel;
							for(int direction_fyde11 = 0; direction_fyde11 < 2; ++direction_fyde11)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_fyde11 = direction_fyde11 == 0 ? candidate_rcn1.lgspInhead : candidate_rcn1.lgspOuthead;
								if(head_candidate_fyde11 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_fyde11 = head_candidate_fyde11;
								do
								{
									if(candidate_fyde11.lgspType.TypeID != 5) { // YDirectionEdge
										continue;
									}
									if((candidate_fyde11.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
										continue;
									}
									// Condition fyde11.AxisID == fyde21.AxisID
									if(((GRGEN_MODEL.IYDirectionEdge)candidate_fyde11).@AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_fyde21).@AxisID) {
										continue;
									}
									GRGEN_LGSP.LGSPNode candidate__node0 = candidate_rcn1 == candidate_fyde11.lgspSource ? candidate_fyde11.lgspTarget : candidate_fyde11.lgspSource;
									if((candidate__node0.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
										continue;
									}
									// Same extremal test at rcn1, so fyde11 and fyde21 share one
									// axis that is the minimum (or maximum) y axis at both nodes.
									if(matchNegative_yEdgeAxis(negLevel, candidate_rcn1, candidate_fyde11, lowest)) {
										continue;
									}
									node__node0 = candidate__node0;
									node__node1 = candidate__node1;
									edge_fyde11 = candidate_fyde11;
									edge_fyde21 = candidate_fyde21;
									// All four marks are restored in reverse order of setting
									// before returning true.
									candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate__node1;
									candidate_fyde21.lgspFlags = candidate_fyde21.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_fyde21;
									candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn2;
									candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn1;
									return true;
								}
								while((candidate_fyde11 = direction_fyde11 == 0 ? candidate_fyde11.lgspInNext : candidate_fyde11.lgspOutNext) != head_candidate_fyde11);
							}
							candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate__node1;
						}
					}
					candidate_fyde21.lgspFlags = candidate_fyde21.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_fyde21;
				}
				while((candidate_fyde21 = direction_fyde21 == 0 ? candidate_fyde21.lgspInNext : candidate_fyde21.lgspOutNext) != head_candidate_fyde21);
			}
			// No pair of y edges fits, so both marks are restored and the out values stay null.
			candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn2;
			candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev_idpt__candidate_rcn1;
			return false;
		}

		// Negative: a Y edge at node whose axis is smaller (resp. greater) than the one of reference,
		// leading to another node
		private static bool matchNegative_yEdgeAxis(int negLevel, GRGEN_LGSP.LGSPNode node, GRGEN_LGSP.LGSPEdge reference, bool lowest)
		{
			// Runs one level above its caller and marks only node, so a counted edge may lead to
			// any node except node itself, and self-loops are ignored.
			++negLevel;
			uint prev_neg__node = node.lgspFlags & (IS_MATCHED << negLevel);
			node.lgspFlags |= IS_MATCHED << negLevel;
			bool found = false;
			// The search stops at the first qualifying edge, because the negative needs only to
			// know whether one exists.
			for(int direction_neg = 0; direction_neg < 2 && !found; ++direction_neg)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_neg = direction_neg == 0 ? node.lgspInhead : node.lgspOuthead;
				if(head_candidate_neg == null)
					continue;
				GRGEN_LGSP.LGSPEdge candidate_neg = head_candidate_neg;
				do
				{
					if(candidate_neg.lgspType.TypeID != 5) { // YDirectionEdge
						continue;
					}
					int axis = ((GRGEN_MODEL.IYDirectionEdge)candidate_neg).@AxisID;
					int referenceAxis = ((GRGEN_MODEL.IYDirectionEdge)reference).@AxisID;
					// The comparison is strict, so the reference edge and any edge on the same
					// axis never count. Example: y edges on axes 1, 3 and 4 with reference axis 3
					// make lowest true return true via axis 1 and lowest false via axis 4. With
					// axes 3 and 4 only, lowest true returns false.
					if(lowest ? axis >= referenceAxis : axis <= referenceAxis) {
						continue;
					}
					GRGEN_LGSP.LGSPNode candidate_neg_other = node == candidate_neg.lgspSource ? candidate_neg.lgspTarget : candidate_neg.lgspSource;
					if((candidate_neg_other.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
						continue;
					}
					found = true;
				}
				while(!found && (candidate_neg = direction_neg == 0 ? candidate_neg.lgspInNext : candidate_neg.lgspOutNext) != head_candidate_neg);
			}
			// Only node was marked here, so restoring its bit leaves the flags as they were on
			// entry.
			node.lgspFlags = node.lgspFlags & ~(IS_MATCHED << negLevel) | prev_neg__node;
			return found;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> matches)
		{
			foreach(Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches with limit 1 and rewrites the first match; it returns false when no pair passes
		/// every check.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are found before any rewrite, so a later match may refer to elements an
		/// earlier rewrite has already changed.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Returns true as soon as a search finds nothing, so it never returns false, and it ends
		/// only once the rewrites leave nothing to match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Example with min 1 and max 3: no match on the first search returns false; a match on
		/// every search gives three rewrites and returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The rule has no inputs, so parameters is never read and may be null.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Success gives the empty ReturnArray and failure gives null; the params overloads ignore
		/// their arguments.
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
