/*
 * Finds groups of ten graph elements and hands each group to the rule pattern's Modify. A first
 * type-5 edge must have Wall set and Window clear and must join a node of type 8 or 9 to an
 * exterior node. That exterior node needs a second type-5 edge with the negated AxisID. Elsewhere,
 * another type-5 edge with the same AxisID must form the same shape around a second exterior node.
 * myMatch finds these groups by nested backtracking, marks bound elements with IS_MATCHED so that
 * no element fills two roles, and fills one reused match list. The Match and Apply variants all
 * run through the DynamicMatch delegate and differ only in how many matches they request and how
 * often they call Modify.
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
	/// Action bound to the single Rule_missingNorthSouthWindows instance; it takes no parameters
	/// and yields no return values.
	/// </summary>
	public class Action_missingNorthSouthWindows : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_missingNorthSouthWindows
	{
		/// <summary>
		/// Rule pattern supplying the pattern graph and the Modify step that every apply method
		/// delegates to.
		/// </summary>
		public Rule_missingNorthSouthWindows _rulePattern;

		/// <summary>
		/// Single match list reused by every myMatch call; it is cleared at the start of each
		/// search, so a returned list is overwritten by the next match call on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_missingNorthSouthWindows.Match_missingNorthSouthWindows, Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> matches;

		public Action_missingNorthSouthWindows()
		{
			_rulePattern = Rule_missingNorthSouthWindows.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Routing matching through a delegate lets Match and all apply methods share one
			// search entry point that can be swapped.
			DynamicMatch = myMatch;
			// Empty because the rule returns nothing; successful applications hand back this same
			// array, and failures return null.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_missingNorthSouthWindows.Match_missingNorthSouthWindows, Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern
		{
			get { return _rulePattern; }
		}

		public override string Name
		{
			get { return "missingNorthSouthWindows"; }
		}

		/// <summary>
		/// Shared instance, created when the class is first initialised through the parameterless
		/// constructor.
		/// </summary>
		public static Action_missingNorthSouthWindows Instance { get { return instance; } }
		private static Action_missingNorthSouthWindows instance = new Action_missingNorthSouthWindows();
		/// <summary>
		/// Signature of the search routine: an execution environment plus a match limit, where a
		/// limit of zero or less means no limit.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Searches in a fixed order: yde11, rn11, o1, yde12, rn12, yde21, rn21, o2, yde22, rn22.
		/// Each element is bound from the one before, so failed conditions prune early. Before a
		/// candidate is rejected or its loop ends, the IS_MATCHED bit it had is restored from its
		/// prev__ variable, so the graph's flags are left as they were found.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing the shared list makes each call report only its own matches.
			matches.Clear();
			// Flag bits are shifted by this level; at level 0 the plain IS_MATCHED bit is used.
			int negLevel = 0;
			// Lookup missingNorthSouthWindows_yde11 
			int type_id_candidate_missingNorthSouthWindows_yde11 = 5;
			// The type-5 edge list is circular with the head as sentinel: iteration starts after
			// the head and stops on returning to it, so an empty list yields no candidates.
			for(GRGEN_LGSP.LGSPEdge head_candidate_missingNorthSouthWindows_yde11 = graph.edgesByTypeHeads[type_id_candidate_missingNorthSouthWindows_yde11], candidate_missingNorthSouthWindows_yde11 = head_candidate_missingNorthSouthWindows_yde11.lgspTypeNext; candidate_missingNorthSouthWindows_yde11 != head_candidate_missingNorthSouthWindows_yde11; candidate_missingNorthSouthWindows_yde11 = candidate_missingNorthSouthWindows_yde11.lgspTypeNext)
			{
				// Saves only this edge's current IS_MATCHED bit, then sets it, so later steps
				// cannot bind yde11 again as yde12, yde21 or yde22.
				uint prev__candidate_missingNorthSouthWindows_yde11;
				prev__candidate_missingNorthSouthWindows_yde11 = candidate_missingNorthSouthWindows_yde11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				candidate_missingNorthSouthWindows_yde11.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
				// Condition
				if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_missingNorthSouthWindows_yde11).Wall))
				{
					// Rejecting a candidate after flagging it requires clearing the bit and OR-ing
					// the saved value back before moving on.
					candidate_missingNorthSouthWindows_yde11.lgspFlags = candidate_missingNorthSouthWindows_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde11;
					continue;
				}
				// Condition
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_missingNorthSouthWindows_yde11).Window)
				{
					candidate_missingNorthSouthWindows_yde11.lgspFlags = candidate_missingNorthSouthWindows_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde11;
					continue;
				}
				// Implicit SourceOrTarget missingNorthSouthWindows_rn11 from missingNorthSouthWindows_yde11 
				for(int dir_rn11 = 0; dir_rn11 < 2; ++dir_rn11)
				{
					GRGEN_LGSP.LGSPNode candidate_missingNorthSouthWindows_rn11 = (dir_rn11==0) ? candidate_missingNorthSouthWindows_yde11.lgspSource : candidate_missingNorthSouthWindows_yde11.lgspTarget;
					// Nothing has been flagged for rn11 yet, so a type mismatch can simply skip.
					if(candidate_missingNorthSouthWindows_rn11.lgspType.TypeID!=8 && candidate_missingNorthSouthWindows_rn11.lgspType.TypeID!=9)
					{
						continue;
					}
					uint prev__candidate_missingNorthSouthWindows_rn11;
					prev__candidate_missingNorthSouthWindows_rn11 = candidate_missingNorthSouthWindows_rn11.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_missingNorthSouthWindows_rn11.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Implicit TheOther missingNorthSouthWindows_o1 from missingNorthSouthWindows_yde11 
					GRGEN_LGSP.LGSPNode candidate_missingNorthSouthWindows_o1 = (candidate_missingNorthSouthWindows_rn11==candidate_missingNorthSouthWindows_yde11.lgspSource) ? candidate_missingNorthSouthWindows_yde11.lgspTarget : candidate_missingNorthSouthWindows_yde11.lgspSource;
					// isMyType is indexed by type id and accepts ExteriorNode or any type it marks
					// as compatible.
					if(!GRGEN_MODEL.NodeType_ExteriorNode.isMyType[candidate_missingNorthSouthWindows_o1.lgspType.TypeID])
					{
						candidate_missingNorthSouthWindows_rn11.lgspFlags = candidate_missingNorthSouthWindows_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_rn11;
						continue;
					}
					uint prev__candidate_missingNorthSouthWindows_o1;
					prev__candidate_missingNorthSouthWindows_o1 = candidate_missingNorthSouthWindows_o1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_missingNorthSouthWindows_o1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Extend IncomingOrOutgoing missingNorthSouthWindows_yde12 from missingNorthSouthWindows_o1 
					for(int dir_yde12 = 0; dir_yde12 < 2; ++dir_yde12)
					{
						GRGEN_LGSP.LGSPEdge head_candidate_missingNorthSouthWindows_yde12 = (dir_yde12==0) ? candidate_missingNorthSouthWindows_o1.lgspInhead : candidate_missingNorthSouthWindows_o1.lgspOuthead;
						// A null head means o1 has no edges in that direction.
						if(head_candidate_missingNorthSouthWindows_yde12==null)
							continue;
						GRGEN_LGSP.LGSPEdge candidate_missingNorthSouthWindows_yde12 = head_candidate_missingNorthSouthWindows_yde12;
						do
						{
							// Inside the do-while loop, continue jumps to the loop condition,
							// which advances to the next edge in the ring.
							if(candidate_missingNorthSouthWindows_yde12.lgspType.TypeID!=5)
							{
								continue;
							}
							// Already-flagged edges are skipped; here that rules out yde11 itself.
							if((candidate_missingNorthSouthWindows_yde12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel))
							{
								continue;
							}
							uint prev__candidate_missingNorthSouthWindows_yde12;
							prev__candidate_missingNorthSouthWindows_yde12 = candidate_missingNorthSouthWindows_yde12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							candidate_missingNorthSouthWindows_yde12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							// Condition
							if(((GRGEN_MODEL.IYDirectionEdge)candidate_missingNorthSouthWindows_yde11).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_missingNorthSouthWindows_yde12).AxisID*-1)
							{
								candidate_missingNorthSouthWindows_yde12.lgspFlags = candidate_missingNorthSouthWindows_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde12;
								continue;
							}
							// Implicit TheOther missingNorthSouthWindows_rn12 from missingNorthSouthWindows_yde12 
							GRGEN_LGSP.LGSPNode candidate_missingNorthSouthWindows_rn12 = (candidate_missingNorthSouthWindows_o1==candidate_missingNorthSouthWindows_yde12.lgspSource) ? candidate_missingNorthSouthWindows_yde12.lgspTarget : candidate_missingNorthSouthWindows_yde12.lgspSource;
							if(candidate_missingNorthSouthWindows_rn12.lgspType.TypeID!=8 && candidate_missingNorthSouthWindows_rn12.lgspType.TypeID!=9)
							{
								candidate_missingNorthSouthWindows_yde12.lgspFlags = candidate_missingNorthSouthWindows_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde12;
								continue;
							}
							uint prev__candidate_missingNorthSouthWindows_rn12;
							prev__candidate_missingNorthSouthWindows_rn12 = candidate_missingNorthSouthWindows_rn12.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
							candidate_missingNorthSouthWindows_rn12.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
							// Lookup missingNorthSouthWindows_yde21 
							int type_id_candidate_missingNorthSouthWindows_yde21 = 5;
							for(GRGEN_LGSP.LGSPEdge head_candidate_missingNorthSouthWindows_yde21 = graph.edgesByTypeHeads[type_id_candidate_missingNorthSouthWindows_yde21], candidate_missingNorthSouthWindows_yde21 = head_candidate_missingNorthSouthWindows_yde21.lgspTypeNext; candidate_missingNorthSouthWindows_yde21 != head_candidate_missingNorthSouthWindows_yde21; candidate_missingNorthSouthWindows_yde21 = candidate_missingNorthSouthWindows_yde21.lgspTypeNext)
							{
								// The flag test keeps yde21 distinct from yde11 and yde12.
								if((candidate_missingNorthSouthWindows_yde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel))
								{
									continue;
								}
								uint prev__candidate_missingNorthSouthWindows_yde21;
								prev__candidate_missingNorthSouthWindows_yde21 = candidate_missingNorthSouthWindows_yde21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
								candidate_missingNorthSouthWindows_yde21.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
								// Condition
								if(((GRGEN_MODEL.IYDirectionEdge)candidate_missingNorthSouthWindows_yde11).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_missingNorthSouthWindows_yde21).AxisID)
								{
									candidate_missingNorthSouthWindows_yde21.lgspFlags = candidate_missingNorthSouthWindows_yde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde21;
									continue;
								}
								// Implicit SourceOrTarget missingNorthSouthWindows_rn21 from missingNorthSouthWindows_yde21 
								for(int dir_rn21 = 0; dir_rn21 < 2; ++dir_rn21)
								{
									// rn21 may be either end of yde21, as with rn11.
									GRGEN_LGSP.LGSPNode candidate_missingNorthSouthWindows_rn21 = (dir_rn21==0) ? candidate_missingNorthSouthWindows_yde21.lgspSource : candidate_missingNorthSouthWindows_yde21.lgspTarget;
									if(candidate_missingNorthSouthWindows_rn21.lgspType.TypeID!=8 && candidate_missingNorthSouthWindows_rn21.lgspType.TypeID!=9)
									{
										continue;
									}
									// rn21 must not already be bound, which keeps it apart from
									// rn11, rn12 and o1. It is only checked, not flagged, so there
									// is no saved bit to restore for it.
									if((candidate_missingNorthSouthWindows_rn21.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel))
									{
										continue;
									}
									// Implicit TheOther missingNorthSouthWindows_o2 from missingNorthSouthWindows_yde21 
									GRGEN_LGSP.LGSPNode candidate_missingNorthSouthWindows_o2 = (candidate_missingNorthSouthWindows_rn21==candidate_missingNorthSouthWindows_yde21.lgspSource) ? candidate_missingNorthSouthWindows_yde21.lgspTarget : candidate_missingNorthSouthWindows_yde21.lgspSource;
									if(!GRGEN_MODEL.NodeType_ExteriorNode.isMyType[candidate_missingNorthSouthWindows_o2.lgspType.TypeID])
									{
										continue;
									}
									// The flag test keeps o2 apart from o1; like rn21, o2 is
									// checked but never flagged.
									if((candidate_missingNorthSouthWindows_o2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel))
									{
										continue;
									}
									// Extend IncomingOrOutgoing missingNorthSouthWindows_yde22 from missingNorthSouthWindows_o2 
									for(int dir_yde22 = 0; dir_yde22 < 2; ++dir_yde22)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_missingNorthSouthWindows_yde22 = (dir_yde22==0) ? candidate_missingNorthSouthWindows_o2.lgspInhead : candidate_missingNorthSouthWindows_o2.lgspOuthead;
										if(head_candidate_missingNorthSouthWindows_yde22==null)
											continue;
										GRGEN_LGSP.LGSPEdge candidate_missingNorthSouthWindows_yde22 = head_candidate_missingNorthSouthWindows_yde22;
										do
										{
											if(candidate_missingNorthSouthWindows_yde22.lgspType.TypeID!=5)
											{
												continue;
											}
											// Flagged edges are excluded, so yde22 differs from
											// yde11, yde12 and yde21; yde22 itself is never
											// flagged.
											if((candidate_missingNorthSouthWindows_yde22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel))
											{
												continue;
											}
											// Condition
											if(((GRGEN_MODEL.IYDirectionEdge)candidate_missingNorthSouthWindows_yde21).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_missingNorthSouthWindows_yde22).AxisID*-1)
											{
												continue;
											}
											// Implicit TheOther missingNorthSouthWindows_rn22 from missingNorthSouthWindows_yde22 
											GRGEN_LGSP.LGSPNode candidate_missingNorthSouthWindows_rn22 = (candidate_missingNorthSouthWindows_o2==candidate_missingNorthSouthWindows_yde22.lgspSource) ? candidate_missingNorthSouthWindows_yde22.lgspTarget : candidate_missingNorthSouthWindows_yde22.lgspSource;
											if(candidate_missingNorthSouthWindows_rn22.lgspType.TypeID!=8 && candidate_missingNorthSouthWindows_rn22.lgspType.TypeID!=9)
											{
												continue;
											}
											// rn22 is rejected only if it is flagged and is one of
											// rn11 or rn12.
											if((candidate_missingNorthSouthWindows_rn22.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel))==((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)
												&& (candidate_missingNorthSouthWindows_rn22==candidate_missingNorthSouthWindows_rn11
													|| candidate_missingNorthSouthWindows_rn22==candidate_missingNorthSouthWindows_rn12)
												)
											{
												continue;
											}
											// A slot is filled in place and then committed with
											// PositionWasFilledFixIt, so match objects are reused
											// across calls.
											Rule_missingNorthSouthWindows.Match_missingNorthSouthWindows match = matches.GetNextUnfilledPosition();
											match._node_o1 = candidate_missingNorthSouthWindows_o1;
											match._node_rn11 = candidate_missingNorthSouthWindows_rn11;
											match._node_rn12 = candidate_missingNorthSouthWindows_rn12;
											match._node_o2 = candidate_missingNorthSouthWindows_o2;
											match._node_rn21 = candidate_missingNorthSouthWindows_rn21;
											match._node_rn22 = candidate_missingNorthSouthWindows_rn22;
											match._edge_yde11 = candidate_missingNorthSouthWindows_yde11;
											match._edge_yde12 = candidate_missingNorthSouthWindows_yde12;
											match._edge_yde21 = candidate_missingNorthSouthWindows_yde21;
											match._edge_yde22 = candidate_missingNorthSouthWindows_yde22;
											matches.PositionWasFilledFixIt();
											// if enough matches were found, we leave
											if(maxMatches > 0 && matches.Count >= maxMatches)
											{
												// Before returning early, the incidence rings of o2
												// and o1 and the graph's type list are repositioned
												// at the matched edges yde22, yde21, yde12 and
												// yde11.
												if(dir_yde22==0) { candidate_missingNorthSouthWindows_o2.MoveInHeadAfter(candidate_missingNorthSouthWindows_yde22); } else { candidate_missingNorthSouthWindows_o2.MoveOutHeadAfter(candidate_missingNorthSouthWindows_yde22); }
												graph.MoveHeadAfter(candidate_missingNorthSouthWindows_yde21);
												if(dir_yde12==0) { candidate_missingNorthSouthWindows_o1.MoveInHeadAfter(candidate_missingNorthSouthWindows_yde12); } else { candidate_missingNorthSouthWindows_o1.MoveOutHeadAfter(candidate_missingNorthSouthWindows_yde12); }
												graph.MoveHeadAfter(candidate_missingNorthSouthWindows_yde11);
												// The return skips the normal unwinding, so every
												// flag set so far is restored here in reverse order
												// of setting: yde21, rn12, yde12, o1, rn11, yde11.
												candidate_missingNorthSouthWindows_yde21.lgspFlags = candidate_missingNorthSouthWindows_yde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde21;
												candidate_missingNorthSouthWindows_rn12.lgspFlags = candidate_missingNorthSouthWindows_rn12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_rn12;
												candidate_missingNorthSouthWindows_yde12.lgspFlags = candidate_missingNorthSouthWindows_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde12;
												candidate_missingNorthSouthWindows_o1.lgspFlags = candidate_missingNorthSouthWindows_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_o1;
												candidate_missingNorthSouthWindows_rn11.lgspFlags = candidate_missingNorthSouthWindows_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_rn11;
												candidate_missingNorthSouthWindows_yde11.lgspFlags = candidate_missingNorthSouthWindows_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde11;
												return matches;
											}
										}
										while( (dir_yde22==0 ? candidate_missingNorthSouthWindows_yde22 = candidate_missingNorthSouthWindows_yde22.lgspInNext : candidate_missingNorthSouthWindows_yde22 = candidate_missingNorthSouthWindows_yde22.lgspOutNext) != head_candidate_missingNorthSouthWindows_yde22 );
									}
								}
								// All yde21 candidates for this yde12 are done, so its bit is
								// released before the next yde12 is tried.
								candidate_missingNorthSouthWindows_yde21.lgspFlags = candidate_missingNorthSouthWindows_yde21.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde21;
							}
							// rn12 and yde12 are released together because each yde12 binds
							// exactly one rn12.
							candidate_missingNorthSouthWindows_rn12.lgspFlags = candidate_missingNorthSouthWindows_rn12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_rn12;
							candidate_missingNorthSouthWindows_yde12.lgspFlags = candidate_missingNorthSouthWindows_yde12.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde12;
						}
						while( (dir_yde12==0 ? candidate_missingNorthSouthWindows_yde12 = candidate_missingNorthSouthWindows_yde12.lgspInNext : candidate_missingNorthSouthWindows_yde12 = candidate_missingNorthSouthWindows_yde12.lgspOutNext) != head_candidate_missingNorthSouthWindows_yde12 );
					}
					// o1 and rn11 are released once every yde12 around o1 has been tried.
					candidate_missingNorthSouthWindows_o1.lgspFlags = candidate_missingNorthSouthWindows_o1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_o1;
					candidate_missingNorthSouthWindows_rn11.lgspFlags = candidate_missingNorthSouthWindows_rn11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_rn11;
				}
				// Last release in the search; after it, yde11's flags match their state before the
				// call.
				candidate_missingNorthSouthWindows_yde11.lgspFlags = candidate_missingNorthSouthWindows_yde11.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_missingNorthSouthWindows_yde11;
			}
			// Returns all matches found when the limit was not reached, or an empty list if the
			// graph has none.
			return matches;
		}
        public GRGEN_LIBGR.IRulePattern RulePattern
        {
            get { return _rulePattern; }
        }

		/// <summary>
		/// Casts the environment to the LGSP environment; any other implementation makes the cast
		/// throw.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		/// <summary>
		/// Applies the rule's rewrite to one match found earlier.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Modifies each match in the order the list holds them.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> matches)
		{
			foreach(Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Requests at most one match, rewrites it, and reports whether a match existed.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Finds up to maxMatches matches (all of them when maxMatches is zero or less) before
		/// rewriting any of them, then rewrites each in turn.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Rematches from the start after every rewrite and returns true when no match remains,
		/// including when there was none at all.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false if not even the first match exists.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times and succeeds if matches ran out only after at least min
		/// applications. For example, with min 2 and max 5, running out after 3 rewrites returns 3
		/// &gt;= 2, which is true; with max 0, nothing is matched and the result is true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i=0; i<max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The parameters are ignored because the rule takes none.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}

		/// <summary>
		/// Untyped entry: casts the match to this rule's match interface and returns the empty
		/// result array.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows)match);
			return ReturnArray;
		}

		/// <summary>
		/// Untyped entry: casts the list to this rule's exact match list type before modifying each
		/// element.
		/// </summary>
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_missingNorthSouthWindows.IMatch_missingNorthSouthWindows>)matches);
			return ReturnArray;
		}

        /// <summary>
        /// Maps success to the empty return array and failure to null.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            if (Apply(actionEnv))
                return ReturnArray;
            else
                return null;
        }
        /// <summary>
        /// Parameters are ignored; same result mapping as the parameterless overload.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if (Apply(actionEnv))
                return ReturnArray;
            else
                return null;
        }
        /// <summary>
        /// Returns null when no match was found, otherwise the empty return array.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            if (ApplyAll(maxMatches, actionEnv))
                return ReturnArray;
            else
                return null;
        }
        /// <summary>
        /// Parameters are ignored; behaves like the overload above.
        /// </summary>
        object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            if (ApplyAll(maxMatches, actionEnv))
                return ReturnArray;
            else
                return null;
        }
        /// <summary>
        /// Interface forwarding to the typed ApplyStar.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            return ApplyStar(actionEnv);
        }
        /// <summary>
        /// Parameters are ignored.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyStar(actionEnv);
        }
        /// <summary>
        /// Interface forwarding to the typed ApplyPlus.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
            return ApplyPlus(actionEnv);
        }
        /// <summary>
        /// Parameters are ignored.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
            return ApplyPlus(actionEnv);
        }
        /// <summary>
        /// Interface forwarding to the typed ApplyMinMax with the same bounds.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
        {
            return ApplyMinMax(actionEnv, min, max);
        }
        /// <summary>
        /// Parameters are ignored; the min and max bounds are passed through unchanged.
        /// </summary>
        bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
        {
            return ApplyMinMax(actionEnv, min, max);
        }
	}
}
