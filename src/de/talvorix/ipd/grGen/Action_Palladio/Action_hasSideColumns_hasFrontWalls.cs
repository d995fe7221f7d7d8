/*
 * Two graph-search actions look for a YDirection edge joining a node of type id 7 to an
 * Orientation node, and they pair each such edge with every node whose State is EXTENSIONS. The
 * Orientation node's Direction must be NORTH when the bool parameter is true and SOUTH when it is
 * false. hasSideColumns also needs an edge of type id 4 on p whose Columns flag is set, while
 * hasFrontWalls instead needs the y edge's Wall flag. In each action, myMatch fills a match list
 * kept in a field, and every Match and Apply variant reaches it through the DynamicMatch delegate
 * before passing matches to the rule's Modify. That list is cleared at the start of each search,
 * so a returned list is only valid until the next search on the same action.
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
	/// Binds the hasSideColumns rule pattern to a hand-written search plan and exposes it through
	/// the typed IAction_hasSideColumns entry points and the untyped IAction entry points.
	/// </summary>
	public class Action_hasSideColumns : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_hasSideColumns
	{
		/// <summary>
		/// Shared rule object that supplies the pattern graph and performs the Modify step for
		/// every match this action finds.
		/// </summary>
		public Rule_hasSideColumns _rulePattern;
		/// <summary>
		/// A single list that this instance reuses for every search; myMatch clears it and refills
		/// it, so callers must not keep results across calls.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_hasSideColumns.Match_hasSideColumns, Rule_hasSideColumns.IMatch_hasSideColumns> matches;
		/// <summary>
		/// Every search entry point calls this delegate rather than myMatch directly, so assigning
		/// another matcher here changes Match and all Apply variants at once.
		/// </summary>
		public Action_hasSideColumns.MatchInvoker DynamicMatch;
		/// <summary>
		/// Wires the pattern graph and delegate before the match list is created, because the list
		/// is constructed with this action as its owner.
		/// </summary>
		public Action_hasSideColumns()
		{
			_rulePattern = Rule_hasSideColumns.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule has no outputs, so an empty array is returned on success; the object[]
			// Apply methods return null when nothing matched.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_hasSideColumns.Match_hasSideColumns, Rule_hasSideColumns.IMatch_hasSideColumns>(this);
		}
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "hasSideColumns"; } }
		/// <summary>
		/// Created eagerly when the type is initialized, so Rule_hasSideColumns.Instance must
		/// already be usable at that point.
		/// </summary>
		private static Action_hasSideColumns instance = new Action_hasSideColumns();
		public static Action_hasSideColumns Instance { get { return instance; } }
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasSideColumns_var_north);
		/// <summary>
		/// Nested loops form the search: y edge, then which end is p, then p's incident xde edges,
		/// then s nodes. Every surviving combination is one match. For example, one valid y edge,
		/// two xde edges with Columns set and three EXTENSIONS nodes give 2×3 = 6 matches. A
		/// maxMatches of 0 or less means no limit.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasSideColumns_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			bool var_north = (bool)hasSideColumns_var_north;
			// Lookup _edge_y:YDirection 
			int type_id_candidate__edge_y = 5;
			// Type lists are circular with a sentinel head, so the walk starts at
			// head.lgspTypeNext and stops when it comes back to the head; an empty list runs zero
			// times.
			for(GRGEN_LGSP.LGSPEdge head_candidate__edge_y = graph.edgesByTypeHeads[type_id_candidate__edge_y], candidate__edge_y = head_candidate__edge_y.lgspTypeNext; candidate__edge_y != head_candidate__edge_y; candidate__edge_y = candidate__edge_y.lgspTypeNext)
			{
				// Tries the y edge's source as p first and then its target. Because p needs type
				// id 7 and o needs type id 6, at most one of the two orientations can pass for a
				// given edge.
				for(int i_node_p_o=0;i_node_p_o<2;++i_node_p_o)
				{
					// The other end of the y edge becomes o. A self-loop makes p and o the same
					// node, and such a node cannot pass both type checks.
					GRGEN_LGSP.LGSPNode node_p = i_node_p_o==0 ? candidate__edge_y.lgspSource : candidate__edge_y.lgspTarget;
					// Implicit Source p XComponent 
					if(node_p.lgspType.TypeID!=7) continue;
					// The same check on o's Direction is repeated below. With north = true only
					// NORTH is accepted, with north = false only SOUTH, and any other Direction
					// value rejects the candidate.
					GRGEN_LGSP.LGSPNode node_o = node_p==candidate__edge_y.lgspSource ? candidate__edge_y.lgspTarget : candidate__edge_y.lgspSource;
					// Implicit TheOther o Orientation 
					if(node_o.lgspType.TypeID!=6) continue;
					// Condition 
					if(!((GRGEN_MODEL.ENUM_Directions.NORTH == ((GRGEN_MODEL.IOrientationNode)node_o).Direction && (bool)var_north != false || GRGEN_MODEL.ENUM_Directions.SOUTH == ((GRGEN_MODEL.IOrientationNode)node_o).Direction && (bool)var_north == false))) continue;
					// Pass 0 walks p's incoming edge ring and pass 1 walks its outgoing ring. The
					// index is kept because the exit path must reposition the head of whichever
					// ring was being walked.
					for(int i_edge_in_out=0;i_edge_in_out<2;++i_edge_in_out)
					{
						GRGEN_LGSP.LGSPEdge head_candidate__edge_xde = i_edge_in_out==0 ? (GRGEN_LGSP.LGSPEdge)node_p.lgspInhead : (GRGEN_LGSP.LGSPEdge)node_p.lgspOuthead;
						// A null head means p has no edges in that direction, so the do-while,
						// which assumes at least one element, is skipped.
						if(head_candidate__edge_xde != null)
						{
							GRGEN_LGSP.LGSPEdge candidate__edge_xde = head_candidate__edge_xde;
							// A continue inside this do-while jumps to the while condition, which
							// still advances along the ring, so rejected edges do not stall the
							// loop.
							do
							{
								// Only edges with type id 4 are considered, and this test runs
								// before the cast to IXDirectionEdge that reads Columns.
								if(candidate__edge_xde.lgspType.TypeID!=4) continue;
								// Implicit Source p XYDirectionalComponent 
								// Implicit Target o Orientation 
								// Condition 
								if(!((bool)((GRGEN_MODEL.IXDirectionEdge)candidate__edge_xde).Columns)) continue;
								// Lookup _node_s:Extensions 
								int type_id_candidate__node_s = 1;
								// s does not depend on p, o or either edge, so the full list of
								// EXTENSIONS nodes is rescanned for every accepted (y, xde) pair.
								for(GRGEN_LGSP.LGSPNode head_candidate__node_s = graph.nodesByTypeHeads[type_id_candidate__node_s], candidate__node_s = head_candidate__node_s.lgspTypeNext; candidate__node_s != head_candidate__node_s; candidate__node_s = candidate__node_s.lgspTypeNext)
								{
									// Condition 
									if(!(GRGEN_MODEL.ENUM_States.EXTENSIONS == ((GRGEN_MODEL.IStatusNode)candidate__node_s).State)) continue;
									// We have both a full and a partial match, save it
									Rule_hasSideColumns.Match_hasSideColumns match = matches.GetNextUnfilledPosition();
									// The match object comes from the reused list, and every field
									// is overwritten here, so no values are left over from an
									// earlier search.
									match._node_o = node_o;
									match._node_p = node_p;
									match._node_s = candidate__node_s;
									match._edge_y = candidate__edge_y;
									match._edge_xde = candidate__edge_xde;
									match._var_north = var_north;
									// Commits the filled slot so that Count increases; the limit
									// check just after it relies on the updated Count.
									matches.PositionWasFilledFixIt();
									// if enough matches were found, we leave
									if(maxMatches > 0 && matches.Count >= maxMatches)
									{
										// Before the early return, the head of each list being
										// walked is moved to just after the element that produced
										// the last match, innermost list first, so that a later
										// search over those lists begins past these elements.
										graph.MoveHeadAfter(candidate__node_s);
										// The same i_edge_in_out test used for the walk selects
										// whether p's incoming or outgoing ring head is moved.
										if(i_edge_in_out == 0)
											node_p.MoveInHeadAfter(candidate__edge_xde);
										else
											node_p.MoveOutHeadAfter(candidate__edge_xde);
										graph.MoveHeadAfter(candidate__edge_y);
										return matches;
									}
								}
							}
							while( (i_edge_in_out==0 ? candidate__edge_xde=candidate__edge_xde.lgspInNext : candidate__edge_xde=candidate__edge_xde.lgspOutNext) != head_candidate__edge_xde );
						}
					}
				}
			}
			// This point is reached when the limit was never hit: every match has been collected,
			// and the list may be empty. List heads are left unchanged here.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Typed entry point. The environment is cast to the LGSP implementation, so any other
		/// environment type fails the cast.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasSideColumns_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasSideColumns_var_north);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_hasSideColumns.IMatch_hasSideColumns match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Every match in the list is modified in order, and the list is not searched again between
		/// modifications.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns> matches)
		{
			foreach(Rule_hasSideColumns.IMatch_hasSideColumns match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for a single match (maxMatches = 1) and modifies it; returns false and changes
		/// nothing when there is none.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideColumns_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideColumns_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches in one search before any of them is modified; 0 or
		/// less collects every match.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideColumns_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasSideColumns_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_hasSideColumns.IMatch_hasSideColumns match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Matches and modifies one match at a time until a search finds none. The only exit
		/// returns true, even when nothing was found at all.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideColumns_var_north)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideColumns_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Returns false when the first search finds nothing. Otherwise it repeats
		/// match-then-modify until a search comes back empty and then returns true.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideColumns_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideColumns_var_north);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideColumns_var_north);
			}
			while( matches.Count > 0 );
			return true;
		}
		/// <summary>
		/// Performs at most max single-match modifications. For example, with min = 2 and max = 5,
		/// it returns false if matching stops after one modification (i = 1), true if it stops at i
		/// = 3, and true after five modifications without searching again.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasSideColumns_var_north)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideColumns_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Untyped search: parameters[0] must be a boxed bool holding the north flag.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		/// <summary>
		/// The match must implement IMatch_hasSideColumns; the result is always the empty
		/// ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_hasSideColumns.IMatch_hasSideColumns)match);
			return ReturnArray;
		}
		/// <summary>
		/// The list must be an IMatchesExact of hasSideColumns matches, so a list from another
		/// action fails the cast.
		/// </summary>
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_hasSideColumns.IMatch_hasSideColumns>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// This overload has no way to supply the north parameter, so it throws instead of
		/// searching.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Returns ReturnArray when a match was modified and null when none was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0]))
			    return ReturnArray; 
			else
			    return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Uses the same convention as the single-match Apply: an empty array means matches were
		/// modified, null means none were found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0]))
			    return ReturnArray; 
			else
			    return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Forwards to the typed ApplyStar, which only ever returns true.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// The casts of min and max are no-ops; only parameters[0] needs unboxing.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, (int)min, (int)max, (bool)parameters[0]);
		}
	}
	/// <summary>
	/// Follows the same structure as hasSideColumns, but its search has no xde loop: Wall is tested
	/// on the y edge itself, and each s node is paired directly with each accepted (y, p, o)
	/// combination.
	/// </summary>
	public class Action_hasFrontWalls : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_hasFrontWalls
	{
		/// <summary>
		/// Rule object that supplies the pattern graph and applies Modify for each hasFrontWalls
		/// match.
		/// </summary>
		public Rule_hasFrontWalls _rulePattern;
		/// <summary>
		/// Reused per instance and cleared by each myMatch call, as in the other action.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_hasFrontWalls.Match_hasFrontWalls, Rule_hasFrontWalls.IMatch_hasFrontWalls> matches;
		public Action_hasFrontWalls.MatchInvoker DynamicMatch;
		public Action_hasFrontWalls()
		{
			_rulePattern = Rule_hasFrontWalls.Instance;
			patternGraph = _rulePattern.patternGraph;
			// All search paths go through DynamicMatch, which starts out pointing at myMatch.
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_hasFrontWalls.Match_hasFrontWalls, Rule_hasFrontWalls.IMatch_hasFrontWalls>(this);
		}
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "hasFrontWalls"; } }
		/// <summary>
		/// Initialized eagerly when the type is initialized, and depends on
		/// Rule_hasFrontWalls.Instance.
		/// </summary>
		private static Action_hasFrontWalls instance = new Action_hasFrontWalls();
		public static Action_hasFrontWalls Instance { get { return instance; } }
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasFrontWalls_var_north);
		/// <summary>
		/// Nested loops run over y edges with Wall set, then over which end is p, then over
		/// EXTENSIONS nodes. For example, two valid y edges and three EXTENSIONS nodes give 2×3 = 6
		/// matches. A maxMatches of 0 or less means no limit.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasFrontWalls_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			bool var_north = (bool)hasFrontWalls_var_north;
			// Lookup _edge_y:YDirection 
			int type_id_candidate__edge_y = 5;
			// The Wall test comes first inside this loop, so edges without it are dropped before
			// either of their ends is examined.
			for(GRGEN_LGSP.LGSPEdge head_candidate__edge_y = graph.edgesByTypeHeads[type_id_candidate__edge_y], candidate__edge_y = head_candidate__edge_y.lgspTypeNext; candidate__edge_y != head_candidate__edge_y; candidate__edge_y = candidate__edge_y.lgspTypeNext)
			{
				// Condition 
				if(!((bool)((GRGEN_MODEL.IYDirectionEdge)candidate__edge_y).Wall)) continue;
				// The source is tried as p first and then the target; the type ids 7 and 6 allow
				// at most one orientation per edge.
				for(int i_node_p_o=0;i_node_p_o<2;++i_node_p_o)
				{
					GRGEN_LGSP.LGSPNode node_p = i_node_p_o==0 ? candidate__edge_y.lgspSource : candidate__edge_y.lgspTarget;
					// Implicit Source p XComponent 
					if(node_p.lgspType.TypeID!=7) continue;
					GRGEN_LGSP.LGSPNode node_o = node_p==candidate__edge_y.lgspSource ? candidate__edge_y.lgspTarget : candidate__edge_y.lgspSource;
					// Implicit TheOther o Orientation 
					if(node_o.lgspType.TypeID!=6) continue;
					// Condition 
					if(!((GRGEN_MODEL.ENUM_Directions.NORTH == ((GRGEN_MODEL.IOrientationNode)node_o).Direction && (bool)var_north != false || GRGEN_MODEL.ENUM_Directions.SOUTH == ((GRGEN_MODEL.IOrientationNode)node_o).Direction && (bool)var_north == false))) continue;
					// Lookup _node_s:Extensions 
					int type_id_candidate__node_s = 1;
					// The EXTENSIONS scan is independent of p and o and runs again for every
					// accepted (y, p, o) combination.
					for(GRGEN_LGSP.LGSPNode head_candidate__node_s = graph.nodesByTypeHeads[type_id_candidate__node_s], candidate__node_s = head_candidate__node_s.lgspTypeNext; candidate__node_s != head_candidate__node_s; candidate__node_s = candidate__node_s.lgspTypeNext)
					{
						// Condition 
						if(!(GRGEN_MODEL.ENUM_States.EXTENSIONS == ((GRGEN_MODEL.IStatusNode)candidate__node_s).State)) continue;
						// We have both a full and a partial match, save it
						Rule_hasFrontWalls.Match_hasFrontWalls match = matches.GetNextUnfilledPosition();
						// The same match slot fields are filled as in hasSideColumns, except that
						// this match carries no xde edge.
						match._node_o = node_o;
						match._node_p = node_p;
						match._node_s = candidate__node_s;
						match._edge_y = candidate__edge_y;
						match._var_north = var_north;
						matches.PositionWasFilledFixIt();
						// if enough matches were found, we leave
						if(maxMatches > 0 && matches.Count >= maxMatches)
						{
							// Only the node type list and the edge type list were walked, so only
							// their heads are moved before returning.
							graph.MoveHeadAfter(candidate__node_s);
							graph.MoveHeadAfter(candidate__edge_y);
							return matches;
						}
					}
				}
			}
			// No limit was reached, so the full set of matches is returned, possibly empty.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasFrontWalls_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasFrontWalls_var_north);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_hasFrontWalls.IMatch_hasFrontWalls match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls> matches)
		{
			foreach(Rule_hasFrontWalls.IMatch_hasFrontWalls match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// One match is searched for and modified; the result is false when there is none.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontWalls_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontWalls_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches up to the limit are gathered first and then modified in list order.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontWalls_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasFrontWalls_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_hasFrontWalls.IMatch_hasFrontWalls match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats single match-and-modify steps until no match remains; always returns true.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontWalls_var_north)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontWalls_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Returns false when no match exists at the start; otherwise it loops until a search comes
		/// back empty.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontWalls_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontWalls_var_north);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontWalls_var_north);
			}
			while( matches.Count > 0 );
			return true;
		}
		/// <summary>
		/// Same counting as in hasSideColumns: reaching max modifications returns true, and an
		/// earlier stop returns whether at least min were done.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasFrontWalls_var_north)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontWalls_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// parameters[0] must be a boxed bool, which is passed on as the north flag.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_hasFrontWalls.IMatch_hasFrontWalls)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_hasFrontWalls.IMatch_hasFrontWalls>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Throws because this overload cannot supply the required north parameter.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// A null result means nothing matched; an empty array means one match was modified.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0]))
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
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0]))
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
			return ApplyStar(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// Unboxes the north flag from parameters[0] and forwards min and max unchanged.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, (int)min, (int)max, (bool)parameters[0]);
		}
	}
}
