/*
 * Finds every placement of one graph pattern and applies the rule's change to the matches it
 * finds. myMatch walks typed edge and node lists to bind two edges of type id 4 with equal AxisID,
 * each joining a node of type id 8 or 9 to a node of type id 6. It then requires a witnessing pair
 * of type id 5 edges on the two type id 6 nodes and pairs each result with every type id 1 node
 * whose State is OPENINGS. Results go into one matches list held by the single shared instance,
 * which Match reads and the Apply variants pass to the rule pattern's Modify. Each search clears
 * that list, so a caller must finish with the returned matches before searching again.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_grappa_rule_addEastWestWindows : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_addEastWestWindows
	{
		public Rule_grappa_rule_addEastWestWindows _rulePattern;
		/// <summary>
		/// Reused result buffer owned by this action; myMatch clears it on entry and fills it in
		/// place.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addEastWestWindows.Match_grappa_rule_addEastWestWindows, Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Every match entry point calls through this delegate, which the constructor points at
		/// myMatch.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_grappa_rule_addEastWestWindows()
		{
			_rulePattern = Rule_grappa_rule_addEastWestWindows.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty array returned by the object-returning interface members on success, so
			// success differs from the null they return when nothing matched.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addEastWestWindows.Match_grappa_rule_addEastWestWindows, Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows>(this);
		}

				/// <summary>
				/// Scratch holder for the witness found by the independent check; after each stored
				/// match it is replaced by a copy so stored matches do not share it.
				/// </summary>
				Rule_grappa_rule_addEastWestWindows.Match_grappa_rule_addEastWestWindows_idpt_0 matched_independent_grappa_rule_addEastWestWindows_idpt_0 = new Rule_grappa_rule_addEastWestWindows.Match_grappa_rule_addEastWestWindows_idpt_0();
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "grappa_rule_addEastWestWindows"; } }
		/// <summary>
		/// One shared instance, and with it one shared matches buffer.
		/// </summary>
		private static Action_grappa_rule_addEastWestWindows instance = new Action_grappa_rule_addEastWestWindows();

		public static Action_grappa_rule_addEastWestWindows Instance { get { return instance; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Results of any earlier call on this instance are discarded here.
			matches.Clear();
			int negLevel = 0;
			// Lookup edge xde1
			int edge_type_id_xde1 = 4;
			GRGEN_LGSP.LGSPEdge head_edge_xde1 = graph.edgesByTypeHeads[edge_type_id_xde1];
			for(GRGEN_LGSP.LGSPEdge cur_edge_xde1 = head_edge_xde1.lgspTypeNext; cur_edge_xde1 != head_edge_xde1; cur_edge_xde1 = cur_edge_xde1.lgspTypeNext)
			{
				// Bit IS_MATCHED shifted by negLevel marks elements already bound at the current nesting
				// level, so one graph element is never bound to two pattern elements. The previous
				// bit is saved first so it can be put back exactly on every exit path.
				uint prev__edge_xde1 = cur_edge_xde1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
				cur_edge_xde1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
				// Only edges whose Wall is true and Window is false qualify; the flag set just
				// above is restored before skipping.
				if(!((GRGEN_MODEL.IXDirectionEdge)cur_edge_xde1).@Wall) {
					cur_edge_xde1.lgspFlags = (cur_edge_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__edge_xde1;
					continue;
				}
				if(((GRGEN_MODEL.IXDirectionEdge)cur_edge_xde1).@Window) {
					cur_edge_xde1.lgspFlags = (cur_edge_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__edge_xde1;
					continue;
				}
				// Implicit source/target of edge xde1
				for(int idx_node__node0 = 0; idx_node__node0 < 2; ++idx_node__node0)
				{
					GRGEN_LGSP.LGSPNode node__node0 = idx_node__node0 == 0 ? cur_edge_xde1.lgspSource : cur_edge_xde1.lgspTarget;
					// node0 must have type id 8 or 9; this check comes before node0 is flagged, so
					// nothing needs restoring on the skip.
					if(node__node0.lgspType.TypeID != 8 && node__node0.lgspType.TypeID != 9) {
						continue;
					}
					uint prev__node__node0 = node__node0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					node__node0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					GRGEN_LGSP.LGSPNode node_o1 = node__node0 == cur_edge_xde1.lgspSource ? cur_edge_xde1.lgspTarget : cur_edge_xde1.lgspSource;
					// The opposite endpoint o1 must have type id 6; node0's flag is restored
					// before trying the other orientation.
					if(node_o1.lgspType.TypeID != 6) {
						node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
						continue;
					}
					uint prev__node_o1 = node_o1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					node_o1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Lookup edge xde2
					int edge_type_id_xde2 = 4;
					GRGEN_LGSP.LGSPEdge head_edge_xde2 = graph.edgesByTypeHeads[edge_type_id_xde2];
					for(GRGEN_LGSP.LGSPEdge cur_edge_xde2 = head_edge_xde2.lgspTypeNext; cur_edge_xde2 != head_edge_xde2; cur_edge_xde2 = cur_edge_xde2.lgspTypeNext)
					{
						// xde2 must not be bound already at this level, which rules out xde2 being
						// xde1.
						if((cur_edge_xde2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
							continue;
						}
						// Both edges must share the same AxisID; for example AxisID 7 on xde1
						// accepts only xde2 edges with AxisID 7.
						if(((GRGEN_MODEL.IXDirectionEdge)cur_edge_xde1).@AxisID != ((GRGEN_MODEL.IXDirectionEdge)cur_edge_xde2).@AxisID) {
							continue;
						}
						// Implicit source/target of edge xde2
						for(int idx_node__node1 = 0; idx_node__node1 < 2; ++idx_node__node1)
						{
							GRGEN_LGSP.LGSPNode node__node1 = idx_node__node1 == 0 ? cur_edge_xde2.lgspSource : cur_edge_xde2.lgspTarget;
							if(node__node1.lgspType.TypeID != 8 && node__node1.lgspType.TypeID != 9) {
								continue;
							}
							// node1 and o2 are only tested against the bound flags, not flagged,
							// so they need no restoring and cannot equal node0 or o1.
							if((node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
								continue;
							}
							GRGEN_LGSP.LGSPNode node_o2 = node__node1 == cur_edge_xde2.lgspSource ? cur_edge_xde2.lgspTarget : cur_edge_xde2.lgspSource;
							if(node_o2.lgspType.TypeID != 6) {
								continue;
							}
							if((node_o2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
								continue;
							}
							{ // independent
								// Raising negLevel gives the independent check its own flag bit,
								// so its bindings do not clash with the level-0 bindings of the
								// outer search.
								++negLevel;
								uint prev_idpt__node_o1 = node_o1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
								node_o1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
								// At this level only o1 is flagged, so this rejects the case where
								// o2 is the same node as o1.
								if((node_o2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0)
								{
									node_o1.lgspFlags = (node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev_idpt__node_o1;
									--negLevel;
									continue;
								}
								bool independentFound = false;
								// Looks for one witness pair: a type id 5 edge yde2 on o2
								// (incoming list first, then outgoing) and a type id 5 edge yde1
								// on o1; the search stops at the first pair found.
								for(int idx_edge_yde2 = 0; idx_edge_yde2 < 2 && !independentFound; ++idx_edge_yde2)
								{
									GRGEN_LGSP.LGSPEdge head_edge_yde2 = idx_edge_yde2 == 0 ? node_o2.lgspInhead : node_o2.lgspOuthead;
									// A null head means o2 has no edges in that direction.
									if(head_edge_yde2 == null) {
										continue;
									}
									GRGEN_LGSP.LGSPEdge cur_edge_yde2 = head_edge_yde2;
									// Incidence lists are circular, so the walk ends when it
									// returns to its head.
									do
									{
										if(cur_edge_yde2.lgspType.TypeID == 5)
										{
											uint prev_idpt__edge_yde2 = cur_edge_yde2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
											cur_edge_yde2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
											for(int idx_edge_yde1 = 0; idx_edge_yde1 < 2 && !independentFound; ++idx_edge_yde1)
											{
												GRGEN_LGSP.LGSPEdge head_edge_yde1 = idx_edge_yde1 == 0 ? node_o1.lgspInhead : node_o1.lgspOuthead;
												if(head_edge_yde1 == null) {
													continue;
												}
												GRGEN_LGSP.LGSPEdge cur_edge_yde1 = head_edge_yde1;
												do
												{
													// yde1 must not be the flagged yde2 and must have a
													// smaller AxisID; with yde2 at AxisID 3, yde1 at 2
													// qualifies but yde1 at 3 does not.
													if(cur_edge_yde1.lgspType.TypeID == 5
														&& (cur_edge_yde1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0
														&& ((GRGEN_MODEL.IYDirectionEdge)cur_edge_yde1).@AxisID < ((GRGEN_MODEL.IYDirectionEdge)cur_edge_yde2).@AxisID)
													{
														matched_independent_grappa_rule_addEastWestWindows_idpt_0._node_o1 = node_o1;
														matched_independent_grappa_rule_addEastWestWindows_idpt_0._node_o2 = node_o2;
														matched_independent_grappa_rule_addEastWestWindows_idpt_0._edge_yde1 = cur_edge_yde1;
														matched_independent_grappa_rule_addEastWestWindows_idpt_0._edge_yde2 = cur_edge_yde2;
														independentFound = true;
														break;
													}
													cur_edge_yde1 = idx_edge_yde1 == 0 ? cur_edge_yde1.lgspInNext : cur_edge_yde1.lgspOutNext;
												}
												while(cur_edge_yde1 != head_edge_yde1);
											}
											// yde2's flag is put back whether or not it led to a
											// witness, before moving on or leaving.
											cur_edge_yde2.lgspFlags = (cur_edge_yde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev_idpt__edge_yde2;
										}
										if(independentFound) {
											break;
										}
										cur_edge_yde2 = idx_edge_yde2 == 0 ? cur_edge_yde2.lgspInNext : cur_edge_yde2.lgspOutNext;
									}
									while(cur_edge_yde2 != head_edge_yde2);
								}
								// Undoes o1's nested-level flag and returns to level 0 on both
								// outcomes; without a witness the current node1 choice is dropped.
								node_o1.lgspFlags = (node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev_idpt__node_o1;
								--negLevel;
								if(!independentFound) {
									continue;
								}
							}
							// Lookup node s
							int node_type_id_s = 1;
							GRGEN_LGSP.LGSPNode head_node_s = graph.nodesByTypeHeads[node_type_id_s];
							for(GRGEN_LGSP.LGSPNode cur_node_s = head_node_s.lgspTypeNext; cur_node_s != head_node_s; cur_node_s = cur_node_s.lgspTypeNext)
							{
								if(((GRGEN_MODEL.IStatusNode)cur_node_s).@State != GRGEN_MODEL.ENUM_States.@OPENINGS) {
									continue;
								}
								// Takes a match object from the buffer; PositionWasFilledFixIt
								// below commits it.
								Rule_grappa_rule_addEastWestWindows.Match_grappa_rule_addEastWestWindows match = matches.GetNextUnfilledPosition();
								match._node_o1 = node_o1;
								match._node__node0 = node__node0;
								match._node_o2 = node_o2;
								match._node__node1 = node__node1;
								match._node_s = cur_node_s;
								match._edge_xde1 = cur_edge_xde1;
								match._edge_xde2 = cur_edge_xde2;
								match._idpt_0 = matched_independent_grappa_rule_addEastWestWindows_idpt_0;
								// The filled witness now belongs to this match, so a copy becomes
								// the scratch holder for later matches.
								matched_independent_grappa_rule_addEastWestWindows_idpt_0 = new Rule_grappa_rule_addEastWestWindows.Match_grappa_rule_addEastWestWindows_idpt_0(matched_independent_grappa_rule_addEastWestWindows_idpt_0);
								match._idpt_0.SetMatchOfEnclosingPattern(match);
								matches.PositionWasFilledFixIt();
								// maxMatches of zero or less means no limit.
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									// Moves the list heads to the elements just used so a later
									// search starts from there, then restores the level-0 flags
									// still set before returning early.
									graph.MoveHeadAfter(cur_node_s);
									graph.MoveHeadAfter(cur_edge_xde2);
									graph.MoveHeadAfter(cur_edge_xde1);
									node_o1.lgspFlags = (node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node_o1;
									node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
									cur_edge_xde1.lgspFlags = (cur_edge_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__edge_xde1;
									return matches;
								}
							}
						}
					}
					node_o1.lgspFlags = (node_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node_o1;
					node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
				}
				cur_edge_xde1.lgspFlags = (cur_edge_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__edge_xde1;
			}
			// Every level-0 flag has been restored by now, leaving the graph's match bits as they
			// were on entry.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			// Casts to the engine's environment type; any other implementation of the interface
			// fails this cast.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> matches)
		{
			// Modifies matches one by one in list order, each against the graph as the earlier
			// ones left it.
			foreach(Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Searches for at most one match and changes the graph only if one exists.
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}

		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Searches afresh after each change, so it returns true even when nothing matched and ends
		/// only when a search finds nothing.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		
		/// <summary>
		/// Like ApplyStar, but returns false when the very first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		
		/// <summary>
		/// Applies up to max times, searching anew each time; running out early returns whether min
		/// was reached, so min 3, max 5 with only 2 matches returns false. max of zero or less
		/// returns true at once.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			int matchesApplied = 0;
			for(; matchesApplied<max; ++matchesApplied)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count<=0) return matchesApplied>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The parameters are not used; this forwards to the typed Match.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}

		/// <summary>
		/// The match must be this rule's match type, or the cast throws.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows>)matches);
			return ReturnArray;
		}
		
		/// <summary>
		/// Turns the boolean result into ReturnArray on success and null when no match was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}

		/// <summary>
		/// The parameters are ignored; this behaves like the overload without them.
		/// </summary>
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

		/// <summary>
		/// These explicit interface members forward to the public methods above, ignoring any
		/// parameters passed.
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
} // end of namespace de.talvorix.ipd.grGen.Action_Palladio
