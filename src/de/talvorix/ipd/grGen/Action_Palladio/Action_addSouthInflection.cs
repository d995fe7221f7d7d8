/*
 * Searches a host graph for every occurrence of one fixed pattern and applies the rule's rewrite
 * to the occurrences it finds. The search is a single backtracking method of nested loops, one per
 * pattern element. Each element bound so far carries a flag bit so that no node or edge fills two
 * slots, and that bit is restored on every way out. Each occurrence is written into a match list
 * that belongs to the action instance and is reused on every call. The Apply variants chain the
 * search and the rule pattern's Modify into one-shot, repeated and bounded application.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action object for the addSouthInflection rule: it owns the search code and sends each found
	/// match to the rule pattern's Modify, which does the rewrite.
	/// </summary>
	public class Action_addSouthInflection : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addSouthInflection
	{
		/// <summary>
		/// Shared rule pattern object. The constructor takes patternGraph from it, and every Modify
		/// and Apply path ends in its Modify method.
		/// </summary>
		public Rule_addSouthInflection _rulePattern;
		/// <summary>
		/// One match list per action instance. myMatch clears it at the start of each call and
		/// returns it, so a result stays valid only until the next search on the same instance.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addSouthInflection.Match_addSouthInflection, Rule_addSouthInflection.IMatch_addSouthInflection> matches;

		/// <summary>
		/// Signature of a search routine, so that the search can be swapped without changing the
		/// entry points that call it.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// Every matching entry point (Match, Apply, ApplyAll, ApplyStar, ApplyPlus, ApplyMinMax)
		/// calls through this delegate. Assigning another routine changes the search used by all of
		/// them.
		/// </summary>
		public Action_addSouthInflection.MatchInvoker DynamicMatch;

		/// <summary>
		/// Instance built when the type is initialised. The constructor is public, so further
		/// instances can exist, each with its own match list.
		/// </summary>
		private static Action_addSouthInflection instance = new Action_addSouthInflection();


		public Action_addSouthInflection()
		{
			_rulePattern = Rule_addSouthInflection.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// Empty result array. The object[] entry points return it on success and null on
			// failure, because the rule yields no output values.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addSouthInflection.Match_addSouthInflection, Rule_addSouthInflection.IMatch_addSouthInflection>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addSouthInflection"; } }

		public static Action_addSouthInflection Instance { get { return instance; } }

		/// <summary>
		/// Walks the host graph depth first, binding yde1, sn, n, xde2, rrn, xdes, node0, _edge1,
		/// xde1, lrn, _edge0, south, yde2, node1 and s in that order. A candidate that fails a
		/// type, flag or attribute test is dropped before the deeper loops run. maxMatches at or
		/// below zero means no limit. With maxMatches = 1 the method returns at the first complete
		/// binding.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;

			matches.Clear();
			// With isoSpace at 0 the shift leaves the mask unchanged, so the bit tested and set
			// everywhere is IS_MATCHED itself.
			int isoSpace = 0;
			// Lookup yde1:YDirectionEdge 
			int type_id_candidate_yde1 = 5;
			// The per-type edge list is a ring with a sentinel head: the walk starts at
			// head.lgspTypeNext and stops on reaching the head again, so the head itself is never
			// a candidate. An empty list gives zero iterations.
			for(GRGEN_LGSP.LGSPEdge head_candidate_yde1 = graph.edgesByTypeHeads[type_id_candidate_yde1], candidate_yde1 = head_candidate_yde1.lgspTypeNext;
				candidate_yde1 != head_candidate_yde1;
				candidate_yde1 = candidate_yde1.lgspTypeNext)
			{
				// The IS_MATCHED << isoSpace bit marks an element as already bound in the current
				// match, so no node or edge fills two pattern slots. The prior bit value is saved
				// so it can be restored on every backtrack path, keeping the graph's flags as they
				// were after the search ends.
				uint prev__candidate_yde1 = candidate_yde1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				candidate_yde1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
				// Condition 
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).Offset != 0.0) {
					// The restore clears the bit, then ORs back the saved value. If the bit was
					// set before this binding, prev holds the bit and it stays set. If it was
					// clear, prev is 0 and it ends clear.
					candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_yde1;
					continue;
				}
				// Implicit SourceOrTarget sn from yde1 
				for(int directionRunCounterOf_candidate_yde1 = 0; directionRunCounterOf_candidate_yde1 < 2; ++directionRunCounterOf_candidate_yde1)
				{
					// Run 0 takes yde1's source as sn and run 1 its target, so sn may sit at
					// either end. For a self-loop both runs pick the same node, and each is then
					// rejected at the n checks.
					GRGEN_LGSP.LGSPNode candidate_sn = directionRunCounterOf_candidate_yde1==0 ? candidate_yde1.lgspSource : candidate_yde1.lgspTarget;
					// This test uses the isMyType table, so subtypes are accepted. The tests on
					// raw TypeID further down accept one exact type only.
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn.lgspType.TypeID]) {
						continue;
					}
					uint prev__candidate_sn = candidate_sn.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					candidate_sn.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					// Implicit TheOther n from yde1 
					GRGEN_LGSP.LGSPNode candidate_n = candidate_sn == candidate_yde1.lgspSource ? candidate_yde1.lgspTarget : candidate_yde1.lgspSource;
					// n is the end of yde1 opposite sn. When sn is both ends, n is that same node.
					if(!GRGEN_MODEL.NodeType_ExteriorNode.isMyType[candidate_n.lgspType.TypeID]) {
						candidate_sn.lgspFlags = candidate_sn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_sn;
						continue;
					}
					// Only sn is a bound node at this point, so this rejects exactly the case n ==
					// sn, as with a self-loop yde1.
					if((candidate_n.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
						candidate_sn.lgspFlags = candidate_sn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_sn;
						continue;
					}
					uint prev__candidate_n = candidate_n.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					candidate_n.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
					// Extend IncomingOrOutgoing sn -xde2:XDirectionEdge- rrn 
					for(int directionRunCounterOf_candidate_xde2 = 0; directionRunCounterOf_candidate_xde2 < 2; ++directionRunCounterOf_candidate_xde2)
					{
						// Run 0 walks sn's incoming edge ring and run 1 its outgoing ring, so edge
						// direction is ignored. A null head means that ring is empty.
						GRGEN_LGSP.LGSPEdge head_candidate_xde2 = directionRunCounterOf_candidate_xde2==0 ? candidate_sn.lgspInhead : candidate_sn.lgspOuthead;
						if(head_candidate_xde2 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_xde2 = head_candidate_xde2;
							// Inside a do-while, continue jumps to the while condition, which
							// advances to the next edge in the ring. Skipped candidates therefore
							// move the walk on instead of ending it.
							do
							{
								// The exact type id asked of xde2 differs from the one asked of
								// yde1, so xde2 cannot be yde1. That is why no IS_MATCHED test
								// comes before marking it.
								if(candidate_xde2.lgspType.TypeID!=4) {
									continue;
								}
								uint prev__candidate_xde2 = candidate_xde2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								candidate_xde2.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								// Implicit TheOther rrn from xde2 
								GRGEN_LGSP.LGSPNode candidate_rrn = candidate_sn == candidate_xde2.lgspSource ? candidate_xde2.lgspTarget : candidate_xde2.lgspSource;
								// rrn must have one of two exact type ids. Subtypes of either are
								// rejected.
								if(candidate_rrn.lgspType.TypeID!=8 && candidate_rrn.lgspType.TypeID!=9) {
									candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde2;
									continue;
								}
								// Rejects rrn when it is already sn or n.
								if((candidate_rrn.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
									candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde2;
									continue;
								}
								uint prev__candidate_rrn = candidate_rrn.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								candidate_rrn.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
								// Extend IncomingOrOutgoing n -xdes:XDirectionEdge- node0 
								for(int directionRunCounterOf_candidate_xdes = 0; directionRunCounterOf_candidate_xdes < 2; ++directionRunCounterOf_candidate_xdes)
								{
									// Same two-ring walk, now over the edges at n.
									GRGEN_LGSP.LGSPEdge head_candidate_xdes = directionRunCounterOf_candidate_xdes==0 ? candidate_n.lgspInhead : candidate_n.lgspOuthead;
									if(head_candidate_xdes != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_xdes = head_candidate_xdes;
										do
										{
											// xdes needs the same exact type id as xde2.
											if(candidate_xdes.lgspType.TypeID!=4) {
												continue;
											}
											// Because of this flag test, xdes is never the edge
											// already bound as xde2.
											if((candidate_xdes.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
												continue;
											}
											uint prev__candidate_xdes = candidate_xdes.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											candidate_xdes.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											// Implicit TheOther node0 from xdes 
											GRGEN_LGSP.LGSPNode candidate__node0 = candidate_n == candidate_xdes.lgspSource ? candidate_xdes.lgspTarget : candidate_xdes.lgspSource;
											// node0 has no type test. It only has to be a node not
											// yet bound, so it differs from sn, n and rrn.
											if((candidate__node0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
												candidate_xdes.lgspFlags = candidate_xdes.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xdes;
												continue;
											}
											uint prev__candidate__node0 = candidate__node0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											candidate__node0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
											// Extend IncomingOrOutgoing rrn -_edge1:UEdge- south 
											for(int directionRunCounterOf_candidate__edge1 = 0; directionRunCounterOf_candidate__edge1 < 2; ++directionRunCounterOf_candidate__edge1)
											{
												// _edge1 is taken from rrn's rings here. Its far end
												// is not fixed until south is bound further in.
												GRGEN_LGSP.LGSPEdge head_candidate__edge1 = directionRunCounterOf_candidate__edge1==0 ? candidate_rrn.lgspInhead : candidate_rrn.lgspOuthead;
												if(head_candidate__edge1 != null)
												{
													GRGEN_LGSP.LGSPEdge candidate__edge1 = head_candidate__edge1;
													do
													{
														// isMyType, so any subtype of the UEdge type passes.
														if(!GRGEN_MODEL.EdgeType_UEdge.isMyType[candidate__edge1.lgspType.TypeID]) {
															continue;
														}
														// Keeps _edge1 distinct from every edge bound so far
														// (yde1, xde2, xdes).
														if((candidate__edge1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
															continue;
														}
														uint prev__candidate__edge1 = candidate__edge1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
														candidate__edge1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
														// Extend IncomingOrOutgoing sn -xde1:XDirectionEdge- lrn 
														for(int directionRunCounterOf_candidate_xde1 = 0; directionRunCounterOf_candidate_xde1 < 2; ++directionRunCounterOf_candidate_xde1)
														{
															// A second walk over sn's rings, this time for xde1.
															GRGEN_LGSP.LGSPEdge head_candidate_xde1 = directionRunCounterOf_candidate_xde1==0 ? candidate_sn.lgspInhead : candidate_sn.lgspOuthead;
															if(head_candidate_xde1 != null)
															{
																GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1;
																do
																{
																	if(candidate_xde1.lgspType.TypeID!=4) {
																		continue;
																	}
																	// xde1 needs the same exact type id as xde2 and both
																	// start at sn. This flag test stops the same edge
																	// from filling both slots.
																	if((candidate_xde1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
																		continue;
																	}
																	uint prev__candidate_xde1 = candidate_xde1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																	candidate_xde1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																	// Condition 
																	if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).AxisID != 0) {
																		candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde1;
																		continue;
																	}
																	// Implicit TheOther lrn from xde1 
																	GRGEN_LGSP.LGSPNode candidate_lrn = candidate_sn == candidate_xde1.lgspSource ? candidate_xde1.lgspTarget : candidate_xde1.lgspSource;
																	// Same exact two-id type test as for rrn.
																	if(candidate_lrn.lgspType.TypeID!=8 && candidate_lrn.lgspType.TypeID!=9) {
																		candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde1;
																		continue;
																	}
																	// Since rrn is already flagged, this also guarantees
																	// lrn != rrn.
																	if((candidate_lrn.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
																		candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde1;
																		continue;
																	}
																	uint prev__candidate_lrn = candidate_lrn.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																	candidate_lrn.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																	// Extend IncomingOrOutgoing lrn -_edge0:UEdge- south 
																	for(int directionRunCounterOf_candidate__edge0 = 0; directionRunCounterOf_candidate__edge0 < 2; ++directionRunCounterOf_candidate__edge0)
																	{
																		// _edge0 hangs off lrn. It must end at the same
																		// south node as _edge1.
																		GRGEN_LGSP.LGSPEdge head_candidate__edge0 = directionRunCounterOf_candidate__edge0==0 ? candidate_lrn.lgspInhead : candidate_lrn.lgspOuthead;
																		if(head_candidate__edge0 != null)
																		{
																			GRGEN_LGSP.LGSPEdge candidate__edge0 = head_candidate__edge0;
																			do
																			{
																				if(!GRGEN_MODEL.EdgeType_UEdge.isMyType[candidate__edge0.lgspType.TypeID]) {
																					continue;
																				}
																				// Keeps _edge0 from being _edge1 or any other edge
																				// bound so far.
																				if((candidate__edge0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
																					continue;
																				}
																				uint prev__candidate__edge0 = candidate__edge0.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																				candidate__edge0.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																				// Implicit TheOther south from _edge0 
																				GRGEN_LGSP.LGSPNode candidate_south = candidate_lrn == candidate__edge0.lgspSource ? candidate__edge0.lgspTarget : candidate__edge0.lgspSource;
																				// south must have one exact type id.
																				if(candidate_south.lgspType.TypeID!=6) {
																					candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__edge0;
																					continue;
																				}
																				// Closes the cycle. The end of _edge1 opposite rrn
																				// must be the very node reached from lrn over
																				// _edge0, otherwise this _edge0 is dropped.
																				if((candidate_rrn == candidate__edge1.lgspSource ? candidate__edge1.lgspTarget : candidate__edge1.lgspSource) != candidate_south) {
																					candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__edge0;
																					continue;
																				}
																				if((candidate_south.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0 && candidate_south == candidate__node0) {
																					candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__edge0;
																					continue;
																				}
																				uint prev__candidate_south = candidate_south.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																				candidate_south.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																				// Condition 
																				if(((GRGEN_MODEL.IOrientationNode)candidate_south).Direction != GRGEN_MODEL.ENUM_Directions.SOUTH) {
																					candidate_south.lgspFlags = candidate_south.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_south;
																					candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__edge0;
																					continue;
																				}
																				// Extend IncomingOrOutgoing sn -yde2:YDirectionEdge- node1 
																				for(int directionRunCounterOf_candidate_yde2 = 0; directionRunCounterOf_candidate_yde2 < 2; ++directionRunCounterOf_candidate_yde2)
																				{
																					// A third walk over sn's rings, for yde2.
																					GRGEN_LGSP.LGSPEdge head_candidate_yde2 = directionRunCounterOf_candidate_yde2==0 ? candidate_sn.lgspInhead : candidate_sn.lgspOuthead;
																					if(head_candidate_yde2 != null)
																					{
																						GRGEN_LGSP.LGSPEdge candidate_yde2 = head_candidate_yde2;
																						do
																						{
																							// yde2 needs the same exact type as yde1. The next
																							// flag test excludes yde1 itself.
																							if(candidate_yde2.lgspType.TypeID!=5) {
																								continue;
																							}
																							if((candidate_yde2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
																								continue;
																							}
																							// Condition 
																							if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde2).AxisID != 0) {
																								continue;
																							}
																							// Implicit TheOther node1 from yde2 
																							GRGEN_LGSP.LGSPNode candidate__node1 = candidate_sn == candidate_yde2.lgspSource ? candidate_yde2.lgspTarget : candidate_yde2.lgspSource;
																							// node1 has no type test. It only has to differ from
																							// every node bound so far.
																							if((candidate__node1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
																								continue;
																							}
																							uint prev__candidate__node1 = candidate__node1.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																							// yde2 is never marked, because no edge slot follows
																							// it. node1 is marked so that s cannot coincide with
																							// it.
																							candidate__node1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
																							// Lookup s:ExtensionsState 
																							int type_id_candidate_s = 1;
																							// s is looked up from the per-type node list and is
																							// not tied to any other element. Every structural
																							// embedding is therefore reported once per
																							// qualifying s: with 3 such nodes, 2 embeddings give
																							// 6 matches.
																							for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext;
																								candidate_s != head_candidate_s;
																								candidate_s = candidate_s.lgspTypeNext)
																							{
																								// s is not marked in its turn, because nothing is
																								// bound after it.
																								if((candidate_s.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) != 0) {
																									continue;
																								}
																								// Only status nodes whose State is EXTENSIONS are
																								// used.
																								if(((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.EXTENSIONS) {
																									continue;
																								}
																								// GetNextUnfilledPosition hands out a slot in the
																								// reused list. PositionWasFilledFixIt then commits
																								// it, so all fifteen fields must be set in between.
																								Rule_addSouthInflection.Match_addSouthInflection match = matches.GetNextUnfilledPosition();
																								match._node_n = candidate_n;
																								match._node_sn = candidate_sn;
																								match._node__node0 = candidate__node0;
																								match._node__node1 = candidate__node1;
																								match._node_lrn = candidate_lrn;
																								match._node_south = candidate_south;
																								match._node_rrn = candidate_rrn;
																								match._node_s = candidate_s;
																								match._edge_yde1 = candidate_yde1;
																								match._edge_xdes = candidate_xdes;
																								match._edge_yde2 = candidate_yde2;
																								match._edge_xde1 = candidate_xde1;
																								match._edge__edge0 = candidate__edge0;
																								match._edge_xde2 = candidate_xde2;
																								match._edge__edge1 = candidate__edge1;
																								matches.PositionWasFilledFixIt();
																								// if enough matches were found, we leave
																								if(maxMatches > 0 && matches.Count >= maxMatches)
																								{
																									// Before the early return, MoveHeadAfter,
																									// MoveInHeadAfter and MoveOutHeadAfter are called on
																									// every list walked, each given the element bound
																									// from it. The flags are then reset, so the graph's
																									// marking is as it was at entry.
																									graph.MoveHeadAfter(candidate_s);
																									if(directionRunCounterOf_candidate_yde2==0) candidate_sn.MoveInHeadAfter(candidate_yde2);
																									else candidate_sn.MoveOutHeadAfter(candidate_yde2);
																									if(directionRunCounterOf_candidate__edge0==0) candidate_lrn.MoveInHeadAfter(candidate__edge0);
																									else candidate_lrn.MoveOutHeadAfter(candidate__edge0);
																									if(directionRunCounterOf_candidate_xde1==0) candidate_sn.MoveInHeadAfter(candidate_xde1);
																									else candidate_sn.MoveOutHeadAfter(candidate_xde1);
																									if(directionRunCounterOf_candidate__edge1==0) candidate_rrn.MoveInHeadAfter(candidate__edge1);
																									else candidate_rrn.MoveOutHeadAfter(candidate__edge1);
																									if(directionRunCounterOf_candidate_xdes==0) candidate_n.MoveInHeadAfter(candidate_xdes);
																									else candidate_n.MoveOutHeadAfter(candidate_xdes);
																									if(directionRunCounterOf_candidate_xde2==0) candidate_sn.MoveInHeadAfter(candidate_xde2);
																									else candidate_sn.MoveOutHeadAfter(candidate_xde2);
																									graph.MoveHeadAfter(candidate_yde1);
																									// Flags are restored from the innermost binding
																									// outward. s is absent because it was never marked.
																									candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__node1;
																									candidate_south.lgspFlags = candidate_south.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_south;
																									candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__edge0;
																									candidate_lrn.lgspFlags = candidate_lrn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_lrn;
																									candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde1;
																									candidate__edge1.lgspFlags = candidate__edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__edge1;
																									candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__node0;
																									candidate_xdes.lgspFlags = candidate_xdes.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xdes;
																									candidate_rrn.lgspFlags = candidate_rrn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_rrn;
																									candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde2;
																									candidate_n.lgspFlags = candidate_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_n;
																									candidate_sn.lgspFlags = candidate_sn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_sn;
																									candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_yde1;
																									// The same list object as the matches field is
																									// returned, so callers must use its contents before
																									// the next search.
																									return matches;
																								}
																							}
																							// Leaving this yde2 candidate, only node1 needs its
																							// flag restored.
																							candidate__node1.lgspFlags = candidate__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__node1;
																						}
																						while( (directionRunCounterOf_candidate_yde2==0 ? candidate_yde2 = candidate_yde2.lgspInNext : candidate_yde2 = candidate_yde2.lgspOutNext) != head_candidate_yde2 );
																					}
																				}
																				// Undoes the marks on south and _edge0 once every
																				// yde2, node1 and s below them has been tried.
																				candidate_south.lgspFlags = candidate_south.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_south;
																				candidate__edge0.lgspFlags = candidate__edge0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__edge0;
																			}
																			while( (directionRunCounterOf_candidate__edge0==0 ? candidate__edge0 = candidate__edge0.lgspInNext : candidate__edge0 = candidate__edge0.lgspOutNext) != head_candidate__edge0 );
																		}
																	}
																	candidate_lrn.lgspFlags = candidate_lrn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_lrn;
																	candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde1;
																}
																while( (directionRunCounterOf_candidate_xde1==0 ? candidate_xde1 = candidate_xde1.lgspInNext : candidate_xde1 = candidate_xde1.lgspOutNext) != head_candidate_xde1 );
															}
														}
														candidate__edge1.lgspFlags = candidate__edge1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__edge1;
													}
													while( (directionRunCounterOf_candidate__edge1==0 ? candidate__edge1 = candidate__edge1.lgspInNext : candidate__edge1 = candidate__edge1.lgspOutNext) != head_candidate__edge1 );
												}
											}
											candidate__node0.lgspFlags = candidate__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate__node0;
											candidate_xdes.lgspFlags = candidate_xdes.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xdes;
										}
										while( (directionRunCounterOf_candidate_xdes==0 ? candidate_xdes = candidate_xdes.lgspInNext : candidate_xdes = candidate_xdes.lgspOutNext) != head_candidate_xdes );
									}
								}
								candidate_rrn.lgspFlags = candidate_rrn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_rrn;
								candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_xde2;
							}
							while( (directionRunCounterOf_candidate_xde2==0 ? candidate_xde2 = candidate_xde2.lgspInNext : candidate_xde2 = candidate_xde2.lgspOutNext) != head_candidate_xde2 );
						}
					}
					// Undoes n and sn before the next direction run picks the other end of yde1.
					candidate_n.lgspFlags = candidate_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_n;
					candidate_sn.lgspFlags = candidate_sn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_sn;
				}
				// Restores yde1 before moving to the next edge of its type.
				candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prev__candidate_yde1;
			}
			// Reached after an exhaustive search. The list holds every match, or is empty when
			// there are none. In both cases every flag has been restored.
			return matches;
		}

		/// <summary>
		/// Exposes the same rule pattern object as the rulePattern override.
		/// </summary>
		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}
		/// <summary>
		/// The cast requires the LGSP implementation of the environment. Any other implementation
		/// throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		/// <summary>
		/// The rewrite itself happens in the rule pattern. This method only converts the
		/// environment type.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addSouthInflection.IMatch_addSouthInflection match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Runs Modify once per match, in list order. If the list is the one returned by Match, it
		/// is this instance's reused field list, which a search run from inside Modify would
		/// overwrite.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> matches)
		{
			foreach(Rule_addSouthInflection.IMatch_addSouthInflection match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for at most one match and rewrites it. Returns false, leaving the graph
		/// untouched, when nothing is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches, up to maxMatches (unlimited at zero or below), are collected in one search
		/// before any Modify runs. Returns false when there are none.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_addSouthInflection.IMatch_addSouthInflection match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Rewrites one match at a time until a search finds nothing, then returns true, even after
		/// zero rewrites. It does not stop while each search still finds a match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but fails when the very first search finds nothing. Otherwise it keeps
		/// rewriting and returns true.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Performs at most max rewrites and succeeds if at least min were done. With min 2 and max
		/// 5, running out after two rewrites returns true, and after one returns false. Five
		/// successful rewrites return true with no sixth search.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// The rule takes no parameters, so the array is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Returns the empty ReturnArray, because the rule produces no output values.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addSouthInflection.IMatch_addSouthInflection)match);
			return ReturnArray;
		}
		/// <summary>
		/// The cast throws InvalidCastException unless the list holds this rule's match type.
		/// </summary>
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Maps the boolean Apply result onto the object[] convention: the empty array for success,
		/// null for no match.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
		/// <summary>
		/// Ignores the parameters and behaves exactly like the overload without them.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
		/// <summary>
		/// Same success/null mapping for ApplyAll, with maxMatches passed through.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray;
			else return null;
		}
		/// <summary>
		/// The bool interface members here forward to the public methods. The overloads with
		/// parameters drop them.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			return ApplyStar(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			return ApplyPlus(actionEnv);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv);
		}
		/// <summary>
		/// Forwards min and max unchanged, so the bounds rules of ApplyMinMax apply.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			return ApplyMinMax(actionEnv, min, max);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max);
		}
	}
}
