/*
 * Finds every occurrence of a fixed graph pattern that is anchored at a given edge, and applies
 * the rule's rewrite to those occurrences. myMatch runs one deeply nested search. It starts from
 * the parameter edge and its two end nodes, walks the edges incident to those nodes, scans the
 * graph-wide lists of edges with type ID 5, and then binds nodes of type ID 1 whose State is
 * OPENINGS. Each complete binding is written into the single matches list, which is shared and
 * reused. The Match, Apply, ApplyAll, ApplyStar, ApplyPlus and ApplyMinMax entry points all search
 * through DynamicMatch and pass the matches they get to the rule pattern's Modify.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;


namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_addNorthSouthDoors : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addNorthSouthDoors
	{
		/// <summary>
		/// Pattern whose graph the matcher follows and whose Modify performs the rewrite; it is
		/// taken from Rule_addNorthSouthDoors.Instance in the constructor.
		/// </summary>
		public Rule_addNorthSouthDoors _rulePattern;
	
		/// <summary>
		/// Result list reused by every search: myMatch clears it, refills it and returns this same
		/// object, so an earlier result is overwritten by the next search on this instance and must
		/// be consumed first.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthDoors.Match_addNorthSouthDoors, Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> matches;
	
		/// <summary>
		/// Matcher signature; the edge argument is the preset element that anchors the whole
		/// search, and maxMatches bounds how many matches are collected.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1);
	
		/// <summary>
		/// Shared action object exposed through Instance; it is created once when the type is
		/// initialized.
		/// </summary>
		private static Action_addNorthSouthDoors instance = new Action_addNorthSouthDoors();
	
		/// <summary>
		/// Set to myMatch in the constructor; every typed and untyped Match and Apply variant calls
		/// through this field, so assigning another matcher here redirects all of them.
		/// </summary>
		public MatchInvoker DynamicMatch;
	
		public Action_addNorthSouthDoors()
		{
			_rulePattern = Rule_addNorthSouthDoors.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty array returned by the object-based Modify and Apply overloads on success,
			// because this rule produces no output values.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthDoors.Match_addNorthSouthDoors, Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors>((GRGEN_LIBGR.IAction) this);
		}
	
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addNorthSouthDoors"; } }
		public static Action_addNorthSouthDoors Instance { get { return instance; } }
		/// <summary>
		/// Every element it binds gets the bit 0x800U &lt;&lt; isoSpace set in lgspFlags, and the
		/// bit's earlier value is saved in a prev_ variable. Candidates that already carry the bit
		/// are rejected, so one graph element cannot fill two pattern positions. Every path that
		/// leaves a binding restores the saved bit. When maxMatches is zero or negative, all
		/// matches are collected.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Selects which flag bit marks bound elements; it is raised only around the negative
			// check and lowered again, so the rest of the search uses the bit 0x800U.
			int isoSpace = 0;
			// Preset addNorthSouthDoors_edge_yde1
			GRGEN_LGSP.LGSPEdge edge_yde1 = (GRGEN_LGSP.LGSPEdge)addNorthSouthDoors_edge_yde1;
			// An anchor edge of the wrong type gives an empty result rather than an exception.
			if(edge_yde1.lgspType.TypeID!=5) {
				return matches;
			}
			// Save-then-set lets each undo use flags & ~bit | prev: if the bit was already set
			// before, prev is 0x800 and stays set; if it was clear, prev is 0 and it is cleared
			// again.
			uint prev_yde1 = edge_yde1.lgspFlags & (0x800U << isoSpace);
			edge_yde1.lgspFlags |= (0x800U << isoSpace);
			// Condition
			if(!((GRGEN_MODEL.IYDirectionEdge)edge_yde1).Wall) {
				edge_yde1.lgspFlags = edge_yde1.lgspFlags & ~(0x800U << isoSpace) | prev_yde1;
				return matches;
			}
			// Condition
			if(((GRGEN_MODEL.IYDirectionEdge)edge_yde1).Door) {
				edge_yde1.lgspFlags = edge_yde1.lgspFlags & ~(0x800U << isoSpace) | prev_yde1;
				return matches;
			}
			// Implicit source/target sn12 from yde1
			for(int dirOf_sn12 = 0; dirOf_sn12 < 2; ++dirOf_sn12)
			{
				// Both orientations of yde1 are tried: with dirOf 0 the source becomes sn12, with
				// 1 the target does, and sn11 takes the other end.
				GRGEN_LGSP.LGSPNode node_sn12 = dirOf_sn12==0 ? edge_yde1.lgspSource : edge_yde1.lgspTarget;
				// sn12 must have type ID 8 or 9; a skipped orientation has set no flag yet, so
				// nothing needs undoing.
				if(node_sn12.lgspType.TypeID!=8 && node_sn12.lgspType.TypeID!=9) {
					continue;
				}
				uint prev_sn12 = node_sn12.lgspFlags & (0x800U << isoSpace);
				node_sn12.lgspFlags |= (0x800U << isoSpace);
				// Implicit theOther sn11 from yde1
				GRGEN_LGSP.LGSPNode node_sn11 = node_sn12==edge_yde1.lgspSource ? edge_yde1.lgspTarget : edge_yde1.lgspSource;
				// isMyType accepts SpaceNode and any subtype of it, indexed by type ID.
				if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[node_sn11.lgspType.TypeID]) {
					node_sn12.lgspFlags = node_sn12.lgspFlags & ~(0x800U << isoSpace) | prev_sn12;
					continue;
				}
				if((node_sn11.lgspFlags & (0x800U << isoSpace)) != 0) {
					node_sn12.lgspFlags = node_sn12.lgspFlags & ~(0x800U << isoSpace) | prev_sn12;
					continue;
				}
				uint prev_sn11 = node_sn11.lgspFlags & (0x800U << isoSpace);
				node_sn11.lgspFlags |= (0x800U << isoSpace);
				// Extend incoming or outgoing xde11 from sn11
				for(int dirOf_xde11 = 0; dirOf_xde11 < 2; ++dirOf_xde11)
				{
					// Incident edges form circular lists: dirOf 0 walks incoming edges via
					// lgspInNext, 1 walks outgoing ones via lgspOutNext; a null head means none in
					// that direction, and the loop stops when it is back at the head.
					GRGEN_LGSP.LGSPEdge head_xde11 = dirOf_xde11==0 ? node_sn11.lgspInhead : node_sn11.lgspOuthead;
					if(head_xde11 == null) {
						continue;
					}
					GRGEN_LGSP.LGSPEdge edge_xde11 = head_xde11;
					do
					{
						if(edge_xde11.lgspType.TypeID!=4) {
							// In a do-while, continue jumps to the while condition, so it advances
							// to the next incident edge instead of restarting.
							continue;
						}
						uint prev_xde11 = edge_xde11.lgspFlags & (0x800U << isoSpace);
						edge_xde11.lgspFlags |= (0x800U << isoSpace);
						// NegativePattern
						{
							++isoSpace;
							if(node_sn11.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar)
							{
								GRGEN_LGSP.LGSPNode neg_node = node_sn11==edge_xde11.lgspSource ? edge_xde11.lgspTarget : edge_xde11.lgspSource;
								if(neg_node.lgspType.TypeID==6) {
									--isoSpace;
									edge_xde11.lgspFlags = edge_xde11.lgspFlags & ~(0x800U << isoSpace) | prev_xde11;
									continue;
								}
							}
							--isoSpace;
						}
						// Extend incoming or outgoing xde12 from sn12
						for(int dirOf_xde12 = 0; dirOf_xde12 < 2; ++dirOf_xde12)
						{
							GRGEN_LGSP.LGSPEdge head_xde12 = dirOf_xde12==0 ? node_sn12.lgspInhead : node_sn12.lgspOuthead;
							if(head_xde12 == null) {
								continue;
							}
							GRGEN_LGSP.LGSPEdge edge_xde12 = head_xde12;
							do
							{
								// Besides type ID 4, xde12 must be unbound, which keeps it from
								// being the same edge as xde11.
								if(edge_xde12.lgspType.TypeID!=4 || (edge_xde12.lgspFlags & (0x800U << isoSpace)) != 0) {
									continue;
								}
								uint prev_xde12 = edge_xde12.lgspFlags & (0x800U << isoSpace);
								edge_xde12.lgspFlags |= (0x800U << isoSpace);
								// Lookup yde2
								int type_id_yde2 = 5;
								// edgesByTypeHeads holds a sentinel per type; the walk starts at
								// head.lgspTypeNext and ends on reaching the sentinel, visiting
								// every edge of type ID 5 in the graph.
								GRGEN_LGSP.LGSPEdge head_yde2 = graph.edgesByTypeHeads[type_id_yde2];
								for(GRGEN_LGSP.LGSPEdge edge_yde2 = head_yde2.lgspTypeNext; edge_yde2 != head_yde2; edge_yde2 = edge_yde2.lgspTypeNext)
								{
									// Already-bound edges are skipped; this rules out yde1 itself.
									if((edge_yde2.lgspFlags & (0x800U << isoSpace)) != 0) {
										continue;
									}
									uint prev_yde2 = edge_yde2.lgspFlags & (0x800U << isoSpace);
									edge_yde2.lgspFlags |= (0x800U << isoSpace);
									// Condition
									if(((GRGEN_MODEL.IYDirectionEdge)edge_yde1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)edge_yde2).AxisID * -1) {
										edge_yde2.lgspFlags = edge_yde2.lgspFlags & ~(0x800U << isoSpace) | prev_yde2;
										continue;
									}
									// Implicit source/target sn22 from yde2
									for(int dirOf_sn22 = 0; dirOf_sn22 < 2; ++dirOf_sn22)
									{
										GRGEN_LGSP.LGSPNode node_sn22 = dirOf_sn22==0 ? edge_yde2.lgspSource : edge_yde2.lgspTarget;
										if(node_sn22.lgspType.TypeID!=8 && node_sn22.lgspType.TypeID!=9) {
											continue;
										}
										// sn22 is rejected only when it is bound and equals sn11,
										// so it may be the same node as sn12.
										if((node_sn22.lgspFlags & (0x800U << isoSpace)) != 0 && node_sn22 == node_sn11) {
											continue;
										}
										uint prev_sn22 = node_sn22.lgspFlags & (0x800U << isoSpace);
										node_sn22.lgspFlags |= (0x800U << isoSpace);
										// Implicit theOther sn21 from yde2
										GRGEN_LGSP.LGSPNode node_sn21 = node_sn22==edge_yde2.lgspSource ? edge_yde2.lgspTarget : edge_yde2.lgspSource;
										if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[node_sn21.lgspType.TypeID]) {
											node_sn22.lgspFlags = node_sn22.lgspFlags & ~(0x800U << isoSpace) | prev_sn22;
											continue;
										}
										// sn21 is rejected when bound and equal to sn12 or sn22,
										// so it may coincide with sn11; sn21 itself is not marked.
										if((node_sn21.lgspFlags & (0x800U << isoSpace)) != 0
											&& (node_sn21 == node_sn12 || node_sn21 == node_sn22)) {
											node_sn22.lgspFlags = node_sn22.lgspFlags & ~(0x800U << isoSpace) | prev_sn22;
											continue;
										}
										// Extend incoming or outgoing xde21 from sn21
										for(int dirOf_xde21 = 0; dirOf_xde21 < 2; ++dirOf_xde21)
										{
											GRGEN_LGSP.LGSPEdge head_xde21 = dirOf_xde21==0 ? node_sn21.lgspInhead : node_sn21.lgspOuthead;
											if(head_xde21 == null) {
												continue;
											}
											GRGEN_LGSP.LGSPEdge edge_xde21 = head_xde21;
											do
											{
												if(edge_xde21.lgspType.TypeID!=4 || (edge_xde21.lgspFlags & (0x800U << isoSpace)) != 0) {
													continue;
												}
												uint prev_xde21 = edge_xde21.lgspFlags & (0x800U << isoSpace);
												edge_xde21.lgspFlags |= (0x800U << isoSpace);
												// Condition
												if(((GRGEN_MODEL.IXDirectionEdge)edge_xde11).AxisID != ((GRGEN_MODEL.IXDirectionEdge)edge_xde21).AxisID) {
													edge_xde21.lgspFlags = edge_xde21.lgspFlags & ~(0x800U << isoSpace) | prev_xde21;
													continue;
												}
												// Extend incoming or outgoing xde22 from sn22
												for(int dirOf_xde22 = 0; dirOf_xde22 < 2; ++dirOf_xde22)
												{
													GRGEN_LGSP.LGSPEdge head_xde22 = dirOf_xde22==0 ? node_sn22.lgspInhead : node_sn22.lgspOuthead;
													if(head_xde22 == null) {
														continue;
													}
													GRGEN_LGSP.LGSPEdge edge_xde22 = head_xde22;
													do
													{
														// xde22 is only tested, never marked, so none of its
														// exits need a flag undo.
														if(edge_xde22.lgspType.TypeID!=4 || (edge_xde22.lgspFlags & (0x800U << isoSpace)) != 0) {
															continue;
														}
														// Condition
														if(((GRGEN_MODEL.IXDirectionEdge)edge_xde12).AxisID != ((GRGEN_MODEL.IXDirectionEdge)edge_xde22).AxisID) {
															continue;
														}
														// Lookup yde3
														int type_id_yde3 = 5;
														// Second scan of the type-ID-5 edge ring; because
														// yde1 and yde2 are marked, yde3 differs from both,
														// must have Window true and must have yde1's AxisID.
														GRGEN_LGSP.LGSPEdge head_yde3 = graph.edgesByTypeHeads[type_id_yde3];
														for(GRGEN_LGSP.LGSPEdge edge_yde3 = head_yde3.lgspTypeNext; edge_yde3 != head_yde3; edge_yde3 = edge_yde3.lgspTypeNext)
														{
															if((edge_yde3.lgspFlags & (0x800U << isoSpace)) != 0) {
																continue;
															}
															// Condition
															if(!((GRGEN_MODEL.IYDirectionEdge)edge_yde3).Window) {
																continue;
															}
															// Condition
															if(((GRGEN_MODEL.IYDirectionEdge)edge_yde1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)edge_yde3).AxisID) {
																continue;
															}
															// Implicit source/target _node0 from yde3
															for(int dirOf_node0 = 0; dirOf_node0 < 2; ++dirOf_node0)
															{
																// Both ends of yde3 are tried, so when both have
																// type ID 6 the same yde3 is visited twice with
																// different _node0 bindings.
																GRGEN_LGSP.LGSPNode node__node0 = dirOf_node0==0 ? edge_yde3.lgspSource : edge_yde3.lgspTarget;
																if(node__node0.lgspType.TypeID!=6) {
																	continue;
																}
																// Lookup s
																int type_id_s = 1;
																// s has no connection to the other pattern elements,
																// so each qualifying node multiplies the matches:
																// with 2 nodes in state OPENINGS, each binding of
																// the rest yields 2 matches.
																GRGEN_LGSP.LGSPNode head_s = graph.nodesByTypeHeads[type_id_s];
																for(GRGEN_LGSP.LGSPNode node_s = head_s.lgspTypeNext; node_s != head_s; node_s = node_s.lgspTypeNext)
																{
																	// Condition
																	if(((GRGEN_MODEL.IStatusNode)node_s).State != GRGEN_MODEL.ENUM_States.OPENINGS) {
																		continue;
																	}
																	// A slot is taken from the list, filled with all 13
																	// bound elements, and then committed by
																	// PositionWasFilledFixIt.
																	Rule_addNorthSouthDoors.Match_addNorthSouthDoors match = matches.GetNextUnfilledPosition();
																	match._node_sn11 = node_sn11;
																	match._node_sn12 = node_sn12;
																	match._node_sn21 = node_sn21;
																	match._node_sn22 = node_sn22;
																	match._node__node0 = node__node0;
																	match._node_s = node_s;
																	match._edge_yde1 = edge_yde1;
																	match._edge_xde12 = edge_xde12;
																	match._edge_yde2 = edge_yde2;
																	match._edge_xde22 = edge_xde22;
																	match._edge_yde3 = edge_yde3;
																	match._edge_xde11 = edge_xde11;
																	match._edge_xde21 = edge_xde21;
																	matches.PositionWasFilledFixIt();
																	// if enough matches were found, we leave
																	if(maxMatches > 0 && matches.Count >= maxMatches)
																	{
																		// The list heads are moved to the elements of this
																		// match, so a later search over these lists begins
																		// after them.
																		graph.MoveHeadAfter(node_s);
																		graph.MoveHeadAfter(edge_yde3);
																		if(dirOf_xde22==0) node_sn22.MoveInHeadAfter(edge_xde22);
																		else node_sn22.MoveOutHeadAfter(edge_xde22);
																		if(dirOf_xde21==0) node_sn21.MoveInHeadAfter(edge_xde21);
																		else node_sn21.MoveOutHeadAfter(edge_xde21);
																		graph.MoveHeadAfter(edge_yde2);
																		if(dirOf_xde12==0) node_sn12.MoveInHeadAfter(edge_xde12);
																		else node_sn12.MoveOutHeadAfter(edge_xde12);
																		if(dirOf_xde11==0) node_sn11.MoveInHeadAfter(edge_xde11);
																		else node_sn11.MoveOutHeadAfter(edge_xde11);
																		// All marked elements are unmarked in reverse order
																		// of binding; a bit left set would make later
																		// searches skip that element.
																		edge_xde21.lgspFlags = edge_xde21.lgspFlags & ~(0x800U << isoSpace) | prev_xde21;
																		node_sn22.lgspFlags = node_sn22.lgspFlags & ~(0x800U << isoSpace) | prev_sn22;
																		edge_yde2.lgspFlags = edge_yde2.lgspFlags & ~(0x800U << isoSpace) | prev_yde2;
																		edge_xde12.lgspFlags = edge_xde12.lgspFlags & ~(0x800U << isoSpace) | prev_xde12;
																		edge_xde11.lgspFlags = edge_xde11.lgspFlags & ~(0x800U << isoSpace) | prev_xde11;
																		node_sn11.lgspFlags = node_sn11.lgspFlags & ~(0x800U << isoSpace) | prev_sn11;
																		node_sn12.lgspFlags = node_sn12.lgspFlags & ~(0x800U << isoSpace) | prev_sn12;
																		edge_yde1.lgspFlags = edge_yde1.lgspFlags & ~(0x800U << isoSpace) | prev_yde1;
																		return matches;
																	}
																}
															}
														}
													}
													while( (edge_xde22 = dirOf_xde22==0 ? edge_xde22.lgspInNext : edge_xde22.lgspOutNext) != head_xde22 );
												}
												// This undoes xde21's mark on the normal path, once
												// every xde22 candidate has been tried.
												edge_xde21.lgspFlags = edge_xde21.lgspFlags & ~(0x800U << isoSpace) | prev_xde21;
											}
											while( (edge_xde21 = dirOf_xde21==0 ? edge_xde21.lgspInNext : edge_xde21.lgspOutNext) != head_xde21 );
										}
										node_sn22.lgspFlags = node_sn22.lgspFlags & ~(0x800U << isoSpace) | prev_sn22;
									}
									edge_yde2.lgspFlags = edge_yde2.lgspFlags & ~(0x800U << isoSpace) | prev_yde2;
								}
								edge_xde12.lgspFlags = edge_xde12.lgspFlags & ~(0x800U << isoSpace) | prev_xde12;
							}
							while( (edge_xde12 = dirOf_xde12==0 ? edge_xde12.lgspInNext : edge_xde12.lgspOutNext) != head_xde12 );
						}
						edge_xde11.lgspFlags = edge_xde11.lgspFlags & ~(0x800U << isoSpace) | prev_xde11;
					}
					while( (edge_xde11 = dirOf_xde11==0 ? edge_xde11.lgspInNext : edge_xde11.lgspOutNext) != head_xde11 );
				}
				// Both end nodes are unmarked before the loop tries the other orientation of yde1.
				node_sn11.lgspFlags = node_sn11.lgspFlags & ~(0x800U << isoSpace) | prev_sn11;
				node_sn12.lgspFlags = node_sn12.lgspFlags & ~(0x800U << isoSpace) | prev_sn12;
			}
			edge_yde1.lgspFlags = edge_yde1.lgspFlags & ~(0x800U << isoSpace) | prev_yde1;
			// Returns the shared list, which is empty when no complete binding exists.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}
		/// <summary>
		/// Typed entry point; the environment is cast to LGSPActionExecutionEnvironment, so any
		/// other implementation causes an InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthDoors_edge_yde1);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors match)
		{
			// The rewrite itself lives in the rule pattern; this action only forwards the match to
			// it.
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> matches)
		{
			// Matches are rewritten one after another, in the order the list yields them.
			foreach(Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}

		/// <summary>
		/// Searches with a limit of 1 and rewrites that single match; returns false when nothing
		/// matched.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoors_edge_yde1);
			if(matches.Count<=0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1)
		{
			// maxMatches is passed straight to the matcher, so 0 rewrites every match found in one
			// search.
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthDoors_edge_yde1);
			if(matches.Count<=0) return false;
			foreach(Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		/// <summary>
		/// Searches and rewrites one match at a time until a search fails, then returns true; the
		/// loop does not end while each rewrite leaves another match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoors_edge_yde1);
				if(matches.Count<=0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Same loop as ApplyStar, except it returns false when even the first search finds no
		/// match.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoors_edge_yde1);
			if(matches.Count<=0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoors_edge_yde1);
			} while(matches.Count>0);
			return true;
		}
		/// <summary>
		/// Does at most max rewrites; if a search fails at iteration i, the result is i &gt;= min.
		/// For example, with min 2 and max 5, two rewrites followed by a failed search give true,
		/// and one rewrite gives false. With max 0 it returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1)
		{
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoors_edge_yde1);
				if(matches.Count<=0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Tries to match this rule, returns matches object, not null.
		/// There may be no avaible match at all, or some maximum number of matches is reached.
		/// </summary>
		/// <param name="actionEnv">The action environment.</param>
		/// <param name="maxMatches">The maximum number of matches that shall be available; if speaking more matches are found, you may not get all, but only maxMatches many; 0 for all matches.</param>
		/// <param name="parameters">The rule parameters.</param>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters must hold at least one element, and its first element must be an
			// IYDirectionEdge; otherwise indexing or the cast throws.
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}

		/// <summary>
		/// Modifies the host graph to reflect the state after application of the matched rule according to the given match.
		/// </summary>
		/// <param name="actionEnv">The action environment.</param>
		/// <param name="match">The match to rewrite as created by matching this rewrite rule.</param>
		/// <returns>An array of elements that took part in the match, i.e. same as in the match object</returns>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors)match);
			// The match is rewritten through the typed Modify before the empty ReturnArray is
			// returned.
			return ReturnArray;
		}

		/// <summary>
		/// Modifies the host graph to reflect the state after application of the matched rule according to the match from the arrays in the match object.
		/// </summary>
		/// <param name="actionEnv">The action environment.</param>
		/// <param name="matches">The match object to rewrite, must be an array of singular matches of this rewrite rule.</param>
		/// <returns>An array of elements that took part in the matches, i.e. same as in the match objects</returns>
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			// The cast requires an IMatchesExact of this rule's match type, so matches from
			// another action fail here.
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors>)matches);
			return ReturnArray;
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// The rule needs its anchor edge, so each parameterless IAction overload throws
			// instead of matching.
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Callers can tell success from failure by the result: ReturnArray when a match was
			// rewritten, null when none was found.
			if(Apply(actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IYDirectionEdge)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Forwards to the typed ApplyStar, which always returns true once it ends.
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
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			// Forwards to the typed ApplyMinMax, taking the anchor edge from the first parameter.
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IYDirectionEdge)parameters[0]);
		}
	}
}
