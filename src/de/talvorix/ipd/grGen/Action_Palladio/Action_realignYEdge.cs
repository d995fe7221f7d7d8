/*
 * Searches the graph for occurrences of the realignYEdge pattern anchored at an edge the caller
 * supplies, and applies the rule's Modify to them. myMatch tries both directions of that edge and
 * pairs it with every other type-5 edge whose AxisID is its negation. It confirms three
 * independent subpatterns over type-4 edges through MatchIndependent0, 1 and 2, then emits one
 * match per node of list 1 whose State is REALIGN. Bound elements are marked in their lgspFlags
 * bit for the current nesting level and restored afterwards. One matches list and three scratch
 * independent-match objects are reused across calls.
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
	/// Offers the rule as an action in two ways: typed methods that take the edge and the offset,
	/// and untyped IAction members that unpack an object array and forward to the typed methods.
	/// </summary>
	public class Action_realignYEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_realignYEdge
	{
		/// <summary>
		/// Rule object whose patternGraph the constructor copies and whose Modify every apply path
		/// calls.
		/// </summary>
		public Rule_realignYEdge _rulePattern;
		
		/// <summary>
		/// Reused result list. myMatch clears it at each start and returns this same object, so a
		/// list returned by one call is emptied and refilled by the next call on this action; a
		/// caller must be done with it before searching again.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_realignYEdge.Match_realignYEdge, Rule_realignYEdge.IMatch_realignYEdge> matches;

		/// <summary>
		/// Base marking bit. Shifting it left by the nesting level gives level 0 (the main pattern)
		/// one bit and level 1 (the independent checks) another, so marks of one level never block
		/// candidates of the other.
		/// </summary>
		private const uint isMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// Wires DynamicMatch to myMatch, so every Match and Apply method goes through the delegate
		/// and reassigning it redirects all of them. ReturnArray is an empty array, which the
		/// object-array members hand back on success.
		/// </summary>
		public Action_realignYEdge() {
			_rulePattern = Rule_realignYEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_realignYEdge.Match_realignYEdge, Rule_realignYEdge.IMatch_realignYEdge>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "realignYEdge"; } }
		/// <summary>
		/// Built at type initialisation; Instance returns this object.
		/// </summary>
		private static Action_realignYEdge instance = new Action_realignYEdge();
		public static Action_realignYEdge Instance { get { return instance; } }

		/// <summary>
		/// Search signature. A maxMatches of zero or less means no limit, because myMatch only
		/// stops early when the value is positive.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches,
			GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Scratch objects that the independent searches write into. When a full match is stored,
		/// it takes the current object and the field is replaced by a copy built from it, so
		/// matches already in the list are never overwritten.
		/// </summary>
		private Rule_realignYEdge.Match_realignYEdge_idpt_0 matched_independent_realignYEdge_idpt_0 = new Rule_realignYEdge.Match_realignYEdge_idpt_0();
		private Rule_realignYEdge.Match_realignYEdge_idpt_1 matched_independent_realignYEdge_idpt_1 = new Rule_realignYEdge.Match_realignYEdge_idpt_1();
		private Rule_realignYEdge.Match_realignYEdge_idpt_2 matched_independent_realignYEdge_idpt_2 = new Rule_realignYEdge.Match_realignYEdge_idpt_2();
		/// <summary>
		/// Nested search: orientation of y1, then every y2, then both orientations of y2, then
		/// every candidate s. Each element bound at level 0 has its flag bit saved, set, and put
		/// back on every exit path, including the early return at maxMatches, so the flags end as
		/// they were on entry.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches,
			GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			// offset takes no part in the search; it is only copied into each match.
			double var_offset = (double)realignYEdge_var_offset;
			GRGEN_LGSP.LGSPEdge edge_y1 = (GRGEN_LGSP.LGSPEdge)realignYEdge_edge_y1;
			// A start edge of any other type yields the list already emptied by Clear.
			if(edge_y1.lgspType.TypeID!=5) { //YDirectionEdge
				return matches;
			}
			// Save-and-set idiom used throughout. prev keeps only this level's bit, and restoring
			// with flags & ~bit | prev returns that bit to its earlier state: if it was set on
			// entry, prev is the bit and the restore leaves it set; if it was clear, prev is 0 and
			// the restore clears it.
			uint prev__candidate_edge_y1 = edge_y1.lgspFlags & (isMatchedFlag << negLevel);
			edge_y1.lgspFlags |= isMatchedFlag << negLevel;
			// Pass 0 binds g12 to y1's source and pass 1 binds it to y1's target, so the edge is
			// matched in both directions. An edge whose two ends both pass the checks can yield
			// matches from both passes.
			for(int idx_g12 = 0; idx_g12 < 2; ++idx_g12)
			{
				GRGEN_LGSP.LGSPNode node_g12 = idx_g12==0 ? edge_y1.lgspSource : edge_y1.lgspTarget;
				if(!(node_g12.lgspType.TypeID==8||node_g12.lgspType.TypeID==9)) {
					continue;
				}
				uint prev__candidate_node_g12 = node_g12.lgspFlags & (isMatchedFlag << negLevel);
				node_g12.lgspFlags |= isMatchedFlag << negLevel;
				GRGEN_LGSP.LGSPNode node_g11 = node_g12==edge_y1.lgspSource ? edge_y1.lgspTarget : edge_y1.lgspSource;
				if(!(node_g11.lgspType.TypeID==8||node_g11.lgspType.TypeID==9)) {
					node_g12.lgspFlags = node_g12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g12;
					continue;
				}
				// Within this search g11 can carry the mark only if it is the node bound as g12,
				// which happens when y1 starts and ends at the same node; such a pass is dropped.
				if((node_g11.lgspFlags & (isMatchedFlag << negLevel))!=0) {
					node_g12.lgspFlags = node_g12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g12;
					continue;
				}
				uint prev__candidate_node_g11 = node_g11.lgspFlags & (isMatchedFlag << negLevel);
				node_g11.lgspFlags |= isMatchedFlag << negLevel;
				// Independent 0 runs as soon as g11 and g12 are bound, before any y2 is scanned,
				// so a failure here skips the whole y2 loop for this orientation.
				if(!MatchIndependent0(node_g11, node_g12, negLevel)) {
					node_g11.lgspFlags = node_g11.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g11;
					node_g12.lgspFlags = node_g12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g12;
					continue;
				}
				// Walks the ring of all type-5 edges. The head element is a sentinel, and the loop
				// stops when it comes back round to it.
				GRGEN_LGSP.LGSPEdge head_candidate_y2 = graph.edgesByTypeHeads[5];
				for(GRGEN_LGSP.LGSPEdge edge_y2 = head_candidate_y2.lgspTypeNext; edge_y2 != head_candidate_y2; edge_y2 = edge_y2.lgspTypeNext)
				{
					// y1 carries the level-0 mark, so this test stops y2 from being y1 itself.
					if((edge_y2.lgspFlags & (isMatchedFlag << negLevel))!=0) {
						continue;
					}
					// y2 must carry the negated AxisID of y1. For example, y1 with AxisID 3 pairs
					// only with a y2 of AxisID -3, and AxisID 0 pairs with 0.
					if(((GRGEN_MODEL.IYDirectionEdge)edge_y1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)edge_y2).AxisID * -1) {
						continue;
					}
					for(int idx_g22 = 0; idx_g22 < 2; ++idx_g22)
					{
						GRGEN_LGSP.LGSPNode node_g22 = idx_g22==0 ? edge_y2.lgspSource : edge_y2.lgspTarget;
						if(!(node_g22.lgspType.TypeID==8||node_g22.lgspType.TypeID==9)) {
							continue;
						}
						// Only a g22 equal to g11 is rejected; g22 may be the same node as g12
						// even though g12 is marked too.
						if((node_g22.lgspFlags & (isMatchedFlag << negLevel))!=0 && node_g22==node_g11) {
							continue;
						}
						uint prev__candidate_node_g22 = node_g22.lgspFlags & (isMatchedFlag << negLevel);
						node_g22.lgspFlags |= isMatchedFlag << negLevel;
						// Independent 2 ties g12 to g22 and is checked before g21 is derived.
						if(!MatchIndependent2(node_g12, node_g22, negLevel)) {
							node_g22.lgspFlags = node_g22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g22;
							continue;
						}
						GRGEN_LGSP.LGSPNode node_g21 = node_g22==edge_y2.lgspSource ? edge_y2.lgspTarget : edge_y2.lgspSource;
						if(!(node_g21.lgspType.TypeID==8||node_g21.lgspType.TypeID==9)) {
							node_g22.lgspFlags = node_g22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g22;
							continue;
						}
						// g21 is rejected when it is g12 or g22, but it may be the same node as
						// g11. g21 itself is never marked at level 0.
						if((node_g21.lgspFlags & (isMatchedFlag << negLevel))!=0 && (node_g21==node_g12 || node_g21==node_g22)) {
							node_g22.lgspFlags = node_g22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g22;
							continue;
						}
						// Independent 1 ties g11 to g21. Like the other checks it changes only
						// level-1 bits, so the level-0 marks held here are unaffected.
						if(!MatchIndependent1(node_g11, node_g21, negLevel)) {
							node_g22.lgspFlags = node_g22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g22;
							continue;
						}
						// Every node in list 1 whose State is REALIGN completes a separate match,
						// and no edge links s to the other elements. With k such nodes, each
						// binding of y2 gives k matches; with none, nothing is ever stored.
						GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[1];
						for(GRGEN_LGSP.LGSPNode node_s = head_candidate_s.lgspTypeNext; node_s != head_candidate_s; node_s = node_s.lgspTypeNext)
						{
							if(((GRGEN_MODEL.IStatusNode)node_s).State != GRGEN_MODEL.ENUM_States.REALIGN) {
								continue;
							}
							// Fills the next slot in place; the slot counts as a match only after
							// PositionWasFilledFixIt.
							Rule_realignYEdge.Match_realignYEdge match = matches.GetNextUnfilledPosition();
							match._node_g11 = node_g11;
							match._node_g12 = node_g12;
							match._node_g21 = node_g21;
							match._node_g22 = node_g22;
							match._node_s = node_s;
							match._edge_y1 = edge_y1;
							match._edge_y2 = edge_y2;
							match._var_offset = var_offset;
							// The match keeps the scratch object last filled by MatchIndependent0,
							// and the field receives a copy built from it. A later s for the same
							// g11 and g12 reuses the copied bindings without rerunning the search,
							// and the next run of that search writes into the copy, not into this
							// match. Independents 1 and 2 are handled the same way.
							match._idpt_0 = matched_independent_realignYEdge_idpt_0;
							matched_independent_realignYEdge_idpt_0 = new Rule_realignYEdge.Match_realignYEdge_idpt_0(matched_independent_realignYEdge_idpt_0);
							// Links the independent match back to the match that encloses it.
							match._idpt_0.SetMatchOfEnclosingPattern(match);
							match._idpt_1 = matched_independent_realignYEdge_idpt_1;
							matched_independent_realignYEdge_idpt_1 = new Rule_realignYEdge.Match_realignYEdge_idpt_1(matched_independent_realignYEdge_idpt_1);
							match._idpt_1.SetMatchOfEnclosingPattern(match);
							match._idpt_2 = matched_independent_realignYEdge_idpt_2;
							matched_independent_realignYEdge_idpt_2 = new Rule_realignYEdge.Match_realignYEdge_idpt_2(matched_independent_realignYEdge_idpt_2);
							match._idpt_2.SetMatchOfEnclosingPattern(match);
							matches.PositionWasFilledFixIt();
							// A positive maxMatches stops the search once that many matches are
							// stored; Apply passes 1, so it returns after the first.
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// Before returning, MoveHeadAfter is called on the s and y2 just
								// used, and then each level-0 mark still held (g22, g11, g12, y1)
								// is undone. A mark left behind could make a later search reject
								// that element.
								graph.MoveHeadAfter(node_s);
								graph.MoveHeadAfter(edge_y2);
								node_g22.lgspFlags = node_g22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g22;
								node_g11.lgspFlags = node_g11.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g11;
								node_g12.lgspFlags = node_g12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g12;
								edge_y1.lgspFlags = edge_y1.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_y1;
								return matches;
							}
						}
						// g22 is released at the end of each y2 orientation, whether or not any s
						// candidate matched.
						node_g22.lgspFlags = node_g22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g22;
					}
				}
				// Releases this orientation's nodes before the next pass binds g12 to the other
				// end of y1.
				node_g11.lgspFlags = node_g11.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g11;
				node_g12.lgspFlags = node_g12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g12;
			}
			// Normal exit after both orientations, with every match found, or none.
			edge_y1.lgspFlags = edge_y1.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_y1;
			return matches;
		}

		/// <summary>
		/// Looks for two distinct type-4 edges at g12 (xde21, xde22) and two distinct type-4 edges
		/// at g11 (xde12, xde11). xde12's Offset must equal xde22's, and xde11's Offset must equal
		/// xde21's. It returns at the first such set after writing it into the idpt_0 scratch
		/// object; the far ends of the edges are not examined.
		/// </summary>
		private bool MatchIndependent0(GRGEN_LGSP.LGSPNode node_g11, GRGEN_LGSP.LGSPNode node_g12, int negLevel)
		{
			// Moving to level 1's bit means the level-0 marks that myMatch placed on g11 and g12
			// are not seen here.
			++negLevel;
			uint prev__candidate_node_g11 = node_g11.lgspFlags & (isMatchedFlag << negLevel);
			node_g11.lgspFlags |= isMatchedFlag << negLevel;
			// Only g11 has been marked at this level, so this rejects the case where g12 is the
			// same node as g11.
			if((node_g12.lgspFlags & (isMatchedFlag << negLevel))!=0) {
				node_g11.lgspFlags = node_g11.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g11;
				return false;
			}
			for(int idx_xde21 = 0; idx_xde21 < 2; ++idx_xde21)
			{
				// idx 0 walks g12's incoming ring and idx 1 its outgoing ring; an empty ring is
				// null and is skipped. In these do-while loops a continue jumps to the while
				// clause, which advances to the next edge.
				GRGEN_LGSP.LGSPEdge edge_xde21 = idx_xde21==0 ? node_g12.lgspInhead : node_g12.lgspOuthead;
				if(edge_xde21 != null)
				{
					GRGEN_LGSP.LGSPEdge head_candidate_xde21 = edge_xde21;
					do
					{
						if(edge_xde21.lgspType.TypeID!=4) { //XDirectionEdge
							continue;
						}
						uint prev__candidate_edge_xde21 = edge_xde21.lgspFlags & (isMatchedFlag << negLevel);
						edge_xde21.lgspFlags |= isMatchedFlag << negLevel;
						for(int idx_xde22 = 0; idx_xde22 < 2; ++idx_xde22)
						{
							GRGEN_LGSP.LGSPEdge edge_xde22 = idx_xde22==0 ? node_g12.lgspInhead : node_g12.lgspOuthead;
							if(edge_xde22 != null)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_xde22 = edge_xde22;
								do
								{
									if(edge_xde22.lgspType.TypeID!=4) { //XDirectionEdge
										continue;
									}
									// xde22 comes from the same rings as xde21; the mark on xde21
									// keeps the two edges distinct.
									if((edge_xde22.lgspFlags & (isMatchedFlag << negLevel))!=0) {
										continue;
									}
									uint prev__candidate_edge_xde22 = edge_xde22.lgspFlags & (isMatchedFlag << negLevel);
									edge_xde22.lgspFlags |= isMatchedFlag << negLevel;
									for(int idx_xde12 = 0; idx_xde12 < 2; ++idx_xde12)
									{
										GRGEN_LGSP.LGSPEdge edge_xde12 = idx_xde12==0 ? node_g11.lgspInhead : node_g11.lgspOuthead;
										if(edge_xde12 != null)
										{
											GRGEN_LGSP.LGSPEdge head_candidate_xde12 = edge_xde12;
											do
											{
												if(edge_xde12.lgspType.TypeID!=4) { //XDirectionEdge
													continue;
												}
												if((edge_xde12.lgspFlags & (isMatchedFlag << negLevel))!=0) {
													continue;
												}
												uint prev__candidate_edge_xde12 = edge_xde12.lgspFlags & (isMatchedFlag << negLevel);
												edge_xde12.lgspFlags |= isMatchedFlag << negLevel;
												// The Offset test is made as soon as xde12 is bound,
												// which prunes before the innermost loop starts.
												if(((GRGEN_MODEL.IXDirectionEdge)edge_xde12).Offset != ((GRGEN_MODEL.IXDirectionEdge)edge_xde22).Offset) {
													edge_xde12.lgspFlags = edge_xde12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_xde12;
													continue;
												}
												for(int idx_xde11 = 0; idx_xde11 < 2; ++idx_xde11)
												{
													GRGEN_LGSP.LGSPEdge edge_xde11 = idx_xde11==0 ? node_g11.lgspInhead : node_g11.lgspOuthead;
													if(edge_xde11 != null)
													{
														GRGEN_LGSP.LGSPEdge head_candidate_xde11 = edge_xde11;
														do
														{
															// xde11 is tested but never marked, since nothing is
															// bound after it.
															if(edge_xde11.lgspType.TypeID!=4) { //XDirectionEdge
																continue;
															}
															if((edge_xde11.lgspFlags & (isMatchedFlag << negLevel))!=0) {
																continue;
															}
															if(((GRGEN_MODEL.IXDirectionEdge)edge_xde11).Offset != ((GRGEN_MODEL.IXDirectionEdge)edge_xde21).Offset) {
																continue;
															}
															// Records the found nodes and edges in the shared
															// scratch object, which myMatch later hands to a
															// match, then undoes this level's marks before
															// returning true.
															matched_independent_realignYEdge_idpt_0._node_g11 = node_g11;
															matched_independent_realignYEdge_idpt_0._node_g12 = node_g12;
															matched_independent_realignYEdge_idpt_0._edge_xde11 = edge_xde11;
															matched_independent_realignYEdge_idpt_0._edge_xde12 = edge_xde12;
															matched_independent_realignYEdge_idpt_0._edge_xde21 = edge_xde21;
															matched_independent_realignYEdge_idpt_0._edge_xde22 = edge_xde22;
															edge_xde12.lgspFlags = edge_xde12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_xde12;
															edge_xde22.lgspFlags = edge_xde22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_xde22;
															edge_xde21.lgspFlags = edge_xde21.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_xde21;
															node_g11.lgspFlags = node_g11.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g11;
															return true;
														}
														while( (edge_xde11 = idx_xde11==0 ? edge_xde11.lgspInNext : edge_xde11.lgspOutNext) != head_candidate_xde11 );
													}
												}
												edge_xde12.lgspFlags = edge_xde12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_xde12;
											}
											while( (edge_xde12 = idx_xde12==0 ? edge_xde12.lgspInNext : edge_xde12.lgspOutNext) != head_candidate_xde12 );
										}
									}
									edge_xde22.lgspFlags = edge_xde22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_xde22;
								}
								while( (edge_xde22 = idx_xde22==0 ? edge_xde22.lgspInNext : edge_xde22.lgspOutNext) != head_candidate_xde22 );
							}
						}
						edge_xde21.lgspFlags = edge_xde21.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_xde21;
					}
					while( (edge_xde21 = idx_xde21==0 ? edge_xde21.lgspInNext : edge_xde21.lgspOutNext) != head_candidate_xde21 );
				}
			}
			// Every combination failed: undo the g11 mark and report no match.
			node_g11.lgspFlags = node_g11.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g11;
			return false;
		}

		/// <summary>
		/// Looks for a type-4 edge ex2 at g21 and a distinct type-4 edge ex1 at g11 with equal
		/// AxisID, binding their far ends as n2 and n1. Neither far end may be g11 or g21, but n1
		/// may coincide with n2. The first pair found is written into the idpt_1 scratch object.
		/// </summary>
		private bool MatchIndependent1(GRGEN_LGSP.LGSPNode node_g11, GRGEN_LGSP.LGSPNode node_g21, int negLevel)
		{
			++negLevel;
			uint prev__candidate_node_g11 = node_g11.lgspFlags & (isMatchedFlag << negLevel);
			node_g11.lgspFlags |= isMatchedFlag << negLevel;
			// When g21 is g11, which myMatch allows, prev for g21 already sees the bit set one
			// line earlier. Restoring g21 before g11 then returns the entry state. With an entry
			// bit of 0: marking g11 sets it, prev for g21 is the bit, restoring g21 keeps it set,
			// and restoring g11 clears it. The reverse order would leave the bit set.
			uint prev__candidate_node_g21 = node_g21.lgspFlags & (isMatchedFlag << negLevel);
			node_g21.lgspFlags |= isMatchedFlag << negLevel;
			for(int idx_ex2 = 0; idx_ex2 < 2; ++idx_ex2)
			{
				GRGEN_LGSP.LGSPEdge edge_ex2 = idx_ex2==0 ? node_g21.lgspInhead : node_g21.lgspOuthead;
				if(edge_ex2 != null)
				{
					GRGEN_LGSP.LGSPEdge head_candidate_ex2 = edge_ex2;
					do
					{
						if(edge_ex2.lgspType.TypeID!=4) { //XDirectionEdge
							continue;
						}
						uint prev__candidate_edge_ex2 = edge_ex2.lgspFlags & (isMatchedFlag << negLevel);
						edge_ex2.lgspFlags |= isMatchedFlag << negLevel;
						// Far end of ex2. For a self-loop on g21 this is g21 itself, which the
						// mark test below rejects.
						GRGEN_LGSP.LGSPNode node_n2 = node_g21==edge_ex2.lgspSource ? edge_ex2.lgspTarget : edge_ex2.lgspSource;
						if((node_n2.lgspFlags & (isMatchedFlag << negLevel))!=0) {
							edge_ex2.lgspFlags = edge_ex2.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_ex2;
							continue;
						}
						for(int idx_ex1 = 0; idx_ex1 < 2; ++idx_ex1)
						{
							GRGEN_LGSP.LGSPEdge edge_ex1 = idx_ex1==0 ? node_g11.lgspInhead : node_g11.lgspOuthead;
							if(edge_ex1 != null)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_ex1 = edge_ex1;
								do
								{
									if(edge_ex1.lgspType.TypeID!=4) { //XDirectionEdge
										continue;
									}
									// ex2 is marked, so ex1 cannot be the same edge, even when it
									// comes from the ring of a node shared with g21.
									if((edge_ex1.lgspFlags & (isMatchedFlag << negLevel))!=0) {
										continue;
									}
									if(((GRGEN_MODEL.IXDirectionEdge)edge_ex1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)edge_ex2).AxisID) {
										continue;
									}
									GRGEN_LGSP.LGSPNode node_n1 = node_g11==edge_ex1.lgspSource ? edge_ex1.lgspTarget : edge_ex1.lgspSource;
									// n1 is rejected only when it is g11 or g21; n2 was never
									// marked, so n1 may be the same node.
									if((node_n1.lgspFlags & (isMatchedFlag << negLevel))!=0 && (node_n1==node_g11 || node_n1==node_g21)) {
										continue;
									}
									// Records the result, then releases ex2, g21 and g11 in
									// reverse order of marking before returning true.
									matched_independent_realignYEdge_idpt_1._node_g11 = node_g11;
									matched_independent_realignYEdge_idpt_1._node_n1 = node_n1;
									matched_independent_realignYEdge_idpt_1._node_g21 = node_g21;
									matched_independent_realignYEdge_idpt_1._node_n2 = node_n2;
									matched_independent_realignYEdge_idpt_1._edge_ex1 = edge_ex1;
									matched_independent_realignYEdge_idpt_1._edge_ex2 = edge_ex2;
									edge_ex2.lgspFlags = edge_ex2.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_ex2;
									node_g21.lgspFlags = node_g21.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g21;
									node_g11.lgspFlags = node_g11.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g11;
									return true;
								}
								while( (edge_ex1 = idx_ex1==0 ? edge_ex1.lgspInNext : edge_ex1.lgspOutNext) != head_candidate_ex1 );
							}
						}
						edge_ex2.lgspFlags = edge_ex2.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_ex2;
					}
					while( (edge_ex2 = idx_ex2==0 ? edge_ex2.lgspInNext : edge_ex2.lgspOutNext) != head_candidate_ex2 );
				}
			}
			// No pair found: release both nodes, g21 first, so that the restore also holds when
			// g21 is g11.
			node_g21.lgspFlags = node_g21.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g21;
			node_g11.lgspFlags = node_g11.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g11;
			return false;
		}

		/// <summary>
		/// Runs the same search as MatchIndependent1, with g12 in place of g11 and g22 in place of
		/// g21, and writes its result into the idpt_2 scratch object. myMatch allows g22 to be g12,
		/// and the same reverse-order restore keeps the flag correct in that case.
		/// </summary>
		private bool MatchIndependent2(GRGEN_LGSP.LGSPNode node_g12, GRGEN_LGSP.LGSPNode node_g22, int negLevel)
		{
			++negLevel;
			uint prev__candidate_node_g12 = node_g12.lgspFlags & (isMatchedFlag << negLevel);
			node_g12.lgspFlags |= isMatchedFlag << negLevel;
			uint prev__candidate_node_g22 = node_g22.lgspFlags & (isMatchedFlag << negLevel);
			node_g22.lgspFlags |= isMatchedFlag << negLevel;
			for(int idx_ex2 = 0; idx_ex2 < 2; ++idx_ex2)
			{
				GRGEN_LGSP.LGSPEdge edge_ex2 = idx_ex2==0 ? node_g22.lgspInhead : node_g22.lgspOuthead;
				if(edge_ex2 != null)
				{
					GRGEN_LGSP.LGSPEdge head_candidate_ex2 = edge_ex2;
					do
					{
						if(edge_ex2.lgspType.TypeID!=4) { //XDirectionEdge
							continue;
						}
						uint prev__candidate_edge_ex2 = edge_ex2.lgspFlags & (isMatchedFlag << negLevel);
						edge_ex2.lgspFlags |= isMatchedFlag << negLevel;
						GRGEN_LGSP.LGSPNode node_n2 = node_g22==edge_ex2.lgspSource ? edge_ex2.lgspTarget : edge_ex2.lgspSource;
						if((node_n2.lgspFlags & (isMatchedFlag << negLevel))!=0) {
							edge_ex2.lgspFlags = edge_ex2.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_ex2;
							continue;
						}
						for(int idx_ex1 = 0; idx_ex1 < 2; ++idx_ex1)
						{
							GRGEN_LGSP.LGSPEdge edge_ex1 = idx_ex1==0 ? node_g12.lgspInhead : node_g12.lgspOuthead;
							if(edge_ex1 != null)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_ex1 = edge_ex1;
								do
								{
									if(edge_ex1.lgspType.TypeID!=4) { //XDirectionEdge
										continue;
									}
									if((edge_ex1.lgspFlags & (isMatchedFlag << negLevel))!=0) {
										continue;
									}
									// The two AxisIDs must be equal here, not negated as they are
									// for y1 and y2.
									if(((GRGEN_MODEL.IXDirectionEdge)edge_ex1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)edge_ex2).AxisID) {
										continue;
									}
									GRGEN_LGSP.LGSPNode node_n1 = node_g12==edge_ex1.lgspSource ? edge_ex1.lgspTarget : edge_ex1.lgspSource;
									if((node_n1.lgspFlags & (isMatchedFlag << negLevel))!=0 && (node_n1==node_g12 || node_n1==node_g22)) {
										continue;
									}
									matched_independent_realignYEdge_idpt_2._node_g12 = node_g12;
									matched_independent_realignYEdge_idpt_2._node_n1 = node_n1;
									matched_independent_realignYEdge_idpt_2._node_g22 = node_g22;
									matched_independent_realignYEdge_idpt_2._node_n2 = node_n2;
									matched_independent_realignYEdge_idpt_2._edge_ex1 = edge_ex1;
									matched_independent_realignYEdge_idpt_2._edge_ex2 = edge_ex2;
									edge_ex2.lgspFlags = edge_ex2.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_ex2;
									node_g22.lgspFlags = node_g22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g22;
									node_g12.lgspFlags = node_g12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g12;
									return true;
								}
								while( (edge_ex1 = idx_ex1==0 ? edge_ex1.lgspInNext : edge_ex1.lgspOutNext) != head_candidate_ex1 );
							}
						}
						edge_ex2.lgspFlags = edge_ex2.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_edge_ex2;
					}
					while( (edge_ex2 = idx_ex2==0 ? edge_ex2.lgspInNext : edge_ex2.lgspOutNext) != head_candidate_ex2 );
				}
			}
			node_g22.lgspFlags = node_g22.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g22;
			node_g12.lgspFlags = node_g12.lgspFlags & ~(isMatchedFlag << negLevel) | prev__candidate_node_g12;
			return false;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Typed entry point. The environment must be an LGSPActionExecutionEnvironment, otherwise
		/// the cast throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches,
			GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, realignYEdge_edge_y1, realignYEdge_var_offset);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_realignYEdge.IMatch_realignYEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Applies Modify to each match in list order, with no new search between them.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge> matches)
		{
			foreach(Rule_realignYEdge.IMatch_realignYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches with a limit of 1 and rewrites the first match. false means no match was found
		/// and Modify was not called.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYEdge_edge_y1, realignYEdge_var_offset);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// A maxMatches of zero or less collects every match, and all matches from this single
		/// search are then rewritten one after another.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, realignYEdge_edge_y1, realignYEdge_var_offset);
			if(matches.Count <= 0) return false;
			foreach(Rule_realignYEdge.IMatch_realignYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Searches and rewrites one match at a time until a search finds none. It returns true
		/// even when the first search already fails, and it ends only when Modify has removed every
		/// occurrence for these arguments.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYEdge_edge_y1, realignYEdge_var_offset);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false, with no rewrite, when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYEdge_edge_y1, realignYEdge_var_offset);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYEdge_edge_y1, realignYEdge_var_offset);
			}
			while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Rewrites one match per round for at most max rounds. Running out of matches in round i
		/// returns i &gt;= min. With min 2 and max 5, two rewrites followed by no match gives i = 2
		/// and true, while a single rewrite gives false. Completing all max rounds returns true,
		/// and so does a max of zero or less.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, realignYEdge_edge_y1, realignYEdge_var_offset);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Untyped entry point: parameters[0] must hold the edge and parameters[1] a boxed double.
		/// Unboxing with (double) throws InvalidCastException for a boxed int or float.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, 
			object[] parameters)
		{
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1]);
		}
		/// <summary>
		/// Always returns the shared empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_realignYEdge.IMatch_realignYEdge)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_realignYEdge.IMatch_realignYEdge>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// This overload has no way to supply the edge and the offset, so it throws instead of
		/// searching.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Returns ReturnArray on success and null when no match was found, so callers tell the two
		/// cases apart by testing for null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv,
				(GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1])) return ReturnArray; else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv,
				(GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1])) return ReturnArray; else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Passes on ApplyStar's result, which is true even when no match existed.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv,
				(GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv,
				(GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// Unpacks the two parameters the same way as the other untyped members and passes on the
		/// typed result.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max,
				(GRGEN_MODEL.IYDirectionEdge)parameters[0], (double)parameters[1]);
		}
	}
}
