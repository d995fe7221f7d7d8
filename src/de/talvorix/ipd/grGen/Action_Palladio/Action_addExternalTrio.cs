/*
 * Finds and rewrites matches of the addExternalTrio rule on a graph. myMatch looks for a Wall
 * y-edge on axis 0 without a Window. That edge joins a node of type id 8 or 9 to an
 * OrientationNode or PorticoNode. From that node it follows an x-edge to a third distinct node,
 * and it also binds a status node in the OPENINGS state. A candidate is rejected when a negative
 * pattern finds another such trio whose x-edge lies beyond it on the side chosen by the north
 * flag. Every Apply variant gets its matches through the DynamicMatch delegate and passes each
 * chosen match to the rule pattern's Modify. The action owns a single matches list and clears it
 * on every search, so each result must be consumed before the next call.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;


namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_addExternalTrio : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addExternalTrio
	{
		/// <summary>
		/// Shape of the matcher: maxMatches caps the number of matches, with zero or less meaning
		/// no cap, and the bool is the rule's north parameter.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool 
		    addExternalTrio_var_north);

		/// <summary>
		/// Shared instance created when the class is first used; Instance returns it.
		/// </summary>
		private static Action_addExternalTrio instance = new Action_addExternalTrio();

		public Rule_addExternalTrio _rulePattern;
		/// <summary>
		/// Reused by every myMatch call: it is cleared at the start and returned as the result, so
		/// a result held by a caller changes on the next search through this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addExternalTrio.Match_addExternalTrio, Rule_addExternalTrio.IMatch_addExternalTrio> matches;
		

		/// <summary>
		/// Every Match and Apply entry point calls through this delegate rather than myMatch
		/// directly, so assigning another matcher here changes all of them at once.
		/// </summary>
		public MatchInvoker DynamicMatch;
		public Action_addExternalTrio()
		{
			_rulePattern = Rule_addExternalTrio.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no output values; this empty array is the success result of the
			// untyped Modify and Apply methods, while failure gives null.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addExternalTrio.Match_addExternalTrio, Rule_addExternalTrio.IMatch_addExternalTrio>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addExternalTrio"; } }
		public static Action_addExternalTrio Instance { get { return instance; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool 
		    addExternalTrio_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			// isomorphy space used for the matched flags
			int iteratedExecutionBinding2ndLowestBitN = 0;

			bool local_var_north = addExternalTrio_var_north;

			// Lookup _edge_ey:YDirectionEdge with Wall, without Window, on axis 0
			int type_id1 = 5;
			// Type lists are circular with a head sentinel: iteration starts at head.lgspTypeNext
			// and stops on returning to the head, so an empty list runs zero times.
			GRGEN_LGSP.LGSPEdge head_edge1 = graph.edgesByTypeHeads[type_id1];
			for(GRGEN_LGSP.LGSPEdge edge_cur1 = head_edge1.lgspTypeNext; edge_cur1 != head_edge1; edge_cur1 = edge_cur1.lgspTypeNext)
			{
				GRGEN_MODEL.IYDirectionEdge edge__edge_ey = (GRGEN_MODEL.IYDirectionEdge)edge_cur1;
				// A candidate y-edge must have Wall set, Window clear and AxisID 0; failing any of
				// these skips the edge.
				if(!edge__edge_ey.@Wall) continue;
				if(edge__edge_ey.@Window) continue;
				if(edge__edge_ey.@AxisID != 0) continue;
				// both directions of _edge_ey
				for(int directionRunCounterOf_edge1 = 0; directionRunCounterOf_edge1 < 2; ++directionRunCounterOf_edge1)
				{
					// Implicit SourceOrTarget _node1 from _edge_ey 
					GRGEN_LGSP.LGSPNode node__node1 = directionRunCounterOf_edge1==0 ? edge_cur1.lgspSource : edge_cur1.lgspTarget;
					// Condition _node1 of node type 8 or 9
					if(!((node__node1.lgspType.TypeID==8) || (node__node1.lgspType.TypeID==9))) continue;
					// Saves this node's own IS_MATCHED bit before setting it, so backtracking
					// restores exactly the earlier state; a bit already set means the node is
					// bound to another pattern element, which keeps node1, ext and node0 pairwise
					// distinct.
					uint prev__node__node1;
					prev__node__node1 = node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
					node__node1.lgspFlags = node__node1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
					// Implicit TheOther ext from _edge_ey 
					GRGEN_LGSP.LGSPNode node__ext = node__node1==edge_cur1.lgspSource ? edge_cur1.lgspTarget : edge_cur1.lgspSource;
					// Rejects a self-loop y-edge, where the other end is node1 itself, and undoes
					// node1's flag before moving on.
					if((node__ext.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN)) != 0) {
						// Clearing the bit and OR-ing the saved value puts back what was there:
						// with a saved value of 0 the bit ends clear, and with a saved set bit it
						// stays set.
						node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__node1;
						continue;
					}
					uint prev__node__ext;
					prev__node__ext = node__ext.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
					node__ext.lgspFlags = node__ext.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
					// Condition ext:OrientationNode or PorticoNode
					if(!(((node__ext.lgspType == GRGEN_MODEL.NodeType_OrientationNode.typeVar) || (node__ext.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar)))) {
						// Both flags are restored, in reverse order of setting, before the
						// candidate is skipped.
						node__ext.lgspFlags = node__ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__ext;
						node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__node1;
						continue;
					}
					// both directions of _edge_ex
					for(int directionRunCounterOf_edge2 = 0; directionRunCounterOf_edge2 < 2; ++directionRunCounterOf_edge2)
					{
						// Extend IncomingOrOutgoing _edge_ex from ext 
						GRGEN_LGSP.LGSPEdge head_edge2 = directionRunCounterOf_edge2==0 ? node__ext.lgspInhead : node__ext.lgspOuthead;
						// Incidence lists have no sentinel: the head is null when the list is
						// empty; otherwise a do-while walks the ring until it comes back to the
						// head.
						if(head_edge2 != null)
						{
							GRGEN_LGSP.LGSPEdge edge_cur2 = head_edge2;
							do
							{
								// Inside the do-while, continue jumps to the loop condition, which
								// still advances edge_cur2.
								if(edge_cur2.lgspType.TypeID != 4) {
									continue;
								}
								GRGEN_MODEL.IXDirectionEdge edge__edge_ex = (GRGEN_MODEL.IXDirectionEdge)edge_cur2;
								// Implicit TheOther _node0 from _edge_ex 
								GRGEN_LGSP.LGSPNode node__node0 = node__ext==edge_cur2.lgspSource ? edge_cur2.lgspTarget : edge_cur2.lgspSource;
								// Skips before node0's flag is set, so nothing needs undoing here.
								if((node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN)) != 0) {
									continue;
								}
								uint prev__node__node0;
								prev__node__node0 = node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
								node__node0.lgspFlags = node__node0.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
								// Lookup s by node type 1 
								int type_id4 = 1;
								GRGEN_LGSP.LGSPNode head_node4 = graph.nodesByTypeHeads[type_id4];
								for(GRGEN_LGSP.LGSPNode node_cur4 = head_node4.lgspTypeNext; node_cur4 != head_node4; node_cur4 = node_cur4.lgspTypeNext)
								{
									// s is never flagged itself; this check only keeps it apart
									// from node1, ext and node0.
									if((node_cur4.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN)) != 0) {
										continue;
									}
									// Condition s.State==OPENINGS
									if(!(((GRGEN_MODEL.IStatusNode)node_cur4).@State == GRGEN_MODEL.ENUM_States.OPENINGS)) {
										continue;
									}
									// Raising the shift gives the negative pattern its own flag
									// bit, so its nodes may coincide with the positive match's
									// nodes but not with each other; the shift is lowered again
									// after the search.
									++iteratedExecutionBinding2ndLowestBitN;
									bool negativeFound = false;
									// NegativePattern: a further wall trio beyond _edge_ex on the chosen side
									int type_id5 = 5;
									GRGEN_LGSP.LGSPEdge head_edge5 = graph.edgesByTypeHeads[type_id5];
									for(GRGEN_LGSP.LGSPEdge edge_cur5 = head_edge5.lgspTypeNext; edge_cur5 != head_edge5; edge_cur5 = edge_cur5.lgspTypeNext)
									{
										// The negative y-edge only needs AxisID 0; unlike
										// _edge_ey, Wall and Window are not tested.
										if(((GRGEN_MODEL.IYDirectionEdge)edge_cur5).@AxisID != 0) {
											continue;
										}
										// both directions of the negative y edge
										for(int directionRunCounterOf_edge5 = 0; directionRunCounterOf_edge5 < 2; ++directionRunCounterOf_edge5)
										{
											GRGEN_LGSP.LGSPNode node__neg_node1 = directionRunCounterOf_edge5==0 ? edge_cur5.lgspSource : edge_cur5.lgspTarget;
											// Same orientation and type tests as the positive
											// part, with flags kept on the raised bit.
											if(!((node__neg_node1.lgspType.TypeID==8) || (node__neg_node1.lgspType.TypeID==9))) continue;
											uint prev__node__neg_node1;
											prev__node__neg_node1 = node__neg_node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
											node__neg_node1.lgspFlags = node__neg_node1.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
											GRGEN_LGSP.LGSPNode node__neg_ext = node__neg_node1==edge_cur5.lgspSource ? edge_cur5.lgspTarget : edge_cur5.lgspSource;
											if((node__neg_ext.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN)) != 0) {
												node__neg_node1.lgspFlags = node__neg_node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__neg_node1;
												continue;
											}
											uint prev__node__neg_ext;
											prev__node__neg_ext = node__neg_ext.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
											node__neg_ext.lgspFlags = node__neg_ext.lgspFlags | ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN);
											// Condition OrientationNode or PorticoNode
											if(!(((node__neg_ext.lgspType == GRGEN_MODEL.NodeType_OrientationNode.typeVar) || (node__neg_ext.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar)))) {
												node__neg_ext.lgspFlags = node__neg_ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__neg_ext;
												node__neg_node1.lgspFlags = node__neg_node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__neg_node1;
												continue;
											}
											// both directions of the negative x edge
											for(int directionRunCounterOf_edge4 = 0; directionRunCounterOf_edge4 < 2; ++directionRunCounterOf_edge4)
											{
												GRGEN_LGSP.LGSPEdge head_edge4 = directionRunCounterOf_edge4==0 ? node__neg_ext.lgspInhead : node__neg_ext.lgspOuthead;
												if(head_edge4 != null)
												{
													GRGEN_LGSP.LGSPEdge edge_cur4 = head_edge4;
													do
													{
														if(edge_cur4.lgspType.TypeID != 4) {
															continue;
														}
														// The candidate blocks only if its AxisID lies
														// strictly beyond _edge_ex.AxisID on the chosen
														// side. With _edge_ex.AxisID 3 and north true,
														// AxisID 4 blocks and 2 does not; with north false,
														// 2 blocks. An equal AxisID never blocks.
														GRGEN_MODEL.IXDirectionEdge edge__neg_ex = (GRGEN_MODEL.IXDirectionEdge)edge_cur4;
														// Condition ((AxisID>_edge_ex.AxisID && var_north) || (AxisID<_edge_ex.AxisID && !var_north))
														if(!(((edge__neg_ex.@AxisID > edge__edge_ex.@AxisID) && (local_var_north))
															|| ((edge__neg_ex.@AxisID < edge__edge_ex.@AxisID) && (!local_var_north)))) continue;
														GRGEN_LGSP.LGSPNode node__neg_node0 = node__neg_ext==edge_cur4.lgspSource ? edge_cur4.lgspTarget : edge_cur4.lgspSource;
														// neg_node0 must differ from neg_node1 and neg_ext;
														// it is not flagged because the search stops at the
														// first hit.
														if((node__neg_node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN)) != 0) {
															continue;
														}
														// negative pattern found
														negativeFound = true;
														// break leaves only the do-while; the negativeFound
														// checks after each enclosing loop unwind the rest,
														// restoring the negative flags on the way.
														break;
													}
													while( (edge_cur4 = (directionRunCounterOf_edge4==0 ? edge_cur4.lgspInNext : edge_cur4.lgspOutNext)) != head_edge4 );
												}
												if(negativeFound) break;
											}
											// Restored whether or not the negative pattern was
											// found, so no raised-bit flags remain when the shift
											// drops.
											node__neg_ext.lgspFlags = node__neg_ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__neg_ext;
											node__neg_node1.lgspFlags = node__neg_node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__neg_node1;
											if(negativeFound) break;
										}
										if(negativeFound) break;
									}
									--iteratedExecutionBinding2ndLowestBitN;
									// The negative search does not involve s, so once it is found
									// it holds for every remaining s; break leaves the s loop and
									// moves on to the next _edge_ex.
									if(negativeFound) break;
									// Match found 
									Rule_addExternalTrio.Match_addExternalTrio match = matches.GetNextUnfilledPosition();
									match._node__node0 = node__node0;
									match._node_ext = node__ext;
									match._node__node1 = node__node1;
									match._node_s = node_cur4;
									match._edge_ex = edge_cur2;
									match._edge_ey = edge_cur1;
									match._var_north = local_var_north;
									matches.PositionWasFilledFixIt();
									// A maxMatches of zero or less never stops the search, so
									// every match in the graph is collected.
									if(maxMatches > 0 && matches.Count >= maxMatches)
									{
										// Moves the heads of the s type list, ext's incidence list
										// and the y-edge type list just past this match's
										// elements, so the next search starts there instead of at
										// the front.
										graph.MoveHeadAfter(node_cur4);
										if(directionRunCounterOf_edge2==0)
										{
											node__ext.MoveInHeadAfter(edge_cur2);
										}
										else
										{
											node__ext.MoveOutHeadAfter(edge_cur2);
										}
										graph.MoveHeadAfter(edge_cur1);
										// The early return skips the normal unwinding, so the
										// three flags set so far are cleared here; s was never
										// flagged.
										node__node0.lgspFlags = node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__node0;
										node__ext.lgspFlags = node__ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__ext;
										node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__node1;
										return matches;
									}
								}
								// Reached after all s candidates are tried, or after the negative
								// pattern broke out of the s loop.
								node__node0.lgspFlags = node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__node0;
							}
							while( (edge_cur2 = (directionRunCounterOf_edge2==0 ? edge_cur2.lgspInNext : edge_cur2.lgspOutNext)) != head_edge2 );
						}
					}
					// Unwinds ext and node1 once every x-edge in both directions has been tried.
					node__ext.lgspFlags = node__ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__ext;
					node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << iteratedExecutionBinding2ndLowestBitN) | prev__node__node1;
				}
			}
			// With no cap reached, returns every match found, possibly none.
			return matches;
		}
		
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool 
		    addExternalTrio_var_north)
		{
			// Casts to the LGSP environment; any other implementation of the interface fails the
			// cast with InvalidCastException.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addExternalTrio_var_north);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addExternalTrio.IMatch_addExternalTrio match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> matches)
		{
			// Applies the matches in list order, all with the same environment.
			foreach(Rule_addExternalTrio.IMatch_addExternalTrio match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool 
		    addExternalTrio_var_north)
		{
			// Searches for one match only and rewrites it; false means the graph was left
			// untouched.
			GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalTrio_var_north);
			if(matches.Count <= 0) return false;

			Rule_addExternalTrio.IMatch_addExternalTrio match = matches.First;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool 
		    addExternalTrio_var_north)
		{
			// Uses the caller's maxMatches, so zero or less rewrites every match found; all
			// matches are found before any Modify runs.
			GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addExternalTrio_var_north);
			if(matches.Count <= 0) return false;

			// Execute Modifications
			foreach(Rule_addExternalTrio.IMatch_addExternalTrio match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}

			return true;
		}

		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool 
		    addExternalTrio_var_north)
		{
			// Matches and rewrites one at a time, searching again after each rewrite; returns true
			// even when nothing matched.
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalTrio_var_north);
				if(matches.Count <= 0) return true;

				Rule_addExternalTrio.IMatch_addExternalTrio match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}
		
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool 
		    addExternalTrio_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalTrio_var_north);
			// Unlike ApplyStar, the first search must succeed; after that it repeats until a
			// search finds nothing.
			if(matches.Count <= 0) return false;
			do
			{
				Rule_addExternalTrio.IMatch_addExternalTrio match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalTrio_var_north);
			}
			while(matches.Count > 0);
			
			return true;
		}
		
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool 
		    addExternalTrio_var_north)
		{
			// i counts completed rewrites. With min 2 and max 5, no match on the third search
			// gives i 2 and true, while no match on the second gives i 1 and false. If all max
			// rewrites succeed the result is true, and a max of zero or less returns true without
			// searching.
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalTrio_var_north);
				if(matches.Count <= 0) return i >= min;
				Rule_addExternalTrio.IMatch_addExternalTrio match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// The untyped form expects parameters[0] to hold a boxed bool for the north flag;
			// other content fails the unboxing cast.
			return Match(actionEnv, maxMatches, 
			    (bool)parameters[0]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addExternalTrio.IMatch_addExternalTrio)match);
			// Returns the shared empty array, since the rule produces no outputs.
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio>)matches);
			return ReturnArray;
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Success returns the empty ReturnArray and failure returns null, so callers test for
			// null.
			if(Apply(actionEnv, 
			    (bool)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Same convention as the untyped Apply: the empty array when at least one match was
			// rewritten, null when none was found.
			if(ApplyAll(maxMatches, actionEnv, 
			    (bool)parameters[0]))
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
			return ApplyStar(actionEnv, 
			    (bool)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, 
			    (bool)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, 
			    (bool)parameters[0]);
		}
	}
}
