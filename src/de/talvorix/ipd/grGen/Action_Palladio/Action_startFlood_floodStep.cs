/*
 * Two graph-rewrite actions, startFlood and floodStep, search the host graph for occurrences of
 * their rule pattern and pass the matches to the rule object's Modify. Each search runs through
 * the DynamicMatch delegate, which the constructor points at myMatch, and the Apply family runs a
 * search and then calls Modify on what it found. myMatch clears and refills one matches list held
 * by the action instance, so a returned match set is only valid until the next search on the same
 * action. Both searches set the IS_MATCHED flag bit on elements they have bound, which keeps
 * pattern elements distinct, and they put back each element's earlier bit before moving on or
 * returning.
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
	/// Matches four pairwise distinct nodes taken from a single per-type node list, and copies the
	/// int parameter fID into every match unchanged.
	/// </summary>
	public class Action_startFlood : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_startFlood
	{
		/// <summary>
		/// Binds to the shared Rule_startFlood pattern. ReturnArray is left empty, so a successful
		/// untyped application returns a zero-length array rather than null.
		/// </summary>
		public Action_startFlood()
		{
			_rulePattern = Rule_startFlood.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_startFlood.Match_startFlood, Rule_startFlood.IMatch_startFlood>(this);
		}

		public Rule_startFlood _rulePattern;
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "startFlood"; } }
		/// <summary>
		/// Reused by every call: myMatch clears it first, so results from an earlier search are
		/// overwritten.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_startFlood.Match_startFlood, Rule_startFlood.IMatch_startFlood> matches;

		/// <summary>
		/// Created once at type initialisation, so everyone using Instance shares one matches list.
		/// </summary>
		private static Action_startFlood instance = new Action_startFlood();
		public static Action_startFlood Instance { get { return instance; } }
		
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int startFlood_var_fID);
		/// <summary>
		/// Public and replaceable; Match and every Apply variant search through this delegate
		/// rather than calling myMatch directly.
		/// </summary>
		public MatchInvoker DynamicMatch;
		
		/// <summary>
		/// Binds o3, o4, o2 and o1 in nested loops, from outermost to innermost. It flags each
		/// outer candidate so the inner loops skip it, and it records a match for every distinct
		/// 4-tuple until maxMatches is reached.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches,
				int startFlood_var_fID)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;

			matches.Clear();

			// With negLevel 0 the shift leaves the IS_MATCHED bit where it is; every flag
			// expression below tests, sets or clears that one bit.
			int negLevel = 0;
			int var_fID = startFlood_var_fID;
			int type_id0 = 6;
			// The per-type list is circular around a head sentinel: iteration starts at
			// head.lgspTypeNext and stops on returning to head, so an empty list ends the loop at
			// once.
			GRGEN_LGSP.LGSPNode head0 = graph.nodesByTypeHeads[type_id0];
			for(GRGEN_LGSP.LGSPNode candidate_o3 = head0.lgspTypeNext; candidate_o3 != head0; candidate_o3 = candidate_o3.lgspTypeNext)
			{
				uint prev_negLevels__o3;
				// Keeps only this node's earlier IS_MATCHED bit, so the restore can put it back
				// exactly: the bit ends up cleared if it was 0 and stays set if it was already 1.
				prev_negLevels__o3 = candidate_o3.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				candidate_o3.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
				int type_id1 = 6;
				GRGEN_LGSP.LGSPNode head1 = graph.nodesByTypeHeads[type_id1];
				for(GRGEN_LGSP.LGSPNode candidate_o4 = head1.lgspTypeNext; candidate_o4 != head1; candidate_o4 = candidate_o4.lgspTypeNext)
				{
					// A set bit here means the node is already bound as o3 in this search, so it
					// cannot also be o4.
					if((candidate_o4.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
					uint prev_negLevels__o4;
					prev_negLevels__o4 = candidate_o4.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_o4.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					int type_id2 = 6;
					GRGEN_LGSP.LGSPNode head2 = graph.nodesByTypeHeads[type_id2];
					for(GRGEN_LGSP.LGSPNode candidate_o2 = head2.lgspTypeNext; candidate_o2 != head2; candidate_o2 = candidate_o2.lgspTypeNext)
					{
						if((candidate_o2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
						uint prev_negLevels__o2;
						prev_negLevels__o2 = candidate_o2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						candidate_o2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
						int type_id3 = 6;
						GRGEN_LGSP.LGSPNode head3 = graph.nodesByTypeHeads[type_id3];
						// The innermost node is tested but never flagged, because no deeper loop
						// needs to exclude it.
						for(GRGEN_LGSP.LGSPNode candidate_o1 = head3.lgspTypeNext; candidate_o1 != head3; candidate_o1 = candidate_o1.lgspTypeNext)
						{
							if((candidate_o1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) continue;
							// The slot is filled field by field and only counted once
							// PositionWasFilledFixIt runs.
							Rule_startFlood.Match_startFlood match = matches.GetNextUnfilledPosition();
							match._node_o1 = candidate_o1;
							match._node_o2 = candidate_o2;
							match._node_o3 = candidate_o3;
							match._node_o4 = candidate_o4;
							match._var_fID = var_fID;
							matches.PositionWasFilledFixIt();
							
							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// MoveHeadAfter is called on each bound node, innermost first,
								// before the early return.
								graph.MoveHeadAfter(candidate_o1);
								graph.MoveHeadAfter(candidate_o2);
								graph.MoveHeadAfter(candidate_o4);
								graph.MoveHeadAfter(candidate_o3);
								// o1 is not restored because it was never flagged; the other three
								// get their saved bits back so the graph's flags are as they were
								// before the search.
								candidate_o2.lgspFlags = candidate_o2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_negLevels__o2;
								candidate_o4.lgspFlags = candidate_o4.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_negLevels__o4;
								candidate_o3.lgspFlags = candidate_o3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_negLevels__o3;
								return matches;
							}
						}
						// o2's flag is put back once its inner loop is exhausted, so the same node
						// can still be chosen for o4 or o3 on later iterations.
						candidate_o2.lgspFlags = candidate_o2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_negLevels__o2;
					}
					candidate_o4.lgspFlags = candidate_o4.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_negLevels__o4;
				}
				candidate_o3.lgspFlags = candidate_o3.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_negLevels__o3;
			}
		
			// Unlimited, n nodes in the list give n·(n−1)·(n−2)·(n−3) ordered matches: for example
			// 4 nodes give 24, and fewer than 4 give none.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int startFlood_var_fID)
		{
			// The cast throws unless actionEnv is an LGSPActionExecutionEnvironment; the same
			// holds for every cast in the methods below.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, startFlood_var_fID);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_startFlood.IMatch_startFlood match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Applies Modify to each match in list order, with no new search between steps.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> matches)
		{
			foreach(Rule_startFlood.IMatch_startFlood match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int startFlood_var_fID)
		{
			// Searches for at most one match, so only the first tuple found is rewritten.
			GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, startFlood_var_fID);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int startFlood_var_fID)
		{
			// Finds up to maxMatches matches in one search, then rewrites all of them. It returns
			// false only when that search was empty.
			GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, startFlood_var_fID);
			if(matches.Count <= 0) return false;
			foreach(Rule_startFlood.IMatch_startFlood match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Keeps searching for one match and rewriting it until a search comes back empty; it never
		/// returns false, and it returns true even when nothing matched.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int startFlood_var_fID)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, startFlood_var_fID);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the very first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int startFlood_var_fID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, startFlood_var_fID);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, startFlood_var_fID);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Runs up to max single-match rewrites. With min 2 and max 5, a search failing at i = 2
		/// returns true and one failing at i = 1 returns false; a max of zero or less returns true
		/// without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int startFlood_var_fID)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, startFlood_var_fID);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Untyped entry point: parameters[0] must hold a boxed int, otherwise the unboxing cast
		/// throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (int)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_startFlood.IMatch_startFlood)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The parameterless IAction overloads always throw, because this action needs its fID
		/// argument; callers must use the params overloads.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		/// <summary>
		/// Returns null when nothing matched, and the empty ReturnArray when a rewrite happened.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (int)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (int)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (int)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0]);
		}
	}
	/// <summary>
	/// Matches an edge e of type DirectionEdge or one of its subtypes whose Door or Columns
	/// attribute is set, with a SpaceNode-typed end s not visited under fID and another end n that
	/// is visited under fID.
	/// </summary>
	public class Action_floodStep : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_floodStep
	{
		/// <summary>
		/// Set up the same way as Action_startFlood, but bound to the floodStep pattern and its own
		/// matches list.
		/// </summary>
		public Action_floodStep()
		{
			_rulePattern = Rule_floodStep.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_floodStep.Match_floodStep, Rule_floodStep.IMatch_floodStep>(this);
		}

		public Rule_floodStep _rulePattern;
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "floodStep"; } }
		private GRGEN_LGSP.LGSPMatchesList<Rule_floodStep.Match_floodStep, Rule_floodStep.IMatch_floodStep> matches;

		private static Action_floodStep instance = new Action_floodStep();
		public static Action_floodStep Instance { get { return instance; } }
		
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int floodStep_var_fID);
		public MatchInvoker DynamicMatch;
		
		/// <summary>
		/// Drives the search from edges, not nodes. Each edge is tried in both orientations so that
		/// either end may play s.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches,
				int floodStep_var_fID)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
		
			matches.Clear();

			int negLevel = 0;
			int var_fID = floodStep_var_fID;

			// Walks the edge list of every type in SubOrSameTypes, so subtype edges are found as
			// well.
			foreach(GRGEN_LIBGR.EdgeType type0 in GRGEN_MODEL.EdgeType_DirectionEdge.typeVar.SubOrSameTypes)
			{
				int type_id0 = type0.TypeID;
				GRGEN_LGSP.LGSPEdge head0 = graph.edgesByTypeHeads[type_id0];
				for(GRGEN_LGSP.LGSPEdge candidate_e = head0.lgspTypeNext; candidate_e != head0; candidate_e = candidate_e.lgspTypeNext)
				{
					// Edges with both Door and Columns false are skipped before any node is looked
					// at.
					if(!(((GRGEN_MODEL.IDirectionEdge)candidate_e).Door || ((GRGEN_MODEL.IDirectionEdge)candidate_e).Columns)) continue;
					// i1 = 0 takes the source as s and i1 = 1 takes the target as s. Because s
					// must be unvisited and n visited, at most one orientation of an edge can
					// match.
					for(int i1 = 0; i1 < 2; ++i1)
					{
						GRGEN_LGSP.LGSPNode node_s = (i1==0) ? candidate_e.lgspSource : candidate_e.lgspTarget;
						
						// isMyType is indexed by the node's type id; only nodes that pass this
						// test can be bound to s.
						if(!(GRGEN_MODEL.NodeType_SpaceNode.isMyType[node_s.lgspType.TypeID])) continue;
						uint prev_neg_0__node_s;
						prev_neg_0__node_s = node_s.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						node_s.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;

						// A visited s is rejected, and its saved flag bit is restored before
						// continue, because nothing later in this iteration would restore it.
						if(graph.IsVisited(node_s, var_fID)) { node_s.lgspFlags = node_s.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_neg_0__node_s; continue; }
						
						{
							// n is whichever end is not s. On a self-loop both ends are the same
							// node, so n equals s.
							GRGEN_LGSP.LGSPNode node_n = ((node_s==candidate_e.lgspSource) ? candidate_e.lgspTarget : candidate_e.lgspSource);
							// n is not type-checked. A set bit here means n is s, as on a
							// self-loop, and such a match is rejected.
							if((node_n.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) { node_s.lgspFlags = node_s.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_neg_0__node_s; continue; }
							// The rule only matches when n is already visited under the same fID.
							if(!graph.IsVisited(node_n, var_fID)) { node_s.lgspFlags = node_s.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_neg_0__node_s; continue; }

							Rule_floodStep.Match_floodStep match = matches.GetNextUnfilledPosition();
							match._node_n = node_n;
							match._node_s = node_s;
							match._edge_e = candidate_e;
							match._var_fID = var_fID;
							matches.PositionWasFilledFixIt();
							
							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// Only the edge is passed to MoveHeadAfter, and s gets its flag
								// back before the early return.
								graph.MoveHeadAfter(candidate_e);
								node_s.lgspFlags = node_s.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_neg_0__node_s;
								return matches;
							}
							// s is restored on every path through this block, so no node keeps
							// IS_MATCHED after the search.
							node_s.lgspFlags = node_s.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev_neg_0__node_s;
						}
					}
				}
			}
		
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int floodStep_var_fID)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, floodStep_var_fID);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_floodStep.IMatch_floodStep match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> matches)
		{
			foreach(Rule_floodStep.IMatch_floodStep match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int floodStep_var_fID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, floodStep_var_fID);
			if(matches.Count <= 0) return false;
			// Modify receives matches.First from the shared list, so the match is read before any
			// further search on this action clears it.
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int floodStep_var_fID)
		{
			// All matches come from a single search, so later rewrites in the loop act on matches
			// found before the earlier rewrites ran.
			GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, floodStep_var_fID);
			if(matches.Count <= 0) return false;
			foreach(Rule_floodStep.IMatch_floodStep match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Searches and rewrites one match at a time and stops only when a search finds no
		/// qualifying edge; the result is always true.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int floodStep_var_fID)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, floodStep_var_fID);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int floodStep_var_fID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, floodStep_var_fID);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, floodStep_var_fID);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Same counting rule as startFlood's ApplyMinMax: it fails only if the searches run dry
		/// before min rewrites have been made.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int floodStep_var_fID)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, floodStep_var_fID);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Unboxes parameters[0] as the fID visited flag id; an empty array or a non-int value
		/// throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (int)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_floodStep.IMatch_floodStep)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Always throws, like the other parameterless IAction overloads of this class.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		/// <summary>
		/// A null result signals that no match was found, and the empty ReturnArray signals that
		/// one rewrite was made.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (int)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (int)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (int)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0]);
		}
	}
}
