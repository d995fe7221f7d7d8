/*
 * Finds and applies matches of the fillGrid rule on a graph. myMatch, reached through the
 * DynamicMatch delegate, walks every edge of type id 4 and takes its ends as n3 and n1. It then
 * follows type-5 edges from n1 to n2, and drops the candidate if a negative pattern finds a node m
 * joined to n2 by a type-4 edge and to n3 by a type-5 edge. Last, it needs a type-5 edge from n3
 * to a type-6 node whose Direction is NORTH, plus any type-1 node whose State is GRID. Matches go
 * into one list that every search clears and reuses. The Apply members run the search, mostly with
 * a limit of one, and pass matches to the rule pattern's Modify; the untyped interface members
 * forward to the typed ones.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Every search and rewrite on one instance shares the single matches list below, so one
	/// instance serves one search at a time.
	/// </summary>
	public class Action_fillGrid : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_fillGrid
	{
		private static Action_fillGrid instance = new Action_fillGrid();

		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		public Rule_fillGrid _rulePattern;

		/// <summary>
		/// The one match list this action returns; each call to myMatch clears it, so a list got
		/// earlier is emptied and refilled by the next search.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_fillGrid.Match_fillGrid, Rule_fillGrid.IMatch_fillGrid> matches;

		public Action_fillGrid()
		{
			_rulePattern = Rule_fillGrid.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Match and every Apply method call through this delegate rather than myMatch
			// directly, so assigning another delegate here changes the search they all use.
			DynamicMatch = myMatch;
			// An empty array, shared and handed back by the untyped Modify and Apply members on
			// success so callers can tell success from the null failure result.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_fillGrid.Match_fillGrid, Rule_fillGrid.IMatch_fillGrid>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "fillGrid"; } }
		public static Action_fillGrid Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		public GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing first means a search that finds nothing returns an empty list rather than
			// the previous results.
			matches.Clear();
			int negLevel = 0;
			int type_id_candidate_xo = 4;
			GRGEN_LGSP.LGSPEdge head_candidate_xo = graph.edgesByTypeHeads[type_id_candidate_xo];
			// The type list is circular around a head element: the walk starts after the head and
			// stops when it comes back to it, so the head itself is never a candidate.
			for(GRGEN_LGSP.LGSPEdge candidate_xo = head_candidate_xo.lgspTypeNext; candidate_xo != head_candidate_xo; candidate_xo = candidate_xo.lgspTypeNext)
			{
				// Each xo edge is tried from both ends, so n3 may be its source (direction 0) or
				// its target (direction 1).
				for(int direction_xo = 0; direction_xo<2; direction_xo++)
				{
					GRGEN_LGSP.LGSPNode candidate_n3 = direction_xo == 0 ? candidate_xo.lgspSource : candidate_xo.lgspTarget;
					if(candidate_n3.lgspType.TypeID!=8 && candidate_n3.lgspType.TypeID!=9) continue; // check whether the type corresponds to any pattern node type
					uint prevGlobal__candidate_n3;
					// Each nesting level owns its own flag bit, IS_MATCHED shifted by negLevel, so
					// level 0 uses IS_MATCHED and the negative pattern uses 4096. The previous bit is
					// saved here and put back on every exit path, so the graph's flags are the
					// same after the search as before it.
					prevGlobal__candidate_n3 = candidate_n3.lgspFlags & (IS_MATCHED<<negLevel);
					candidate_n3.lgspFlags |= IS_MATCHED<<negLevel;
					// n1 is the other end of xo; for a self-loop n1 equals n3, which the isomorphy
					// check two steps on rejects.
					GRGEN_LGSP.LGSPNode candidate_n1 = candidate_xo.lgspSource==candidate_n3 ? candidate_xo.lgspTarget : candidate_xo.lgspSource;
					if(candidate_n1.lgspType.TypeID!=8 && candidate_n1.lgspType.TypeID!=9) { // check whether the type corresponds to any pattern node type
						candidate_n3.lgspFlags = (candidate_n3.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevGlobal__candidate_n3;
						continue;
					}
					if((candidate_n1.lgspFlags & (IS_MATCHED<<negLevel))!=0) { // check isomorphy
						candidate_n3.lgspFlags = (candidate_n3.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevGlobal__candidate_n3;
						continue;
					}
					uint prevGlobal__candidate_n1;
					prevGlobal__candidate_n1 = candidate_n1.lgspFlags & (IS_MATCHED<<negLevel);
					candidate_n1.lgspFlags |= IS_MATCHED<<negLevel;
					for(int direction_yo = 0; direction_yo<2; direction_yo++)
					{
						// Direction 0 walks n1's incoming edge ring and direction 1 its outgoing
						// one; a null head means that ring is empty.
						GRGEN_LGSP.LGSPEdge head_candidate_yo = direction_yo==0 ? candidate_n1.lgspInhead : candidate_n1.lgspOuthead;
						if(head_candidate_yo!=null)
						{
							GRGEN_LGSP.LGSPEdge candidate_yo = head_candidate_yo;
							do
							{
								// A continue inside a do-while jumps to the while condition, which
								// moves to the next edge, so skipping never stalls the loop.
								if(candidate_yo.lgspType.TypeID!=5) { // check whether the type corresponds to any pattern edge type
									continue;
								}
								uint prevGlobal__candidate_yo;
								prevGlobal__candidate_yo = candidate_yo.lgspFlags & (IS_MATCHED<<negLevel);
								candidate_yo.lgspFlags |= IS_MATCHED<<negLevel;
								GRGEN_LGSP.LGSPNode candidate_n2 = candidate_n1==candidate_yo.lgspSource ? candidate_yo.lgspTarget : candidate_yo.lgspSource;
								if(candidate_n2.lgspType.TypeID!=8 && candidate_n2.lgspType.TypeID!=9) { // check whether the type corresponds to any pattern node type
									candidate_yo.lgspFlags = (candidate_yo.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevGlobal__candidate_yo;
									continue;
								}
								// n1 and n3 are both flagged at this level, so n2 must be a third
								// node.
								if((candidate_n2.lgspFlags & (IS_MATCHED<<negLevel))!=0) { // check isomorphy
									candidate_yo.lgspFlags = (candidate_yo.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevGlobal__candidate_yo;
									continue;
								}
								// The negative block sets negativeMatched when the forbidden
								// structure exists; finding it vetoes this n1, yo, n2 candidate.
								bool negativeMatched = false;
								{ // negative
									// At level 1 only n2 and n3 get flagged, so the level-0 flag
									// on n1 does not stop n1 from serving as the negative node m.
									negLevel++;
									uint prevNeg__candidate_n2;
									prevNeg__candidate_n2 = candidate_n2.lgspFlags & (IS_MATCHED<<negLevel);
									candidate_n2.lgspFlags |= IS_MATCHED<<negLevel;
									// n3 can carry the level-1 flag here only if it is the node
									// just flagged, n2; then the negative part cannot match and is
									// left with all flags restored.
									if((candidate_n3.lgspFlags & (IS_MATCHED<<negLevel))!=0) { // check isomorphy
										candidate_n2.lgspFlags = (candidate_n2.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevNeg__candidate_n2;
										negLevel--;
									} else {
										uint prevNeg__candidate_n3;
										prevNeg__candidate_n3 = candidate_n3.lgspFlags & (IS_MATCHED<<negLevel);
										candidate_n3.lgspFlags |= IS_MATCHED<<negLevel;
										// The loop condition ends the direction scan as soon as a
										// negative match is found.
										for(int direction_neg_e = 0; direction_neg_e<2 && !negativeMatched; direction_neg_e++)
										{
											GRGEN_LGSP.LGSPEdge head_candidate_neg_e = direction_neg_e==0 ? candidate_n2.lgspInhead : candidate_n2.lgspOuthead;
											if(head_candidate_neg_e != null)
											{
												GRGEN_LGSP.LGSPEdge candidate_neg_e = head_candidate_neg_e;
												do
												{
													if(candidate_neg_e.lgspType.TypeID!=4) { // check whether the type corresponds to any pattern edge type
														continue;
													}
													GRGEN_LGSP.LGSPNode candidate_neg_m = candidate_n2==candidate_neg_e.lgspSource ? candidate_neg_e.lgspTarget : candidate_neg_e.lgspSource;
													// m may be any node except n2 and n3; for example,
													// n1 itself qualifies as m.
													if((candidate_neg_m.lgspFlags & (IS_MATCHED<<negLevel))!=0) { // check isomorphy
														continue;
													}
													for(int direction_neg_f = 0; direction_neg_f<2 && !negativeMatched; direction_neg_f++)
													{
														GRGEN_LGSP.LGSPEdge head_candidate_neg_f = direction_neg_f==0 ? candidate_neg_m.lgspInhead : candidate_neg_m.lgspOuthead;
														if(head_candidate_neg_f != null)
														{
															GRGEN_LGSP.LGSPEdge candidate_neg_f = head_candidate_neg_f;
															do
															{
																if(candidate_neg_f.lgspType.TypeID!=5) { // check whether the type corresponds to any pattern edge type
																	continue;
																}
																// The type-5 edge from m counts only if its other
																// end is exactly n3, closing the path n2, e, m, f,
																// n3.
																if((candidate_neg_m==candidate_neg_f.lgspSource ? candidate_neg_f.lgspTarget : candidate_neg_f.lgspSource)!=candidate_n3) // check whether the other end of the edge is the expected node
																	continue;
																// break leaves only the f ring; the loop conditions
																// on negativeMatched then end the f-direction,
																// e-ring and e-direction loops in turn.
																negativeMatched = true;
																break;
															}
															while( (direction_neg_f==0 ? (candidate_neg_f=candidate_neg_f.lgspInNext) : (candidate_neg_f=candidate_neg_f.lgspOutNext)) != head_candidate_neg_f );
														}
													}
												}
												while( !negativeMatched && (direction_neg_e==0 ? (candidate_neg_e=candidate_neg_e.lgspInNext) : (candidate_neg_e=candidate_neg_e.lgspOutNext)) != head_candidate_neg_e );
											}
										}
										// Level-1 flags are restored and negLevel dropped back to
										// 0 before the main search reads flags again; skipping
										// this would leave stale bits that change later isomorphy
										// checks.
										candidate_n3.lgspFlags = (candidate_n3.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevNeg__candidate_n3;
										candidate_n2.lgspFlags = (candidate_n2.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevNeg__candidate_n2;
										negLevel--;
									}
								}
								// A vetoed candidate restores yo's flag and moves on to n1's next
								// edge.
								if(negativeMatched) {
									candidate_yo.lgspFlags = (candidate_yo.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevGlobal__candidate_yo;
									continue;
								}
								for(int direction_ne = 0; direction_ne<2; direction_ne++)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_ne = direction_ne==0 ? candidate_n3.lgspInhead : candidate_n3.lgspOuthead;
									if(head_candidate_ne!=null)
									{
										GRGEN_LGSP.LGSPEdge candidate_ne = head_candidate_ne;
										do
										{
											if(candidate_ne.lgspType.TypeID!=5) { // check whether the type corresponds to any pattern edge type
												continue;
											}
											// Only yo is flagged among edges at this point, so
											// this keeps ne from being the same edge as yo.
											if((candidate_ne.lgspFlags & (IS_MATCHED<<negLevel))!=0) { // check isomorphy
												continue;
											}
											GRGEN_LGSP.LGSPNode candidate_north = candidate_n3==candidate_ne.lgspSource ? candidate_ne.lgspTarget : candidate_ne.lgspSource;
											if(candidate_north.lgspType.TypeID!=6) { // check whether the type corresponds to any pattern node type
												continue;
											}
											// The cast relies on the type-id check just above.
											if(((GRGEN_MODEL.IOrientationNode)candidate_north).@Direction != GRGEN_MODEL.ENUM_Directions.NORTH) {
												continue;
											}
											int type_id_candidate_s = 1;
											GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
											// s is searched on its own and is not tied to the
											// other nodes, so with three GRID nodes each n1, n2,
											// n3, north combination yields three matches.
											for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
											{
												if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.GRID) { // check condition State==GRID
													continue;
												}
												// The match object is taken from the reused list and
												// counted only once PositionWasFilledFixIt runs
												// after all its fields are set.
												Rule_fillGrid.Match_fillGrid match = matches.GetNextUnfilledPosition();
												match._node_n2 = candidate_n2;
												match._node_n1 = candidate_n1;
												match._node_n3 = candidate_n3;
												match._node_north = candidate_north;
												match._node_s = candidate_s;
												match._edge_yo = candidate_yo;
												match._edge_xo = candidate_xo;
												match._edge_ne = candidate_ne;
												matches.PositionWasFilledFixIt();
												// if enough matches were found, we leave
												if(maxMatches > 0 && matches.Count >= maxMatches)
												{
													// Before the early return, MoveHeadAfter is called
													// with the elements where the search stopped: s, ne
													// in the ring it was found in, yo likewise, and xo.
													graph.MoveHeadAfter(candidate_s);
													if(direction_ne==0)
													candidate_n3.MoveInHeadAfter(candidate_ne);
													else
													candidate_n3.MoveOutHeadAfter(candidate_ne);
													if(direction_yo==0)
													candidate_n1.MoveInHeadAfter(candidate_yo);
													else
													candidate_n1.MoveOutHeadAfter(candidate_yo);
													graph.MoveHeadAfter(candidate_xo);
													// The early return skips the restores at the loop
													// ends, so the level-0 flags on yo, n1 and n3 are
													// put back here; the negative flags were already
													// restored.
													candidate_yo.lgspFlags = candidate_yo.lgspFlags & ~(IS_MATCHED<<negLevel) | prevGlobal__candidate_yo;
													candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~(IS_MATCHED<<negLevel) | prevGlobal__candidate_n1;
													candidate_n3.lgspFlags = candidate_n3.lgspFlags & ~(IS_MATCHED<<negLevel) | prevGlobal__candidate_n3;
													return matches;
												}
											}
										}
										while( (direction_ne==0 ? (candidate_ne=candidate_ne.lgspInNext) : (candidate_ne=candidate_ne.lgspOutNext)) != head_candidate_ne );
									}
								}
								// Restoring yo's flag here lets the next yo candidate see n1's
								// edges unflagged.
								candidate_yo.lgspFlags = candidate_yo.lgspFlags & ~(IS_MATCHED<<negLevel) | prevGlobal__candidate_yo;
							}
							while( (direction_yo==0 ? (candidate_yo=candidate_yo.lgspInNext) : (candidate_yo=candidate_yo.lgspOutNext)) != head_candidate_yo );
						}
					}
					// n1 and n3 are unflagged before the next direction or xo edge is tried, so
					// they can appear in later matches.
					candidate_n1.lgspFlags = (candidate_n1.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevGlobal__candidate_n1;
					candidate_n3.lgspFlags = (candidate_n3.lgspFlags & ~(IS_MATCHED<<negLevel)) | prevGlobal__candidate_n3;
				}
			}
			// Reached after every candidate is tried; the list holds all matches found, or none.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			// The cast throws InvalidCastException if the environment is not an
			// LGSPActionExecutionEnvironment.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_fillGrid.IMatch_fillGrid match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// The list is iterated while Modify runs on each match; it is the shared list that the
		/// next search clears.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> matches)
		{
			foreach(Rule_fillGrid.IMatch_fillGrid match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Only the first match is needed, so the search is limited to one.
			GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Returns false without rewriting when nothing matches; otherwise every match found,
			// up to maxMatches, is passed to Modify in list order.
			GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_fillGrid.IMatch_fillGrid match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}

		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Each round re-searches after the rewrite and returns true only when no match is
			// left, so zero applications still count as success.
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar but fails when there is no first match; one or more applications return
		/// true.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}

		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			// At most max rewrites; running out of matches early succeeds only once min were done.
			// With min 2 and max 5, failing at i 2 returns true and at i 1 false; a max of 0 or
			// less returns true without searching.
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The parameters are ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_fillGrid.IMatch_fillGrid)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The untyped Apply forms return ReturnArray on success and null when nothing matched;
		/// their parameters are ignored.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(Apply(actionEnv))
				return ReturnArray;
			else
				return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			if(ApplyAll(maxMatches, actionEnv))
				return ReturnArray;
			else
				return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(ApplyAll(maxMatches, actionEnv))
				return ReturnArray;
			else
				return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			return ApplyStar(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyStar(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			return ApplyPlus(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyPlus(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) {
			return ApplyMinMax(actionEnv, min, max);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) {
			return ApplyMinMax(actionEnv, min, max);
		}
	}
}
