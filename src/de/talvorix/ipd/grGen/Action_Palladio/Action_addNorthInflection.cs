/*
 * Finds occurrences of a fixed graph pattern and then hands each chosen match to the rule object's
 * Modify to rewrite the graph. The pattern has nine nodes and seven edges, plus one negative
 * condition. The search in myMatch is a nested set of loops. It starts from every edge of one type
 * id, and from there it walks incident edges outward from nodes it has already bound. It marks
 * each bound element with a flag bit so that no element is bound twice, and it clears that bit
 * again as each loop iteration ends. All matching entry points and all Apply variants call through
 * the DynamicMatch delegate. That delegate fills one matches list, which the action keeps and
 * reuses on every call.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// One action object is kept for the rule, reachable through Instance. Because the matches list
	/// is a field, every search run on this object writes into the same list.
	/// </summary>
	public class Action_addNorthInflection : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addNorthInflection
	{
		/// <summary>
		/// The rule object supplies the pattern graph and performs the graph rewrite for each match
		/// passed to Modify.
		/// </summary>
		public Rule_addNorthInflection _rulePattern;
		/// <summary>
		/// This list is created once and cleared at the start of every search, and each search
		/// returns this same object. A caller must therefore use up a result before it starts the
		/// next search, or that result is overwritten.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addNorthInflection.Match_addNorthInflection, Rule_addNorthInflection.IMatch_addNorthInflection> matches;
		/// <summary>
		/// Every Match and Apply path calls this delegate rather than myMatch directly. Assigning a
		/// different matcher here changes the search used by all of them.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_addNorthInflection()
		{
			_rulePattern = Rule_addNorthInflection.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule returns no values. Each successful Modify and Apply passes back this single
			// empty array, and a failed Apply returns null instead.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addNorthInflection.Match_addNorthInflection, Rule_addNorthInflection.IMatch_addNorthInflection>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addNorthInflection"; } }
		private static Action_addNorthInflection instance = new Action_addNorthInflection();
		public static Action_addNorthInflection Instance { get { return instance; } }

		/// <summary>
		/// Signature of the matcher behind DynamicMatch. It takes the execution environment and the
		/// match limit, and it returns the typed matches list.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		
		/// <summary>
		/// Searches the graph for occurrences of the pattern and returns at most maxMatches of
		/// them. A maxMatches of zero or less means no limit. Each bound element has the bit IS_MATCHED
		/// &lt;&lt; negLevel set while it is held, so it cannot be bound a second time; at negLevel
		/// 0 that bit is IS_MATCHED, at level 1 it is 4096. Before a bit is set, the element's previous
		/// value of that bit is saved. On every way out, the expression "flags &amp; ~bit | prev"
		/// puts that saved value back, which leaves other levels' bits unchanged.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			// Any results left from the previous call are dropped here, so the returned list holds
			// only matches found in this run.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			// Lookup ys2 
			int type_id_candidate_ys2 = 5;
			// Walks the ring list of edges with type id 5. The head entry acts as a sentinel: the
			// walk starts just after it and stops on reaching it again, so the head itself is
			// never a candidate. An empty list ends the walk at once.
			for(GRGEN_LGSP.LGSPEdge head_candidate_ys2 = graph.edgesByTypeHeads[type_id_candidate_ys2], candidate_ys2 = head_candidate_ys2.lgspTypeNext; candidate_ys2 != head_candidate_ys2; candidate_ys2 = candidate_ys2.lgspTypeNext)
			{
				// ys2 is the first element bound, so nothing can already be holding it. Only its
				// bit is saved and set here, so later steps cannot take it as ys or yn.
				uint prev__candidate_ys2 = candidate_ys2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				candidate_ys2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
				// both directions of ys2
				for(int directionRun_ys2 = 0; directionRun_ys2 < 2; ++directionRun_ys2)
				{
					// Implicit source or target cn
					GRGEN_LGSP.LGSPNode candidate_cn = directionRun_ys2==0 ? candidate_ys2.lgspSource : candidate_ys2.lgspTarget;
					// cn must have exactly type id 8 or 9. The other end of ys2 is tried as cn on
					// the second direction run, so one edge can match either way round.
					if(candidate_cn.lgspType.TypeID!=8 && candidate_cn.lgspType.TypeID!=9) {
						continue;
					}
					// cn is marked before s1 is checked. In a self-loop, s1 is the same node as
					// cn, so the flag test on s1 rejects that case.
					uint prev__candidate_cn = candidate_cn.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_cn.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// Implicit other end s1
					GRGEN_LGSP.LGSPNode candidate_s1 = candidate_cn==candidate_ys2.lgspSource ? candidate_ys2.lgspTarget : candidate_ys2.lgspSource;
					// Unlike the exact id tests, isMyType accepts any type the node model counts
					// as a SpaceNode, including subtypes. A failed test here restores only cn,
					// because s1 is not yet marked.
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_s1.lgspType.TypeID]) {
						candidate_cn.lgspFlags = candidate_cn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_cn;
						continue;
					}
					// Rejects an s1 that is already bound in this match, such as cn itself when
					// ys2 is a self-loop.
					if((candidate_s1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
						candidate_cn.lgspFlags = candidate_cn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_cn;
						continue;
					}
					uint prev__candidate_s1 = candidate_s1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					candidate_s1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// both directions of ys from s1
					for(int directionRun_ys = 0; directionRun_ys < 2; ++directionRun_ys)
					{
						// Direction 0 walks the incoming ring of s1 and direction 1 its outgoing
						// ring. A null head means that s1 has no edges in that direction.
						GRGEN_LGSP.LGSPEdge head_candidate_ys = directionRun_ys==0 ? candidate_s1.lgspInhead : candidate_s1.lgspOuthead;
						if(head_candidate_ys != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_ys = head_candidate_ys;
							do
							{
								// Inside a do-while, continue jumps to the while condition, which
								// steps to the next edge in the ring. It does not leave the loop.
								if(candidate_ys.lgspType.TypeID!=5) {
									continue;
								}
								// This flag test keeps ys2 from being bound again as ys, since ys2
								// was marked when it was taken.
								if((candidate_ys.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
									continue;
								}
								uint prev__candidate_ys = candidate_ys.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
								candidate_ys.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
								// Condition: ys lies on axis 0
								if(((GRGEN_MODEL.IYDirectionEdge)candidate_ys).AxisID != 0) {
									candidate_ys.lgspFlags = candidate_ys.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ys;
									continue;
								}
								// Implicit other end south
								GRGEN_LGSP.LGSPNode candidate_south = candidate_s1==candidate_ys.lgspSource ? candidate_ys.lgspTarget : candidate_ys.lgspSource;
								// south needs exactly type id 6, with no subtype allowed.
								if(candidate_south.lgspType.TypeID!=6) {
									candidate_ys.lgspFlags = candidate_ys.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ys;
									continue;
								}
								uint prev__candidate_south = candidate_south.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
								candidate_south.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
								// Condition: south faces south
								if(((GRGEN_MODEL.IOrientationNode)candidate_south).Direction != GRGEN_MODEL.ENUM_Directions.SOUTH) {
									candidate_south.lgspFlags = candidate_south.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_south;
									candidate_ys.lgspFlags = candidate_ys.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ys;
									continue;
								}
								// both directions of _edge1 from south
								for(int directionRun_edge1 = 0; directionRun_edge1 < 2; ++directionRun_edge1)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_edge1 = directionRun_edge1==0 ? candidate_south.lgspInhead : candidate_south.lgspOuthead;
									if(head_candidate_edge1 != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_edge1 = head_candidate_edge1;
										do
										{
											// The edge1 candidate is marked before its far end is
											// checked, so each rejection below restores edge1
											// alone.
											if(candidate_edge1.lgspType.TypeID!=4) {
												continue;
											}
											uint prev__candidate_edge1 = candidate_edge1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
											candidate_edge1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
											// Implicit other end _node0
											GRGEN_LGSP.LGSPNode candidate_node0 = candidate_south==candidate_edge1.lgspSource ? candidate_edge1.lgspTarget : candidate_edge1.lgspSource;
											if(candidate_node0.lgspType.TypeID!=6) {
												candidate_edge1.lgspFlags = candidate_edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge1;
												continue;
											}
											// Rejects a node0 that is already bound, such as south
											// again if edge1 loops on it.
											if((candidate_node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
												candidate_edge1.lgspFlags = candidate_edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge1;
												continue;
											}
											uint prev__candidate_node0 = candidate_node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
											candidate_node0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
											// both directions of _edge0 from _node0
											for(int directionRun_edge0 = 0; directionRun_edge0 < 2; ++directionRun_edge0)
											{
												GRGEN_LGSP.LGSPEdge head_candidate_edge0 = directionRun_edge0==0 ? candidate_node0.lgspInhead : candidate_node0.lgspOuthead;
												if(head_candidate_edge0 != null)
												{
													GRGEN_LGSP.LGSPEdge candidate_edge0 = head_candidate_edge0;
													do
													{
														if(candidate_edge0.lgspType.TypeID!=4) {
															continue;
														}
														// This test stops edge1 from being reused as edge0
														// when both leave the same node.
														if((candidate_edge0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
															continue;
														}
														uint prev__candidate_edge0 = candidate_edge0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
														candidate_edge0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
														// Implicit other end north
														GRGEN_LGSP.LGSPNode candidate_north = candidate_node0==candidate_edge0.lgspSource ? candidate_edge0.lgspTarget : candidate_edge0.lgspSource;
														// north is checked with isMyType, so it may be any
														// type that the node model treats as an
														// ExteriorNode.
														if(!GRGEN_MODEL.NodeType_ExteriorNode.isMyType[candidate_north.lgspType.TypeID]) {
															candidate_edge0.lgspFlags = candidate_edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge0;
															continue;
														}
														if((candidate_north.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
															candidate_edge0.lgspFlags = candidate_edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge0;
															continue;
														}
														uint prev__candidate_north = candidate_north.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
														candidate_north.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
														// both directions of yn from north
														for(int directionRun_yn = 0; directionRun_yn < 2; ++directionRun_yn)
														{
															GRGEN_LGSP.LGSPEdge head_candidate_yn = directionRun_yn==0 ? candidate_north.lgspInhead : candidate_north.lgspOuthead;
															if(head_candidate_yn != null)
															{
																GRGEN_LGSP.LGSPEdge candidate_yn = head_candidate_yn;
																do
																{
																	// yn is never marked, because no later step of the
																	// search could bind it a second time.
																	if(candidate_yn.lgspType.TypeID!=5) {
																		continue;
																	}
																	if((candidate_yn.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
																		continue;
																	}
																	// Condition: yn on the same axis as ys2, without offset
																	if(((GRGEN_MODEL.IYDirectionEdge)candidate_yn).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_ys2).AxisID
																		|| ((GRGEN_MODEL.IYDirectionEdge)candidate_yn).Offset != 0d) {
																		continue;
																	}
																	// Implicit other end n1
																	GRGEN_LGSP.LGSPNode candidate_n1 = candidate_north==candidate_yn.lgspSource ? candidate_yn.lgspTarget : candidate_yn.lgspSource;
																	// n1 may be any SpaceNode type, as for s1.
																	if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_n1.lgspType.TypeID]) {
																		continue;
																	}
																	if((candidate_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0 && (candidate_n1==candidate_s1 || candidate_n1==candidate_north)) {
																		continue;
																	}
																	// n1 stays marked for the negative check and for the
																	// x2 and x1 loops, and is cleared on every path out
																	// of this yn iteration.
																	uint prev__candidate_n1 = candidate_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
																	candidate_n1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
																	// NegativePattern: n1 must not be linked to a node of type 6
																	++negLevel;
																	// The negative search only reads edges and marks
																	// nothing. A match is dropped as soon as n1 has an
																	// edge of type id 4 in either direction whose far
																	// end has type id 6.
																	bool negativeFound = false;
																	// The !negativeFound test stops the second direction
																	// run once the first has found a hit, because the
																	// break below leaves only the inner do-while.
																	for(int directionRun_neg = 0; directionRun_neg < 2 && !negativeFound; ++directionRun_neg)
																	{
																		GRGEN_LGSP.LGSPEdge head_candidate_neg = directionRun_neg==0 ? candidate_n1.lgspInhead : candidate_n1.lgspOuthead;
																		if(head_candidate_neg != null)
																		{
																			GRGEN_LGSP.LGSPEdge candidate_neg = head_candidate_neg;
																			do
																			{
																				if(candidate_neg.lgspType.TypeID!=4) {
																					continue;
																				}
																				GRGEN_LGSP.LGSPNode candidate_neg_node = candidate_n1==candidate_neg.lgspSource ? candidate_neg.lgspTarget : candidate_neg.lgspSource;
																				if(candidate_neg_node.lgspType.TypeID==6) {
																					negativeFound = true;
																					break;
																				}
																			}
																			while( (candidate_neg = directionRun_neg==0 ? candidate_neg.lgspInNext : candidate_neg.lgspOutNext) != head_candidate_neg );
																		}
																	}
																	// negLevel has to return to its old value before n1
																	// is restored. Otherwise the restore would clear a
																	// different bit from the one set earlier, and n1
																	// would stay marked.
																	--negLevel;
																	if(negativeFound) {
																		candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_n1;
																		continue;
																	}
																	// both directions of x2 from n1
																	for(int directionRun_x2 = 0; directionRun_x2 < 2; ++directionRun_x2)
																	{
																		GRGEN_LGSP.LGSPEdge head_candidate_x2 = directionRun_x2==0 ? candidate_n1.lgspInhead : candidate_n1.lgspOuthead;
																		if(head_candidate_x2 != null)
																		{
																			GRGEN_LGSP.LGSPEdge candidate_x2 = head_candidate_x2;
																			do
																			{
																				// x2 and x1 both hang off n1 through edges of type
																				// id 4. Marking x2 makes the test on x1 skip it, so
																				// the two always end up as different edges.
																				if(candidate_x2.lgspType.TypeID!=4) {
																					continue;
																				}
																				if((candidate_x2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
																					continue;
																				}
																				uint prev__candidate_x2 = candidate_x2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
																				candidate_x2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
																				// Implicit other end nr
																				GRGEN_LGSP.LGSPNode candidate_nr = candidate_n1==candidate_x2.lgspSource ? candidate_x2.lgspTarget : candidate_x2.lgspSource;
																				// nr must have exactly type id 8 or 9, and the same
																				// holds for nl.
																				if(candidate_nr.lgspType.TypeID!=8 && candidate_nr.lgspType.TypeID!=9) {
																					candidate_x2.lgspFlags = candidate_x2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_x2;
																					continue;
																				}
																				if((candidate_nr.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
																					candidate_x2.lgspFlags = candidate_x2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_x2;
																					continue;
																				}
																				// nr is marked so that the nl test below cannot pick
																				// the same node.
																				uint prev__candidate_nr = candidate_nr.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
																				candidate_nr.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
																				// both directions of x1 from n1
																				for(int directionRun_x1 = 0; directionRun_x1 < 2; ++directionRun_x1)
																				{
																					GRGEN_LGSP.LGSPEdge head_candidate_x1 = directionRun_x1==0 ? candidate_n1.lgspInhead : candidate_n1.lgspOuthead;
																					if(head_candidate_x1 != null)
																					{
																						GRGEN_LGSP.LGSPEdge candidate_x1 = head_candidate_x1;
																						do
																						{
																							if(candidate_x1.lgspType.TypeID!=4) {
																								continue;
																							}
																							if((candidate_x1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
																								continue;
																							}
																							// Implicit other end nl
																							GRGEN_LGSP.LGSPNode candidate_nl = candidate_n1==candidate_x1.lgspSource ? candidate_x1.lgspTarget : candidate_x1.lgspSource;
																							// x1 and nl are never marked, because s is the only
																							// element bound after them and it comes from a
																							// separate list.
																							if(candidate_nl.lgspType.TypeID!=8 && candidate_nl.lgspType.TypeID!=9) {
																								continue;
																							}
																							// Rejects an nl that is already bound, which covers
																							// nr and also cn.
																							if((candidate_nl.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
																								continue;
																							}
																							// Lookup s 
																							int type_id_candidate_s = 1;
																							// s is looked up on its own in the ring list for
																							// type id 1 and is not linked to the rest of the
																							// pattern. Each qualifying s therefore adds one more
																							// match for the same bound elements. For example,
																							// two such nodes double the number of matches.
																							for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
																							{
																								// Condition: s is in the extensions state
																								if(((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.EXTENSIONS) {
																									continue;
																								}
																								// The list hands out its next free entry, which may
																								// be reused from an earlier run. Every field is set
																								// before PositionWasFilledFixIt counts the entry as
																								// filled.
																								Rule_addNorthInflection.Match_addNorthInflection match = matches.GetNextUnfilledPosition();
																								match._node_north = candidate_north;
																								match._node_n1 = candidate_n1;
																								match._node__node0 = candidate_node0;
																								match._node_south = candidate_south;
																								match._node_s1 = candidate_s1;
																								match._node_cn = candidate_cn;
																								match._node_nl = candidate_nl;
																								match._node_nr = candidate_nr;
																								match._node_s = candidate_s;
																								match._edge_yn = candidate_yn;
																								match._edge__edge0 = candidate_edge0;
																								match._edge__edge1 = candidate_edge1;
																								match._edge_ys = candidate_ys;
																								match._edge_ys2 = candidate_ys2;
																								match._edge_x1 = candidate_x1;
																								match._edge_x2 = candidate_x2;
																								matches.PositionWasFilledFixIt();
																								// if limit was reached, move heads and return
																								if(maxMatches > 0 && matches.Count >= maxMatches)
																								{
																									// The ring lists that the loops were walking are
																									// moved so that their heads follow the elements used
																									// in this match. The flag restores after that undo
																									// every mark still held, because this early return
																									// skips the normal unwinding below.
																									graph.MoveHeadAfter(candidate_s);
																									if(directionRun_x1==0) candidate_n1.MoveInHeadAfter(candidate_x1);
																									else candidate_n1.MoveOutHeadAfter(candidate_x1);
																									if(directionRun_x2==0) candidate_n1.MoveInHeadAfter(candidate_x2);
																									else candidate_n1.MoveOutHeadAfter(candidate_x2);
																									if(directionRun_yn==0) candidate_north.MoveInHeadAfter(candidate_yn);
																									else candidate_north.MoveOutHeadAfter(candidate_yn);
																									if(directionRun_edge0==0) candidate_node0.MoveInHeadAfter(candidate_edge0);
																									else candidate_node0.MoveOutHeadAfter(candidate_edge0);
																									if(directionRun_edge1==0) candidate_south.MoveInHeadAfter(candidate_edge1);
																									else candidate_south.MoveOutHeadAfter(candidate_edge1);
																									if(directionRun_ys==0) candidate_s1.MoveInHeadAfter(candidate_ys);
																									else candidate_s1.MoveOutHeadAfter(candidate_ys);
																									graph.MoveHeadAfter(candidate_ys2);
																									candidate_nr.lgspFlags = candidate_nr.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_nr;
																									candidate_x2.lgspFlags = candidate_x2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_x2;
																									candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_n1;
																									candidate_north.lgspFlags = candidate_north.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_north;
																									candidate_edge0.lgspFlags = candidate_edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge0;
																									candidate_node0.lgspFlags = candidate_node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node0;
																									candidate_edge1.lgspFlags = candidate_edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge1;
																									candidate_south.lgspFlags = candidate_south.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_south;
																									candidate_ys.lgspFlags = candidate_ys.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ys;
																									candidate_s1.lgspFlags = candidate_s1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_s1;
																									candidate_cn.lgspFlags = candidate_cn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_cn;
																									candidate_ys2.lgspFlags = candidate_ys2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ys2;
																									return matches;
																								}
																							}
																						}
																						while( (candidate_x1 = directionRun_x1==0 ? candidate_x1.lgspInNext : candidate_x1.lgspOutNext) != head_candidate_x1 );
																					}
																				}
																				// Once every x1 for this x2 has been tried, the
																				// marks on nr and x2 are cleared so that the next x2
																				// starts from a clean state.
																				candidate_nr.lgspFlags = candidate_nr.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_nr;
																				candidate_x2.lgspFlags = candidate_x2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_x2;
																			}
																			while( (candidate_x2 = directionRun_x2==0 ? candidate_x2.lgspInNext : candidate_x2.lgspOutNext) != head_candidate_x2 );
																		}
																	}
																	// Clears n1 after all x2 edges have been tried, so
																	// that the next yn can bind the same node again.
																	candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_n1;
																}
																while( (candidate_yn = directionRun_yn==0 ? candidate_yn.lgspInNext : candidate_yn.lgspOutNext) != head_candidate_yn );
															}
														}
														// north and edge0 are released together because they
														// were bound together in one edge0 iteration.
														candidate_north.lgspFlags = candidate_north.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_north;
														candidate_edge0.lgspFlags = candidate_edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge0;
													}
													while( (candidate_edge0 = directionRun_edge0==0 ? candidate_edge0.lgspInNext : candidate_edge0.lgspOutNext) != head_candidate_edge0 );
												}
											}
											// Releases node0 and edge1 once every edge0 from node0
											// has been tried.
											candidate_node0.lgspFlags = candidate_node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_node0;
											candidate_edge1.lgspFlags = candidate_edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_edge1;
										}
										while( (candidate_edge1 = directionRun_edge1==0 ? candidate_edge1.lgspInNext : candidate_edge1.lgspOutNext) != head_candidate_edge1 );
									}
								}
								// Releases south and ys once every edge1 from south has been
								// tried.
								candidate_south.lgspFlags = candidate_south.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_south;
								candidate_ys.lgspFlags = candidate_ys.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ys;
							}
							while( (candidate_ys = directionRun_ys==0 ? candidate_ys.lgspInNext : candidate_ys.lgspOutNext) != head_candidate_ys );
						}
					}
					// s1 and cn are released at the end of each direction run, so the opposite run
					// can bind them the other way round.
					candidate_s1.lgspFlags = candidate_s1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_s1;
					candidate_cn.lgspFlags = candidate_cn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_cn;
				}
				// Releases ys2 once both of its directions have been tried, before the outer walk
				// moves to the next type id 5 edge.
				candidate_ys2.lgspFlags = candidate_ys2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | prev__candidate_ys2;
			}
			// Reached only when the limit was never hit, meaning every possible combination has
			// been tried. An empty list means the pattern does not occur.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			// The generic environment is cast to the concrete LGSP type. The cast throws if a
			// different environment type is passed.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthInflection.IMatch_addNorthInflection match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection> matches)
		{
			// Applies Modify to each match in the list's order, and only after the search has
			// collected all of them.
			foreach(Rule_addNorthInflection.IMatch_addNorthInflection match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for a single match and rewrites only that one. It returns false, leaving the
		/// graph unchanged, when none is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
    		if(matches.Count <= 0) return false;
    		_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
    		return true;
		}
		/// <summary>
		/// The limit passes straight to the search, so zero or less rewrites every match found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
    		if(matches.Count <= 0) return false;
    		foreach(Rule_addNorthInflection.IMatch_addNorthInflection match in matches)
    			 _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
    		return true;
		}
		/// <summary>
		/// Keeps matching one occurrence and rewriting it until none is left. The result is true
		/// even when the first search finds nothing. This loop ends only once the rewrites stop
		/// producing new occurrences.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
    		while(matches.Count > 0) {
    			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
    			matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
    		}
    		return true;
		}
		/// <summary>
		/// Works like ApplyStar except that at least one match is required. It returns false, with
		/// no rewrite, if the first search is empty.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
    		if(matches.Count <= 0) return false;
    		do {
    			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
    			matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
    		} while(matches.Count > 0);
    		return true;
		}
		/// <summary>
		/// i counts the rewrites already done. With min = 2 and max = 5, an empty search at i = 2
		/// gives true and an empty search at i = 1 gives false. A max of zero or less returns true
		/// without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
    		for (int i = 0; i < max; ++i)
    		{
    			GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
    			if(matches.Count <= 0) return i >= min;
    			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
    		}
    		return true;
		}
		/// <summary>
		/// The parameters are ignored because this rule takes none.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters) { return Match(actionEnv, maxMatches); }
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match) { Modify(actionEnv, (Rule_addNorthInflection.IMatch_addNorthInflection)match); return ReturnArray; }
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches) { ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addNorthInflection.IMatch_addNorthInflection>)matches); return ReturnArray; }
		/// <summary>
		/// Maps the bool result to the shared empty array on success and to null on failure. The
		/// parameters array is ignored.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { if(Apply(actionEnv)) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { if(Apply(actionEnv)) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { if(ApplyAll(maxMatches, actionEnv)) return ReturnArray; else return null; }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { if(ApplyAll(maxMatches, actionEnv)) return ReturnArray; else return null; }
		/// <summary>
		/// These explicit interface forms forward to the public methods and ignore any parameters
		/// passed in.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { return ApplyStar(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyStar(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { return ApplyPlus(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters) { return ApplyPlus(actionEnv); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { return ApplyMinMax(actionEnv, min, max); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters) { return ApplyMinMax(actionEnv, min, max); }
	}
}
