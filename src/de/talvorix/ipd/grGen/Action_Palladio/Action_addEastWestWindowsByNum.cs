/*
 * Runs the addEastWestWindowsByNum rewrite rule on an LGSP graph: it searches for matches and
 * hands them to the rule pattern's Modify. myMatch walks the edge type list for an edge that has
 * Wall set, has Window cleared and carries the requested AxisID, and takes its SpaceNode end and
 * its other end. It then looks for a second, unflagged edge on the same axis with the same kinds
 * of ends, and for each node in one node type list whose State is OPENINGS. Each combination is
 * written into one reused matches list. Is-matched flag bits on graph elements keep one element
 * from filling two pattern roles and are put back before the search leaves them.
 */
using de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
    /// <summary>
    /// Used through the shared Instance; every Match, Apply and Modify variant goes through
    /// DynamicMatch and the rule pattern object, so they all share one matches list.
    /// </summary>
    public class Action_addEastWestWindowsByNum : de.talvorix.ipd.grGen.lgsp.LGSPAction, de.talvorix.ipd.grGen.libGr.IAction, IAction_addEastWestWindowsByNum
    {
        public Action_addEastWestWindowsByNum()
        {
            // The pattern graph and the match list both come from the rule's singleton, so it must
            // exist before this constructor runs.
            _rulePattern = Rule_addEastWestWindowsByNum.Instance;
            patternGraph = _rulePattern.patternGraph;
            // DynamicMatch starts out as myMatch; all match and apply entry points call the
            // delegate, so replacing it changes the search they use.
            DynamicMatch = myMatch;
            // An empty array handed back by the object-based Modify and Apply calls, because this
            // rule yields no output values.
            ReturnArray = new object[0];
            matches = new de.talvorix.ipd.grGen.lgsp.LGSPMatchesList<Rule_addEastWestWindowsByNum.Match_addEastWestWindowsByNum, Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum>(this);
        }

        public Rule_addEastWestWindowsByNum _rulePattern;
        private de.talvorix.ipd.grGen.lgsp.LGSPMatchesList<Rule_addEastWestWindowsByNum.Match_addEastWestWindowsByNum, Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> matches;
        /// <summary>
        /// Flag bit that marks an element as already bound in the current search; it is shifted
        /// left by the negation level before use.
        /// </summary>
        private const uint IsMatchedFlag = (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED;
        
        public override de.talvorix.ipd.grGen.lgsp.LGSPRulePattern rulePattern { get { return _rulePattern; } }
        public override string Name { get { return "addEastWestWindowsByNum"; } }
        public static Action_addEastWestWindowsByNum Instance { get { return instance; } }
        public Action_addEastWestWindowsByNum.MatchInvoker DynamicMatch;
        /// <summary>
        /// Created once when the class is first used; the constructor then reads
        /// Rule_addEastWestWindowsByNum.Instance.
        /// </summary>
        private static Action_addEastWestWindowsByNum instance = new Action_addEastWestWindowsByNum();

        /// <summary>
        /// Same signature as myMatch, so the delegate can be pointed at another search with the
        /// same inputs.
        /// </summary>
        public delegate de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> MatchInvoker(de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addEastWestWindowsByNum_var_targetAxisID);

        #region Action interface implementation members
        /// <summary>
        /// Returns at most maxMatches matches, with zero or less meaning no limit. The returned
        /// list is the shared matches field, so the next call clears what an earlier call returned.
        /// </summary>
        public de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> myMatch(de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addEastWestWindowsByNum_var_targetAxisID) {
            de.talvorix.ipd.grGen.lgsp.LGSPGraph graph = actionEnv.graph;
            // The list is reused, so results of the previous search are dropped here.
            this.matches.Clear();
            // Always zero in this method, so every flag test and change uses the unshifted
            // IsMatchedFlag bit.
            int negLevel = 0;
            int var_targetAxisID = addEastWestWindowsByNum_var_targetAxisID;
            int edgesWithTypeHead_edge_0 = 4;
            // The type list is circular with a head element: the walk starts at head.lgspTypeNext
            // and stops when it comes back to the head, so an empty list runs the loop zero times.
            de.talvorix.ipd.grGen.lgsp.LGSPEdge head_candidate_edge_0 = graph.edgesByTypeHeads[edgesWithTypeHead_edge_0];
            for (de.talvorix.ipd.grGen.lgsp.LGSPEdge candidate_edge_0 = head_candidate_edge_0.lgspTypeNext; candidate_edge_0 != head_candidate_edge_0; candidate_edge_0 = candidate_edge_0.lgspTypeNext)
            {
                uint prevGlobal__candidate_edge_0;
                // Keeps only this element's earlier is-matched bit, so the restore below puts back
                // exactly what was there. If the bit was already set, prev equals the mask and the
                // restore leaves it set; if it was clear, the restore clears it.
                prevGlobal__candidate_edge_0 = candidate_edge_0.lgspFlags & IsMatchedFlag << negLevel;
                candidate_edge_0.lgspFlags |= IsMatchedFlag << negLevel;
                // Each rejection below first undoes the flag set above, because skipping the
                // restore would leave the edge marked and hide it from later searches.
                if(!((de.talvorix.ipd.grGen.Model_Palladio.IXDirectionEdge)candidate_edge_0).@Wall) { 
                    candidate_edge_0.lgspFlags = candidate_edge_0.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__candidate_edge_0;
                    continue;
                }
                if(((de.talvorix.ipd.grGen.Model_Palladio.IXDirectionEdge)candidate_edge_0).@Window) { 
                    candidate_edge_0.lgspFlags = candidate_edge_0.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__candidate_edge_0;
                    continue;
                }
                if(((de.talvorix.ipd.grGen.Model_Palladio.IXDirectionEdge)candidate_edge_0).@AxisID != var_targetAxisID) { 
                    candidate_edge_0.lgspFlags = candidate_edge_0.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__candidate_edge_0;
                    continue;
                }
                // The edge is tried in both orientations: pass 0 binds its source as the SpaceNode
                // end, pass 1 its target, so an edge whose two ends both fit can yield matches
                // twice.
                for(int dirEdge0 = 0; dirEdge0 < 2; ++dirEdge0) {
                    de.talvorix.ipd.grGen.lgsp.LGSPNode node_node0 = dirEdge0 == 0 ? candidate_edge_0.lgspSource : candidate_edge_0.lgspTarget;
                    // isMyType is indexed by type ID, so subtypes of SpaceNode are accepted too;
                    // this test needs no restore because node0 is not yet flagged.
                    if(!de.talvorix.ipd.grGen.Model_Palladio.NodeType_SpaceNode.isMyType[node_node0.lgspType.TypeID]) { 
                        continue;
                    }
                    uint prevGlobal__node_node0;
                    prevGlobal__node_node0 = node_node0.lgspFlags & IsMatchedFlag << negLevel;
                    node_node0.lgspFlags |= IsMatchedFlag << negLevel;
                    // The other end of the first edge, whichever side node0 did not take.
                    de.talvorix.ipd.grGen.lgsp.LGSPNode node_o1 = node_node0 == candidate_edge_0.lgspSource ? candidate_edge_0.lgspTarget : candidate_edge_0.lgspSource;
                    // An exact type ID comparison, so unlike the SpaceNode test it does not accept
                    // subtypes.
                    if(node_o1.lgspType.TypeID != 6) {
                        node_node0.lgspFlags = node_node0.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__node_node0;
                        continue;
                    }
                    uint prevGlobal__node_o1;
                    prevGlobal__node_o1 = node_o1.lgspFlags & IsMatchedFlag << negLevel;
                    node_o1.lgspFlags |= IsMatchedFlag << negLevel;
                    // The second edge comes from the same edge type list as the first, and is
                    // walked fully for each binding of the first edge.
                    int edgesWithTypeHead_edge_xde2 = 4;
                    de.talvorix.ipd.grGen.lgsp.LGSPEdge head_candidate_edge_xde2 = graph.edgesByTypeHeads[edgesWithTypeHead_edge_xde2];
                    for (de.talvorix.ipd.grGen.lgsp.LGSPEdge candidate_edge_xde2 = head_candidate_edge_xde2.lgspTypeNext; candidate_edge_xde2 != head_candidate_edge_xde2; candidate_edge_xde2 = candidate_edge_xde2.lgspTypeNext)
                    {
                        // The flag test rejects the first edge itself and any element already
                        // bound, and the second edge must share the first edge's AxisID. Wall and
                        // Window are not checked on this edge.
                        if((candidate_edge_xde2.lgspFlags & (IsMatchedFlag << negLevel)) != IsMatchedFlag << negLevel && ((de.talvorix.ipd.grGen.Model_Palladio.IXDirectionEdge)candidate_edge_0).@AxisID == ((de.talvorix.ipd.grGen.Model_Palladio.IXDirectionEdge)candidate_edge_xde2).@AxisID) {
                            // Both orientations of the second edge are tried, just as for the
                            // first edge.
                            for(int i = 0; i < 2; ++i) {
                                de.talvorix.ipd.grGen.lgsp.LGSPNode node_node1 = i == 0 ? candidate_edge_xde2.lgspSource : candidate_edge_xde2.lgspTarget;
                                if(!de.talvorix.ipd.grGen.Model_Palladio.NodeType_SpaceNode.isMyType[node_node1.lgspType.TypeID]) { 
                                    continue;
                                }
                                // Skips a SpaceNode that is already flagged, such as node0 or o1,
                                // so the two edges cannot share a bound node. node1 and o2 are
                                // never flagged themselves.
                                if((node_node1.lgspFlags & (IsMatchedFlag << negLevel)) == IsMatchedFlag << negLevel) { 
                                    continue;
                                }
                                de.talvorix.ipd.grGen.lgsp.LGSPNode node_o2 = node_node1 == candidate_edge_xde2.lgspSource ? candidate_edge_xde2.lgspTarget : candidate_edge_xde2.lgspSource;
                                if(node_o2.lgspType.TypeID != 6) { 
                                    continue;
                                }
                                // o2 may not be node0 or o1 either.
                                if((node_o2.lgspFlags & (IsMatchedFlag << negLevel)) == IsMatchedFlag << negLevel) { 
                                    continue;
                                }
                                int nodesWithTypeHead_node_s = 1;
                                de.talvorix.ipd.grGen.lgsp.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[nodesWithTypeHead_node_s];
                                // Every node in this list whose State is OPENINGS yields its own
                                // match with the same edges and end nodes.
                                for (de.talvorix.ipd.grGen.lgsp.LGSPNode candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s != head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
                                {
                                    if(((de.talvorix.ipd.grGen.Model_Palladio.IStatusNode)candidate_node_s).@State != de.talvorix.ipd.grGen.Model_Palladio.ENUM_States.OPENINGS) { 
                                        continue;
                                    }
                                    // GetNextUnfilledPosition hands out a slot to fill;
                                    // PositionWasFilledFixIt then commits it and raises Count.
                                    Rule_addEastWestWindowsByNum.Match_addEastWestWindowsByNum match = matches.GetNextUnfilledPosition();
                                    match._node_o1 = node_o1;
                                    match._node__node0 = node_node0;
                                    match._node_o2 = node_o2;
                                    match._node__node1 = node_node1;
                                    match._node_s = candidate_node_s;
                                    match._edge_xde1 = candidate_edge_0;
                                    match._edge_xde2 = candidate_edge_xde2;
                                    match._var_targetAxisID = var_targetAxisID;
                                    matches.PositionWasFilledFixIt();
                                    // For example, with maxMatches 1 the first complete binding
                                    // ends the search, which is how Apply, ApplyStar, ApplyPlus
                                    // and ApplyMinMax get a single match.
                                    if(maxMatches > 0 && matches.Count >= maxMatches) {
                                        // Before the early return, the type list heads are moved
                                        // relative to the found node and edges, which changes
                                        // where the next walk of those lists starts.
                                        graph.MoveHeadAfter(candidate_node_s);
                                        graph.MoveHeadAfter(candidate_edge_xde2);
                                        graph.MoveHeadAfter(candidate_edge_0);
                                        // Bits are restored innermost first, the same cleanup the
                                        // normal exits do, because returning early must not leave
                                        // elements marked.
                                        node_o1.lgspFlags = node_o1.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__node_o1;
                                        node_node0.lgspFlags = node_node0.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__node_node0;
                                        candidate_edge_0.lgspFlags = candidate_edge_0.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__candidate_edge_0;
                                        return matches;
                                    }
                                }
                            }
                        }
                    }
                    // Reached once every second edge has been tried for this orientation; o1 and
                    // node0 are unmarked before the other orientation is tried.
                    node_o1.lgspFlags = node_o1.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__node_o1;
                    node_node0.lgspFlags = node_node0.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__node_node0;
                }
                candidate_edge_0.lgspFlags = candidate_edge_0.lgspFlags & ~(IsMatchedFlag << negLevel) | prevGlobal__candidate_edge_0;
            }
            // Reached when the edge list runs out; the list may be empty.
            return matches;
        }

        public de.talvorix.ipd.grGen.libGr.IRulePattern RulePattern { get { return _rulePattern; } }
        /// <summary>
        /// Casts the environment to the LGSP one, so any other IActionExecutionEnvironment throws
        /// an InvalidCastException.
        /// </summary>
        public de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> Match(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int maxMatches, int addEastWestWindowsByNum_var_targetAxisID) {
            return DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEastWestWindowsByNum_var_targetAxisID);
        }
        public void Modify(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum match) {
            _rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, match);
        }
        /// <summary>
        /// Modifies the matches in list order; all of them were found before any graph change.
        /// </summary>
        public void ModifyAll(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> matches) {
            foreach(Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum match in matches)
                _rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, match);
        }
        /// <summary>
        /// Searches for one match and modifies it; false means nothing matched and the graph is
        /// unchanged.
        /// </summary>
        public bool Apply(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int addEastWestWindowsByNum_var_targetAxisID) {
            de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWindowsByNum_var_targetAxisID);
            if(matches.Count <= 0)
                return false;
            _rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            return true;
        }
        /// <summary>
        /// Finds up to maxMatches matches in one search and only then modifies each, so matches
        /// created by these changes are not applied in the same call.
        /// </summary>
        public bool ApplyAll(int maxMatches, de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int addEastWestWindowsByNum_var_targetAxisID) {
            de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEastWestWindowsByNum_var_targetAxisID);
            if(matches.Count <= 0)
                return false;
            foreach(Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum match in matches)
                _rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, match);
            return true;
        }
        /// <summary>
        /// Searches again after every change and returns true only once a search finds nothing, so
        /// it also succeeds when there is no match at all.
        /// </summary>
        public bool ApplyStar(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int addEastWestWindowsByNum_var_targetAxisID) {
            while(true) {
                de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWindowsByNum_var_targetAxisID);
                if(matches.Count <= 0)
                    return true;
                _rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
        }
        /// <summary>
        /// Like ApplyStar, except it returns false without any change when the first search fails.
        /// </summary>
        public bool ApplyPlus(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int addEastWestWindowsByNum_var_targetAxisID) {
            de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWindowsByNum_var_targetAxisID);
            if(matches.Count <= 0)
                return false;
            do {
                _rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, matches.First);
                matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWindowsByNum_var_targetAxisID);
            } while(matches.Count > 0);
            return true;
        }
        /// <summary>
        /// Applies single matches at most max times. For example, with min 2 and max 5, if the
        /// fourth search fails then i is 3 and the result is 3 &gt;= 2, which is true; if max is 0
        /// it returns true with no search.
        /// </summary>
        public bool ApplyMinMax(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int min, int max, int addEastWestWindowsByNum_var_targetAxisID) {
            for(int i = 0; i < max; ++i) {
                de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWindowsByNum_var_targetAxisID);
                if(matches.Count <= 0)
                    return i>=min;
                _rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
            return true;
        }
        /// <summary>
        /// The only parameter, the target axis ID, must be a boxed int at index 0, otherwise the
        /// cast throws.
        /// </summary>
        public de.talvorix.ipd.grGen.libGr.IMatches Match(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) {
            return Match(actionEnv, maxMatches, (int)parameters[0]);
        }
        /// <summary>
        /// Casts the generic match to this rule's match type, then returns the shared empty result
        /// array.
        /// </summary>
        public object[] Modify(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.libGr.IMatch match) {
            Modify(actionEnv, (Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum)match);
            return ReturnArray;
        }
        public object[] ModifyAll(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.libGr.IMatches matches) {
            ModifyAll(actionEnv, (de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum>)matches);
            return ReturnArray;
        }

        object[] de.talvorix.ipd.grGen.libGr.IAction.Apply(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv)
        {
            throw new System.Exception();
        }

        /// <summary>
        /// Returns null when nothing matched and the empty ReturnArray on success, so callers can
        /// tell failure from success by null.
        /// </summary>
        object[] de.talvorix.ipd.grGen.libGr.IAction.Apply(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if(Apply(actionEnv, (int)parameters[0]))
                return ReturnArray;
            return null;
        }

        object[] de.talvorix.ipd.grGen.libGr.IAction.ApplyAll(int maxMatches, de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv)
        {
            throw new System.Exception();
        }

        /// <summary>
        /// Like the Apply variant above, with null only when the single search found no match.
        /// </summary>
        object[] de.talvorix.ipd.grGen.libGr.IAction.ApplyAll(int maxMatches, de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if(ApplyAll(maxMatches, actionEnv, (int)parameters[0]))
                return ReturnArray;
            return null;
        }

        bool de.talvorix.ipd.grGen.libGr.IAction.ApplyStar(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv)
        {
            throw new System.Exception();
        }

        /// <summary>
        /// Unboxes the axis ID and forwards to ApplyStar, whose result is true even when nothing
        /// matched.
        /// </summary>
        bool de.talvorix.ipd.grGen.libGr.IAction.ApplyStar(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyStar(actionEnv, (int)parameters[0]);
        }

        bool de.talvorix.ipd.grGen.libGr.IAction.ApplyPlus(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv)
        {
            throw new System.Exception();
        }

        bool de.talvorix.ipd.grGen.libGr.IAction.ApplyPlus(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyPlus(actionEnv, (int)parameters[0]);
        }

        bool de.talvorix.ipd.grGen.libGr.IAction.ApplyMinMax(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int min, int max)
        {
            throw new System.Exception();
        }

        /// <summary>
        /// Unboxes the axis ID from index 0 and forwards min and max unchanged to ApplyMinMax.
        /// </summary>
        bool de.talvorix.ipd.grGen.libGr.IAction.ApplyMinMax(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
        {
            return ApplyMinMax(actionEnv, min, max, (int)parameters[0]);
        }
        #endregion Action interface implementation members
    }
}
