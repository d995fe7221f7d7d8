/*
 * Finds and rewrites occurrences of one graph pattern: two distinct edges of type id 4 with equal
 * IXDirectionEdge.AxisID, each joining two nodes of type id 8 or 9, plus a type id 1 status node
 * whose State is LAYOUT. myMatch walks the graph's per-type edge and node lists in nested loops
 * and marks each bound element with a matched bit shifted by negLevel. It prunes bindings with two
 * negative checks and three independent checks over type id 5 edges read as IYDirectionEdge.
 * Results go into one reused matches list, which the Apply methods fill through DynamicMatch and
 * pass, match by match, to the rule pattern's Modify. A shared instance is offered through
 * Instance, and each search clears the list the previous search returned.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;
namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_grappa_rule_collapseXEdge : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_grappa_rule_collapseXEdge
	{
		/// <summary>
		/// Shared instance returned by Instance, created when the class is first used.
		/// </summary>
		private static Action_grappa_rule_collapseXEdge instance = new Action_grappa_rule_collapseXEdge();
		// flag marking an element as matched, shifted by the current nesting level
		private const uint MATCHED_FLAG = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;
		/// <summary>
		/// Rule pattern whose pattern graph this action searches and whose Modify performs the
		/// rewrite.
		/// </summary>
		public Rule_grappa_rule_collapseXEdge _rulePattern;
		/// <summary>
		/// Reused result buffer: myMatch clears it on entry and returns this same object, so a
		/// result must be consumed before the next search runs.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge, Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> matches;
		/// <summary>
		/// Signature of the search entry point; every Match and Apply method below goes through
		/// DynamicMatch rather than calling myMatch directly.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		/// <summary>
		/// The constructor points this at myMatch; because the field is public, another matcher
		/// with the same signature can be put in its place.
		/// </summary>
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Scratch match objects for the three independent checks: a successful check writes its
		/// elements here, and on a full match each object is handed to that match and replaced (see
		/// the match assembly further down).
		/// </summary>
		private Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge_idpt_0 matched_independent_grappa_rule_collapseXEdge_idpt_0 = new Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge_idpt_0();
		
		private Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge_idpt_1 matched_independent_grappa_rule_collapseXEdge_idpt_1 = new Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge_idpt_1();
		
		private Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge_idpt_2 matched_independent_grappa_rule_collapseXEdge_idpt_2 = new Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge_idpt_2();

		/// <summary>
		/// Wires the action to the rule pattern's shared instance and pattern graph; ReturnArray is
		/// empty, so successful applications through IAction return a zero-length array.
		/// </summary>
		public Action_grappa_rule_collapseXEdge()
		{
			_rulePattern = Rule_grappa_rule_collapseXEdge.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge, Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge>(this);

		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

		public override string Name { get { return "grappa_rule_collapseXEdge"; } }
		public static Action_grappa_rule_collapseXEdge Instance { get { return instance; } }

		/// <summary>
		/// Backtracking search; maxMatches of zero or less means no limit. Each level binds one
		/// element, sets its matched bit, descends, and on the way out restores the bit from the
		/// saved prev__ value, so every exit path, the early return included, leaves the flags as
		/// they were.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// negLevel picks which bit of lgspFlags is used: 0 for the main pattern, raised by one
			// while a negative or independent check runs, so marks made inside a check never
			// collide with the main pattern's marks.
			int negLevel = 0;
			// Lookup xde1
			int type_id_candidate_xde1 = 4;
			// Each type list has a sentinel head; the loop starts after it and stops on coming
			// back round, so an empty type list runs zero times.
			GRGEN_LGSP.LGSPEdge head_candidate_xde1 = graph.edgesByTypeHeads[type_id_candidate_xde1];
			for(GRGEN_LGSP.LGSPEdge candidate_xde1 = head_candidate_xde1.lgspTypeNext; candidate_xde1 != head_candidate_xde1; candidate_xde1 = candidate_xde1.lgspTypeNext)
			{
				// Save only this bit of the old flags so the restore at the end of the loop puts
				// back exactly what was there instead of clearing it.
				uint prev__candidate_xde1 = candidate_xde1.lgspFlags & (MATCHED_FLAG << negLevel);
				candidate_xde1.lgspFlags |= MATCHED_FLAG << negLevel;
				// Each xde1 is tried in both orientations: side 0 binds rn1 to the source, side 1
				// to the target, so one edge can yield two bindings with rn1 and sn1 swapped.
				for(int node_side = 0; node_side < 2; ++node_side)
				{
					// Implicit rn1 and sn1 from xde1
					GRGEN_LGSP.LGSPNode candidate_rn1 = (node_side==0) ? candidate_xde1.lgspSource : candidate_xde1.lgspTarget;
					// rn1 must have type id 8 or 9; otherwise this orientation is skipped before
					// any flag is set on it.
					if(candidate_rn1.lgspType.TypeID != 8 && candidate_rn1.lgspType.TypeID != 9) {
						continue;
					}
					uint prev__candidate_rn1 = candidate_rn1.lgspFlags & (MATCHED_FLAG << negLevel);
					candidate_rn1.lgspFlags |= MATCHED_FLAG << negLevel;
					GRGEN_LGSP.LGSPNode candidate_sn1 = (candidate_rn1==candidate_xde1.lgspSource) ? candidate_xde1.lgspTarget : candidate_xde1.lgspSource;
					// sn1 is the other end. Since rn1 is already marked, a set bit here rejects,
					// for instance, a loop edge whose ends are both rn1; rn1's mark is undone
					// before moving on.
					if((candidate_sn1.lgspType.TypeID != 8 && candidate_sn1.lgspType.TypeID != 9)
						|| (candidate_sn1.lgspFlags & (MATCHED_FLAG << negLevel)) != 0) {
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn1;
						continue;
					}
					uint prev__candidate_sn1 = candidate_sn1.lgspFlags & (MATCHED_FLAG << negLevel);
					candidate_sn1.lgspFlags |= MATCHED_FLAG << negLevel;

					// negative: rn1 reaches sn1 over an x edge followed by a y edge
					bool neg0Found = false;
					// The negative runs one bit higher; rn1 and sn1 are marked at that level so
					// the negative's inner node n cannot be either of them.
					++negLevel;
					uint prev_neg0__candidate_rn1 = candidate_rn1.lgspFlags & (MATCHED_FLAG << negLevel);
					candidate_rn1.lgspFlags |= MATCHED_FLAG << negLevel;
					if((candidate_sn1.lgspFlags & (MATCHED_FLAG << negLevel)) == 0)
					{
						uint prev_neg0__candidate_sn1 = candidate_sn1.lgspFlags & (MATCHED_FLAG << negLevel);
						candidate_sn1.lgspFlags |= MATCHED_FLAG << negLevel;
						// Side 0 walks rn1's incoming list and side 1 its outgoing list, so x
						// edges in either direction count; a null head means that list is empty.
						for(int neg0_side_xde = 0; neg0_side_xde < 2 && !neg0Found; ++neg0_side_xde)
						{
							GRGEN_LGSP.LGSPEdge head_neg0_xde = neg0_side_xde==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead;
							if(head_neg0_xde == null) {
								continue;
							}
							GRGEN_LGSP.LGSPEdge candidate_neg0_xde = head_neg0_xde;
							do
							{
								// In a do-while, continue jumps to the loop condition, which steps
								// to the next edge, so skipping an edge never repeats it.
								if(candidate_neg0_xde.lgspType.TypeID != 4) {
									continue;
								}
								GRGEN_LGSP.LGSPNode candidate_neg0_n = (candidate_rn1==candidate_neg0_xde.lgspSource) ? candidate_neg0_xde.lgspTarget : candidate_neg0_xde.lgspSource;
								if(candidate_neg0_n.lgspType.TypeID != 8 && candidate_neg0_n.lgspType.TypeID != 9) {
									continue;
								}
								if((candidate_neg0_n.lgspFlags & (MATCHED_FLAG << negLevel)) != 0) {
									continue;
								}
								// From n, both its incoming and outgoing lists are scanned for the
								// closing y edge.
								for(int neg0_side_yde = 0; neg0_side_yde < 2 && !neg0Found; ++neg0_side_yde)
								{
									GRGEN_LGSP.LGSPEdge head_neg0_yde = neg0_side_yde==0 ? candidate_neg0_n.lgspInhead : candidate_neg0_n.lgspOuthead;
									if(head_neg0_yde == null) {
										continue;
									}
									GRGEN_LGSP.LGSPEdge candidate_neg0_yde = head_neg0_yde;
									do
									{
										// The y edge must lead from n back to sn1 in either
										// direction; the first hit ends the search because one
										// witness is enough for the negative.
										if(candidate_neg0_yde.lgspType.TypeID == 5
											&& ((candidate_neg0_n==candidate_neg0_yde.lgspSource) ? candidate_neg0_yde.lgspTarget : candidate_neg0_yde.lgspSource) == candidate_sn1) {
											// negative found
											neg0Found = true;
											break;
										}
									}
									while((candidate_neg0_yde = neg0_side_yde==0 ? candidate_neg0_yde.lgspInNext : candidate_neg0_yde.lgspOutNext) != head_neg0_yde);
								}
								// Stop scanning x edges once the inner loops found a witness.
								if(neg0Found) {
									break;
								}
							}
							while((candidate_neg0_xde = neg0_side_xde==0 ? candidate_neg0_xde.lgspInNext : candidate_neg0_xde.lgspOutNext) != head_neg0_xde);
						}
						// Undo the inner marks before leaving the level, also when the search
						// ended early, so the next check starts from clean bits.
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_neg0__candidate_sn1;
					}
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_neg0__candidate_rn1;
					--negLevel;
					// A found negative rejects this binding: the level 0 marks on sn1 and rn1 are
					// undone and the other orientation of xde1 is tried.
					if(neg0Found) {
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_sn1;
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn1;
						continue;
					}

					// negative: rn1 reaches sn1 over a y edge followed by an x edge
					bool neg1Found = false;
					// Same shape as the first negative with the edge types swapped: a type id 5
					// edge from rn1 to some n of type id 8 or 9, then a type id 4 edge from n back
					// to sn1.
					++negLevel;
					uint prev_neg1__candidate_rn1 = candidate_rn1.lgspFlags & (MATCHED_FLAG << negLevel);
					candidate_rn1.lgspFlags |= MATCHED_FLAG << negLevel;
					if((candidate_sn1.lgspFlags & (MATCHED_FLAG << negLevel)) == 0)
					{
						uint prev_neg1__candidate_sn1 = candidate_sn1.lgspFlags & (MATCHED_FLAG << negLevel);
						candidate_sn1.lgspFlags |= MATCHED_FLAG << negLevel;
						for(int neg1_side_yde = 0; neg1_side_yde < 2 && !neg1Found; ++neg1_side_yde)
						{
							GRGEN_LGSP.LGSPEdge head_neg1_yde = neg1_side_yde==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead;
							if(head_neg1_yde == null) {
								continue;
							}
							GRGEN_LGSP.LGSPEdge candidate_neg1_yde = head_neg1_yde;
							do
							{
								if(candidate_neg1_yde.lgspType.TypeID != 5) {
									continue;
								}
								GRGEN_LGSP.LGSPNode candidate_neg1_n = (candidate_rn1==candidate_neg1_yde.lgspSource) ? candidate_neg1_yde.lgspTarget : candidate_neg1_yde.lgspSource;
								if(candidate_neg1_n.lgspType.TypeID != 8 && candidate_neg1_n.lgspType.TypeID != 9) {
									continue;
								}
								if((candidate_neg1_n.lgspFlags & (MATCHED_FLAG << negLevel)) != 0) {
									continue;
								}
								for(int neg1_side_xde = 0; neg1_side_xde < 2 && !neg1Found; ++neg1_side_xde)
								{
									GRGEN_LGSP.LGSPEdge head_neg1_xde = neg1_side_xde==0 ? candidate_neg1_n.lgspInhead : candidate_neg1_n.lgspOuthead;
									if(head_neg1_xde == null) {
										continue;
									}
									GRGEN_LGSP.LGSPEdge candidate_neg1_xde = head_neg1_xde;
									do
									{
										if(candidate_neg1_xde.lgspType.TypeID == 4
											&& ((candidate_neg1_n==candidate_neg1_xde.lgspSource) ? candidate_neg1_xde.lgspTarget : candidate_neg1_xde.lgspSource) == candidate_sn1) {
											// negative found
											neg1Found = true;
											break;
										}
									}
									while((candidate_neg1_xde = neg1_side_xde==0 ? candidate_neg1_xde.lgspInNext : candidate_neg1_xde.lgspOutNext) != head_neg1_xde);
								}
								if(neg1Found) {
									break;
								}
							}
							while((candidate_neg1_yde = neg1_side_yde==0 ? candidate_neg1_yde.lgspInNext : candidate_neg1_yde.lgspOutNext) != head_neg1_yde);
						}
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_neg1__candidate_sn1;
					}
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_neg1__candidate_rn1;
					--negLevel;
					// As with the first negative, a witness rejects this binding and its level 0
					// marks are undone.
					if(neg1Found) {
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_sn1;
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn1;
						continue;
					}

					// independent idpt_0
					bool idpt0Found = false;
					++negLevel;
					uint prev_idpt0__candidate_rn1 = candidate_rn1.lgspFlags & (MATCHED_FLAG << negLevel);
					candidate_rn1.lgspFlags |= MATCHED_FLAG << negLevel;
					if((candidate_sn1.lgspFlags & (MATCHED_FLAG << negLevel)) == 0)
					{
						uint prev_idpt0__candidate_sn1 = candidate_sn1.lgspFlags & (MATCHED_FLAG << negLevel);
						candidate_sn1.lgspFlags |= MATCHED_FLAG << negLevel;
						for(int idpt0_side_yde2 = 0; idpt0_side_yde2 < 2 && !idpt0Found; ++idpt0_side_yde2)
						{
							GRGEN_LGSP.LGSPEdge head_idpt0_yde2 = idpt0_side_yde2==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead;
							if(head_idpt0_yde2 == null) {
								continue;
							}
							GRGEN_LGSP.LGSPEdge candidate_idpt0_yde2 = head_idpt0_yde2;
							do
							{
								if(candidate_idpt0_yde2.lgspType.TypeID != 5) {
									continue;
								}
								// yde2 is marked at the inner level so the test on yde1 below can
								// reject the same edge; the mark is undone after each yde2
								// candidate.
								uint prev_idpt0__candidate_yde2 = candidate_idpt0_yde2.lgspFlags & (MATCHED_FLAG << negLevel);
								candidate_idpt0_yde2.lgspFlags |= MATCHED_FLAG << negLevel;
								GRGEN_LGSP.LGSPNode candidate_idpt0_n2 = (candidate_sn1==candidate_idpt0_yde2.lgspSource) ? candidate_idpt0_yde2.lgspTarget : candidate_idpt0_yde2.lgspSource;
								// n2, the far end of yde2, must not be rn1 or sn1, which carry the
								// inner mark; no type test is made on n2.
								if((candidate_idpt0_n2.lgspFlags & (MATCHED_FLAG << negLevel)) == 0)
								{
									for(int idpt0_side_yde1 = 0; idpt0_side_yde1 < 2 && !idpt0Found; ++idpt0_side_yde1)
									{
										GRGEN_LGSP.LGSPEdge head_idpt0_yde1 = idpt0_side_yde1==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead;
										if(head_idpt0_yde1 == null) {
											continue;
										}
										GRGEN_LGSP.LGSPEdge candidate_idpt0_yde1 = head_idpt0_yde1;
										do
										{
											if(candidate_idpt0_yde1.lgspType.TypeID != 5) {
												continue;
											}
											// At this level only yde2 carries an edge mark, so
											// this rejects yde1 being the same edge as yde2.
											if((candidate_idpt0_yde1.lgspFlags & (MATCHED_FLAG << negLevel)) != 0) {
												continue;
											}
											if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt0_yde1).AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt0_yde2).AxisID)) {
												continue;
											}
											GRGEN_LGSP.LGSPNode candidate_idpt0_n1 = (candidate_rn1==candidate_idpt0_yde1.lgspSource) ? candidate_idpt0_yde1.lgspTarget : candidate_idpt0_yde1.lgspSource;
											if((candidate_idpt0_n1.lgspFlags & (MATCHED_FLAG << negLevel)) != 0
												&& (candidate_idpt0_n1 == candidate_rn1 || candidate_idpt0_n1 == candidate_sn1)) {
												continue;
											}
											// independent found
											matched_independent_grappa_rule_collapseXEdge_idpt_0._node_rn1 = candidate_rn1;
											matched_independent_grappa_rule_collapseXEdge_idpt_0._node_n1 = candidate_idpt0_n1;
											matched_independent_grappa_rule_collapseXEdge_idpt_0._node_sn1 = candidate_sn1;
											matched_independent_grappa_rule_collapseXEdge_idpt_0._node_n2 = candidate_idpt0_n2;
											matched_independent_grappa_rule_collapseXEdge_idpt_0._edge_yde1 = candidate_idpt0_yde1;
											matched_independent_grappa_rule_collapseXEdge_idpt_0._edge_yde2 = candidate_idpt0_yde2;
											// The elements stay in the scratch object; they become
											// part of a result only if the rest of the pattern
											// also matches, and otherwise a later find overwrites
											// them.
											idpt0Found = true;
											break;
										}
										while((candidate_idpt0_yde1 = idpt0_side_yde1==0 ? candidate_idpt0_yde1.lgspInNext : candidate_idpt0_yde1.lgspOutNext) != head_idpt0_yde1);
									}
								}
								candidate_idpt0_yde2.lgspFlags = candidate_idpt0_yde2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_idpt0__candidate_yde2;
								if(idpt0Found) {
									break;
								}
							}
							while((candidate_idpt0_yde2 = idpt0_side_yde2==0 ? candidate_idpt0_yde2.lgspInNext : candidate_idpt0_yde2.lgspOutNext) != head_idpt0_yde2);
						}
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_idpt0__candidate_sn1;
					}
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_idpt0__candidate_rn1;
					--negLevel;
					// Without idpt_0 the binding fails: undo the level 0 marks and try the other
					// orientation.
					if(!idpt0Found) {
						candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_sn1;
						candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn1;
						continue;
					}

					// Lookup xde2
					int type_id_candidate_xde2 = 4;
					GRGEN_LGSP.LGSPEdge head_candidate_xde2 = graph.edgesByTypeHeads[type_id_candidate_xde2];
					// xde2 is searched over every type id 4 edge of the graph, not among rn1's or
					// sn1's neighbours, so this loop is a full pass of that list for each binding
					// that got this far.
					for(GRGEN_LGSP.LGSPEdge candidate_xde2 = head_candidate_xde2.lgspTypeNext; candidate_xde2 != head_candidate_xde2; candidate_xde2 = candidate_xde2.lgspTypeNext)
					{
						// xde1 carries the level 0 mark, so this keeps xde2 distinct from xde1.
						if((candidate_xde2.lgspFlags & (MATCHED_FLAG << negLevel)) != 0) {
							continue;
						}
						// Both x edges must carry the same AxisID, e.g. 2 and 2 pass while 2 and
						// -2 do not.
						if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde1).AxisID != ((GRGEN_MODEL.IXDirectionEdge)candidate_xde2).AxisID) {
							continue;
						}
						// As with xde1, both orientations of xde2 are tried, binding rn2 to its
						// source and then to its target.
						for(int node_side_xde2 = 0; node_side_xde2 < 2; ++node_side_xde2)
						{
							// Implicit rn2 and sn2 from xde2
							GRGEN_LGSP.LGSPNode candidate_rn2 = (node_side_xde2==0) ? candidate_xde2.lgspSource : candidate_xde2.lgspTarget;
							if(candidate_rn2.lgspType.TypeID != 8 && candidate_rn2.lgspType.TypeID != 9) {
								continue;
							}
							// The level 0 marks sit on rn1 and sn1 here, so rn2 cannot be either
							// of them.
							if((candidate_rn2.lgspFlags & (MATCHED_FLAG << negLevel)) != 0) {
								continue;
							}
							uint prev__candidate_rn2 = candidate_rn2.lgspFlags & (MATCHED_FLAG << negLevel);
							candidate_rn2.lgspFlags |= MATCHED_FLAG << negLevel;

							// independent idpt_2
							bool idpt2Found = false;
							++negLevel;
							uint prev_idpt2__candidate_rn1 = candidate_rn1.lgspFlags & (MATCHED_FLAG << negLevel);
							candidate_rn1.lgspFlags |= MATCHED_FLAG << negLevel;
							// rn1 was just marked at this level, so the guard fails only if rn2 is
							// the same node as rn1, and then idpt2Found stays false.
							if((candidate_rn2.lgspFlags & (MATCHED_FLAG << negLevel)) == 0)
							{
								uint prev_idpt2__candidate_rn2 = candidate_rn2.lgspFlags & (MATCHED_FLAG << negLevel);
								candidate_rn2.lgspFlags |= MATCHED_FLAG << negLevel;
								for(int idpt2_side_yde2 = 0; idpt2_side_yde2 < 2 && !idpt2Found; ++idpt2_side_yde2)
								{
									GRGEN_LGSP.LGSPEdge head_idpt2_yde2 = idpt2_side_yde2==0 ? candidate_rn2.lgspInhead : candidate_rn2.lgspOuthead;
									if(head_idpt2_yde2 == null) {
										continue;
									}
									GRGEN_LGSP.LGSPEdge candidate_idpt2_yde2 = head_idpt2_yde2;
									do
									{
										if(candidate_idpt2_yde2.lgspType.TypeID != 5) {
											continue;
										}
										uint prev_idpt2__candidate_yde2 = candidate_idpt2_yde2.lgspFlags & (MATCHED_FLAG << negLevel);
										candidate_idpt2_yde2.lgspFlags |= MATCHED_FLAG << negLevel;
										GRGEN_LGSP.LGSPNode candidate_idpt2_n2 = (candidate_rn2==candidate_idpt2_yde2.lgspSource) ? candidate_idpt2_yde2.lgspTarget : candidate_idpt2_yde2.lgspSource;
										if((candidate_idpt2_n2.lgspFlags & (MATCHED_FLAG << negLevel)) == 0)
										{
											for(int idpt2_side_yde1 = 0; idpt2_side_yde1 < 2 && !idpt2Found; ++idpt2_side_yde1)
											{
												GRGEN_LGSP.LGSPEdge head_idpt2_yde1 = idpt2_side_yde1==0 ? candidate_rn1.lgspInhead : candidate_rn1.lgspOuthead;
												if(head_idpt2_yde1 == null) {
													continue;
												}
												GRGEN_LGSP.LGSPEdge candidate_idpt2_yde1 = head_idpt2_yde1;
												do
												{
													if(candidate_idpt2_yde1.lgspType.TypeID != 5) {
														continue;
													}
													// An edge marked at this level can only be yde2
													// itself, so the same edge is never used as both y
													// edges.
													if((candidate_idpt2_yde1.lgspFlags & (MATCHED_FLAG << negLevel)) != 0) {
														continue;
													}
													if(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_yde1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_yde2).AxisID * -1) {
														continue;
													}
													if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_yde1).AxisID < ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt2_yde2).AxisID)) {
														continue;
													}
													GRGEN_LGSP.LGSPNode candidate_idpt2_n1 = (candidate_rn1==candidate_idpt2_yde1.lgspSource) ? candidate_idpt2_yde1.lgspTarget : candidate_idpt2_yde1.lgspSource;
													if((candidate_idpt2_n1.lgspFlags & (MATCHED_FLAG << negLevel)) != 0
														&& (candidate_idpt2_n1 == candidate_rn1 || candidate_idpt2_n1 == candidate_rn2)) {
														continue;
													}
													// independent found
													matched_independent_grappa_rule_collapseXEdge_idpt_2._node_rn1 = candidate_rn1;
													matched_independent_grappa_rule_collapseXEdge_idpt_2._node_n1 = candidate_idpt2_n1;
													matched_independent_grappa_rule_collapseXEdge_idpt_2._node_rn2 = candidate_rn2;
													matched_independent_grappa_rule_collapseXEdge_idpt_2._node_n2 = candidate_idpt2_n2;
													matched_independent_grappa_rule_collapseXEdge_idpt_2._edge_yde1 = candidate_idpt2_yde1;
													matched_independent_grappa_rule_collapseXEdge_idpt_2._edge_yde2 = candidate_idpt2_yde2;
													idpt2Found = true;
													break;
												}
												while((candidate_idpt2_yde1 = idpt2_side_yde1==0 ? candidate_idpt2_yde1.lgspInNext : candidate_idpt2_yde1.lgspOutNext) != head_idpt2_yde1);
											}
										}
										candidate_idpt2_yde2.lgspFlags = candidate_idpt2_yde2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_idpt2__candidate_yde2;
										if(idpt2Found) {
											break;
										}
									}
									while((candidate_idpt2_yde2 = idpt2_side_yde2==0 ? candidate_idpt2_yde2.lgspInNext : candidate_idpt2_yde2.lgspOutNext) != head_idpt2_yde2);
								}
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_idpt2__candidate_rn2;
							}
							candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_idpt2__candidate_rn1;
							--negLevel;
							// Without idpt_2 only rn2's level 0 mark needs undoing; rn1 and sn1
							// stay marked for the next rn2 candidate.
							if(!idpt2Found) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn2;
								continue;
							}

							// sn2 is bound only after idpt_2 succeeds and is never marked at level
							// 0.
							GRGEN_LGSP.LGSPNode candidate_sn2 = (candidate_rn2==candidate_xde2.lgspSource) ? candidate_xde2.lgspTarget : candidate_xde2.lgspSource;
							if(candidate_sn2.lgspType.TypeID != 8 && candidate_sn2.lgspType.TypeID != 9) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn2;
								continue;
							}
							// sn2 is rejected when it equals rn1 or rn2; sn1 is not in this list,
							// so sn2 may be the same node as sn1.
							if((candidate_sn2.lgspFlags & (MATCHED_FLAG << negLevel)) != 0
								&& (candidate_sn2 == candidate_rn1 || candidate_sn2 == candidate_rn2)) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn2;
								continue;
							}

							// independent idpt_1
							bool idpt1Found = false;
							++negLevel;
							uint prev_idpt1__candidate_sn1 = candidate_sn1.lgspFlags & (MATCHED_FLAG << negLevel);
							candidate_sn1.lgspFlags |= MATCHED_FLAG << negLevel;
							uint prev_idpt1__candidate_sn2 = candidate_sn2.lgspFlags & (MATCHED_FLAG << negLevel);
							candidate_sn2.lgspFlags |= MATCHED_FLAG << negLevel;
							for(int idpt1_side_yde2 = 0; idpt1_side_yde2 < 2 && !idpt1Found; ++idpt1_side_yde2)
							{
								GRGEN_LGSP.LGSPEdge head_idpt1_yde2 = idpt1_side_yde2==0 ? candidate_sn2.lgspInhead : candidate_sn2.lgspOuthead;
								if(head_idpt1_yde2 == null) {
									continue;
								}
								GRGEN_LGSP.LGSPEdge candidate_idpt1_yde2 = head_idpt1_yde2;
								do
								{
									if(candidate_idpt1_yde2.lgspType.TypeID != 5) {
										continue;
									}
									GRGEN_LGSP.LGSPNode candidate_idpt1_n2 = (candidate_sn2==candidate_idpt1_yde2.lgspSource) ? candidate_idpt1_yde2.lgspTarget : candidate_idpt1_yde2.lgspSource;
									if((candidate_idpt1_n2.lgspFlags & (MATCHED_FLAG << negLevel)) != 0) {
										continue;
									}
									for(int idpt1_side_yde1 = 0; idpt1_side_yde1 < 2 && !idpt1Found; ++idpt1_side_yde1)
									{
										GRGEN_LGSP.LGSPEdge head_idpt1_yde1 = idpt1_side_yde1==0 ? candidate_sn1.lgspInhead : candidate_sn1.lgspOuthead;
										if(head_idpt1_yde1 == null) {
											continue;
										}
										GRGEN_LGSP.LGSPEdge candidate_idpt1_yde1 = head_idpt1_yde1;
										do
										{
											if(candidate_idpt1_yde1.lgspType.TypeID != 5) {
												continue;
											}
											if(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_yde1).AxisID != ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_yde2).AxisID * -1) {
												continue;
											}
											if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_yde1).AxisID <= ((GRGEN_MODEL.IYDirectionEdge)candidate_idpt1_yde2).AxisID)) {
												continue;
											}
											GRGEN_LGSP.LGSPNode candidate_idpt1_n1 = (candidate_sn1==candidate_idpt1_yde1.lgspSource) ? candidate_idpt1_yde1.lgspTarget : candidate_idpt1_yde1.lgspSource;
											if((candidate_idpt1_n1.lgspFlags & (MATCHED_FLAG << negLevel)) != 0
												&& (candidate_idpt1_n1 == candidate_sn1 || candidate_idpt1_n1 == candidate_sn2)) {
												continue;
											}
											// independent found
											matched_independent_grappa_rule_collapseXEdge_idpt_1._node_sn1 = candidate_sn1;
											matched_independent_grappa_rule_collapseXEdge_idpt_1._node_n1 = candidate_idpt1_n1;
											matched_independent_grappa_rule_collapseXEdge_idpt_1._node_sn2 = candidate_sn2;
											matched_independent_grappa_rule_collapseXEdge_idpt_1._node_n2 = candidate_idpt1_n2;
											matched_independent_grappa_rule_collapseXEdge_idpt_1._edge_yde1 = candidate_idpt1_yde1;
											matched_independent_grappa_rule_collapseXEdge_idpt_1._edge_yde2 = candidate_idpt1_yde2;
											idpt1Found = true;
											break;
										}
										while((candidate_idpt1_yde1 = idpt1_side_yde1==0 ? candidate_idpt1_yde1.lgspInNext : candidate_idpt1_yde1.lgspOutNext) != head_idpt1_yde1);
									}
									if(idpt1Found) {
										break;
									}
								}
								while((candidate_idpt1_yde2 = idpt1_side_yde2==0 ? candidate_idpt1_yde2.lgspInNext : candidate_idpt1_yde2.lgspOutNext) != head_idpt1_yde2);
							}
							// Restore both inner marks, in reverse order of setting, before
							// dropping back to level 0.
							candidate_sn2.lgspFlags = candidate_sn2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_idpt1__candidate_sn2;
							candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev_idpt1__candidate_sn1;
							--negLevel;
							if(!idpt1Found) {
								candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn2;
								// Without idpt_1 only rn2's level 0 mark is undone before the next
								// rn2 candidate.
								continue;
							}

							// Lookup s
							int type_id_candidate_s = 1;
							GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
							for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
							{
								if(!(((GRGEN_MODEL.IStatusNode)candidate_s).@State == GRGEN_MODEL.ENUM_States.@LAYOUT)) {
									continue;
								}
								// Fill the next slot of the reused list with the current binding.
								Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge match = matches.GetNextUnfilledPosition();
								match._node_sn1 = candidate_sn1;
								match._node_rn1 = candidate_rn1;
								match._node_sn2 = candidate_sn2;
								match._node_rn2 = candidate_rn2;
								match._node_s = candidate_s;
								match._edge_xde1 = candidate_xde1;
								match._edge_xde2 = candidate_xde2;
								// Each match takes the current scratch object of an independent
								// check, and the field gets a new object built from it, so the
								// next find writes into that new object and leaves this match's
								// elements as they are.
								match._idpt_0 = matched_independent_grappa_rule_collapseXEdge_idpt_0;
								matched_independent_grappa_rule_collapseXEdge_idpt_0 = new Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge_idpt_0(matched_independent_grappa_rule_collapseXEdge_idpt_0);
								// Links the nested match back to the match that holds it.
								match._idpt_0.SetMatchOfEnclosingPattern(match);
								match._idpt_1 = matched_independent_grappa_rule_collapseXEdge_idpt_1;
								matched_independent_grappa_rule_collapseXEdge_idpt_1 = new Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge_idpt_1(matched_independent_grappa_rule_collapseXEdge_idpt_1);
								match._idpt_1.SetMatchOfEnclosingPattern(match);
								match._idpt_2 = matched_independent_grappa_rule_collapseXEdge_idpt_2;
								matched_independent_grappa_rule_collapseXEdge_idpt_2 = new Rule_grappa_rule_collapseXEdge.Match_grappa_rule_collapseXEdge_idpt_2(matched_independent_grappa_rule_collapseXEdge_idpt_2);
								match._idpt_2.SetMatchOfEnclosingPattern(match);
								matches.PositionWasFilledFixIt();

								// if enough matches were found, we leave
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									// Reposition the type lists' heads after the elements just
									// bound, innermost first, then undo every level 0 mark still
									// set, because this return skips the restores at the ends of
									// the loops.
									graph.MoveHeadAfter(candidate_s);
									graph.MoveHeadAfter(candidate_xde2);
									graph.MoveHeadAfter(candidate_xde1);
									candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn2;
									candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_sn1;
									candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn1;
									candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_xde1;
									return matches;
								}
							}
							// After all s candidates, undo rn2's mark; rn1 and sn1 stay marked for
							// the next xde2.
							candidate_rn2.lgspFlags = candidate_rn2.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn2;
						}
					}
					// Undo this orientation's level 0 marks before the other orientation is tried.
					candidate_sn1.lgspFlags = candidate_sn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_sn1;
					candidate_rn1.lgspFlags = candidate_rn1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_rn1;
				}
				// Release xde1 before moving to the next edge of the type list.
				candidate_xde1.lgspFlags = candidate_xde1.lgspFlags & ~(MATCHED_FLAG << negLevel) | prev__candidate_xde1;
			}

			// Reached when the limit was never hit; the list holds every match found and may be
			// empty.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Typed search; the environment must be an LGSPActionExecutionEnvironment, otherwise the
		/// cast throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites the given matches in order; since they come from one search, later ones were
		/// found before earlier rewrites changed the graph.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> matches)
		{
			foreach(Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for at most one match and rewrites it; returns false when there is none.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are collected before any is rewritten; maxMatches of zero or less collects
		/// every match in the graph.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats search-and-rewrite until a search finds nothing and then returns true, even
		/// after zero rewrites; it only ends once the rewrites leave no match behind.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times. When a search fails after i rewrites the result is i &gt;=
		/// min: with min 2 and max 5, failing on the third search (i = 2) gives true and failing on
		/// the second (i = 1) gives false. Reaching max, or max of 0, returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i=0; i<max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The parameters array is not used; the call goes to the typed Match.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		/// <summary>
		/// Untyped overload: the match must be this rule's match type or the cast throws; returns
		/// the shared empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge)match);
			return ReturnArray;
		}
		/// <summary>
		/// Same as the untyped Modify, for a whole matches collection, which must be this rule's
		/// exact matches type.
		/// </summary>
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// IAction forms report success as ReturnArray and failure as null; the overloads taking
		/// parameters ignore them.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv)) return ReturnArray;
			else return null;
		}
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
		/// Explicit IAction forms forward to the typed methods unchanged; any parameters are
		/// ignored.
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
