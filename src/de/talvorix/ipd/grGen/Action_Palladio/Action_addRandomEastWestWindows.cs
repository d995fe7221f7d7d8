/*
 * Searches the whole graph for pairs of edges on the same axis and applies the rule's rewrite to
 * the matches; unlike the anchored variant it takes no parameters. myMatch scans every type-4 edge
 * as xde1 and keeps those with Wall true and Window false. One end of xde1 must pass
 * NodeType_SpaceNode.isMyType, and the other end must have type ID 6. A second type-4 edge with
 * the same AxisID and the same end layout supplies _node1 and o2. Each such combination is paired
 * with every type-1 node whose State is OPENINGS. Marks on graph elements keep the chosen edges
 * and nodes distinct, and each mark is restored on every exit. The Apply family runs the search
 * through DynamicMatch and hands matches to Rule_addRandomEastWestWindows.Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Shared through the static Instance; every IAction overload runs, and any parameters passed
	/// in are ignored.
	/// </summary>
	public class Action_addRandomEastWestWindows : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addRandomEastWestWindows
	{
		public Rule_addRandomEastWestWindows _rulePattern;
		/// <summary>
		/// Reused by every search and cleared at the start of myMatch, so a returned result is
		/// valid only until the next search on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addRandomEastWestWindows.Match_addRandomEastWestWindows, Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> matches;

		// We need a static instance of the class
		private static Action_addRandomEastWestWindows instance = new Action_addRandomEastWestWindows();



		/// <summary>
		/// Binds DynamicMatch to myMatch, the delegate that all Match and Apply methods call.
		/// ReturnArray is the empty array that the untyped calls return on success.
		/// </summary>
		public Action_addRandomEastWestWindows() {
			_rulePattern = Rule_addRandomEastWestWindows.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addRandomEastWestWindows.Match_addRandomEastWestWindows, Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern {
			get { return _rulePattern; }
		}

		public override string Name { get { return "addRandomEastWestWindows"; } }

		public static Action_addRandomEastWestWindows Instance { get { return instance; } }

		/// <summary>
		/// Fills the shared list with up to maxMatches matches, with no limit when maxMatches is
		/// zero or less. Each match holds seven elements: two edges, four endpoint nodes and s.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			// Lookup edge xde1
			int type_id_candidate_edge_xde1 = 4;
			// The loop follows the circular type list from the head sentinel back to the head, so
			// an empty list runs no iterations.
			GRGEN_LGSP.LGSPEdge head_candidate_edge_xde1 = graph.edgesByTypeHeads[type_id_candidate_edge_xde1];
			for(GRGEN_LGSP.LGSPEdge candidate_edge_xde1 = head_candidate_edge_xde1.lgspTypeNext; candidate_edge_xde1!=head_candidate_edge_xde1; candidate_edge_xde1 = candidate_edge_xde1.lgspTypeNext)
			{
				// Saves the mark bit at position negLevel+11 (bit 11, value 2048, since negLevel
				// is 0) and then sets it, so the xde2 scan below skips this edge.
				uint prev__candidate_edge_xde1 = candidate_edge_xde1.lgspFlags & (uint)((uint)1<<(negLevel+11));
				candidate_edge_xde1.lgspFlags |= (uint)((uint)1)<<(negLevel+11);
				// An edge with Wall false or Window true is rejected, and its saved bit is
				// restored before continue. Leaving the mark set would hide the edge from the xde2
				// scans of later xde1 candidates.
				if(!((@GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde1).Wall) {
					candidate_edge_xde1.lgspFlags = (candidate_edge_xde1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_edge_xde1;
					continue;
				}
				if(((@GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde1).Window) {
					candidate_edge_xde1.lgspFlags = (candidate_edge_xde1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_edge_xde1;
					continue;
				}
				// Both ends of xde1 are candidates for the space node, the other end is o1
				for(int i = 0; i < 2; ++i)
				{
					// At i = 0 the source plays _node0, at i = 1 the target. _node0 is accepted
					// when NodeType_SpaceNode.isMyType is true for its type ID.
					GRGEN_LGSP.LGSPNode candidate_node__node0 = i==0 ? candidate_edge_xde1.lgspSource : candidate_edge_xde1.lgspTarget;
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_node__node0.lgspType.TypeID]) {
						continue;
					}
					// Marking _node0 stops the second edge from reusing it as _node1.
					uint prev__candidate_node__node0 = candidate_node__node0.lgspFlags & (uint)((uint)1<<(negLevel+11));
					candidate_node__node0.lgspFlags |= (uint)((uint)1)<<(negLevel+11);
					// O1 is whichever end of xde1 is not _node0.
					GRGEN_LGSP.LGSPNode candidate_node_o1 = candidate_edge_xde1.lgspSource==candidate_node__node0 ? candidate_edge_xde1.lgspTarget : candidate_edge_xde1.lgspSource;
					// When o1 has the wrong type ID, only _node0's mark needs undoing, because o1
					// has not been marked yet.
					if(candidate_node_o1.lgspType.TypeID!=6) {
						candidate_node__node0.lgspFlags = (candidate_node__node0.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_node__node0;
						continue;
					}
					// O1 is marked so it cannot also be taken as o2.
					uint prev__candidate_node_o1 = candidate_node_o1.lgspFlags & (uint)((uint)1<<(negLevel+11));
					candidate_node_o1.lgspFlags |= (uint)((uint)1)<<(negLevel+11);
					// Lookup edge xde2 on the same axis as xde1
					int type_id_candidate_edge_xde2 = 4;
					GRGEN_LGSP.LGSPEdge head_candidate_edge_xde2 = graph.edgesByTypeHeads[type_id_candidate_edge_xde2];
					for(GRGEN_LGSP.LGSPEdge candidate_edge_xde2 = head_candidate_edge_xde2.lgspTypeNext; candidate_edge_xde2!=head_candidate_edge_xde2; candidate_edge_xde2 = candidate_edge_xde2.lgspTypeNext)
					{
						// Rejects xde1, the only edge this search marks, so xde1 and xde2 always
						// differ.
						if((candidate_edge_xde2.lgspFlags & (uint)((uint)1<<(negLevel+11))) != 0) {
							continue;
						}
						// Both edges must report the same AxisID.
						if(((@GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde1).AxisID!=((@GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde2).AxisID) {
							continue;
						}
						// Both ends of xde2 are candidates for the second space node, the other end is o2
						for(int j = 0; j < 2; ++j)
						{
							// Same end layout as xde1: j picks which end must pass the isMyType
							// test as _node1.
							GRGEN_LGSP.LGSPNode candidate_node__node1 = j==0 ? candidate_edge_xde2.lgspSource : candidate_edge_xde2.lgspTarget;
							if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_node__node1.lgspType.TypeID]) {
								continue;
							}
							// _node1 must not be a marked node, which rules out _node0 and o1.
							if((candidate_node__node1.lgspFlags & (uint)((uint)1<<(negLevel+11))) != 0) {
								continue;
							}
							// O2 is the end of xde2 opposite _node1; it must have type ID 6 and
							// must not be marked, so it differs from o1 and _node0.
							GRGEN_LGSP.LGSPNode candidate_node_o2 = candidate_edge_xde2.lgspSource==candidate_node__node1 ? candidate_edge_xde2.lgspTarget : candidate_edge_xde2.lgspSource;
							if(candidate_node_o2.lgspType.TypeID!=6) {
								continue;
							}
							if((candidate_node_o2.lgspFlags & (uint)((uint)1<<(negLevel+11))) != 0) {
								continue;
							}
							// Lookup status node s
							int type_id_candidate_node_s = 1;
							// S is not marked; it is chosen only by its type ID and State, so each
							// valid edge combination yields one match per qualifying s.
							GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s];
							for(GRGEN_LGSP.LGSPNode candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s!=head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
							{
								if(((@GRGEN_MODEL.IStatusNode)candidate_node_s).State != GRGEN_MODEL.ENUM_States.OPENINGS) {
									continue;
								}
								// The slot is filled and then committed by PositionWasFilledFixIt,
								// so Count counts only complete matches.
								Rule_addRandomEastWestWindows.Match_addRandomEastWestWindows match = matches.GetNextUnfilledPosition();
								match._node_o1 = candidate_node_o1;
								match._node__node0 = candidate_node__node0;
								match._node_o2 = candidate_node_o2;
								match._node__node1 = candidate_node__node1;
								match._node_s = candidate_node_s;
								match._edge_xde1 = candidate_edge_xde1;
								match._edge_xde2 = candidate_edge_xde2;
								matches.PositionWasFilledFixIt();
								// if enough matches were found, we leave
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									// rewind the head pointer of the candidate list of the running variable and the subpattern iteration
									graph.MoveHeadAfter(candidate_node_s);
									// Beyond s and xde2, xde1 also came from a type-list scan
									// here, so its list head is moved as well.
									graph.MoveHeadAfter(candidate_edge_xde2);
									graph.MoveHeadAfter(candidate_edge_xde1);
									// Marks are cleared in the reverse order of setting, with each
									// saved bit restored, before the early return.
									candidate_node_o1.lgspFlags = (candidate_node_o1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_node_o1;
									candidate_node__node0.lgspFlags = (candidate_node__node0.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_node__node0;
									candidate_edge_xde1.lgspFlags = (candidate_edge_xde1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_edge_xde1;
									return matches;
								}
							}
						}
					}
					// After every xde2 for this orientation has been tried, o1 and _node0 are
					// unmarked so the other orientation, or a later xde1, can use them.
					candidate_node_o1.lgspFlags = (candidate_node_o1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_node_o1;
					candidate_node__node0.lgspFlags = (candidate_node__node0.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_node__node0;
				}
				candidate_edge_xde1.lgspFlags = (candidate_edge_xde1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_edge_xde1;
			}
			// Reached only when the limit was never hit; the list holds every match found, or
			// none.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		/// <summary>
		/// Typed entry point; an environment that is not the LGSP type makes the cast throw.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}

		/// <summary>
		/// Applies Modify to every match in the given list, in list order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> matches)
		{
			foreach(Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}

		/// <summary>
		/// Searches for one match and rewrites it, returning false with no change when none is
		/// found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			return true;
		}

		/// <summary>
		/// A maxMatches of zero or less collects every match first; all rewrites then run over that
		/// collected list.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
			return true;
		}

		/// <summary>
		/// Repeats a one-match search and a rewrite until a search finds nothing, so it ends only
		/// once Modify's changes stop the pattern from matching. It returns true even after zero
		/// rewrites.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
				if(matches.Count <= 0)
					return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
		}

		/// <summary>
		/// Same loop as ApplyStar, but it returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
			if(matches.Count <= 0)
				return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// At most max rewrites; it returns false only when the search fails while i is below min.
		/// For example, with min 1 and max 3, a failed first search returns 0 &gt;= 1, false.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1);
				if(matches.Count <= 0)
					return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The parameters array is ignored, because the search takes no inputs.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows) match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows>) matches);
			return ReturnArray;
		}

		/// <summary>
		/// Returns ReturnArray when a rewrite happened and null otherwise; the overload with
		/// parameters below behaves the same.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}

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

		/// <summary>
		/// Signature of myMatch, so any routine assigned to DynamicMatch must take only the
		/// environment and the limit.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
	}
}
