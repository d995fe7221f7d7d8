/*
 * Finds and applies one graph rewrite rule on an LGSP graph. myMatch looks for four nodes joined
 * in a ring by four edges of type ID 5, where the two ring edges at node_rcn2 must have AxisID 0,
 * and pairs each such ring with every type-1 node whose State is LAYOUT. Matching always goes
 * through the DynamicMatch delegate, and results land in the one shared matches list, which each
 * call clears first. The Apply family differs only in how often it matches and hands matches to
 * the rule pattern's Modify. The explicit IAction members turn those results into object[] or
 * bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
    /// <summary>
    /// One action object serves every caller through Instance, so its matches list and ReturnArray
    /// are shared by all of them.
    /// </summary>
    public class Action_makeAllISpaces : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_makeAllISpaces
    {
        /// <summary>
        /// The rule pattern whose pattern graph the search satisfies and whose Modify carries out
        /// every rewrite made here.
        /// </summary>
        public Rule_makeAllISpaces _rulePattern;

        /// <summary>
        /// The list is reused by every match call and cleared at the start of each one, so a result
        /// set stays valid only until the next Match or Apply on this action.
        /// </summary>
        private GRGEN_LGSP.LGSPMatchesList<Rule_makeAllISpaces.Match_makeAllISpaces, Rule_makeAllISpaces.IMatch_makeAllISpaces> matches;
        /// <summary>
        /// Signature of the search routine, so the matcher can be swapped through DynamicMatch
        /// while all Match and Apply paths stay the same.
        /// </summary>
        public delegate GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
        public Action_makeAllISpaces.MatchInvoker DynamicMatch;

        /// <summary>
        /// Pulls in the rule singleton and its pattern graph. The constructor points DynamicMatch
        /// at myMatch and creates the match list bound to this action.
        /// </summary>
        public Action_makeAllISpaces()
            : base()
        {
            _rulePattern = Rule_makeAllISpaces.Instance;
            patternGraph = _rulePattern.patternGraph;
            DynamicMatch = myMatch;
            // The rule yields no return values. Every successful object[] call hands back this
            // same empty array, and null is kept to signal failure.
            ReturnArray = new object[0];
            matches = new GRGEN_LGSP.LGSPMatchesList<Rule_makeAllISpaces.Match_makeAllISpaces, Rule_makeAllISpaces.IMatch_makeAllISpaces>(this);
        }



        /// <summary>
        /// Built when the type is initialised, so Rule_makeAllISpaces.Instance must already be
        /// usable at that point.
        /// </summary>
        private static Action_makeAllISpaces instance = new Action_makeAllISpaces();

        public override GRGEN_LGSP.LGSPRulePattern rulePattern
        {
            get { return _rulePattern; }
        }

        public override string Name
        {
            get { return "makeAllISpaces"; }
        }

        public static Action_makeAllISpaces Instance { get { return instance; } }
        
        /// <summary>
        /// Searches by nested loops, binding one element per loop level in the order fcy1, rcn2,
        /// rcn1, _edge0, _node0, _edge1, fcy2, rcn3, s. Edges are treated as undirected: each
        /// incidence search walks the in-list first and then the out-list. With maxMatches of zero
        /// or less, every match is collected. Otherwise the search stops as soon as the count
        /// reaches maxMatches.
        /// </summary>
        public GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
        {
            GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;

            // Drops the results of the previous call before any new match is recorded.
            matches.Clear();
            int offset = 0;

            // Walks the graph's ring list of type-5 edges. The head is a sentinel that is never
            // bound, and on an empty list head.lgspTypeNext is the head itself, so the loop body
            // never runs.
            int edge_fcy1_typeID = 5;
            GRGEN_LGSP.LGSPEdge edge_head_fcy1 = graph.edgesByTypeHeads[edge_fcy1_typeID];
            for(GRGEN_LGSP.LGSPEdge edge_fcy1 = edge_head_fcy1.lgspTypeNext; edge_fcy1 != edge_head_fcy1; edge_fcy1 = edge_fcy1.lgspTypeNext)
            {
                // Offset is 0, so the visited marker is bit 11 (mask 2048). The bit's earlier
                // value is saved and written back on every exit, so a bit set on entry (prev 2048)
                // is set again afterwards, and a clear one (prev 0) is cleared.
                uint prev__candidate_edge_fcy1 = edge_fcy1.lgspFlags & (1U << (offset + 11));
                edge_fcy1.lgspFlags |= (1U << (offset + 11)); // mark node visited

                // Only fcy1 edges with AxisID 0 qualify. The marker is undone before moving on,
                // because the unmark at the loop's end is skipped by continue.
                if( !(((GRGEN_MODEL.IYDirectionEdge)edge_fcy1).AxisID == 0) ) {
                    edge_fcy1.lgspFlags = (edge_fcy1.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_edge_fcy1; // unmark node visited
                    continue;
                }
                // Tries each endpoint of fcy1 in turn as rcn2, so both orientations of the edge
                // are searched.
                for(int i_cur_0_edge=0; i_cur_0_edge<2; i_cur_0_edge++) // iterate the source, target nodes of the edges
                {
                    GRGEN_LGSP.LGSPNode node_rcn2 = i_cur_0_edge==0 ? edge_fcy1.lgspSource : edge_fcy1.lgspTarget;

                    // rcn2 needs exact type ID 9. It is not marked yet, so continue needs no undo
                    // here.
                    if( !(node_rcn2.lgspType.TypeID == 9) )  {
                        continue;
                    }
                    uint prev__candidate_node_rcn2 = node_rcn2.lgspFlags & (1U << (offset + 11));
                    node_rcn2.lgspFlags |= (1U << (offset + 11)); // mark node visited

                    // rcn1 is whichever end of fcy1 is not rcn2.
                    GRGEN_LGSP.LGSPNode node_rcn1 = node_rcn2==edge_fcy1.lgspSource ? edge_fcy1.lgspTarget : edge_fcy1.lgspSource;

                    if(node_rcn1.lgspType.TypeID != 9) {
                        node_rcn2.lgspFlags = (node_rcn2.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_node_rcn2; // unmark node visited
                        continue;
                    }
                    // A set marker means rcn1 is rcn2 itself, which happens when fcy1 is a loop.
                    // Such an edge is rejected so that the ring's nodes stay distinct.
                    if( (node_rcn1.lgspFlags & (1U << (offset + 11))) != 0 ) {
                        node_rcn2.lgspFlags = (node_rcn2.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_node_rcn2; // unmark node visited
                        continue;
                    }
                    uint prev__candidate_node_rcn1 = node_rcn1.lgspFlags & (1U << (offset + 11));
                    node_rcn1.lgspFlags |= (1U << (offset + 11)); // mark node visited

                    // Index 0 scans rcn1's incoming edges and index 1 its outgoing ones. The same
                    // index later selects which list head is moved on an early return.
                    for(int i_cur_1_edge=0; i_cur_1_edge<2; i_cur_1_edge++) // iterate the source, target nodes of the edges
                    {
                        GRGEN_LGSP.LGSPEdge edge_head__edge0 = i_cur_1_edge==0 ? node_rcn1.lgspInhead : node_rcn1.lgspOuthead;
                        // A null head means no edges in that direction. Otherwise the do-while
                        // visits the ring of incident edges starting at the head itself and stops
                        // when it comes back around.
                        if(edge_head__edge0 != null)
                        {
                            GRGEN_LGSP.LGSPEdge edge__edge0 = edge_head__edge0;
                            do
                            {
                                // Inside a do-while, continue jumps to the while condition, which
                                // still advances to the next incident edge, so skipping never
                                // loops on the same edge.
                                if( !(edge__edge0.lgspType.TypeID == 5) ) {
                                    continue;
                                }
                                // A marked edge is fcy1 itself, already bound in the ring, so it
                                // cannot serve again as _edge0.
                                if( (edge__edge0.lgspFlags & (1U << (offset + 11))) != 0 ) {
                                    continue;
                                }
                                uint prev__candidate_edge__edge0 = edge__edge0.lgspFlags & (1U << (offset + 11));
                                edge__edge0.lgspFlags |= (1U << (offset + 11)); // mark node visited

                                // _node0 is the far end of _edge0 seen from rcn1.
                                GRGEN_LGSP.LGSPNode node__node0 = node_rcn1==edge__edge0.lgspSource ? edge__edge0.lgspTarget : edge__edge0.lgspSource;

                                // _node0 may have type ID 8 or 9, unlike the other ring nodes,
                                // which must be exactly 9.
                                if(!(node__node0.lgspType.TypeID == 8 || node__node0.lgspType.TypeID == 9)) {
                                    edge__edge0.lgspFlags = (edge__edge0.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_edge__edge0; // unmark node visited
                                    continue;
                                }
                                // A marked _node0 would repeat rcn1 or rcn2. Only _edge0's marker
                                // needs undoing, because _node0 has not been marked yet.
                                if( (node__node0.lgspFlags & (1U << (offset + 11))) != 0 ) {
                                    edge__edge0.lgspFlags = (edge__edge0.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_edge__edge0; // unmark node visited
                                    continue;
                                }
                                uint prev__candidate_node__node0 = node__node0.lgspFlags & (1U << (offset + 11));
                                node__node0.lgspFlags |= (1U << (offset + 11)); // mark node visited

                                // Scans _node0's in-list and then its out-list for _edge1. Its far
                                // end is not checked here but later, against rcn3.
                                for(int i_cur_2_edge=0; i_cur_2_edge<2; i_cur_2_edge++) // iterate the source, target nodes of the edges
                                {
                                    GRGEN_LGSP.LGSPEdge edge_head__edge1 = i_cur_2_edge==0 ? node__node0.lgspInhead : node__node0.lgspOuthead;
                                    if(edge_head__edge1 != null)
                                    {
                                        GRGEN_LGSP.LGSPEdge edge__edge1 = edge_head__edge1;
                                        do
                                        {
                                            if( !(edge__edge1.lgspType.TypeID == 5) ) {
                                                continue;
                                            }
                                            // The marker keeps _edge1 distinct from fcy1 and
                                            // _edge0.
                                            if( (edge__edge1.lgspFlags & (1U << (offset + 11))) != 0 ) {
                                                continue;
                                            }
                                            uint prev__candidate_edge__edge1 = edge__edge1.lgspFlags & (1U << (offset + 11));
                                            edge__edge1.lgspFlags |= (1U << (offset + 11)); // mark node visited

                                            // fcy2 is the ring's second edge at rcn2, looked for
                                            // among rcn2's incoming and then outgoing edges.
                                            for(int i_cur_3_edge=0; i_cur_3_edge<2; i_cur_3_edge++) // iterate the source, target nodes of the edges
                                            {
                                                GRGEN_LGSP.LGSPEdge edge_head_fcy2 = i_cur_3_edge==0 ? node_rcn2.lgspInhead : node_rcn2.lgspOuthead;
                                                if(edge_head_fcy2 != null)
                                                {
                                                    GRGEN_LGSP.LGSPEdge edge_fcy2 = edge_head_fcy2;
                                                    do
                                                    {
                                                        if( !(edge_fcy2.lgspType.TypeID == 5) ) {
                                                            continue;
                                                        }
                                                        // The marker check makes fcy2 differ from fcy1,
                                                        // _edge0 and _edge1. fcy2 itself is never marked,
                                                        // since nothing deeper tests edge markers.
                                                        if( (edge_fcy2.lgspFlags & (1U << (offset + 11))) != 0 ) {
                                                            continue;
                                                        }
                                                        // Like fcy1, fcy2 must have AxisID 0.
                                                        if( !(((GRGEN_MODEL.IYDirectionEdge)edge_fcy2).AxisID == 0) ) {
                                                            continue;
                                                        }
                                                        // rcn3 is the far end of fcy2 seen from rcn2.
                                                        GRGEN_LGSP.LGSPNode node_rcn3 = node_rcn2==edge_fcy2.lgspSource ? edge_fcy2.lgspTarget : edge_fcy2.lgspSource;

                                                        if(node_rcn3.lgspType.TypeID != 9) {
                                                            continue;
                                                        }
                                                        // Closes the ring. rcn3 must be the node at the far
                                                        // end of _edge1 seen from _node0, giving
                                                        // rcn1–rcn2–rcn3–_node0–rcn1.
                                                        if( !(node_rcn3 == (node__node0 == edge__edge1.lgspSource ? edge__edge1.lgspTarget : edge__edge1.lgspSource)) ) {
                                                            continue;
                                                        }
                                                        // Rejects an rcn3 that coincides with rcn1, rcn2 or
                                                        // _node0. rcn3 is never marked, because no later
                                                        // step compares nodes against markers.
                                                        if( (node_rcn3.lgspFlags & (1U << (offset + 11))) != 0 ) {
                                                            continue;
                                                        }

                                                        // Every type-1 node in LAYOUT state combines with
                                                        // the current ring. A graph with two such nodes
                                                        // therefore yields two matches per ring, and none
                                                        // yields no matches at all.
                                                        int node_type_s_typeID = 1;
                                                        GRGEN_LGSP.LGSPNode node_head_s = graph.nodesByTypeHeads[node_type_s_typeID];
                                                        for(GRGEN_LGSP.LGSPNode node_s = node_head_s.lgspTypeNext; node_s != node_head_s; node_s = node_s.lgspTypeNext)
                                                        {
                                                            if( !(((GRGEN_MODEL.IStatusNode)node_s).State == GRGEN_MODEL.ENUM_States.LAYOUT) ) {
                                                                continue;
                                                            }

                                                            // Fills the next free slot of the shared list with
                                                            // all nine bound elements, then commits it with
                                                            // PositionWasFilledFixIt so that the Count check
                                                            // below includes it.
                                                            Rule_makeAllISpaces.Match_makeAllISpaces match = matches.GetNextUnfilledPosition();
                                                            match._node_rcn1 = node_rcn1;
                                                            match._node_rcn2 = node_rcn2;
                                                            match._node_rcn3 = node_rcn3;
                                                            match._node__node0 = node__node0;
                                                            match._node_s = node_s;
                                                            match._edge_fcy1 = edge_fcy1;
                                                            match._edge_fcy2 = edge_fcy2;
                                                            match._edge__edge0 = edge__edge0;
                                                            match._edge__edge1 = edge__edge1;
                                                            matches.PositionWasFilledFixIt();

                                                            // Example: Apply passes 1, so the first complete
                                                            // match ends the search here. A value of 0 never
                                                            // takes this branch.
                                                            if(maxMatches > 0 && matches.Count >= maxMatches)
                                                            {
                                                                // Moves list heads onto the matched elements,
                                                                // innermost first. For each incidence list, the loop
                                                                // index that found the edge decides whether the
                                                                // in-list or the out-list head is moved.
                                                                graph.MoveHeadAfter(node_s);
                                                                if(i_cur_3_edge==0)
                                                                    node_rcn2.MoveInHeadAfter(edge_fcy2);
                                                                else
                                                                    node_rcn2.MoveOutHeadAfter(edge_fcy2);
                                                                if(i_cur_2_edge==0)
                                                                    node__node0.MoveInHeadAfter(edge__edge1);
                                                                else
                                                                    node__node0.MoveOutHeadAfter(edge__edge1);
                                                                if(i_cur_1_edge==0)
                                                                    node_rcn1.MoveInHeadAfter(edge__edge0);
                                                                else
                                                                    node_rcn1.MoveOutHeadAfter(edge__edge0);
                                                                graph.MoveHeadAfter(edge_fcy1);
                                                                // The return below skips the unmark steps at the
                                                                // loop ends. Every element marked so far is restored
                                                                // here, or bit 11 would stay set and later searches
                                                                // would reject those elements. rcn3, fcy2 and s were
                                                                // never marked.
                                                                edge__edge1.lgspFlags = edge__edge1.lgspFlags & ~((uint)1 << (offset + 11)) | prev__candidate_edge__edge1;
                                                                node__node0.lgspFlags = node__node0.lgspFlags & ~((uint)1 << (offset + 11)) | prev__candidate_node__node0;
                                                                edge__edge0.lgspFlags = edge__edge0.lgspFlags & ~((uint)1 << (offset + 11)) | prev__candidate_edge__edge0;
                                                                node_rcn2.lgspFlags = node_rcn2.lgspFlags & ~((uint)1 << (offset + 11)) | prev__candidate_node_rcn2;
                                                                node_rcn1.lgspFlags = node_rcn1.lgspFlags & ~((uint)1 << (offset + 11)) | prev__candidate_node_rcn1;
                                                                edge_fcy1.lgspFlags = edge_fcy1.lgspFlags & ~((uint)1 << (offset + 11)) | prev__candidate_edge_fcy1;
                                                                // Returns the shared list holding exactly maxMatches
                                                                // entries.
                                                                return matches;
                                                            }
                                                        }

                                                    } while( (i_cur_3_edge==0 ? (edge_fcy2 = edge_fcy2.lgspInNext) : (edge_fcy2 = edge_fcy2.lgspOutNext)) != edge_head_fcy2 );
                                                }
                                            }
                                            // Restores _edge1 after all fcy2 and s candidates were
                                            // tried with it, before the do-while advances to the
                                            // next edge.
                                            edge__edge1.lgspFlags = (edge__edge1.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_edge__edge1; // unmark node visited

                                        } while( (i_cur_2_edge==0 ? (edge__edge1 = edge__edge1.lgspInNext) : (edge__edge1 = edge__edge1.lgspOutNext)) != edge_head__edge1 );
                                    }
                                }
                                // Both are restored only after the full _edge1 search, so they
                                // stay excluded throughout it.
                                node__node0.lgspFlags = (node__node0.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_node__node0; // unmark node visited
                                edge__edge0.lgspFlags = (edge__edge0.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_edge__edge0; // unmark node visited

                            } while( (i_cur_1_edge==0 ? (edge__edge0 = edge__edge0.lgspInNext) : (edge__edge0 = edge__edge0.lgspOutNext)) != edge_head__edge0 );
                        }
                    }
                    // Unmarks the pair bound for this orientation of fcy1, before the other
                    // endpoint is tried as rcn2.
                    node_rcn1.lgspFlags = (node_rcn1.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_node_rcn1; // unmark node visited
                    node_rcn2.lgspFlags = (node_rcn2.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_node_rcn2; // unmark node visited
                }
                // fcy1 is restored last, because it was marked first.
                edge_fcy1.lgspFlags = (edge_fcy1.lgspFlags & ~(1U << (offset + 11))) | prev__candidate_edge_fcy1; // unmark node visited
            }
            // Reached when the search is exhausted: holds every match found, which may be none.
            return matches;
        }


        public GRGEN_LIBGR.IRulePattern RulePattern
        {
            get { return _rulePattern; }
        }
        /// <summary>
        /// Casts to the LGSP environment that the matcher needs, so passing any other environment
        /// type fails at the cast.
        /// </summary>
        public GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
        {
            return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
        }
        public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_makeAllISpaces.IMatch_makeAllISpaces match)
        {
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }
        /// <summary>
        /// Rewrites every match in the given set in list order. Each rewrite runs without matching
        /// again.
        /// </summary>
        public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> matches)
        {
            foreach(Rule_makeAllISpaces.IMatch_makeAllISpaces match in matches)
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }
        /// <summary>
        /// Matches at most once and rewrites that single match. Returns false, leaving the graph
        /// untouched, when nothing matches.
        /// </summary>
        public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
            if(matches.Count <= 0)
                return false;
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            return true;
        }
        /// <summary>
        /// Collects up to maxMatches matches (all when 0 or less) before any rewrite, then rewrites
        /// each of them.
        /// </summary>
        public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
            if(matches.Count <= 0)
                return false;
            foreach(Rule_makeAllISpaces.IMatch_makeAllISpaces match in matches)
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
            return true;
        }
        /// <summary>
        /// Matches again after every rewrite, because each Modify can create or destroy matches. It
        /// ends only once matching finds nothing, and then always returns true, even after zero
        /// rewrites.
        /// </summary>
        public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            for(; ; ) {
                GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
                if(matches.Count <= 0)
                    return true;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
        }
        /// <summary>
        /// Fails only when the very first match attempt finds nothing. After at least one rewrite
        /// it repeats like ApplyStar and returns true.
        /// </summary>
        public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
            if(matches.Count <= 0) return false;
            do {
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
                matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
            } while(matches.Count > 0);
            return true;
        }
        /// <summary>
        /// Applies the rule at most max times, matching anew before each rewrite. With max 0 or
        /// less the loop never runs and the result is true.
        /// </summary>
        public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
        {
            for(int i = 0; i < max; ++i) {
                GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
                // Example: min 2, max 5, and matches run out after one rewrite. Then i is 1 and
                // the result is false, though that rewrite stays in the graph.
                if(matches.Count <= 0) return i >= min;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
            return true;
        }
        /// <summary>
        /// The rule takes no parameters, so the argument array is ignored.
        /// </summary>
        public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
        {
            return Match(actionEnv, maxMatches);
        }
        /// <summary>
        /// Returns the shared empty ReturnArray, since the rule yields no values.
        /// </summary>
        public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
        {
            Modify(actionEnv, (Rule_makeAllISpaces.IMatch_makeAllISpaces)match);
            return ReturnArray;
        }
        public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
        {
            ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces>)matches);
            return ReturnArray;
        }
        /// <summary>
        /// Wraps the bool result: the empty ReturnArray means applied, and null means no match was
        /// found.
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
        /// The parameter-taking overloads below ignore their arguments and forward to the same
        /// implementations as these.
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
