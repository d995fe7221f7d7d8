/*
 * Searches the graph for direction edges, including edges of subtypes, whose two ends are distinct
 * nodes of type ID 6, and hands each match to the rule pattern's Modify. Every Match, Modify and
 * Apply variant reaches the search through the DynamicMatch delegate, which the constructor points
 * at myMatch, and rewrites through _rulePattern.Modify. One matches list per action instance is
 * cleared at the start of every search, so a returned match set is only valid until the next
 * search on the same instance. The temporary IS_MATCHED flags set on nodes during the search are
 * restored before each return.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action for the deleteOrientationEdge rule: finds a direction edge whose two ends are
	/// different orientation nodes and hands it to Rule_deleteOrientationEdge.Modify, which deletes it.
	/// </summary>
	public class Action_deleteOrientationEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_deleteOrientationEdge
	{
		/// <summary>
		/// Shared rule pattern singleton; it supplies patternGraph in the constructor and performs
		/// every rewrite through its Modify.
		/// </summary>
		public Rule_deleteOrientationEdge _rulePattern;

		/// <summary>
		/// Reused for every search by this action: myMatch clears and refills it and returns this
		/// same object, so a result held across a second search is overwritten.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_deleteOrientationEdge.Match_deleteOrientationEdge, Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> matches;

		public Action_deleteOrientationEdge()
		{
			_rulePattern = Rule_deleteOrientationEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			// All matching goes through this delegate, so every Match and Apply variant below runs
			// myMatch unless the delegate is reassigned.
			DynamicMatch = myMatch;
			// The rule yields no output values, so the object-array IAction methods report success
			// with this empty array and failure with null.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_deleteOrientationEdge.Match_deleteOrientationEdge, Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "deleteOrientationEdge"; } }
		/// <summary>
		/// Created once when the type is initialized; because the matches list lives on the
		/// instance, all callers using Instance share that list.
		/// </summary>
		private static Action_deleteOrientationEdge instance = new Action_deleteOrientationEdge();
		public static Action_deleteOrientationEdge Instance { get { return instance; } }
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Fills the shared list with up to maxMatches matches, where zero or less means no limit.
		/// Each edge joining two different type-6 nodes is found twice, once with o1 as its source
		/// and once with o1 as its target, so an unlimited search over one such edge returns two
		/// matches with o1 and o2 swapped.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Drops the previous call's matches so the count check below starts at zero.
			matches.Clear();
			// Shift for the IS_MATCHED flag; at level zero the plain flag bit is used.
			int negLevel = 0;
			// Lookup e:DirectionEdge, covering the edge type and all of its subtypes.
			foreach(GRGEN_LIBGR.EdgeType type0 in GRGEN_MODEL.EdgeType_DirectionEdge.typeVar.SubOrSameTypes)
			{
				int type_id0 = type0.TypeID;
				// Each type's edges form a ring whose head element is a sentinel: the walk starts
				// after it and stops on returning to it, so an empty type list runs no iterations.
				GRGEN_LGSP.LGSPEdge head0 = graph.edgesByTypeHeads[type_id0];
				for(GRGEN_LGSP.LGSPEdge candidate_e = head0.lgspTypeNext; candidate_e != head0; candidate_e = candidate_e.lgspTypeNext)
				{
					// Both directions of e: o1 is the source on the first pass and the target on
					// the second.
					for(int i1 = 0; i1 < 2; ++i1)
					{
						GRGEN_LGSP.LGSPNode node_o1 = (i1==0) ? candidate_e.lgspSource : candidate_e.lgspTarget;
						// Only an end whose exact type ID equals 6 is accepted; the other end gets
						// the same test below.
						if(node_o1.lgspType.TypeID!=6) continue;
						uint prev__node_o1;
						// Only this node's IS_MATCHED bit at the current level is saved, so the
						// later restore puts back exactly the state it had before this step.
						prev__node_o1 = node_o1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						// o1 is marked so that a self-loop, where o2 would be o1 again, is rejected.
						node_o1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
						// Chosen by identity with the source, so on the second pass, where o1 is
						// the target, o2 becomes the source.
						GRGEN_LGSP.LGSPNode node_o2 = (node_o1==candidate_e.lgspSource) ? candidate_e.lgspTarget : candidate_e.lgspSource;
						if(node_o2.lgspType.TypeID!=6 || (node_o2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
							// Clears the bit and ORs back the saved value; without this o1 would
							// stay marked and fail as o2 for later candidates.
							node_o1.lgspFlags = node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__node_o1;
							continue;
						}
						// The list hands out a preallocated match object; it only counts once
						// PositionWasFilledFixIt commits it, after all three fields are set.
						Rule_deleteOrientationEdge.Match_deleteOrientationEdge match = matches.GetNextUnfilledPosition();
						match._node_o1 = node_o1;
						match._node_o2 = node_o2;
						match._edge_e = candidate_e;
						matches.PositionWasFilledFixIt();
						// if enough matches were found, we leave
						if(maxMatches > 0 && matches.Count >= maxMatches)
						{
							// Called only on this early exit, with the edge that completed the
							// last match; a scan that runs to the end does not call it.
							graph.MoveHeadAfter(candidate_e);
							// Must restore before returning, or o1 stays flagged and the next
							// search rejects it as o2.
							node_o1.lgspFlags = node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__node_o1;
							return matches;
						}
						// Restored at the end of each direction, so the second pass over the same
						// edge starts with o1 unflagged.
						node_o1.lgspFlags = node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__node_o1;
					}
				}
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Casts to the LGSP environment; any other IActionExecutionEnvironment implementation
		/// throws InvalidCastException here.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites every match in the given set in order; the graph is not searched again between
		/// rewrites.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> matches)
		{
			foreach(Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for one match and rewrites it; returns false and changes nothing when none
		/// exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects matches up to maxMatches first, then rewrites all of them; with maxMatches 0
		/// both orientation matches of each edge are collected.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats search-one, rewrite-one until a search finds nothing, so it returns true even
		/// when nothing matched at the start.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			for(; ; ) {
				GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the first search finds nothing; otherwise
		/// rewrites until no match is left.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Rewrites at most max times. For min 2, max 5: if the third search (i 2) finds nothing it
		/// returns true, if the second (i 1) fails it returns false, and after five rewrites it
		/// returns true without searching again.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The rule takes no parameters, so the array is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Returns the shared empty ReturnArray after the rewrite.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Null signals that nothing matched; the non-null empty array signals a rewrite, since the
		/// rule has no outputs.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			return null;
		}
		/// <summary>
		/// The parameters are ignored, as the rule has none.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
			return null;
		}
		/// <summary>
		/// The ApplyStar, ApplyPlus and ApplyMinMax forms below all forward to the typed methods
		/// and ignore any parameters.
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
