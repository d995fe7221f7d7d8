using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Matcher of missingEastWestWindows, the availability check of the EW Window button. It
	/// searches like the matcher of grappa_rule_addEastWestWindows, only without the status node:
	/// outer walls xde1 (a wall without a window) and xde2 on one x axis, from a room each to the
	/// western orientation node o1 and the eastern o2.
	/// </summary>
	public class Action_missingEastWestWindows : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_missingEastWestWindows
	{
		private const uint IsMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		public Rule_missingEastWestWindows _rulePattern;

		/// <summary>
		/// Reused by every search and cleared at its start, so a result stays valid only until the
		/// next match call on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_missingEastWestWindows.Match_missingEastWestWindows, Rule_missingEastWestWindows.IMatch_missingEastWestWindows> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		private Rule_missingEastWestWindows.Match_missingEastWestWindows_idpt_0 matched_independent_missingEastWestWindows_idpt_0 = new Rule_missingEastWestWindows.Match_missingEastWestWindows_idpt_0();

		public Action_missingEastWestWindows()
			: base()
		{
			_rulePattern = Rule_missingEastWestWindows.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_missingEastWestWindows.Match_missingEastWestWindows, Rule_missingEastWestWindows.IMatch_missingEastWestWindows>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "missingEastWestWindows"; } }

		private static Action_missingEastWestWindows instance = new Action_missingEastWestWindows();
		public static Action_missingEastWestWindows Instance { get { return instance; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			// Lookup edge xde1
			int edge_type_id_xde1 = 4;
			GRGEN_LGSP.LGSPEdge head_edge_xde1 = graph.edgesByTypeHeads[edge_type_id_xde1];
			for(GRGEN_LGSP.LGSPEdge cur_edge_xde1 = head_edge_xde1.lgspTypeNext; cur_edge_xde1 != head_edge_xde1; cur_edge_xde1 = cur_edge_xde1.lgspTypeNext)
			{
				uint prev__edge_xde1 = cur_edge_xde1.lgspFlags & IsMatchedFlag << negLevel;
				cur_edge_xde1.lgspFlags |= IsMatchedFlag << negLevel;
				// xde1 must be a wall without a window, as in grappa_rule_addEastWestWindows.
				if(!((GRGEN_MODEL.IXDirectionEdge)cur_edge_xde1).@Wall || ((GRGEN_MODEL.IXDirectionEdge)cur_edge_xde1).@Window) {
					cur_edge_xde1.lgspFlags = (cur_edge_xde1.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev__edge_xde1;
					continue;
				}
				// Implicit source/target of edge xde1
				for(int idx_node__node0 = 0; idx_node__node0 < 2; ++idx_node__node0)
				{
					GRGEN_LGSP.LGSPNode node__node0 = idx_node__node0 == 0 ? cur_edge_xde1.lgspSource : cur_edge_xde1.lgspTarget;
					if(node__node0.lgspType.TypeID != 8 && node__node0.lgspType.TypeID != 9) {
						continue;
					}
					uint prev__node__node0 = node__node0.lgspFlags & IsMatchedFlag << negLevel;
					node__node0.lgspFlags |= IsMatchedFlag << negLevel;
					GRGEN_LGSP.LGSPNode node_o1 = node__node0 == cur_edge_xde1.lgspSource ? cur_edge_xde1.lgspTarget : cur_edge_xde1.lgspSource;
					if(node_o1.lgspType.TypeID != 6) {
						node__node0.lgspFlags = (node__node0.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev__node__node0;
						continue;
					}
					uint prev__node_o1 = node_o1.lgspFlags & IsMatchedFlag << negLevel;
					node_o1.lgspFlags |= IsMatchedFlag << negLevel;
					// Lookup edge xde2
					int edge_type_id_xde2 = 4;
					GRGEN_LGSP.LGSPEdge head_edge_xde2 = graph.edgesByTypeHeads[edge_type_id_xde2];
					for(GRGEN_LGSP.LGSPEdge cur_edge_xde2 = head_edge_xde2.lgspTypeNext; cur_edge_xde2 != head_edge_xde2; cur_edge_xde2 = cur_edge_xde2.lgspTypeNext)
					{
						// A marked edge is xde1 itself; the second wall lies on the same x axis.
						if((cur_edge_xde2.lgspFlags & (IsMatchedFlag << negLevel)) != 0
							|| ((GRGEN_MODEL.IXDirectionEdge)cur_edge_xde1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)cur_edge_xde2).@AxisID) {
							continue;
						}
						// Implicit source/target of edge xde2
						for(int idx_node__node1 = 0; idx_node__node1 < 2; ++idx_node__node1)
						{
							GRGEN_LGSP.LGSPNode node__node1 = idx_node__node1 == 0 ? cur_edge_xde2.lgspSource : cur_edge_xde2.lgspTarget;
							if((node__node1.lgspType.TypeID != 8 && node__node1.lgspType.TypeID != 9)
								|| (node__node1.lgspFlags & (IsMatchedFlag << negLevel)) != 0) {
								continue;
							}
							GRGEN_LGSP.LGSPNode node_o2 = node__node1 == cur_edge_xde2.lgspSource ? cur_edge_xde2.lgspTarget : cur_edge_xde2.lgspSource;
							if(node_o2.lgspType.TypeID != 6 || (node_o2.lgspFlags & (IsMatchedFlag << negLevel)) != 0) {
								continue;
							}
							// independent idpt_0: o1 is the western, o2 the eastern orientation node
							if(!FindIndependent0(node_o1, node_o2, negLevel)) {
								continue;
							}
							Rule_missingEastWestWindows.Match_missingEastWestWindows match = matches.GetNextUnfilledPosition();
							match._node_o1 = node_o1;
							match._node__node0 = node__node0;
							match._node_o2 = node_o2;
							match._node__node1 = node__node1;
							match._edge_xde1 = cur_edge_xde1;
							match._edge_xde2 = cur_edge_xde2;
							// The filled independent match goes to this match and a copy takes its
							// place, so later matches do not overwrite it.
							match._idpt_0 = matched_independent_missingEastWestWindows_idpt_0;
							matched_independent_missingEastWestWindows_idpt_0 = new Rule_missingEastWestWindows.Match_missingEastWestWindows_idpt_0(matched_independent_missingEastWestWindows_idpt_0);
							match._idpt_0.SetMatchOfEnclosingPattern(match);
							matches.PositionWasFilledFixIt();
							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								graph.MoveHeadAfter(cur_edge_xde2);
								graph.MoveHeadAfter(cur_edge_xde1);
								node_o1.lgspFlags = (node_o1.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev__node_o1;
								node__node0.lgspFlags = (node__node0.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev__node__node0;
								cur_edge_xde1.lgspFlags = (cur_edge_xde1.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev__edge_xde1;
								return matches;
							}
						}
					}
					node_o1.lgspFlags = (node_o1.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev__node_o1;
					node__node0.lgspFlags = (node__node0.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev__node__node0;
				}
				cur_edge_xde1.lgspFlags = (cur_edge_xde1.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev__edge_xde1;
			}
			return matches;
		}

		/// <summary>
		/// Independent idpt_0: o1 has a y-direction edge on a lower axis than some y-direction edge
		/// of o2, which makes o1 the western and o2 the eastern orientation node. Only the first
		/// hit is recorded. It runs one level deeper, so its marks do not disturb the outer ones.
		/// </summary>
		private bool FindIndependent0(GRGEN_LGSP.LGSPNode node_o1, GRGEN_LGSP.LGSPNode node_o2, int negLevel)
		{
			++negLevel;
			uint prev_idpt__node_o1 = node_o1.lgspFlags & IsMatchedFlag << negLevel;
			node_o1.lgspFlags |= IsMatchedFlag << negLevel;
			bool independentFound = false;
			// A marked o2 is o1 itself, and the pair is rejected.
			if((node_o2.lgspFlags & (IsMatchedFlag << negLevel)) == 0)
			{
				for(int idx_edge_yde2 = 0; idx_edge_yde2 < 2 && !independentFound; ++idx_edge_yde2)
				{
					GRGEN_LGSP.LGSPEdge head_edge_yde2 = idx_edge_yde2 == 0 ? node_o2.lgspInhead : node_o2.lgspOuthead;
					if(head_edge_yde2 == null) {
						continue;
					}
					GRGEN_LGSP.LGSPEdge cur_edge_yde2 = head_edge_yde2;
					do
					{
						if(cur_edge_yde2.lgspType.TypeID == 5)
						{
							// yde2 is marked so that yde1 cannot be the same edge.
							uint prev_idpt__edge_yde2 = cur_edge_yde2.lgspFlags & IsMatchedFlag << negLevel;
							cur_edge_yde2.lgspFlags |= IsMatchedFlag << negLevel;
							for(int idx_edge_yde1 = 0; idx_edge_yde1 < 2 && !independentFound; ++idx_edge_yde1)
							{
								GRGEN_LGSP.LGSPEdge head_edge_yde1 = idx_edge_yde1 == 0 ? node_o1.lgspInhead : node_o1.lgspOuthead;
								if(head_edge_yde1 == null) {
									continue;
								}
								GRGEN_LGSP.LGSPEdge cur_edge_yde1 = head_edge_yde1;
								do
								{
									if(cur_edge_yde1.lgspType.TypeID == 5
										&& (cur_edge_yde1.lgspFlags & (IsMatchedFlag << negLevel)) == 0
										&& ((GRGEN_MODEL.IYDirectionEdge)cur_edge_yde1).@AxisID < ((GRGEN_MODEL.IYDirectionEdge)cur_edge_yde2).@AxisID)
									{
										matched_independent_missingEastWestWindows_idpt_0._node_o1 = node_o1;
										matched_independent_missingEastWestWindows_idpt_0._node_o2 = node_o2;
										matched_independent_missingEastWestWindows_idpt_0._edge_yde1 = cur_edge_yde1;
										matched_independent_missingEastWestWindows_idpt_0._edge_yde2 = cur_edge_yde2;
										independentFound = true;
										break;
									}
									cur_edge_yde1 = idx_edge_yde1 == 0 ? cur_edge_yde1.lgspInNext : cur_edge_yde1.lgspOutNext;
								}
								while(cur_edge_yde1 != head_edge_yde1);
							}
							cur_edge_yde2.lgspFlags = (cur_edge_yde2.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev_idpt__edge_yde2;
						}
						if(independentFound) {
							break;
						}
						cur_edge_yde2 = idx_edge_yde2 == 0 ? cur_edge_yde2.lgspInNext : cur_edge_yde2.lgspOutNext;
					}
					while(cur_edge_yde2 != head_edge_yde2);
				}
			}
			node_o1.lgspFlags = (node_o1.lgspFlags & ~(IsMatchedFlag << negLevel)) | prev_idpt__node_o1;
			return independentFound;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_missingEastWestWindows.IMatch_missingEastWestWindows match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows> matches)
		{
			foreach(Rule_missingEastWestWindows.IMatch_missingEastWestWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; false when nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are collected before the first rewrite, so a rewrite can invalidate matches
		/// that are still applied afterwards.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_missingEastWestWindows.IMatch_missingEastWestWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Rematches after every rewrite and stops when nothing matches any more; always true. It
		/// ends only if the rewrites use up the matches.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) break;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Like ApplyStar, but false when the first search already finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times; running out of matches earlier succeeds only if at least min
		/// rewrites were done.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i=0; i<max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0)
					return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// This rule takes no parameters, so the array is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_missingEastWestWindows.IMatch_missingEastWestWindows)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_missingEastWestWindows.IMatch_missingEastWestWindows>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// A null result signals failure; success returns the shared empty return array.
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
