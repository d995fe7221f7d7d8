/*
 * Finds and applies matches of the grappa_rule_addNorthSouthDoors rule. myMatch walks the graph's
 * per-type element lists with one nested loop per pattern element and fills a match list that is
 * reused on every call. Each Apply variant gets its matches through the DynamicMatch delegate and
 * passes each one to the rule pattern's Modify. The search takes a wall edge y1 without a door,
 * checks a window condition, a negative condition and several independent conditions, pairs y1
 * with a mirrored edge y2, and records one match per status node in the OPENINGS state.
 * Injectivity is tracked by setting a flag bit shifted by isoSpace and restoring the saved bit on
 * every backtrack; isoSpace is raised while nested patterns run so their marks stay separate.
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
	/// The constructor, every Apply variant and the untyped IAction overloads all reach the graph
	/// through myMatch, via DynamicMatch, and through _rulePattern.Modify.
	/// </summary>
	public class Action_grappa_rule_addNorthSouthDoors : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_addNorthSouthDoors
	{
		/// <summary>
		/// Bit that marks an element as bound during the current search; it is shifted left by
		/// isoSpace so each nesting level of independent or negative pattern gets its own bit.
		/// </summary>
		private const uint MatchedFlag = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		public Rule_grappa_rule_addNorthSouthDoors _rulePattern;
		/// <summary>
		/// A single list reused by every call to myMatch; it is cleared at the start of each
		/// search, so a caller holding the returned list sees its contents replaced on the next
		/// match.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors, Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> matches;
		/// <summary>
		/// Match and every Apply variant call through this delegate, so assigning another matcher
		/// here changes matching for all of them.
		/// </summary>
		public Action_grappa_rule_addNorthSouthDoors.MatchInvoker DynamicMatch;
		/// <summary>
		/// Scratch match objects for the four independent patterns, overwritten while searching;
		/// when a full match is recorded each is handed to it and replaced by a copy, so later
		/// searching leaves recorded matches alone.
		/// </summary>
		private Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_0 matched_independent_grappa_rule_addNorthSouthDoors_idpt_0 = new Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_0();
		private Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_1 matched_independent_grappa_rule_addNorthSouthDoors_idpt_1 = new Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_1();
		private Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_2 matched_independent_grappa_rule_addNorthSouthDoors_idpt_2 = new Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_2();
		private Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_3 matched_independent_grappa_rule_addNorthSouthDoors_idpt_3 = new Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_3();
		/// <summary>
		/// Binds the shared rule pattern and its pattern graph, and sets ReturnArray to an empty
		/// array, which the untyped Apply and Modify overloads return on success.
		/// </summary>
		public Action_grappa_rule_addNorthSouthDoors()
		{
			_rulePattern = Rule_grappa_rule_addNorthSouthDoors.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors, Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern {
			get { return _rulePattern; }
		}

		public override string Name { get { return "grappa_rule_addNorthSouthDoors"; } }
		/// <summary>
		/// Runs the constructor once during static initialization, which reads
		/// Rule_grappa_rule_addNorthSouthDoors.Instance and its patternGraph at that point.
		/// </summary>
		private static Action_grappa_rule_addNorthSouthDoors instance = new Action_grappa_rule_addNorthSouthDoors();

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);

		public static Action_grappa_rule_addNorthSouthDoors Instance { get { return instance; } }

		/// <summary>
		/// Returns up to maxMatches matches, or all of them when maxMatches is zero or negative, in
		/// the order the nested loops meet them. Every flag bit set here is restored before a
		/// candidate is dropped and before returning, so element flags end as they began.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
            GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Nesting level for flag bits: 0 for the main pattern, raised by one while an
			// independent or negative pattern is searched and lowered again afterwards.
			int isoSpace = 0;
			// Lookup pattern edge 'grappa_rule_addNorthSouthDoors.y1' 
			int type_id_candidate_y1 = 5;
			// The type list is circular with a sentinel head, so the scan starts at the head's
			// successor and stops on returning to the head; an empty list runs zero times.
			for(GRGEN_LGSP.LGSPEdge head_candidate_y1 = graph.edgesByTypeHeads[type_id_candidate_y1], candidate_y1 = head_candidate_y1.lgspTypeNext; candidate_y1 != head_candidate_y1; candidate_y1 = candidate_y1.lgspTypeNext)
			{
				uint prev__candidate_y1;
				// Saves whether y1 already carried this level's bit, so the restore lines put back
				// exactly the prior state instead of just clearing it.
				prev__candidate_y1 = candidate_y1.lgspFlags & (MatchedFlag << isoSpace);
				candidate_y1.lgspFlags |= MatchedFlag << isoSpace;
				// y1 must have Wall set and Door unset; a failing edge has its bit restored before
				// the loop moves on.
				if(!((GRGEN_MODEL.IYDirectionEdge)candidate_y1).Wall )
				{
					// Clears the bit, then ORs the saved value back: if prev is 0 the bit ends
					// cleared, and if the bit was set before, prev holds it and it stays set.
					candidate_y1.lgspFlags = candidate_y1.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_y1;
					continue;
				}
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_y1).Door )
				{
					candidate_y1.lgspFlags = candidate_y1.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_y1;
					continue;
				}
				// Independent pattern idpt_3: a window edge on the axis of y1 ending at a node of type 6
				++isoSpace;
				// idpt_3 succeeds on the first type id 5 edge with Window set, the same AxisID as
				// y1 and an endpoint of type id 6; it only decides whether y1 survives and records
				// these elements.
				bool matched_idpt_3 = false;
				int type_id_candidate_y3 = 5;
				for(GRGEN_LGSP.LGSPEdge head_candidate_y3 = graph.edgesByTypeHeads[type_id_candidate_y3], candidate_y3 = head_candidate_y3.lgspTypeNext; candidate_y3 != head_candidate_y3 && !matched_idpt_3; candidate_y3 = candidate_y3.lgspTypeNext)
				{
					if(!((GRGEN_MODEL.IYDirectionEdge)candidate_y3).Window )
						continue;
					if(((GRGEN_MODEL.IYDirectionEdge)candidate_y1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_y3).AxisID )
						continue;
					for(int dir_node0 = 0; dir_node0 <= 1; ++dir_node0)
					{
						GRGEN_LGSP.LGSPNode candidate__node0 = dir_node0 == 0 ? candidate_y3.lgspSource : candidate_y3.lgspTarget;
						// Either end of y3 may be the type id 6 node, so the source (dir 0) and
						// then the target (dir 1) are tried.
						if(candidate__node0.lgspType.TypeID != 6)
						{
							continue;
						}
						matched_independent_grappa_rule_addNorthSouthDoors_idpt_3._node__node0 = candidate__node0;
						matched_independent_grappa_rule_addNorthSouthDoors_idpt_3._edge_y3 = candidate_y3;
						matched_independent_grappa_rule_addNorthSouthDoors_idpt_3._edge_y1 = candidate_y1;
						matched_idpt_3 = true;
						break;
					}
				}
				--isoSpace;
				if(!matched_idpt_3)
				{
					candidate_y1.lgspFlags = candidate_y1.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_y1;
					continue;
				}
				// Implicit end grappa_rule_addNorthSouthDoors.g12 of grappa_rule_addNorthSouthDoors.y1 
				for(int dir_g12 = 0; dir_g12 <= 1; ++dir_g12)
				{
					// g12 may be either end of y1, so a y1 whose ends both qualify is tried twice,
					// with g12 and sn11 swapped.
					GRGEN_LGSP.LGSPNode candidate_g12 = dir_g12 == 0 ? candidate_y1.lgspSource : candidate_y1.lgspTarget;
					// g12 must have exact type id 8 or 9, while sn11 below is tested against the
					// isMyType table of NodeType_SpaceNode.
					if(candidate_g12.lgspType.TypeID != 8 && candidate_g12.lgspType.TypeID != 9)
					{
						continue;
					}
					uint prev__candidate_g12;
					prev__candidate_g12 = candidate_g12.lgspFlags & (MatchedFlag << isoSpace);
					candidate_g12.lgspFlags |= MatchedFlag << isoSpace;
					// Implicit other end grappa_rule_addNorthSouthDoors.sn11 of grappa_rule_addNorthSouthDoors.y1 
					GRGEN_LGSP.LGSPNode candidate_sn11 = (candidate_g12==candidate_y1.lgspSource) ? candidate_y1.lgspTarget : candidate_y1.lgspSource;
					if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn11.lgspType.TypeID]) {
						candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g12;
						continue;
					}
					// At this level only g12 has been marked among nodes, so this rejects a y1
					// whose two ends are the same node.
					if((candidate_sn11.lgspFlags & (MatchedFlag << isoSpace)) != 0) {
						candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g12;
						continue;
					}
					uint prev__candidate_sn11;
					prev__candidate_sn11 = candidate_sn11.lgspFlags & (MatchedFlag << isoSpace);
					candidate_sn11.lgspFlags |= MatchedFlag << isoSpace;
					// Negative pattern: a portico node must not be connected to a node of type 6
					++isoSpace;
					// The negative pattern applies only when sn11's type is exactly PorticoNode:
					// any incident type id 4 edge leading to a type id 6 node rejects this g12 and
					// sn11 pair.
					bool negativeFound = false;
					if(candidate_sn11.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar)
					{
						for(int dir_neg = 0; dir_neg <= 1 && !negativeFound; ++dir_neg)
						{
							// Dir 0 walks the incoming ring and dir 1 the outgoing one; a null
							// head means no edges in that direction.
							GRGEN_LGSP.LGSPEdge head_candidate_neg = dir_neg == 0 ? candidate_sn11.lgspInhead : candidate_sn11.lgspOuthead;
							if(head_candidate_neg == null)
								continue;
							GRGEN_LGSP.LGSPEdge candidate_neg = head_candidate_neg;
							// A continue inside this do-while jumps to the while condition, so the
							// ring still advances to the next edge instead of looping forever.
							do
							{
								if(candidate_neg.lgspType.TypeID != 4)
									continue;
								// Takes the end opposite sn11; for a loop edge on sn11 that end is
								// sn11 itself.
								GRGEN_LGSP.LGSPNode candidate_neg_node = (candidate_sn11==candidate_neg.lgspSource) ? candidate_neg.lgspTarget : candidate_neg.lgspSource;
								if(candidate_neg_node.lgspType.TypeID == 6)
								{
									negativeFound = true;
									break;
								}
							}
							while( (candidate_neg = dir_neg == 0 ? candidate_neg.lgspInNext : candidate_neg.lgspOutNext) != head_candidate_neg );
						}
					}
					--isoSpace;
					if(negativeFound)
					{
						candidate_sn11.lgspFlags = candidate_sn11.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_sn11;
						candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g12;
						continue;
					}
					// Independent pattern idpt_0: edges xde2 at g12 and xde1 at sn11 with xde1 on a lower axis
					++isoSpace;
					// idpt_0 runs one level deeper and marks sn11 there, so the g12 check and the
					// distinctness of xde1 from xde2 use only this level's bits.
					uint prev_idpt_0_candidate_sn11;
					prev_idpt_0_candidate_sn11 = candidate_sn11.lgspFlags & (MatchedFlag << isoSpace);
					candidate_sn11.lgspFlags |= MatchedFlag << isoSpace;
					bool matched_idpt_0 = false;
					// Proceeds only if g12 is not the node just marked as sn11 at this level.
					if((candidate_g12.lgspFlags & (MatchedFlag << isoSpace)) == 0)
					{
						for(int dir_xde2 = 0; dir_xde2 <= 1 && !matched_idpt_0; ++dir_xde2)
						{
							GRGEN_LGSP.LGSPEdge head_candidate_xde2 = dir_xde2 == 0 ? candidate_g12.lgspInhead : candidate_g12.lgspOuthead;
							if(head_candidate_xde2 == null)
								continue;
							GRGEN_LGSP.LGSPEdge candidate_xde2 = head_candidate_xde2;
							do
							{
								if(candidate_xde2.lgspType.TypeID != 4)
									continue;
								uint prev__candidate_xde2;
								// xde2 is marked at this level so that an edge touching both g12
								// and sn11 cannot serve as both xde2 and xde1.
								prev__candidate_xde2 = candidate_xde2.lgspFlags & (MatchedFlag << isoSpace);
								candidate_xde2.lgspFlags |= MatchedFlag << isoSpace;
								for(int dir_xde1 = 0; dir_xde1 <= 1 && !matched_idpt_0; ++dir_xde1)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_xde1 = dir_xde1 == 0 ? candidate_sn11.lgspInhead : candidate_sn11.lgspOuthead;
									if(head_candidate_xde1 == null)
										continue;
									GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1;
									do
									{
										if(candidate_xde1.lgspType.TypeID != 4)
											continue;
										if((candidate_xde1.lgspFlags & (MatchedFlag << isoSpace)) != 0)
											continue;
										// xde1's AxisID must be strictly less than xde2's: with
										// xde2 at 4, an xde1 at 3 is accepted and one at 4 is
										// skipped.
										if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).AxisID >= ((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).AxisID )
											continue;
										matched_independent_grappa_rule_addNorthSouthDoors_idpt_0._node_sn11 = candidate_sn11;
										matched_independent_grappa_rule_addNorthSouthDoors_idpt_0._node_g12 = candidate_g12;
										matched_independent_grappa_rule_addNorthSouthDoors_idpt_0._edge_xde1 = candidate_xde1;
										matched_independent_grappa_rule_addNorthSouthDoors_idpt_0._edge_xde2 = candidate_xde2;
										matched_idpt_0 = true;
										break;
									}
									while( (candidate_xde1 = dir_xde1 == 0 ? candidate_xde1.lgspInNext : candidate_xde1.lgspOutNext) != head_candidate_xde1 );
								}
								// xde2's bit is restored before breaking out, so no mark from this
								// level remains after idpt_0.
								candidate_xde2.lgspFlags = candidate_xde2.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_xde2;
								if(matched_idpt_0)
									break;
							}
							while( (candidate_xde2 = dir_xde2 == 0 ? candidate_xde2.lgspInNext : candidate_xde2.lgspOutNext) != head_candidate_xde2 );
						}
					}
					// Undoes only the inner-level mark on sn11; its main-level mark stays while y2
					// is searched.
					candidate_sn11.lgspFlags = candidate_sn11.lgspFlags & ~(MatchedFlag << isoSpace) | prev_idpt_0_candidate_sn11;
					--isoSpace;
					if(!matched_idpt_0)
					{
						candidate_sn11.lgspFlags = candidate_sn11.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_sn11;
						candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g12;
						continue;
					}
					// Lookup pattern edge 'grappa_rule_addNorthSouthDoors.y2' 
					int type_id_candidate_y2 = 5;
					// Scans type id 5 edges again for y2; the flag test keeps y2 apart from y1,
					// which is still marked.
					for(GRGEN_LGSP.LGSPEdge head_candidate_y2 = graph.edgesByTypeHeads[type_id_candidate_y2], candidate_y2 = head_candidate_y2.lgspTypeNext; candidate_y2 != head_candidate_y2; candidate_y2 = candidate_y2.lgspTypeNext)
					{
						if((candidate_y2.lgspFlags & (MatchedFlag << isoSpace)) != 0)
							continue;
						// With the next test, y1's AxisID must be the negation of y2's and smaller
						// than it, so y1 is negative and y2 positive: -3 with 3 passes, 3 with -3
						// fails the next test, and 0 with 0 fails it too.
						if(((GRGEN_MODEL.IYDirectionEdge)candidate_y1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_y2).AxisID * -1 )
							continue;
						if(((GRGEN_MODEL.IYDirectionEdge)candidate_y1).AxisID >= ((GRGEN_MODEL.IYDirectionEdge)candidate_y2).AxisID )
							continue;
						// Implicit end grappa_rule_addNorthSouthDoors.g22 of grappa_rule_addNorthSouthDoors.y2 
						for(int dir_g22 = 0; dir_g22 <= 1; ++dir_g22)
						{
							GRGEN_LGSP.LGSPNode candidate_g22 = dir_g22 == 0 ? candidate_y2.lgspSource : candidate_y2.lgspTarget;
							// Same exact type id test as for g12; both ends of y2 are tried as g22
							// in turn.
							if(candidate_g22.lgspType.TypeID != 8 && candidate_g22.lgspType.TypeID != 9)
							{
								continue;
							}
							// A marked g22 is turned away only when it is sn11.
							if((candidate_g22.lgspFlags & (MatchedFlag << isoSpace)) != 0 && candidate_g22 == candidate_sn11)
							{
								continue;
							}
							uint prev__candidate_g22;
							prev__candidate_g22 = candidate_g22.lgspFlags & (MatchedFlag << isoSpace);
							candidate_g22.lgspFlags |= MatchedFlag << isoSpace;
							// Independent pattern idpt_2: edges ex2 at g22 and ex1 at g12 on the same axis
							++isoSpace;
							// idpt_2 looks for a type id 4 edge ex2 at g22 and a different type id
							// 4 edge ex1 at g12 with equal AxisID; only the first such pair is
							// recorded.
							bool matched_idpt_2 = false;
							for(int dir_ex2 = 0; dir_ex2 <= 1 && !matched_idpt_2; ++dir_ex2)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_ex2 = dir_ex2 == 0 ? candidate_g22.lgspInhead : candidate_g22.lgspOuthead;
								if(head_candidate_ex2 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_ex2 = head_candidate_ex2;
								do
								{
									if(candidate_ex2.lgspType.TypeID != 4)
										continue;
									uint prev__candidate_ex2;
									prev__candidate_ex2 = candidate_ex2.lgspFlags & (MatchedFlag << isoSpace);
									candidate_ex2.lgspFlags |= MatchedFlag << isoSpace;
									for(int dir_ex1 = 0; dir_ex1 <= 1 && !matched_idpt_2; ++dir_ex1)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_ex1 = dir_ex1 == 0 ? candidate_g12.lgspInhead : candidate_g12.lgspOuthead;
										if(head_candidate_ex1 == null)
											continue;
										GRGEN_LGSP.LGSPEdge candidate_ex1 = head_candidate_ex1;
										do
										{
											if(candidate_ex1.lgspType.TypeID != 4)
												continue;
											// ex2 was marked at this inner level, so this keeps
											// ex1 distinct from ex2.
											if((candidate_ex1.lgspFlags & (MatchedFlag << isoSpace)) != 0)
												continue;
											if(((GRGEN_MODEL.IXDirectionEdge)candidate_ex1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_ex2).AxisID )
												continue;
											matched_independent_grappa_rule_addNorthSouthDoors_idpt_2._node_g12 = candidate_g12;
											matched_independent_grappa_rule_addNorthSouthDoors_idpt_2._node_g22 = candidate_g22;
											matched_independent_grappa_rule_addNorthSouthDoors_idpt_2._edge_ex1 = candidate_ex1;
											matched_independent_grappa_rule_addNorthSouthDoors_idpt_2._edge_ex2 = candidate_ex2;
											matched_idpt_2 = true;
											break;
										}
										while( (candidate_ex1 = dir_ex1 == 0 ? candidate_ex1.lgspInNext : candidate_ex1.lgspOutNext) != head_candidate_ex1 );
									}
									candidate_ex2.lgspFlags = candidate_ex2.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_ex2;
									if(matched_idpt_2)
										break;
								}
								while( (candidate_ex2 = dir_ex2 == 0 ? candidate_ex2.lgspInNext : candidate_ex2.lgspOutNext) != head_candidate_ex2 );
							}
							--isoSpace;
							if(!matched_idpt_2)
							{
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g22;
								continue;
							}
							// Implicit other end grappa_rule_addNorthSouthDoors.sn21 of grappa_rule_addNorthSouthDoors.y2 
							GRGEN_LGSP.LGSPNode candidate_sn21 = (candidate_g22==candidate_y2.lgspSource) ? candidate_y2.lgspTarget : candidate_y2.lgspSource;
							// sn21 is the end of y2 opposite g22; it is checked here but never
							// marked.
							if(!GRGEN_MODEL.NodeType_SpaceNode.isMyType[candidate_sn21.lgspType.TypeID]) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g22;
								continue;
							}
							// A marked sn21 is turned away only if it is g12 or g22.
							if((candidate_sn21.lgspFlags & (MatchedFlag << isoSpace)) != 0 && (candidate_sn21 == candidate_g12 || candidate_sn21 == candidate_g22)) {
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g22;
								continue;
							}
							// Independent pattern idpt_1: edges ex2 at sn21 and ex1 at sn11 on the same axis
							++isoSpace;
							// idpt_1 repeats the idpt_2 search between sn21 (ex2) and sn11 (ex1),
							// again requiring equal AxisID and distinct edges.
							bool matched_idpt_1 = false;
							for(int dir_ex2 = 0; dir_ex2 <= 1 && !matched_idpt_1; ++dir_ex2)
							{
								GRGEN_LGSP.LGSPEdge head_candidate_ex2 = dir_ex2 == 0 ? candidate_sn21.lgspInhead : candidate_sn21.lgspOuthead;
								if(head_candidate_ex2 == null)
									continue;
								GRGEN_LGSP.LGSPEdge candidate_ex2 = head_candidate_ex2;
								do
								{
									if(candidate_ex2.lgspType.TypeID != 4)
										continue;
									uint prev__candidate_ex2;
									prev__candidate_ex2 = candidate_ex2.lgspFlags & (MatchedFlag << isoSpace);
									candidate_ex2.lgspFlags |= MatchedFlag << isoSpace;
									for(int dir_ex1 = 0; dir_ex1 <= 1 && !matched_idpt_1; ++dir_ex1)
									{
										GRGEN_LGSP.LGSPEdge head_candidate_ex1 = dir_ex1 == 0 ? candidate_sn11.lgspInhead : candidate_sn11.lgspOuthead;
										if(head_candidate_ex1 == null)
											continue;
										GRGEN_LGSP.LGSPEdge candidate_ex1 = head_candidate_ex1;
										do
										{
											if(candidate_ex1.lgspType.TypeID != 4)
												continue;
											if((candidate_ex1.lgspFlags & (MatchedFlag << isoSpace)) != 0)
												continue;
											if(((GRGEN_MODEL.IXDirectionEdge)candidate_ex1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_ex2).AxisID )
												continue;
											matched_independent_grappa_rule_addNorthSouthDoors_idpt_1._node_sn11 = candidate_sn11;
											matched_independent_grappa_rule_addNorthSouthDoors_idpt_1._node_sn21 = candidate_sn21;
											matched_independent_grappa_rule_addNorthSouthDoors_idpt_1._edge_ex1 = candidate_ex1;
											matched_independent_grappa_rule_addNorthSouthDoors_idpt_1._edge_ex2 = candidate_ex2;
											matched_idpt_1 = true;
											break;
										}
										while( (candidate_ex1 = dir_ex1 == 0 ? candidate_ex1.lgspInNext : candidate_ex1.lgspOutNext) != head_candidate_ex1 );
									}
									candidate_ex2.lgspFlags = candidate_ex2.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_ex2;
									if(matched_idpt_1)
										break;
								}
								while( (candidate_ex2 = dir_ex2 == 0 ? candidate_ex2.lgspInNext : candidate_ex2.lgspOutNext) != head_candidate_ex2 );
							}
							--isoSpace;
							if(!matched_idpt_1)
							{
								candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g22;
								continue;
							}
							// Lookup pattern node 'grappa_rule_addNorthSouthDoors.s' 
							int type_id_candidate_s = 1;
							// Each type id 1 node whose State is OPENINGS yields its own match
							// with the same other elements, so n such nodes give n matches for one
							// combination.
							for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
							{
								if(((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.OPENINGS)
									continue;
								// The slot is filled field by field and committed by
								// PositionWasFilledFixIt below.
								Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors match = matches.GetNextUnfilledPosition();
								match._node_sn11 = candidate_sn11;
								match._node_g12 = candidate_g12;
								match._node_sn21 = candidate_sn21;
								match._node_g22 = candidate_g22;
								match._node_s = candidate_s;
								match._edge_y1 = candidate_y1;
								match._edge_y2 = candidate_y2;
								match._idpt_0 = matched_independent_grappa_rule_addNorthSouthDoors_idpt_0;
								// The scratch idpt_0 match goes into this match and the action
								// keeps filling a fresh copy; the stored one is then linked back
								// to its enclosing match, and idpt_1 to idpt_3 follow the same
								// steps.
								matched_independent_grappa_rule_addNorthSouthDoors_idpt_0 = new Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_0(matched_independent_grappa_rule_addNorthSouthDoors_idpt_0);
								match._idpt_0.SetMatchOfEnclosingPattern(match);
								match._idpt_1 = matched_independent_grappa_rule_addNorthSouthDoors_idpt_1;
								matched_independent_grappa_rule_addNorthSouthDoors_idpt_1 = new Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_1(matched_independent_grappa_rule_addNorthSouthDoors_idpt_1);
								match._idpt_1.SetMatchOfEnclosingPattern(match);
								match._idpt_2 = matched_independent_grappa_rule_addNorthSouthDoors_idpt_2;
								matched_independent_grappa_rule_addNorthSouthDoors_idpt_2 = new Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_2(matched_independent_grappa_rule_addNorthSouthDoors_idpt_2);
								match._idpt_2.SetMatchOfEnclosingPattern(match);
								match._idpt_3 = matched_independent_grappa_rule_addNorthSouthDoors_idpt_3;
								matched_independent_grappa_rule_addNorthSouthDoors_idpt_3 = new Rule_grappa_rule_addNorthSouthDoors.Match_grappa_rule_addNorthSouthDoors_idpt_3(matched_independent_grappa_rule_addNorthSouthDoors_idpt_3);
								match._idpt_3.SetMatchOfEnclosingPattern(match);
								matches.PositionWasFilledFixIt();
								// if enough matches were found, we leave
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									// On reaching maxMatches, the type list heads of s, y2 and y1
									// are moved so the next scans start at a different point, and
									// the still-marked elements are unmarked here because the
									// return skips the usual restore lines.
									graph.MoveHeadAfter(candidate_s);
									graph.MoveHeadAfter(candidate_y2);
									graph.MoveHeadAfter(candidate_y1);
									candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g22;
									candidate_sn11.lgspFlags = candidate_sn11.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_sn11;
									candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g12;
									candidate_y1.lgspFlags = candidate_y1.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_y1;
									return matches;
								}
							}
							// All status nodes have been tried for this g22, so its mark is
							// dropped before the other end of y2 or the next y2 is tried.
							candidate_g22.lgspFlags = candidate_g22.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g22;
						}
					}
					// Every y2 has been tried for this g12 and sn11 pair, so both are unmarked
					// before the other end of y1 is tried.
					candidate_sn11.lgspFlags = candidate_sn11.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_sn11;
					candidate_g12.lgspFlags = candidate_g12.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_g12;
				}
				// Both ends of y1 have been tried, so y1 is unmarked before the next wall edge.
				candidate_y1.lgspFlags = candidate_y1.lgspFlags & ~(MatchedFlag << isoSpace) | prev__candidate_y1;
			}
			// Reached when the scans end before maxMatches was hit; the list may be empty.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		/// <summary>
		/// The environment must be an LGSPActionExecutionEnvironment, otherwise the cast throws
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Applies Modify to each match in list order, with no new matching between rewrites.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> matches)
		{
			foreach(Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for at most one match and rewrites it; returns false without calling Modify
		/// when none exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors match = matches.First;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches first, or all of them if maxMatches is zero or less,
		/// then rewrites them one after another.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Matches and rewrites one at a time until a search finds nothing, then returns true, so
		/// zero applications also count as success.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do
			{
				Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			}
			while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Rewrites up to max times, one match per round; if a round finds nothing after i rewrites
		/// the result is i &gt;= min. With min 2 and max 5, stopping at i 2 gives true and at i 1
		/// gives false; reaching max, or max 0, gives true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return (i >= min);
				Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors match = matches.First;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		/// <summary>
		/// The parameters array is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Returns ReturnArray, the empty array set in the constructor; a match of another rule's
		/// type makes the cast throw.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// These IAction forms map the bool result to ReturnArray on success and null on failure;
		/// any parameter array is ignored.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray; else return null;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray; else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray; else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv)) return ReturnArray; else return null;
		}
		/// <summary>
		/// The bool-returning IAction forms forward directly, ignoring any parameters.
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
