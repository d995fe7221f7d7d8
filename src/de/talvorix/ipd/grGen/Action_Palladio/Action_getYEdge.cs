/*
 * Finds and rewrites chains of four distinct nodes joined by three edges: node1 to frn2, frn2 to
 * frn1, and frn1 to node0, with each edge filtered by one of three integer axis IDs. The myMatch
 * search fills one reused match list. Every Match and Apply variant reaches that search through
 * the DynamicMatch delegate, and the Apply variants pass each match to the rule pattern's Modify,
 * which yields one IYDirectionEdge. The object[] members unbox the IDs in the order target, from,
 * to. Because the match list and ReturnArray are instance fields, a result is only good until the
 * next call on the same instance.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_getYEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_getYEdge
	{
		/// <summary>
		/// Shared rule object; all rewriting is delegated to its Modify, and its patternGraph is
		/// copied into the base class in the constructor.
		/// </summary>
		public Rule_getYEdge _rulePattern;

		/// <summary>
		/// Single list reused by every search. myMatch clears and returns this same object, so
		/// callers must finish reading a result before matching again.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_getYEdge.Match_getYEdge, Rule_getYEdge.IMatch_getYEdge> matches;

		/// <summary>
		/// Parameter order is target, from, to. In the search, toAxisID filters the first edge
		/// found, targetAxisID the middle edge and fromAxisID the last.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID);
		/// <summary>
		/// Every Match and Apply method calls through this delegate, so assigning another invoker
		/// changes matching for all of them at once.
		/// </summary>
		public Action_getYEdge.MatchInvoker DynamicMatch;

		private static Action_getYEdge instance = new Action_getYEdge();

		public Action_getYEdge()
		{
			_rulePattern = Rule_getYEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// One slot, because the rule has exactly one output, the IYDirectionEdge written back
			// by the object[] members.
			ReturnArray = new object[1];

			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_getYEdge.Match_getYEdge, Rule_getYEdge.IMatch_getYEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern
		{
			get { return _rulePattern; }
		}

		public override string Name
		{
			get { return "getYEdge"; }
		}

		public static Action_getYEdge Instance { get { return instance; } }

		/// <summary>
		/// Nested search: it walks type-4 edges for fxde2, tries both ends as node1, then scans
		/// frn2's incident type-5 edges for fyde, and then frn1's incident type-4 edges for fxde1.
		/// It records a match when the far end node0 is still unbound. A maxMatches of zero or less
		/// means no limit.
		/// </summary>
		public  GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing here is what makes the previous call's result invalid.
			matches.Clear();
			int isoSpace = 0;
			// Bit IS_MATCHED shifted by isoSpace marks an element as already bound in this match
			// attempt. Every element that sets it must restore its earlier bit on each exit path,
			// or later searches in the same iso space would skip it as if it were taken.
			uint matchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;

			// Lookup getYEdge_edge_fxde2
			int type_id_candidate_getYEdge_edge_fxde2 = 4;
			// The type list is circular with a sentinel head. Iteration starts at
			// head.lgspTypeNext and stops on returning to the head, so an empty type list runs
			// zero times.
			GRGEN_LGSP.LGSPEdge head_candidate_getYEdge_edge_fxde2 = graph.edgesByTypeHeads[type_id_candidate_getYEdge_edge_fxde2];
			for(GRGEN_LGSP.LGSPEdge candidate_getYEdge_edge_fxde2 = head_candidate_getYEdge_edge_fxde2.lgspTypeNext; candidate_getYEdge_edge_fxde2 != head_candidate_getYEdge_edge_fxde2; candidate_getYEdge_edge_fxde2 = candidate_getYEdge_edge_fxde2.lgspTypeNext)
			{
				// Saves only the IS_MATCHED bit that was set before, so the restore below puts
				// back exactly that state and leaves other flag bits alone.
				uint prev_candidate_getYEdge_edge_fxde2 = candidate_getYEdge_edge_fxde2.lgspFlags & matchedFlag;
				candidate_getYEdge_edge_fxde2.lgspFlags |= matchedFlag;
				// Condition on getYEdge_edge_fxde2
				if(((GRGEN_MODEL.IXDirectionEdge)candidate_getYEdge_edge_fxde2).AxisID != getYEdge_var_toAxisID)
				{
					// A rejected candidate must be unflagged before continue; otherwise it would
					// stay marked as bound.
					candidate_getYEdge_edge_fxde2.lgspFlags = candidate_getYEdge_edge_fxde2.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_edge_fxde2;
					continue;
				}
				// both directions of getYEdge_edge_fxde2
				for(int direction_getYEdge_edge_fxde2 = 0; direction_getYEdge_edge_fxde2 < 2; ++direction_getYEdge_edge_fxde2)
				{
					// Direction 0 binds node1 to the source and direction 1 to the target, so one
					// edge can yield matches with its ends in either role.
					GRGEN_LGSP.LGSPNode candidate_getYEdge_node__node1 = direction_getYEdge_edge_fxde2 == 0 ? candidate_getYEdge_edge_fxde2.lgspSource : candidate_getYEdge_edge_fxde2.lgspTarget;
					uint prev_candidate_getYEdge_node__node1 = candidate_getYEdge_node__node1.lgspFlags & matchedFlag;
					candidate_getYEdge_node__node1.lgspFlags |= matchedFlag;
					// Implicit other end getYEdge_node_frn2 of getYEdge_edge_fxde2
					GRGEN_LGSP.LGSPNode candidate_getYEdge_node_frn2 = (candidate_getYEdge_node__node1 == candidate_getYEdge_edge_fxde2.lgspSource) ? candidate_getYEdge_edge_fxde2.lgspTarget : candidate_getYEdge_edge_fxde2.lgspSource;
					// frn2 must have node type id 8 or 9.
					if(candidate_getYEdge_node_frn2.lgspType.TypeID != 8 && candidate_getYEdge_node_frn2.lgspType.TypeID != 9)
					{
						candidate_getYEdge_node__node1.lgspFlags = candidate_getYEdge_node__node1.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_node__node1;
						continue;
					}
					// At this point the only nodes marked bound are node1 and any marked before
					// the search, so this rejects a loop edge whose other end is node1 itself.
					if((candidate_getYEdge_node_frn2.lgspFlags & matchedFlag) != 0)
					{
						candidate_getYEdge_node__node1.lgspFlags = candidate_getYEdge_node__node1.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_node__node1;
						continue;
					}
					uint prev_candidate_getYEdge_node_frn2 = candidate_getYEdge_node_frn2.lgspFlags & matchedFlag;
					candidate_getYEdge_node_frn2.lgspFlags |= matchedFlag;
					// both directions of getYEdge_edge_fyde
					for(int direction_getYEdge_edge_fyde = 0; direction_getYEdge_edge_fyde < 2; ++direction_getYEdge_edge_fyde)
					{
						// Scans incoming edges first, then outgoing. A null head means the node
						// has none in that direction.
						GRGEN_LGSP.LGSPEdge head_candidate_getYEdge_edge_fyde = direction_getYEdge_edge_fyde == 0 ? candidate_getYEdge_node_frn2.lgspInhead : candidate_getYEdge_node_frn2.lgspOuthead;
						if(head_candidate_getYEdge_edge_fyde == null)
						{
							continue;
						}
						GRGEN_LGSP.LGSPEdge candidate_getYEdge_edge_fyde = head_candidate_getYEdge_edge_fyde;
						// The incidence list is circular without a sentinel, so the loop starts at
						// the head edge and stops on coming back to it. In a do-while, continue
						// jumps to the while condition, so the rejected edge is still stepped
						// past.
						do
						{
							// Unlike fxde2, fyde and fxde1 are never flagged; checking their type
							// ids is enough to keep the three edges apart.
							if(candidate_getYEdge_edge_fyde.lgspType.TypeID != 5) {
								continue;
							}
							if(((GRGEN_MODEL.IYDirectionEdge)candidate_getYEdge_edge_fyde).AxisID != getYEdge_var_targetAxisID) {
								continue;
							}
							// Implicit other end getYEdge_node_frn1 of getYEdge_edge_fyde
							GRGEN_LGSP.LGSPNode candidate_getYEdge_node_frn1 = (candidate_getYEdge_node_frn2 == candidate_getYEdge_edge_fyde.lgspSource) ? candidate_getYEdge_edge_fyde.lgspTarget : candidate_getYEdge_edge_fyde.lgspSource;
							if(candidate_getYEdge_node_frn1.lgspType.TypeID != 8 && candidate_getYEdge_node_frn1.lgspType.TypeID != 9) {
								continue;
							}
							if((candidate_getYEdge_node_frn1.lgspFlags & matchedFlag) != 0) {
								continue;
							}
							// frn1 is flagged only while its edges are scanned, so node0 cannot
							// equal frn1, frn2 or node1.
							uint prev_candidate_getYEdge_node_frn1 = candidate_getYEdge_node_frn1.lgspFlags & matchedFlag;
							candidate_getYEdge_node_frn1.lgspFlags |= matchedFlag;
							// both directions of getYEdge_edge_fxde1
							for(int direction_getYEdge_edge_fxde1 = 0; direction_getYEdge_edge_fxde1 < 2; ++direction_getYEdge_edge_fxde1)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_getYEdge_edge_fxde1 = direction_getYEdge_edge_fxde1 == 0 ? candidate_getYEdge_node_frn1.lgspInhead : candidate_getYEdge_node_frn1.lgspOuthead;
								if(head_candidate_getYEdge_edge_fxde1 == null)
								{
									continue;
								}
								GRGEN_LGSP.LGSPEdge candidate_getYEdge_edge_fxde1 = head_candidate_getYEdge_edge_fxde1;
								do
								{
									if(candidate_getYEdge_edge_fxde1.lgspType.TypeID != 4) {
										continue;
									}
									// The only type-4 edge flagged here is fxde2, so this stops
									// the same edge from serving as both fxde1 and fxde2.
									if((candidate_getYEdge_edge_fxde1.lgspFlags & matchedFlag) != 0) {
										continue;
									}
									if(((GRGEN_MODEL.IXDirectionEdge)candidate_getYEdge_edge_fxde1).AxisID != getYEdge_var_fromAxisID) {
										continue;
									}
									// Implicit other end getYEdge_node__node0 of getYEdge_edge_fxde1
									GRGEN_LGSP.LGSPNode candidate_getYEdge_node__node0 = (candidate_getYEdge_node_frn1 == candidate_getYEdge_edge_fxde1.lgspSource) ? candidate_getYEdge_edge_fxde1.lgspTarget : candidate_getYEdge_edge_fxde1.lgspSource;
									if((candidate_getYEdge_node__node0.lgspFlags & matchedFlag) != 0) {
										continue;
									}
									// Fills a slot in place and commits it with
									// PositionWasFilledFixIt, so the list can reuse match objects
									// across calls.
									Rule_getYEdge.Match_getYEdge match = matches.GetNextUnfilledPosition();
									match._node__node0 = candidate_getYEdge_node__node0;
									match._node_frn1 = candidate_getYEdge_node_frn1;
									match._node_frn2 = candidate_getYEdge_node_frn2;
									match._node__node1 = candidate_getYEdge_node__node1;
									match._edge_fxde1 = candidate_getYEdge_edge_fxde1;
									match._edge_fyde = candidate_getYEdge_edge_fyde;
									match._edge_fxde2 = candidate_getYEdge_edge_fxde2;
									match._var_targetAxisID = getYEdge_var_targetAxisID;
									match._var_toAxisID = getYEdge_var_toAxisID;
									match._var_fromAxisID = getYEdge_var_fromAxisID;
									matches.PositionWasFilledFixIt();
									// if enough matches were found, we leave
									if(maxMatches > 0 && matches.Count >= maxMatches)
									{
										// Early return: the list-position calls act on the edges
										// just matched. After them, every flag this attempt set is
										// restored, because returning skips the restores at the
										// loop ends. fxde1 and fyde carry no flag, so only frn1,
										// frn2, node1 and fxde2 are reset.
										if(direction_getYEdge_edge_fxde1 == 0) {
											candidate_getYEdge_node_frn1.MoveInHeadAfter(candidate_getYEdge_edge_fxde1);
										} else {
											candidate_getYEdge_node_frn1.MoveOutHeadAfter(candidate_getYEdge_edge_fxde1);
										}
										if(direction_getYEdge_edge_fyde == 0) {
											candidate_getYEdge_node_frn2.MoveInHeadAfter(candidate_getYEdge_edge_fyde);
										} else {
											candidate_getYEdge_node_frn2.MoveOutHeadAfter(candidate_getYEdge_edge_fyde);
										}
										graph.MoveHeadAfter(candidate_getYEdge_edge_fxde2);
										candidate_getYEdge_node_frn1.lgspFlags = candidate_getYEdge_node_frn1.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_node_frn1;
										candidate_getYEdge_node_frn2.lgspFlags = candidate_getYEdge_node_frn2.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_node_frn2;
										candidate_getYEdge_node__node1.lgspFlags = candidate_getYEdge_node__node1.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_node__node1;
										candidate_getYEdge_edge_fxde2.lgspFlags = candidate_getYEdge_edge_fxde2.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_edge_fxde2;
										return matches;
									}
								}
								while( (candidate_getYEdge_edge_fxde1 = direction_getYEdge_edge_fxde1 == 0 ? candidate_getYEdge_edge_fxde1.lgspInNext : candidate_getYEdge_edge_fxde1.lgspOutNext) != head_candidate_getYEdge_edge_fxde1 );
							}
							// frn1 is released once all its edges are tried, before the scan moves
							// to the next fyde.
							candidate_getYEdge_node_frn1.lgspFlags = candidate_getYEdge_node_frn1.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_node_frn1;
						}
						while( (candidate_getYEdge_edge_fyde = direction_getYEdge_edge_fyde == 0 ? candidate_getYEdge_edge_fyde.lgspInNext : candidate_getYEdge_edge_fyde.lgspOutNext) != head_candidate_getYEdge_edge_fyde );
					}
					// Restores in reverse order of binding: frn2, then node1.
					candidate_getYEdge_node_frn2.lgspFlags = candidate_getYEdge_node_frn2.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_node_frn2;
					candidate_getYEdge_node__node1.lgspFlags = candidate_getYEdge_node__node1.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_node__node1;
				}
				// Still inside the fxde2 loop, so each starting edge leaves no flag behind.
				candidate_getYEdge_edge_fxde2.lgspFlags = candidate_getYEdge_edge_fxde2.lgspFlags & ~matchedFlag | prev_candidate_getYEdge_edge_fxde2;
			}

			// Reached when the search runs out or maxMatches is zero or less. The list may be
			// empty.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }


        /// <summary>
        /// The cast means the environment must really be an LGSPActionExecutionEnvironment; any
        /// other type throws InvalidCastException.
        /// </summary>
        public GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID)
        {
            return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches, getYEdge_var_targetAxisID, getYEdge_var_fromAxisID, getYEdge_var_toAxisID);
        }
        public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_getYEdge.IMatch_getYEdge match, out GRGEN_MODEL.IYDirectionEdge output_0)
        {
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match, out output_0);
        }
        /// <summary>
        /// Applies Modify to each match in order, so output_0 ends as the last match's output, or
        /// null when matches is empty.
        /// </summary>
        public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> matches, out GRGEN_MODEL.IYDirectionEdge output_0)
        {
            output_0 = null;
            foreach(Rule_getYEdge.IMatch_getYEdge match in matches)
            {
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match, out output_0);
            }
        }

        /// <summary>
        /// Searches for one match only and rewrites it. Returns false with output_0 untouched when
        /// nothing matches.
        /// </summary>
        public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID, ref GRGEN_MODEL.IYDirectionEdge output_0)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, getYEdge_var_targetAxisID, getYEdge_var_fromAxisID, getYEdge_var_toAxisID);
            if(matches.Count <= 0) {
                return false;
            }
            Rule_getYEdge.IMatch_getYEdge match = matches.First;
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match, out output_0);
            return true;
        }
        /// <summary>
        /// All matches are found before any rewrite, so a Modify cannot create new matches within
        /// this call. output_0 holds the last match's output.
        /// </summary>
        public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID, ref GRGEN_MODEL.IYDirectionEdge output_0)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches, getYEdge_var_targetAxisID, getYEdge_var_fromAxisID, getYEdge_var_toAxisID);
            if(matches.Count <= 0) {
				return false;
			}
			foreach(Rule_getYEdge.IMatch_getYEdge match in matches)
			{
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match, out output_0);
			}
			return true;
		}
        /// <summary>
        /// Repeats single match and rewrite until a search finds nothing, then returns true even if
        /// it never matched. Each output is discarded.
        /// </summary>
        public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID)
        {
            for(;;)
            {
                GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, getYEdge_var_targetAxisID, getYEdge_var_fromAxisID, getYEdge_var_toAxisID);
                if(matches.Count <= 0) {
                    break;
                }
                Rule_getYEdge.IMatch_getYEdge match = matches.First;
                GRGEN_MODEL.IYDirectionEdge output_0;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match, out output_0);
            }
            return true;
        }

        /// <summary>
        /// Like ApplyStar, but returns false when the first search fails. The later searches reuse
        /// the matches variable because each call returns the same cleared list.
        /// </summary>
        public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, getYEdge_var_targetAxisID, getYEdge_var_fromAxisID, getYEdge_var_toAxisID);
            if(matches.Count <= 0) {
                return false;
            }
            do
            {
                Rule_getYEdge.IMatch_getYEdge match = matches.First;
                GRGEN_MODEL.IYDirectionEdge output_0;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match, out output_0);
                matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, getYEdge_var_targetAxisID, getYEdge_var_fromAxisID, getYEdge_var_toAxisID);
            } while(matches.Count > 0);
            return true;
        }

        /// <summary>
        /// Runs at most max rounds. If a search fails in round i, the result is whether i rounds
        /// reached min. With min=2 and max=5, a failure at i=2 gives true and a failure at i=1
        /// gives false. Reaching max, or max being zero or less, gives true.
        /// </summary>
        public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID)
        {
            for(int i = 0; i < max; ++i) {
                GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, getYEdge_var_targetAxisID, getYEdge_var_fromAxisID, getYEdge_var_toAxisID);
                if(matches.Count <= 0) {
                    return (i >= min);
                }

                Rule_getYEdge.IMatch_getYEdge match = matches.First;
                GRGEN_MODEL.IYDirectionEdge output_0;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match, out output_0);
            }
            return true;
        }

        /// <summary>
        /// parameters must hold at least three boxed ints. Unboxing anything else throws
        /// InvalidCastException, and a shorter array throws IndexOutOfRangeException.
        /// </summary>
        public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
        {
            return Match(actionEnv, maxMatches, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
        }

        /// <summary>
        /// Returns the shared ReturnArray, so its one slot is overwritten by the next Modify or
        /// Apply on this instance.
        /// </summary>
        public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
        {
            GRGEN_MODEL.IYDirectionEdge output_0;
            Modify(actionEnv, (Rule_getYEdge.IMatch_getYEdge)match, out output_0);
            ReturnArray[0] = output_0;
            return ReturnArray;
        }

        public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
        {
            GRGEN_MODEL.IYDirectionEdge output_0;
            ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge>)matches, out output_0);
            ReturnArray[0] = output_0;
            return ReturnArray;
        }

        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            throw new Exception();
        }

        /// <summary>
        /// Returns null rather than an empty array when there is no match, so callers tell success
        /// by a non-null result.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            GRGEN_MODEL.IYDirectionEdge output_0 = null;
            if(Apply(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2], ref output_0)) {
                ReturnArray[0] = output_0;
                return ReturnArray;
            } else
                return null;
        }

        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            throw new Exception();
        }

        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            GRGEN_MODEL.IYDirectionEdge output_0 = null;
            if(ApplyAll(maxMatches, actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2], ref output_0))
            {
                ReturnArray[0] = output_0;
                return ReturnArray;
            } else
                return null;
        }

        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            throw new Exception();
        }

        /// <summary>
        /// Same unboxing order as Match: target, from, to.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyStar(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
        }

        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            throw new Exception();
        }

        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyPlus(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
        }

        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
        {
            throw new Exception();
        }

        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
        {
            return ApplyMinMax(actionEnv, min, max, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
        }
	}
}
