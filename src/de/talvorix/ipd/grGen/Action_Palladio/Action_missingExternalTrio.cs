/*
 * Finds, and can rewrite, one graph pattern. A y-direction edge must have Wall set, Door and
 * Window cleared and AxisID 0, and must join a node of type ID 8 or 9 to an orientation or portico
 * node. That node must have an incident type-4 edge leading to a third node. A match is kept only
 * when no axis-0 y-edge anywhere reaches an orientation or portico node whose type-4 edge lies
 * further out, in the direction chosen by the north flag. myMatch searches with nested loops over
 * graph lists, marking bound nodes with a per-level matched bit that it restores on every exit
 * path. Every Match, Modify and Apply variant searches through the DynamicMatch delegate and
 * rewrites through the shared Rule_missingExternalTrio instance.
 */
using System;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_missingExternalTrio : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_missingExternalTrio
	{
		/// <summary>
		/// Shared pattern object whose Modify performs every rewrite in this class; the constructor
		/// also takes patternGraph from it.
		/// </summary>
		public Rule_missingExternalTrio _rulePattern;
		/// <summary>
		/// Single result buffer: myMatch clears it at the start of each search and returns the
		/// field itself, so a later search empties what an earlier caller still holds.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_missingExternalTrio.Match_missingExternalTrio, Rule_missingExternalTrio.IMatch_missingExternalTrio> matches;

		/// <summary>
		/// Signature of the search routine; Match and every Apply method call through DynamicMatch,
		/// which the constructor points at myMatch.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool missingExternalTrio_var_north);
		public MatchInvoker DynamicMatch;
		public Action_missingExternalTrio()
		  : base()
		{
			_rulePattern = Rule_missingExternalTrio.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty array handed back by the object[] wrappers after a successful rewrite, where
			// null from them means no match was found.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_missingExternalTrio.Match_missingExternalTrio, Rule_missingExternalTrio.IMatch_missingExternalTrio>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "missingExternalTrio"; } }

		/// <summary>
		/// Eagerly built singleton; its constructor reads Rule_missingExternalTrio.Instance.
		/// </summary>
		private static Action_missingExternalTrio instance = new Action_missingExternalTrio();
		public static Action_missingExternalTrio Instance { get { return instance; } }

		/// <summary>
		/// Returns up to maxMatches matches, or all of them when maxMatches is zero or negative.
		/// isoSpace selects which matched bit is set and tested: level 0 for the positive pattern,
		/// level 1 during the negative check, so the two searches keep separate marks.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool missingExternalTrio_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int isoSpace = 0; 
			bool var_north = missingExternalTrio_var_north;
			// Scan every edge of type ID 5 in the graph's circular per-type list, starting after
			// the head and stopping when the head comes round again; only walls with no door or
			// window on axis 0 qualify.
			int type_id_candidate_edge_ey = 5 /*YDirectionEdge*/;
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge_ey = graph.edgesByTypeHeads[type_id_candidate_edge_ey], candidate_edge_ey = head_candidate_edge_ey.lgspTypeNext; candidate_edge_ey != head_candidate_edge_ey; candidate_edge_ey = candidate_edge_ey.lgspTypeNext)
			{
				if((((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey).Wall && !((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey).Door && !((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey).Window && ((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey).AxisID == 0))
				{
					// Edges are matched undirected, so each edge is tried twice: once with its
					// source as _node1 and once with its target.
					for(int tside_edge_ey = 0; tside_edge_ey < 2; ++tside_edge_ey)
					{
						GRGEN_LGSP.LGSPNode candidate_node__node1 = tside_edge_ey == 0 ? candidate_edge_ey.lgspSource : candidate_edge_ey.lgspTarget;
						// _node1 must have type ID 8 or 9; the opposite endpoint of ey then
						// becomes ext.
						if((candidate_node__node1.lgspType.TypeID==8 || candidate_node__node1.lgspType.TypeID==9))
						{
							uint prev__candidate_node__node1;
							// Save this node's prior matched bit and set it, so the same node
							// cannot be bound twice; every exit path below restores the bit with
							// flags & ~bit | prev, leaving the graph's flags as they were found.
							prev__candidate_node__node1 = candidate_node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace);
							candidate_node__node1.lgspFlags |= (uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace;
							GRGEN_LGSP.LGSPNode candidate_node_ext = candidate_node__node1 == candidate_edge_ey.lgspSource ? candidate_edge_ey.lgspTarget : candidate_edge_ey.lgspSource;
							// Rejects a self-loop: if ext is _node1 itself, its bit is already
							// set.
							if((candidate_node_ext.lgspFlags & ((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace)) == 0)
							{
								uint prev__candidate_node_ext;
								prev__candidate_node_ext = candidate_node_ext.lgspFlags & ((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace);
								candidate_node_ext.lgspFlags |= (uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace;
								// ext must be exactly an orientation or portico node; otherwise
								// undo both marks and try the other side of ey.
								if(candidate_node_ext.lgspType != GRGEN_MODEL.NodeType_OrientationNode.typeVar && candidate_node_ext.lgspType != GRGEN_MODEL.NodeType_PorticoNode.typeVar )
								{
									candidate_node_ext.lgspFlags = candidate_node_ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node_ext;
									candidate_node__node1.lgspFlags = candidate_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node__node1;
									continue;
								}
								// Walk ext's incoming edge ring first, then its outgoing ring, so
								// ex may point either way; each ring is circular and ends on
								// returning to its head.
								for(int negCSPrevDirection = 0; negCSPrevDirection < 2; ++negCSPrevDirection)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_edge_ex = negCSPrevDirection == 0 ? candidate_node_ext.lgspInhead : candidate_node_ext.lgspOuthead;
									if(head_candidate_edge_ex != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_edge_ex = head_candidate_edge_ex;
										do
										{
											// Only type ID 4 edges count; continue jumps to the
											// do-while condition, which advances to the next edge.
											if(candidate_edge_ex.lgspType.TypeID != 4)
											{
												continue;
											}
											GRGEN_LGSP.LGSPNode candidate_node__node0 = candidate_node_ext==(GRGEN_LGSP.LGSPNode)candidate_edge_ex.lgspSource ? (GRGEN_LGSP.LGSPNode)candidate_edge_ex.lgspTarget : (GRGEN_LGSP.LGSPNode)candidate_edge_ex.lgspSource;
											// _node0 must be distinct from both ext and _node1.
											if((candidate_node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace)) == 0)
											{
												// Negative check: this ex is dropped if any axis-0
												// y-edge links a type 8 or 9 node to an orientation
												// or portico node with a type-4 edge further out
												// than ex. Raising isoSpace gives this search its
												// own matched bit, so it may reuse nodes already
												// bound above, including ey itself.
												isoSpace++;
												int type_id_candidate_edge_ey2 = 5 /*YDirectionEdge*/;
												for(GRGEN_LGSP.LGSPEdge head_candidate_edge_ey2 = graph.edgesByTypeHeads[type_id_candidate_edge_ey2], candidate_edge_ey2 = head_candidate_edge_ey2.lgspTypeNext; candidate_edge_ey2 != head_candidate_edge_ey2; candidate_edge_ey2 = candidate_edge_ey2.lgspTypeNext)
												{
													// Unlike the positive edge, ey2 needs only AxisID 0;
													// Wall, Door and Window are not tested.
													if(((GRGEN_MODEL.IYDirectionEdge)candidate_edge_ey2).AxisID == 0)
													{
														for(int tside_edge_ey2 = 0; tside_edge_ey2 < 2; ++tside_edge_ey2)
														{
															GRGEN_LGSP.LGSPNode candidate_neg_node__node1 = tside_edge_ey2 == 0 ? candidate_edge_ey2.lgspSource : candidate_edge_ey2.lgspTarget;
															if((candidate_neg_node__node1.lgspType.TypeID==8 || candidate_neg_node__node1.lgspType.TypeID==9))
															{
																uint prev__candidate_neg_node__node1;
																prev__candidate_neg_node__node1 = candidate_neg_node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace);
																candidate_neg_node__node1.lgspFlags |= (uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace;
																GRGEN_LGSP.LGSPNode candidate_node_ext2 = candidate_neg_node__node1 == candidate_edge_ey2.lgspSource ? candidate_edge_ey2.lgspTarget : candidate_edge_ey2.lgspSource;
																if((candidate_node_ext2.lgspFlags & ((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace)) == 0)
																{
																	uint prev__candidate_node_ext2;
																	prev__candidate_node_ext2 = candidate_node_ext2.lgspFlags & ((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace);
																	candidate_node_ext2.lgspFlags |= (uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace;
																	if(candidate_node_ext2.lgspType != GRGEN_MODEL.NodeType_OrientationNode.typeVar && candidate_node_ext2.lgspType != GRGEN_MODEL.NodeType_PorticoNode.typeVar )
																	{
																		candidate_node_ext2.lgspFlags = candidate_node_ext2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node_ext2;
																		candidate_neg_node__node1.lgspFlags = candidate_neg_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_neg_node__node1;
																		continue;
																	}
																	for(int negCSNextDirection = 0; negCSNextDirection < 2; ++negCSNextDirection)
																	{
																		GRGEN_LGSP.LGSPEdge head_candidate_edge_ex2 = negCSNextDirection == 0 ? candidate_node_ext2.lgspInhead : candidate_node_ext2.lgspOuthead;
																		if(head_candidate_edge_ex2 != null)
																		{
																			GRGEN_LGSP.LGSPEdge candidate_edge_ex2 = head_candidate_edge_ex2;
																			do
																			{
																				if(candidate_edge_ex2.lgspType.TypeID != 4)
																				{
																					continue;
																				}
																				// Direction test against ex: when ex.AxisID is 2 and
																				// north is true, an ex2 with AxisID 3 blocks; with
																				// north false, AxisID 1 blocks. An equal AxisID
																				// never blocks.
																				if(((((GRGEN_MODEL.IXDirectionEdge)candidate_edge_ex2).AxisID > ((GRGEN_MODEL.IXDirectionEdge)candidate_edge_ex).AxisID && var_north != false)) || ((((GRGEN_MODEL.IXDirectionEdge)candidate_edge_ex2).AxisID < ((GRGEN_MODEL.IXDirectionEdge)candidate_edge_ex).AxisID && var_north == false)))
																				{
																					GRGEN_LGSP.LGSPNode candidate_neg_node__node0 = candidate_node_ext2==(GRGEN_LGSP.LGSPNode)candidate_edge_ex2.lgspSource ? (GRGEN_LGSP.LGSPNode)candidate_edge_ex2.lgspTarget : (GRGEN_LGSP.LGSPNode)candidate_edge_ex2.lgspSource;
																					if((candidate_neg_node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace)) == 0)
																					{
																						// Blocker found: undo this level's marks, return to
																						// the positive level and jump to the end of the ex
																						// loop body, so this ex yields no match and the next
																						// incident edge is tried.
																						candidate_node_ext2.lgspFlags = candidate_node_ext2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node_ext2;
																						candidate_neg_node__node1.lgspFlags = candidate_neg_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_neg_node__node1;
																						--isoSpace;
																						goto labelExternalTrio_edge_ex;
																					}
																				}
																			}
																			while((negCSNextDirection == 0 ? (candidate_edge_ex2 = candidate_edge_ex2.lgspInNext) : (candidate_edge_ex2 = candidate_edge_ex2.lgspOutNext)) != head_candidate_edge_ex2);
																		}
																	}
																	// No blocking edge through ext2; undo its marks and
																	// continue with the next side or y-edge.
																	candidate_node_ext2.lgspFlags = candidate_node_ext2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node_ext2;
																	candidate_neg_node__node1.lgspFlags = candidate_neg_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_neg_node__node1;
																}
																else
																{
																	// ext2 coincided with the negative _node1, so only
																	// that node's mark is undone.
																	candidate_neg_node__node1.lgspFlags = candidate_neg_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_neg_node__node1;
																}
															}
														}
													}
												}
												// No blocker anywhere: return to the positive level
												// and store the bound nodes, edges and north flag in
												// the next slot of the match list.
												--isoSpace;

												Rule_missingExternalTrio.Match_missingExternalTrio match = matches.GetNextUnfilledPosition();
												match._node__node0 = candidate_node__node0;
												match._node_ext = candidate_node_ext;
												match._node__node1 = candidate_node__node1;
												match._edge_ex = candidate_edge_ex;
												match._edge_ey = candidate_edge_ey;
												match._var_north = var_north;
												matches.PositionWasFilledFixIt();

												// if enough matches were found, we leave 
												if(maxMatches > 0 && matches.Count >= maxMatches)
												{
													// Limit reached: reposition ext's incidence ring and
													// the graph's type-5 list after the matched edges,
													// then clear the positive marks before returning the
													// filled list.
													if(negCSPrevDirection == 0) candidate_node_ext.MoveInHeadAfter(candidate_edge_ex);
													else candidate_node_ext.MoveOutHeadAfter(candidate_edge_ex);
													graph.MoveHeadAfter(candidate_edge_ey);
													candidate_node_ext.lgspFlags = candidate_node_ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node_ext;
													candidate_node__node1.lgspFlags = candidate_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node__node1;
													return matches;
												}
											}
labelExternalTrio_edge_ex:;
										}
										while((negCSPrevDirection == 0 ? (candidate_edge_ex = candidate_edge_ex.lgspInNext) : (candidate_edge_ex = candidate_edge_ex.lgspOutNext)) != head_candidate_edge_ex);
									}
								}
								// Every incident edge of ext has been tried; undo both positive
								// marks before the next side of ey.
								candidate_node_ext.lgspFlags = candidate_node_ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node_ext;
								candidate_node__node1.lgspFlags = candidate_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node__node1;
							}
							else
							{
								// ext was _node1 (a self-loop), so only _node1's mark needs
								// undoing.
								candidate_node__node1.lgspFlags = candidate_node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPNode.IsMatchedBit << isoSpace) | prev__candidate_node__node1;
							}
						}
					}
				}
			}
			// Whole type list scanned; the list holds every match found, possibly none.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Typed entry point; the cast to the LGSP environment throws for any other environment
		/// type.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool missingExternalTrio_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, missingExternalTrio_var_north);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_missingExternalTrio.IMatch_missingExternalTrio match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_missingExternalTrio.Match_missingExternalTrio)match);
		}
		/// <summary>
		/// Rewrites each match in list order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> matches)
		{
			foreach(Rule_missingExternalTrio.IMatch_missingExternalTrio match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_missingExternalTrio.Match_missingExternalTrio)match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; returns false and changes nothing when
		/// none exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool missingExternalTrio_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, missingExternalTrio_var_north);
			if(matches.Count <= 0) return false;
			Rule_missingExternalTrio.Match_missingExternalTrio match = (Rule_missingExternalTrio.Match_missingExternalTrio)matches.First;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Rewrites all matches from a single search, up to maxMatches (unlimited if zero or less);
		/// the search is not rerun between rewrites.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool missingExternalTrio_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, missingExternalTrio_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_missingExternalTrio.Match_missingExternalTrio match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}

		/// <summary>
		/// Repeats search-one-then-rewrite until no match remains, and returns true even when
		/// nothing matched.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool missingExternalTrio_var_north)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, missingExternalTrio_var_north);
				if(matches.Count <= 0) return true;
				Rule_missingExternalTrio.Match_missingExternalTrio match = (Rule_missingExternalTrio.Match_missingExternalTrio)matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}

		/// <summary>
		/// Same loop as ApplyStar, but returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool missingExternalTrio_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, missingExternalTrio_var_north);
			if(matches.Count <= 0) return false;
			do {
				Rule_missingExternalTrio.Match_missingExternalTrio match = (Rule_missingExternalTrio.Match_missingExternalTrio)matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, missingExternalTrio_var_north);
			} while(matches.Count > 0);
			return true;
		}

		/// <summary>
		/// Rewrites at most max times, one match per search. Running out early returns cnt &gt;=
		/// min: with min 2, max 5 and three matches, cnt is 3, so true. Reaching max, or max 0,
		/// returns true without further searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool missingExternalTrio_var_north)
		{
			for(int cnt = 0; cnt < max; ++cnt) {
				GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, missingExternalTrio_var_north);
				if(matches.Count <= 0) return cnt >= min;
				Rule_missingExternalTrio.Match_missingExternalTrio match = (Rule_missingExternalTrio.Match_missingExternalTrio)matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}

		/// <summary>
		/// Untyped entry point; parameters[0] must hold the bool north flag, or the cast throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		/// <summary>
		/// Performs the typed rewrite and returns the empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_missingExternalTrio.IMatch_missingExternalTrio)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Always throws, since this overload supplies no value for the north flag.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		/// <summary>
		/// Returns ReturnArray when a match was rewritten and null when none was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0]))
				return ReturnArray;
			else
				return null;
		}
		/// <summary>
		/// Throws, like the parameterless Apply, since no north flag is given.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0]))
				return ReturnArray;
			else
				return null;
		}
		/// <summary>
		/// Throws for want of the north flag; the overload below reads it from parameters[0].
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (bool)parameters[0]);
		}
		/// <summary>
		/// Throws for the same reason; the next overload passes parameters[0] as the flag.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}
	}
}
