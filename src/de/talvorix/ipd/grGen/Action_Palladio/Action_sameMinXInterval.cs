/*
 * Finds, for two given room nodes, pairs of x-direction edges (edge type ID 4) of equal AxisID,
 * one at each node, whose far ends are two further distinct nodes, where neither given node has an
 * x-direction edge to another node with a smaller AxisID. The nested search in myMatch marks each
 * chosen element with a per-level IS_MATCHED bit, so no element is used twice, and restores every
 * bit before it returns. Each typed Match and Apply variant runs that search through the
 * DynamicMatch delegate and hands matches to the rule pattern's Modify. The untyped IAction
 * overloads cast their parameters and forward to the typed ones.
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
	/// Besides the instance kept in Instance, any number can be built, but each owns its own match
	/// list.
	/// </summary>
	public class Action_sameMinXInterval : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_sameMinXInterval
	{
		/// <summary>
		/// Supplies the pattern graph set in the constructor and the Modify that every Modify and
		/// Apply variant forwards to.
		/// </summary>
		public Rule_sameMinXInterval _rulePattern;
		/// <summary>
		/// Cleared at the start of every search and returned as its result, so a collection
		/// obtained earlier is overwritten by the next Match or Apply call on the same action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_sameMinXInterval.Match_sameMinXInterval, Rule_sameMinXInterval.IMatch_sameMinXInterval> matches;
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2);
		/// <summary>
		/// Every typed and untyped Match and Apply entry point calls through this delegate, so
		/// assigning another matcher changes all of them at once.
		/// </summary>
		public MatchInvoker DynamicMatch;
		public Action_sameMinXInterval()
		{
			_rulePattern = Rule_sameMinXInterval.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no output values, so the untyped Modify and Apply paths return this
			// empty array on success, and the untyped Apply paths return null when nothing
			// matched.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_sameMinXInterval.Match_sameMinXInterval, Rule_sameMinXInterval.IMatch_sameMinXInterval>(this);
		}
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "sameMinXInterval"; } }
		private static Action_sameMinXInterval instance = new Action_sameMinXInterval();
		public static Action_sameMinXInterval Instance { get { return instance; } }
		/// <summary>
		/// Returns at most maxMatches matches, and any number when maxMatches is zero or negative,
		/// since the early exit below tests maxMatches &gt; 0. Both nodes are fixed by the caller;
		/// only edges and far-end nodes are searched.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Level 0 is for the positive pattern; each negative check raises it by one, so its
			// marks use a separate bit and cannot be confused with the marks of the outer search.
			int negLevel = 0;
			// Preset rn1:RoomNode
			GRGEN_LGSP.LGSPNode node_cur_rn1 = (GRGEN_LGSP.LGSPNode)sameMinXInterval_node_rn1;
			// This exit comes before any flag is set, so nothing needs restoring here.
			if(node_cur_rn1.lgspType.TypeID != 8 && node_cur_rn1.lgspType.TypeID != 9) return matches;
			// Bit IS_MATCHED shifted by negLevel marks an element as in use at the current nesting
			// level; the old bit is saved so it can be restored exactly on every exit path, not
			// just cleared.
			uint node_cur_rn1_searchNum = node_cur_rn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			// Shift binds tighter than & and |, so only this level's bit is read or set; at
			// negLevel 1, for instance, the mask is IS_MATCHED << 1 and the level-0 bit stays
			// untouched.
			node_cur_rn1.lgspFlags = node_cur_rn1.lgspFlags | (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			// Preset rn2:RoomNode, must differ from rn1
			GRGEN_LGSP.LGSPNode node_cur_rn2 = (GRGEN_LGSP.LGSPNode)sameMinXInterval_node_rn2;
			if(node_cur_rn2.lgspType.TypeID != 8 && node_cur_rn2.lgspType.TypeID != 9) {
				// Parsed as (flags & ~mask) | saved: a bit that was 0 before marking is cleared,
				// while a bit an enclosing search had already set stays set.
				node_cur_rn1.lgspFlags = node_cur_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | node_cur_rn1_searchNum;
				return matches;
			}
			// Besides rejecting rn2 equal to rn1, this also rejects a node already marked at this
			// level by an enclosing search.
			if((node_cur_rn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
				node_cur_rn1.lgspFlags = node_cur_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | node_cur_rn1_searchNum;
				return matches;
			}
			uint node_cur_rn2_searchNum = node_cur_rn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			node_cur_rn2.lgspFlags = node_cur_rn2.lgspFlags | (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
			// Extend IncomingOrOutgoing fxde21:XDirectionEdge from rn2
			for(int directionRunCounter_fxde21 = 0; directionRunCounter_fxde21 < 2; ++directionRunCounter_fxde21)
			{
				// Run 0 walks the incoming list and run 1 the outgoing list; a null head means the
				// node has no edges in that direction.
				GRGEN_LGSP.LGSPEdge head_candidate_fxde21 = directionRunCounter_fxde21 == 0 ? node_cur_rn2.lgspInhead : node_cur_rn2.lgspOuthead;
				if(head_candidate_fxde21 == null)
					continue;
				GRGEN_LGSP.LGSPEdge candidate_fxde21 = head_candidate_fxde21;
				do
				{
					// A continue inside this do-while jumps to the while condition, which advances
					// to the next edge; the circular list ends when the walk returns to the head.
					if(candidate_fxde21.lgspType.TypeID != 4) {
						continue;
					}
					uint edge_cur_fxde21_searchNum = candidate_fxde21.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Marking fxde21 is what later keeps fxde11 from being the same edge.
					candidate_fxde21.lgspFlags = candidate_fxde21.lgspFlags | (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Negative: rn2 must have no x-direction edge with a smaller axis
					++negLevel;
					// At the raised level only rn2 itself is marked, so the endpoint test below
					// rejects just self-loops. fxde21 thus survives only if no x-direction edge to
					// another node has a smaller AxisID: with axes 3 and 5 at rn2, only the edge
					// with 3 passes, and equal minima all pass.
					uint neg_node_rn2_searchNum = node_cur_rn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					node_cur_rn2.lgspFlags = node_cur_rn2.lgspFlags | (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					bool negativeMatched_fxde21 = false;
					// A hit ends the inner walk through break and this outer loop through its
					// condition, so the other direction is not searched.
					for(int directionRunCounter_neg_rn2 = 0; directionRunCounter_neg_rn2 < 2 && !negativeMatched_fxde21; ++directionRunCounter_neg_rn2)
					{
						GRGEN_LGSP.LGSPEdge head_candidate_neg_rn2 = directionRunCounter_neg_rn2 == 0 ? node_cur_rn2.lgspInhead : node_cur_rn2.lgspOuthead;
						if(head_candidate_neg_rn2 == null)
							continue;
						GRGEN_LGSP.LGSPEdge candidate_neg_rn2 = head_candidate_neg_rn2;
						do
						{
							if(candidate_neg_rn2.lgspType.TypeID != 4) {
								continue;
							}
							if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_neg_rn2).AxisID < ((GRGEN_MODEL.IXDirectionEdge)candidate_fxde21).AxisID)) {
								continue;
							}
							GRGEN_LGSP.LGSPNode candidate_neg_rn2_node = candidate_neg_rn2.lgspSource == node_cur_rn2 ? candidate_neg_rn2.lgspTarget : candidate_neg_rn2.lgspSource;
							if((candidate_neg_rn2_node.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
								continue;
							}
							negativeMatched_fxde21 = true;
							break;
						} while((candidate_neg_rn2 = directionRunCounter_neg_rn2 == 0 ? candidate_neg_rn2.lgspInNext : candidate_neg_rn2.lgspOutNext) != head_candidate_neg_rn2);
					}
					// The negative's mark is undone and the level lowered before the result is
					// used, so every later mask is back at the positive level.
					node_cur_rn2.lgspFlags = node_cur_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | neg_node_rn2_searchNum;
					--negLevel;
					if(negativeMatched_fxde21) {
						// Rejected: fxde21's mark must be undone before the walk advances, or it
						// would stay set after return.
						candidate_fxde21.lgspFlags = candidate_fxde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | edge_cur_fxde21_searchNum;
						continue;
					}
					// Implicit SourceOrTarget _node1 from fxde21
					GRGEN_LGSP.LGSPNode candidate_node__node1 = candidate_fxde21.lgspSource == node_cur_rn2 ? candidate_fxde21.lgspTarget : candidate_fxde21.lgspSource;
					// The marks on rn1 and rn2 make this reject a far end that is either given
					// node.
					if((candidate_node__node1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
						candidate_fxde21.lgspFlags = candidate_fxde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | edge_cur_fxde21_searchNum;
						continue;
					}
					uint node_cur__node1_searchNum = candidate_node__node1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Marking _node1 forces _node0, found later, to be a different node.
					candidate_node__node1.lgspFlags = candidate_node__node1.lgspFlags | (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Extend IncomingOrOutgoing fxde11:XDirectionEdge from rn1
					for(int directionRunCounter_fxde11 = 0; directionRunCounter_fxde11 < 2; ++directionRunCounter_fxde11)
					{
						GRGEN_LGSP.LGSPEdge head_candidate_fxde11 = directionRunCounter_fxde11 == 0 ? node_cur_rn1.lgspInhead : node_cur_rn1.lgspOuthead;
						if(head_candidate_fxde11 == null)
							continue;
						GRGEN_LGSP.LGSPEdge candidate_fxde11 = head_candidate_fxde11;
						do
						{
							if(candidate_fxde11.lgspType.TypeID != 4) {
								continue;
							}
							// The only edge marked at this level is fxde21, so this keeps fxde11
							// from reusing it.
							if((candidate_fxde11.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
								continue;
							}
							// Both edges must share an axis: with fxde21 on axis 3, only rn1's
							// axis-3 edges go on.
							if(((GRGEN_MODEL.IXDirectionEdge)candidate_fxde11).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_fxde21).AxisID) {
								continue;
							}
							// Implicit SourceOrTarget _node0 from fxde11
							GRGEN_LGSP.LGSPNode candidate_node__node0 = candidate_fxde11.lgspSource == node_cur_rn1 ? candidate_fxde11.lgspTarget : candidate_fxde11.lgspSource;
							// _node0 must differ from rn1, rn2 and _node1; it is never marked
							// itself because nothing is searched after it.
							if((candidate_node__node0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
								continue;
							}
							// Negative: rn1 must have no x-direction edge with a smaller axis
							++negLevel;
							// Same minimal-axis test as for rn2, now over rn1's edges; fxde11's
							// AxisID equals fxde21's at this point.
							uint neg_node_rn1_searchNum = node_cur_rn1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							node_cur_rn1.lgspFlags = node_cur_rn1.lgspFlags | (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							bool negativeMatched_fxde11 = false;
							for(int directionRunCounter_neg_rn1 = 0; directionRunCounter_neg_rn1 < 2 && !negativeMatched_fxde11; ++directionRunCounter_neg_rn1)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_neg_rn1 = directionRunCounter_neg_rn1 == 0 ? node_cur_rn1.lgspInhead : node_cur_rn1.lgspOuthead;
								if(head_candidate_neg_rn1 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_neg_rn1 = head_candidate_neg_rn1;
								do
								{
									if(candidate_neg_rn1.lgspType.TypeID != 4) {
										continue;
									}
									if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_neg_rn1).AxisID < ((GRGEN_MODEL.IXDirectionEdge)candidate_fxde11).AxisID)) {
										continue;
									}
									GRGEN_LGSP.LGSPNode candidate_neg_rn1_node = candidate_neg_rn1.lgspSource == node_cur_rn1 ? candidate_neg_rn1.lgspTarget : candidate_neg_rn1.lgspSource;
									if((candidate_neg_rn1_node.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
										continue;
									}
									negativeMatched_fxde11 = true;
									break;
								} while((candidate_neg_rn1 = directionRunCounter_neg_rn1 == 0 ? candidate_neg_rn1.lgspInNext : candidate_neg_rn1.lgspOutNext) != head_candidate_neg_rn1);
							}
							node_cur_rn1.lgspFlags = node_cur_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | neg_node_rn1_searchNum;
							--negLevel;
							if(negativeMatched_fxde11) {
								// Neither fxde11 nor _node0 was marked, so rejecting here needs no
								// restore.
								continue;
							}
							// The match takes references to the four nodes and two edges.
							// maxMatches of 1, as the Apply variants pass, returns right after
							// this first match.
							Rule_sameMinXInterval.Match_sameMinXInterval match = matches.GetNextUnfilledPosition();
							match._node_rn1 = node_cur_rn1;
							match._node__node0 = candidate_node__node0;
							match._node_rn2 = node_cur_rn2;
							match._node__node1 = candidate_node__node1;
							match._edge_fxde11 = candidate_fxde11;
							match._edge_fxde21 = candidate_fxde21;
							matches.PositionWasFilledFixIt();
							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// Direction run 0 means the matched edge came from the incoming
								// list and run 1 from the outgoing list, so the head call must
								// match the list the edge was found in.
								if(directionRunCounter_fxde11 == 0) {
									node_cur_rn1.MoveInHeadAfter(candidate_fxde11);
								} else {
									node_cur_rn1.MoveOutHeadAfter(candidate_fxde11);
								}
								if(directionRunCounter_fxde21 == 0) {
									node_cur_rn2.MoveInHeadAfter(candidate_fxde21);
								} else {
									node_cur_rn2.MoveOutHeadAfter(candidate_fxde21);
								}
								// On early return the outer marks are undone innermost first:
								// _node1, fxde21, rn2, then rn1.
								candidate_node__node1.lgspFlags = candidate_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | node_cur__node1_searchNum;
								candidate_fxde21.lgspFlags = candidate_fxde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | edge_cur_fxde21_searchNum;
								node_cur_rn2.lgspFlags = node_cur_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | node_cur_rn2_searchNum;
								node_cur_rn1.lgspFlags = node_cur_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | node_cur_rn1_searchNum;
								return matches;
							}
						} while((candidate_fxde11 = directionRunCounter_fxde11 == 0 ? candidate_fxde11.lgspInNext : candidate_fxde11.lgspOutNext) != head_candidate_fxde11);
					}
					// All of rn1's edges were tried for this fxde21, so its far end and the edge
					// itself are unmarked before the next fxde21.
					candidate_node__node1.lgspFlags = candidate_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | node_cur__node1_searchNum;
					candidate_fxde21.lgspFlags = candidate_fxde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | edge_cur_fxde21_searchNum;
				} while((candidate_fxde21 = directionRunCounter_fxde21 == 0 ? candidate_fxde21.lgspInNext : candidate_fxde21.lgspOutNext) != head_candidate_fxde21);
			}
			// Reached once every fxde21 is tried; the list returned may be empty.
			node_cur_rn2.lgspFlags = node_cur_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | node_cur_rn2_searchNum;
			node_cur_rn1.lgspFlags = node_cur_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | node_cur_rn1_searchNum;
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// The environment is cast to the LGSP type, so passing any other
		/// IActionExecutionEnvironment throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMinXInterval_node_rn1, sameMinXInterval_node_rn2);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_sameMinXInterval.IMatch_sameMinXInterval match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Applies Modify to each match in turn, in the collection's order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> matches)
		{
			foreach(Rule_sameMinXInterval.IMatch_sameMinXInterval match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for one match and rewrites it; false means no match was found and the graph is
		/// unchanged.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMinXInterval_node_rn1, sameMinXInterval_node_rn2);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// maxMatches zero or negative finds all matches before any is modified, so every rewrite
		/// works on matches found in the unmodified graph.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMinXInterval_node_rn1, sameMinXInterval_node_rn2);
			if(matches.Count <= 0) return false;
			foreach(Rule_sameMinXInterval.IMatch_sameMinXInterval match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		/// <summary>
		/// Repeats search-one-then-modify until a search finds nothing, and so returns true even
		/// when the first search fails.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMinXInterval_node_rn1, sameMinXInterval_node_rn2);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but it returns false, without modifying, when the first search finds
		/// nothing; otherwise it needs at least one application.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMinXInterval_node_rn1, sameMinXInterval_node_rn2);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMinXInterval_node_rn1, sameMinXInterval_node_rn2);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times and returns whether at least min applications happened: min 2
		/// and max 5 with matches only once gives i = 1 at the failing search and returns false. A
		/// max of zero or less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, sameMinXInterval_node_rn1, sameMinXInterval_node_rn2);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// parameters must hold two room nodes at indices 0 and 1; a shorter array throws
		/// IndexOutOfRangeException and a wrong element type throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}
		/// <summary>
		/// Returns the empty ReturnArray, since the rule has no outputs.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_sameMinXInterval.IMatch_sameMinXInterval)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Overloads without parameters always throw, because the search cannot run without the two
		/// room nodes.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {throw new Exception();}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Success yields ReturnArray and failure null, so callers tell the two apart by null,
			// not by content.
			if(Apply(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1])) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {throw new Exception();}
		/// <summary>
		/// maxMatches is passed on unchanged, so zero or negative again means all matches.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1])) return ReturnArray;
			return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		/// <summary>
		/// Returns ApplyStar's result, which is always true.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		/// <summary>
		/// Returns ApplyPlus's result: false only when no match existed at the start.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }
		/// <summary>
		/// min and max go to the typed ApplyMinMax, with the same true-or-false rule.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}
	}
}
