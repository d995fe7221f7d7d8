/*
 * Finds, for two given room nodes, a pair of type-5 y-direction edges with equal AxisID, one at
 * each room, and applies the rule's Modify to such matches. The one shared instance builds a
 * reusable match list in the constructor. myMatch, reached through the DynamicMatch delegate,
 * fills that list by walking rn2's incident edges and then rn1's. Two negative checks reject an
 * edge when its room has another y-direction edge with a greater AxisID. The Apply family calls
 * the matcher and then hands found matches to the rule pattern's Modify, while the object[]-based
 * IAction members unpack both nodes from the parameter array and forward to the typed methods.
 */
using System;

using de.talvorix.ipd.grGen.lgsp;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// The static instance owns a single matches list, so every call to myMatch clears and refills
	/// the same object and a result held from an earlier call is overwritten.
	/// </summary>
	public class Action_sameMaxYInterval : LGSPAction, GRGEN_LIBGR.IAction, IAction_sameMaxYInterval
	{
		public Action_sameMaxYInterval() {
			_rulePattern = Rule_sameMaxYInterval.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every Match and Apply path calls through this delegate, so replacing it changes
			// matching for all of them.
			DynamicMatch = myMatch;
			// The object[] wrappers return this empty array on success and null when no match was
			// found.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_sameMaxYInterval.Match_sameMaxYInterval, Rule_sameMaxYInterval.IMatch_sameMaxYInterval>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern {
			get { return _rulePattern; }
		}
		public Rule_sameMaxYInterval _rulePattern;

		public override string Name { get { return "sameMaxYInterval"; } }

		/// <summary>
		/// Created by the static initializer, and the constructor reads
		/// Rule_sameMaxYInterval.Instance, so that instance must already be available.
		/// </summary>
		private static Action_sameMaxYInterval instance = new Action_sameMaxYInterval();
		public static Action_sameMaxYInterval Instance { get { return instance; } }

		private GRGEN_LGSP.LGSPMatchesList<Rule_sameMaxYInterval.Match_sameMaxYInterval, Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> MatchInvoker(LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Returns up to maxMatches matches, or all of them when maxMatches is zero or negative.
		/// Bound elements are marked by the IS_MATCHED bit shifted by negLevel; each element's
		/// previous bit is saved first and put back on every exit path.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> myMatch(LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2)
		{
			LGSPGraph graph = (LGSPGraph)actionEnv.graph;
			// The list is shared across calls, so earlier results are discarded here.
			matches.Clear();
			// Level 0 belongs to the main pattern; the negative checks raise it to 1 so they use a
			// separate flag bit and do not see level-0 marks.
			int negLevel = 0;
			// Preset sameMaxYInterval_node_rn1
			LGSPNode node_rn1 = (LGSPNode)sameMaxYInterval_node_rn1;
			// Rejects a node whose type ID is neither 8 nor 9; nothing is flagged yet, so no
			// restore is needed.
			if((node_rn1.lgspType.TypeID!=8 && node_rn1.lgspType.TypeID!=9)) {
				return matches;
			}
			uint prev__candidate_node_rn1;
			// The saved bit lets the restore put back a mark an outer search had set instead of
			// simply clearing it.
			prev__candidate_node_rn1 = node_rn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			node_rn1.lgspFlags = node_rn1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			// Preset sameMaxYInterval_node_rn2
			LGSPNode node_rn2 = (LGSPNode)sameMaxYInterval_node_rn2;
			// From here rn1 is flagged, so every early return first restores it.
			if((node_rn2.lgspType.TypeID!=8 && node_rn2.lgspType.TypeID!=9)) {
				node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn1;
				return matches;
			}
			// rn2 already carries the level-0 mark, for instance when the same node is passed for
			// both parameters since rn1 was just flagged; the pattern needs two distinct rooms, so
			// there is no match.
			if((node_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
				node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn1;
				return matches;
			}
			uint prev__candidate_node_rn2;
			prev__candidate_node_rn2 = node_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			node_rn2.lgspFlags = node_rn2.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
			// Lookup _edge_fyde21 incident to node_rn2
			for(int direction_run__edge_fyde21 = 0; direction_run__edge_fyde21 < 2; ++direction_run__edge_fyde21)
			{
				// Run 0 walks the circular incoming list and run 1 the outgoing list, so edges of
				// either direction are tried; a continue inside the do-while still advances to the
				// next edge through the loop condition.
				LGSPEdge head_candidate__edge_fyde21 = direction_run__edge_fyde21 == 0 ? node_rn2.lgspInhead : node_rn2.lgspOuthead;
				if(head_candidate__edge_fyde21 != null)
				{
					LGSPEdge cur_candidate__edge_fyde21 = head_candidate__edge_fyde21;
					do
					{
						// Only type-5 edges are considered; these are the edges later cast to
						// IYDirectionEdge.
						if(cur_candidate__edge_fyde21.lgspType.TypeID!=5) {
							continue;
						}
						uint prev__candidate__edge_fyde21;
						prev__candidate__edge_fyde21 = cur_candidate__edge_fyde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						// Flagging fyde21 keeps the scan of rn1's edges from picking it again.
						cur_candidate__edge_fyde21.lgspFlags = cur_candidate__edge_fyde21.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						// Negative pattern: node_rn2 has a y direction edge with a greater axis to an unmatched node
						++negLevel;
						// The check finds rn2 having another type-5 edge with a strictly greater
						// AxisID. At level 1, rn2 is the only element this code marks, so a
						// self-loop back to rn2 does not count. Example: with y-edges of AxisID 3
						// and 7 at rn2, the edge with 3 is rejected and the one with 7 continues.
						bool neg_0_found = false;
						uint prev_neg_0__candidate_node_rn2;
						prev_neg_0__candidate_node_rn2 = node_rn2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						node_rn2.lgspFlags = node_rn2.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						// !neg_0_found skips the outgoing run after a hit in the incoming run,
						// while the break ends the current list walk.
						for(int direction_run_neg_0__edge0 = 0; direction_run_neg_0__edge0 < 2 && !neg_0_found; ++direction_run_neg_0__edge0)
						{
							LGSPEdge head_candidate_neg_0__edge0 = direction_run_neg_0__edge0 == 0 ? node_rn2.lgspInhead : node_rn2.lgspOuthead;
							if(head_candidate_neg_0__edge0 != null)
							{
								LGSPEdge cur_candidate_neg_0__edge0 = head_candidate_neg_0__edge0;
								do
								{
									if(cur_candidate_neg_0__edge0.lgspType.TypeID!=5) {
										continue;
									}
									// Equal AxisID does not count, so two edges tied for the
									// maximum both pass this check.
									if(((GRGEN_MODEL.IYDirectionEdge)cur_candidate_neg_0__edge0).@AxisID <= ((GRGEN_MODEL.IYDirectionEdge)cur_candidate__edge_fyde21).@AxisID) {
										continue;
									}
									LGSPNode node_neg_0__node0 = node_rn2 == cur_candidate_neg_0__edge0.lgspSource ? cur_candidate_neg_0__edge0.lgspTarget : cur_candidate_neg_0__edge0.lgspSource;
									if((node_neg_0__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
										continue;
									}
									neg_0_found = true;
									break;
								}
								while( (cur_candidate_neg_0__edge0 = direction_run_neg_0__edge0 == 0 ? cur_candidate_neg_0__edge0.lgspInNext : cur_candidate_neg_0__edge0.lgspOutNext) != head_candidate_neg_0__edge0 );
							}
						}
						// The level-1 mark is undone before negLevel drops back, so the restore
						// uses the same shift the mark was set with.
						node_rn2.lgspFlags = (node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev_neg_0__candidate_node_rn2;
						--negLevel;
						// A greater edge exists, so this fyde21 is not rn2's largest; release its
						// mark and try the next edge.
						if(neg_0_found) {
							cur_candidate__edge_fyde21.lgspFlags = (cur_candidate__edge_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate__edge_fyde21;
							continue;
						}
						// Implicit TheOther _node__node1 from _edge_fyde21
						LGSPNode node__node1 = node_rn2 == cur_candidate__edge_fyde21.lgspSource ? cur_candidate__edge_fyde21.lgspTarget : cur_candidate__edge_fyde21.lgspSource;
						// A flagged node here is rn1 or rn2, so node1 is kept distinct from both
						// rooms.
						if((node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
							cur_candidate__edge_fyde21.lgspFlags = (cur_candidate__edge_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate__edge_fyde21;
							continue;
						}
						uint prev__candidate_node__node1;
						prev__candidate_node__node1 = node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						// node1 is flagged so node0 below cannot be the same node.
						node__node1.lgspFlags = node__node1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						// Lookup _edge_fyde11 incident to node_rn1
						for(int direction_run__edge_fyde11 = 0; direction_run__edge_fyde11 < 2; ++direction_run__edge_fyde11)
						{
							LGSPEdge head_candidate__edge_fyde11 = direction_run__edge_fyde11 == 0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
							if(head_candidate__edge_fyde11 != null)
							{
								LGSPEdge cur_candidate__edge_fyde11 = head_candidate__edge_fyde11;
								do
								{
									if(cur_candidate__edge_fyde11.lgspType.TypeID!=5) {
										continue;
									}
									// Skips any edge already bound at level 0.
									if((cur_candidate__edge_fyde11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
										continue;
									}
									// fyde11's AxisID must equal fyde21's; this equality is the
									// only condition tying the two rooms' edges together.
									if(((GRGEN_MODEL.IYDirectionEdge)cur_candidate__edge_fyde11).@AxisID != ((GRGEN_MODEL.IYDirectionEdge)cur_candidate__edge_fyde21).@AxisID) {
										continue;
									}
									// Implicit TheOther _node__node0 from _edge_fyde11
									LGSPNode node__node0 = node_rn1 == cur_candidate__edge_fyde11.lgspSource ? cur_candidate__edge_fyde11.lgspTarget : cur_candidate__edge_fyde11.lgspSource;
									if((node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
										continue;
									}
									// Negative pattern: node_rn1 has a y direction edge with a greater axis to an unmatched node
									++negLevel;
									bool neg_1_found = false;
									uint prev_neg_1__candidate_node_rn1;
									prev_neg_1__candidate_node_rn1 = node_rn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
									node_rn1.lgspFlags = node_rn1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
									for(int direction_run_neg_1__edge0 = 0; direction_run_neg_1__edge0 < 2 && !neg_1_found; ++direction_run_neg_1__edge0)
									{
										LGSPEdge head_candidate_neg_1__edge0 = direction_run_neg_1__edge0 == 0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
										if(head_candidate_neg_1__edge0 != null)
										{
											LGSPEdge cur_candidate_neg_1__edge0 = head_candidate_neg_1__edge0;
											do
											{
												if(cur_candidate_neg_1__edge0.lgspType.TypeID!=5) {
													continue;
												}
												if(((GRGEN_MODEL.IYDirectionEdge)cur_candidate_neg_1__edge0).@AxisID <= ((GRGEN_MODEL.IYDirectionEdge)cur_candidate__edge_fyde11).@AxisID) {
													continue;
												}
												LGSPNode node_neg_1__node0 = node_rn1 == cur_candidate_neg_1__edge0.lgspSource ? cur_candidate_neg_1__edge0.lgspTarget : cur_candidate_neg_1__edge0.lgspSource;
												if((node_neg_1__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
													continue;
												}
												neg_1_found = true;
												break;
											}
											while( (cur_candidate_neg_1__edge0 = direction_run_neg_1__edge0 == 0 ? cur_candidate_neg_1__edge0.lgspInNext : cur_candidate_neg_1__edge0.lgspOutNext) != head_candidate_neg_1__edge0 );
										}
									}
									// Drops rn1's level-1 mark and returns to level 0 before the
									// result is used.
									node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev_neg_1__candidate_node_rn1;
									--negLevel;
									// Nothing was flagged for fyde11 or node0, so the next
									// candidate can be tried without any restore.
									if(neg_1_found) {
										continue;
									}
									// The next slot of the shared list is filled with all six
									// bound elements, then PositionWasFilledFixIt is called.
									Rule_sameMaxYInterval.Match_sameMaxYInterval match = matches.GetNextUnfilledPosition();
									match._node_rn1 = node_rn1;
									match._node__node0 = node__node0;
									match._node_rn2 = node_rn2;
									match._node__node1 = node__node1;
									match._edge_fyde11 = cur_candidate__edge_fyde11;
									match._edge_fyde21 = cur_candidate__edge_fyde21;
									matches.PositionWasFilledFixIt();
									// if enough matches were found, we leave
									if(maxMatches > 0 && matches.Count >= maxMatches)
									{
										// Both rooms' incidence lists are repositioned at the
										// matched edges, with the direction run choosing the
										// incoming or outgoing list; after that, the flags are
										// restored in the reverse order of setting.
										if(direction_run__edge_fyde11 == 0) {
											node_rn1.MoveInHeadAfter(cur_candidate__edge_fyde11);
										} else {
											node_rn1.MoveOutHeadAfter(cur_candidate__edge_fyde11);
										}
										if(direction_run__edge_fyde21 == 0) {
											node_rn2.MoveInHeadAfter(cur_candidate__edge_fyde21);
										} else {
											node_rn2.MoveOutHeadAfter(cur_candidate__edge_fyde21);
										}
										node__node1.lgspFlags = (node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node__node1;
										cur_candidate__edge_fyde21.lgspFlags = (cur_candidate__edge_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate__edge_fyde21;
										node_rn2.lgspFlags = (node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn2;
										node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn1;
										return matches;
									}
								}
								while( (cur_candidate__edge_fyde11 = direction_run__edge_fyde11 == 0 ? cur_candidate__edge_fyde11.lgspInNext : cur_candidate__edge_fyde11.lgspOutNext) != head_candidate__edge_fyde11 );
							}
						}
						// No further fyde11 candidates for this fyde21: release node1 and fyde21
						// before moving on to rn2's next edge.
						node__node1.lgspFlags = (node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node__node1;
						cur_candidate__edge_fyde21.lgspFlags = (cur_candidate__edge_fyde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate__edge_fyde21;
					}
					while( (cur_candidate__edge_fyde21 = direction_run__edge_fyde21 == 0 ? cur_candidate__edge_fyde21.lgspInNext : cur_candidate__edge_fyde21.lgspOutNext) != head_candidate__edge_fyde21 );
				}
			}
			// All candidates are exhausted: the room marks are restored and whatever was
			// collected, possibly nothing, is returned.
			node_rn2.lgspFlags = (node_rn2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn2;
			node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn1;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		/// <summary>
		/// The cast requires an LGSPActionExecutionEnvironment; another implementation raises
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2)
		{
			return DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMaxYInterval_node_rn1, sameMaxYInterval_node_rn2);
		}
		
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_sameMaxYInterval.IMatch_sameMaxYInterval match)
		{
			_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		/// <summary>
		/// Each match in the given list is passed to the rule pattern's Modify in list order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches)
		{
			foreach(Rule_sameMaxYInterval.IMatch_sameMaxYInterval match in matches)
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for one match only and modifies it; returns false and changes nothing when no
		/// match exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxYInterval_node_rn1, sameMaxYInterval_node_rn2);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are collected before the first Modify runs, so modifications cannot add to
		/// or remove from this search's results.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMaxYInterval_node_rn1, sameMaxYInterval_node_rn2);
			if(matches.Count <= 0) return false;
			foreach(Rule_sameMaxYInterval.IMatch_sameMaxYInterval match in matches)
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Searches and modifies one match at a time for as long as a fresh search finds one, then
		/// returns true, including when nothing was applied.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2)
		{
			for(;;) {
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxYInterval_node_rn1, sameMaxYInterval_node_rn2);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Same loop as ApplyStar, except it returns false when the very first search finds
		/// nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxYInterval_node_rn1, sameMaxYInterval_node_rn2);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxYInterval_node_rn1, sameMaxYInterval_node_rn2);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times; running out of matches after i applications succeeds only if
		/// i &gt;= min. Example: min 2, max 5, and the third search finds nothing, so i is 2 and it
		/// returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2)
		{
			for(int i=0; i<max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, sameMaxYInterval_node_rn1, sameMaxYInterval_node_rn2);
				if(matches.Count <= 0) return i>=min;
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] and parameters[1] are cast to room nodes, so the array must hold both.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) {
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}

		/// <summary>
		/// ReturnArray is the empty result array, returned whatever the match contained.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match) {
			Modify(actionEnv, (Rule_sameMaxYInterval.IMatch_sameMaxYInterval)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches) {
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_sameMaxYInterval.IMatch_sameMaxYInterval>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// The parameterless IAction forms throw, so callers must use the overloads that carry both
		/// nodes.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}
		/// <summary>
		/// Maps the bool result to the object[] convention: ReturnArray on success, null when no
		/// match was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(Apply(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1])) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1])) return ReturnArray;
			return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyStar(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) {
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) {
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}
	}
}
