/*
 * Searches the graph for matches of addAdditionalYNode with nested loops over a type list and the
 * incidence rings of north, and hands each match to the shared Rule_addAdditionalYNode for
 * rewriting. While searching, myMatch sets IS_MATCHED on north, n1, nex and east so later steps
 * don't bind them again. It puts back each flag's prior value when its loop level is left. When
 * maxMatches is reached it moves the list heads so the next search starts behind the last hit.
 * Every Match and Apply variant calls DynamicMatch, which the constructor points at myMatch, and
 * then calls the rule's Modify. One matches list serves every search and is cleared at its start,
 * so a result holds only until the next match call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Matcher for addAdditionalYNode. Search plan: the north orientation node from the type list,
	/// the Y edge to the top centre room n1, the X edges from north to the east and west
	/// orientation nodes, then the status node in the GRID stage. All pattern elements are
	/// distinct.
	/// </summary>
	public class Action_addAdditionalYNode : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addAdditionalYNode
	{
		/// <summary>
		/// Holds the rule singleton; this class only searches, and the rewrite is the rule's
		/// Modify.
		/// </summary>
		public Rule_addAdditionalYNode _rulePattern;
		private GRGEN_LGSP.LGSPMatchesList<Rule_addAdditionalYNode.Match_addAdditionalYNode, Rule_addAdditionalYNode.IMatch_addAdditionalYNode> matches;

		/// <summary>
		/// Runs once, through the static instance field, so every user shares one matches list.
		/// </summary>
		public Action_addAdditionalYNode()
		{
			_rulePattern = Rule_addAdditionalYNode.Instance;
			patternGraph = _rulePattern.patternGraph;
			// DynamicMatch is a public field, so the matcher can be swapped; every entry point
			// calls through it.
			DynamicMatch = myMatch;
			// The rule has no outputs, so every successful untyped apply returns this same empty
			// array.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addAdditionalYNode.Match_addAdditionalYNode, Rule_addAdditionalYNode.IMatch_addAdditionalYNode>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addAdditionalYNode"; } }
		private static Action_addAdditionalYNode instance = new Action_addAdditionalYNode();
		public static Action_addAdditionalYNode Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Shifted by negLevel at each use; with negLevel 0 the shift leaves the plain flag bit.
		/// </summary>
		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		public GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Stays 0 throughout, so every shift below uses IS_MATCHED unchanged.
			int negLevel = 0;
			// Lookup north
			int type_id_candidate_north = 6;
			// Each type ID has a head element in a circular list: the loop starts after the head
			// and stops on returning to it. For an empty type the head links to itself and the
			// body never runs.
			GRGEN_LGSP.LGSPNode head_candidate_north = graph.nodesByTypeHeads[type_id_candidate_north];
			for(GRGEN_LGSP.LGSPNode candidate_north = head_candidate_north.lgspTypeNext; candidate_north != head_candidate_north; candidate_north = candidate_north.lgspTypeNext)
			{
				// Condition north.Direction == NORTH
				if(((GRGEN_MODEL.IOrientationNode)candidate_north).@Direction != GRGEN_MODEL.ENUM_Directions.@NORTH) {
					continue;
				}
				// The prior bit is saved before setting it, so leaving this level restores the
				// exact earlier state instead of just clearing it.
				uint prev__candidate_north = candidate_north.lgspFlags & (IS_MATCHED << negLevel);
				candidate_north.lgspFlags |= IS_MATCHED << negLevel;
				// Extend incoming or outgoing _edge0 from north
				for(int direction__edge0 = 0; direction__edge0 < 2; ++direction__edge0)
				{
					// Direction 0 walks the incoming ring and 1 the outgoing one, so an edge in
					// either direction can match; a null head means north has no edges that way.
					GRGEN_LGSP.LGSPEdge head_candidate__edge0 = direction__edge0 == 0 ? candidate_north.lgspInhead : candidate_north.lgspOuthead;
					if(head_candidate__edge0 == null) {
						continue;
					}
					GRGEN_LGSP.LGSPEdge candidate__edge0 = head_candidate__edge0;
					// A continue inside this do-while still runs the while condition, which steps
					// to the next edge, so rejected candidates never stall the loop.
					do
					{
						// The type ID is compared exactly, so edges of subtypes are not taken.
						if(candidate__edge0.lgspType.TypeID != 5) {
							continue;
						}
						// n1 is the top centre room; only the exact type RoomCentreNode is taken.
						GRGEN_LGSP.LGSPNode candidate_n1 = candidate_north == candidate__edge0.lgspSource ? candidate__edge0.lgspTarget : candidate__edge0.lgspSource;
						if(candidate_n1.lgspType.TypeID != 9 || (candidate_n1.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
							continue;
						}
						uint prev__candidate_n1 = candidate_n1.lgspFlags & (IS_MATCHED << negLevel);
						candidate_n1.lgspFlags |= IS_MATCHED << negLevel;
						// Extend incoming or outgoing nex from north
						for(int direction_nex = 0; direction_nex < 2; ++direction_nex)
						{
							// nex walks the same rings of north again. _edge0 is never flagged,
							// but it needs a different type ID, so it cannot be bound as nex too.
							GRGEN_LGSP.LGSPEdge head_candidate_nex = direction_nex == 0 ? candidate_north.lgspInhead : candidate_north.lgspOuthead;
							if(head_candidate_nex == null) {
								continue;
							}
							GRGEN_LGSP.LGSPEdge candidate_nex = head_candidate_nex;
							do
							{
								if(candidate_nex.lgspType.TypeID != 4) {
									continue;
								}
								// Takes the end of nex that is not north. For a loop edge on
								// north, the result is north itself, which is flagged and so
								// rejected below.
								GRGEN_LGSP.LGSPNode candidate_east = candidate_north == candidate_nex.lgspSource ? candidate_nex.lgspTarget : candidate_nex.lgspSource;
								// The flag test keeps east apart from north and n1.
								if(candidate_east.lgspType.TypeID != 6 || (candidate_east.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
									continue;
								}
								// Condition east.Direction == EAST
								if(((GRGEN_MODEL.IOrientationNode)candidate_east).@Direction != GRGEN_MODEL.ENUM_Directions.@EAST) {
									continue;
								}
								// nex is flagged because nwx walks the same rings with the same
								// type test; without the flag, one edge could be bound as both.
								uint prev__candidate_nex = candidate_nex.lgspFlags & (IS_MATCHED << negLevel);
								candidate_nex.lgspFlags |= IS_MATCHED << negLevel;
								uint prev__candidate_east = candidate_east.lgspFlags & (IS_MATCHED << negLevel);
								candidate_east.lgspFlags |= IS_MATCHED << negLevel;
								// Extend incoming or outgoing nwx from north
								for(int direction_nwx = 0; direction_nwx < 2; ++direction_nwx)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_nwx = direction_nwx == 0 ? candidate_north.lgspInhead : candidate_north.lgspOuthead;
									if(head_candidate_nwx == null) {
										continue;
									}
									GRGEN_LGSP.LGSPEdge candidate_nwx = head_candidate_nwx;
									do
									{
										// The flag test keeps nwx apart from nex.
										if(candidate_nwx.lgspType.TypeID != 4 || (candidate_nwx.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
											continue;
										}
										GRGEN_LGSP.LGSPNode candidate_west = candidate_north == candidate_nwx.lgspSource ? candidate_nwx.lgspTarget : candidate_nwx.lgspSource;
										// The flag test keeps west apart from north and east.
										if(candidate_west.lgspType.TypeID != 6 || (candidate_west.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
											continue;
										}
										// Condition west.Direction == WEST
										if(((GRGEN_MODEL.IOrientationNode)candidate_west).@Direction != GRGEN_MODEL.ENUM_Directions.@WEST) {
											continue;
										}
										// Lookup s
										int type_id_candidate_s = 1;
										GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
										// s is looked up apart from the other elements, so each
										// GRID status node gives its own match for one north, n1,
										// east and west binding. For example, two GRID nodes and
										// one fitting binding give two matches.
										for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
										{
											// Condition s.State == GRID
											if(((GRGEN_MODEL.IStatusNode)candidate_s).@State != GRGEN_MODEL.ENUM_States.@GRID) {
												continue;
											}
											// All eight elements are written into the match before
											// its position is confirmed.
											Rule_addAdditionalYNode.Match_addAdditionalYNode match = matches.GetNextUnfilledPosition();
											match._node_north = candidate_north;
											match._node_n1 = candidate_n1;
											match._node_east = candidate_east;
											match._node_west = candidate_west;
											match._node_s = candidate_s;
											match._edge__edge0 = candidate__edge0;
											match._edge_nex = candidate_nex;
											match._edge_nwx = candidate_nwx;
											matches.PositionWasFilledFixIt();
											// if enough matches were found, we leave
											if(maxMatches > 0 && matches.Count >= maxMatches)
											{
												// On early return, the heads of s's type list and of
												// the ring nwx came from are moved behind the
												// elements just matched, so the next search starts
												// there.
												graph.MoveHeadAfter(candidate_s);
												if(direction_nwx == 0) {
													candidate_north.MoveInHeadAfter(candidate_nwx);
												} else {
													candidate_north.MoveOutHeadAfter(candidate_nwx);
												}
												// The early return skips the restores at the loop
												// ends, so the four set flags are restored here from
												// their saved values.
												candidate_east.lgspFlags = candidate_east.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_east;
												candidate_nex.lgspFlags = candidate_nex.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_nex;
												candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_n1;
												candidate_north.lgspFlags = candidate_north.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_north;
												// north's type list is moved as well, so the next
												// search begins behind the last matched north.
												graph.MoveHeadAfter(candidate_north);
												return matches;
											}
										}
									}
									while((candidate_nwx = direction_nwx == 0 ? candidate_nwx.lgspInNext : candidate_nwx.lgspOutNext) != head_candidate_nwx);
								}
								// East and nex are released only after every nwx and s combination
								// for them has been tried.
								candidate_east.lgspFlags = candidate_east.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_east;
								candidate_nex.lgspFlags = candidate_nex.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_nex;
							}
							while((candidate_nex = direction_nex == 0 ? candidate_nex.lgspInNext : candidate_nex.lgspOutNext) != head_candidate_nex);
						}
						// n1 stays flagged while all nex, nwx and s choices under it are tried.
						candidate_n1.lgspFlags = candidate_n1.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_n1;
					}
					while((candidate__edge0 = direction__edge0 == 0 ? candidate__edge0.lgspInNext : candidate__edge0.lgspOutNext) != head_candidate__edge0);
				}
				// north is released before the next candidate of its type.
				candidate_north.lgspFlags = candidate_north.lgspFlags & ~(IS_MATCHED << negLevel) | prev__candidate_north;
			}
			// With maxMatches 0 or less no limit applies, and every match is collected.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches)
		{
			// The environment is cast to the LGSP kind, and any other kind throws
			// InvalidCastException.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addAdditionalYNode.IMatch_addAdditionalYNode match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites in list order with no new search in between.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> matches)
		{
			foreach(Rule_addAdditionalYNode.IMatch_addAdditionalYNode match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Searches with a limit of 1 and rewrites only that match.
			GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// All matches are found before the first rewrite, so later ones may refer to elements
			// an earlier rewrite changed.
			GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches);
			if(matches.Count <= 0) return false;
			foreach(Rule_addAdditionalYNode.IMatch_addAdditionalYNode match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			// Always returns true, and it ends only when a rewrite leaves nothing to match.
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// False only if the first search finds nothing; afterwards it works like ApplyStar.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// With min 2 and max 5, running out after one rewrite gives false and after three gives
		/// true. Reaching five rewrites returns true without searching again.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// The rule takes no inputs, so parameters is ignored.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addAdditionalYNode.IMatch_addAdditionalYNode)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// A null result signals failure. The overloads with parameters do the same as those
		/// without, since there are no inputs.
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
