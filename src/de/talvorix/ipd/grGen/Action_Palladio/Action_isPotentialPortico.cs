/*
 * Finds a type-6 node o whose Direction agrees with the north flag and that is joined by two
 * different type-5 edges to a type-9 node node0 and to a type-8 or type-9 node node1 other than
 * node0, combined with any type-1 node whose State is EXTENSIONS. myMatch walks type-5 edges as
 * edge0, takes o at the far end, then scans o's incident edges for edge1, using a matched-flag bit
 * so edge1 and node1 cannot reuse edge0 and node0. Results live in one list owned by the static
 * instance and cleared on each search; the Apply family runs the search through DynamicMatch and
 * hands matches to the rule's Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_isPotentialPortico : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_isPotentialPortico
	{
		/// <summary>
		/// Rule singleton that supplies the pattern graph and the Modify step every apply method
		/// delegates to.
		/// </summary>
		public Rule_isPotentialPortico _rulePattern;

		/// <summary>
		/// One list reused by every search; myMatch clears it first, so a result a caller still
		/// holds is emptied and refilled by the next Match or Apply call.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_isPotentialPortico.Match_isPotentialPortico, Rule_isPotentialPortico.IMatch_isPotentialPortico> matches;

		/// <summary>
		/// DynamicMatch is a public field set to myMatch here, so every Match and Apply method
		/// below follows whatever delegate it holds.
		/// </summary>
		public Action_isPotentialPortico()
			: base()
		{
			_rulePattern = Rule_isPotentialPortico.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_isPotentialPortico.Match_isPotentialPortico, Rule_isPotentialPortico.IMatch_isPotentialPortico>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "isPotentialPortico"; } }

		/// <summary>
		/// Built once at type initialisation; all users of Instance share its matches list.
		/// </summary>
		private static Action_isPotentialPortico instance = new Action_isPotentialPortico();
		public static Action_isPotentialPortico Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialPortico_var_north);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Search order is each type-5 edge as edge0, each end of it as node0, o at the other end,
		/// o's incident edges as edge1, then every type-1 node. A maxMatches above zero stops once
		/// that many matches are stored; zero or less collects all. Example: two type-9 nodes each
		/// joined to one valid o and one EXTENSIONS node give two matches, since each node serves
		/// once as node0 and once as node1.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialPortico_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Keeps the flag bit at IS_MATCHED for the outermost matcher. The bit marks graph elements
			// already bound in this search.
			int isoSpace = 0;
			// With isoSpace 0 this mask equals flagmask__node0 below, which is why edge1 can be
			// tested against the edge mask and node1 against the node mask.
			uint flagmask__candidate_edge__edge0 = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;

			bool var_north = (bool)(isPotentialPortico_var_north);
			int type_id_candidate_edge__edge0 = 5;
			// Circular type list with a head sentinel: the walk starts at the head's successor and
			// ends on returning to it, so an empty list runs zero times.
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge__edge0 = graph.edgesByTypeHeads[type_id_candidate_edge__edge0], candidate_edge__edge0 = head_candidate_edge__edge0.lgspTypeNext;
				candidate_edge__edge0 != head_candidate_edge__edge0;
				candidate_edge__edge0 = candidate_edge__edge0.lgspTypeNext)
			{
				// The bit's previous value is saved so every exit restores it rather than clearing
				// it, leaving any mark set outside this search in place.
				uint prev__candidate_edge__edge0 = candidate_edge__edge0.lgspFlags & flagmask__candidate_edge__edge0;
				candidate_edge__edge0.lgspFlags |= flagmask__candidate_edge__edge0;
				// Pass 0 takes edge0's source as node0, pass 1 its target; the opposite end
				// becomes o, so edge0 may point either way.
				for(int search_node__node0=0; search_node__node0<2;++search_node__node0)
				{
					GRGEN_LGSP.LGSPNode candidate__node0 = search_node__node0==0 ? candidate_edge__edge0.lgspSource : candidate_edge__edge0.lgspTarget;
					if(candidate__node0.lgspType.TypeID!=9) {
						continue;
					}
					uint flagmask__node0 = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					uint prev__candidate__node0 = candidate__node0.lgspFlags & flagmask__node0;
					// node0 is marked only after its type check passes, so each later skip in this
					// pass must restore the bit first, as the next branches do.
					candidate__node0.lgspFlags |= flagmask__node0;
					GRGEN_LGSP.LGSPNode candidate_o = candidate__node0==candidate_edge__edge0.lgspSource ? candidate_edge__edge0.lgspTarget : candidate_edge__edge0.lgspSource;
					if(candidate_o.lgspType.TypeID!=6) {
						candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~flagmask__node0 | prev__candidate__node0;
						continue;
					}
					// Keeps o only when Direction is NORTH with north true, or SOUTH with north
					// false; for example north true with Direction SOUTH fails both parts and is
					// skipped.
					if( !(((GRGEN_MODEL.IOrientationNode)candidate_o).Direction == GRGEN_MODEL.ENUM_Directions.NORTH && var_north) 
					    && !(((GRGEN_MODEL.IOrientationNode)candidate_o).Direction == GRGEN_MODEL.ENUM_Directions.SOUTH && !var_north) 
					) {
						candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~flagmask__node0 | prev__candidate__node0;
						continue;
					}
					// Pass 0 walks o's incoming edges, pass 1 its outgoing ones; a null head means
					// o has no edges in that direction.
					for(int search_edge__edge1=0; search_edge__edge1<2;++search_edge__edge1)
					{
						GRGEN_LGSP.LGSPEdge head_candidate_edge__edge1 = search_edge__edge1==0 ? candidate_o.lgspInhead : candidate_o.lgspOuthead;
						if(head_candidate_edge__edge1 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_edge__edge1 = head_candidate_edge__edge1;
							do
							{
								// Inside the do-while, continue jumps to the loop condition, which
								// advances to the next edge, so a skip never stalls the walk.
								if(candidate_edge__edge1.lgspType.TypeID!=5) {
									continue;
								}
								// Edge1 has the same type as edge0, so the marked bit is what
								// stops edge0 from being taken again; o with one type-5 edge
								// therefore never matches.
								if((candidate_edge__edge1.lgspFlags & flagmask__candidate_edge__edge0) != 0) {
									continue;
								}
								GRGEN_LGSP.LGSPNode candidate__node1 = candidate_o==candidate_edge__edge1.lgspSource ? candidate_edge__edge1.lgspTarget : candidate_edge__edge1.lgspSource;
								if(candidate__node1.lgspType.TypeID!=8 && candidate__node1.lgspType.TypeID!=9) {
									continue;
								}
								// Node1 may have node0's type, and the marked bit rejects node0
								// itself, so node1 is always a different node.
								if((candidate__node1.lgspFlags & flagmask__node0) != 0) {
									continue;
								}
								int type_id_candidate_s = 1;
								// This loop uses nothing bound so far, so each type-1 node with
								// State EXTENSIONS adds its own match for the same edges and
								// nodes.
								for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext;
									candidate_s != head_candidate_s;
									candidate_s = candidate_s.lgspTypeNext)
								{
									if(!(((GRGEN_MODEL.IStatusNode)candidate_s).State == GRGEN_MODEL.ENUM_States.EXTENSIONS)) {
										continue;
									}
									// Match found; save it
									Rule_isPotentialPortico.Match_isPotentialPortico match = matches.GetNextUnfilledPosition();
									match._node_o = candidate_o;
									match._node__node0 = candidate__node0;
									match._node__node1 = candidate__node1;
									match._node_s = candidate_s;
									match._edge__edge0 = candidate_edge__edge0;
									match._edge__edge1 = candidate_edge__edge1;
									match._var_north = var_north;
									matches.PositionWasFilledFixIt();
									// Before returning at the limit, the list heads of s, of o's
									// in- or out-list (whichever pass found edge1) and of edge0's
									// type list are moved after the bound elements, and both
									// marked bits are restored so no flag stays set after the
									// search.
									if((maxMatches > 0 && matches.Count >= maxMatches))
									{
										graph.MoveHeadAfter(candidate_s);
										if(search_edge__edge1==0) candidate_o.MoveInHeadAfter(candidate_edge__edge1);
										else candidate_o.MoveOutHeadAfter(candidate_edge__edge1);
										graph.MoveHeadAfter(candidate_edge__edge0);
										candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~flagmask__node0 | prev__candidate__node0;
										candidate_edge__edge0.lgspFlags = candidate_edge__edge0.lgspFlags & ~flagmask__candidate_edge__edge0 | prev__candidate_edge__edge0;
										return matches;
									}
									continue;
								}
								continue;
							}
							while( (candidate_edge__edge1 = search_edge__edge1==0 ? candidate_edge__edge1.lgspInNext :  candidate_edge__edge1.lgspOutNext) != head_candidate_edge__edge1 );
						}
					}
					// Restores node0's bit once every edge of o has been tried for this choice of
					// node0.
					candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~flagmask__node0 | prev__candidate__node0;
				}
				// Restores edge0's bit after both of its ends have been tried.
				candidate_edge__edge0.lgspFlags = candidate_edge__edge0.lgspFlags & ~flagmask__candidate_edge__edge0 | prev__candidate_edge__edge0;
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialPortico_var_north)
		{
		    // The environment is cast to the LGSP type; any other implementation throws an
		    // InvalidCastException here.
		    return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isPotentialPortico_var_north);
		}
		
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isPotentialPortico.IMatch_isPotentialPortico match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> matches)
		{
			foreach(Rule_isPotentialPortico.IMatch_isPotentialPortico match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and modifies it; false when none is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialPortico_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialPortico_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matching finishes before any Modify runs; matches are then modified in list order,
		/// up to maxMatches or all when it is zero or less.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialPortico_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isPotentialPortico_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_isPotentialPortico.IMatch_isPotentialPortico match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Re-searches after each modification and stops at the first empty search, so it returns
		/// true even when nothing matched, and keeps looping as long as Modify leaves a match in
		/// the graph.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialPortico_var_north)
		{
			for(;;) {
				GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialPortico_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Same loop as ApplyStar, except that an empty first search returns false.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialPortico_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialPortico_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialPortico_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Returns false only when matches run out before min modifications. Example: min 3, max 4,
		/// matches gone after one modification gives i 1, so false; a max of zero or less runs
		/// nothing and returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isPotentialPortico_var_north)
		{
			for(int i=0;i<max;i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialPortico_var_north);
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
			Modify(actionEnv, (Rule_isPotentialPortico.IMatch_isPotentialPortico)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico>)matches);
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
