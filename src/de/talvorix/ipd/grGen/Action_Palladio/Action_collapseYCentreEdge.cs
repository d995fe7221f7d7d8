/*
 * Finds and applies matches of the collapseYCentreEdge rule, starting from a Y-direction edge
 * given by the caller. myMatch is reached through the DynamicMatch delegate. It checks the edge's
 * type and AxisID, tries both orientations to bind rcn1 and rcn2 to the edge's ends, and pairs
 * each binding with every node in the type-1 list whose State is LAYOUT. Each search clears and
 * refills one shared match list. The Apply methods repeat match-then-Modify and leave the rewrite
 * to the rule pattern; the object-array overloads unpack parameters[0] as the edge.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Matcher for collapseYCentreEdge with the Y edge given: the edge must lie on axis 0 and join
	/// two centre rooms, and the status node must be in the LAYOUT stage.
	/// </summary>
	public class Action_collapseYCentreEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_collapseYCentreEdge
	{
		/// <summary>
		/// The shared rule instance; its patternGraph feeds the base class and its Modify performs
		/// every rewrite.
		/// </summary>
		public Rule_collapseYCentreEdge _rulePattern;
		/// <summary>
		/// Reused by every search, since myMatch clears it first, so a returned result is valid
		/// only until the next match call.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_collapseYCentreEdge.Match_collapseYCentreEdge, Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> matches;

		public Action_collapseYCentreEdge()
		{
			_rulePattern = Rule_collapseYCentreEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			// DynamicMatch is a public field, so the search can be swapped at run time; it starts
			// as myMatch.
			DynamicMatch = myMatch;
			// Empty because this action returns no values; the object-array overloads return this
			// same instance on success.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_collapseYCentreEdge.Match_collapseYCentreEdge, Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "collapseYCentreEdge"; } }
		/// <summary>
		/// Created once, on class initialisation; the constructor binds the match list to this
		/// instance.
		/// </summary>
		private static Action_collapseYCentreEdge instance = new Action_collapseYCentreEdge();
		public static Action_collapseYCentreEdge Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Flag bit marking an element as already bound in the current search; shifting by negLevel
		/// selects the bit of a nesting level.
		/// </summary>
		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		public GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Only the top level is searched here, so the unshifted IS_MATCHED bit is used
			// throughout.
			int negLevel = 0;
			// Preset yde
			GRGEN_LGSP.LGSPEdge candidate_yde = (GRGEN_LGSP.LGSPEdge)collapseYCentreEdge_edge_yde;
			// A wrong edge type returns the empty list before any flag is set, so nothing needs
			// restoring.
			if(candidate_yde.lgspType.TypeID != 5) {
				return matches;
			}
			// Condition yde.AxisID == 0: other Y edges are left to collapseYEdge
			if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde).@AxisID != 0) {
				return matches;
			}
			// Saves the edge's previous bit so every exit can restore it; setting the bit keeps
			// the same element from being bound twice.
			uint prev__candidate_yde = candidate_yde.lgspFlags & (IS_MATCHED << negLevel);
			candidate_yde.lgspFlags |= IS_MATCHED << negLevel;
			// Implicit rcn1 and rcn2 from yde, both directions
			for(int direction_yde = 0; direction_yde < 2; ++direction_yde)
			{
				// Direction 0 takes rcn1 from the source and direction 1 from the target, so an
				// edge A->B between two type-9 nodes yields the bindings (A,B) and (B,A) for each
				// LAYOUT node.
				GRGEN_LGSP.LGSPNode candidate_rcn1 = direction_yde == 0 ? candidate_yde.lgspSource : candidate_yde.lgspTarget;
				if(candidate_rcn1.lgspType.TypeID != 9) {
					continue;
				}
				uint prev__candidate_rcn1 = candidate_rcn1.lgspFlags & (IS_MATCHED << negLevel);
				candidate_rcn1.lgspFlags |= IS_MATCHED << negLevel;
				// rcn2 is the end that rcn1 is not; on a self-loop both ends are one node, already
				// flagged, so the test below rejects it.
				GRGEN_LGSP.LGSPNode candidate_rcn2 = candidate_rcn1 == candidate_yde.lgspSource ? candidate_yde.lgspTarget : candidate_yde.lgspSource;
				if(candidate_rcn2.lgspType.TypeID != 9 || (candidate_rcn2.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
					// Clears rcn1's mark before the other direction is tried, so that node can be
					// bound again as rcn2.
					candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn1;
					continue;
				}
				// Lookup s
				int type_id_candidate_s = 1;
				// Each type id has a head node in a ring; the loop walks from head.lgspTypeNext
				// until it is back at the head.
				GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
				for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
				{
					// Each node here is cast to IStatusNode; only nodes in state LAYOUT give a
					// match, so without one the result stays empty.
					if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.@LAYOUT) {
						continue;
					}
					// Fills the next slot of the shared list with all four bound elements; the
					// slot counts toward matches.Count once PositionWasFilledFixIt runs.
					Rule_collapseYCentreEdge.Match_collapseYCentreEdge match = matches.GetNextUnfilledPosition();
					match._node_rcn1 = candidate_rcn1;
					match._node_rcn2 = candidate_rcn2;
					match._node_s = candidate_s;
					match._edge_yde = candidate_yde;
					matches.PositionWasFilledFixIt();
					// if enough matches were found, we leave
					if(maxMatches > 0 && matches.Count >= maxMatches)
					{
						// A maxMatches of 0 or less means no limit, and 1 stops at the first
						// LAYOUT node. This exit reorders the status list around s and must
						// restore both saved flags itself, because it skips the cleanup below.
						graph.MoveHeadAfter(candidate_s);
						candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn1;
						candidate_yde.lgspFlags = candidate_yde.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_yde;
						return matches;
					}
				}
				// Restores rcn1 after all status nodes were tried for this direction.
				candidate_rcn1.lgspFlags = candidate_rcn1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_rcn1;
			}
			// Restores the edge last, undoing the marks in reverse order of setting.
			candidate_yde.lgspFlags = candidate_yde.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_yde;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde)
		{
			// Casts to the LGSP environment, which myMatch needs for direct graph access.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, collapseYCentreEdge_edge_yde);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> matches)
		{
			foreach(Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde)
		{
			// Asks for a single match only; false means the graph was left unchanged.
			GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYCentreEdge_edge_yde);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde)
		{
			// Every match is collected before the first rewrite, so each Modify gets elements
			// bound against the graph as it was before any change.
			GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, collapseYCentreEdge_edge_yde);
			if(matches.Count <= 0) return false;
			foreach(Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde)
		{
			// Returns true even when no rewrite happened; the loop ends only when a fresh search
			// finds no match.
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYCentreEdge_edge_yde);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde)
		{
			// Like ApplyStar, but returns false when the first search finds nothing.
			GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYCentreEdge_edge_yde);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYCentreEdge_edge_yde);
			} while(matches.Count > 0);
			return true;
		}
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde)
		{
			// i counts the rewrites done. With min 2 and max 5, three rewrites followed by no
			// match return true, while one rewrite followed by no match returns false; reaching
			// max returns true.
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYCentreEdge_edge_yde);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] must hold the Y-direction edge; any other type makes the cast throw
			// InvalidCastException.
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// The matcher needs its edge argument, so each parameterless IAction form throws
			// instead of searching.
			throw new System.Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// null reports that no match was found; ReturnArray reports that a rewrite happened.
			if(Apply(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Same convention as Apply, with maxMatches passed through to cap the number of
			// rewrites.
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new System.Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
	}
}
