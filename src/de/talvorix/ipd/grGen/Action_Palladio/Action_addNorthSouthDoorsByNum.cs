/*
 * Searches the graph for a fixed arrangement of elements and hands each hit to the rule's Modify.
 * The arrangement is two edges read as IYDirectionEdge with opposite AxisID values, the space
 * nodes at both ends of each, the edges read as IXDirectionEdge that leave those nodes, a third
 * y-edge carrying a window, and a status node. The single action object lives in a static field.
 * Its constructor points the DynamicMatch delegate at myMatch, and every Match and Apply variant
 * runs the search through that delegate. myMatch is a nested backtracking search that marks bound
 * elements with a flag bit, restores the bit on the way out, and fills one reused match list. The
 * Apply variants differ only in how many matches they request and how often they repeat search and
 * Modify.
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
	/// Between calls the action keeps only three things: the match list, the DynamicMatch delegate,
	/// and the list heads that myMatch moves after an early stop.
	/// </summary>
	public class Action_addNorthSouthDoorsByNum : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addNorthSouthDoorsByNum
	{
		/// <summary>
		/// This is the shared rule instance. Its Modify performs the graph change for each match,
		/// and the constructor reads patternGraph from it.
		/// </summary>
		public Rule_addNorthSouthDoorsByNum _rulePattern;
		
		/// <summary>
		/// A single list is reused by every myMatch call and cleared at the start of each search.
		/// The object returned by an earlier call is therefore emptied and refilled by the next
		/// one, so callers must read older matches before matching again.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthDoorsByNum.Match_addNorthSouthDoorsByNum, Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches;
		
		/// <summary>
		/// _rulePattern has to be assigned before patternGraph is read from it. DynamicMatch starts
		/// out as myMatch, so replacing the delegate changes what every Match and Apply overload
		/// runs.
		/// </summary>
		public Action_addNorthSouthDoorsByNum()
		{
			_rulePattern = Rule_addNorthSouthDoorsByNum.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule returns no values. This shared empty array is what the object-based Modify,
			// Apply and ApplyAll give back on success.
			ReturnArray = new object[0] {  };
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthDoorsByNum.Match_addNorthSouthDoorsByNum, Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum>(this);
		}


		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addNorthSouthDoorsByNum"; } }
		/// <summary>
		/// Returns the object created by the static initializer. Any further object built with new
		/// gets its own match list and delegate.
		/// </summary>
		public static Action_addNorthSouthDoorsByNum Instance { get { return instance; } }
		/// <summary>
		/// Collects at most maxMatches matches when maxMatches is positive; zero or a negative
		/// value runs the search to exhaustion. The three ints are compared with AxisID attributes:
		/// targetAxisID against yde1, fromAxisID against xde11 and toAxisID against xde12.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			// The bit for nesting level n is this flag shifted left by n. At curMatchNum 0 it is
			// the flag itself, and at 1 it is the next bit up. Only the current level's bit is
			// set, tested or restored.
			const uint isMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// curMatchNum stays 0 for the positive pattern and is raised only around the negative
			// check.
			int curMatchNum = 0;
			// The parameters are copied once, so every level compares against the same values and
			// each match records them.
			int candi_yde1_load_var_targetAxisID = addNorthSouthDoorsByNum_var_targetAxisID;
			int candi_yde1_load_var_toAxisID = addNorthSouthDoorsByNum_var_toAxisID;
			int candi_yde1_load_var_fromAxisID = addNorthSouthDoorsByNum_var_fromAxisID;
			// These are the model's type ids. Here 5 is used for y-direction edges, 4 for
			// x-direction edges, 1 for the status node type, and 8 and 9 for the space-node types
			// taken as sn12.
			int type_id_candidate_yde1 = 5;
			// The type list is a ring with a sentinel head. The scan starts at head.lgspTypeNext
			// and stops when it returns to the head, so an empty list skips the body and the
			// method returns an empty list.
			for(GRGEN_LGSP.LGSPEdge head_candidate_yde1 = graph.edgesByTypeHeads[type_id_candidate_yde1], candidate_yde1 = head_candidate_yde1.lgspTypeNext; candidate_yde1 != head_candidate_yde1; candidate_yde1 = candidate_yde1.lgspTypeNext)
			{
				uint prev__candidate_yde1;
				// prev holds only this level's bit as it was before binding. Restoring with & ~bit
				// | prev clears the bit if it was clear before and keeps it if it was already set.
				// Each exit path must therefore restore exactly the elements it flagged.
				prev__candidate_yde1 = candidate_yde1.lgspFlags & isMatchedFlag << curMatchNum;
				candidate_yde1.lgspFlags = candidate_yde1.lgspFlags | isMatchedFlag << curMatchNum;
				// yde1 must be a wall without a door, on the requested target axis. These
				// cheap attribute checks come first so that neighbour walking starts only for real
				// candidates.
				if(!((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).Wall) { // yde1:WalkablePoint check 
					candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yde1;
					continue;
				}
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).Door) { // yde1:WalkablePoint check 
					candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yde1;
					continue;
				}
				if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).@AxisID==candi_yde1_load_var_targetAxisID)) { // yde1.AxisID == targetAxisID check 
					candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yde1;
					continue;
				}
				// The edge is tried both ways round, so either endpoint can serve as sn12. A
				// symmetric layout can therefore report the same wall twice with the ends swapped.
				for(int side_sn12=0; side_sn12<2; side_sn12++) // two sides of the edge
				{
					// Side 0 binds sn12 to the source and side 1 to the target. sn11 then becomes
					// the opposite end.
					GRGEN_LGSP.LGSPNode candidate_sn12 = ( side_sn12 == 0 ? candidate_yde1.lgspSource : candidate_yde1.lgspTarget );
					// This type test runs before sn12 is flagged, so its continue needs no
					// restore.
					if( !(candidate_sn12.lgspType.TypeID==8 || candidate_sn12.lgspType.TypeID==9) ) { // IsNode check
						continue;
					}
					uint prev__candidate_sn12;
					prev__candidate_sn12 = candidate_sn12.lgspFlags & isMatchedFlag << curMatchNum;
					candidate_sn12.lgspFlags = candidate_sn12.lgspFlags | isMatchedFlag << curMatchNum;
					GRGEN_LGSP.LGSPNode candidate_sn11 = ( candidate_sn12 == candidate_yde1.lgspSource ? candidate_yde1.lgspTarget : candidate_yde1.lgspSource );
					// isMyType is indexed by type id and is true for the ids the model treats as
					// SpaceNode. sn12 is already flagged at this point, which is why the rejecting
					// branch restores it.
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn11.lgspType.TypeID]) { // special space node check
						candidate_sn12.lgspFlags = candidate_sn12.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn12;
						continue;
					}
					// sn11 must differ from sn12 and from anything else already bound at this level.
					// This keeps a self-loop on yde1 from matching as two distinct spaces.
					if((candidate_sn11.lgspFlags & (isMatchedFlag << curMatchNum))!=0) {
						candidate_sn12.lgspFlags = candidate_sn12.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn12;
						continue;
					}
					uint prev__candidate_sn11;
					prev__candidate_sn11 = candidate_sn11.lgspFlags & isMatchedFlag << curMatchNum;
					candidate_sn11.lgspFlags = candidate_sn11.lgspFlags | isMatchedFlag << curMatchNum;
					// Direction 0 walks the ring of incoming edges and 1 the ring of outgoing
					// edges. A null head means the node has no edges in that direction.
					for(int direction_xde11=0; direction_xde11<2; direction_xde11++) // two directions
					{
						GRGEN_LGSP.LGSPEdge head_candidate_xde11 = direction_xde11==0 ? candidate_sn11.lgspInhead : candidate_sn11.lgspOuthead;
						if(head_candidate_xde11 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_xde11 = head_candidate_xde11;
							// In a do-while, continue jumps to the while condition, so the step to
							// the next ring element still happens for every rejected candidate.
							do
							{
								if(candidate_xde11.lgspType.TypeID!=4) { // xde11:XDirectionConnection check 
									continue;
								}
								// xde11 is flagged before its AxisID test, so the rejecting branch
								// below must restore it. The plain type test above runs before
								// flagging and does not.
								uint prev__candidate_xde11;
								prev__candidate_xde11 = candidate_xde11.lgspFlags & isMatchedFlag << curMatchNum;
								candidate_xde11.lgspFlags = candidate_xde11.lgspFlags | isMatchedFlag << curMatchNum;
								if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xde11).@AxisID==candi_yde1_load_var_fromAxisID)) { // xde11.AxisID == fromAxisID check 
									candidate_xde11.lgspFlags = candidate_xde11.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde11;
									continue;
								}
								// negative: sn11 must not be a PorticoNode reached over xde11
								curMatchNum++;
								// The negative check runs one flag level deeper because
								// curMatchNum was raised just above. It rejects the pair when sn11
								// is a PorticoNode and the node across xde11 is of type id 6.
								// Both exits lower curMatchNum again, so the flag levels of the
								// positive pattern stay balanced.
								if(candidate_sn11.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar) {
									GRGEN_LGSP.LGSPNode candidate_neg_node0 = ( candidate_sn11 == candidate_xde11.lgspSource ? candidate_xde11.lgspTarget : candidate_xde11.lgspSource );
									if(candidate_neg_node0.lgspType.TypeID==6) {
										// The level is lowered before the restore so that the
										// restore uses the same bit that was set on xde11.
										curMatchNum--;
										candidate_xde11.lgspFlags = candidate_xde11.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde11;
										continue;
									}
								}
								// On the path where the negative case does not hold, the level is
								// lowered here instead. Both paths reach the xde12 search with
								// curMatchNum back at 0.
								curMatchNum--;
								for(int direction_xde12=0; direction_xde12<2; direction_xde12++) // two directions
								{
									// xde12 is searched around sn12 with the same in-ring and
									// out-ring walk used for xde11.
									GRGEN_LGSP.LGSPEdge head_candidate_xde12 = direction_xde12==0 ? candidate_sn12.lgspInhead : candidate_sn12.lgspOuthead;
									if(head_candidate_xde12 != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_xde12 = head_candidate_xde12;
										do
										{
											if(candidate_xde12.lgspType.TypeID!=4) { // xde12:XDirectionConnection check 
												continue;
											}
											// xde12 must not be an edge already bound at this
											// level, such as xde11 when sn12 and sn11 share an
											// x-edge.
											if((candidate_xde12.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // xde12:XDirectionConnection check 
												continue;
											}
											uint prev__candidate_xde12;
											prev__candidate_xde12 = candidate_xde12.lgspFlags & isMatchedFlag << curMatchNum;
											candidate_xde12.lgspFlags = candidate_xde12.lgspFlags | isMatchedFlag << curMatchNum;
											// For example, with toAxisID 7 an x-edge at sn12 with
											// AxisID 7 passes, while one with AxisID 6 is restored
											// and skipped.
											if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xde12).@AxisID==candi_yde1_load_var_toAxisID)) { // xde12.AxisID == toAxisID check 
												candidate_xde12.lgspFlags = candidate_xde12.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde12;
												continue;
											}
											int type_id_candidate_yde2 = 5;
											// yde2 is not linked to any element bound so far. The
											// whole y-edge list is scanned again for each partial
											// match, so the work grows with the product of the
											// list lengths.
											for(GRGEN_LGSP.LGSPEdge head_candidate_yde2 = graph.edgesByTypeHeads[type_id_candidate_yde2], candidate_yde2 = head_candidate_yde2.lgspTypeNext; candidate_yde2 != head_candidate_yde2; candidate_yde2 = candidate_yde2.lgspTypeNext)
											{
												// yde1 is still flagged at this level, so it can
												// never be taken again as yde2.
												if((candidate_yde2.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // yde2 check 
													continue;
												}
												uint prev__candidate_yde2;
												prev__candidate_yde2 = candidate_yde2.lgspFlags & isMatchedFlag << curMatchNum;
												candidate_yde2.lgspFlags = candidate_yde2.lgspFlags | isMatchedFlag << curMatchNum;
												// The mirrored wall must carry the negated axis id.
												// For example, targetAxisID 3 pairs only with an
												// yde2 whose AxisID is -3. An AxisID of
												// 0 pairs with another 0.
												if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).@AxisID==((GRGEN_MODEL.IYDirectionEdge)candidate_yde2).@AxisID * -1)) { // yde1.AxisID == yde2.AxisID * -1 check 
													candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yde2;
													continue;
												}
												for(int side_sn22=0; side_sn22<2; side_sn22++) // two sides of the edge
												{
													// sn22 and sn21 are bound from yde2 the same way
													// sn12 and sn11 are bound from yde1, with both ends
													// tried.
													GRGEN_LGSP.LGSPNode candidate_sn22 = ( side_sn22 == 0 ? candidate_yde2.lgspSource : candidate_yde2.lgspTarget );
													if( !(candidate_sn22.lgspType.TypeID==8 || candidate_sn22.lgspType.TypeID==9) ) { // IsNode check
														continue;
													}
													// sn22 is rejected only when it is flagged and
													// is the very node bound as sn11. It may still
													// coincide with sn12, so the mirrored pair may share
													// that node with the first pair.
													if((candidate_sn22.lgspFlags & (isMatchedFlag << curMatchNum))!=0 && candidate_sn22==candidate_sn11) { //sn22 is already used by another pattern element
														continue;
													}
													uint prev__candidate_sn22;
													prev__candidate_sn22 = candidate_sn22.lgspFlags & isMatchedFlag << curMatchNum;
													candidate_sn22.lgspFlags = candidate_sn22.lgspFlags | isMatchedFlag << curMatchNum;
													// sn21 is never flagged, so later levels test
													// nothing against it.
													GRGEN_LGSP.LGSPNode candidate_sn21 = ( candidate_sn22 == candidate_yde2.lgspSource ? candidate_yde2.lgspTarget : candidate_yde2.lgspSource );
													if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn21.lgspType.TypeID]) { // special space node check
														candidate_sn22.lgspFlags = candidate_sn22.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn22;
														continue;
													}
													if((candidate_sn21.lgspFlags & (isMatchedFlag << curMatchNum))!=0) {
														// A flagged sn21 is rejected only when it
														// equals sn12 or sn22. Overlap with sn11 is
														// allowed, so the two pairs may share that space
														// node.
														if(candidate_sn21==candidate_sn12 || candidate_sn21==candidate_sn22) {
															candidate_sn22.lgspFlags = candidate_sn22.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn22;
															continue;
														}
													}
													// xde21 is searched around sn21. The flag test below
													// excludes xde11 and xde12, which are still marked
													// at this level.
													for(int direction_xde21=0; direction_xde21<2; direction_xde21++) // two directions
													{
														GRGEN_LGSP.LGSPEdge head_candidate_xde21 = direction_xde21==0 ? candidate_sn21.lgspInhead : candidate_sn21.lgspOuthead;
														if(head_candidate_xde21 != null)
														{
															GRGEN_LGSP.LGSPEdge candidate_xde21 = head_candidate_xde21;
															do
															{
																if(candidate_xde21.lgspType.TypeID!=4) { // xde21:XDirectionConnection check 
																	continue;
																}
																if((candidate_xde21.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // xde21:XDirectionConnection check 
																	continue;
																}
																uint prev__candidate_xde21;
																prev__candidate_xde21 = candidate_xde21.lgspFlags & isMatchedFlag << curMatchNum;
																candidate_xde21.lgspFlags = candidate_xde21.lgspFlags | isMatchedFlag << curMatchNum;
																// The mirrored pair must hang off the same from-axis
																// value as xde11. This is compared by value, so
																// it can be a different edge.
																if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xde11).@AxisID==((GRGEN_MODEL.IXDirectionEdge)candidate_xde21).@AxisID)) { // xde11.AxisID == xde21.AxisID check 
																	candidate_xde21.lgspFlags = candidate_xde21.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde21;
																	continue;
																}
																for(int direction_xde22=0; direction_xde22<2; direction_xde22++) // two directions
																{
																	// xde22 is searched around sn22. Because flags are
																	// tested, it cannot be xde11, xde12 or xde21, all of
																	// which are still marked.
																	GRGEN_LGSP.LGSPEdge head_candidate_xde22 = direction_xde22==0 ? candidate_sn22.lgspInhead : candidate_sn22.lgspOuthead;
																	if(head_candidate_xde22 != null)
																	{
																		GRGEN_LGSP.LGSPEdge candidate_xde22 = head_candidate_xde22;
																		do
																		{
																			if(candidate_xde22.lgspType.TypeID!=4) { // xde22:XDirectionConnection check 
																				continue;
																			}
																			if((candidate_xde22.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // xde22:XDirectionConnection check 
																				continue;
																			}
																			// This edge is never flagged, because it is the last
																			// edge bound before the independent yde3 and s
																			// loops. No later element checks it for overlap.
																			if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xde12).@AxisID==((GRGEN_MODEL.IXDirectionEdge)candidate_xde22).@AxisID)) { // xde12.AxisID == xde22.AxisID check 
																				continue;
																			}
																			int type_id_candidate_yde3 = 5;
																			// yde3 comes from a fresh scan of the whole y-edge
																			// list, independent of the edges found so far. The
																			// flag test keeps it apart from yde1 and yde2.
																			for(GRGEN_LGSP.LGSPEdge head_candidate_yde3 = graph.edgesByTypeHeads[type_id_candidate_yde3], candidate_yde3 = head_candidate_yde3.lgspTypeNext; candidate_yde3 != head_candidate_yde3; candidate_yde3 = candidate_yde3.lgspTypeNext)
																			{
																				if((candidate_yde3.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // yde3 check 
																					continue;
																				}
																				// The third y-edge has to carry a window on the same
																				// axis as yde1. The rule does not require it to
																				// be a wall, and it does not require it to be free
																				// of a door.
																				if(!((GRGEN_MODEL.IYDirectionEdge)candidate_yde3).@Window) { // yde3:WalkablePoint check 
																					continue;
																				}
																				if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yde1).@AxisID==((GRGEN_MODEL.IYDirectionEdge)candidate_yde3).@AxisID)) { // yde1.AxisID == yde3.AxisID check 
																					continue;
																				}
																				// Either end of yde3 may serve as node0. Only its
																				// type id is tested and it is never flagged, so if
																				// both ends pass, the same yde3 produces two
																				// matches.
																				for(int side_node0=0; side_node0<2; side_node0++) // two sides of the edge
																				{
																					GRGEN_LGSP.LGSPNode candidate_node0 = ( side_node0 == 0 ? candidate_yde3.lgspSource : candidate_yde3.lgspTarget );
																					if(candidate_node0.lgspType.TypeID!=6) {
																						continue;
																					}
																					int type_id_candidate_s = 1;
																					// Each node in this list whose State is OPENINGS
																					// produces its own match. With three such nodes, one
																					// arrangement of edges is reported three times,
																					// because s is neither flagged nor linked to any
																					// other element.
																					for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
																					{
																						if(((GRGEN_MODEL.IStatusNode)candidate_s).@State!=GRGEN_MODEL.ENUM_States.OPENINGS) { // s:StatusSpaceNode(State == ENUM::States::OPENINGS) check 
																							continue;
																						}
																						// The slot is filled first and committed afterwards
																						// with PositionWasFilledFixIt. matches.Count is read
																						// only after that commit.
																						Rule_addNorthSouthDoorsByNum.Match_addNorthSouthDoorsByNum match = matches.GetNextUnfilledPosition();
																						match._node_sn11 = candidate_sn11;
																						match._node_sn12 = candidate_sn12;
																						match._node_sn21 = candidate_sn21;
																						match._node_sn22 = candidate_sn22;
																						match._node__node0 = candidate_node0;
																						match._node_s = candidate_s;
																						match._edge_yde1 = candidate_yde1;
																						match._edge_xde12 = candidate_xde12;
																						match._edge_yde2 = candidate_yde2;
																						match._edge_xde22 = candidate_xde22;
																						match._edge_yde3 = candidate_yde3;
																						match._edge_xde11 = candidate_xde11;
																						match._edge_xde21 = candidate_xde21;
																						match._var_targetAxisID = candi_yde1_load_var_targetAxisID;
																						match._var_toAxisID = candi_yde1_load_var_toAxisID;
																						match._var_fromAxisID = candi_yde1_load_var_fromAxisID;
																						matches.PositionWasFilledFixIt();
																						// if enough matches were found, we leave
																						if(maxMatches > 0 && matches.Count >= maxMatches) {
																							// Each loop above walks its ring from the head back
																							// round to the head. Moving the heads to the matched
																							// elements changes where a later search on the same
																							// graph begins, not which elements it can visit.
																							graph.MoveHeadAfter(candidate_s);
																							graph.MoveHeadAfter(candidate_yde3);
																							if(direction_xde22==0) candidate_sn22.MoveInHeadAfter(candidate_xde22);
																							else candidate_sn22.MoveOutHeadAfter(candidate_xde22);
																							if(direction_xde21==0) candidate_sn21.MoveInHeadAfter(candidate_xde21);
																							else candidate_sn21.MoveOutHeadAfter(candidate_xde21);
																							graph.MoveHeadAfter(candidate_yde2);
																							if(direction_xde12==0) candidate_sn12.MoveInHeadAfter(candidate_xde12);
																							else candidate_sn12.MoveOutHeadAfter(candidate_xde12);
																							if(direction_xde11==0) candidate_sn11.MoveInHeadAfter(candidate_xde11);
																							else candidate_sn11.MoveOutHeadAfter(candidate_xde11);
																							graph.MoveHeadAfter(candidate_yde1);
																							// Every flag set on the current path is restored
																							// before the early return, so no mark is left
																							// behind. xde22, yde3, node0 and s were
																							// never flagged, so they need no restore.
																							candidate_xde21.lgspFlags = candidate_xde21.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde21;
																							candidate_sn22.lgspFlags = candidate_sn22.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn22;
																							candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yde2;
																							candidate_xde12.lgspFlags = candidate_xde12.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde12;
																							candidate_xde11.lgspFlags = candidate_xde11.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde11;
																							candidate_sn11.lgspFlags = candidate_sn11.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn11;
																							candidate_sn12.lgspFlags = candidate_sn12.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn12;
																							candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yde1;
																							return matches;
																						}
																					}
																				}
																			}
																		} while( (candidate_xde22 = direction_xde22==0 ? candidate_xde22.lgspInNext : candidate_xde22.lgspOutNext) != head_candidate_xde22 );
																	}
																}
																// xde21 is restored only after every xde22
																// candidate, and everything nested under it, has
																// been tried with it.
																candidate_xde21.lgspFlags = candidate_xde21.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde21;
															} while( (candidate_xde21 = direction_xde21==0 ? candidate_xde21.lgspInNext : candidate_xde21.lgspOutNext) != head_candidate_xde21 );
														}
													}
													candidate_sn22.lgspFlags = candidate_sn22.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn22;
												}
												candidate_yde2.lgspFlags = candidate_yde2.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yde2;
											}
											candidate_xde12.lgspFlags = candidate_xde12.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde12;
										} while( (candidate_xde12 = direction_xde12==0 ? candidate_xde12.lgspInNext : candidate_xde12.lgspOutNext) != head_candidate_xde12 );
									}
								}
								candidate_xde11.lgspFlags = candidate_xde11.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xde11;
							} while( (candidate_xde11 = direction_xde11==0 ? candidate_xde11.lgspInNext : candidate_xde11.lgspOutNext) != head_candidate_xde11 );
						}
					}
					// sn11 and sn12 are restored together once every x-edge direction has been
					// tried. sn11 goes first because it was flagged last.
					candidate_sn11.lgspFlags = candidate_sn11.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn11;
					candidate_sn12.lgspFlags = candidate_sn12.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn12;
				}
				candidate_yde1.lgspFlags = candidate_yde1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yde1;
			}
			// After a full run, every flag set on the way down has been restored on the way back,
			// and matches holds all hits in scan order.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}
		
		/// <summary>
		/// The environment is cast to the LGSP type, so passing any other implementation throws
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
		}
		/// <summary>
		/// Forwards the match to the rule's Modify, with the environment cast to the LGSP type.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		/// <summary>
		/// Modifies the matches one at a time in list order. Nothing is searched again between
		/// modifications, so each match is applied as it was found, even after earlier
		/// modifications.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches)
		{
			foreach(Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		/// <summary>
		/// Requests a single match and modifies it. When the search finds nothing, it returns false
		/// and leaves the graph unchanged.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match = matches.First;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// All matches up to maxMatches, with no limit when it is not positive, are found before
		/// the first Modify runs. Each is then modified in turn.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			foreach(Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats search and modify, one match at a time, until a search comes back empty, then
		/// returns true. It reports success even when nothing matched, and it ends only once Modify
		/// leaves no match behind.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
				if(matches.Count <= 0) return true;
				Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}
		/// <summary>
		/// Works like ApplyStar but needs at least one success. An empty first search returns
		/// false; otherwise it keeps modifying and searching until no match remains.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			do {
				Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Runs at most max rounds of search and modify. If the search fails in round i, the result
		/// is i &gt;= min. With min 2 and max 5, failing in the third round gives i = 2 and true,
		/// while failing in the second gives 1 and false. Modifications already made are kept
		/// either way. A max of 0 or less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
				if(matches.Count <= 0) return i >= min;
				Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		
		/// <summary>
		/// The parameters are unboxed in the order targetAxisID, fromAxisID, toAxisID. A missing
		/// entry throws, and so does a value that is not a boxed int.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
		
		/// <summary>
		/// Returns the shared empty array, not a new one.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum)match);
			return ReturnArray;
		}
		/// <summary>
		/// The three axis ids cannot be supplied through this overload, and it always throws.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// null signals that no match was found, and the shared empty array signals success.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2])) return ReturnArray; else return null;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// Always throws, like the other overloads that take no parameters.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Follows the same null or empty-array convention as the object-based Apply above.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2])) return ReturnArray; else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Passes through ApplyStar's result, which is always true.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}

		/// <summary>
		/// Always throws. The overload with parameters below is the one that runs.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// Unboxes the three ids in the same order as the object-based Match.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}

		/// <summary>
		/// This object is created when the type is initialized. At that point the constructor reads
		/// Rule_addNorthSouthDoorsByNum.Instance.
		/// </summary>
		private static Action_addNorthSouthDoorsByNum instance = new Action_addNorthSouthDoorsByNum();

		/// <summary>
		/// Delegate for matching Action_addNorthSouthDoorsByNum; the result are the found matches.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID);
		/// <summary>
		/// Delegate variable which on invokation matches the pattern; the result are the found matches.
		/// </summary>
		public MatchInvoker DynamicMatch;
	}
}
