/*
 * Finds and applies matches of the addEntrance rule pattern in a graph of typed nodes and edges.
 * The constructor binds the shared rule pattern and points DynamicMatch at myMatch, a
 * hand-unrolled nested search that every Match and Apply variant calls with the north flag.
 * myMatch refills a single reused match list, so each call discards the results of the previous
 * one. While it descends, it sets an IS_MATCHED flag on elements so no node or edge is bound
 * twice, and it undoes each flag on backtrack. The Apply variants pass the found matches to the
 * rule pattern's Modify, and the untyped IAction overloads unpack the flag from an object array.
 */
using System;
using System.Windows.Forms;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Implements both the typed IAction_addEntrance interface and the untyped libGr IAction
	/// interface. The untyped entry points cast their arguments and forward to the typed methods.
	/// </summary>
	public class Action_addEntrance : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addEntrance
	{
		/// <summary>
		/// One shared instance, created eagerly. Because it owns a single matches list, callers
		/// sharing it also share that list.
		/// </summary>
		private static Action_addEntrance instance = new Action_addEntrance();
		/// <summary>
		/// The signature of the matcher, so the search routine can be replaced at runtime through
		/// DynamicMatch.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addEntrance_var_north);
		public Rule_addEntrance _rulePattern;
		/// <summary>
		/// Reused across calls: myMatch clears it first, so any result held from an earlier call is
		/// overwritten.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addEntrance.Match_addEntrance, Rule_addEntrance.IMatch_addEntrance> matches;
		/// <summary>
		/// Every Match and Apply method goes through this delegate instead of calling myMatch
		/// directly.
		/// </summary>
		public Action_addEntrance.MatchInvoker DynamicMatch;
		public Action_addEntrance() : base()
		{
			_rulePattern = Rule_addEntrance.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule returns no values, so successful untyped calls hand back this empty array
			// and failed ones return null.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addEntrance.Match_addEntrance, Rule_addEntrance.IMatch_addEntrance>(this);
		}
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addEntrance"; } }
		public static Action_addEntrance Instance { get { return instance; } }
		/// <summary>
		/// Searches for up to maxMatches matches, or for all matches when maxMatches is zero or
		/// negative. The search nests loops in a fixed order: the y edge, its ends n1 and o, then
		/// the oee, owe and xde edges, then the status node s. Each level filters its candidates
		/// and backtracks with continue.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addEntrance_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;

			matches.Clear();

			// Flags are shifted by the isomorphism space; at 0 this matcher uses bit IS_MATCHED only.
			int isoSpace = 0;


			bool var_north = addEntrance_var_north;
			// Scans the ring list of edges of type 5. The head is a sentinel, so an empty ring
			// ends the loop at once.
			int type_id_candidate_y = 5; // y:YDirectionEdge
			for(GRGEN_LGSP.LGSPEdge head_candidate_y = graph.edgesByTypeHeads[type_id_candidate_y], candidate_y = head_candidate_y.lgspTypeNext; candidate_y != head_candidate_y; candidate_y = candidate_y.lgspTypeNext)
			{
				// Only y edges whose AxisID is 0 qualify.
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_y).AxisID != 0 )
				{
					continue;
				}
				// both directions of y
				for(int directionRunCounter_candidate_y = 0; directionRunCounter_candidate_y < 2; ++directionRunCounter_candidate_y)
				{
					// normal or reversed direction
					GRGEN_LGSP.LGSPNode node_n1 = directionRunCounter_candidate_y==0 ? candidate_y.lgspSource : candidate_y.lgspTarget;

					if(node_n1.lgspType.TypeID != 9 )
					{
						continue;
					}
					GRGEN_LGSP.LGSPNode node_o = node_n1==candidate_y.lgspSource ? candidate_y.lgspTarget : candidate_y.lgspSource;
					if(node_o.lgspType.TypeID != 6 )
					{
						continue;
					}
					// Saves just this bit so backtracking restores it exactly. Clearing the bit
					// and OR-ing prev back leaves every other flag untouched.
					uint prev_node_o = node_o.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
					node_o.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					// The flag selects which orientation o must have: NORTH when var_north is
					// true, SOUTH when it is false.
					if(!( (((GRGEN_MODEL.IOrientationNode)node_o).Direction == GRGEN_MODEL.ENUM_Directions.NORTH && var_north)
						|| (((GRGEN_MODEL.IOrientationNode)node_o).Direction == GRGEN_MODEL.ENUM_Directions.SOUTH && !var_north) ))
					{
						// Undoes the mark on o before trying the next y candidate.
						node_o.lgspFlags = node_o.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_o;
						continue;
					}
					// both directions of oee
					for(int directionRunCounter_candidate_oee = 0; directionRunCounter_candidate_oee < 2; ++directionRunCounter_candidate_oee)
					{
						// normal or reversed direction
						GRGEN_LGSP.LGSPEdge head_candidate_oee = directionRunCounter_candidate_oee==0 ? node_o.lgspInhead : node_o.lgspOuthead;
						if(head_candidate_oee == null)
							continue;
						GRGEN_LGSP.LGSPEdge candidate_oee = head_candidate_oee;
						// A do-while is used because the head is a real edge here, not a sentinel.
						// A continue jumps to the while condition, which still advances to the
						// next edge.
						do
						{
							// oee must be edge type 4.
							if(candidate_oee.lgspType.TypeID != 4) // oee:XDirectionEdge
							{
								continue;
							}
							uint prev_candidate_oee = candidate_oee.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
							candidate_oee.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
							GRGEN_LGSP.LGSPNode node_east = node_o==candidate_oee.lgspSource ? candidate_oee.lgspTarget : candidate_oee.lgspSource;
							// east must have type 6 and must not already be bound. Because o
							// carries the mark, this rules out east being o itself.
							if(node_east.lgspType.TypeID != 6 || (node_east.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
							{
								candidate_oee.lgspFlags = candidate_oee.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_candidate_oee;
								continue;
							}
							uint prev_node_east = node_east.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
							node_east.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
							// east is marked before its Direction is tested. On failure, both east
							// and oee are unmarked so the next oee starts clean.
							if( ((GRGEN_MODEL.IOrientationNode)node_east).Direction != GRGEN_MODEL.ENUM_Directions.EAST )
							{
								node_east.lgspFlags = node_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_east;
								candidate_oee.lgspFlags = candidate_oee.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_candidate_oee;
								continue;
							}
							// both directions of owe
							for(int directionRunCounter_candidate_owe = 0; directionRunCounter_candidate_owe < 2; ++directionRunCounter_candidate_owe)
							{
								// normal or reversed direction
								GRGEN_LGSP.LGSPEdge head_candidate_owe = directionRunCounter_candidate_owe==0 ? node_o.lgspInhead : node_o.lgspOuthead;
								if(head_candidate_owe == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_owe = head_candidate_owe;
								do
								{
									// The IS_MATCHED test stops owe from reusing the edge already
									// bound as oee, even though both come from o's incident rings.
									if(candidate_owe.lgspType.TypeID != 4 || (candidate_owe.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
									{
										continue;
									}
									uint prev_candidate_owe = candidate_owe.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
									candidate_owe.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
									GRGEN_LGSP.LGSPNode node_west = node_o==candidate_owe.lgspSource ? candidate_owe.lgspTarget : candidate_owe.lgspSource;
									// west must have type 6, must be unmarked (so it is neither o
									// nor east), and must face WEST. west itself is never marked.
									if(node_west.lgspType.TypeID != 6
										|| (node_west.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0
										|| ((GRGEN_MODEL.IOrientationNode)node_west).Direction != GRGEN_MODEL.ENUM_Directions.WEST)
									{
										candidate_owe.lgspFlags = candidate_owe.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_candidate_owe;
										continue;
									}
									// both directions of xde
									for(int directionRunCounter_candidate_xde = 0; directionRunCounter_candidate_xde < 2; ++directionRunCounter_candidate_xde)
									{
										// normal or reversed direction
										GRGEN_LGSP.LGSPEdge head_candidate_xde = directionRunCounter_candidate_xde==0 ? node_n1.lgspInhead : node_n1.lgspOuthead;
										if(head_candidate_xde == null)
											continue;
										GRGEN_LGSP.LGSPEdge candidate_xde = head_candidate_xde;
										do
										{
											// Rejects edges already bound as oee or owe.
											if(candidate_xde.lgspType.TypeID != 4 || (candidate_xde.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)
											{
												continue;
											}
											int axis_of_oee = ((GRGEN_MODEL.IXDirectionEdge)candidate_oee).AxisID;
											int axis_of_xde = ((GRGEN_MODEL.IXDirectionEdge)candidate_xde).AxisID;
											// The xde axis must sit next to the oee axis. For
											// example, an oee with AxisID 3 accepts an xde with
											// AxisID 2 or 4 and rejects one with AxisID 3 or 5.
											if(axis_of_xde != axis_of_oee + 1 && axis_of_xde != axis_of_oee - 1)
											{
												continue;
											}
											int type_id_candidate_s = 1; // s:StatusNode
											// Every node of type 1 in state EXTENSIONS completes
											// the pattern. s is not connected to the other
											// elements, so each such node gives a separate match
											// for the same edges.
											for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
											{
												if( ((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.EXTENSIONS)
												{
													continue;
												}
												// Match found; add it to matches list
												Rule_addEntrance.Match_addEntrance match = matches.GetNextUnfilledPosition();
												// Copies the current bindings, including the north
												// flag, into the next free slot of the reused list.
												match._node_o = node_o;
												match._node_n1 = node_n1;
												match._node_east = node_east;
												match._node_west = node_west;
												match._node_s = candidate_s;
												match._edge_y = candidate_y;
												match._edge_oee = candidate_oee;
												match._edge_owe = candidate_owe;
												match._edge_xde = candidate_xde;
												match._var_north = var_north;
												matches.PositionWasFilledFixIt();
												// A maxMatches of zero or less never triggers this,
												// so the search runs to exhaustion.
												if(maxMatches > 0 && matches.Count >= maxMatches)
												{
													// Moves each list head just past the element used in
													// this match, so a later search begins its scans
													// from there.
													graph.MoveHeadAfter(candidate_s);
													if(directionRunCounter_candidate_xde==0)
														node_n1.MoveInHeadAfter(candidate_xde);
													else
														node_n1.MoveOutHeadAfter(candidate_xde);
													if(directionRunCounter_candidate_owe==0)
														node_o.MoveInHeadAfter(candidate_owe);
													else
														node_o.MoveOutHeadAfter(candidate_owe);
													if(directionRunCounter_candidate_oee==0)
														node_o.MoveInHeadAfter(candidate_oee);
													else
														node_o.MoveOutHeadAfter(candidate_oee);
													graph.MoveHeadAfter(candidate_y);
													// The early return must clear every mark still set
													// at this depth (owe, east, oee and o), or later
													// searches would skip these elements.
													candidate_owe.lgspFlags = candidate_owe.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_candidate_owe;
													node_east.lgspFlags = node_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_east;
													candidate_oee.lgspFlags = candidate_oee.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_candidate_oee;
													node_o.lgspFlags = node_o.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_o;
													return matches;
												}
											}
										}
										while((directionRunCounter_candidate_xde==0 ? candidate_xde = candidate_xde.lgspInNext : candidate_xde = candidate_xde.lgspOutNext) != head_candidate_xde);
									}
									// Unmarks owe before the next owe candidate. Only the incident
									// rings advance; the marks on o, oee and east stay.
									candidate_owe.lgspFlags = candidate_owe.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_candidate_owe;
								}
								while((directionRunCounter_candidate_owe==0 ? candidate_owe = candidate_owe.lgspInNext : candidate_owe = candidate_owe.lgspOutNext) != head_candidate_owe);
							}
							// Unmarks east and oee once every owe under this oee has been tried.
							node_east.lgspFlags = node_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_east;
							candidate_oee.lgspFlags = candidate_oee.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_candidate_oee;
						}
						while((directionRunCounter_candidate_oee==0 ? candidate_oee = candidate_oee.lgspInNext : candidate_oee = candidate_oee.lgspOutNext) != head_candidate_oee);
					}
					// Unmarks o once both ring directions of oee are exhausted. Every flag is then
					// back to its state before this y candidate.
					node_o.lgspFlags = node_o.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev_node_o;
				}
			}
			// When the search runs out before reaching maxMatches, it returns all matches found,
			// possibly none.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		public GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addEntrance_var_north)
		{
			// The environment must be an LGSPActionExecutionEnvironment, or the cast throws.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEntrance_var_north);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEntrance.IMatch_addEntrance match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance> matches)
		{
			// Applies the rewrite once for each match in the list, in list order.
			foreach(Rule_addEntrance.IMatch_addEntrance match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEntrance_var_north)
		{
			// Searches for at most one match and rewrites it. Returns false when nothing matches,
			// leaving the graph unchanged.
			GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEntrance_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEntrance_var_north)
		{
			// Passes maxMatches through to the search, so a value of zero or less rewrites every
			// match found in one pass.
			GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEntrance_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_addEntrance.IMatch_addEntrance match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEntrance_var_north)
		{
			// Re-matches after each rewrite because the graph has changed. Returns true even if
			// nothing matched, so zero applications count as success.
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEntrance_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEntrance_var_north)
		{
			// Like ApplyStar, but the first search must succeed. Otherwise it returns false
			// without rewriting.
			GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEntrance_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEntrance_var_north);
			} while(matches.Count > 0);
			return true;
		}
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addEntrance_var_north)
		{
			// Applies at most max times, one fresh match per round.
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEntrance_var_north);
				// On the first round with no match, success depends on having applied at least min
				// times. For example, with min 2 and max 5, two rewrites followed by a failed
				// search gives i = 2, so it returns true.
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] must be a bool holding the north flag. A different type makes the cast
			// throw.
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		/// <summary>
		/// Casts the untyped match to this rule's match interface, rewrites with it, and returns
		/// the empty result array.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addEntrance.IMatch_addEntrance)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addEntrance.IMatch_addEntrance>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// This overload and the other parameterless overloads throw because the search cannot
			// run without the north flag.
			throw new Exception("The exec part of the action requires the specification of the input paramenters besides the actionEnv (expected addEntrance_var_north)!");
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Maps the bool result onto the untyped convention: ReturnArray for success, null for
			// failure.
			if(Apply(actionEnv, (bool)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("The exec part of the action requires the specification of the input paramenters besides the actionEnv (expected addEntrance_var_north)!");
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Same mapping as Apply, with maxMatches passed through to the typed ApplyAll.
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("The exec part of the action requires the specification of the input paramenters besides the actionEnv (expected addEntrance_var_north)!");
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// The star, plus and min-max overloads return the bool results of their typed versions
			// unchanged.
			return ApplyStar(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("The exec part of the action requires the specification of the input paramenters besides the actionEnv (expected addEntrance_var_north)!");
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception("The exec part of the action requires the specification of the input paramenters besides the actionEnv (expected addEntrance_var_north)!");
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}
	}
}
