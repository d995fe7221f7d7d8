/*
 * Finds and rewrites occurrences of the addColonnade pattern in an LGSP graph, driven by one bool
 * parameter. myMatch runs a nested search over the graph's per-type lists of edges and nodes. It
 * filters candidates by attribute values and by a per-search IS_MATCHED flag bit, so the four
 * type-6 pattern nodes bind distinct graph nodes. Found matches go into one reusable list owned by
 * the action. Every match and apply method calls the search through the DynamicMatch delegate and
 * passes each match to Rule_addColonnade's Modify. The object-array overloads unpack the bool from
 * parameters[0] for callers using the generic IAction interface.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using de.talvorix.ipd.grGen.Model_Palladio;
using de.talvorix.ipd.grGen.Action_Palladio;
namespace de.talvorix.ipd.grGen.Action_Palladio
{
// Action class for rule addColonnade
    
    public class Action_addColonnade : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addColonnade
    {
        /// <summary>
        /// Binds the rule pattern before reading its patternGraph, and points DynamicMatch at
        /// myMatch so every entry point below uses the search coded in this class. ReturnArray is
        /// an empty array; the object-array overloads return it on success and null on failure, so
        /// an empty array still means success.
        /// </summary>
        public Action_addColonnade()
        {
            _rulePattern = Rule_addColonnade.Instance;
            patternGraph = _rulePattern.patternGraph;
            DynamicMatch = myMatch;
            ReturnArray = new object[0];
            // One match list per action object, cleared and refilled by each search. Every search
            // returns this same object, so a later search overwrites the results of an earlier
            // one.
            matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addColonnade.Match_addColonnade, Rule_addColonnade.IMatch_addColonnade>(this);
        }

        public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
        public Rule_addColonnade _rulePattern;
        private GRGEN_LGSP.LGSPMatchesList<Rule_addColonnade.Match_addColonnade, Rule_addColonnade.IMatch_addColonnade> matches;

        public override string Name { get { return "addColonnade"; } }

        public static Action_addColonnade Instance { get { return instance; } }
        /// <summary>
        /// Created at type initialization. Since the match list lives on the instance, all code
        /// using Instance shares one result list.
        /// </summary>
        private static Action_addColonnade instance = new Action_addColonnade();

        // Match all occurrences of the pattern that exist
        // Parameters:
        // addColonnade_var_north:bool (bool)
        // Returns:
        // GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> (an exact match object holding all the found matches, each containing the elements node_p, edge_xde, node_no, node_south, node_east, node_west, node_ro, node_s and var_north)
        public GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addColonnade_var_north)
        {
            GRGEN_LGSP.LGSPGraph graph = (GRGEN_LGSP.LGSPGraph)actionEnv.graph;
            // Drops the results of the previous search; a caller still holding the list returned
            // earlier sees it emptied here.
            matches.Clear();
            // negLevel stays 0 in this method, so every flag test and mark below uses the
            // IS_MATCHED bit unshifted.
            int negLevel = 0;
            // Serves both as the filter flag in the edge test and as the value stored in each
            // match as var_north.
            bool var_0 = (bool)(addColonnade_var_north);
            // Lookup xde_2 by edge type id 4
            int type_id = 4;
            // Type lists are circular with a sentinel head: iteration starts at head.lgspTypeNext
            // and stops on reaching the head again, so an empty list runs no iterations.
            GRGEN_LGSP.LGSPEdge head_candidate_xde_2 = graph.edgesByTypeHeads[type_id];
            for(GRGEN_LGSP.LGSPEdge candidate_xde_2 = head_candidate_xde_2.lgspTypeNext; candidate_xde_2 != head_candidate_xde_2; candidate_xde_2 = candidate_xde_2.lgspTypeNext)
            {
                // Keeps the edge only if AxisID >= 0 when north is true, or AxisID == -1 when
                // north is false. For example, AxisID 3 passes only for true, -1 only for false,
                // and -2 for neither value.
                if(!((((Model_Palladio.IXDirectionEdge)candidate_xde_2).AxisID >= 0) && var_0 == true || (((Model_Palladio.IXDirectionEdge)candidate_xde_2).AxisID == -1) && var_0 == false))
                {
                    continue;
                }
                // both directions of xde_2
                for(int directionRunCounterOf__xde_2 = 0; directionRunCounterOf__xde_2 < 2; ++directionRunCounterOf__xde_2)
                {
                    // Implicit source or target of xde_2
                    GRGEN_LGSP.LGSPNode node_p = directionRunCounterOf__xde_2 == 0 ? candidate_xde_2.lgspSource : candidate_xde_2.lgspTarget;
                    // check whether the implicit node of the edge has the correct type
                    if(node_p.lgspType.TypeID != 7) {
                        // Run 0 takes the edge's source as p and run 1 takes its target, so an
                        // edge with both ends of type id 7 can yield matches from each end, and a
                        // self-loop yields the same p twice. The test compares the exact type id,
                        // so a node with any other id is rejected.
                        continue;
                    }
                    // Lookup east by node type id 6
                    int type_id_1 = 6;
                    // east is the first of the four type-6 nodes bound, so unlike west, south and
                    // no it skips the IS_MATCHED test.
                    GRGEN_LGSP.LGSPNode head_candidate_east = graph.nodesByTypeHeads[type_id_1];
                    for(GRGEN_LGSP.LGSPNode candidate_east = head_candidate_east.lgspTypeNext; candidate_east != head_candidate_east; candidate_east = candidate_east.lgspTypeNext)
                    {
                        uint prev__candidate_east;
                        // The bit IS_MATCHED << negLevel marks a node as already bound in this match.
                        // The earlier state of that bit is kept so it can be restored exactly on
                        // every exit path. Restoring it, rather than clearing it, keeps any mark
                        // an enclosing search set.
                        prev__candidate_east = candidate_east.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                        candidate_east.lgspFlags = candidate_east.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                        // The mark is set before this test, so both the EAST branch and the else
                        // branch must restore it before the next east candidate.
                        if((((Model_Palladio.IOrientationNode)candidate_east).Direction == ENUM_Directions.EAST))
                        {
                            // Lookup ro by node type id 2
                            int type_id_2 = 2;
                            GRGEN_LGSP.LGSPNode head_candidate_ro = graph.nodesByTypeHeads[type_id_2];
                            // ro has no attribute test and takes no mark, so every node in this
                            // list opens a branch and multiplies the number of matches by the
                            // list's size.
                            for(GRGEN_LGSP.LGSPNode candidate_ro = head_candidate_ro.lgspTypeNext; candidate_ro != head_candidate_ro; candidate_ro = candidate_ro.lgspTypeNext)
                            {
                                // Lookup s by node type id 1
                                int type_id_3 = 1;
                                GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_3];
                                for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
                                {
                                    // s is filtered by State only; like ro and p, it is never
                                    // marked or checked against the flags.
                                    if(!(((Model_Palladio.IStatusNode)candidate_s).State == ENUM_States.EXTENSIONS))
                                    {
                                        continue;
                                    }
                                    // Lookup west by node type id 6
                                    int type_id_4 = 6;
                                    GRGEN_LGSP.LGSPNode head_candidate_west = graph.nodesByTypeHeads[type_id_4];
                                    for(GRGEN_LGSP.LGSPNode candidate_west = head_candidate_west.lgspTypeNext; candidate_west != head_candidate_west; candidate_west = candidate_west.lgspTypeNext)
                                    {
                                        // Skips the node already bound as east, so west and east
                                        // are always different nodes.
                                        if((candidate_west.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
                                            continue;
                                        }
                                        uint prev__candidate_west;
                                        prev__candidate_west = candidate_west.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                                        candidate_west.lgspFlags = candidate_west.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                                        if((((Model_Palladio.IOrientationNode)candidate_west).Direction == ENUM_Directions.WEST))
                                        {
                                            // Lookup south by node type id 6
                                            int type_id_5 = 6;
                                            GRGEN_LGSP.LGSPNode head_candidate_south = graph.nodesByTypeHeads[type_id_5];
                                            for(GRGEN_LGSP.LGSPNode candidate_south = head_candidate_south.lgspTypeNext; candidate_south != head_candidate_south; candidate_south = candidate_south.lgspTypeNext)
                                            {
                                                // Rejects nodes already bound as east or west.
                                                if((candidate_south.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
                                                    continue;
                                                }
                                                uint prev__candidate_south;
                                                prev__candidate_south = candidate_south.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                                                candidate_south.lgspFlags = candidate_south.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
                                                if((((Model_Palladio.IOrientationNode)candidate_south).Direction == ENUM_Directions.SOUTH))
                                                {
                                                    // Lookup no by node type id 6
                                                    int type_id_6 = 6;
                                                    GRGEN_LGSP.LGSPNode head_candidate_no = graph.nodesByTypeHeads[type_id_6];
                                                    for(GRGEN_LGSP.LGSPNode candidate_no = head_candidate_no.lgspTypeNext; candidate_no != head_candidate_no; candidate_no = candidate_no.lgspTypeNext)
                                                    {
                                                        // no has no Direction test: it is any type-6 node
                                                        // not bound as east, west or south. For example,
                                                        // with type-6 nodes E, W, S and a second EAST node
                                                        // E2, east=E gives no=E2 and east=E2 gives no=E.
                                                        // That makes two matches for each choice of edge
                                                        // direction, ro and s. no is never marked because
                                                        // nothing is bound after it.
                                                        if((candidate_no.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
                                                            continue;
                                                        }
                                                        {
                                                            // Takes a reusable match object from the list; it
                                                            // counts as a result only once
                                                            // PositionWasFilledFixIt commits it.
                                                            Rule_addColonnade.Match_addColonnade _pat_match_candidate_no = matches.GetNextUnfilledPosition();
                                                            // Set pattern element _node_p of matched pattern
                                                            _pat_match_candidate_no._node_p = node_p;
                                                            // Set pattern element _node_no of matched pattern
                                                            _pat_match_candidate_no._node_no = candidate_no;
                                                            // Set pattern element _node_south of matched pattern
                                                            _pat_match_candidate_no._node_south = candidate_south;
                                                            // Set pattern element _node_east of matched pattern
                                                            _pat_match_candidate_no._node_east = candidate_east;
                                                            // Set pattern element _node_west of matched pattern
                                                            _pat_match_candidate_no._node_west = candidate_west;
                                                            // Set pattern element _node_ro of matched pattern
                                                            _pat_match_candidate_no._node_ro = candidate_ro;
                                                            // Set pattern element _node_s of matched pattern
                                                            _pat_match_candidate_no._node_s = candidate_s;
                                                            // Set pattern element _edge_xde of matched pattern
                                                            _pat_match_candidate_no._edge_xde = candidate_xde_2;
                                                            // Set pattern element _var_north of matched pattern
                                                            _pat_match_candidate_no._var_north = var_0;
                                                            matches.PositionWasFilledFixIt();
                                                            // if enough matches were found, we leave
                                                            if(maxMatches > 0 && matches.Count >= maxMatches)
                                                            {
                                                                // Reached only when maxMatches is positive and the
                                                                // count has reached it; a maxMatches of 0 or below
                                                                // collects every match. MoveHeadAfter is called for
                                                                // each element drawn from a type list, innermost
                                                                // first; node_p came from the edge and is not
                                                                // included. Only south, west and east carry marks,
                                                                // so only they are restored before returning.
                                                                graph.MoveHeadAfter(candidate_no);
                                                                graph.MoveHeadAfter(candidate_south);
                                                                graph.MoveHeadAfter(candidate_west);
                                                                graph.MoveHeadAfter(candidate_s);
                                                                graph.MoveHeadAfter(candidate_ro);
                                                                graph.MoveHeadAfter(candidate_east);
                                                                graph.MoveHeadAfter(candidate_xde_2);
                                                                candidate_south.lgspFlags = candidate_south.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_south;
                                                                candidate_west.lgspFlags = candidate_west.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_west;
                                                                candidate_east.lgspFlags = candidate_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_east;
                                                                return matches;
                                                            }
                                                        }
                                                    }
                                                    // Restores south's earlier bit once every no
                                                    // candidate has been tried, so the node can take
                                                    // another role, such as no, under later bindings.
                                                    candidate_south.lgspFlags = candidate_south.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_south;
                                                }
                                                else
                                                {
                                                    candidate_south.lgspFlags = candidate_south.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_south;
                                                }
                                            }
                                            // Restores west's earlier bit after its whole subtree
                                            // of south and no candidates has been searched.
                                            candidate_west.lgspFlags = candidate_west.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_west;
                                        }
                                        else
                                        {
                                            candidate_west.lgspFlags = candidate_west.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_west;
                                        }
                                    }
                                }
                            }
                            // Restores east's earlier bit only after the ro, s, west, south and no
                            // loops are done, so east stays excluded from those roles throughout.
                            candidate_east.lgspFlags = candidate_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_east;
                        }
                        else
                        {
                            candidate_east.lgspFlags = candidate_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_east;
                        }
                    }
                }
            }
            // The full search ended without reaching maxMatches; the list holds every match found,
            // possibly none.
            return matches;
        }

        public delegate GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addColonnade_var_north);
        /// <summary>
        /// Every match and apply method searches through this field, so assigning another delegate
        /// with this signature replaces the search used by all of them.
        /// </summary>
        public MatchInvoker DynamicMatch;

        /// <summary>
        /// Returns the same object as rulePattern, typed as the libGr interface.
        /// </summary>
        public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

        // Match all occurrences of the rule pattern that exist
        // Parameters:
        // bool addColonnade_var_north
        // Returns:
        // match objects holding all the found matches (iteratable list of match objects)
        public GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addColonnade_var_north)
        {
            // The cast throws InvalidCastException if the environment is not an
            // LGSPActionExecutionEnvironment; the same holds for every cast of actionEnv below.
            return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addColonnade_var_north);
        }

        // Modifies the graph by replacing the given match of the rule
        // Parameters:
        // match : an exact match as enumerated by myMatch
        public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addColonnade.IMatch_addColonnade match)
        {
            // The actual graph change for one match is defined in Rule_addColonnade.Modify.
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }

        // Modifies the graph by replacing all given matches of the rule
        // Parameters:
        // matches : the exact match objects as returned by Match
        public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> matches)
        {
            // Passing the list from Match works only if no new search on this action runs in
            // between, because each search clears and refills that same list.
            foreach(Rule_addColonnade.IMatch_addColonnade match in matches)
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }

        // Matches the rule once and modifies the graph with the found match.
        // Parameters:
        // bool addColonnade_var_north
        // Returns:
        // true, iff a match was found
        public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addColonnade_var_north)
        {
            // Searches with maxMatches 1, so the search stops at the first match and only that one
            // is rewritten.
            GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColonnade_var_north);
            if(matches.Count <= 0) return false;
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            return true;
        }
        // Rewrites all found matches on the graph
        // Parameters:
        // maxMatches : The maximum number of matches of this rule pattern to be processed, 0 means all
        // bool addColonnade_var_north
        // Returns:
        // true, iff at least one match was rewritten
        public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addColonnade_var_north)
        {
            // maxMatches is passed on unchanged, so 0 collects and rewrites every match found by
            // this single search; matches that the rewrites create are not searched for.
            GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addColonnade_var_north);
            if(matches.Count <= 0) return false;
            foreach(Rule_addColonnade.IMatch_addColonnade match in matches)
            {
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
            }
            return true;
        }

        // Rewrites as long as a match exists on the graph
        // Parameters:
        // bool addColonnade_var_north
        // Returns:
        // always true
        public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addColonnade_var_north)
        {
            while(true) {
                GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColonnade_var_north);
                // Each round searches again because the previous Modify changed the graph. The
                // loop ends only when a search finds nothing, so it returns true even when no
                // rewrite happened.
                if(matches.Count == 0) return true;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
        }

        // Rewrites as long as a match exists on the graph
        // Parameters:
        // bool addColonnade_var_north
        // Returns:
        // true, iff at least one rewrite was done
        public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addColonnade_var_north)
        {
            GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColonnade_var_north);
            // Returns false without rewriting if the first search finds nothing; otherwise it
            // rewrites and searches again until a search comes back empty.
            if(matches.Count == 0) return false;
            do
            {
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
                matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColonnade_var_north);
            } while(matches.Count > 0);
            return true;
        }

        // Rewrite with min and max iterations
        // bool addColonnade_var_north
        // Returns:
        // true if max rewrites were done or no more matches were found after at least min rewrites, false otherwise
        public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addColonnade_var_north) {
            // Example with min 2 and max 5: no match at i=2 returns true after two rewrites; no
            // match at i=1 returns false; five rewrites return true without a sixth search. A max
            // of 0 or less returns true without searching.
            for(int i=0; i<max; ++i)
            {
                GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColonnade_var_north);
                if(matches.Count == 0) return i >= min; // until no more matches
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
            return true;
        }
        public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
        {
            // parameters[0] must hold a boxed bool. An empty array throws
            // IndexOutOfRangeException, and a null or non-bool entry throws when it is unboxed.
            return Match(actionEnv, maxMatches, (bool)parameters[0]);
        }
        public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
        {
            Modify(actionEnv, (Rule_addColonnade.IMatch_addColonnade)match);
            // Returns the shared empty ReturnArray because the rule yields no values.
            return ReturnArray;
        }

        public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
        {
            ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade>)matches);
            return ReturnArray;
        }

        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
            // Throws a plain Exception, as does every parameterless IAction overload in this
            // class; callers must use the overload that supplies the bool in parameters.
            throw new Exception();
        }

        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            // Null tells a generic caller that no match was found. On success the empty
            // ReturnArray comes back, so callers must test for null, not for length.
            if(Apply(actionEnv, (bool)parameters[0])) {
                return ReturnArray;
            } else {
                return null;
            }
        }
        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
            throw new Exception();
        }

        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            // Uses the same null-versus-empty convention as Apply, with maxMatches 0 meaning all
            // matches of one search.
            if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0])) {
                return ReturnArray;
            } else {
                return null;
            }
        }
        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
            throw new Exception();
        }

        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            // Unpacks the bool and returns the typed ApplyStar's result, which is true once no
            // match is left.
            return ApplyStar(actionEnv, (bool)parameters[0]);
        }

        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
            throw new Exception();
        }

        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyPlus(actionEnv, (bool)parameters[0]);
        }
        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) {
            throw new Exception();
        }

        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
        {
            // Passes min and max through unchanged to the typed ApplyMinMax, with the bool
            // unpacked from parameters[0].
            return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
        }
    }
}
