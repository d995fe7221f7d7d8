/*
 * Finds and applies occurrences of the makeAllTSpaces rule pattern in an LGSP graph. myMatch
 * searches by nested backtracking. It starts from each edge of type id 5 whose AxisID is 0 and
 * binds its end nodes as rcn2 and rcn1. It then walks rcn2's incident edges twice to bind ey2 and
 * ey1 (with equal AxisID) and their far ends n2 and n1, and pairs each binding with every status
 * node in state LAYOUT. Bound elements are marked in lgspFlags and restored on the way out.
 * Results go into one list that each search clears and refills, and the Apply paths pass them to
 * Rule_makeAllTSpaces.Modify.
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
    /// Action object for makeAllTSpaces: holds the reused match list and exposes typed entry points
    /// plus the object[]-based IAction overloads that forward to them.
    /// </summary>
    public class Action_makeAllTSpaces : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_makeAllTSpaces
    {
        /// <summary>
        /// Pattern graph and rewrite come from the shared Rule_makeAllTSpaces.Instance; every
        /// Modify path in this class goes through it.
        /// </summary>
        public Rule_makeAllTSpaces _rulePattern;
        /// <summary>
        /// One list per action object, reused: each myMatch call clears, refills and returns this
        /// same list, so a result held from an earlier call changes on the next search.
        /// </summary>
        private GRGEN_LGSP.LGSPMatchesList<Rule_makeAllTSpaces.Match_makeAllTSpaces, Rule_makeAllTSpaces.IMatch_makeAllTSpaces> matches;
        public delegate GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
        /// <summary>
        /// Set to myMatch by the constructor; every Match and Apply path calls through this field,
        /// so assigning another invoker changes the search they all use.
        /// </summary>
        public MatchInvoker DynamicMatch;
        /// <summary>
        /// Created when the type initializes; the public constructor still allows further
        /// instances, each with its own match list.
        /// </summary>
        private static Action_makeAllTSpaces instance = new Action_makeAllTSpaces();
        public Action_makeAllTSpaces()
        {
            _rulePattern = Rule_makeAllTSpaces.Instance;
            patternGraph = _rulePattern.patternGraph;
            DynamicMatch = new MatchInvoker(myMatch);
            // The rule yields no values, so an empty but non-null array stands for success; the
            // IAction overloads return null for failure.
            ReturnArray = new object[0];
            matches = new GRGEN_LGSP.LGSPMatchesList<Rule_makeAllTSpaces.Match_makeAllTSpaces, Rule_makeAllTSpaces.IMatch_makeAllTSpaces>(this);
        }

        public override GRGEN_LGSP.LGSPRulePattern rulePattern
        {
            get { return _rulePattern; }
        }

        public override string Name
        {
            get { return "makeAllTSpaces"; }
        }
        public static Action_makeAllTSpaces Instance { get { return instance; } }
        /// <summary>
        /// maxMatches of zero or less means no limit, because the early exit below requires
        /// maxMatches &gt; 0. Example: maxMatches 1 stops at the first complete binding, 0
        /// enumerates all of them.
        /// </summary>
        public GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
        {
            GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
            // Clearing here is what makes the returned list hold only this search's results.
            this.matches.Clear();
            // Level 0 is the only level used, so every flag test and restore here works on the
            // unshifted IS_MATCHED bit.
            int negLevel = 0;
            // iterate over all edges that can be used as start edge
            int type_id_candidate_edge_fcy1 = 5;
            // The per-type edge list is circular with the head as sentinel: the walk starts at
            // head.lgspTypeNext and ends on reaching the head again, so an empty list runs no
            // iterations.
            GRGEN_LGSP.LGSPEdge head_candidate_edge_fcy1 = graph.edgesByTypeHeads[type_id_candidate_edge_fcy1];
            for(GRGEN_LGSP.LGSPEdge candidate_edge_fcy1 = head_candidate_edge_fcy1.lgspTypeNext; candidate_edge_fcy1 != head_candidate_edge_fcy1; candidate_edge_fcy1 = candidate_edge_fcy1.lgspTypeNext)
            {
                uint prev__candidate_edge_fcy1;
                // Bit IS_MATCHED shifted by negLevel marks an element as already bound in this match, so
                // no node or edge is bound twice. The previous bit is saved first so it can be
                // restored exactly on backtrack or early return.
                prev__candidate_edge_fcy1 = candidate_edge_fcy1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                candidate_edge_fcy1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
                // Only start edges with AxisID 0 are searched further; the others still have their
                // flag restored at the end of the iteration.
                if(((GRGEN_MODEL.IYDirectionEdge)candidate_edge_fcy1).@AxisID.Equals((int)0))
                {
                    // Direction 0 binds rcn2 to the edge's source, direction 1 to its target, so
                    // an edge with type-9 nodes at both ends is tried both ways and can yield
                    // matches with rcn1 and rcn2 swapped.
                    for(int search_index_directions = 0; search_index_directions < 2; ++search_index_directions)
                    {
                        GRGEN_LGSP.LGSPNode candidate_rcn2 = search_index_directions == 0 ? candidate_edge_fcy1.lgspSource : candidate_edge_fcy1.lgspTarget;
                        // Only the start edge is bound so far, so rcn2 is checked by type alone.
                        if(candidate_rcn2.lgspType.TypeID != 9)
                            continue;
                        uint prev__candidate_rcn2;
                        prev__candidate_rcn2 = candidate_rcn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                        candidate_rcn2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
                        // rcn1 is the other end. On a self-loop both ends are the same node, which
                        // rcn2 has just marked, so the flag test on the next line rejects it.
                        GRGEN_LGSP.LGSPNode candidate_rcn1 = (candidate_rcn2 == candidate_edge_fcy1.lgspSource) ? candidate_edge_fcy1.lgspTarget : candidate_edge_fcy1.lgspSource;
                        if(candidate_rcn1.lgspType.TypeID == 9 && (candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
                        {
                            uint prev__candidate_rcn1;
                            prev__candidate_rcn1 = candidate_rcn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                            candidate_rcn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
                            for(int search_index_edge_ey2 = 0; search_index_edge_ey2 < 2; ++search_index_edge_ey2)
                            {
                                // Index 0 walks rcn2's incoming list, index 1 its outgoing list; a
                                // null head means that list is empty.
                                GRGEN_LGSP.LGSPEdge head_candidate_edge_ey2 = search_index_edge_ey2 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
                                if(head_candidate_edge_ey2 == null)
                                    continue;
                                GRGEN_LGSP.LGSPEdge candidate_edge_ey2 = head_candidate_edge_ey2;
                                // Incidence lists are circular, so the do-while visits each edge
                                // once and stops on returning to the head.
                                do
                                {
                                    // The flag test excludes the start edge, which also touches
                                    // rcn2 and is already marked.
                                    if(candidate_edge_ey2.lgspType.TypeID == 5 && (candidate_edge_ey2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
                                    {
                                        uint prev__candidate_edge_ey2;
                                        prev__candidate_edge_ey2 = candidate_edge_ey2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                                        candidate_edge_ey2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
                                        // n2 is ey2's end away from rcn2; its flag test keeps it
                                        // distinct from rcn1 and rcn2.
                                        GRGEN_LGSP.LGSPNode candidate_n2 = (candidate_rcn2 == candidate_edge_ey2.lgspSource) ? candidate_edge_ey2.lgspTarget : candidate_edge_ey2.lgspSource;
                                        if((candidate_n2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
                                        {
                                            uint prev__candidate_n2;
                                            prev__candidate_n2 = candidate_n2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                                            candidate_n2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
                                            // ey1 is drawn from the same two incidence lists of
                                            // rcn2 as ey2.
                                            for(int search_index_edge_ey1 = 0; search_index_edge_ey1 < 2; ++search_index_edge_ey1)
                                            {
                                                GRGEN_LGSP.LGSPEdge head_candidate_edge_ey1 = search_index_edge_ey1 == 0 ? candidate_rcn2.lgspInhead : candidate_rcn2.lgspOuthead;
                                                if(head_candidate_edge_ey1 == null)
                                                    continue;
                                                GRGEN_LGSP.LGSPEdge candidate_edge_ey1 = head_candidate_edge_ey1;
                                                do
                                                {
                                                    // Because ey2 is marked, ey1 is always another edge,
                                                    // and both orderings of a pair are found. Example:
                                                    // with edges a and b of type 5 and equal AxisID at
                                                    // rcn2 besides the start edge, (ey2=a, ey1=b) and
                                                    // (ey2=b, ey1=a) both match if their far ends are
                                                    // free.
                                                    if(candidate_edge_ey1.lgspType.TypeID == 5
                                                        && (candidate_edge_ey1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0
                                                        && ((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey1).@AxisID.Equals(((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey2).@AxisID))
                                                    {
                                                        // ey1 itself is never marked; after it only status
                                                        // nodes are searched, so nothing could bind it
                                                        // again.
                                                        GRGEN_LGSP.LGSPNode candidate_n1 = (candidate_rcn2 == candidate_edge_ey1.lgspSource) ? candidate_edge_ey1.lgspTarget : candidate_edge_ey1.lgspSource;
                                                        if((candidate_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
                                                        {
                                                            uint prev__candidate_n1;
                                                            prev__candidate_n1 = candidate_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                                                            candidate_n1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
                                                            // iterate over all status nodes
                                                            int type_id_candidate_s = 1;
                                                            GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
                                                            for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
                                                            {
                                                                if((candidate_s.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)
                                                                    continue;
                                                                // s is not marked, since no step after it binds
                                                                // anything.
                                                                if(!((GRGEN_MODEL.IStatusNode)candidate_s).@State.Equals(GRGEN_MODEL.ENUM_States.@LAYOUT))
                                                                    continue;
                                                                // The slot handed out here is filled by the
                                                                // assignments below and committed by the call after
                                                                // them.
                                                                Rule_makeAllTSpaces.Match_makeAllTSpaces current = matches.GetNextUnfilledPosition();
                                                                current._node_rcn1 = candidate_rcn1;
                                                                current._node_rcn2 = candidate_rcn2;
                                                                current._node_n1 = candidate_n1;
                                                                current._node_n2 = candidate_n2;
                                                                current._node_s = candidate_s;
                                                                current._edge_fcy1 = candidate_edge_fcy1;
                                                                current._edge_ey1 = candidate_edge_ey1;
                                                                current._edge_ey2 = candidate_edge_ey2;
                                                                matches.PositionWasFilledFixIt();
                                                                // if enough matches were found, we leave
                                                                if(maxMatches > 0 && matches.Count >= maxMatches)
                                                                {
                                                                    // Only on this early exit are the graph's type lists
                                                                    // and rcn2's incidence lists repositioned at the
                                                                    // found elements via MoveHeadAfter; a search that
                                                                    // runs to completion leaves them as they were.
                                                                    graph.MoveHeadAfter(candidate_s);
                                                                    // search_index tells which of rcn2's lists, in or
                                                                    // out, ey1 came from, so the matching Move call is
                                                                    // chosen; the same holds for ey2 next.
                                                                    if(search_index_edge_ey1 == 0)
                                                                        candidate_rcn2.MoveInHeadAfter(candidate_edge_ey1);
                                                                    else
                                                                        candidate_rcn2.MoveOutHeadAfter(candidate_edge_ey1);
                                                                    if(search_index_edge_ey2 == 0)
                                                                        candidate_rcn2.MoveInHeadAfter(candidate_edge_ey2);
                                                                    else
                                                                        candidate_rcn2.MoveOutHeadAfter(candidate_edge_ey2);
                                                                    graph.MoveHeadAfter(candidate_edge_fcy1);
                                                                    // All six marked elements are restored before
                                                                    // returning; any bit left set would make later
                                                                    // searches skip that element. ey1 and s were never
                                                                    // marked and need no restore.
                                                                    candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_n1;
                                                                    candidate_n2.lgspFlags = candidate_n2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_n2;
                                                                    candidate_edge_ey2.lgspFlags = candidate_edge_ey2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge_ey2;
                                                                    candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn1;
                                                                    candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn2;
                                                                    candidate_edge_fcy1.lgspFlags = candidate_edge_fcy1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge_fcy1;
                                                                    return matches;
                                                                }
                                                            }
                                                            // Unwinding runs in reverse order of binding: n1
                                                            // here, then n2, ey2, rcn1, rcn2 and the start edge
                                                            // as each enclosing loop ends.
                                                            candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_n1;
                                                        }
                                                    }
                                                    // Must step along the same in or out chain whose
                                                    // head was chosen above, since that head is the
                                                    // loop's end marker.
                                                    if(search_index_edge_ey1 == 0)
                                                    {
                                                        candidate_edge_ey1 = candidate_edge_ey1.lgspInNext;
                                                    }
                                                    else
                                                    {
                                                        candidate_edge_ey1 = candidate_edge_ey1.lgspOutNext;
                                                    }
                                                }
                                                while(candidate_edge_ey1 != head_candidate_edge_ey1);
                                            }
                                            candidate_n2.lgspFlags = candidate_n2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_n2;
                                        }
                                        candidate_edge_ey2.lgspFlags = candidate_edge_ey2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge_ey2;
                                    }
                                    if(search_index_edge_ey2 == 0)
                                    {
                                        candidate_edge_ey2 = candidate_edge_ey2.lgspInNext;
                                    }
                                    else
                                    {
                                        candidate_edge_ey2 = candidate_edge_ey2.lgspOutNext;
                                    }
                                }
                                while(candidate_edge_ey2 != head_candidate_edge_ey2);
                            }
                            candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn1;
                        }
                        candidate_rcn2.lgspFlags = candidate_rcn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_rcn2;
                    }
                }
                // Restored even when the AxisID test failed, because the edge was marked before
                // that test.
                candidate_edge_fcy1.lgspFlags = candidate_edge_fcy1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge_fcy1;
            }
            // Reached after a full search; with maxMatches 0 or less this holds every match found.
            return matches;
        }
 
        public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
        /// <summary>
        /// The cast throws InvalidCastException if actionEnv is not an
        /// LGSPActionExecutionEnvironment; the same holds for the casts in every method below.
        /// </summary>
        public GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
        {
            return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
        }
        public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_makeAllTSpaces.IMatch_makeAllTSpaces match)
        {
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }
        /// <summary>
        /// Applies Modify to each match in list order; nothing is searched again between them.
        /// </summary>
        public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> matches)
        {
            foreach(Rule_makeAllTSpaces.IMatch_makeAllTSpaces match in matches)
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }

        /// <summary>
        /// Searches for one match and rewrites it; false means Modify was not called.
        /// </summary>
        public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
            if(matches.Count <= 0)
                return false;
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            return true;
        }
        /// <summary>
        /// All matches up to maxMatches are collected before the first Modify runs; maxMatches 0 or
        /// less collects all of them.
        /// </summary>
        public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
            if(matches.Count <= 0)
                return false;
            
            foreach(Rule_makeAllTSpaces.IMatch_makeAllTSpaces match in matches)
            {
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
            }
            return true;
        }
        /// <summary>
        /// Repeats search-one-then-modify and ends only when a search finds nothing; returns true
        /// even after zero rewrites.
        /// </summary>
        public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            while(true)
            {
                GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
                if(matches.Count <= 0)
                    break;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
            return true;
        }
        /// <summary>
        /// Like ApplyStar, but returns false when the first search finds nothing, so true means at
        /// least one rewrite.
        /// </summary>
        public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
            if(matches.Count <= 0)
                return false;
            do
            {
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
                matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
            }
            while(matches.Count > 0);
            return true;
        }
        /// <summary>
        /// Example: min 2, max 5; if the third search fails, i is 2 and the result is true, if the
        /// second fails, i is 1 and it is false. After max rewrites it returns true without
        /// checking min, and max 0 or less returns true with no search.
        /// </summary>
        public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
        {
            for(int i=0; i<max; ++i)
            {
                GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
                if(matches.Count <= 0)
                    return i >= min;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
            return true;
        }
        /// <summary>
        /// parameters is ignored; the rule takes none.
        /// </summary>
        public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
        {
            return Match(actionEnv, maxMatches);
        }
        /// <summary>
        /// match must be an IMatch_makeAllTSpaces or the cast throws.
        /// </summary>
        public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
        {
            Modify(actionEnv, (Rule_makeAllTSpaces.IMatch_makeAllTSpaces)match);
            return ReturnArray;
        }
        /// <summary>
        /// matches must be the exact typed match collection or the cast throws.
        /// </summary>
        public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
        {
            ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces>)matches);
            return ReturnArray;
        }
        /// <summary>
        /// Maps the bool result onto the object[] convention: ReturnArray on success, null when no
        /// match was found.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            if(Apply(actionEnv)) 
                return ReturnArray;
            else
                return null;
        }
        /// <summary>
        /// parameters is ignored, as in every parameter overload below.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if(Apply(actionEnv)) 
                return ReturnArray;
            else
                return null;
        }
        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            if(ApplyAll(maxMatches, actionEnv)) 
                return ReturnArray;
            else
                return null;
        }
        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if(ApplyAll(maxMatches, actionEnv)) 
                return ReturnArray;
            else
                return null;
        }
        /// <summary>
        /// These bool overloads only forward to the typed methods above.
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
