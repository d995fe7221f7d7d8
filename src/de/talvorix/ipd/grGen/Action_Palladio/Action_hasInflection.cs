/*
 * Finds bindings of one pattern and applies the rule pattern's Modify to them. A binding is an
 * edge y of type id 5 with a nonzero Offset, an endpoint node0 of a SpaceNode type, and y's other
 * endpoint o of type id 6 whose Direction agrees with the north flag. It also takes another type
 * id 5 edge y2 at node0 on axis 0, and a status node s in state EXTENSIONS. myMatch fills one
 * reused list, and every Match and Apply entry point reaches it through the DynamicMatch delegate.
 * The object-array overloads read the flag from parameters[0].
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_hasInflection : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_hasInflection
	{
		public Rule_hasInflection _rulePattern;
		/// <summary>
		/// Being one field, this list is cleared and refilled by every search on this instance, so
		/// a list returned earlier changes when the next search runs.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_hasInflection.Match_hasInflection, Rule_hasInflection.IMatch_hasInflection> matches;

		public Action_hasInflection()
		{
			_rulePattern = Rule_hasInflection.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every entry point calls through this delegate, so assigning another matcher to it
			// changes what all of them use.
			DynamicMatch = myMatch;
			// The rule yields no values: the object-array entry points return this empty array on
			// success and null when nothing matched.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_hasInflection.Match_hasInflection, Rule_hasInflection.IMatch_hasInflection>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "hasInflection"; } }
		/// <summary>
		/// Created once when the type initializes, so the constructor, and with it the list
		/// allocation, runs a single time.
		/// </summary>
		private static Action_hasInflection instance = new Action_hasInflection();
		public static Action_hasInflection Instance { get { return instance; } }
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasInflection_var_north);
		public MatchInvoker DynamicMatch;

		public GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasInflection_var_north
			)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			bool var_north = (bool)(hasInflection_var_north);
			// The type ring for id 5 has a sentinel head; the loop starts after it and stops when
			// it wraps back to it, so an empty ring runs no iterations.
			int type_id_candidate_edge_y = 5;
			for(GRGEN_LGSP.LGSPEdge head_y = graph.edgesByTypeHeads[type_id_candidate_edge_y], edge_y = head_y.lgspTypeNext; (edge_y != head_y); edge_y = edge_y.lgspTypeNext)
			{
				uint prev__candidate_edge_y;
				// The edge is flagged as matched before its checks so the inner loop can skip it
				// as y2; the prior flag bit is kept so it can be restored exactly on every exit
				// path.
				prev__candidate_edge_y = edge_y.lgspFlags & ((uint) GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				edge_y.lgspFlags |= (uint) GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
				// An Offset of exactly 0.0 rejects y; the flag is restored before continuing so y
				// stays usable as a later y2.
				if((((GRGEN_MODEL.IYDirectionEdge)edge_y).Offset == (double)0.0))
				{
					edge_y.lgspFlags = (edge_y.lgspFlags & ~((uint) GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_y;
					continue;
				}
				// node0 is tried as y's source (0) and then as its target (1), so y itself may
				// point either way.
				for(int node_cur_node__node0_direction = 0; node_cur_node__node0_direction < 2; ++node_cur_node__node0_direction)
				{
					GRGEN_LGSP.LGSPNode node_cur_node__node0 = node_cur_node__node0_direction==0 ? edge_y.lgspSource : edge_y.lgspTarget;
					if(!((GRGEN_MODEL.NodeType_SpaceNode.isMyType[node_cur_node__node0.lgspType.TypeID])))
					{
						continue;
					}
					// o is whichever endpoint node0 is not.
					GRGEN_LGSP.LGSPNode node_o = node_cur_node__node0==edge_y.lgspSource ? edge_y.lgspTarget : edge_y.lgspSource;
					if(!((node_o.lgspType.TypeID==6)))
					{
						continue;
					}
					// With var_north true only a NORTH o passes; with false only SOUTH passes; any
					// other Direction is rejected in both cases.
					if(!((((((GRGEN_MODEL.IOrientationNode)node_o).Direction==(GRGEN_MODEL.ENUM_Directions.NORTH)) && (var_north==true)) || ((((GRGEN_MODEL.IOrientationNode)node_o).Direction==(GRGEN_MODEL.ENUM_Directions.SOUTH)) && (var_north==false)))))
					{
						continue;
					}
					// Direction 0 walks node0's incoming ring and direction 1 its outgoing ring,
					// so y2 may point either way.
					for(int direction2 = 0; direction2 < 2; ++direction2)
					{
						GRGEN_LGSP.LGSPEdge head_y2 = direction2==0 ? node_cur_node__node0.lgspInhead : node_cur_node__node0.lgspOuthead;
						// A null head means node0 has no edges in that direction, so the do-while
						// below must not start.
						if(head_y2 != null)
						{
							GRGEN_LGSP.LGSPEdge cur_y2 = head_y2;
							do
							{
								// y2 must be of type 5, not flagged as matched at this level,
								// and on axis 0, so it can never be the same edge as y.
								if(!((((cur_y2.lgspType.TypeID==5) && ((cur_y2.lgspFlags & ((uint) GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel))==0)) && (((GRGEN_MODEL.IYDirectionEdge)cur_y2).AxisID==0))))
								{
									// In a do-while, continue jumps to the while condition, so the
									// cursor still advances and the ring is still left at head_y2.
									continue;
								}
								int type_id_candidate_s = 1;
								// s is not linked to the other elements, so every EXTENSIONS node
								// pairs with every (y, node0, y2) binding: 3 such nodes and 2
								// bindings give 6 matches.
								for(GRGEN_LGSP.LGSPNode head_s = graph.nodesByTypeHeads[type_id_candidate_s], cur_s = head_s.lgspTypeNext; (cur_s != head_s); cur_s = cur_s.lgspTypeNext)
								{
									if(!(((GRGEN_MODEL.IStatusNode)cur_s).State==GRGEN_MODEL.ENUM_States.EXTENSIONS))
									{
										continue;
									}
									// The slot is only counted once PositionWasFilledFixIt runs,
									// so all fields are set first.
									Rule_hasInflection.Match_hasInflection match = matches.GetNextUnfilledPosition();
									match._node_o = node_o;
									match._node__node0 = node_cur_node__node0;
									match._node_s = cur_s;
									match._edge_y = edge_y;
									match._edge_y2 = cur_y2;
									match._var_north = var_north;
									matches.PositionWasFilledFixIt();
									// A maxMatches of zero or less means no limit; with 1 the
									// search ends at the first complete match.
									if(((int)maxMatches > 0 && matches.Count >= (int)maxMatches))
									{
										// Before returning early, the list heads are moved
										// relative to the matched s, y2 and y, using the same
										// incoming or outgoing ring that y2 was found in.
										graph.MoveHeadAfter(cur_s);
										if(direction2==0)
											node_cur_node__node0.MoveInHeadAfter(cur_y2);
										else
											node_cur_node__node0.MoveOutHeadAfter(cur_y2);
										graph.MoveHeadAfter(edge_y);
										// This restore has to run before the early return, since
										// the shared flag would otherwise leave y excluded
										// from later searches.
										edge_y.lgspFlags = (edge_y.lgspFlags & ~((uint) GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_y;
										return matches;
									}
								}
							}
							while((direction2==0 ? (cur_y2 = cur_y2.lgspInNext) : (cur_y2 = cur_y2.lgspOutNext)) != head_y2);
						}
					}
				}
				// The flag is cleared once every binding for this y has been tried.
				edge_y.lgspFlags = (edge_y.lgspFlags & ~((uint) GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_y;
			}
			// Reached when the search is exhausted; the list may be empty, which callers test
			// through Count.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Typed entry point that forwards to the current matcher without changing its result.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasInflection_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches, hasInflection_var_north);
		}
		/// <summary>
		/// Applies the rule's rewrite to one match found earlier.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_hasInflection.IMatch_hasInflection match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}
		/// <summary>
		/// Modifies the matches in list order from the single search already done; no new search
		/// runs between rewrites.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection> matches)
		{
			foreach(Rule_hasInflection.IMatch_hasInflection match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
		}
		/// <summary>
		/// Searches for one match only and rewrites it; returns false without changing anything
		/// when none exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasInflection_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, hasInflection_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches come from one search done before any rewrite, so a rewrite can affect
		/// elements that a later match in the list still refers to.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasInflection_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, maxMatches, hasInflection_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_hasInflection.IMatch_hasInflection match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, match);
			return true;
		}
		/// <summary>
		/// Searches and rewrites one match at a time until a search comes back empty, and always
		/// returns true; it keeps looping while each rewrite still leaves a match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasInflection_var_north)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, hasInflection_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the very first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasInflection_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, hasInflection_var_north);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, hasInflection_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Example with min 2 and max 5: if the search fails after one rewrite, i is 1 and the
		/// result is false; after five rewrites it returns true without searching again; max 0
		/// returns true at once.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasInflection_var_north)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, 1, hasInflection_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment) actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Only parameters[0] is read and cast to bool; an array with no element or a non-bool
		/// value makes the cast or index throw.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_hasInflection.IMatch_hasInflection)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_hasInflection.IMatch_hasInflection>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The overloads without parameters have no value for the north flag and throw instead of
		/// matching.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Maps the bool result of Apply to ReturnArray or null.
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
		/// Returns ReturnArray when at least one match was rewritten, otherwise null.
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
		/// Unpacks the flag from parameters[0] and forwards min and max unchanged to the typed
		/// ApplyMinMax.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}
	}

}
