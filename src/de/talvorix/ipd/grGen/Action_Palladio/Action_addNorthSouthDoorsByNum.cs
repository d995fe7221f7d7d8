using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_addNorthSouthDoorsByNum : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addNorthSouthDoorsByNum
	{
		public Rule_addNorthSouthDoorsByNum _rulePattern;
		
		GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthDoorsByNum.Match_addNorthSouthDoorsByNum, Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches;
		
		public Action_addNorthSouthDoorsByNum()
		{
			_rulePattern = Rule_addNorthSouthDoorsByNum.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Matching goes through this delegate rather than a direct call to myMatch, so the
			// matcher can be replaced at run time.
			DynamicMatch = myMatch;
			// The rule has no outputs, so every successful apply hands back this shared empty
			// array. A failed apply gives null.
			ReturnArray = new object[0] {  };
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addNorthSouthDoorsByNum.Match_addNorthSouthDoorsByNum, Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum>(this);
		}


		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addNorthSouthDoorsByNum"; } }
		public static Action_addNorthSouthDoorsByNum Instance { get { return instance; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			// This is the bit that marks an element as bound during matching. Shifting it left by
			// curMatchNum gives each nested match level its own bit.
			const uint isMatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The match list belongs to the action and is reused. Results from an earlier call are
			// cleared here, so a caller must finish with them before matching again.
			matches.Clear();
			int curMatchNum = 0;
			int candi_yDirEdge1_load_var_targetAxisID = addNorthSouthDoorsByNum_var_targetAxisID;
			int candi_yDirEdge1_load_var_toAxisID = addNorthSouthDoorsByNum_var_toAxisID;
			int candi_yDirEdge1_load_var_fromAxisID = addNorthSouthDoorsByNum_var_fromAxisID;
			// These are the model's type ids. Here 5 is used for y-direction edges, 4 for
			// x-direction edges, 1 for the status node type, and 8 and 9 for the space-node types
			// taken as sn1.
			int type_id_candidate_yDirEdge1 = 5;
			// The type list is circular with a sentinel head, so an empty type gives no iterations
			// and needs no null check.
			for(GRGEN_LGSP.LGSPEdge head_candidate_yDirEdge1 = graph.edgesByTypeHeads[type_id_candidate_yDirEdge1], candidate_yDirEdge1 = head_candidate_yDirEdge1.lgspTypeNext; candidate_yDirEdge1 != head_candidate_yDirEdge1; candidate_yDirEdge1 = candidate_yDirEdge1.lgspTypeNext)
			{
				uint prev__candidate_yDirEdge1;
				// Sets this match level's bit and keeps the earlier value of that bit, so every
				// backtrack below can put the flag back exactly as it was. That matters when this
				// edge is already marked at the same level by an enclosing search.
				prev__candidate_yDirEdge1 = candidate_yDirEdge1.lgspFlags & isMatchedFlag << curMatchNum;
				candidate_yDirEdge1.lgspFlags = candidate_yDirEdge1.lgspFlags | isMatchedFlag << curMatchNum;
				// yDirEdge1 must be a wall without a door, on the requested target axis. These
				// cheap attribute checks come first so that neighbour walking starts only for real
				// candidates.
				if(!((GRGEN_MODEL.IYDirectionEdge)candidate_yDirEdge1).Wall) { // yDirEdge1:WalkablePoint check 
					// Every early rejection clears only this level's bit and then ORs back the
					// saved value. A plain clear would erase a mark set by an outer matcher that
					// is using the same bit.
					candidate_yDirEdge1.lgspFlags = candidate_yDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yDirEdge1;
					continue;
				}
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_yDirEdge1).Door) { // yDirEdge1:WalkablePoint check 
					candidate_yDirEdge1.lgspFlags = candidate_yDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yDirEdge1;
					continue;
				}
				if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yDirEdge1).@AxisID==candi_yDirEdge1_load_var_targetAxisID)) { // yDirEdge1.AxisID == targetAxisID check 
					candidate_yDirEdge1.lgspFlags = candidate_yDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yDirEdge1;
					continue;
				}
				// The edge is tried both ways round, so either endpoint can serve as sn1. A
				// symmetric layout can therefore report the same wall twice with the ends swapped.
				for(int side_sn1=0; side_sn1<2; side_sn1++) // two sides of the edge
				{
					GRGEN_LGSP.LGSPNode candidate_sn1 = ( side_sn1 == 0 ? candidate_yDirEdge1.lgspSource : candidate_yDirEdge1.lgspTarget );
					if( !(candidate_sn1.lgspType.TypeID==8 || candidate_sn1.lgspType.TypeID==9) ) { // IsNode check
						continue;
					}
					uint prev__candidate_sn1;
					prev__candidate_sn1 = candidate_sn1.lgspFlags & isMatchedFlag << curMatchNum;
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags | isMatchedFlag << curMatchNum;
					GRGEN_LGSP.LGSPNode candidate_sn2 = ( candidate_sn1 == candidate_yDirEdge1.lgspSource ? candidate_yDirEdge1.lgspTarget : candidate_yDirEdge1.lgspSource );
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn2.lgspType.TypeID]) { // special space node check
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn1;
						continue;
					}
					// sn2 must differ from sn1 and from anything else already bound at this level.
					// This keeps a self-loop on yDirEdge1 from matching as two distinct spaces.
					if((candidate_sn2.lgspFlags & (isMatchedFlag << curMatchNum))!=0) {
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn1;
						continue;
					}
					uint prev__candidate_sn2;
					prev__candidate_sn2 = candidate_sn2.lgspFlags & isMatchedFlag << curMatchNum;
					candidate_sn2.lgspFlags = candidate_sn2.lgspFlags | isMatchedFlag << curMatchNum;
					for(int direction_xDirEdge1=0; direction_xDirEdge1<2; direction_xDirEdge1++) // two directions
					{
						// The incident-edge lists may be null, and each is a circular ring closed
						// by the head check. The in- and out-lists are both scanned, so the
						// direction of an x-edge is ignored.
						GRGEN_LGSP.LGSPEdge head_candidate_xDirEdge1 = direction_xDirEdge1==0 ? candidate_sn2.lgspInhead : candidate_sn2.lgspOuthead;
						if(head_candidate_xDirEdge1 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_xDirEdge1 = head_candidate_xDirEdge1;
							do
							{
								if(candidate_xDirEdge1.lgspType.TypeID!=4) { // xDirEdge1:XDirectionConnection check 
									// A continue inside a do-while jumps to the loop condition, so
									// the walk still moves on to the next incident edge.
									continue;
								}
								uint prev__candidate_xDirEdge1;
								prev__candidate_xDirEdge1 = candidate_xDirEdge1.lgspFlags & isMatchedFlag << curMatchNum;
								candidate_xDirEdge1.lgspFlags = candidate_xDirEdge1.lgspFlags | isMatchedFlag << curMatchNum;
								if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xDirEdge1).@AxisID==candi_yDirEdge1_load_var_fromAxisID)) { // xDirEdge1.AxisID == fromAxisID check 
									candidate_xDirEdge1.lgspFlags = candidate_xDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xDirEdge1;
									continue;
								}
								// negative: sn2 must not be a PorticoNode reached over xDirEdge1
								curMatchNum++;
								// The negative check runs one flag level deeper because
								// curMatchNum was raised just above. It rejects the pair when sn2
								// is a PorticoNode and the node across xDirEdge1 is of type id 6.
								// Both exits lower curMatchNum again, so the flag levels of the
								// positive pattern stay balanced.
								if(candidate_sn2.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar) {
									GRGEN_LGSP.LGSPNode candidate_neg_node0 = ( candidate_sn2 == candidate_xDirEdge1.lgspSource ? candidate_xDirEdge1.lgspTarget : candidate_xDirEdge1.lgspSource );
									if(candidate_neg_node0.lgspType.TypeID==6) {
										curMatchNum--;
										candidate_xDirEdge1.lgspFlags = candidate_xDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xDirEdge1;
										continue;
									}
								}
								curMatchNum--;
								for(int direction_xDirEdge11=0; direction_xDirEdge11<2; direction_xDirEdge11++) // two directions
								{
									GRGEN_LGSP.LGSPEdge head_candidate_xDirEdge11 = direction_xDirEdge11==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead;
									if(head_candidate_xDirEdge11 != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_xDirEdge11 = head_candidate_xDirEdge11;
										do
										{
											if(candidate_xDirEdge11.lgspType.TypeID!=4) { // xDirEdge11:XDirectionConnection check 
												continue;
											}
											// xDirEdge11 must not be an edge already bound at this
											// level, such as xDirEdge1 when sn1 and sn2 share an
											// x-edge.
											if((candidate_xDirEdge11.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // xDirEdge11:XDirectionConnection check 
												continue;
											}
											uint prev__candidate_xDirEdge11;
											prev__candidate_xDirEdge11 = candidate_xDirEdge11.lgspFlags & isMatchedFlag << curMatchNum;
											candidate_xDirEdge11.lgspFlags = candidate_xDirEdge11.lgspFlags | isMatchedFlag << curMatchNum;
											if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xDirEdge11).@AxisID==candi_yDirEdge1_load_var_toAxisID)) { // xDirEdge11.AxisID == toAxisID check 
												candidate_xDirEdge11.lgspFlags = candidate_xDirEdge11.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xDirEdge11;
												continue;
											}
											int type_id_candidate_earlierYDirEdge1 = 5;
											for(GRGEN_LGSP.LGSPEdge head_candidate_earlierYDirEdge1 = graph.edgesByTypeHeads[type_id_candidate_earlierYDirEdge1], candidate_earlierYDirEdge1 = head_candidate_earlierYDirEdge1.lgspTypeNext; candidate_earlierYDirEdge1 != head_candidate_earlierYDirEdge1; candidate_earlierYDirEdge1 = candidate_earlierYDirEdge1.lgspTypeNext)
											{
												if((candidate_earlierYDirEdge1.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // earlierYDirEdge1 check 
													continue;
												}
												uint prev__candidate_earlierYDirEdge1;
												prev__candidate_earlierYDirEdge1 = candidate_earlierYDirEdge1.lgspFlags & isMatchedFlag << curMatchNum;
												candidate_earlierYDirEdge1.lgspFlags = candidate_earlierYDirEdge1.lgspFlags | isMatchedFlag << curMatchNum;
												// The mirrored wall must carry the negated axis id.
												// For example, targetAxisID 3 pairs only with an
												// earlierYDirEdge1 whose AxisID is -3. An AxisID of
												// 0 pairs with another 0.
												if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yDirEdge1).@AxisID==((GRGEN_MODEL.IYDirectionEdge)candidate_earlierYDirEdge1).@AxisID * -1)) { // yDirEdge1.AxisID == earlierYDirEdge1.AxisID * -1 check 
													candidate_earlierYDirEdge1.lgspFlags = candidate_earlierYDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earlierYDirEdge1;
													continue;
												}
												for(int side_earliersn1=0; side_earliersn1<2; side_earliersn1++) // two sides of the edge
												{
													GRGEN_LGSP.LGSPNode candidate_earliersn1 = ( side_earliersn1 == 0 ? candidate_earlierYDirEdge1.lgspSource : candidate_earlierYDirEdge1.lgspTarget );
													if( !(candidate_earliersn1.lgspType.TypeID==8 || candidate_earliersn1.lgspType.TypeID==9) ) { // IsNode check
														continue;
													}
													// earliersn1 is rejected only when it is flagged and
													// is the very node bound as sn2. It may still
													// coincide with sn1, so the mirrored pair may share
													// that node with the first pair.
													if((candidate_earliersn1.lgspFlags & (isMatchedFlag << curMatchNum))!=0 && candidate_earliersn1==candidate_sn2) { //earliersn1 is already used by another pattern element
														continue;
													}
													uint prev__candidate_earliersn1;
													prev__candidate_earliersn1 = candidate_earliersn1.lgspFlags & isMatchedFlag << curMatchNum;
													candidate_earliersn1.lgspFlags = candidate_earliersn1.lgspFlags | isMatchedFlag << curMatchNum;
													GRGEN_LGSP.LGSPNode candidate_earliersn2 = ( candidate_earliersn1 == candidate_earlierYDirEdge1.lgspSource ? candidate_earlierYDirEdge1.lgspTarget : candidate_earlierYDirEdge1.lgspSource );
													if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_earliersn2.lgspType.TypeID]) { // special space node check
														candidate_earliersn1.lgspFlags = candidate_earliersn1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earliersn1;
														continue;
													}
													if((candidate_earliersn2.lgspFlags & (isMatchedFlag << curMatchNum))!=0) {
														// A flagged earliersn2 is rejected only when it
														// equals sn1 or earliersn1. Overlap with sn2 is
														// allowed, so the two pairs may share that space
														// node.
														if(candidate_earliersn2==candidate_sn1 || candidate_earliersn2==candidate_earliersn1) {
															candidate_earliersn1.lgspFlags = candidate_earliersn1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earliersn1;
															continue;
														}
													}
													for(int direction_earlierxDirEdge2=0; direction_earlierxDirEdge2<2; direction_earlierxDirEdge2++) // two directions
													{
														GRGEN_LGSP.LGSPEdge head_candidate_earlierxDirEdge2 = direction_earlierxDirEdge2==0 ? candidate_earliersn2.lgspInhead : candidate_earliersn2.lgspOuthead;
														if(head_candidate_earlierxDirEdge2 != null)
														{
															GRGEN_LGSP.LGSPEdge candidate_earlierxDirEdge2 = head_candidate_earlierxDirEdge2;
															do
															{
																if(candidate_earlierxDirEdge2.lgspType.TypeID!=4) { // earlierxDirEdge2:XDirectionConnection check 
																	continue;
																}
																if((candidate_earlierxDirEdge2.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // earlierxDirEdge2:XDirectionConnection check 
																	continue;
																}
																uint prev__candidate_earlierxDirEdge2;
																prev__candidate_earlierxDirEdge2 = candidate_earlierxDirEdge2.lgspFlags & isMatchedFlag << curMatchNum;
																candidate_earlierxDirEdge2.lgspFlags = candidate_earlierxDirEdge2.lgspFlags | isMatchedFlag << curMatchNum;
																// The mirrored pair must hang off the same from-axis
																// value as xDirEdge1. This is compared by value, so
																// it can be a different edge.
																if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xDirEdge1).@AxisID==((GRGEN_MODEL.IXDirectionEdge)candidate_earlierxDirEdge2).@AxisID)) { // xDirEdge1.AxisID == earlierxDirEdge2.AxisID check 
																	candidate_earlierxDirEdge2.lgspFlags = candidate_earlierxDirEdge2.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earlierxDirEdge2;
																	continue;
																}
																for(int direction_earlierxDirEdge22=0; direction_earlierxDirEdge22<2; direction_earlierxDirEdge22++) // two directions
																{
																	GRGEN_LGSP.LGSPEdge head_candidate_earlierxDirEdge22 = direction_earlierxDirEdge22==0 ? candidate_earliersn1.lgspInhead : candidate_earliersn1.lgspOuthead;
																	if(head_candidate_earlierxDirEdge22 != null)
																	{
																		GRGEN_LGSP.LGSPEdge candidate_earlierxDirEdge22 = head_candidate_earlierxDirEdge22;
																		do
																		{
																			if(candidate_earlierxDirEdge22.lgspType.TypeID!=4) { // earlierxDirEdge22:XDirectionConnection check 
																				continue;
																			}
																			if((candidate_earlierxDirEdge22.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // earlierxDirEdge22:XDirectionConnection check 
																				continue;
																			}
																			// This edge is never flagged, because it is the last
																			// edge bound before the independent yDirEdge2 and s
																			// loops. No later element checks it for overlap.
																			if(!(((GRGEN_MODEL.IXDirectionEdge)candidate_xDirEdge11).@AxisID==((GRGEN_MODEL.IXDirectionEdge)candidate_earlierxDirEdge22).@AxisID)) { // xDirEdge11.AxisID == earlierxDirEdge22.AxisID check 
																				continue;
																			}
																			int type_id_candidate_yDirEdge2 = 5;
																			for(GRGEN_LGSP.LGSPEdge head_candidate_yDirEdge2 = graph.edgesByTypeHeads[type_id_candidate_yDirEdge2], candidate_yDirEdge2 = head_candidate_yDirEdge2.lgspTypeNext; candidate_yDirEdge2 != head_candidate_yDirEdge2; candidate_yDirEdge2 = candidate_yDirEdge2.lgspTypeNext)
																			{
																				if((candidate_yDirEdge2.lgspFlags & (isMatchedFlag << curMatchNum))!=0) { // yDirEdge2 check 
																					continue;
																				}
																				// The third y-edge has to carry a window on the same
																				// axis as yDirEdge1. The rule does not require it to
																				// be a wall, and it does not require it to be free
																				// of a door.
																				if(!((GRGEN_MODEL.IYDirectionEdge)candidate_yDirEdge2).@Window) { // yDirEdge2:WalkablePoint check 
																					continue;
																				}
																				if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_yDirEdge1).@AxisID==((GRGEN_MODEL.IYDirectionEdge)candidate_yDirEdge2).@AxisID)) { // yDirEdge1.AxisID == yDirEdge2.AxisID check 
																					continue;
																				}
																				for(int side_node0=0; side_node0<2; side_node0++) // two sides of the edge
																				{
																					GRGEN_LGSP.LGSPNode candidate_node0 = ( side_node0 == 0 ? candidate_yDirEdge2.lgspSource : candidate_yDirEdge2.lgspTarget );
																					if(candidate_node0.lgspType.TypeID!=6) {
																						continue;
																					}
																					// Any StatusSpaceNode in state OPENINGS fills s.
																					// With several such nodes, the same geometric match
																					// is reported once per node.
																					int type_id_candidate_s = 1;
																					for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
																					{
																						if(((GRGEN_MODEL.IStatusNode)candidate_s).@State!=GRGEN_MODEL.ENUM_States.OPENINGS) { // s:StatusSpaceNode(State == ENUM::States::OPENINGS) check 
																							continue;
																						}
																						// The field names differ from the search names. sn11
																						// is sn2 and sn12 is sn1, and the same holds for the
																						// "earlier" pair. The rule's Modify reads these
																						// fields, so the mapping must stay in step with it.
																						Rule_addNorthSouthDoorsByNum.Match_addNorthSouthDoorsByNum match = matches.GetNextUnfilledPosition();
																						match._node_sn11 = candidate_sn2;
																						match._node_sn12 = candidate_sn1;
																						match._node_sn21 = candidate_earliersn2;
																						match._node_sn22 = candidate_earliersn1;
																						match._node__node0 = candidate_node0;
																						match._node_s = candidate_s;
																						match._edge_yde1 = candidate_yDirEdge1;
																						match._edge_xde12 = candidate_xDirEdge11;
																						match._edge_yde2 = candidate_earlierYDirEdge1;
																						match._edge_xde22 = candidate_earlierxDirEdge22;
																						match._edge_yde3 = candidate_yDirEdge2;
																						match._edge_xde11 = candidate_xDirEdge1;
																						match._edge_xde21 = candidate_earlierxDirEdge2;
																						match._var_targetAxisID = candi_yDirEdge1_load_var_targetAxisID;
																						match._var_toAxisID = candi_yDirEdge1_load_var_toAxisID;
																						match._var_fromAxisID = candi_yDirEdge1_load_var_fromAxisID;
																						matches.PositionWasFilledFixIt();
																						// if enough matches were found, we leave
																						if(maxMatches > 0 && matches.Count >= maxMatches) {
																							// Moves each list head to just after the element
																							// that matched, from the innermost element outwards.
																							// The next search then starts where this one
																							// stopped, which spreads repeated single-match
																							// applications across the graph.
																							graph.MoveHeadAfter(candidate_s);
																							graph.MoveHeadAfter(candidate_yDirEdge2);
																							if(direction_earlierxDirEdge22==0) candidate_earliersn1.MoveInHeadAfter(candidate_earlierxDirEdge22);
																							else candidate_earliersn1.MoveOutHeadAfter(candidate_earlierxDirEdge22);
																							if(direction_earlierxDirEdge2==0) candidate_earliersn2.MoveInHeadAfter(candidate_earlierxDirEdge2);
																							else candidate_earliersn2.MoveOutHeadAfter(candidate_earlierxDirEdge2);
																							graph.MoveHeadAfter(candidate_earlierYDirEdge1);
																							if(direction_xDirEdge11==0) candidate_sn1.MoveInHeadAfter(candidate_xDirEdge11);
																							else candidate_sn1.MoveOutHeadAfter(candidate_xDirEdge11);
																							if(direction_xDirEdge1==0) candidate_sn2.MoveInHeadAfter(candidate_xDirEdge1);
																							else candidate_sn2.MoveOutHeadAfter(candidate_xDirEdge1);
																							graph.MoveHeadAfter(candidate_yDirEdge1);
																							// Every flag set on the current path is restored
																							// before the early return, so no mark is left
																							// behind. xDirEdge22, yDirEdge2, node0 and s were
																							// never flagged, so they need no restore.
																							candidate_earlierxDirEdge2.lgspFlags = candidate_earlierxDirEdge2.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earlierxDirEdge2;
																							candidate_earliersn1.lgspFlags = candidate_earliersn1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earliersn1;
																							candidate_earlierYDirEdge1.lgspFlags = candidate_earlierYDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earlierYDirEdge1;
																							candidate_xDirEdge11.lgspFlags = candidate_xDirEdge11.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xDirEdge11;
																							candidate_xDirEdge1.lgspFlags = candidate_xDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xDirEdge1;
																							candidate_sn2.lgspFlags = candidate_sn2.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn2;
																							candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn1;
																							candidate_yDirEdge1.lgspFlags = candidate_yDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yDirEdge1;
																							return matches;
																						}
																					}
																				}
																			}
																		} while( (candidate_earlierxDirEdge22 = direction_earlierxDirEdge22==0 ? candidate_earlierxDirEdge22.lgspInNext : candidate_earlierxDirEdge22.lgspOutNext) != head_candidate_earlierxDirEdge22 );
																	}
																}
																candidate_earlierxDirEdge2.lgspFlags = candidate_earlierxDirEdge2.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earlierxDirEdge2;
															} while( (candidate_earlierxDirEdge2 = direction_earlierxDirEdge2==0 ? candidate_earlierxDirEdge2.lgspInNext : candidate_earlierxDirEdge2.lgspOutNext) != head_candidate_earlierxDirEdge2 );
														}
													}
													candidate_earliersn1.lgspFlags = candidate_earliersn1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earliersn1;
												}
												candidate_earlierYDirEdge1.lgspFlags = candidate_earlierYDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_earlierYDirEdge1;
											}
											candidate_xDirEdge11.lgspFlags = candidate_xDirEdge11.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xDirEdge11;
										} while( (candidate_xDirEdge11 = direction_xDirEdge11==0 ? candidate_xDirEdge11.lgspInNext : candidate_xDirEdge11.lgspOutNext) != head_candidate_xDirEdge11 );
									}
								}
								candidate_xDirEdge1.lgspFlags = candidate_xDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_xDirEdge1;
							} while( (candidate_xDirEdge1 = direction_xDirEdge1==0 ? candidate_xDirEdge1.lgspInNext : candidate_xDirEdge1.lgspOutNext) != head_candidate_xDirEdge1 );
						}
					}
					candidate_sn2.lgspFlags = candidate_sn2.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn2;
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_sn1;
				}
				candidate_yDirEdge1.lgspFlags = candidate_yDirEdge1.lgspFlags & ~(isMatchedFlag << curMatchNum) | prev__candidate_yDirEdge1;
			}
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}
		
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches)
		{
			foreach(Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			// Apply matches with a limit of 1 and rewrites only the first match it finds.
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match = matches.First;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			// ApplyAll rewrites every match found in one search pass. A later rewrite can then act
			// on elements that an earlier rewrite in the same pass has already changed.
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
			if(matches.Count <= 0) return false;
			foreach(Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			// ApplyStar searches again after every rewrite and ends only when nothing matches. It
			// always returns true, and it never returns if each rewrite keeps a match alive.
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
				if(matches.Count <= 0) return true;
				Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}
		/// <summary>
		/// ApplyPlus works like ApplyStar, but it returns false when there is no first match.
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
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID)
		{
			// ApplyMinMax applies the rule at most max times. It succeeds only if at least min
			// rewrites happened before matching ran out; with a max of 0 it returns true without
			// matching.
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthSouthDoorsByNum_var_targetAxisID, addNorthSouthDoorsByNum_var_fromAxisID, addNorthSouthDoorsByNum_var_toAxisID);
				if(matches.Count <= 0) return i >= min;
				Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// The parameters are read positionally as targetAxisID, fromAxisID, toAxisID. Each
			// must be a boxed int, otherwise the cast throws.
			return Match(actionEnv, maxMatches, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}
		
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum)match);
			return ReturnArray;
		}
		/// <summary>
		/// The parameterless overloads always throw, because the rule needs its three axis ids.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2])) return ReturnArray; else return null;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0], (int)parameters[1], (int)parameters[2])) return ReturnArray; else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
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

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0], (int)parameters[1], (int)parameters[2]);
		}

		/// <summary>
		/// This shared instance is created when the type initializes. Its match list is shared too,
		/// so concurrent matching on it is not isolated.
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
