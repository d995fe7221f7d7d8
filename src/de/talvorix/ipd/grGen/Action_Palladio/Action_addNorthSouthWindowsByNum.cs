/*
 * Finds and rewrites occurrences of a graph pattern anchored on a caller-given axis id. The
 * pattern has four parts. First, an edge with Wall set, Window clear and that axis id, whose far
 * end is an orientation or portico node. Second, a partner edge at that node carrying the negated
 * axis id. Third, a second edge pair of the same shape on the same axis. Fourth, a status node in
 * the OPENINGS state. myMatch is a nested backtracking search that marks candidates with a matched
 * bit in their flags and clears each bit on the way out. It fills the one reusable matches list,
 * which every call clears first, so one call's results last only until the next. The typed
 * Match/Apply family and the object-array IAction overloads all run the search through
 * DynamicMatch, then pass matches to the rule pattern's Modify.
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
	/// Action object for the addNorthSouthWindowsByNum rule: one search routine plus the apply
	/// variants that combine it with the rule's rewrite.
	/// </summary>
	public class Action_addNorthSouthWindowsByNum : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addNorthSouthWindowsByNum
	{
        // delegate type via which rule matching is done
        public delegate GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthWindowsByNum_var_targetAxisID);

		/// <summary>
		/// Shared instance built when the type is initialised; the constructor is still public, and
		/// each object it makes owns its own matches list.
		/// </summary>
		private static Action_addNorthSouthWindowsByNum instance = new Action_addNorthSouthWindowsByNum();
        /// <summary>
        /// Rule pattern whose Modify performs the rewrite for every apply variant below, and whose
        /// pattern graph the constructor copies.
        /// </summary>
        public Rule_addNorthSouthWindowsByNum _rulePattern;
        /// <summary>
        /// Single result list reused by every search; myMatch clears it on entry, so a caller
        /// holding an earlier result sees it emptied or overwritten.
        /// </summary>
        GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthWindowsByNum.Match_addNorthSouthWindowsByNum, Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> matches;

        // flag marking an element as matched in the current isomorphy space
        private const uint MatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

        // delegate to access rule matching, per default myMatch
        public MatchInvoker DynamicMatch;

		/// <summary>
		/// Wires the action to the rule's singleton pattern and makes myMatch the default search
		/// behind DynamicMatch.
		/// </summary>
		public Action_addNorthSouthWindowsByNum() {
			_rulePattern = Rule_addNorthSouthWindowsByNum.Instance;
			patternGraph = _rulePattern.patternGraph;
            DynamicMatch = myMatch;
            // Empty array handed back by the object-returning Modify, ModifyAll, Apply and
            // ApplyAll overloads, so callers get no return values from a rewrite.
            ReturnArray = new object[0];
            // The list is created with this action as its owner.
            matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthWindowsByNum.Match_addNorthSouthWindowsByNum, Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addNorthSouthWindowsByNum"; } }
		public static Action_addNorthSouthWindowsByNum Instance { get { return instance; } }

		/// <summary>
		/// Searches for up to maxMatches occurrences; zero or a negative value means no limit,
		/// since the early exit needs maxMatches &gt; 0. The search nests loops in a fixed order:
		/// yde11, its ends rn11/o1, yde12/rn12 at o1, yde21, its ends rn21/o2, yde22/rn22 at o2,
		/// and finally s. It returns the shared matches list.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthWindowsByNum_var_targetAxisID) {
            GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
            // ensure the exact matching can't be cluttered with a previous matching result
            matches.Clear();
            // Always 0 here, so every MatchedFlag << isomorphySpace is just MatchedFlag.
            int isomorphySpace = 0;
            int var_targetAxisID = addNorthSouthWindowsByNum_var_targetAxisID;

            // A target axis id of 0 returns the freshly cleared, empty list without scanning the
            // graph.
            if(var_targetAxisID==0) { 
                return matches; // 0 is invalid axis id
            }

            // Lookup yde11:YDirectionEdge(wall==true, window==false, axisID==targetAxisID) 
            int type_id_candidate_yde11 = 5;
            // The per-type edge list is circular with a sentinel head, so iteration starts at
            // head.lgspTypeNext and stops on returning to the head.
            GRGEN_LGSP.LGSPEdge head_candidate_yde11 = graph.edgesByTypeHeads[type_id_candidate_yde11];
            for(GRGEN_LGSP.LGSPEdge candidate_yde11 = head_candidate_yde11.lgspTypeNext; candidate_yde11 != head_candidate_yde11; candidate_yde11 = candidate_yde11.lgspTypeNext)
            {
                uint prev__candidate_yde11;
                // Saves only this space's matched bit of the candidate. If the bit was already set
                // before this search, prev holds the bit and the restore keeps it set; otherwise
                // prev is 0.
                prev__candidate_yde11 = candidate_yde11.lgspFlags & (MatchedFlag << isomorphySpace);
                // Marking yde11 makes the later unflagged tests reject it as yde12, yde21 or
                // yde22.
                candidate_yde11.lgspFlags |= MatchedFlag << isomorphySpace;
                // Cheapest filters first. Each rejection puts the bit back before continue,
                // because flags live on the graph elements and a stale bit would hide the edge
                // from later searches.
                if(!((GRGEN_MODEL.IYDirectionEdge)candidate_yde11).Wall) {
                    // Precedence gives (flags & ~bit) | prev: with bit = 1 and prev = 0, flags
                    // 0b101 become 0b100. With prev = 1 they stay 0b101.
                    candidate_yde11.lgspFlags = candidate_yde11.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde11;
                    continue;
                }
                if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde11).Window) {
                    candidate_yde11.lgspFlags = candidate_yde11.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde11;
                    continue;
                }
                // Only edges whose AxisID equals the parameter pass. With targetAxisID 4, an edge
                // with AxisID 4 passes and one with -4 is skipped here.
                if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde11).AxisID != var_targetAxisID) {
                    candidate_yde11.lgspFlags = candidate_yde11.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde11;
                    continue;
                }

                // both directions of yde11
                for(int directionRunCounterOf_yde11 = 0; directionRunCounterOf_yde11 < 2; ++directionRunCounterOf_yde11)
                {
                    // rn11 at one end of yde11
                    GRGEN_LGSP.LGSPNode candidate_rn11 = directionRunCounterOf_yde11==0 ? candidate_yde11.lgspSource : candidate_yde11.lgspTarget;
                    // rn11 must carry one of two type ids, checked before its bit is set, so a
                    // rejection needs no restore.
                    if(!(candidate_rn11.lgspType.TypeID==8 || candidate_rn11.lgspType.TypeID==9)) {
                        continue;
                    }
                    uint prev__candidate_rn11;
                    prev__candidate_rn11 = candidate_rn11.lgspFlags & (MatchedFlag << isomorphySpace);
                    candidate_rn11.lgspFlags |= MatchedFlag << isomorphySpace;

                    // o1 at the other end of yde11
                    GRGEN_LGSP.LGSPNode candidate_o1 = candidate_rn11==candidate_yde11.lgspSource ? candidate_yde11.lgspTarget : candidate_yde11.lgspSource;
                    // o1 has to be unmarked. This rejects a self-loop, where o1 is the node rn11
                    // just marked.
                    if((candidate_o1.lgspFlags & (MatchedFlag << isomorphySpace)) != 0) {
                        candidate_rn11.lgspFlags = candidate_rn11.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn11;
                        continue;
                    }
                    uint prev__candidate_o1;
                    prev__candidate_o1 = candidate_o1.lgspFlags & (MatchedFlag << isomorphySpace);
                    candidate_o1.lgspFlags |= MatchedFlag << isomorphySpace;
                    // Exact type comparison against the two node types, so the check is by
                    // identity and no subtype test is made. Both o1 and rn11 are unmarked on
                    // rejection, in reverse order of marking.
                    if(candidate_o1.lgspType != GRGEN_MODEL.NodeType_OrientationNode.typeVar && candidate_o1.lgspType != GRGEN_MODEL.NodeType_PorticoNode.typeVar)
                    {
                        candidate_o1.lgspFlags = candidate_o1.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_o1;
                        candidate_rn11.lgspFlags = candidate_rn11.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn11;
                        continue;
                    }

                    // both directions of yde12 incident to o1
                    for(int directionRunCounterOf_o1 = 0; directionRunCounterOf_o1 < 2; ++directionRunCounterOf_o1)
                    {
                        // Pass 0 walks o1's incoming edges, pass 1 its outgoing ones. A null head
                        // means no edges in that direction, so the do-while is skipped.
                        GRGEN_LGSP.LGSPEdge head_candidate_yde12 = directionRunCounterOf_o1==0 ? candidate_o1.lgspInhead : candidate_o1.lgspOuthead;
                        if(head_candidate_yde12 != null)
                        {
                            // Incident edge lists are circular: the do-while visits the head first
                            // and ends when the advance in the while condition comes back to it.
                            GRGEN_LGSP.LGSPEdge candidate_yde12 = head_candidate_yde12;
                            do
                            {
                                // Inside a do-while, continue jumps to the while condition, which
                                // still advances to the next edge, so these early skips cannot
                                // loop forever. Only the type id used for yde11's lookup is
                                // accepted.
                                if(candidate_yde12.lgspType.TypeID!=5) {
                                    continue;
                                }
                                // An already marked edge is skipped; this keeps yde12 distinct
                                // from yde11.
                                if((candidate_yde12.lgspFlags & (MatchedFlag << isomorphySpace)) != 0) {
                                    continue;
                                }
                                uint prev__candidate_yde12;
                                prev__candidate_yde12 = candidate_yde12.lgspFlags & (MatchedFlag << isomorphySpace);
                                candidate_yde12.lgspFlags |= MatchedFlag << isomorphySpace;
                                // yde12 must carry the negated axis: for yde11.AxisID 4 only -4
                                // passes. Because yde11 matched the parameter, this is the same as
                                // yde12.AxisID == -targetAxisID.
                                if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde11).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_yde12).AxisID * (-1)) {
                                    candidate_yde12.lgspFlags = candidate_yde12.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde12;
                                    continue;
                                }
                                // Takes the end of yde12 away from o1. For a self-loop on o1 this
                                // yields o1 itself.
                                GRGEN_LGSP.LGSPNode candidate_rn12 = candidate_o1==candidate_yde12.lgspSource ? candidate_yde12.lgspTarget : candidate_yde12.lgspSource;
                                // Same two type ids as rn11.
                                if(candidate_rn12.lgspType.TypeID!=8 && candidate_rn12.lgspType.TypeID!=9) {
                                    candidate_yde12.lgspFlags = candidate_yde12.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde12;
                                    continue;
                                }
                                // Only an rn12 that is o1 is refused here. A node equal to rn11
                                // passes this test.
                                if((candidate_rn12.lgspFlags & (MatchedFlag << isomorphySpace)) != 0 && candidate_rn12==candidate_o1) {
                                    candidate_yde12.lgspFlags = candidate_yde12.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde12;
                                    continue;
                                }
                                uint prev__candidate_rn12;
                                prev__candidate_rn12 = candidate_rn12.lgspFlags & (MatchedFlag << isomorphySpace);
                                candidate_rn12.lgspFlags |= MatchedFlag << isomorphySpace;

                                // Lookup yde21:YDirectionEdge(axisID==yde11.axisID) 
                                int type_id_candidate_yde21 = 5;
                                // Second scan of the whole edge list of the yde11 type id,
                                // independent of the yde11/yde12 structure found so far, so the
                                // work grows with the product of both scans.
                                GRGEN_LGSP.LGSPEdge head_candidate_yde21 = graph.edgesByTypeHeads[type_id_candidate_yde21];
                                for(GRGEN_LGSP.LGSPEdge candidate_yde21 = head_candidate_yde21.lgspTypeNext; candidate_yde21 != head_candidate_yde21; candidate_yde21 = candidate_yde21.lgspTypeNext)
                                {
                                    // Unmarked only, which keeps yde21 apart from yde11 and yde12.
                                    if((candidate_yde21.lgspFlags & (MatchedFlag << isomorphySpace)) != 0) {
                                        continue;
                                    }
                                    uint prev__candidate_yde21;
                                    prev__candidate_yde21 = candidate_yde21.lgspFlags & (MatchedFlag << isomorphySpace);
                                    candidate_yde21.lgspFlags |= MatchedFlag << isomorphySpace;
                                    // yde21 must share yde11's axis, i.e. the parameter; unlike
                                    // yde11, no Wall or Window test is applied.
                                    if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde11).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_yde21).AxisID) {
                                        candidate_yde21.lgspFlags = candidate_yde21.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde21;
                                        continue;
                                    }

                                    // both directions of yde21
                                    for(int directionRunCounterOf_yde21 = 0; directionRunCounterOf_yde21 < 2; ++directionRunCounterOf_yde21)
                                    {
                                        // rn21 at one end of yde21
                                        GRGEN_LGSP.LGSPNode candidate_rn21 = directionRunCounterOf_yde21==0 ? candidate_yde21.lgspSource : candidate_yde21.lgspTarget;
                                        // rn21 has the same two-type-id requirement as rn11 and
                                        // rn12.
                                        if(!(candidate_rn21.lgspType.TypeID==8 || candidate_rn21.lgspType.TypeID==9)) {
                                            continue;
                                        }
                                        // Being unmarked keeps rn21 apart from rn11, o1 and rn12,
                                        // which are all marked at this depth.
                                        if((candidate_rn21.lgspFlags & (MatchedFlag << isomorphySpace)) != 0) {
                                            continue;
                                        }
                                        uint prev__candidate_rn21;
                                        prev__candidate_rn21 = candidate_rn21.lgspFlags & (MatchedFlag << isomorphySpace);
                                        candidate_rn21.lgspFlags |= MatchedFlag << isomorphySpace;

                                        // o2 at the other end of yde21
                                        GRGEN_LGSP.LGSPNode candidate_o2 = candidate_rn21==candidate_yde21.lgspSource ? candidate_yde21.lgspTarget : candidate_yde21.lgspSource;
                                        // o2 must be unmarked, so it differs from rn11, o1, rn12
                                        // and the just-marked rn21. This also rejects a self-loop
                                        // yde21.
                                        if((candidate_o2.lgspFlags & (MatchedFlag << isomorphySpace)) != 0) {
                                            candidate_rn21.lgspFlags = candidate_rn21.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn21;
                                            continue;
                                        }
                                        uint prev__candidate_o2;
                                        prev__candidate_o2 = candidate_o2.lgspFlags & (MatchedFlag << isomorphySpace);
                                        candidate_o2.lgspFlags |= MatchedFlag << isomorphySpace;
                                        // Same exact-type test as for o1; o2 and rn21 are unmarked
                                        // on rejection.
                                        if(candidate_o2.lgspType != GRGEN_MODEL.NodeType_OrientationNode.typeVar && candidate_o2.lgspType != GRGEN_MODEL.NodeType_PorticoNode.typeVar)
                                        {
                                            candidate_o2.lgspFlags = candidate_o2.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_o2;
                                            candidate_rn21.lgspFlags = candidate_rn21.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn21;
                                            continue;
                                        }

                                        // both directions of yde22 incident to o2
                                        for(int directionRunCounterOf_o2 = 0; directionRunCounterOf_o2 < 2; ++directionRunCounterOf_o2)
                                        {
                                            // Same in-then-out walk over o2's incident edges as
                                            // for o1.
                                            GRGEN_LGSP.LGSPEdge head_candidate_yde22 = directionRunCounterOf_o2==0 ? candidate_o2.lgspInhead : candidate_o2.lgspOuthead;
                                            if(head_candidate_yde22 != null)
                                            {
                                                GRGEN_LGSP.LGSPEdge candidate_yde22 = head_candidate_yde22;
                                                do
                                                {
                                                    // yde22 gets the same tests as yde12 but is never
                                                    // marked itself, so these continues have nothing to
                                                    // restore.
                                                    if(candidate_yde22.lgspType.TypeID!=5) {
                                                        continue;
                                                    }
                                                    // Unmarked only, so yde22 differs from yde11, yde12
                                                    // and yde21.
                                                    if((candidate_yde22.lgspFlags & (MatchedFlag << isomorphySpace)) != 0) {
                                                        continue;
                                                    }
                                                    // Negated axis again: yde21 with AxisID 4 needs
                                                    // yde22 with AxisID -4.
                                                    if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde21).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_yde22).AxisID * (-1)) {
                                                        continue;
                                                    }
                                                    GRGEN_LGSP.LGSPNode candidate_rn22 = candidate_o2==candidate_yde22.lgspSource ? candidate_yde22.lgspTarget : candidate_yde22.lgspSource;
                                                    if(candidate_rn22.lgspType.TypeID!=8 && candidate_rn22.lgspType.TypeID!=9) {
                                                        continue;
                                                    }
                                                    // rn22 is refused only when it is rn11, o1, rn12 or
                                                    // o2. A marked node outside that list, such as rn21,
                                                    // passes, and rn22 itself is never marked.
                                                    if((candidate_rn22.lgspFlags & (MatchedFlag << isomorphySpace)) != 0 && (candidate_rn22==candidate_rn11 || candidate_rn22==candidate_o1 || candidate_rn22==candidate_rn12 || candidate_rn22==candidate_o2)) {
                                                        continue;
                                                    }

                                                    // Lookup s(state==OPENINGS) 
                                                    int type_id_candidate_s = 1;
                                                    GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
                                                    // Every unmarked node of the type id 1 list in state
                                                    // OPENINGS yields its own match, so one edge
                                                    // structure with three such nodes produces three
                                                    // matches.
                                                    for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
                                                    {
                                                        // Rejects s when it is one of the nodes marked by
                                                        // the enclosing loops.
                                                        if((candidate_s.lgspFlags & (MatchedFlag << isomorphySpace)) != 0) {
                                                            continue;
                                                        }
                                                        if(((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.OPENINGS) {
                                                            continue;
                                                        }
                                                        // The next slot is filled field by field and becomes
                                                        // part of the list only when PositionWasFilledFixIt
                                                        // runs after the assignments.
                                                        Rule_addNorthSouthWindowsByNum.Match_addNorthSouthWindowsByNum match = matches.GetNextUnfilledPosition();
                                                        match._node_o1 = candidate_o1;
                                                        match._node_rn11 = candidate_rn11;
                                                        match._node_rn12 = candidate_rn12;
                                                        match._node_o2 = candidate_o2;
                                                        match._node_rn21 = candidate_rn21;
                                                        match._node_rn22 = candidate_rn22;
                                                        match._node_s = candidate_s;
                                                        match._edge_yde11 = candidate_yde11;
                                                        match._edge_yde12 = candidate_yde12;
                                                        match._edge_yde21 = candidate_yde21;
                                                        match._edge_yde22 = candidate_yde22;
                                                        // The parameter is kept in the match alongside the
                                                        // found elements.
                                                        match._var_targetAxisID = var_targetAxisID;
                                                        matches.PositionWasFilledFixIt();
                                                        // if enough matches were found, we leave
                                                        if(maxMatches > 0 && matches.Count >= maxMatches)
                                                        {
                                                            // Early exit once the limit is reached. Each walked
                                                            // list gets MoveHeadAfter with the element it
                                                            // stopped at, innermost first: the s list, o2's in-
                                                            // or out-list chosen by the same direction counter,
                                                            // the yde21 list, o1's list and the yde11 list.
                                                            graph.MoveHeadAfter(candidate_s);
                                                            // The direction counter picks the list yde22 was
                                                            // taken from: 0 means o2's incoming list, 1 its
                                                            // outgoing list.
                                                            if(directionRunCounterOf_o2==0) {
                                                                candidate_o2.MoveInHeadAfter(candidate_yde22);
                                                            } else {
                                                                candidate_o2.MoveOutHeadAfter(candidate_yde22);
                                                            }
                                                            graph.MoveHeadAfter(candidate_yde21);
                                                            if(directionRunCounterOf_o1==0) {
                                                                candidate_o1.MoveInHeadAfter(candidate_yde12);
                                                            } else {
                                                                candidate_o1.MoveOutHeadAfter(candidate_yde12);
                                                            }
                                                            graph.MoveHeadAfter(candidate_yde11);
                                                            // All bits set on the path are put back in reverse
                                                            // order of marking before returning. yde22, rn22 and
                                                            // s were never marked and need nothing.
                                                            candidate_o2.lgspFlags = candidate_o2.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_o2;
                                                            candidate_rn21.lgspFlags = candidate_rn21.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn21;
                                                            candidate_yde21.lgspFlags = candidate_yde21.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde21;
                                                            candidate_rn12.lgspFlags = candidate_rn12.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn12;
                                                            candidate_yde12.lgspFlags = candidate_yde12.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde12;
                                                            candidate_o1.lgspFlags = candidate_o1.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_o1;
                                                            candidate_rn11.lgspFlags = candidate_rn11.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn11;
                                                            candidate_yde11.lgspFlags = candidate_yde11.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde11;
                                                            // Returns the shared list holding exactly maxMatches
                                                            // entries.
                                                            return matches;
                                                        }
                                                    }
                                                }
                                                while( (candidate_yde22 = directionRunCounterOf_o2==0 ? candidate_yde22.lgspInNext : candidate_yde22.lgspOutNext) != head_candidate_yde22 );
                                            }
                                        }
                                        // After every yde22 at o2 has been tried, o2 and rn21 are
                                        // released so the next yde21 direction can reuse these
                                        // nodes in swapped roles.
                                        candidate_o2.lgspFlags = candidate_o2.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_o2;
                                        candidate_rn21.lgspFlags = candidate_rn21.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn21;
                                    }
                                    // Releases yde21 before the scan moves to the next edge of
                                    // that type.
                                    candidate_yde21.lgspFlags = candidate_yde21.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde21;
                                }
                                // Releases rn12 and yde12 before advancing around o1's incident
                                // list.
                                candidate_rn12.lgspFlags = candidate_rn12.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn12;
                                candidate_yde12.lgspFlags = candidate_yde12.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde12;
                            }
                            while( (candidate_yde12 = directionRunCounterOf_o1==0 ? candidate_yde12.lgspInNext : candidate_yde12.lgspOutNext) != head_candidate_yde12 );
                        }
                    }
                    // Releases o1 and rn11 before trying yde11 in the other direction, where the
                    // two ends swap roles.
                    candidate_o1.lgspFlags = candidate_o1.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_o1;
                    candidate_rn11.lgspFlags = candidate_rn11.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_rn11;
                }
                // Last restore for this yde11. After the outer loop, no bit set by this search
                // remains.
                candidate_yde11.lgspFlags = candidate_yde11.lgspFlags & ~(MatchedFlag << isomorphySpace) | prev__candidate_yde11;
            }

            // Reached after a full search or with no limit set; the list may be empty.
            return matches;
		}

        /// <summary>
        /// Same pattern object as rulePattern, exposed through the library's interface type.
        /// </summary>
        public GRGEN_LIBGR.IRulePattern RulePattern {
            get { return _rulePattern; }
        }

        /// <summary>
        /// Returns the matches found, at most maxMatches of them if maxMatches is positive.
        /// </summary>
        /// <returns>The matches of this matching operation.</returns>
        public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthWindowsByNum_var_targetAxisID)
        {
            // Casts the environment to the lgsp implementation, so another
            // IActionExecutionEnvironment type fails with an InvalidCastException. The result is
            // the shared list, valid until the next search.
            return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthWindowsByNum_var_targetAxisID);
        }

        /// <summary>
        /// Rewrites the given match.
        /// </summary>
        public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum match)
        {
            // The rewrite itself belongs to the rule pattern; this only casts the environment.
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }

        /// <summary>
        /// Rewrites all of the given matches.
        /// </summary>
        public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> matches)
        {
            // Rewrites the matches in list order. They all come from one search made before any
            // rewrite, so none of them reflects changes made by the earlier ones.
            foreach(Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum match in matches)
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
        }

        /// <summary>
        /// Matches once, then rewrites the first match found, if any.
        /// </summary>
        public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthWindowsByNum_var_targetAxisID)
        {
            // Asks for a single match, so the search stops at the first complete match.
            GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindowsByNum_var_targetAxisID);
            // False means nothing in the graph was changed.
            if(matches.Count <= 0) return false;
            _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            return true;
        }

        /// <summary>
        /// Matches up to maxMatches, then rewrites all matches found.
        /// </summary>
        public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthWindowsByNum_var_targetAxisID)
        {
            // maxMatches of 0 or less finds every match before any rewrite.
            GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthWindowsByNum_var_targetAxisID);
            // Returns true as soon as at least one match was rewritten.
            if(matches.Count <= 0) return false;
            foreach(Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum match in matches)
            {
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
            }
            return true;
        }

        /// <summary>
        /// Matches and rewrites one match repeatedly until no match is found anymore.
        /// </summary>
        public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthWindowsByNum_var_targetAxisID)
        {
            // Repeats search-one-and-rewrite until a search finds nothing. It always reports true,
            // even after zero rewrites, and ends only when the rewrites stop producing new
            // matches.
            while(true) 
            {
                // Each round searches again, clearing the shared list, so the match rewritten is
                // always one from the current graph state.
                GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindowsByNum_var_targetAxisID);
                if(matches.Count <= 0) return true;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            } 
        }

        /// <summary>
        /// Matches and rewrites one match repeatedly until no match is found anymore. (Fails if there wasn't at least one rewrite.)
        /// </summary>
        public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthWindowsByNum_var_targetAxisID)
        {
            // The first search decides success; only a first failure yields false.
            GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindowsByNum_var_targetAxisID);
            if(matches.Count <= 0) return false;
            do
            {
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
                // The new search replaces the contents of the shared list, which the loop
                // condition then tests.
                matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindowsByNum_var_targetAxisID);
            }
            while(matches.Count > 0);
            return true;
        }

        /// <summary>
        /// Matches and rewrites one match repeatedly until no match is found anymore, or max rewrites were done. (Fails if less than min rewrites could be done.)
        /// </summary>
        public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addNorthSouthWindowsByNum_var_targetAxisID)
        {
            // At most max rounds. With max 0 or less, the loop never runs and the result is true
            // without any search.
            for(int i=0; i<max; ++i) 
            {
                GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindowsByNum_var_targetAxisID);
                // Stops at the first empty search and succeeds if at least min rewrites were done.
                // For example, with min 2 and max 5 and a failure in the fourth round, i is 3 and
                // the result is true.
                if(matches.Count <= 0) return i>=min;
                _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
            }
            // All max rounds rewrote something, so the result is true whatever min is.
            return true;
        }

		/// <summary>
		/// Untyped entry for generic callers: parameters[0] must be the boxed int axis id. A
		/// missing element or another type throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
        {
            return Match(actionEnv, maxMatches, (int)parameters[0]);
        }

		/// <summary>
		/// Requires a match of this rule's match type; any other IMatch fails the cast.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
        {
            Modify(actionEnv, (Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum)match);
			return ReturnArray;
		}

        /// <summary>
        /// Requires the exact matches type produced by this action's search.
        /// </summary>
        public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
        {
            ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum>)matches);
			return ReturnArray;
		}

        /// <summary>
        /// This rule needs its axis parameter, so the parameterless IAction forms all throw.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }

        /// <summary>
        /// Maps the boolean result to the empty return array on success and to null when nothing
        /// matched.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if(Apply(actionEnv, (int)parameters[0])) return ReturnArray;
            else return null;
        }

        /// <summary>
        /// Throws because the axis parameter is missing, like the other parameterless forms.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }

        /// <summary>
        /// Same success/null mapping as Apply, over up to maxMatches rewrites.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if(ApplyAll(maxMatches, actionEnv, (int)parameters[0])) return ReturnArray;
            else return null;
        }

        /// <summary>
        /// Throws because the axis parameter is missing.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }

        /// <summary>
        /// Passes parameters[0] as the axis id; like the typed ApplyStar, it reports true whenever
        /// it returns.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyStar(actionEnv, (int)parameters[0]);
        }

        /// <summary>
        /// Throws because the axis parameter is missing.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }

        /// <summary>
        /// Passes parameters[0] as the axis id and keeps the typed method's rule of failing only
        /// when the first search finds nothing.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyPlus(actionEnv, (int)parameters[0]);
        }

        /// <summary>
        /// Throws because the axis parameter is missing.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }

        /// <summary>
        /// Unboxes parameters[0] as the axis id and forwards min and max unchanged.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
        {
            return ApplyMinMax(actionEnv, min, max, (int)parameters[0]);
        }
    }
}
