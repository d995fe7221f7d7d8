/*
 * Finds matches of the collapseYEdge rule that start from a given edge and offers the usual ways
 * to apply the rule: once, for all matches, repeatedly, or a bounded number of times. myMatch
 * walks outward from the given edge to a second edge of the same type ID with the opposite AxisID.
 * It then checks two independent side patterns and pairs the result with every status node in the
 * LAYOUT state. Matching marks elements with per-space IS_MATCHED flag bits and restores them
 * before it returns. Every Apply variant calls the matcher through DynamicMatch and hands the
 * matches to the rule pattern's Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action object for the collapseYEdge rule; one shared instance is exposed through Instance,
	/// and it keeps mutable matching state, so concurrent matching on the same instance would
	/// interfere.
	/// </summary>
	public class Action_collapseYEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_collapseYEdge
	{
		public Rule_collapseYEdge _rulePattern;
		/// <summary>
		/// Single result list reused by every call of myMatch; it is cleared at the start of each
		/// call, so a returned match set stays valid only until the next match on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_collapseYEdge.Match_collapseYEdge, Rule_collapseYEdge.IMatch_collapseYEdge> matches;
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1);
		/// <summary>
		/// Entry point used by every Match and Apply method; the constructor points it at myMatch.
		/// </summary>
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Scratch objects filled while searching the independent side patterns; when a full match
		/// is stored, the filled object goes to that match and a fresh one takes its place.
		/// </summary>
		private Rule_collapseYEdge.Match_collapseYEdge_idpt_0 matched_independent_collapseYEdge_idpt_0 = new Rule_collapseYEdge.Match_collapseYEdge_idpt_0();
		private Rule_collapseYEdge.Match_collapseYEdge_idpt_1 matched_independent_collapseYEdge_idpt_1 = new Rule_collapseYEdge.Match_collapseYEdge_idpt_1();

		/// <summary>
		/// Wires the action to the rule's pattern graph, sets the matcher delegate and creates the
		/// match list bound to this action.
		/// </summary>
		public Action_collapseYEdge()
		{
			_rulePattern = Rule_collapseYEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty because the rule yields no values; the object[] overloads return this array to
			// signal success.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_collapseYEdge.Match_collapseYEdge, Rule_collapseYEdge.IMatch_collapseYEdge>(this);
		}


		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "collapseYEdge"; } }
		private static Action_collapseYEdge instance = new Action_collapseYEdge();
		public static Action_collapseYEdge Instance { get { return instance; } }
		/// <summary>
		/// Searches for at most maxMatches matches anchored at the given edge, with zero or a
		/// negative limit meaning no limit, and returns the shared list. Every flag it sets is
		/// saved first and restored on each exit path.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1)
		{
			// The environment's graph must be an LGSPGraph; otherwise the cast throws
			// InvalidCastException.
			GRGEN_LGSP.LGSPGraph graph = (GRGEN_LGSP.LGSPGraph)actionEnv.graph;

			matches.Clear();
			// isoSpace picks which IS_MATCHED bit is used; the independent subpatterns run one
			// space higher so only elements marked there count as used.
			int isoSpace = 0;

			GRGEN_LGSP.LGSPEdge edge_y1;
			edge_y1 = (GRGEN_LGSP.LGSPEdge)collapseYEdge_edge_y1;
			// Only an edge whose type ID is exactly 5 can start a match; any other edge yields an
			// empty list.
			if(edge_y1.lgspType.TypeID!=5) {
				return matches;
			}
			// Saves the edge's old matched bit and then sets it, so the search for the second edge
			// at the same type skips y1 itself.
			uint collapseYEdge_y1_flags = edge_y1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
			edge_y1.lgspFlags = edge_y1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
			// Tries both orientations of y1: for an edge from A to B, the first pass takes g12 = A
			// and g11 = B, and the second pass swaps them.
			for(int i=0;i<2;i++)
			{
				GRGEN_LGSP.LGSPNode node_g12;
				node_g12 = i==0 ? edge_y1.lgspSource : edge_y1.lgspTarget;
				// Both endpoints must have type ID 8 or 9; a candidate failing this is skipped
				// without having been marked.
				if(node_g12.lgspType.TypeID!=8 && node_g12.lgspType.TypeID!=9) {
					continue;
				}
				uint collapseYEdge_g12_flags = node_g12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
				node_g12.lgspFlags = node_g12.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
				GRGEN_LGSP.LGSPNode node_g11;
				// g11 is the other endpoint of y1; on a self-loop it equals g12, which is already
				// marked, so the check below rejects it.
				node_g11 = edge_y1.lgspSource==node_g12 ? edge_y1.lgspTarget : edge_y1.lgspSource;
				if(node_g11.lgspType.TypeID!=8 && node_g11.lgspType.TypeID!=9) {
					// Undoes g12's mark before skipping, because this orientation is abandoned.
					node_g12.lgspFlags = (node_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g12_flags;
					continue;
				}
				if((node_g11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) { 
					node_g12.lgspFlags = (node_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g12_flags;
					continue;
				}
				uint collapseYEdge_g11_flags = node_g11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
				node_g11.lgspFlags = node_g11.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
				int type_id_candidate_y2 = 5;
				// Walks the circular list of all edges with type ID 5; the head is a sentinel, so
				// iteration starts at its successor and stops on return to it.
				for(GRGEN_LGSP.LGSPEdge head_candidate_y2 = graph.edgesByTypeHeads[type_id_candidate_y2], candidate_y2 = head_candidate_y2.lgspTypeNext; candidate_y2 != head_candidate_y2; candidate_y2 = candidate_y2.lgspTypeNext)
				{
					if((candidate_y2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) {
						continue;
					}
					// The two edges must have opposite axes; for example, y1 with AxisID 3 pairs
					// only with a y2 whose AxisID is -3.
					if(((GRGEN_MODEL.IYDirectionEdge)edge_y1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_y2).AxisID * -1) {
						continue;
					}
					// As with y1, both endpoints of y2 are tried as g22.
					for(int j=0;j<2;j++)
					{
						GRGEN_LGSP.LGSPNode node_g22;
						node_g22 = j==0 ? candidate_y2.lgspSource : candidate_y2.lgspTarget;
						if(node_g22.lgspType.TypeID!=8 && node_g22.lgspType.TypeID!=9) {
							continue;
						}
						// A g22 already marked is rejected only when it is g11, so g22 may
						// coincide with g12.
						if((node_g22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0 && node_g22==node_g11) {
							continue;
						}
						uint collapseYEdge_g22_flags = node_g22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						node_g22.lgspFlags = node_g22.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						// Enters the next isomorphy space for the independent pattern idpt_1,
						// where only g12 and g22 start out marked.
						isoSpace++;
						uint collapseYEdge_idpt_1_g12_flags = node_g12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						node_g12.lgspFlags = node_g12.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						uint collapseYEdge_idpt_1_g22_flags = node_g22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						node_g22.lgspFlags = node_g22.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						bool found_idpt_1 = false;
						// directionRun 0 walks g22's incoming edges and 1 its outgoing edges; each
						// list is circular and ends when the walk returns to its head.
						for(int directionRun = 0; directionRun < 2 && !found_idpt_1; ++directionRun) {
							GRGEN_LGSP.LGSPEdge head_candidate_ex2 = directionRun==0 ? node_g22.lgspInhead : node_g22.lgspOuthead;
							if(head_candidate_ex2 != null)
							{
								GRGEN_LGSP.LGSPEdge candidate_ex2 = head_candidate_ex2;
								do
								{
									if(candidate_ex2.lgspType.TypeID!=4) {
										// Inside the do-while, continue jumps to the loop
										// condition, so the walk still advances to the next edge.
										continue;
									}
									uint collapseYEdge_idpt_1_ex2_flags = candidate_ex2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
									// ex2 is marked so that ex1 cannot be the same edge.
									candidate_ex2.lgspFlags = candidate_ex2.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
									GRGEN_LGSP.LGSPNode node_n2;
									node_n2 = node_g22==candidate_ex2.lgspSource ? candidate_ex2.lgspTarget : candidate_ex2.lgspSource;
									// n2, the far end of ex2, must be unmarked in this space; this
									// excludes g12 and g22 and therefore a self-loop on g22.
									if((node_n2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) {
										candidate_ex2.lgspFlags = (candidate_ex2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_idpt_1_ex2_flags;
										continue;
									}
									for(int directionRun2 = 0; directionRun2 < 2 && !found_idpt_1; ++directionRun2) {
										GRGEN_LGSP.LGSPEdge head_candidate_ex1 = directionRun2==0 ? node_g12.lgspInhead : node_g12.lgspOuthead;
										if(head_candidate_ex1 != null)
										{
											GRGEN_LGSP.LGSPEdge candidate_ex1 = head_candidate_ex1;
											do
											{
												if(candidate_ex1.lgspType.TypeID!=4) {
													continue;
												}
												if((candidate_ex1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) { 
													continue;
												}
												// ex1 must lie on the same axis as ex2; the two
												// AxisID values are compared for equality.
												if(((GRGEN_MODEL.IXDirectionEdge)candidate_ex1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_ex2).AxisID) { 
													continue;
												}
												GRGEN_LGSP.LGSPNode node_n1;
												node_n1 = node_g12==candidate_ex1.lgspSource ? candidate_ex1.lgspTarget : candidate_ex1.lgspSource;
												// n1 is rejected only if it is g12 or g22; other
												// marked nodes such as ex2's far end n2 are allowed.
												if((node_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0 && (node_n1==node_g12 || node_n1==node_g22)) { 
													continue;
												}
												// The first witness found is stored, and
												// found_idpt_1 stops every enclosing loop, because
												// the side pattern only has to exist once.
												matched_independent_collapseYEdge_idpt_1._node_g12 = node_g12;
												matched_independent_collapseYEdge_idpt_1._node_n1 = node_n1;
												matched_independent_collapseYEdge_idpt_1._node_g22 = node_g22;
												matched_independent_collapseYEdge_idpt_1._node_n2 = node_n2;
												matched_independent_collapseYEdge_idpt_1._edge_ex1 = candidate_ex1;
												matched_independent_collapseYEdge_idpt_1._edge_ex2 = candidate_ex2;
												found_idpt_1 = true;
												break;
											}
											while( (directionRun2==0 ? candidate_ex1 = candidate_ex1.lgspInNext : candidate_ex1 = candidate_ex1.lgspOutNext) != head_candidate_ex1 );
										}
									}
									// Restores ex2's flag before leaving or advancing, whether or
									// not a witness was found.
									candidate_ex2.lgspFlags = (candidate_ex2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_idpt_1_ex2_flags;
									if(found_idpt_1) {
										break;
									}
								}
								while( (directionRun==0 ? candidate_ex2 = candidate_ex2.lgspInNext : candidate_ex2 = candidate_ex2.lgspOutNext) != head_candidate_ex2 );
							}
						}
						// Leaves the inner space in the reverse order of entering it, then drops
						// back to the outer space.
						node_g22.lgspFlags = (node_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_idpt_1_g22_flags;
						node_g12.lgspFlags = (node_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_idpt_1_g12_flags;
						isoSpace--;
						// Without an idpt_1 witness this g22 choice fails, so its outer mark is
						// undone.
						if(!found_idpt_1) {
							node_g22.lgspFlags = (node_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g22_flags;
							continue;
						}
						GRGEN_LGSP.LGSPNode node_g21;
						// g21 is the other end of y2 from g22 and must again have type ID 8 or 9.
						node_g21 = candidate_y2.lgspSource==node_g22 ? candidate_y2.lgspTarget : candidate_y2.lgspSource;
						if(node_g21.lgspType.TypeID!=8 && node_g21.lgspType.TypeID!=9) {
							node_g22.lgspFlags = (node_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g22_flags;
							continue;
						}
						// A marked g21 is rejected only when it equals g12 or g22; a g21 equal to
						// g11 passes this test.
						if((node_g21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) {
							if(node_g21==node_g12 || node_g21==node_g22) { 
								node_g22.lgspFlags = (node_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g22_flags;
								continue;
							}
						} 
						// Second independent pattern idpt_0, searched like idpt_1 but around g11
						// and g21 instead of g12 and g22.
						isoSpace++;
						uint collapseYEdge_idpt_0_g11_flags = node_g11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						node_g11.lgspFlags = node_g11.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						uint collapseYEdge_idpt_0_g21_flags = node_g21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						node_g21.lgspFlags = node_g21.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
						bool found_idpt_0 = false;
						for(int directionRun = 0; directionRun < 2 && !found_idpt_0; ++directionRun) {
							GRGEN_LGSP.LGSPEdge head_candidate_ex2 = directionRun==0 ? node_g21.lgspInhead : node_g21.lgspOuthead;
							if(head_candidate_ex2 != null)
							{
								GRGEN_LGSP.LGSPEdge candidate_ex2 = head_candidate_ex2;
								do
								{
									if(candidate_ex2.lgspType.TypeID!=4) {
										continue;
									}
									uint collapseYEdge_idpt_0_ex2_flags = candidate_ex2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
									candidate_ex2.lgspFlags = candidate_ex2.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
									GRGEN_LGSP.LGSPNode node_n2;
									node_n2 = node_g21==candidate_ex2.lgspSource ? candidate_ex2.lgspTarget : candidate_ex2.lgspSource;
									if((node_n2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) {
										candidate_ex2.lgspFlags = (candidate_ex2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_idpt_0_ex2_flags;
										continue;
									}
									for(int directionRun2 = 0; directionRun2 < 2 && !found_idpt_0; ++directionRun2) {
										GRGEN_LGSP.LGSPEdge head_candidate_ex1 = directionRun2==0 ? node_g11.lgspInhead : node_g11.lgspOuthead;
										if(head_candidate_ex1 != null)
										{
											GRGEN_LGSP.LGSPEdge candidate_ex1 = head_candidate_ex1;
											do
											{
												if(candidate_ex1.lgspType.TypeID!=4) {
													continue;
												}
												if((candidate_ex1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) { 
													continue;
												}
												if(((GRGEN_MODEL.IXDirectionEdge)candidate_ex1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_ex2).AxisID) { 
													continue;
												}
												GRGEN_LGSP.LGSPNode node_n1;
												node_n1 = node_g11==candidate_ex1.lgspSource ? candidate_ex1.lgspTarget : candidate_ex1.lgspSource;
												if((node_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0 && (node_n1==node_g11 || node_n1==node_g21)) { 
													continue;
												}
												matched_independent_collapseYEdge_idpt_0._node_g11 = node_g11;
												matched_independent_collapseYEdge_idpt_0._node_n1 = node_n1;
												matched_independent_collapseYEdge_idpt_0._node_g21 = node_g21;
												matched_independent_collapseYEdge_idpt_0._node_n2 = node_n2;
												matched_independent_collapseYEdge_idpt_0._edge_ex1 = candidate_ex1;
												matched_independent_collapseYEdge_idpt_0._edge_ex2 = candidate_ex2;
												found_idpt_0 = true;
												break;
											}
											while( (directionRun2==0 ? candidate_ex1 = candidate_ex1.lgspInNext : candidate_ex1 = candidate_ex1.lgspOutNext) != head_candidate_ex1 );
										}
									}
									candidate_ex2.lgspFlags = (candidate_ex2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_idpt_0_ex2_flags;
									if(found_idpt_0) {
										break;
									}
								}
								while( (directionRun==0 ? candidate_ex2 = candidate_ex2.lgspInNext : candidate_ex2 = candidate_ex2.lgspOutNext) != head_candidate_ex2 );
							}
						}
						node_g21.lgspFlags = (node_g21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_idpt_0_g21_flags;
						node_g11.lgspFlags = (node_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_idpt_0_g11_flags;
						isoSpace--;
						// Without an idpt_0 witness this g22 choice fails and its mark is undone.
						if(!found_idpt_0) {
							node_g22.lgspFlags = (node_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g22_flags;
							continue;
						}
						int type_id_candidate_s = 1;
						// Every node of type ID 1 whose State is LAYOUT yields its own match with
						// the same graph elements. For example, two such nodes produce two matches
						// that differ only in the node stored as s.
						for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
						{
							if( !((GRGEN_MODEL.IStatusNode)candidate_s).State.Equals(GRGEN_MODEL.ENUM_States.LAYOUT) ) { 
								continue;
							}
							// Takes a free slot in the list; it is counted only after
							// PositionWasFilledFixIt.
							Rule_collapseYEdge.Match_collapseYEdge match = matches.GetNextUnfilledPosition();
							Rule_collapseYEdge.Match_collapseYEdge_idpt_0 matched_independent_collapseYEdge_idpt_0_saved = matched_independent_collapseYEdge_idpt_0;
							Rule_collapseYEdge.Match_collapseYEdge_idpt_1 matched_independent_collapseYEdge_idpt_1_saved = matched_independent_collapseYEdge_idpt_1;
							match._node_g11 = node_g11;
							match._node_g12 = node_g12;
							match._node_g21 = node_g21;
							match._node_g22 = node_g22;
							match._node_s = candidate_s;
							match._edge_y1 = edge_y1;
							match._edge_y2 = candidate_y2;
							match._idpt_0 = matched_independent_collapseYEdge_idpt_0_saved;
							// The filled witness now belongs to this match, so a new scratch
							// object built from it replaces the field before later searches write
							// to it.
							matched_independent_collapseYEdge_idpt_0 = new Rule_collapseYEdge.Match_collapseYEdge_idpt_0(matched_independent_collapseYEdge_idpt_0);
							match._idpt_0.SetMatchOfEnclosingPattern(match);
							match._idpt_1 = matched_independent_collapseYEdge_idpt_1_saved;
							matched_independent_collapseYEdge_idpt_1 = new Rule_collapseYEdge.Match_collapseYEdge_idpt_1(matched_independent_collapseYEdge_idpt_1);
							match._idpt_1.SetMatchOfEnclosingPattern(match);
							matches.PositionWasFilledFixIt();
							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// On this early exit, candidate_s and candidate_y2 are passed to
								// graph.MoveHeadAfter before any flags are restored.
								graph.MoveHeadAfter(candidate_s);
								graph.MoveHeadAfter(candidate_y2);
								// Restores every mark still set in space 0 before returning: g22,
								// g11, g12 and y1.
								node_g22.lgspFlags = (node_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g22_flags;
								node_g11.lgspFlags = (node_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g11_flags;
								node_g12.lgspFlags = (node_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g12_flags;
								edge_y1.lgspFlags = (edge_y1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_y1_flags;
								return matches;
							}
						}
						node_g22.lgspFlags = (node_g22.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g22_flags;
					}
				}
				// After all y2 candidates for this orientation, g11 and g12 are unmarked before
				// the second orientation is tried.
				node_g11.lgspFlags = (node_g11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g11_flags;
				node_g12.lgspFlags = (node_g12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_g12_flags;
			}
			// Normal exit: y1's mark is undone and the list holds every match found, possibly
			// none.
			edge_y1.lgspFlags = (edge_y1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | collapseYEdge_y1_flags;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Typed entry point; the environment must be an LGSPActionExecutionEnvironment, or the
		/// cast throws.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, collapseYEdge_edge_y1);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapseYEdge.IMatch_collapseYEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Applies the rule to each match in turn using the given list; it does not match again
		/// between rewrites.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> matches)
		{
			foreach(Rule_collapseYEdge.IMatch_collapseYEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for one match and rewrites it; returns false and changes nothing when there is
		/// none.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYEdge_edge_y1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}

		/// <summary>
		/// Collects up to maxMatches matches first and then rewrites each one; returns false only
		/// when none were found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, collapseYEdge_edge_y1);
			if(matches.Count <= 0) return false;
			foreach(Rule_collapseYEdge.IMatch_collapseYEdge curMatch in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, curMatch);
			}
			return true;
		}

		/// <summary>
		/// Matches and rewrites one match at a time until no match remains; it always returns true,
		/// including when zero rewrites happened.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYEdge_edge_y1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}

		/// <summary>
		/// Like ApplyStar, but returns false when not even the first match exists.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYEdge_edge_y1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				// Matching again clears the shared list; the previous match was already passed to
				// Modify.
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYEdge_edge_y1);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// Performs up to max rewrites. If matches run out after i rewrites, the result is i &gt;=
		/// min; with min 2 and max 5, running out after 3 returns true and after 1 returns false.
		/// Reaching max returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1)
		{
			for(int i=0; i<max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, collapseYEdge_edge_y1);
				if(matches.Count <= 0) return i >= min; 
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Untyped entry point; parameters[0] must be the starting edge as an IYDirectionEdge.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_collapseYEdge.IMatch_collapseYEdge)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// This action needs its edge parameter, so the parameterless IAction overloads throw
		/// unconditionally.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Returns the empty result array on success and null when no match was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0]))
				return ReturnArray;
			else
				return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Same success convention as Apply: the empty array when something was rewritten, null
		/// when nothing matched.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0]))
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
			return ApplyStar(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// Forwards to the typed ApplyMinMax with the edge taken from parameters[0].
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
	}
}
