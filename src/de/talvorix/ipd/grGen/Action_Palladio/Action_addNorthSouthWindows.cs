/*
 * Searches the host graph for matches of the addNorthSouthWindows pattern, starting from a
 * Y-direction edge the caller passes in, and hands each chosen match to the rule's Modify for
 * rewriting. myMatch is reached through the DynamicMatch delegate. It walks from the start edge to
 * an OrientationNode or PorticoNode and on to an edge with the opposite axis. It then scans every
 * edge of the same type for a second such pair, and every status node in the OPENINGS state. Each
 * full combination goes into one matches list that is reused on every call. The Match, Modify and
 * Apply families all route through DynamicMatch, and the object[] interface forms take the edge
 * from parameters[0].
 */
using System;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.libGr;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Representation of the Palladio action addNorthSouthWindows
	/// </summary>
	public class Action_addNorthSouthWindows : de.talvorix.ipd.grGen.lgsp.LGSPAction, de.talvorix.ipd.grGen.libGr.IAction, IAction_addNorthSouthWindows
	{
	    /// <summary>
	    /// Rule object whose pattern graph this action matches and whose Modify performs every
	    /// rewrite in this class; it is set once, by the constructor.
	    /// </summary>
	    public Rule_addNorthSouthWindows _rulePattern;

		public Action_addNorthSouthWindows()
		{
	        _rulePattern = Rule_addNorthSouthWindows.Instance;
			// The pattern graph comes from the same rule object, so the matcher and the rewrite
			// refer to one pattern.
			patternGraph = _rulePattern.patternGraph;
			// Every Match and Apply form below calls through this public delegate, so assigning a
			// different matcher to DynamicMatch changes all of them at once.
			DynamicMatch = new MatchInvoker(myMatch);
			// Empty because the rule returns no values; Modify and the successful interface Apply
			// forms hand out this same array, while a failed interface Apply returns null instead.
			ReturnArray = new object[0];
			// One list per action object, reused by every myMatch call, so a returned result stays
			// valid only until the next match on this action.
			matches = new de.talvorix.ipd.grGen.lgsp.LGSPMatchesList<Rule_addNorthSouthWindows.Match_addNorthSouthWindows, Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows>(this);
		}

        public override de.talvorix.ipd.grGen.lgsp.LGSPRulePattern rulePattern { get { return _rulePattern; } }
        public override string Name { get { return "addNorthSouthWindows"; } }
        /// <summary>
        /// Returns the object built by the static initializer of instance; the constructor is
        /// public, so other objects can exist, each with its own matches list.
        /// </summary>
        public static Action_addNorthSouthWindows Instance { get { return instance; } }
        
		/// <summary>
		/// Delegate type for the dynamic Match() method
		/// </summary>
		public delegate IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> MatchInvoker(LGSPActionExecutionEnvironment actionEnv, int maxMatches, Model_Palladio.IYDirectionEdge addNorthSouthWindows_edge_yde11);

		/// <summary>
		/// the single instance of this action
		/// </summary>
		private static Action_addNorthSouthWindows instance = new Action_addNorthSouthWindows();
        
		/// <summary>
		/// the currently available matches of this pattern
		/// </summary>
		private de.talvorix.ipd.grGen.lgsp.LGSPMatchesList<Rule_addNorthSouthWindows.Match_addNorthSouthWindows, Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> matches;
        
		/// <summary>
		/// delegate of type MatchInvoker used to invoke the dynamic matching method
		/// </summary>
		public MatchInvoker DynamicMatch;

        
		/// <summary>
		/// a pattern matching method of the addNorthSouthWindows pattern
		/// </summary>
		public IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> myMatch(LGSPActionExecutionEnvironment actionEnv, int maxMatches, Model_Palladio.IYDirectionEdge addNorthSouthWindows_edge_yde11)
		{
			LGSPGraph graph = actionEnv.graph;
			// Discards whatever the previous call on this action left in the shared list.
			matches.Clear();

			// negLevel stays 0, so each shift below leaves IS_MATCHED unshifted; every picked
			// element is marked with that bit so it cannot be picked twice, and each mark is
			// undone on the way back out.
			int negLevel = 0;
			LGSPEdge edge_addNorthSouthWindows_edge_yde11 = (LGSPEdge)addNorthSouthWindows_edge_yde11;
			// Any edge whose type ID is not 5 ends the search at once with an empty list.
			if(edge_addNorthSouthWindows_edge_yde11.lgspType.TypeID!=5) { // edge_addNorthSouthWindows_edge_yde11 is YDirectionEdge
				return matches;
			}
			uint prev__candidate_edge_addNorthSouthWindows_edge_yde11;
			// Saves only the IS_MATCHED bit before setting it; every restore below computes (flags
			// & ~bit) | saved, which puts that bit back as it was and leaves all other flag bits
			// untouched.
			prev__candidate_edge_addNorthSouthWindows_edge_yde11 = edge_addNorthSouthWindows_edge_yde11.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
			// The start edge qualifies only if Wall is true and Window is false; either failed
			// test restores its mark and returns the empty list.
			edge_addNorthSouthWindows_edge_yde11.lgspFlags |= (uint)LGSPElemFlags.IS_MATCHED << negLevel;
			// Condition 
			if(!((Model_Palladio.IYDirectionEdge)edge_addNorthSouthWindows_edge_yde11).Wall) {
				edge_addNorthSouthWindows_edge_yde11.lgspFlags = (edge_addNorthSouthWindows_edge_yde11.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_addNorthSouthWindows_edge_yde11;
				return matches;
			}
			// Condition 
			if(((Model_Palladio.IYDirectionEdge)edge_addNorthSouthWindows_edge_yde11).Window) {
				edge_addNorthSouthWindows_edge_yde11.lgspFlags = (edge_addNorthSouthWindows_edge_yde11.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_addNorthSouthWindows_edge_yde11;
				return matches;
			}
			// Tries the start edge both ways round: pass 0 takes its source as rn11 and its target
			// as o1, pass 1 swaps them, so a match does not depend on the edge's direction.
			for(int node_rn11_directionRunCounter = 0; node_rn11_directionRunCounter < 2; ++node_rn11_directionRunCounter)
			{
				LGSPNode node_rn11 = (node_rn11_directionRunCounter==0) ? edge_addNorthSouthWindows_edge_yde11.lgspSource : edge_addNorthSouthWindows_edge_yde11.lgspTarget;
				// Type IDs 8 and 9 are the only accepted types for rn11, and the same test is
				// repeated for rn12, rn21 and rn22.
				if(node_rn11.lgspType.TypeID!=8 && node_rn11.lgspType.TypeID!=9) {
					continue;
				}
				uint prev__candidate_node_rn11;
				prev__candidate_node_rn11 = node_rn11.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
				node_rn11.lgspFlags |= (uint)LGSPElemFlags.IS_MATCHED << negLevel;
				LGSPNode node_o1 = (node_rn11 == edge_addNorthSouthWindows_edge_yde11.lgspSource) ? edge_addNorthSouthWindows_edge_yde11.lgspTarget : edge_addNorthSouthWindows_edge_yde11.lgspSource;
				// o1 is already marked only when it is rn11 itself, that is when the start edge is
				// a loop; that orientation is then skipped.
				if((node_o1.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
					node_rn11.lgspFlags = (node_rn11.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn11;
					continue;
				}
				uint prev__candidate_node_o1;
				prev__candidate_node_o1 = node_o1.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
				node_o1.lgspFlags |= (uint)LGSPElemFlags.IS_MATCHED << negLevel;
				// Condition 
				if((node_o1.lgspType != Model_Palladio.NodeType_OrientationNode.typeVar) && (node_o1.lgspType != Model_Palladio.NodeType_PorticoNode.typeVar)) {
					// Reached when o1's type object is neither OrientationNode nor PorticoNode;
					// the identity comparison rejects subtypes too, and both marks of this pass
					// are undone before trying the other orientation.
					node_o1.lgspFlags = (node_o1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_o1;
					node_rn11.lgspFlags = (node_rn11.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn11;
					continue;
				}
				// Walks o1's incoming list on pass 0 and outgoing list on pass 1; each list is
				// circular, so the do-while ends on returning to its head, and every continue
				// still advances through the while condition.
				for(int edge_yde12_inoutRunCounter = 0; edge_yde12_inoutRunCounter < 2; ++edge_yde12_inoutRunCounter)
				{
					LGSPEdge head_candidate_edge_yde12 = (edge_yde12_inoutRunCounter==0) ? node_o1.lgspInhead : node_o1.lgspOuthead;
					if(head_candidate_edge_yde12 == null)
						continue;
					LGSPEdge candidate_edge_yde12 = head_candidate_edge_yde12;
					do
					{
						if(candidate_edge_yde12.lgspType.TypeID!=5) { // edge_yde12 is YDirectionEdge
							continue;
						}
						// Rejects the start edge, which is marked, so yde12 is always a different
						// edge from yde11.
						if((candidate_edge_yde12.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
							continue;
						}
						uint prev__candidate_edge_yde12;
						prev__candidate_edge_yde12 = candidate_edge_yde12.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
						candidate_edge_yde12.lgspFlags |= (uint)LGSPElemFlags.IS_MATCHED << negLevel;
						// Condition 
						if(((Model_Palladio.IYDirectionEdge)edge_addNorthSouthWindows_edge_yde11).AxisID != ((Model_Palladio.IYDirectionEdge)candidate_edge_yde12).AxisID*(-1)) {
							// Reached when the axes are not opposite: yde12's AxisID must be the
							// negation of yde11's, so yde11 with AxisID 3 needs yde12 with -3.
							candidate_edge_yde12.lgspFlags = (candidate_edge_yde12.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_yde12;
							continue;
						}
						// Implicit target node_rn12 from node_o1
						LGSPNode node_rn12 = (node_o1 == candidate_edge_yde12.lgspSource) ? candidate_edge_yde12.lgspTarget : candidate_edge_yde12.lgspSource;
						// Condition 
						if(node_rn12.lgspType.TypeID!=8 && node_rn12.lgspType.TypeID!=9) {
							candidate_edge_yde12.lgspFlags = (candidate_edge_yde12.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_yde12;
							continue;
						}
						// Condition 
						if(((node_rn12.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel)) != 0) && (node_rn12==node_o1)) {
							// Reached when rn12 is o1 itself, i.e. yde12 is a loop on o1; only o1
							// is excluded here, so rn12 may be the same node as rn11.
							candidate_edge_yde12.lgspFlags = (candidate_edge_yde12.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_yde12;
							continue;
						}
						uint prev__candidate_node_rn12;
						prev__candidate_node_rn12 = node_rn12.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
						node_rn12.lgspFlags |= (uint)LGSPElemFlags.IS_MATCHED << negLevel;
						// yde21 is tied to no node matched so far, so it is searched over the
						// graph's whole list of type-5 edges; the head is a sentinel of that
						// circular list and is never visited itself.
						int type_id_candidate_edge_yde21 = 5;
						LGSPEdge head_candidate_edge_yde21 = graph.edgesByTypeHeads[type_id_candidate_edge_yde21];
						for(LGSPEdge candidate_edge_yde21 = head_candidate_edge_yde21.lgspTypeNext; candidate_edge_yde21 != head_candidate_edge_yde21; candidate_edge_yde21 = candidate_edge_yde21.lgspTypeNext)
						{
							// Rejects yde11 and yde12, which are both marked at this point.
							if((candidate_edge_yde21.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
								continue;
							}
							uint prev__candidate_edge_yde21;
							prev__candidate_edge_yde21 = candidate_edge_yde21.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
							candidate_edge_yde21.lgspFlags |= (uint)LGSPElemFlags.IS_MATCHED << negLevel;
							// Condition 
							if(((Model_Palladio.IYDirectionEdge)edge_addNorthSouthWindows_edge_yde11).AxisID != ((Model_Palladio.IYDirectionEdge)candidate_edge_yde21).AxisID) {
								// Reached when yde21's AxisID differs from yde11's; unlike yde12,
								// yde21 must carry the same AxisID, not its negation.
								candidate_edge_yde21.lgspFlags = (candidate_edge_yde21.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_yde21;
								continue;
							}
							// Same two-pass orientation as for the start edge: rn21 is the source
							// on pass 0 and the target on pass 1, with o2 at the other end.
							for(int node_rn21_directionRunCounter = 0; node_rn21_directionRunCounter < 2; ++node_rn21_directionRunCounter)
							{
								LGSPNode node_rn21 = (node_rn21_directionRunCounter==0) ? candidate_edge_yde21.lgspSource : candidate_edge_yde21.lgspTarget;
								if(node_rn21.lgspType.TypeID!=8 && node_rn21.lgspType.TypeID!=9) {
									continue;
								}
								// Unlike rn11, rn21 must be unmarked, which keeps it apart from
								// rn11, o1 and rn12.
								if((node_rn21.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
									continue;
								}
								uint prev__candidate_node_rn21;
								prev__candidate_node_rn21 = node_rn21.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
								node_rn21.lgspFlags |= (uint)LGSPElemFlags.IS_MATCHED << negLevel;
								LGSPNode node_o2 = (node_rn21 == candidate_edge_yde21.lgspSource) ? candidate_edge_yde21.lgspTarget : candidate_edge_yde21.lgspSource;
								// o2 must also be unmarked, which keeps it apart from every node
								// picked so far, including rn21.
								if((node_o2.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
									node_rn21.lgspFlags = (node_rn21.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn21;
									continue;
								}
								uint prev__candidate_node_o2;
								prev__candidate_node_o2 = node_o2.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel);
								node_o2.lgspFlags |= (uint)LGSPElemFlags.IS_MATCHED << negLevel;
								// Condition 
								if((node_o2.lgspType != Model_Palladio.NodeType_OrientationNode.typeVar) && (node_o2.lgspType != Model_Palladio.NodeType_PorticoNode.typeVar)) {
									node_o2.lgspFlags = (node_o2.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_o2;
									node_rn21.lgspFlags = (node_rn21.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn21;
									continue;
								}
								for(int edge_yde22_inoutRunCounter = 0; edge_yde22_inoutRunCounter < 2; ++edge_yde22_inoutRunCounter)
								{
									// Walks o2's incoming then outgoing circular lists, in the
									// same way as the yde12 loop walks o1's.
									LGSPEdge head_candidate_edge_yde22 = (edge_yde22_inoutRunCounter==0) ? node_o2.lgspInhead : node_o2.lgspOuthead;
									if(head_candidate_edge_yde22 == null)
										continue;
									LGSPEdge candidate_edge_yde22 = head_candidate_edge_yde22;
									do
									{
										if(candidate_edge_yde22.lgspType.TypeID!=5) { // edge_yde22 is YDirectionEdge
											continue;
										}
										// yde22 is tested against the marks but is never marked
										// itself, since no edge is picked after it.
										if((candidate_edge_yde22.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
											continue;
										}
										// Condition 
										if(((Model_Palladio.IYDirectionEdge)candidate_edge_yde21).AxisID != ((Model_Palladio.IYDirectionEdge)candidate_edge_yde22).AxisID*(-1)) {
											// yde22's AxisID must be the negation of yde21's; with
											// yde11 at 3, yde21 is also 3 and both yde12 and yde22
											// are -3.
											continue;
										}
										// Implicit target node_rn22 from node_o2
										LGSPNode node_rn22 = (node_o2 == candidate_edge_yde22.lgspSource) ? candidate_edge_yde22.lgspTarget : candidate_edge_yde22.lgspSource;
										// Condition 
										if(node_rn22.lgspType.TypeID!=8 && node_rn22.lgspType.TypeID!=9) {
											continue;
										}
										// Condition 
										if(((node_rn22.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel)) != 0) && ((node_rn22 == node_rn11) || (node_rn22 == node_o1) || (node_rn22 == node_rn12) || (node_rn22 == node_o2))) {
											// rn22 is rejected only if it equals rn11, o1, rn12 or
											// o2; rn21 is not in that list, so rn22 may be the
											// same node as rn21.
											continue;
										}
										// Type ID 1 lists the status nodes; every unmarked one
										// whose State is OPENINGS yields its own match, so k such
										// nodes give k matches for one edge combination.
										int type_id_candidate_s = 1;
										LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
										for(LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
										{
											if((candidate_s.lgspFlags & ((uint)LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
												continue;
											}
											// Condition 
											if(((Model_Palladio.IStatusNode)candidate_s).State != Model_Palladio.ENUM_States.OPENINGS) {
												continue;
											}
											// Match found
											Rule_addNorthSouthWindows.Match_addNorthSouthWindows match = matches.GetNextUnfilledPosition();
											// The slot from GetNextUnfilledPosition gets all
											// eleven elements, seven nodes and four edges, before
											// PositionWasFilledFixIt is called.
											match._node_o1 = node_o1;
											match._node_rn11 = node_rn11;
											match._node_rn12 = node_rn12;
											match._node_o2 = node_o2;
											match._node_rn21 = node_rn21;
											match._node_rn22 = node_rn22;
											match._node_s = candidate_s;
											match._edge_yde11 = edge_addNorthSouthWindows_edge_yde11;
											match._edge_yde12 = candidate_edge_yde12;
											match._edge_yde21 = candidate_edge_yde21;
											match._edge_yde22 = candidate_edge_yde22;
											matches.PositionWasFilledFixIt();
											// if enough matches were found, we leave
											if(maxMatches > 0 && matches.Count >= maxMatches)
											{
												// A maxMatches of 0 or below never stops here; with
												// maxMatches 1 the first completed match stops the
												// search, and the MoveHeadAfter calls receive this
												// match's elements before the marks are restored.
												graph.MoveHeadAfter(candidate_s);
												if(edge_yde22_inoutRunCounter==0)
													node_o2.MoveInHeadAfter(candidate_edge_yde22);
												else
													node_o2.MoveOutHeadAfter(candidate_edge_yde22);
												graph.MoveHeadAfter(candidate_edge_yde21);
												if(edge_yde12_inoutRunCounter==0)
													node_o1.MoveInHeadAfter(candidate_edge_yde12);
												else
													node_o1.MoveOutHeadAfter(candidate_edge_yde12);
												// yde22, rn22 and s were never marked, so only the
												// eight marked elements are restored, innermost
												// first, leaving the flags as they were before the
												// call.
												node_o2.lgspFlags = (node_o2.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_o2;
												node_rn21.lgspFlags = (node_rn21.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn21;
												candidate_edge_yde21.lgspFlags = (candidate_edge_yde21.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_yde21;
												node_rn12.lgspFlags = (node_rn12.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn12;
												candidate_edge_yde12.lgspFlags = (candidate_edge_yde12.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_yde12;
												node_o1.lgspFlags = (node_o1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_o1;
												node_rn11.lgspFlags = (node_rn11.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn11;
												edge_addNorthSouthWindows_edge_yde11.lgspFlags = (edge_addNorthSouthWindows_edge_yde11.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_addNorthSouthWindows_edge_yde11;
												return matches;
											}
										}
									} while( (candidate_edge_yde22 = edge_yde22_inoutRunCounter==0 ? candidate_edge_yde22.lgspInNext : candidate_edge_yde22.lgspOutNext) != head_candidate_edge_yde22 );
								}
								// Leaving this orientation of yde21 clears the marks on o2 and
								// rn21 so the other orientation and later edges can use those
								// nodes.
								node_o2.lgspFlags = (node_o2.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_o2;
								node_rn21.lgspFlags = (node_rn21.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn21;
							}
							// yde21's mark is undone after both of its orientations have been
							// tried.
							candidate_edge_yde21.lgspFlags = (candidate_edge_yde21.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_yde21;
						}
						// Undone here, after the whole type-5 scan, because every yde21 candidate
						// was checked against these marks.
						node_rn12.lgspFlags = (node_rn12.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn12;
						candidate_edge_yde12.lgspFlags = (candidate_edge_yde12.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_yde12;
					} while( (candidate_edge_yde12 = edge_yde12_inoutRunCounter==0 ? candidate_edge_yde12.lgspInNext : candidate_edge_yde12.lgspOutNext) != head_candidate_edge_yde12 );
				}
				// Frees o1 and rn11 before the swapped orientation of the start edge is tried.
				node_o1.lgspFlags = (node_o1.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_o1;
				node_rn11.lgspFlags = (node_rn11.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_node_rn11;
			}
			// Search exhausted without hitting maxMatches: the start edge's mark is restored and
			// the list holds every match found, possibly none.
			edge_addNorthSouthWindows_edge_yde11.lgspFlags = (edge_addNorthSouthWindows_edge_yde11.lgspFlags & ~((uint)LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_edge_addNorthSouthWindows_edge_yde11;
			return matches;
		}

        /// <summary>
        /// Returns the same rule object as rulePattern, typed for the libGr interface.
        /// </summary>
        public de.talvorix.ipd.grGen.libGr.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Matches the Palladio action addNorthSouthWindows
		/// </summary>
		/// <param name="maxMatches">Maximum number of matches, 0=unlimited</param>
		public IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> Match(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int maxMatches, Model_Palladio.IYDirectionEdge addNorthSouthWindows_edge_yde11) {
			// The cast throws InvalidCastException for any other environment implementation, and a
			// null edge reaches myMatch, which dereferences it.
			return DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthWindows_edge_yde11);
		}
		

		/// <summary>
		/// Rewrites the Palladio action addNorthSouthWindows
		/// </summary>
		public void Modify(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows match) {
			_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Rewrites the Palladio action addNorthSouthWindows
		/// </summary>
		public void ModifyAll(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> matches) {
			// Rewrites the matches in list order without re-matching, so a match is not rechecked
			// after earlier rewrites in the loop.
			foreach(Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows match in matches)
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Rewrites the Palladio action addNorthSouthWindows
		/// </summary>
		public bool Apply(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, Model_Palladio.IYDirectionEdge addNorthSouthWindows_edge_yde11)
		{
			// Searches for a single match and rewrites it; false means no match was found and this
			// method made no rewrite.
			IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindows_edge_yde11);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}

		/// <summary>
		/// Rewrites the Palladio action addNorthSouthWindows
		/// </summary>
		public bool ApplyAll(int maxMatches, de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, Model_Palladio.IYDirectionEdge addNorthSouthWindows_edge_yde11)
		{
			// All matches, up to maxMatches (0 meaning no limit), are found before the first
			// rewrite, then each is rewritten in turn without being rechecked.
			IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthWindows_edge_yde11);
			if(matches.Count <= 0) return false;
			foreach(Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows match in matches)
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		
		/// <summary>
		/// Rewrites the Palladio action addNorthSouthWindows
		/// </summary>
		public bool ApplyStar(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, Model_Palladio.IYDirectionEdge addNorthSouthWindows_edge_yde11)
		{
			// Returns true even when nothing matched; the loop ends only when a fresh single-match
			// search finds nothing, so it runs as long as each rewrite leaves a match behind.
			while(true) {
				IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindows_edge_yde11);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}

		/// <summary>
		/// Rewrites the Palladio action addNorthSouthWindows
		/// </summary>
		public bool ApplyPlus(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, Model_Palladio.IYDirectionEdge addNorthSouthWindows_edge_yde11)
		{
			// Like ApplyStar but needs at least one rewrite: false only when the very first search
			// finds nothing.
			IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindows_edge_yde11);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindows_edge_yde11);
			} while (matches.Count > 0);
			return true;
		}

		/// <summary>
		/// Rewrites the Palladio action addNorthSouthWindows
		/// </summary>
		public bool ApplyMinMax(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int min, int max, Model_Palladio.IYDirectionEdge addNorthSouthWindows_edge_yde11)
		{
			// Performs at most max rewrites; if matches run out after i rewrites the result is i
			// >= min, so min 2, max 5 and one rewrite gives false, with that rewrite left in
			// place. A max of 0 or below returns true without searching.
			for(int i=0; i<max; i++) {
				IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> matches = DynamicMatch((LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthWindows_edge_yde11);
				if(matches.Count <= 0) return i>=min;
				_rulePattern.Modify((LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
			
		public IMatches Match(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) {
			// parameters[0] must be the start edge; any other type makes the cast throw.
			return Match(actionEnv, maxMatches, (Model_Palladio.IYDirectionEdge)parameters[0]);
		}
		
		public object[] Modify(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, de.talvorix.ipd.grGen.libGr.IMatch match) {
			// The rule yields no values, so the shared empty ReturnArray is returned.
			Modify(actionEnv, (Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows) match);
			return ReturnArray;
		}

		public object[] ModifyAll(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, IMatches matches) {
			// The cast throws if the matches were not produced for this rule's match type.
			ModifyAll(actionEnv, (IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows>) matches);
			return ReturnArray;
		}

		object[] de.talvorix.ipd.grGen.libGr.IAction.Apply(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv) {
			// Throws on every call: this action's matching starts from a given edge, so only the
			// overload taking parameters can run it.
			throw new Exception();
		}
		
		object[] de.talvorix.ipd.grGen.libGr.IAction.Apply(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			// null tells the caller no match was found; success returns the empty ReturnArray.
			if(Apply(actionEnv, (Model_Palladio.IYDirectionEdge)parameters[0])) return ReturnArray;
			else return null;
		}
		
		object[] de.talvorix.ipd.grGen.libGr.IAction.ApplyAll(int maxMatches, de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv) {
			// Throws on every call, for the same reason as the parameterless Apply.
			throw new Exception();
		}
		
		object[] de.talvorix.ipd.grGen.libGr.IAction.ApplyAll(int maxMatches, de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			// As with Apply, null means nothing was rewritten and ReturnArray means at least one
			// rewrite.
			if(ApplyAll(maxMatches, actionEnv, (Model_Palladio.IYDirectionEdge)parameters[0])) return ReturnArray;
			else return null;
		}
		
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyStar(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv) {
			// Throws on every call; use the overload that takes the start edge.
			throw new Exception();
		}
		
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyStar(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			// Passes on ApplyStar's result, which is always true.
			return ApplyStar(actionEnv, (Model_Palladio.IYDirectionEdge)parameters[0]);
		}
		
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyPlus(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv) {
			// Throws on every call; use the overload that takes the start edge.
			throw new Exception();
		}
		
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyPlus(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, params object[] parameters) {
			return ApplyPlus(actionEnv, (Model_Palladio.IYDirectionEdge)parameters[0]);
		}

		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyMinMax(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int min, int max) {
			// Throws on every call; use the overload that takes the start edge.
			throw new Exception();
		}
		
		bool de.talvorix.ipd.grGen.libGr.IAction.ApplyMinMax(de.talvorix.ipd.grGen.libGr.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) {
			// Unpacks the start edge and applies the same min and max rules as ApplyMinMax.
			return ApplyMinMax(actionEnv, min, max, (Model_Palladio.IYDirectionEdge)parameters[0]);
		}
	}
}
