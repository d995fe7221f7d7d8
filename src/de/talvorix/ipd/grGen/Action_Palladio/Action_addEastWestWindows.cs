/*
 * Finds matches of a pattern anchored on a caller-supplied edge xde1 and applies the rule's
 * rewrite to them. myMatch first tests xde1's type ID and its Wall and Window attributes. It then
 * tries each end of xde1 as o1 and scans every type-4 edge with the same AxisID as xde2, trying
 * each of that edge's ends as o2. Each such pairing is combined with every type-1 node whose State
 * is OPENINGS. Results go into one matches list owned by the action, which is cleared on each
 * call. The Apply family runs the search through DynamicMatch and passes matches to
 * Rule_addEastWestWindows.Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Shared through the static Instance; the parameterless IAction overloads throw because the
	/// search cannot run without xde1.
	/// </summary>
	public class Action_addEastWestWindows : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addEastWestWindows
	{
		public Rule_addEastWestWindows _rulePattern;
		/// <summary>
		/// One list reused by every search: myMatch clears it first, so a returned result stays
		/// valid only until the next search on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addEastWestWindows.Match_addEastWestWindows, Rule_addEastWestWindows.IMatch_addEastWestWindows> matches;

		// We need a static instance of the class
		private static Action_addEastWestWindows instance = new Action_addEastWestWindows();



		/// <summary>
		/// DynamicMatch is pointed at myMatch here, and every Match and Apply method calls through
		/// that delegate, so replacing it changes all of them. ReturnArray is the empty array
		/// returned by the successful untyped calls.
		/// </summary>
		public Action_addEastWestWindows() {
			_rulePattern = Rule_addEastWestWindows.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addEastWestWindows.Match_addEastWestWindows, Rule_addEastWestWindows.IMatch_addEastWestWindows>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern {
			get { return _rulePattern; }
		}

		public override string Name { get { return "addEastWestWindows"; } }

		public static Action_addEastWestWindows Instance { get { return instance; } }

		/// <summary>
		/// Fills the shared list with up to maxMatches matches; a maxMatches of zero or less sets
		/// no limit, because the stop test needs maxMatches &gt; 0.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			GRGEN_LGSP.LGSPEdge edge_xde1 = (GRGEN_LGSP.LGSPEdge)addEastWestWindows_edge_xde1;
			// An edge of any other type ID yields the cleared, empty list.
			if(edge_xde1.lgspType.TypeID!=4) {
				return matches;
			}
			// Saves the current value of the mark bit at position negLevel+11 (1<<11 = 2048, since
			// negLevel is 0) and then sets it, so the xde2 scan skips xde1 and the two edges of a
			// match always differ.
			uint prev__candidate_xde1 = edge_xde1.lgspFlags & (uint)((uint)1<<(negLevel+11));
			edge_xde1.lgspFlags |= (uint)((uint)1)<<(negLevel+11);
			// Xde1 must have Wall true and Window false. Each early exit first restores the saved
			// bit, because a mark left set would make later searches skip this edge.
			if(!((@GRGEN_MODEL.IXDirectionEdge)edge_xde1).Wall) {
				edge_xde1.lgspFlags = (edge_xde1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_xde1;
				return matches;
			}
			if(((@GRGEN_MODEL.IXDirectionEdge)edge_xde1).Window) {
				edge_xde1.lgspFlags = (edge_xde1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_xde1;
				return matches;
			}
			// Both ends of xde1 are candidates for node o1
			for(int i = 0; i < 2; ++i)
			{
				// At i = 0 the source is tried as o1 and at i = 1 the target, so an edge matches
				// from either direction.
				GRGEN_LGSP.LGSPNode candidate_node_o1 = i==0 ? edge_xde1.lgspSource : edge_xde1.lgspTarget;
				if(candidate_node_o1.lgspType.TypeID!=6) {
					continue;
				}
				// O1 is marked like xde1, so the o2 test below rejects the same node and o1 and o2
				// always differ.
				uint prev__candidate_node_o1 = candidate_node_o1.lgspFlags & (uint)((uint)1<<(negLevel+11));
				candidate_node_o1.lgspFlags |= (uint)((uint)1)<<(negLevel+11);
				// Lookup edge xde2 on the same axis as xde1
				int type_id_candidate_edge_xde2 = 4;
				// The type list is circular around a head sentinel, and the loop runs until it
				// returns to the head; an empty list gives head.lgspTypeNext == head and no
				// iterations.
				GRGEN_LGSP.LGSPEdge head_candidate_edge_xde2 = graph.edgesByTypeHeads[type_id_candidate_edge_xde2];
				for(GRGEN_LGSP.LGSPEdge candidate_edge_xde2 = head_candidate_edge_xde2.lgspTypeNext; candidate_edge_xde2!=head_candidate_edge_xde2; candidate_edge_xde2 = candidate_edge_xde2.lgspTypeNext)
				{
					// The only edge this search marks is xde1, so this test excludes xde1 from
					// being xde2.
					if((candidate_edge_xde2.lgspFlags & (uint)((uint)1<<(negLevel+11))) != 0) {
						continue;
					}
					// Both edges must report the same AxisID.
					if(((@GRGEN_MODEL.IXDirectionEdge)edge_xde1).AxisID!=((@GRGEN_MODEL.IXDirectionEdge)candidate_edge_xde2).AxisID) {
						continue;
					}
					// Both ends of xde2 are candidates for node o2
					for(int j = 0; j < 2; ++j)
					{
						GRGEN_LGSP.LGSPNode candidate_node_o2 = j==0 ? candidate_edge_xde2.lgspSource : candidate_edge_xde2.lgspTarget;
						if(candidate_node_o2.lgspType.TypeID!=6) {
							continue;
						}
						if((candidate_node_o2.lgspFlags & (uint)((uint)1<<(negLevel+11))) != 0) {
							continue;
						}
						// Lookup status node s
						int type_id_candidate_node_s = 1;
						// S is neither marked nor compared with o1 or o2; it is checked only for
						// its type ID (1, where o1 and o2 need 6) and its State.
						GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s];
						for(GRGEN_LGSP.LGSPNode candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s!=head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
						{
							if(((@GRGEN_MODEL.IStatusNode)candidate_node_s).State != GRGEN_MODEL.ENUM_States.OPENINGS) {
								continue;
							}
							// GetNextUnfilledPosition supplies a slot to fill, and
							// PositionWasFilledFixIt then commits it, so Count grows only after
							// all five elements are written.
							Rule_addEastWestWindows.Match_addEastWestWindows match = matches.GetNextUnfilledPosition();
							match._node_o1 = candidate_node_o1;
							match._node_o2 = candidate_node_o2;
							match._node_s = candidate_node_s;
							match._edge_xde1 = edge_xde1;
							match._edge_xde2 = candidate_edge_xde2;
							matches.PositionWasFilledFixIt();
							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// rewind the head pointer of the candidate list of the running variable and the subpattern iteration
								graph.MoveHeadAfter(candidate_node_s);
								// Before the early return, the marks on o1 and xde1 are cleared
								// and their saved bits restored, as on every other exit.
								graph.MoveHeadAfter(candidate_edge_xde2);
								candidate_node_o1.lgspFlags = (candidate_node_o1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_node_o1;
								edge_xde1.lgspFlags = (edge_xde1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_xde1;
								return matches;
							}
						}
					}
				}
				// O1's mark is cleared once all xde2 candidates for this end have been tried,
				// before the other end of xde1 is tried.
				candidate_node_o1.lgspFlags = (candidate_node_o1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_node_o1;
			}
			edge_xde1.lgspFlags = (edge_xde1.lgspFlags & ~(uint)((uint)1<<(negLevel+11))) | prev__candidate_xde1;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		/// <summary>
		/// Typed entry point that casts the environment to the LGSP type; any other environment
		/// type throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches, addEastWestWindows_edge_xde1);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEastWestWindows.IMatch_addEastWestWindows match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}

		/// <summary>
		/// Applies Modify to every match in the given list, in list order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> matches)
		{
			foreach(Rule_addEastWestWindows.IMatch_addEastWestWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}

		/// <summary>
		/// Searches with maxMatches 1 and rewrites only the first match; it returns false, with no
		/// change, when none is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, addEastWestWindows_edge_xde1);
			if(matches.Count <= 0)
				return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			return true;
		}

		/// <summary>
		/// A maxMatches of zero or less collects every match before any rewrite happens, since all
		/// searching finishes before the loop runs.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches, addEastWestWindows_edge_xde1);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_addEastWestWindows.IMatch_addEastWestWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
			return true;
		}

		/// <summary>
		/// Repeats a fresh one-match search and a rewrite until a search finds nothing, so it ends
		/// only when Modify's changes stop the pattern from matching. It returns true even after
		/// zero rewrites.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, addEastWestWindows_edge_xde1);
				if(matches.Count <= 0)
					return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
		}

		/// <summary>
		/// Same loop as ApplyStar, but it returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, addEastWestWindows_edge_xde1);
			if(matches.Count <= 0)
				return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, addEastWestWindows_edge_xde1);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// Makes at most max rewrites. Example with min 2 and max 5: if the third search fails, i
		/// is 2 and the result is 2 &gt;= 2, true; if the second fails, i is 1 and the result is
		/// false; after five rewrites it returns true without searching again.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, addEastWestWindows_edge_xde1);
				if(matches.Count <= 0)
					return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Parameters[0] must be an IXDirectionEdge; an empty array or another type makes the cast
		/// or index throw.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IXDirectionEdge) parameters[0]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addEastWestWindows.IMatch_addEastWestWindows) match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows>) matches);
			return ReturnArray;
		}

		/// <summary>
		/// Throws, because this action cannot run without the xde1 parameter.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		/// <summary>
		/// Returns ReturnArray when a rewrite happened and null when nothing matched.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (GRGEN_MODEL.IXDirectionEdge) parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IXDirectionEdge) parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_MODEL.IXDirectionEdge) parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IXDirectionEdge) parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IXDirectionEdge) parameters[0]);
		}

		/// <summary>
		/// Signature of myMatch, so any search routine assigned to DynamicMatch must take the same
		/// xde1 parameter.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1);
		public MatchInvoker DynamicMatch;
	}
}
