/*
 * Searches the graph for matches of a rule over two given room nodes and applies the rule's
 * modification to those matches. The constructor binds the rule pattern singleton and points
 * DynamicMatch at myMatch, so every Match and Apply variant goes through that one search. myMatch
 * walks the edges of rn2 and then rn1, binding one type-5 edge at each with equal AxisID values.
 * It rejects an edge when a negative search finds a type-5 edge at the same room with a smaller
 * AxisID leading to another node. Matches go into one reused list field that each search clears
 * first, and every IS_MATCHED bit the search sets on graph elements is restored before it returns.
 */
namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Implements both the typed IAction_sameMinYInterval and the untyped libGr IAction; the
	/// untyped members cast their object parameters and forward to the typed ones.
	/// </summary>
	public class Action_sameMinYInterval : de.talvorix.ipd.grGen.lgsp.LGSPAction, de.talvorix.ipd.grGen.libGr.IAction, IAction_sameMinYInterval
	{
		public Rule_sameMinYInterval _rulePattern;
		/// <summary>
		/// Reused for every search by this instance; myMatch clears it at the start, so a returned
		/// match list is only valid until the next call to DynamicMatch.
		/// </summary>
		private de.talvorix.ipd.grGen.lgsp.LGSPMatchesList<Rule_sameMinYInterval.Match_sameMinYInterval, Rule_sameMinYInterval.IMatch_sameMinYInterval> matches;

		public Action_sameMinYInterval() : base()
		{
			_rulePattern = Rule_sameMinYInterval.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty because the rule yields no output values; the untyped Modify and Apply members
			// hand back this array to signal success.
			ReturnArray = new object[0];
			matches = new de.talvorix.ipd.grGen.lgsp.LGSPMatchesList<Rule_sameMinYInterval.Match_sameMinYInterval, Rule_sameMinYInterval.IMatch_sameMinYInterval>(this);
		}

		/// <summary>
		/// rulePattern and RulePattern below expose the same Rule_sameMinYInterval singleton, one
		/// for the lgsp base class and one for libGr callers.
		/// </summary>
		public override de.talvorix.ipd.grGen.lgsp.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "sameMinYInterval"; } }
		/// <summary>
		/// Created at type initialization; callers going through Instance share this object's match
		/// list.
		/// </summary>
		private static Action_sameMinYInterval instance = new Action_sameMinYInterval();
		public static Action_sameMinYInterval Instance { get { return instance; } }


		public delegate de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> MatchInvoker(de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment actionEnv, int maxMatches, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn1, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn2);
		/// <summary>
		/// Hides the base field with a typed delegate so the typed wrappers can pass the two room
		/// nodes directly; the constructor sets it to myMatch.
		/// </summary>
		new public MatchInvoker DynamicMatch;
		/// <summary>
		/// Returns the cleared and refilled matches list; a maxMatches of zero or below puts no
		/// limit on the count, because the stop check only runs when maxMatches &gt; 0.
		/// </summary>
		public de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> myMatch(de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment actionEnv, int maxMatches, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn1, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn2)
		{
			var graph = actionEnv.graph;
			matches.Clear();
			// negLevel picks which IS_MATCHED bit is used: 0 for the main pattern, 1 inside each
			// negative search below.
			int negLevel = 0;
			de.talvorix.ipd.grGen.lgsp.LGSPNode node_rn1 = (de.talvorix.ipd.grGen.lgsp.LGSPNode)sameMinYInterval_node_rn1;
			// Only nodes with type ID 8 or 9 qualify; any other type yields an empty list before
			// any flag is touched.
			if(!(node_rn1.lgspType.TypeID==8 || node_rn1.lgspType.TypeID==9 )) {
				return matches;
			}
			// The bit IS_MATCHED shifted by negLevel marks elements bound at the current nesting level.
			// The prior value is saved so the bit is restored exactly rather than cleared, which
			// keeps any marking already set by an enclosing search.
			uint prev__candidate_node_rn1 = node_rn1.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
			node_rn1.lgspFlags |= (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
			de.talvorix.ipd.grGen.lgsp.LGSPNode node_rn2 = (de.talvorix.ipd.grGen.lgsp.LGSPNode)sameMinYInterval_node_rn2;
			if(!(node_rn2.lgspType.TypeID==8 || node_rn2.lgspType.TypeID==9 )) {
				// rn1 was already marked, so its flag has to be restored on this early exit as
				// well.
				node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn1;
				return matches;
			}
			// If rn2 already carries the level-0 bit, it is the same node as rn1 or is bound by an
			// enclosing search, so the two rooms must be distinct elements.
			if((node_rn2.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
				node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn1;
				return matches;
			}
			uint prev__candidate_node_rn2 = node_rn2.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
			node_rn2.lgspFlags |= (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
			// Direction 0 walks rn2's incoming edge ring and direction 1 its outgoing ring, so an
			// edge is accepted whatever its orientation.
			for(int directionRunCounter_edge_fyde21 = 0; directionRunCounter_edge_fyde21 < 2; ++directionRunCounter_edge_fyde21)
			{
				de.talvorix.ipd.grGen.lgsp.LGSPEdge head_candidate_edge_fyde21 = directionRunCounter_edge_fyde21 == 0 ? node_rn2.lgspInhead : node_rn2.lgspOuthead;
				if(head_candidate_edge_fyde21 != null)
				{
				de.talvorix.ipd.grGen.lgsp.LGSPEdge candidate_edge_fyde21 = head_candidate_edge_fyde21;
				// The ring is circular and the loop stops when the next pointer comes back to the
				// head; in a do-while, continue jumps to that advance condition, so skipped
				// candidates still move the pointer on.
				do
				{
					if(candidate_edge_fyde21.lgspType.TypeID!=5) {
						continue;
					}
					// Bound at level 0 so the fyde11 search further down cannot pick this same
					// edge again.
					uint prev__candidate_edge_fyde21 = candidate_edge_fyde21.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
					candidate_edge_fyde21.lgspFlags |= (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
					// Entering the negative search: at level 1 only rn2 is marked here, so the
					// negative ignores edges whose other end is rn2 itself.
					++negLevel;
					uint prev__candidate_node_rn2_prevnegLevel = node_rn2.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
					node_rn2.lgspFlags |= (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
					bool negative_fyde12_found = false;
					// The negative succeeds if rn2 has a type-5 edge with a strictly smaller
					// AxisID to another node; e.g. with fyde21.AxisID 3, such an edge with AxisID
					// 2 discards fyde21, while one with AxisID 3 does not. The strict comparison
					// also keeps fyde21 from matching itself.
					for(int directionRunCounter_edge_fyde12 = 0; directionRunCounter_edge_fyde12 < 2 && !negative_fyde12_found; ++directionRunCounter_edge_fyde12)
					{
						de.talvorix.ipd.grGen.lgsp.LGSPEdge head_candidate_edge_fyde12 = directionRunCounter_edge_fyde12 == 0 ? node_rn2.lgspInhead : node_rn2.lgspOuthead;
						if(head_candidate_edge_fyde12 != null)
						{
						de.talvorix.ipd.grGen.lgsp.LGSPEdge candidate_edge_fyde12 = head_candidate_edge_fyde12;
						do
						{
							if(candidate_edge_fyde12.lgspType.TypeID!=5) {
								continue;
							}
							if(!(((de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge)candidate_edge_fyde12).AxisID<((de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge)candidate_edge_fyde21).AxisID )) {
								continue;
							}
							de.talvorix.ipd.grGen.lgsp.LGSPNode candidate_node__node3 = (node_rn2==candidate_edge_fyde12.lgspSource) ? candidate_edge_fyde12.lgspTarget : candidate_edge_fyde12.lgspSource;
							if((candidate_node__node3.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
								continue;
							}
							negative_fyde12_found = true;
							break;
						} while((candidate_edge_fyde12 = directionRunCounter_edge_fyde12 == 0 ? candidate_edge_fyde12.lgspInNext : candidate_edge_fyde12.lgspOutNext) != head_candidate_edge_fyde12);
						} // end of [negative edge(fyde12)]
					} // end of [negative edge(fyde12) loop (directionRunCounter_edge_fyde12)]
					// The level-1 bit on rn2 is restored before leaving the negative, and negLevel
					// goes back to 0 for the remaining checks and restores.
					node_rn2.lgspFlags = (node_rn2.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn2_prevnegLevel;
					--negLevel;
					// A found negative means a smaller-AxisID edge exists at rn2, so fyde21's
					// level-0 mark is undone and the next edge is tried.
					if(negative_fyde12_found) {
						candidate_edge_fyde21.lgspFlags = (candidate_edge_fyde21.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fyde21;
						continue;
					}
					// node1 is whichever end of fyde21 is not rn2; for a self-loop both ends are
					// rn2, and the IS_MATCHED test below rejects it.
					de.talvorix.ipd.grGen.lgsp.LGSPNode candidate_node__node1 = (node_rn2==candidate_edge_fyde21.lgspSource) ? candidate_edge_fyde21.lgspTarget : candidate_edge_fyde21.lgspSource;
					// Rejects node1 if it is rn1, rn2 or otherwise already bound, which keeps all
					// matched nodes distinct.
					if((candidate_node__node1.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
						candidate_edge_fyde21.lgspFlags = (candidate_edge_fyde21.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fyde21;
						continue;
					}
					uint prev__candidate_node__node1 = candidate_node__node1.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
					candidate_node__node1.lgspFlags |= (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
					// Second half of the pattern: the same two-ring walk, now over rn1's edges,
					// looking for fyde11.
					for(int directionRunCounter_edge_fyde11 = 0; directionRunCounter_edge_fyde11 < 2; ++directionRunCounter_edge_fyde11)
					{
						de.talvorix.ipd.grGen.lgsp.LGSPEdge head_candidate_edge_fyde11 = directionRunCounter_edge_fyde11 == 0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
						if(head_candidate_edge_fyde11 != null)
						{
						de.talvorix.ipd.grGen.lgsp.LGSPEdge candidate_edge_fyde11 = head_candidate_edge_fyde11;
						do
						{
							if(candidate_edge_fyde11.lgspType.TypeID!=5) {
								continue;
							}
							if((candidate_edge_fyde11.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
								continue;
							}
							// fyde11 must carry exactly the AxisID of fyde21; e.g. if fyde21 has
							// AxisID 4, only an rn1 edge with AxisID 4 passes.
							if(((de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge)candidate_edge_fyde11).AxisID!=((de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge)candidate_edge_fyde21).AxisID) {
								continue;
							}
							de.talvorix.ipd.grGen.lgsp.LGSPNode candidate_node__node0 = (node_rn1==candidate_edge_fyde11.lgspSource) ? candidate_edge_fyde11.lgspTarget : candidate_edge_fyde11.lgspSource;
							// node0 must differ from rn1, rn2 and node1; it is never marked, since
							// no later step binds another element at level 0 before the match is
							// recorded.
							if((candidate_node__node0.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
								continue;
							}
							// Mirror of the rn2 negative: rejects fyde11 when rn1 has a type-5
							// edge with a smaller AxisID than fyde11's to a node other than rn1.
							++negLevel;
							uint prev__candidate_node_rn1_prevnegLevel = node_rn1.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
							node_rn1.lgspFlags |= (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel;
							bool negative_fyde22_found = false;
							for(int directionRunCounter_edge_fyde22 = 0; directionRunCounter_edge_fyde22 < 2 && !negative_fyde22_found; ++directionRunCounter_edge_fyde22)
							{
								de.talvorix.ipd.grGen.lgsp.LGSPEdge head_candidate_edge_fyde22 = directionRunCounter_edge_fyde22 == 0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
								if(head_candidate_edge_fyde22 != null)
								{
								de.talvorix.ipd.grGen.lgsp.LGSPEdge candidate_edge_fyde22 = head_candidate_edge_fyde22;
								do
								{
									if(candidate_edge_fyde22.lgspType.TypeID!=5) {
										continue;
									}
									if(!(((de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge)candidate_edge_fyde22).AxisID<((de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge)candidate_edge_fyde11).AxisID )) {
										continue;
									}
									de.talvorix.ipd.grGen.lgsp.LGSPNode candidate_node__node2 = (node_rn1==candidate_edge_fyde22.lgspSource) ? candidate_edge_fyde22.lgspTarget : candidate_edge_fyde22.lgspSource;
									if((candidate_node__node2.lgspFlags & (uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel) != 0) {
										continue;
									}
									negative_fyde22_found = true;
									break;
								} while((candidate_edge_fyde22 = directionRunCounter_edge_fyde22 == 0 ? candidate_edge_fyde22.lgspInNext : candidate_edge_fyde22.lgspOutNext) != head_candidate_edge_fyde22);
								} // end of [negative edge(fyde22)]
							} // end of [negative edge(fyde22) loop (directionRunCounter_edge_fyde22)]
							node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn1_prevnegLevel;
							--negLevel;
							// Moves on to the next fyde11 candidate; neither fyde11 nor node0 was
							// marked at level 0, so nothing needs restoring here.
							if(negative_fyde22_found) {
								continue;
							}
							// The slot is taken from the list and filled with the six bound
							// elements before PositionWasFilledFixIt is called and Count is
							// checked.
							Rule_sameMinYInterval.Match_sameMinYInterval match = matches.GetNextUnfilledPosition();
							match._node_rn1 = node_rn1;
							match._node__node0 = candidate_node__node0;
							match._node_rn2 = node_rn2;
							match._node__node1 = candidate_node__node1;
							match._edge_fyde11 = candidate_edge_fyde11;
							match._edge_fyde21 = candidate_edge_fyde21;
							matches.PositionWasFilledFixIt();
							// With maxMatches 1, as the single-step Apply methods use, the search
							// returns right after the first match.
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// The direction counters tell which ring each matched edge came
								// from (0 incoming, 1 outgoing), so the head move is called on
								// that ring of rn1 and of rn2.
								if(directionRunCounter_edge_fyde11 == 0) node_rn1.MoveInHeadAfter(candidate_edge_fyde11);
								else node_rn1.MoveOutHeadAfter(candidate_edge_fyde11);
								if(directionRunCounter_edge_fyde21 == 0) node_rn2.MoveInHeadAfter(candidate_edge_fyde21);
								else node_rn2.MoveOutHeadAfter(candidate_edge_fyde21);
								// Every element still marked at level 0, namely node1, fyde21, rn2
								// and rn1, gets its saved bit back before the early return,
								// leaving graph flags as they were on entry.
								candidate_node__node1.lgspFlags = (candidate_node__node1.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node__node1;
								candidate_edge_fyde21.lgspFlags = (candidate_edge_fyde21.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fyde21;
								node_rn2.lgspFlags = (node_rn2.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn2;
								node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn1;
								return matches;
							}
						} while((candidate_edge_fyde11 = directionRunCounter_edge_fyde11 == 0 ? candidate_edge_fyde11.lgspInNext : candidate_edge_fyde11.lgspOutNext) != head_candidate_edge_fyde11);
						}
					}
					// Once every fyde11 candidate has been tried for this fyde21, node1 and fyde21
					// are unbound before the next rn2 edge is tried.
					candidate_node__node1.lgspFlags = (candidate_node__node1.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node__node1;
					candidate_edge_fyde21.lgspFlags = (candidate_edge_fyde21.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_fyde21;
				} while((candidate_edge_fyde21 = directionRunCounter_edge_fyde21 == 0 ? candidate_edge_fyde21.lgspInNext : candidate_edge_fyde21.lgspOutNext) != head_candidate_edge_fyde21);
				}
			}
			// Normal exit after every rn2 edge has been tried: only rn1 and rn2 are still marked,
			// and both are restored here.
			node_rn2.lgspFlags = (node_rn2.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn2;
			node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)de.talvorix.ipd.grGen.lgsp.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn1;
			return matches;
		}


		public de.talvorix.ipd.grGen.libGr.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Typed entry point; the environment must be an LGSPActionExecutionEnvironment, or the
		/// cast throws.
		/// </summary>
		public de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> Match(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int maxMatches, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn1, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn2) {
			return DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMinYInterval_node_rn1, sameMinYInterval_node_rn2);
		}
		public void Modify(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, Rule_sameMinYInterval.IMatch_sameMinYInterval match) {
			_rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Applies the rule's modification to each match in the order the list yields them.
		/// </summary>
		public void ModifyAll(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches) {
			foreach(Rule_sameMinYInterval.IMatch_sameMinYInterval match in matches)
				_rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for at most one match and modifies it; false means no match was found and this
		/// call changed nothing.
		/// </summary>
		public bool Apply(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn1, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn2) {
			int maxMatches = 1;
			de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMinYInterval_node_rn1, sameMinYInterval_node_rn2);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches in one search and then modifies each; a maxMatches of
		/// zero or less collects every match.
		/// </summary>
		public bool ApplyAll(int maxMatches, de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn1, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn2) {
			de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMinYInterval_node_rn1, sameMinYInterval_node_rn2);
			if(matches.Count <= 0) return false;
			foreach(Rule_sameMinYInterval.IMatch_sameMinYInterval match in matches)
				_rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats single-match search and modification until a search finds nothing, then returns
		/// true, so it also returns true when the first search already fails. The loop ends only
		/// once the modifications stop producing matches for the two nodes.
		/// </summary>
		public bool ApplyStar(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn1, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn2) {
			for(;;) {
				int maxMatches = 1;
				de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMinYInterval_node_rn1, sameMinYInterval_node_rn2);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar but needs at least one application: false if the first search fails, true
		/// after one or more modifications.
		/// </summary>
		public bool ApplyPlus(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn1, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn2) {
			int maxMatches = 1;
			de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMinYInterval_node_rn1, sameMinYInterval_node_rn2);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMinYInterval_node_rn1, sameMinYInterval_node_rn2);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times and stops early when a search fails; an early stop returns
		/// whether at least min applications happened. E.g. min 2, max 5: failing on the third
		/// search (i = 2) returns true, failing on the second (i = 1) returns false, and five
		/// successes return true without a sixth search.
		/// </summary>
		public bool ApplyMinMax(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int min, int max, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn1, de.talvorix.ipd.grGen.Model_Palladio.IRoomNode sameMinYInterval_node_rn2) {
			for(int i = 0; i < max; ++i) {
				int maxMatches = 1;
				de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval> matches = DynamicMatch((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, maxMatches, sameMinYInterval_node_rn1, sameMinYInterval_node_rn2);
				if(matches.Count <= 0) return i>=min;
				_rulePattern.Modify((de.talvorix.ipd.grGen.lgsp.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}


		/// <summary>
		/// Untyped overload: parameters[0] and parameters[1] must be IRoomNode values; a wrong type
		/// throws InvalidCastException and a shorter array throws IndexOutOfRangeException.
		/// </summary>
		public de.talvorix.ipd.grGen.libGr.IMatches Match(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) {
			return Match(actionEnv, maxMatches, (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[0], (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[1]);
		}
		/// <summary>
		/// Always returns the empty ReturnArray, as the rule yields no values.
		/// </summary>
		public object[] Modify(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.libGr.IMatch match) {
			Modify(actionEnv, (Rule_sameMinYInterval.IMatch_sameMinYInterval)match);
			return ReturnArray;
		}
		public object[] ModifyAll(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.libGr.IMatches matches) {
			ModifyAll(actionEnv, (de.talvorix.ipd.grGen.libGr.IMatchesExact<Rule_sameMinYInterval.IMatch_sameMinYInterval>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The parameterless untyped forms throw unconditionally; this action runs only through
		/// overloads that supply the two room nodes.
		/// </summary>
		object[] de.talvorix.ipd.grGen.libGr.IAction.Apply(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv) {
			throw new System.Exception();
		}
		/// <summary>
		/// Success is reported as the empty ReturnArray and failure as null, so callers must test
		/// for null rather than for an empty array.
		/// </summary>
		object[] de.talvorix.ipd.grGen.libGr.IAction.Apply(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(Apply(actionEnv, (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[0], (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[1])) return ReturnArray;
			else return null;
		}
		object[] de.talvorix.ipd.grGen.libGr.IAction.ApplyAll(int maxMatches, de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv) {
			throw new System.Exception();
		}
		object[] de.talvorix.ipd.grGen.libGr.IAction.ApplyAll(int maxMatches, de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			if(ApplyAll(maxMatches, actionEnv, (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[0], (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[1])) return ReturnArray;
			else return null;
		}
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyStar(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv) {
			throw new System.Exception();
		}
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyStar(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyStar(actionEnv, (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[0], (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[1]);
		}
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyPlus(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv) {
			throw new System.Exception();
		}
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyPlus(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyPlus(actionEnv, (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[0], (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[1]);
		}
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyMinMax(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int min, int max) {
			throw new System.Exception();
		}
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyMinMax(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) {
			return ApplyMinMax(actionEnv, min, max, (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[0], (de.talvorix.ipd.grGen.Model_Palladio.IRoomNode)parameters[1]);
		}
	}
}
