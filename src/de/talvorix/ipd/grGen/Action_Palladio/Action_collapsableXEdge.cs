/*
 * Searches the host graph for a pair of X-direction edges on the same axis plus a node whose State
 * is LAYOUT, and applies the rule's modification to what it finds. myMatch walks every edge of
 * type 4 as xde1, in both orientations. It requires the fxde independents at rn1/sn1, then walks a
 * second same-axis edge xde2, requires the Y-edge independents at rn1/rn2 and sn1/sn2, and records
 * one match per qualifying LAYOUT node. While searching, elements are marked with the IS_MATCHED
 * bit shifted by a nesting level, and the previous bit is restored on every exit path. All Apply
 * and Modify entry points run DynamicMatch and then Rule_collapsableXEdge.Modify, and they share
 * the matches list and four independent-match buffers held by the one static Instance.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// One object of this class serves as the action for the collapsableXEdge rule. Its matching
	/// state lives in instance fields, so every call on the same object reuses that state.
	/// </summary>
	public class Action_collapsableXEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_collapsableXEdge
	{
		/// <summary>
		/// Wires the rule pattern and its pattern graph, points DynamicMatch at myMatch, and
		/// creates the reusable match list bound to this action.
		/// </summary>
		public Action_collapsableXEdge()
		{
			_rulePattern = Rule_collapsableXEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every Match and Apply variant calls through this delegate, so assigning another
			// matcher here redirects all of them at once.
			DynamicMatch = myMatch;
			// The array is empty because the rule yields no output values; the same array object
			// is handed back on every successful Modify or Apply.
			ReturnArray = new object[0];
			// Created once and refilled by each myMatch call, so a returned result stays valid
			// only until the next search on this action.
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_collapsableXEdge.Match_collapsableXEdge, Rule_collapsableXEdge.IMatch_collapsableXEdge>(this);
		}

		public Rule_collapsableXEdge _rulePattern;
		private GRGEN_LGSP.LGSPMatchesList<Rule_collapsableXEdge.Match_collapsableXEdge, Rule_collapsableXEdge.IMatch_collapsableXEdge> matches;

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "collapsableXEdge"; } }

		/// <summary>
		/// Built during type initialisation; callers of Instance share its matches list and
		/// independent buffers.
		/// </summary>
		private static Action_collapsableXEdge instance = new Action_collapsableXEdge();
		public static Action_collapsableXEdge Instance { get { return instance; } }

		/// <summary>
		/// maxMatches bounds the number of matches collected; a value of zero or less means no
		/// bound, as myMatch checks maxMatches &gt; 0.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Buffers that the independent checks fill while searching. When a match is recorded it
		/// takes these objects, and copies replace them for later matches.
		/// </summary>
		Rule_collapsableXEdge.Match_collapsableXEdge_idpt_0 matched_independent_collapsableXEdge_idpt_0 = new Rule_collapsableXEdge.Match_collapsableXEdge_idpt_0();
		Rule_collapsableXEdge.Match_collapsableXEdge_idpt_1 matched_independent_collapsableXEdge_idpt_1 = new Rule_collapsableXEdge.Match_collapsableXEdge_idpt_1();
		Rule_collapsableXEdge.Match_collapsableXEdge_idpt_2 matched_independent_collapsableXEdge_idpt_2 = new Rule_collapsableXEdge.Match_collapsableXEdge_idpt_2();
		Rule_collapsableXEdge.Match_collapsableXEdge_idpt_3 matched_independent_collapsableXEdge_idpt_3 = new Rule_collapsableXEdge.Match_collapsableXEdge_idpt_3();
		/// <summary>
		/// Nested searches bind xde1, rn1 and sn1, then xde2, rn2 and sn2, then s. Each candidate
		/// is pruned as early as its checks allow, and all bound elements plus the four independent
		/// buffers are copied into one match per LAYOUT node s.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing drops the results of the previous call, because the same list object is
			// returned each time.
			matches.Clear();
			// Level 0 is the main pattern. Independent checks use level 1 and the nested negative
			// uses level 2, so each uses its own flag bit and their marks do not disturb one
			// another.
			int negLevel = 0;
			// Lookup xde1
			int type_id_candidate_xde1 = 4;
			// The type list is circular with a head sentinel: the walk starts after the head and
			// stops on returning to it, so the head itself is never a candidate.
			GRGEN_LGSP.LGSPEdge head_candidate_xde1 = graph.edgesByTypeHeads[type_id_candidate_xde1];
			for(GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1.lgspTypeNext; candidate_xde1 != head_candidate_xde1; candidate_xde1 = candidate_xde1.lgspTypeNext)
			{
				uint prev__candidate_xde1;
				// Keeps only this level's bit of the old flags so that the exact previous state
				// can be put back when xde1 is left.
				prev__candidate_xde1 = candidate_xde1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				candidate_xde1.lgspFlags = candidate_xde1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				// Each edge is tried in both orientations. For an edge a→b, run 0 binds rn1=a and
				// sn1=b, and run 1 binds rn1=b and sn1=a.
				for(int direction_run_0 = 0; direction_run_0 < 2; ++direction_run_0)
				{
					// Implicit source or target rn1 from xde1
					GRGEN_LGSP.LGSPNode candidate_rn1 = direction_run_0 == 0 ? candidate_xde1.lgspSource : candidate_xde1.lgspTarget;
					// Only nodes whose type ID is 8 or 9 may play rn1; any other type skips this
					// orientation before anything is marked.
					if(candidate_rn1.lgspType.TypeID != 8 && candidate_rn1.lgspType.TypeID != 9) {
						continue;
					}
					uint prev__candidate_rn1;
					prev__candidate_rn1 = candidate_rn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					// Implicit other end sn1 from xde1
					GRGEN_LGSP.LGSPNode candidate_sn1 = candidate_rn1 == candidate_xde1.lgspSource ? candidate_xde1.lgspTarget : candidate_xde1.lgspSource;
					if((candidate_sn1.lgspType.TypeID != 8 && candidate_sn1.lgspType.TypeID != 9)
						|| (candidate_sn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)
					{
						// Restore idiom used throughout: with bit = IS_MATCHED << negLevel, (flags
						// & ~bit) | prev clears the bit and ORs back its saved value. If prev was
						// 0 the bit ends clear, and if it was already set it stays set.
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn1;
						continue;
					}
					uint prev__candidate_sn1;
					prev__candidate_sn1 = candidate_sn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					// independent idpt_2
					GRGEN_LGSP.LGSPNode idpt__node0;
					GRGEN_LGSP.LGSPNode idpt__node1;
					GRGEN_LGSP.LGSPEdge idpt_fxde11;
					GRGEN_LGSP.LGSPEdge idpt_fxde21;
					// With smaller true, this is the idpt_2 check: X edges at rn1 and sn1 on a
					// shared axis with no further X edge of smaller axis at either node. The out
					// values are null when it fails.
					if(!matchIndependent_fxde(negLevel, candidate_rn1, candidate_sn1, true, out idpt__node0, out idpt__node1, out idpt_fxde11, out idpt_fxde21))
					{
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_sn1;
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn1;
						continue;
					}
					// The out locals are reused by the idpt_3 call below, so idpt_2's elements
					// must be copied into its buffer now.
					matched_independent_collapsableXEdge_idpt_2._node_rn1 = candidate_rn1;
					matched_independent_collapsableXEdge_idpt_2._node__node0 = idpt__node0;
					matched_independent_collapsableXEdge_idpt_2._node_sn1 = candidate_sn1;
					matched_independent_collapsableXEdge_idpt_2._node__node1 = idpt__node1;
					matched_independent_collapsableXEdge_idpt_2._edge_fxde11 = idpt_fxde11;
					matched_independent_collapsableXEdge_idpt_2._edge_fxde21 = idpt_fxde21;
					// independent idpt_3
					if(!matchIndependent_fxde(negLevel, candidate_rn1, candidate_sn1, false, out idpt__node0, out idpt__node1, out idpt_fxde11, out idpt_fxde21))
					{
						// A failed idpt_3 unwinds sn1 and rn1 in reverse order of marking; xde1
						// stays marked until the orientation loop ends.
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_sn1;
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn1;
						continue;
					}
					// These are idpt_3's results from the second call, with the greater-axis
					// variant, which overwrote the shared out locals.
					matched_independent_collapsableXEdge_idpt_3._node_rn1 = candidate_rn1;
					matched_independent_collapsableXEdge_idpt_3._node__node0 = idpt__node0;
					matched_independent_collapsableXEdge_idpt_3._node_sn1 = candidate_sn1;
					matched_independent_collapsableXEdge_idpt_3._node__node1 = idpt__node1;
					matched_independent_collapsableXEdge_idpt_3._edge_fxde11 = idpt_fxde11;
					matched_independent_collapsableXEdge_idpt_3._edge_fxde21 = idpt_fxde21;
					// Lookup xde2
					int type_id_candidate_xde2 = 4;
					// xde2 comes from the same edge-type list as xde1, so both loops walk the same
					// circular list independently.
					GRGEN_LGSP.LGSPEdge head_candidate_xde2 = graph.edgesByTypeHeads[type_id_candidate_xde2];
					for(GRGEN_LGSP.LGSPEdge candidate_xde2 = head_candidate_xde2.lgspTypeNext; candidate_xde2 != head_candidate_xde2; candidate_xde2 = candidate_xde2.lgspTypeNext)
					{
						// xde1 is marked at this level, so this skip guarantees xde2 is a
						// different edge.
						if((candidate_xde2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
							continue;
						}
						// Both edges must carry equal AxisID values, e.g. 2 and 2; axes 2 and -2
						// do not pair here.
						if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).AxisID) {
							continue;
						}
						for(int direction_run_1 = 0; direction_run_1 < 2; ++direction_run_1)
						{
							// Implicit source or target rn2 from xde2
							GRGEN_LGSP.LGSPNode candidate_rn2 = direction_run_1 == 0 ? candidate_xde2.lgspSource : candidate_xde2.lgspTarget;
							if(candidate_rn2.lgspType.TypeID != 8 && candidate_rn2.lgspType.TypeID != 9) {
								continue;
							}
							// rn2 is rejected if it is rn1 or sn1, the only nodes marked at level
							// 0 so far.
							if((candidate_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
								continue;
							}
							uint prev__candidate_rn2;
							prev__candidate_rn2 = candidate_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							candidate_rn2.lgspFlags = candidate_rn2.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							// independent idpt_1
							if(!matchIndependent_idpt_1(negLevel, candidate_rn1, candidate_rn2))
							{
								// idpt_1 needs only rn1 and rn2, so it is tested before sn2 is
								// derived; on failure only rn2's bit has to be undone.
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn2;
								continue;
							}
							// Implicit other end sn2 from xde2
							GRGEN_LGSP.LGSPNode candidate_sn2 = candidate_rn2 == candidate_xde2.lgspSource ? candidate_xde2.lgspTarget : candidate_xde2.lgspSource;
							// sn2 obeys the same type 8 or 9 rule as the other three end nodes.
							if(candidate_sn2.lgspType.TypeID != 8 && candidate_sn2.lgspType.TypeID != 9) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn2;
								continue;
							}
							// sn2 is rejected only when it equals rn1 or rn2. It may coincide with
							// sn1, which is also marked, because the second clause limits the
							// rejection to those two nodes.
							if((candidate_sn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0
								&& (candidate_sn2 == candidate_rn1 || candidate_sn2 == candidate_rn2))
							{
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn2;
								continue;
							}
							// independent idpt_0
							if(!matchIndependent_idpt_0(negLevel, candidate_sn1, candidate_sn2))
							{
								// idpt_0 fills its buffer from sn1 and sn2 and marks nothing at
								// level 0, so failure again only needs rn2 restored.
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn2;
								continue;
							}
							// Lookup s
							int type_id_candidate_s = 1;
							// s has no edge tying it to the other elements, so every node of type
							// 1 is visited for each accepted combination of the two edges.
							GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
							for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
							{
								// Each type-1 node is read through IStatusNode, and only those in
								// LAYOUT state qualify. Two such nodes therefore produce two
								// matches sharing every other element.
								if(((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.LAYOUT) {
									continue;
								}
								// Takes a slot from the reused list; it is committed by
								// PositionWasFilledFixIt before the count is checked.
								Rule_collapsableXEdge.Match_collapsableXEdge match = matches.GetNextUnfilledPosition();
								match._node_sn1 = candidate_sn1;
								match._node_rn1 = candidate_rn1;
								match._node_sn2 = candidate_sn2;
								match._node_rn2 = candidate_rn2;
								match._node_s = candidate_s;
								match._edge_xde1 = candidate_xde1;
								match._edge_xde2 = candidate_xde2;
								// The match keeps the filled buffer, and the field gets a copy
								// made from it. Later matches then get their own objects, and the
								// copy still holds the current values in case no independent check
								// runs again before the next s.
								match._idpt_0 = matched_independent_collapsableXEdge_idpt_0; matched_independent_collapsableXEdge_idpt_0 = new Rule_collapsableXEdge.Match_collapsableXEdge_idpt_0(matched_independent_collapsableXEdge_idpt_0); match._idpt_0.SetMatchOfEnclosingPattern(match);
								match._idpt_1 = matched_independent_collapsableXEdge_idpt_1; matched_independent_collapsableXEdge_idpt_1 = new Rule_collapsableXEdge.Match_collapsableXEdge_idpt_1(matched_independent_collapsableXEdge_idpt_1); match._idpt_1.SetMatchOfEnclosingPattern(match);
								match._idpt_2 = matched_independent_collapsableXEdge_idpt_2; matched_independent_collapsableXEdge_idpt_2 = new Rule_collapsableXEdge.Match_collapsableXEdge_idpt_2(matched_independent_collapsableXEdge_idpt_2); match._idpt_2.SetMatchOfEnclosingPattern(match);
								match._idpt_3 = matched_independent_collapsableXEdge_idpt_3; matched_independent_collapsableXEdge_idpt_3 = new Rule_collapsableXEdge.Match_collapsableXEdge_idpt_3(matched_independent_collapsableXEdge_idpt_3); match._idpt_3.SetMatchOfEnclosingPattern(match);
								// Committing here makes this match part of matches.Count for the
								// limit test below.
								matches.PositionWasFilledFixIt();
								// With maxMatches 1, as used by Apply, the first LAYOUT node found
								// ends the whole search.
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									// The early return leaves every loop at once, so MoveHeadAfter
									// is called on s and both X edges, and then each level-0 bit
									// still set is restored in reverse order of marking. xde2 and
									// s were never marked, so they need no restore.
									graph.MoveHeadAfter(candidate_s);
									graph.MoveHeadAfter(candidate_xde2);
									graph.MoveHeadAfter(candidate_xde1);
									candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn2;
									candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_sn1;
									candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn1;
									candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_xde1;
									return matches;
								}
							}
							// Reached when the s walk ends without hitting the limit; rn2 is
							// released before the next orientation or xde2.
							candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn2;
						}
					}
					// Both end nodes of xde1 are released before the other orientation is tried,
					// since that orientation swaps their roles.
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_sn1;
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rn1;
				}
				candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_xde1;
			}
			// Full search finished; the list may be empty, and callers use Count to tell.
			return matches;
		}

		// Independent of idpt_2 (smaller == true) and idpt_3 (smaller == false):
		// an X edge fxde21 at sn1 and an X edge fxde11 at rn1 on the same axis, each without a neighbouring X edge on a smaller (resp. greater) axis.
		private static bool matchIndependent_fxde(int negLevel, GRGEN_LGSP.LGSPNode candidate_rn1, GRGEN_LGSP.LGSPNode candidate_sn1, bool smaller,
			out GRGEN_LGSP.LGSPNode node__node0, out GRGEN_LGSP.LGSPNode node__node1, out GRGEN_LGSP.LGSPEdge edge_fxde11, out GRGEN_LGSP.LGSPEdge edge_fxde21)
		{
			// The out parameters must be set on every return path; they stay null whenever the
			// method returns false.
			node__node0 = null;
			node__node1 = null;
			edge_fxde11 = null;
			edge_fxde21 = null;
			// Increments only the local copy, so this check marks with the level-1 bit while the
			// caller's level-0 bits stay untouched.
			++negLevel;
			uint prev_idpt__candidate_rn1;
			prev_idpt__candidate_rn1 = candidate_rn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_rn1.lgspFlags = candidate_rn1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			// Only rn1 is marked at this point, so this rejects the case where sn1 and rn1 are the
			// same node.
			if((candidate_sn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)
			{
				candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_rn1;
				return false;
			}
			uint prev_idpt__candidate_sn1;
			prev_idpt__candidate_sn1 = candidate_sn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_sn1.lgspFlags = candidate_sn1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			// Direction 0 walks sn1's in-list and direction 1 its out-list; a null head means that
			// list is empty.
			for(int direction_fxde21 = 0; direction_fxde21 < 2; ++direction_fxde21)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_fxde21 = direction_fxde21 == 0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead;
				if(head_candidate_fxde21 == null)
					continue;
				GRGEN_LGSP.LGSPEdge candidate_fxde21 = head_candidate_fxde21;
				// A continue in this do-while jumps to the while condition, which moves to the
				// next edge, so skipped edges still advance the walk until it returns to the head.
				do
				{
					if(candidate_fxde21.lgspType.TypeID != 4) { // XDirectionEdge
						continue;
					}
					uint prev_idpt__candidate_fxde21;
					prev_idpt__candidate_fxde21 = candidate_fxde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_fxde21.lgspFlags = candidate_fxde21.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					// fxde21 qualifies only if sn1 has no other X edge with a strictly smaller
					// axis (smaller) or strictly greater axis (otherwise) than fxde21.
					if(!matchNegative_xEdgeAxis(negLevel, candidate_sn1, candidate_fxde21, smaller))
					{
						// node1 is the far end of fxde21; it must be neither rn1 nor sn1, the
						// nodes marked at level 1.
						GRGEN_LGSP.LGSPNode candidate__node1 = candidate_sn1 == candidate_fxde21.lgspSource ? candidate_fxde21.lgspTarget : candidate_fxde21.lgspSource;
						if((candidate__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
						{
							uint prev_idpt__candidate__node1;
							prev_idpt__candidate__node1 = candidate__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							candidate__node1.lgspFlags = candidate__node1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							for(int direction_fxde11 = 0; direction_fxde11 < 2; ++direction_fxde11)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_fxde11 = direction_fxde11 == 0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead;
								if(head_candidate_fxde11 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_fxde11 = head_candidate_fxde11;
								do
								{
									if(candidate_fxde11.lgspType.TypeID != 4) { // XDirectionEdge
										continue;
									}
									if((candidate_fxde11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
										continue;
									}
									// fxde11 must differ from fxde21, which is marked, and share
									// its AxisID.
									if(((GRGEN_MODEL.IXDirectionEdge)candidate_fxde11).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_fxde21).AxisID) {
										continue;
									}
									GRGEN_LGSP.LGSPNode candidate__node0 = candidate_rn1 == candidate_fxde11.lgspSource ? candidate_fxde11.lgspTarget : candidate_fxde11.lgspSource;
									// node1 was marked above, so node0 must differ from rn1, sn1
									// and node1.
									if((candidate__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
										continue;
									}
									// The same negative applies at rn1 relative to fxde11, with
									// the same direction of comparison.
									if(matchNegative_xEdgeAxis(negLevel, candidate_rn1, candidate_fxde11, smaller)) {
										continue;
									}
									// On success, all level-1 bits set by this method are restored
									// before returning, so the caller sees its flags unchanged.
									node__node0 = candidate__node0;
									node__node1 = candidate__node1;
									edge_fxde11 = candidate_fxde11;
									edge_fxde21 = candidate_fxde21;
									candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate__node1;
									candidate_fxde21.lgspFlags = candidate_fxde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_fxde21;
									candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_sn1;
									candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_rn1;
									return true;
								}
								while((candidate_fxde11 = direction_fxde11 == 0 ? candidate_fxde11.lgspInNext : candidate_fxde11.lgspOutNext) != head_candidate_fxde11);
							}
							candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate__node1;
						}
					}
					candidate_fxde21.lgspFlags = candidate_fxde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_fxde21;
				}
				while((candidate_fxde21 = direction_fxde21 == 0 ? candidate_fxde21.lgspInNext : candidate_fxde21.lgspOutNext) != head_candidate_fxde21);
			}
			candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_sn1;
			candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_rn1;
			// Every combination failed; both end nodes are restored and the out parameters remain
			// null.
			return false;
		}

		// Negative: an X edge at node whose axis is smaller (resp. greater) than the one of reference, leading to an unmatched node
		private static bool matchNegative_xEdgeAxis(int negLevel, GRGEN_LGSP.LGSPNode node, GRGEN_LGSP.LGSPEdge reference, bool smaller)
		{
			// Called with level 1, so the marks here use the level-2 bit, and only node carries
			// it.
			++negLevel;
			uint prev_neg__node;
			prev_neg__node = node.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			node.lgspFlags = node.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			// found also stops both loops as soon as one qualifying edge appears; the do-while
			// condition checks it first, so the edge is not advanced past.
			bool found = false;
			for(int direction_neg = 0; direction_neg < 2 && !found; ++direction_neg)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_neg = direction_neg == 0 ? node.lgspInhead : node.lgspOuthead;
				if(head_candidate_neg == null)
					continue;
				GRGEN_LGSP.LGSPEdge candidate_neg = head_candidate_neg;
				do
				{
					if(candidate_neg.lgspType.TypeID != 4) { // XDirectionEdge
						continue;
					}
					int axis = ((GRGEN_MODEL.IXDirectionEdge)candidate_neg).AxisID;
					int referenceAxis = ((GRGEN_MODEL.IXDirectionEdge)reference).AxisID;
					// Example with reference axis 2: with smaller true, axis 1 qualifies while 2
					// and 3 are skipped; with smaller false, only axes above 2 qualify. The
					// reference edge itself never qualifies, since its axis equals referenceAxis.
					if(smaller ? axis >= referenceAxis : axis <= referenceAxis) {
						continue;
					}
					GRGEN_LGSP.LGSPNode candidate_neg_other = node == candidate_neg.lgspSource ? candidate_neg.lgspTarget : candidate_neg.lgspSource;
					// Since node is the only marked element at this level, this rejects only
					// self-loops on node.
					if((candidate_neg_other.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
						continue;
					}
					found = true;
				}
				while(!found && (candidate_neg = direction_neg == 0 ? candidate_neg.lgspInNext : candidate_neg.lgspOutNext) != head_candidate_neg);
			}
			node.lgspFlags = node.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_neg__node;
			// node's level-2 bit has already been restored, whichever way the search ended.
			return found;
		}

		// Independent idpt_1: opposite Y edges at rn2 and rn1
		private bool matchIndependent_idpt_1(int negLevel, GRGEN_LGSP.LGSPNode candidate_rn1, GRGEN_LGSP.LGSPNode candidate_rn2)
		{
			// Level 1 again; these marks enforce distinctness only among rn1, rn2 and the Y edges
			// found here.
			++negLevel;
			uint prev_idpt__candidate_rn1;
			prev_idpt__candidate_rn1 = candidate_rn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_rn1.lgspFlags = candidate_rn1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			// rn1 is the only marked element, so this fails exactly when rn2 is rn1.
			if((candidate_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)
			{
				candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_rn1;
				return false;
			}
			uint prev_idpt__candidate_rn2;
			prev_idpt__candidate_rn2 = candidate_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_rn2.lgspFlags = candidate_rn2.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			// yde2 is searched in rn2's in-list and then its out-list, and only edges of type 5
			// are considered.
			for(int direction_yde2 = 0; direction_yde2 < 2; ++direction_yde2)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_yde2 = direction_yde2 == 0 ? candidate_rn2.lgspInhead : candidate_rn2.lgspOuthead;
				if(head_candidate_yde2 == null)
					continue;
				GRGEN_LGSP.LGSPEdge candidate_yde2 = head_candidate_yde2;
				do
				{
					if(candidate_yde2.lgspType.TypeID != 5) { // YDirectionEdge
						continue;
					}
					uint prev_idpt__candidate_yde2;
					prev_idpt__candidate_yde2 = candidate_yde2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_yde2.lgspFlags = candidate_yde2.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					GRGEN_LGSP.LGSPNode candidate_n2 = candidate_rn2 == candidate_yde2.lgspSource ? candidate_yde2.lgspTarget : candidate_yde2.lgspSource;
					// n2 must be neither rn1 nor rn2; otherwise this yde2 is dropped and its mark
					// undone below.
					if((candidate_n2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
					{
						for(int direction_yde1 = 0; direction_yde1 < 2; ++direction_yde1)
						{
							GRGEN_LGSP.LGSPEdge head_candidate_yde1 = direction_yde1 == 0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead;
							if(head_candidate_yde1 == null)
								continue;
							GRGEN_LGSP.LGSPEdge candidate_yde1 = head_candidate_yde1;
							do
							{
								if(candidate_yde1.lgspType.TypeID != 5) { // YDirectionEdge
									continue;
								}
								if((candidate_yde1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
									continue;
								}
								// Opposite direction means negated axes: a yde2 axis of 3 needs a
								// yde1 axis of -3, and an axis of 0 pairs with 0. yde1 also cannot
								// be yde2, which is marked.
								if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_yde2).AxisID * -1) { // check opposite direction
									continue;
								}
								GRGEN_LGSP.LGSPNode candidate_n1 = candidate_rn1 == candidate_yde1.lgspSource ? candidate_yde1.lgspTarget : candidate_yde1.lgspSource;
								// Marked nodes at this level are rn1 and rn2 only, so this rejects
								// n1 exactly when it is one of them.
								if((candidate_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0
									&& (candidate_n1 == candidate_rn1 || candidate_n1 == candidate_rn2))
								{
									continue;
								}
								// The first pair found is written to the idpt_1 buffer, which
								// myMatch later hands to the match. yde2, rn2 and rn1 are then
								// released.
								matched_independent_collapsableXEdge_idpt_1._node_rn1 = candidate_rn1;
								matched_independent_collapsableXEdge_idpt_1._node_n1 = candidate_n1;
								matched_independent_collapsableXEdge_idpt_1._node_rn2 = candidate_rn2;
								matched_independent_collapsableXEdge_idpt_1._node_n2 = candidate_n2;
								matched_independent_collapsableXEdge_idpt_1._edge_yde1 = candidate_yde1;
								matched_independent_collapsableXEdge_idpt_1._edge_yde2 = candidate_yde2;
								candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_yde2;
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_rn2;
								candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_rn1;
								return true;
							}
							while((candidate_yde1 = direction_yde1 == 0 ? candidate_yde1.lgspInNext : candidate_yde1.lgspOutNext) != head_candidate_yde1);
						}
					}
					candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_yde2;
				}
				while((candidate_yde2 = direction_yde2 == 0 ? candidate_yde2.lgspInNext : candidate_yde2.lgspOutNext) != head_candidate_yde2);
			}
			// No opposite pair exists, so the buffer keeps whatever it held before and false is
			// returned.
			candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_rn2;
			candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_rn1;
			return false;
		}

		// Independent idpt_0: opposite Y edges at sn2 and sn1
		private bool matchIndependent_idpt_0(int negLevel, GRGEN_LGSP.LGSPNode candidate_sn1, GRGEN_LGSP.LGSPNode candidate_sn2)
		{
			// Both sn1 and sn2 are marked at level 1. When sn2 equals sn1, the saved bit for sn2
			// is already set, so the later restore order still ends with sn1's original state.
			++negLevel;
			uint prev_idpt__candidate_sn1;
			prev_idpt__candidate_sn1 = candidate_sn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_sn1.lgspFlags = candidate_sn1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			uint prev_idpt__candidate_sn2;
			prev_idpt__candidate_sn2 = candidate_sn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			candidate_sn2.lgspFlags = candidate_sn2.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			// Unlike idpt_1, yde2 is not marked here; distinctness rests on the n1 and n2 node
			// checks and the axis test.
			for(int direction_yde2 = 0; direction_yde2 < 2; ++direction_yde2)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_yde2 = direction_yde2 == 0 ? candidate_sn2.lgspInhead : candidate_sn2.lgspOuthead;
				if(head_candidate_yde2 == null)
					continue;
				GRGEN_LGSP.LGSPEdge candidate_yde2 = head_candidate_yde2;
				do
				{
					if(candidate_yde2.lgspType.TypeID != 5) { // YDirectionEdge
						continue;
					}
					GRGEN_LGSP.LGSPNode candidate_n2 = candidate_sn2 == candidate_yde2.lgspSource ? candidate_yde2.lgspTarget : candidate_yde2.lgspSource;
					// n2 must be neither sn1 nor sn2.
					if((candidate_n2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
						continue;
					}
					for(int direction_yde1 = 0; direction_yde1 < 2; ++direction_yde1)
					{
						GRGEN_LGSP.LGSPEdge head_candidate_yde1 = direction_yde1 == 0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead;
						if(head_candidate_yde1 == null)
							continue;
						GRGEN_LGSP.LGSPEdge candidate_yde1 = head_candidate_yde1;
						do
						{
							if(candidate_yde1.lgspType.TypeID != 5) { // YDirectionEdge
								continue;
							}
							// Same negated-axis rule as idpt_1, e.g. an axis of -1 at sn2 needs an
							// axis of 1 at sn1.
							if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_yde2).AxisID * -1) { // check opposite direction
								continue;
							}
							GRGEN_LGSP.LGSPNode candidate_n1 = candidate_sn1 == candidate_yde1.lgspSource ? candidate_yde1.lgspTarget : candidate_yde1.lgspSource;
							// Marked nodes are sn1 and sn2 only, so n1 is rejected exactly when it
							// is one of them.
							if((candidate_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0
								&& (candidate_n1 == candidate_sn1 || candidate_n1 == candidate_sn2))
							{
								continue;
							}
							// The first pair found fills the idpt_0 buffer, and only the two node
							// marks set here are undone.
							matched_independent_collapsableXEdge_idpt_0._node_sn1 = candidate_sn1;
							matched_independent_collapsableXEdge_idpt_0._node_n1 = candidate_n1;
							matched_independent_collapsableXEdge_idpt_0._node_sn2 = candidate_sn2;
							matched_independent_collapsableXEdge_idpt_0._node_n2 = candidate_n2;
							matched_independent_collapsableXEdge_idpt_0._edge_yde1 = candidate_yde1;
							matched_independent_collapsableXEdge_idpt_0._edge_yde2 = candidate_yde2;
							candidate_sn2.lgspFlags = candidate_sn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_sn2;
							candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_sn1;
							return true;
						}
						while((candidate_yde1 = direction_yde1 == 0 ? candidate_yde1.lgspInNext : candidate_yde1.lgspOutNext) != head_candidate_yde1);
					}
				}
				while((candidate_yde2 = direction_yde2 == 0 ? candidate_yde2.lgspInNext : candidate_yde2.lgspOutNext) != head_candidate_yde2);
			}
			candidate_sn2.lgspFlags = candidate_sn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_sn2;
			candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_idpt__candidate_sn1;
			return false;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Runs whatever DynamicMatch points to; the cast requires the environment to be the LGSP
		/// implementation, or it throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		/// <summary>
		/// Applies the rule's rewrite for one match; no search happens here.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapsableXEdge.IMatch_collapsableXEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites every match in the given list in its order; the list may be this action's
		/// reused matches list.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> matches)
		{
			foreach(Rule_collapsableXEdge.IMatch_collapsableXEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches with a limit of 1, so at most one match is rewritten; returns false and changes
		/// nothing when none exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches first and rewrites them afterwards, so later rewrites
		/// act on matches found before the earlier ones changed the graph.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_collapsableXEdge.IMatch_collapsableXEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Searches again after each rewrite and stops at the first failed search. It returns true
		/// even when no match was ever found.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar but requires at least one success; the first search decides the false
		/// result.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Runs up to max rounds of search-then-rewrite. With min 2 and max 5, a failed search at
		/// i=1 returns false, one at i=2 returns true, and five successes return true without a
		/// sixth search. With max 0 or less, no search runs and true is returned.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i<max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
				{
					return i >= min;
				}
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The parameters are ignored because the rule takes none.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Forwards to the typed Modify; the cast throws if match is not this rule's match type.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_collapsableXEdge.IMatch_collapsableXEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// Success is signalled by the empty ReturnArray and failure by null, so callers must test
		/// for null rather than for length.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}

		/// <summary>
		/// The parameter array is accepted for the interface and ignored.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}

		/// <summary>
		/// Same null-or-ReturnArray result as Apply, built on the typed ApplyAll.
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
		/// The explicit interface members from here on only forward to the public methods; both
		/// parameter variants behave identically.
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

		/// <summary>
		/// min and max pass through unchanged, so the typed ApplyMinMax rules above apply here as
		/// well.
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
