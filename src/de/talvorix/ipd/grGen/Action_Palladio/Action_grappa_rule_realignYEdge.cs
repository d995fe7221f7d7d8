/*
 * Finds occurrences of the grappa_rule_realignYEdge pattern in the host graph and hands them to
 * the rule pattern's Modify for rewriting. The core search, myMatch, runs nested scans. It binds
 * an edge y1 with end nodes g12 and g11, then a second edge y2 whose AxisID is the negation of
 * y1's, with end nodes g22 and g21, then a status node whose State is REALIGN. Four independent
 * sub-searches (idpt_0 to idpt_3) must each find a witness around those nodes before a match is
 * recorded. While an element is bound, it carries the IS_MATCHED bit of an isomorphism space, and
 * each mark is undone before its loop advances or returns. The Apply family calls the search
 * through the DynamicMatch delegate and then passes the found matches to Modify.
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
	/// A single instance is exposed through Instance. The match list and the four independent-match
	/// holders are fields, so every search on this object shares them.
	/// </summary>
	public class Action_grappa_rule_realignYEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_realignYEdge
	{
		/// <summary>
		/// Binds the action to the shared Rule_grappa_rule_realignYEdge instance and its pattern
		/// graph. It also points DynamicMatch at myMatch, so every Match and Apply method below
		/// reaches the search through that delegate.
		/// </summary>
		public Action_grappa_rule_realignYEdge() {
			_rulePattern = Rule_grappa_rule_realignYEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule returns no values, so Modify and a successful Apply hand back this same
			// empty array.
			ReturnArray = new object[0];
			// The one match list owned by this action. myMatch clears and refills it, so a result
			// returned by one call is overwritten by the next search.
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge, Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge>(this);
		}

		public Rule_grappa_rule_realignYEdge _rulePattern;
        public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

        public override string Name { get { return "grappa_rule_realignYEdge"; } }

		private GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge, Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> matches;

		/// <summary>
		/// The isomorphism mark in lgspFlags. It is shifted left by isoSpace, so the top-level
		/// search (space 0) and the independent sub-searches (space 1) set different bits on the
		/// same elements.
		/// </summary>
		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// maxMatches caps the number of matches, and 0 or less means no cap. The offset value does
		/// not filter candidates.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignYEdge_var_offset);
		/// <summary>
		/// Replaceable entry point for the search. The typed Match and all Apply variants call
		/// through it rather than calling myMatch directly.
		/// </summary>
		public MatchInvoker DynamicMatch;
		public static Action_grappa_rule_realignYEdge Instance { get { return instance; } }

		/// <summary>
		/// Scratch holders that the independent sub-searches fill when they succeed. When a full
		/// match is committed, the current holder is attached to that match and a new object takes
		/// its place in the field.
		/// </summary>
		private Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_0 matched_independent_grappa_rule_realignYEdge_idpt_0 = new Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_0();
		private Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_1 matched_independent_grappa_rule_realignYEdge_idpt_1 = new Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_1();
		private Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_2 matched_independent_grappa_rule_realignYEdge_idpt_2 = new Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_2();
		private Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_3 matched_independent_grappa_rule_realignYEdge_idpt_3 = new Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_3();

		/// <summary>
		/// Enumerates y1, both orientations of it, y2, both orientations of it, and every REALIGN
		/// status node. It stops early only when maxMatches is reached, and it returns the shared
		/// matches list.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignYEdge_var_offset)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Discards the matches of any earlier call, because the list object is reused.
			matches.Clear();
			// The top-level search marks in space 0. Each sub-search increments its own copy, so
			// it marks in space 1.
			int isoSpace = 0;
			// Only copied into each committed match at the end.
			double var_offset = (double)grappa_rule_realignYEdge_var_offset;

			// Lookup _edge_y1:XYAxis
			int type_id_candidate__edge_y1 = 5;
			// Each edge type has a sentinel head in a circular list. The scan starts at
			// head.lgspTypeNext and stops on returning to the head, so an empty type list runs
			// zero times.
			GRGEN_LGSP.LGSPEdge head_candidate__edge_y1 = graph.edgesByTypeHeads[type_id_candidate__edge_y1];
			for(GRGEN_LGSP.LGSPEdge candidate__edge_y1 = head_candidate__edge_y1.lgspTypeNext;
				candidate__edge_y1 != head_candidate__edge_y1;
				candidate__edge_y1 = candidate__edge_y1.lgspTypeNext)
			{
				uint prev__candidate__edge_y1;
				// Saves this edge's previous bit in this space so it can be restored exactly on
				// every exit path, then marks the edge as bound.
				prev__candidate__edge_y1 = candidate__edge_y1.lgspFlags & (IS_MATCHED << isoSpace);
				candidate__edge_y1.lgspFlags |= IS_MATCHED << isoSpace;

				// Implicit Source _node_g12 from _edge_y1
				for(int search_operation_type = 0; search_operation_type < 2; ++search_operation_type)
				{
					// The edge is matched without regard to direction. Pass 0 takes y1's source as
					// g12 and pass 1 takes its target, so each edge is tried both ways round.
					GRGEN_LGSP.LGSPNode candidate__node_g12;
					if(search_operation_type == 0) { candidate__node_g12 = candidate__edge_y1.lgspSource; }
					else { candidate__node_g12 = candidate__edge_y1.lgspTarget; }
					// g12 has not been marked yet, so this rejection needs no restore.
					if(!((candidate__node_g12.lgspType.TypeID==8) || (candidate__node_g12.lgspType.TypeID==9)))
					{
						continue;
					}
					uint prev__candidate__node_g12;
					prev__candidate__node_g12 = candidate__node_g12.lgspFlags & (IS_MATCHED << isoSpace);
					candidate__node_g12.lgspFlags |= IS_MATCHED << isoSpace;

					// Implicit Target _node_g11 from _edge_y1
					GRGEN_LGSP.LGSPNode candidate__node_g11 = candidate__node_g12==candidate__edge_y1.lgspSource ? candidate__edge_y1.lgspTarget : candidate__edge_y1.lgspSource;
					// g11 is whichever end of y1 is not g12. On a self-loop, both ends are the
					// same node.
					if(!((candidate__node_g11.lgspType.TypeID==8) || (candidate__node_g11.lgspType.TypeID==9)))
					{
						candidate__node_g12.lgspFlags = candidate__node_g12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g12;
						continue;
					}
					// Rejects a node already bound in space 0. On a self-loop, g11 is the g12 that
					// was just marked, so such edges never match.
					if((candidate__node_g11.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
					{
						candidate__node_g12.lgspFlags = candidate__node_g12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g12;
						continue;
					}
					// g11 is marked before the sub-searches run. They work in the next space and
					// do not see this bit.
					uint prev__candidate__node_g11;
					prev__candidate__node_g11 = candidate__node_g11.lgspFlags & (IS_MATCHED << isoSpace);
					candidate__node_g11.lgspFlags |= IS_MATCHED << isoSpace;

					// Independent patterns _idpt_0 and _idpt_1
					if(!matchIndependent_idpt_0(candidate__node_g11, candidate__node_g12, isoSpace)
						|| !matchIndependent_idpt_1(candidate__node_g11, candidate__node_g12, isoSpace))
					{
						// idpt_0 and idpt_1 need only g11 and g12, so they are checked before any
						// y2 is searched. When either fails, both node marks are undone and the
						// next orientation of y1 is tried.
						candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
						candidate__node_g12.lgspFlags = candidate__node_g12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g12;
						continue;
					}

					// Lookup _edge_y2:XYAxis
					int type_id_candidate__edge_y2 = 5;
					// A second scan over the same edge type list that y1 came from.
					GRGEN_LGSP.LGSPEdge head_candidate__edge_y2 = graph.edgesByTypeHeads[type_id_candidate__edge_y2];
					for(GRGEN_LGSP.LGSPEdge candidate__edge_y2 = head_candidate__edge_y2.lgspTypeNext;
						candidate__edge_y2 != head_candidate__edge_y2;
						candidate__edge_y2 = candidate__edge_y2.lgspTypeNext)
					{
						// Skips y1 itself, which is still marked.
						if((candidate__edge_y2.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
						{
							continue;
						}
						// Requires y1.AxisID to equal y2.AxisID times -1, and the next check makes
						// only one order of such a pair pass. Example: y1 = -3 and y2 = 3 gives -3
						// == -3 and -3 < 3, so the pair matches. Swapped, 3 == 3 holds but 3 < -3
						// fails. With AxisID 0 on both edges, the second check fails.
						if(!(((GRGEN_MODEL.IYDirectionEdge)candidate__edge_y1).AxisID == ((GRGEN_MODEL.IYDirectionEdge)candidate__edge_y2).AxisID*-1)) {
							continue;
						}
						if(!(((GRGEN_MODEL.IYDirectionEdge)candidate__edge_y1).AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate__edge_y2).AxisID)) {
							continue;
						}

						// Implicit Source _node_g22 from _edge_y2
						for(int search_operation_type_y2 = 0; search_operation_type_y2 < 2; ++search_operation_type_y2)
						{
							// Uses the same two-pass binding as for y1. g22 is chosen first, and
							// g21 becomes the other end.
							GRGEN_LGSP.LGSPNode candidate__node_g22;
							if(search_operation_type_y2 == 0) { candidate__node_g22 = candidate__edge_y2.lgspSource; }
							else { candidate__node_g22 = candidate__edge_y2.lgspTarget; }
							if(!((candidate__node_g22.lgspType.TypeID==8) || (candidate__node_g22.lgspType.TypeID==9)))
							{
								continue;
							}
							// The only node this test excludes for g22 is g11 while it is marked.
							if((candidate__node_g22.lgspFlags & (IS_MATCHED << isoSpace)) != 0 && candidate__node_g22 == candidate__node_g11)
							{
								continue;
							}
							// g22 stays marked for the rest of this iteration: through idpt_3,
							// through the g21 checks, and through every status node.
							uint prev__candidate__node_g22;
							prev__candidate__node_g22 = candidate__node_g22.lgspFlags & (IS_MATCHED << isoSpace);
							candidate__node_g22.lgspFlags |= IS_MATCHED << isoSpace;

							// Independent pattern _idpt_3
							if(!matchIndependent_idpt_3(candidate__node_g12, candidate__node_g22, isoSpace))
							{
								// idpt_3 needs only g12 and g22, so it runs as soon as g22 is
								// bound. When it fails, g22's mark is undone and the next
								// orientation or the next y2 is tried.
								candidate__node_g22.lgspFlags = candidate__node_g22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g22;
								continue;
							}

							// Implicit Target _node_g21 from _edge_y2
							GRGEN_LGSP.LGSPNode candidate__node_g21 = candidate__node_g22==candidate__edge_y2.lgspSource ? candidate__edge_y2.lgspTarget : candidate__edge_y2.lgspSource;
							// g21 is the other end of y2. It is never marked in space 0.
							if(!((candidate__node_g21.lgspType.TypeID==8) || (candidate__node_g21.lgspType.TypeID==9)))
							{
								candidate__node_g22.lgspFlags = candidate__node_g22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g22;
								continue;
							}
							// Keeps g21 distinct from g12 and from g22, which are both marked in
							// space 0 at this point.
							if((candidate__node_g21.lgspFlags & (IS_MATCHED << isoSpace)) != 0
								&& (candidate__node_g21 == candidate__node_g12 || candidate__node_g21 == candidate__node_g22))
							{
								candidate__node_g22.lgspFlags = candidate__node_g22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g22;
								continue;
							}

							// Independent pattern _idpt_2
							if(!matchIndependent_idpt_2(candidate__node_g11, candidate__node_g21, isoSpace))
							{
								// idpt_2 ties g11 to g21. A failure drops only this g22 choice.
								candidate__node_g22.lgspFlags = candidate__node_g22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g22;
								continue;
							}

							// Lookup s:StatusNode
							int type_id_candidate_s = 1;
							// Scans the status-node type list. No connection to the other elements
							// is required, so each node whose State is REALIGN forms its own match
							// with the same nodes and edges.
							GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
							for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext;
								candidate_s != head_candidate_s;
								candidate_s = candidate_s.lgspTypeNext)
							{
								// Condition 
								if(!(((GRGEN_MODEL.IStatusNode)candidate_s).State==GRGEN_MODEL.ENUM_States.REALIGN)) {
									continue;
								}
								// Takes the list's next free slot, fills every binding, and
								// commits the slot with PositionWasFilledFixIt.
								Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge match = matches.GetNextUnfilledPosition();
								match._node_g11 = candidate__node_g11;
								match._node_g12 = candidate__node_g12;
								match._node_g21 = candidate__node_g21;
								match._node_g22 = candidate__node_g22;
								match._node_s = candidate_s;
								match._edge_y1 = candidate__edge_y1;
								match._edge_y2 = candidate__edge_y2;
								match._var_offset = var_offset;
								// Hands the current idpt_0 holder to this match and puts a new
								// object in the field. Later sub-searches then write into that new
								// object instead of the holder this match now references.
								// SetMatchOfEnclosingPattern links the holder back to the match.
								// The same three steps follow for idpt_1 to idpt_3.
								match._idpt_0 = matched_independent_grappa_rule_realignYEdge_idpt_0;
								matched_independent_grappa_rule_realignYEdge_idpt_0 = new Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_0(matched_independent_grappa_rule_realignYEdge_idpt_0);
								match._idpt_0.SetMatchOfEnclosingPattern(match);
								match._idpt_1 = matched_independent_grappa_rule_realignYEdge_idpt_1;
								matched_independent_grappa_rule_realignYEdge_idpt_1 = new Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_1(matched_independent_grappa_rule_realignYEdge_idpt_1);
								match._idpt_1.SetMatchOfEnclosingPattern(match);
								match._idpt_2 = matched_independent_grappa_rule_realignYEdge_idpt_2;
								matched_independent_grappa_rule_realignYEdge_idpt_2 = new Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_2(matched_independent_grappa_rule_realignYEdge_idpt_2);
								match._idpt_2.SetMatchOfEnclosingPattern(match);
								match._idpt_3 = matched_independent_grappa_rule_realignYEdge_idpt_3;
								matched_independent_grappa_rule_realignYEdge_idpt_3 = new Rule_grappa_rule_realignYEdge.Match_grappa_rule_realignYEdge_idpt_3(matched_independent_grappa_rule_realignYEdge_idpt_3);
								match._idpt_3.SetMatchOfEnclosingPattern(match);
								matches.PositionWasFilledFixIt();
								// A maxMatches of 0 or less never stops early. With maxMatches =
								// 1, the search returns right after the first committed match.
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									// Moves the heads of the status-node list and the edge type
									// list so each sits after the element just matched, which
									// changes where the next scan of those lists begins.
									graph.MoveHeadAfter(candidate_s);
									graph.MoveHeadAfter(candidate__edge_y2);
									graph.MoveHeadAfter(candidate__edge_y1);
									// Before the early return, every mark still set by this search
									// is undone: g22, g11, g12 and y1. y2, g21 and s were never
									// marked.
									candidate__node_g22.lgspFlags = candidate__node_g22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g22;
									candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
									candidate__node_g12.lgspFlags = candidate__node_g12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g12;
									candidate__edge_y1.lgspFlags = candidate__edge_y1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_y1;
									return matches;
								}
							}
							// Unmarks g22 before the next orientation of y2, or the next y2, is
							// tried.
							candidate__node_g22.lgspFlags = candidate__node_g22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g22;
						}
					}
					// All y2 candidates for this orientation of y1 are exhausted, so both node
					// marks are dropped.
					candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
					candidate__node_g12.lgspFlags = candidate__node_g12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g12;
				}
				// Restores y1's saved bit before moving to the next edge in the type list.
				candidate__edge_y1.lgspFlags = candidate__edge_y1.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_y1;
			}
			// Reached when the scans finish without hitting maxMatches. The list may be empty.
			return matches;
		}

		/// <summary>
		/// Checks that g12 has an incident edge of type ID 4 and that g11 has a different such edge
		/// with a smaller AxisID. The first pair found is written into the idpt_0 holder and true
		/// is returned. No further pairs are collected.
		/// </summary>
		private bool matchIndependent_idpt_0(GRGEN_LGSP.LGSPNode candidate__node_g11, GRGEN_LGSP.LGSPNode candidate__node_g12, int isoSpace)
		{
			// Changes only the local copy. The sub-search's marks therefore use a bit separate
			// from the outer marks on the same elements.
			isoSpace++;
			uint prev__candidate__node_g11;
			prev__candidate__node_g11 = candidate__node_g11.lgspFlags & (IS_MATCHED << isoSpace);
			candidate__node_g11.lgspFlags |= IS_MATCHED << isoSpace;
			// In this space only g11 has been marked so far, so this rejects g12 being the same
			// node as g11.
			if((candidate__node_g12.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
			{
				candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
				return false;
			}

			// Lookup xde2:Axis
			for(int search_operation_type = 0; search_operation_type < 2; ++search_operation_type)
			{
				GRGEN_LGSP.LGSPEdge head_candidate__edge_xde2;
				// Pass 0 walks g12's incoming list and pass 1 its outgoing list. Each list is
				// circular from its head, and a null head means there are no edges in that
				// direction.
				if(search_operation_type == 0) { head_candidate__edge_xde2 = candidate__node_g12.lgspInhead; }
				else { head_candidate__edge_xde2 = candidate__node_g12.lgspOuthead; }
				if(head_candidate__edge_xde2 != null)
				{
					GRGEN_LGSP.LGSPEdge candidate__edge_xde2 = head_candidate__edge_xde2;
					do
					{
						// Inside a do-while, continue jumps to the advance in the while condition,
						// so a skipped edge still moves the scan forward.
						if(candidate__edge_xde2.lgspType.TypeID!=4) {
							continue;
						}
						// xde2 is marked so that the xde1 scan cannot pick the same edge when it
						// loops between g11 and g12.
						uint prev__candidate__edge_xde2;
						prev__candidate__edge_xde2 = candidate__edge_xde2.lgspFlags & (IS_MATCHED << isoSpace);
						candidate__edge_xde2.lgspFlags |= IS_MATCHED << isoSpace;

						// Lookup xde1:Axis
						for(int search_operation_type_xde1 = 0; search_operation_type_xde1 < 2; ++search_operation_type_xde1)
						{
							GRGEN_LGSP.LGSPEdge head_candidate__edge_xde1;
							if(search_operation_type_xde1 == 0) { head_candidate__edge_xde1 = candidate__node_g11.lgspInhead; }
							else { head_candidate__edge_xde1 = candidate__node_g11.lgspOuthead; }
							if(head_candidate__edge_xde1 != null)
							{
								GRGEN_LGSP.LGSPEdge candidate__edge_xde1 = head_candidate__edge_xde1;
								do
								{
									if(candidate__edge_xde1.lgspType.TypeID!=4) {
										continue;
									}
									// Keeps xde1 distinct from xde2.
									if((candidate__edge_xde1.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
									{
										continue;
									}
									// Example: xde1.AxisID = 1 with xde2.AxisID = 2 passes. Equal
									// values, or 2 with 1, fail.
									if(!(((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde1).AxisID < ((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde2).AxisID)) {
										continue;
									}
									matched_independent_grappa_rule_realignYEdge_idpt_0._node_g11 = candidate__node_g11;
									matched_independent_grappa_rule_realignYEdge_idpt_0._node_g12 = candidate__node_g12;
									matched_independent_grappa_rule_realignYEdge_idpt_0._edge_xde1 = candidate__edge_xde1;
									matched_independent_grappa_rule_realignYEdge_idpt_0._edge_xde2 = candidate__edge_xde2;
									// On success, the marks of this space are cleared before
									// returning, so the next sub-search starts with this bit
									// clear.
									candidate__edge_xde2.lgspFlags = candidate__edge_xde2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_xde2;
									candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
									return true;
								}
								while( (candidate__edge_xde1 = search_operation_type_xde1 == 0 ? candidate__edge_xde1.lgspInNext : candidate__edge_xde1.lgspOutNext) != head_candidate__edge_xde1 );
							}
						}
						candidate__edge_xde2.lgspFlags = candidate__edge_xde2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_xde2;
					}
					while( (candidate__edge_xde2 = search_operation_type == 0 ? candidate__edge_xde2.lgspInNext : candidate__edge_xde2.lgspOutNext) != head_candidate__edge_xde2 );
				}
			}
			// No pair was found, so g11's mark is undone and failure is reported.
			candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
			return false;
		}

		/// <summary>
		/// Looks for four distinct edges of type ID 4: xde21 and xde22 at g12, and xde12 and xde11
		/// at g11. The Offset of xde12 must equal that of xde22, and the Offset of xde11 must equal
		/// that of xde21. The first complete set is recorded in the idpt_1 holder.
		/// </summary>
		private bool matchIndependent_idpt_1(GRGEN_LGSP.LGSPNode candidate__node_g11, GRGEN_LGSP.LGSPNode candidate__node_g12, int isoSpace)
		{
			isoSpace++;
			uint prev__candidate__node_g11;
			prev__candidate__node_g11 = candidate__node_g11.lgspFlags & (IS_MATCHED << isoSpace);
			candidate__node_g11.lgspFlags |= IS_MATCHED << isoSpace;
			// As in idpt_0, this rejects g12 being the same node as g11.
			if((candidate__node_g12.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
			{
				candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
				return false;
			}

			// Lookup xde21:Axis
			for(int search_operation_type = 0; search_operation_type < 2; ++search_operation_type)
			{
				GRGEN_LGSP.LGSPEdge head_candidate__edge_xde21;
				if(search_operation_type == 0) { head_candidate__edge_xde21 = candidate__node_g12.lgspInhead; }
				else { head_candidate__edge_xde21 = candidate__node_g12.lgspOuthead; }
				if(head_candidate__edge_xde21 != null)
				{
					GRGEN_LGSP.LGSPEdge candidate__edge_xde21 = head_candidate__edge_xde21;
					do
					{
						if(candidate__edge_xde21.lgspType.TypeID!=4) {
							continue;
						}
						uint prev__candidate__edge_xde21;
						prev__candidate__edge_xde21 = candidate__edge_xde21.lgspFlags & (IS_MATCHED << isoSpace);
						candidate__edge_xde21.lgspFlags |= IS_MATCHED << isoSpace;

						// Lookup xde22:Axis
						for(int search_operation_type_xde22 = 0; search_operation_type_xde22 < 2; ++search_operation_type_xde22)
						{
							GRGEN_LGSP.LGSPEdge head_candidate__edge_xde22;
							// xde22 walks g12's lists again. The mark check below keeps it from
							// reusing xde21.
							if(search_operation_type_xde22 == 0) { head_candidate__edge_xde22 = candidate__node_g12.lgspInhead; }
							else { head_candidate__edge_xde22 = candidate__node_g12.lgspOuthead; }
							if(head_candidate__edge_xde22 != null)
							{
								GRGEN_LGSP.LGSPEdge candidate__edge_xde22 = head_candidate__edge_xde22;
								do
								{
									if(candidate__edge_xde22.lgspType.TypeID!=4) {
										continue;
									}
									// Each edge checked here against the marks is kept apart from
									// every edge already bound in this sub-search.
									if((candidate__edge_xde22.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
									{
										continue;
									}
									uint prev__candidate__edge_xde22;
									prev__candidate__edge_xde22 = candidate__edge_xde22.lgspFlags & (IS_MATCHED << isoSpace);
									candidate__edge_xde22.lgspFlags |= IS_MATCHED << isoSpace;

									// Lookup xde12:Axis
									for(int search_operation_type_xde12 = 0; search_operation_type_xde12 < 2; ++search_operation_type_xde12)
									{
										GRGEN_LGSP.LGSPEdge head_candidate__edge_xde12;
										if(search_operation_type_xde12 == 0) { head_candidate__edge_xde12 = candidate__node_g11.lgspInhead; }
										else { head_candidate__edge_xde12 = candidate__node_g11.lgspOuthead; }
										if(head_candidate__edge_xde12 != null)
										{
											GRGEN_LGSP.LGSPEdge candidate__edge_xde12 = head_candidate__edge_xde12;
											do
											{
												if(candidate__edge_xde12.lgspType.TypeID!=4) {
													continue;
												}
												if((candidate__edge_xde12.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
												{
													continue;
												}
												uint prev__candidate__edge_xde12;
												prev__candidate__edge_xde12 = candidate__edge_xde12.lgspFlags & (IS_MATCHED << isoSpace);
												candidate__edge_xde12.lgspFlags |= IS_MATCHED << isoSpace;
												// Exact equality of Offset is required. For example,
												// 2 and 2 pass, while 2 and 3 undo xde12's mark and
												// try the next edge.
												if(((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde12).Offset != ((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde22).Offset) {
													candidate__edge_xde12.lgspFlags = candidate__edge_xde12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_xde12;
													continue;
												}

												// Lookup xde11:Axis
												for(int search_operation_type_xde11 = 0; search_operation_type_xde11 < 2; ++search_operation_type_xde11)
												{
													GRGEN_LGSP.LGSPEdge head_candidate__edge_xde11;
													if(search_operation_type_xde11 == 0) { head_candidate__edge_xde11 = candidate__node_g11.lgspInhead; }
													else { head_candidate__edge_xde11 = candidate__node_g11.lgspOuthead; }
													if(head_candidate__edge_xde11 != null)
													{
														GRGEN_LGSP.LGSPEdge candidate__edge_xde11 = head_candidate__edge_xde11;
														do
														{
															if(candidate__edge_xde11.lgspType.TypeID!=4) {
																continue;
															}
															if((candidate__edge_xde11.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
															{
																continue;
															}
															// xde11 is only checked and never marked, since
															// nothing is searched after it.
															if(!(((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde11).Offset==((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde21).Offset)) {
																continue;
															}
															matched_independent_grappa_rule_realignYEdge_idpt_1._node_g11 = candidate__node_g11;
															matched_independent_grappa_rule_realignYEdge_idpt_1._node_g12 = candidate__node_g12;
															matched_independent_grappa_rule_realignYEdge_idpt_1._edge_xde11 = candidate__edge_xde11;
															matched_independent_grappa_rule_realignYEdge_idpt_1._edge_xde12 = candidate__edge_xde12;
															matched_independent_grappa_rule_realignYEdge_idpt_1._edge_xde21 = candidate__edge_xde21;
															matched_independent_grappa_rule_realignYEdge_idpt_1._edge_xde22 = candidate__edge_xde22;
															// Clears the marks of this space in the reverse
															// order they were set, and only then returns.
															candidate__edge_xde12.lgspFlags = candidate__edge_xde12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_xde12;
															candidate__edge_xde22.lgspFlags = candidate__edge_xde22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_xde22;
															candidate__edge_xde21.lgspFlags = candidate__edge_xde21.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_xde21;
															candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
															return true;
														}
														while( (candidate__edge_xde11 = search_operation_type_xde11 == 0 ? candidate__edge_xde11.lgspInNext : candidate__edge_xde11.lgspOutNext) != head_candidate__edge_xde11 );
													}
												}
												candidate__edge_xde12.lgspFlags = candidate__edge_xde12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_xde12;
											}
											while( (candidate__edge_xde12 = search_operation_type_xde12 == 0 ? candidate__edge_xde12.lgspInNext : candidate__edge_xde12.lgspOutNext) != head_candidate__edge_xde12 );
										}
									}
									candidate__edge_xde22.lgspFlags = candidate__edge_xde22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_xde22;
								}
								while( (candidate__edge_xde22 = search_operation_type_xde22 == 0 ? candidate__edge_xde22.lgspInNext : candidate__edge_xde22.lgspOutNext) != head_candidate__edge_xde22 );
							}
						}
						candidate__edge_xde21.lgspFlags = candidate__edge_xde21.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_xde21;
					}
					while( (candidate__edge_xde21 = search_operation_type == 0 ? candidate__edge_xde21.lgspInNext : candidate__edge_xde21.lgspOutNext) != head_candidate__edge_xde21 );
				}
			}
			// Every combination failed, so the only remaining mark, on g11, is undone.
			candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
			return false;
		}

		/// <summary>
		/// Looks for an edge ex2 of type ID 4 at g21 whose far end n2 is neither g11 nor g21. It
		/// also needs an edge ex1 of that type at g11 with the same AxisID, whose far end n1 is
		/// neither g11 nor g21. The first hit is stored in the idpt_2 holder.
		/// </summary>
		private bool matchIndependent_idpt_2(GRGEN_LGSP.LGSPNode candidate__node_g11, GRGEN_LGSP.LGSPNode candidate__node_g21, int isoSpace)
		{
			isoSpace++;
			uint prev__candidate__node_g11;
			prev__candidate__node_g11 = candidate__node_g11.lgspFlags & (IS_MATCHED << isoSpace);
			candidate__node_g11.lgspFlags |= IS_MATCHED << isoSpace;
			uint prev__candidate__node_g21;
			prev__candidate__node_g21 = candidate__node_g21.lgspFlags & (IS_MATCHED << isoSpace);
			// Both given nodes are marked so the far ends found below can be tested against them.
			candidate__node_g21.lgspFlags |= IS_MATCHED << isoSpace;

			// Lookup ex2:Axis
			for(int search_operation_type = 0; search_operation_type < 2; ++search_operation_type)
			{
				GRGEN_LGSP.LGSPEdge head_candidate__edge_ex2;
				if(search_operation_type == 0) { head_candidate__edge_ex2 = candidate__node_g21.lgspInhead; }
				else { head_candidate__edge_ex2 = candidate__node_g21.lgspOuthead; }
				if(head_candidate__edge_ex2 != null)
				{
					GRGEN_LGSP.LGSPEdge candidate__edge_ex2 = head_candidate__edge_ex2;
					do
					{
						if(candidate__edge_ex2.lgspType.TypeID!=4) {
							continue;
						}
						uint prev__candidate__edge_ex2;
						prev__candidate__edge_ex2 = candidate__edge_ex2.lgspFlags & (IS_MATCHED << isoSpace);
						candidate__edge_ex2.lgspFlags |= IS_MATCHED << isoSpace;

						// Implicit Other n2 from ex2
						GRGEN_LGSP.LGSPNode candidate__node_n2 = candidate__node_g21==candidate__edge_ex2.lgspSource ? candidate__edge_ex2.lgspTarget : candidate__edge_ex2.lgspSource;
						// An edge back to g11, or a loop on g21, gives a marked n2. Such an edge
						// is skipped after its mark is undone.
						if((candidate__node_n2.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
						{
							candidate__edge_ex2.lgspFlags = candidate__edge_ex2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_ex2;
							continue;
						}

						// Lookup ex1:Axis
						for(int search_operation_type_ex1 = 0; search_operation_type_ex1 < 2; ++search_operation_type_ex1)
						{
							GRGEN_LGSP.LGSPEdge head_candidate__edge_ex1;
							// ex1 is searched at g11 in both directions. Because ex2 is still
							// marked, ex1 can never be the same edge.
							if(search_operation_type_ex1 == 0) { head_candidate__edge_ex1 = candidate__node_g11.lgspInhead; }
							else { head_candidate__edge_ex1 = candidate__node_g11.lgspOuthead; }
							if(head_candidate__edge_ex1 != null)
							{
								GRGEN_LGSP.LGSPEdge candidate__edge_ex1 = head_candidate__edge_ex1;
								do
								{
									if(candidate__edge_ex1.lgspType.TypeID!=4) {
										continue;
									}
									if((candidate__edge_ex1.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
									{
										continue;
									}
									// Example: AxisID 7 on both edges passes, while 7 and -7 fail.
									if(!(((GRGEN_MODEL.IXDirectionEdge)candidate__edge_ex1).AxisID == ((GRGEN_MODEL.IXDirectionEdge)candidate__edge_ex2).AxisID)) {
										continue;
									}
									// Implicit Other n1 from ex1
									GRGEN_LGSP.LGSPNode candidate__node_n1 = candidate__node_g11==candidate__edge_ex1.lgspSource ? candidate__edge_ex1.lgspTarget : candidate__edge_ex1.lgspSource;
									// n1 is rejected only when it is g11 or g21. It may be the
									// same node as n2.
									if((candidate__node_n1.lgspFlags & (IS_MATCHED << isoSpace)) != 0
										&& (candidate__node_n1 == candidate__node_g11 || candidate__node_n1 == candidate__node_g21))
									{
										continue;
									}
									// Only the holder's fields change here. The holder object
									// itself is replaced by myMatch when a full match commits.
									matched_independent_grappa_rule_realignYEdge_idpt_2._node_g11 = candidate__node_g11;
									matched_independent_grappa_rule_realignYEdge_idpt_2._node_n1 = candidate__node_n1;
									matched_independent_grappa_rule_realignYEdge_idpt_2._node_g21 = candidate__node_g21;
									matched_independent_grappa_rule_realignYEdge_idpt_2._node_n2 = candidate__node_n2;
									matched_independent_grappa_rule_realignYEdge_idpt_2._edge_ex1 = candidate__edge_ex1;
									matched_independent_grappa_rule_realignYEdge_idpt_2._edge_ex2 = candidate__edge_ex2;
									// Clears ex2, g21 and g11 in this space before reporting
									// success.
									candidate__edge_ex2.lgspFlags = candidate__edge_ex2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_ex2;
									candidate__node_g21.lgspFlags = candidate__node_g21.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g21;
									candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
									return true;
								}
								while( (candidate__edge_ex1 = search_operation_type_ex1 == 0 ? candidate__edge_ex1.lgspInNext : candidate__edge_ex1.lgspOutNext) != head_candidate__edge_ex1 );
							}
						}
						candidate__edge_ex2.lgspFlags = candidate__edge_ex2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_ex2;
					}
					while( (candidate__edge_ex2 = search_operation_type == 0 ? candidate__edge_ex2.lgspInNext : candidate__edge_ex2.lgspOutNext) != head_candidate__edge_ex2 );
				}
			}
			// No pair of edges was found, so both node marks are undone before returning false.
			candidate__node_g21.lgspFlags = candidate__node_g21.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g21;
			candidate__node_g11.lgspFlags = candidate__node_g11.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g11;
			return false;
		}

		/// <summary>
		/// Runs the same search as idpt_2, with g12 in place of g11 and g22 in place of g21. The
		/// result is recorded in the idpt_3 holder.
		/// </summary>
		private bool matchIndependent_idpt_3(GRGEN_LGSP.LGSPNode candidate__node_g12, GRGEN_LGSP.LGSPNode candidate__node_g22, int isoSpace)
		{
			isoSpace++;
			uint prev__candidate__node_g12;
			prev__candidate__node_g12 = candidate__node_g12.lgspFlags & (IS_MATCHED << isoSpace);
			candidate__node_g12.lgspFlags |= IS_MATCHED << isoSpace;
			uint prev__candidate__node_g22;
			prev__candidate__node_g22 = candidate__node_g22.lgspFlags & (IS_MATCHED << isoSpace);
			candidate__node_g22.lgspFlags |= IS_MATCHED << isoSpace;

			// Lookup ex2:Axis
			for(int search_operation_type = 0; search_operation_type < 2; ++search_operation_type)
			{
				GRGEN_LGSP.LGSPEdge head_candidate__edge_ex2;
				if(search_operation_type == 0) { head_candidate__edge_ex2 = candidate__node_g22.lgspInhead; }
				else { head_candidate__edge_ex2 = candidate__node_g22.lgspOuthead; }
				if(head_candidate__edge_ex2 != null)
				{
					GRGEN_LGSP.LGSPEdge candidate__edge_ex2 = head_candidate__edge_ex2;
					do
					{
						if(candidate__edge_ex2.lgspType.TypeID!=4) {
							continue;
						}
						uint prev__candidate__edge_ex2;
						prev__candidate__edge_ex2 = candidate__edge_ex2.lgspFlags & (IS_MATCHED << isoSpace);
						candidate__edge_ex2.lgspFlags |= IS_MATCHED << isoSpace;

						// Implicit Other n2 from ex2
						GRGEN_LGSP.LGSPNode candidate__node_n2 = candidate__node_g22==candidate__edge_ex2.lgspSource ? candidate__edge_ex2.lgspTarget : candidate__edge_ex2.lgspSource;
						// A marked n2 means the far end of ex2 is g12 or g22 itself. That edge is
						// released and skipped.
						if((candidate__node_n2.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
						{
							candidate__edge_ex2.lgspFlags = candidate__edge_ex2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_ex2;
							continue;
						}

						// Lookup ex1:Axis
						for(int search_operation_type_ex1 = 0; search_operation_type_ex1 < 2; ++search_operation_type_ex1)
						{
							GRGEN_LGSP.LGSPEdge head_candidate__edge_ex1;
							if(search_operation_type_ex1 == 0) { head_candidate__edge_ex1 = candidate__node_g12.lgspInhead; }
							else { head_candidate__edge_ex1 = candidate__node_g12.lgspOuthead; }
							if(head_candidate__edge_ex1 != null)
							{
								GRGEN_LGSP.LGSPEdge candidate__edge_ex1 = head_candidate__edge_ex1;
								do
								{
									if(candidate__edge_ex1.lgspType.TypeID!=4) {
										continue;
									}
									if((candidate__edge_ex1.lgspFlags & (IS_MATCHED << isoSpace)) != 0)
									{
										continue;
									}
									// ex1 at g12 must share ex2's AxisID exactly.
									if(!(((GRGEN_MODEL.IXDirectionEdge)candidate__edge_ex1).AxisID == ((GRGEN_MODEL.IXDirectionEdge)candidate__edge_ex2).AxisID)) {
										continue;
									}
									// Implicit Other n1 from ex1
									GRGEN_LGSP.LGSPNode candidate__node_n1 = candidate__node_g12==candidate__edge_ex1.lgspSource ? candidate__edge_ex1.lgspTarget : candidate__edge_ex1.lgspSource;
									// n1 may not be g12 or g22.
									if((candidate__node_n1.lgspFlags & (IS_MATCHED << isoSpace)) != 0
										&& (candidate__node_n1 == candidate__node_g12 || candidate__node_n1 == candidate__node_g22))
									{
										continue;
									}
									matched_independent_grappa_rule_realignYEdge_idpt_3._node_g12 = candidate__node_g12;
									matched_independent_grappa_rule_realignYEdge_idpt_3._node_n1 = candidate__node_n1;
									matched_independent_grappa_rule_realignYEdge_idpt_3._node_g22 = candidate__node_g22;
									matched_independent_grappa_rule_realignYEdge_idpt_3._node_n2 = candidate__node_n2;
									matched_independent_grappa_rule_realignYEdge_idpt_3._edge_ex1 = candidate__edge_ex1;
									matched_independent_grappa_rule_realignYEdge_idpt_3._edge_ex2 = candidate__edge_ex2;
									candidate__edge_ex2.lgspFlags = candidate__edge_ex2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_ex2;
									candidate__node_g22.lgspFlags = candidate__node_g22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g22;
									candidate__node_g12.lgspFlags = candidate__node_g12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g12;
									return true;
								}
								while( (candidate__edge_ex1 = search_operation_type_ex1 == 0 ? candidate__edge_ex1.lgspInNext : candidate__edge_ex1.lgspOutNext) != head_candidate__edge_ex1 );
							}
						}
						candidate__edge_ex2.lgspFlags = candidate__edge_ex2.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__edge_ex2;
					}
					while( (candidate__edge_ex2 = search_operation_type == 0 ? candidate__edge_ex2.lgspInNext : candidate__edge_ex2.lgspOutNext) != head_candidate__edge_ex2 );
				}
			}
			// Both node marks of this space are undone on failure, mirroring the success path.
			candidate__node_g22.lgspFlags = candidate__node_g22.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g22;
			candidate__node_g12.lgspFlags = candidate__node_g12.lgspFlags & ~(IS_MATCHED << isoSpace) | prev__candidate__node_g12;
			return false;
		}

		/// <summary>
		/// Returns the same rule pattern object as rulePattern.
		/// </summary>
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// The environment must be an LGSPActionExecutionEnvironment, or the cast throws. The
		/// result is the shared list that the next search refills.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignYEdge_var_offset)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, grappa_rule_realignYEdge_var_offset);
		}
		/// <summary>
		/// Rewrites the graph for one match through the rule pattern.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites each match in list order, with no new search between them.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> matches)
		{
			foreach(Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it. When none is found, it returns false and
		/// changes nothing.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYEdge_var_offset);
			if(matches.Count <= 0) return false;

			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);

			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches (no cap for 0 or less) before rewriting any of them,
		/// then rewrites them in list order.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, grappa_rule_realignYEdge_var_offset);
			if(matches.Count <= 0) return false;

			foreach(Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}

			return true;
		}
		/// <summary>
		/// Repeats a one-match search followed by a rewrite, and returns only when a search finds
		/// nothing. It returns true even when no rewrite took place.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYEdge_var_offset)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYEdge_var_offset);
				if(matches.Count <= 0) return true;

				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Works like ApplyStar, but returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYEdge_var_offset);
			if(matches.Count <= 0) return false;

			// Each pass rewrites the first match and then searches again, so each search sees the
			// graph left by the previous rewrite.
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYEdge_var_offset);
			} while(matches.Count > 0);

			return true;
		}
		/// <summary>
		/// Performs at most max single rewrites. Example with min = 2 and max = 5: if the search at
		/// i = 2 finds nothing, it returns 2 &gt;= 2, which is true. Failing at i = 1 returns
		/// false. A max of 0 or less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, double grappa_rule_realignYEdge_var_offset)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, grappa_rule_realignYEdge_var_offset);
				// i is the number of rewrites done so far, so it is compared directly against min.
				if(matches.Count <= 0) {
					return i>=min;
				}
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] must be the offset as a boxed double, or the unboxing cast throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (double)parameters[0]);
		}
		
		/// <summary>
		/// Casts to the rule's match interface, which throws for a match from another action, and
		/// returns the empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge)match);
			return ReturnArray;
		}

		/// <summary>
		/// The matches must be this rule's exact match collection for the cast to succeed.
		/// </summary>
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// This rule takes an offset parameter, so each parameterless IAction overload throws an
		/// exception.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		/// <summary>
		/// Returns the empty ReturnArray when a rewrite happened and null when no match was found,
		/// so callers can tell the two cases apart.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (double)parameters[0]))
				return ReturnArray;
			else
				return null;
		}
		/// <summary>
		/// Throws for the same reason as the parameterless Apply.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		
		/// <summary>
		/// Returns ReturnArray if at least one match was rewritten, and null otherwise.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (double)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		/// <summary>
		/// Throws because the offset parameter is missing.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		/// <summary>
		/// Forwards to the typed ApplyStar, which always ends with true.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (double)parameters[0]);
		}

		/// <summary>
		/// Throws because the offset parameter is missing.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (double)parameters[0]);
		}

		/// <summary>
		/// Throws because the offset parameter is missing.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}

		/// <summary>
		/// Forwards min, max and the unboxed offset to the typed ApplyMinMax.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (double)parameters[0]);
		}

		/// <summary>
		/// Created once when the class is initialized and returned by Instance.
		/// </summary>
		private static Action_grappa_rule_realignYEdge instance = new Action_grappa_rule_realignYEdge();
	}
}
