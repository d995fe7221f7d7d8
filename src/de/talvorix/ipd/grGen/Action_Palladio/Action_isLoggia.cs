/*
 * Finds, in the graph of the action environment, each combination of a type-4 edge, its type-8 or
 * type-9 end node, the type-7 node p at its other end, a type-6 node o joined to p by a type-5
 * edge whose Direction agrees with the north flag, and any type-1 node whose State is EXTENSIONS.
 * The single search method myMatch fills a matches list owned by the static instance and clears it
 * on each call, so earlier results are overwritten by the next search. The Apply family runs the
 * search through the DynamicMatch delegate with a limit and hands each match to the rule pattern's
 * Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_isLoggia : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_isLoggia
	{
		/// <summary>
		/// Rule singleton that supplies the pattern graph and the Modify step every apply method
		/// delegates to.
		/// </summary>
		public Rule_isLoggia _rulePattern;

		/// <summary>
		/// One list reused by every search of this action; myMatch clears it first, so a result a
		/// caller still holds is emptied and refilled by the next Match or Apply call.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_isLoggia.Match_isLoggia, Rule_isLoggia.IMatch_isLoggia> matches;

		/// <summary>
		/// DynamicMatch is a public field set to myMatch here, so every Match and Apply method
		/// below follows whatever delegate it holds.
		/// </summary>
		public Action_isLoggia()
			: base()
		{
			_rulePattern = Rule_isLoggia.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty array handed back by the object-array Modify and Apply wrappers on success.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_isLoggia.Match_isLoggia, Rule_isLoggia.IMatch_isLoggia>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "isLoggia"; } }

		/// <summary>
		/// Built once at type initialisation; all users of Instance share its matches list.
		/// </summary>
		private static Action_isLoggia instance = new Action_isLoggia();
		public static Action_isLoggia Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isLoggia_var_north);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Search order is each type-4 edge, then each end of it as node0, then p's incident edges,
		/// then every type-1 node. A maxMatches above zero stops the search once that many matches
		/// are stored; zero or less collects all. Example: one valid edge/p/o combination and three
		/// EXTENSIONS nodes gives three matches, or one if maxMatches is 1.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isLoggia_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			bool var_north = (bool)(isLoggia_var_north);
			int type_id_candidate_edge__edge0 = 4;
			// Type lists are circular with a head sentinel: the walk starts at the head's
			// successor and ends on returning to the head, so an empty list runs zero times.
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge__edge0 = graph.edgesByTypeHeads[type_id_candidate_edge__edge0], candidate_edge__edge0 = head_candidate_edge__edge0.lgspTypeNext;
				candidate_edge__edge0 != head_candidate_edge__edge0;
				candidate_edge__edge0 = candidate_edge__edge0.lgspTypeNext)
			{
				// Pass 0 takes the edge's source as node0, pass 1 its target; the opposite end
				// becomes p, so the edge may point either way.
				for(int search_node__node0=0; search_node__node0<2;++search_node__node0)
				{
					GRGEN_LGSP.LGSPNode candidate__node0 = search_node__node0==0 ? candidate_edge__edge0.lgspSource : candidate_edge__edge0.lgspTarget;
					// Node0, p, o and s are each checked against different type ids, and the two
					// edges too, so no graph element can fill two pattern positions and this
					// search keeps no matched flags.
					if(candidate__node0.lgspType.TypeID!=8 && candidate__node0.lgspType.TypeID!=9) {
						continue;
					}
					GRGEN_LGSP.LGSPNode candidate_p = candidate__node0==candidate_edge__edge0.lgspSource ? candidate_edge__edge0.lgspTarget : candidate_edge__edge0.lgspSource;
					if(candidate_p.lgspType.TypeID!=7) {
						continue;
					}
					// Pass 0 walks p's incoming edges, pass 1 its outgoing ones, so y may point
					// either way; a null head means p has no edges in that direction.
					for(int search_edge_y=0; search_edge_y<2;++search_edge_y)
					{
						GRGEN_LGSP.LGSPEdge head_candidate_edge_y = search_edge_y==0 ? candidate_p.lgspInhead : candidate_p.lgspOuthead;
						if(head_candidate_edge_y != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_edge_y = head_candidate_edge_y;
							do
							{
								// Inside the do-while, continue jumps to the loop condition, which
								// advances to the next edge, so a skip never stalls the walk.
								if(candidate_edge_y.lgspType.TypeID!=5) {
									continue;
								}
								GRGEN_LGSP.LGSPNode candidate_o = candidate_p==candidate_edge_y.lgspSource ? candidate_edge_y.lgspTarget : candidate_edge_y.lgspSource;
								if(candidate_o.lgspType.TypeID!=6) {
									continue;
								}
								// Keeps o only when Direction is NORTH with north true, or SOUTH
								// with north false; for example north false with Direction NORTH
								// fails both parts and is skipped.
								if( !(((GRGEN_MODEL.IOrientationNode)candidate_o).Direction == GRGEN_MODEL.ENUM_Directions.NORTH && var_north) 
								    && !(((GRGEN_MODEL.IOrientationNode)candidate_o).Direction == GRGEN_MODEL.ENUM_Directions.SOUTH && !var_north) 
								) {
									continue;
								}
								int type_id_candidate_s = 1;
								// This loop uses nothing bound so far, so each type-1 node with
								// State EXTENSIONS adds its own match for the same edge, p and o.
								for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext;
									candidate_s != head_candidate_s;
									candidate_s = candidate_s.lgspTypeNext)
								{
									if(!(((GRGEN_MODEL.IStatusNode)candidate_s).State == GRGEN_MODEL.ENUM_States.EXTENSIONS)) {
										continue;
									}
									// Match found; save it
									Rule_isLoggia.Match_isLoggia match = matches.GetNextUnfilledPosition();
									match._node_o = candidate_o;
									match._node_p = candidate_p;
									match._node__node0 = candidate__node0;
									match._node_s = candidate_s;
									match._edge_y = candidate_edge_y;
									match._edge__edge0 = candidate_edge__edge0;
									match._var_north = var_north;
									matches.PositionWasFilledFixIt();
									// Before returning at the limit, the heads of s's type list,
									// of p's in- or out-list (whichever pass found y) and of
									// edge0's type list are moved after the bound elements.
									if((maxMatches > 0 && matches.Count >= maxMatches))
									{
										graph.MoveHeadAfter(candidate_s);
										if(search_edge_y==0) candidate_p.MoveInHeadAfter(candidate_edge_y);
										else candidate_p.MoveOutHeadAfter(candidate_edge_y);
										graph.MoveHeadAfter(candidate_edge__edge0);
										return matches;
									}
									continue;
								}
								continue;
							}
							while( (candidate_edge_y = search_edge_y==0 ? candidate_edge_y.lgspInNext :  candidate_edge_y.lgspOutNext) != head_candidate_edge_y );
						}
					}
				}
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// The environment is cast to the LGSP type; any other implementation throws an
		/// InvalidCastException here.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isLoggia_var_north)
		{
		    return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isLoggia_var_north);
		}
		
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isLoggia.IMatch_isLoggia match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia> matches)
		{
			foreach(Rule_isLoggia.IMatch_isLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and modifies it; false when none is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isLoggia_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isLoggia_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matching finishes before any Modify runs; matches are then modified in list order,
		/// up to maxMatches or all when it is zero or less.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isLoggia_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isLoggia_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_isLoggia.IMatch_isLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Re-searches after each modification and stops at the first empty search, so it returns
		/// true even when nothing matched, and keeps looping as long as Modify leaves a match in
		/// the graph.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isLoggia_var_north)
		{
			for(;;) {
				GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isLoggia_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Same loop as ApplyStar, except that an empty first search returns false.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isLoggia_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isLoggia_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isLoggia_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Returns false only when matches run out before min modifications. Example: min 2, max 5,
		/// matches gone after three modifications gives i 3, so true; a max of zero or less runs
		/// nothing and returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isLoggia_var_north)
		{
			for(int i=0;i<max;i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isLoggia_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] must hold a boxed bool; an empty array or another type throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) {
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_isLoggia.IMatch_isLoggia)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_isLoggia.IMatch_isLoggia>)matches);
			return ReturnArray;
		}
		
		/// <summary>
		/// The overloads without parameters throw; callers must use the ones carrying the north
		/// flag.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}

		/// <summary>
		/// Null reports that no match was found; the empty ReturnArray reports success.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
		    if(Apply(actionEnv, (bool)parameters[0]))
		        return ReturnArray;
		    else
		        return null;
		}
		
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
		    if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0]))
		        return ReturnArray;
		    else
		        return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (bool)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (bool)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) {
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}
	}
}
