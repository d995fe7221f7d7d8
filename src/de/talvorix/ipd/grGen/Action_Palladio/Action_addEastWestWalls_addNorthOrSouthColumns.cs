/*
 * Finds occurrences of each rule's pattern in the host graph and passes them to that rule's Modify
 * step. In each class, every Match and Apply entry point goes through the DynamicMatch delegate,
 * which the constructor points at myMatch. myMatch clears and refills one match list held by the
 * class's single static instance, so a result list stays valid only until the next search on that
 * action. The north flag decides whether node o must face NORTH or SOUTH. The Apply variants run
 * single-match searches and call Modify between them; the object[] overloads unbox the flag from
 * parameters[0].
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Searches for a non-wall edge xde joining a node facing EAST to node p, an edge from p to a
	/// node o facing NORTH or SOUTH, any status node in state EXTENSIONS, and any node facing WEST.
	/// </summary>
	public class Action_addEastWestWalls : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addEastWestWalls
	{
		/// <summary>
		/// Shared rule object supplying patternGraph and the Modify step that every Apply and
		/// Modify variant delegates to.
		/// </summary>
		public Rule_addEastWestWalls _rulePattern;
		/// <summary>
		/// Reused on every search: myMatch clears it first, so a list returned by an earlier Match
		/// is emptied by the next Match, Apply or Apply variant on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addEastWestWalls.Match_addEastWestWalls, Rule_addEastWestWalls.IMatch_addEastWestWalls> matches;
		public Action_addEastWestWalls()
		{
			_rulePattern = Rule_addEastWestWalls.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			// The list is built after DynamicMatch is set; it is passed this action.
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addEastWestWalls.Match_addEastWestWalls, Rule_addEastWestWalls.IMatch_addEastWestWalls>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addEastWestWalls"; } }
		/// <summary>
		/// Created once when the type initializes, so all callers share this one instance and with
		/// it one match list.
		/// </summary>
		private static Action_addEastWestWalls instance = new Action_addEastWestWalls();
		public static Action_addEastWestWalls Instance { get { return instance; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addEastWestWalls_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// negLevel stays 0 here, so the isomorphy flag used is always IS_MATCHED.
			int negLevel = 0;
			// Copied into a local so every match records the same flag value in _var_north.
			bool var_north = (bool) (addEastWestWalls_var_north);
			int type_id_candidate_xde = 4;
			// Type lists are rings with a sentinel head: the walk starts at head.lgspTypeNext and
			// stops on returning to the head, so an empty list runs zero times.
			for(GRGEN_LGSP.LGSPEdge head_candidate_xde = graph.edgesByTypeHeads[type_id_candidate_xde], candidate_xde = head_candidate_xde.lgspTypeNext; candidate_xde != head_candidate_xde; candidate_xde = candidate_xde.lgspTypeNext)
			{
				// Only edges whose Wall attribute is false may serve as xde.
				if(((GRGEN_MODEL.IXDirectionEdge)candidate_xde).@Wall)
				{
					continue;
				}
				// Either endpoint of xde may play east, so the edge's direction does not matter.
				// Because east needs type id 6 and p needs type id 7, at most one orientation
				// passes. For example, a source of type 6 with a target of type 7 passes on pass
				// 0, and pass 1 fails at the type check.
				for(int i_src_tgt=0; i_src_tgt<2; ++i_src_tgt)
				{
					GRGEN_LGSP.LGSPNode node_east = i_src_tgt==0 ? candidate_xde.lgspSource : candidate_xde.lgspTarget;
					int type_id_candidate_east = node_east.lgspType.TypeID;
					if((type_id_candidate_east != 6))
					{
						continue;
					}
					// Saves only the IS_MATCHED bit so the exact earlier state can be restored;
					// every exit path from this candidate puts it back.
					uint prev__candidate_east = node_east.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					// Marks east so that later candidates for o and west cannot be the same node.
					node_east.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					if(((GRGEN_MODEL.IOrientationNode)node_east).Direction != GRGEN_MODEL.ENUM_Directions.@EAST) {
						node_east.lgspFlags = (node_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_east;
						continue;
					}
					// If xde were a self-loop, p would equal east and fail the type check below,
					// since east already has type id 6.
					GRGEN_LGSP.LGSPNode node_p = (node_east==candidate_xde.lgspSource) ? candidate_xde.lgspTarget : candidate_xde.lgspSource;
					int type_id_candidate_p = node_p.lgspType.TypeID;
					if((type_id_candidate_p != 7))
					{
						node_east.lgspFlags = (node_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_east;
						continue;
					}
					// Pass 0 walks p's incoming ring and pass 1 its outgoing ring, so _edge0 is
					// matched in either direction.
					for(int i_inout=0; i_inout<2; ++i_inout)
					{
						GRGEN_LGSP.LGSPEdge head_candidate__edge0 = i_inout==0 ? node_p.lgspInhead : node_p.lgspOuthead;
						if(head_candidate__edge0 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate__edge0 = head_candidate__edge0;
							// A do-while is used because the ring has no sentinel;
							// head_candidate__edge0 is a real edge, and the loop ends on returning
							// to it.
							do
							{
								int type_id_candidate__edge0 = candidate__edge0.lgspType.TypeID;
								if((type_id_candidate__edge0 != 5))
								{
									// Inside a do-while, continue jumps to the condition, which
									// advances to the next edge in the ring rather than skipping
									// the advance.
									continue;
								}
								GRGEN_LGSP.LGSPNode node_o = (node_p==candidate__edge0.lgspSource) ? candidate__edge0.lgspTarget : candidate__edge0.lgspSource;
								int type_id_candidate_o = node_o.lgspType.TypeID;
								if((type_id_candidate_o != 6))
								{
									continue;
								}
								// A set flag means node_o is east itself, so this rejection keeps
								// o and east distinct.
								if(((node_o.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)))
								{
									continue;
								}
								uint prev__candidate_o = node_o.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
								node_o.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
								// The single-pass do-while lets the failed direction test below
								// break out to the shared flag restore after it.
								do
								{
									// Since & binds tighter than ||, this reads (NORTH and
									// var_north) or (SOUTH and not var_north). With var_north
									// true, an o facing SOUTH fails and is skipped; with it false,
									// only SOUTH passes.
									if(!(((GRGEN_MODEL.IOrientationNode)node_o).Direction==GRGEN_MODEL.ENUM_Directions.@NORTH & var_north || ((GRGEN_MODEL.IOrientationNode)node_o).Direction==GRGEN_MODEL.ENUM_Directions.@SOUTH & !var_north)) {
										node_o.lgspFlags = (node_o.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_o;
										break;
									}
									int type_id_candidate_s = 1;
									// s has no edge to the other nodes, so each status node in
									// state EXTENSIONS pairs with every choice found so far.
									for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
									{
										if(((GRGEN_MODEL.IStatusNode)candidate_s).State!=GRGEN_MODEL.ENUM_States.@EXTENSIONS)
										{
											continue;
										}
										int type_id_candidate_west = 6;
										// west is likewise free-standing, so matches multiply. For
										// example, 2 qualifying status nodes and 3 WEST nodes give
										// 6 matches for each xde, edge0 and o combination.
										for(GRGEN_LGSP.LGSPNode head_candidate_west = graph.nodesByTypeHeads[type_id_candidate_west], candidate_west = head_candidate_west.lgspTypeNext; candidate_west != head_candidate_west; candidate_west = candidate_west.lgspTypeNext)
										{
											// Rejects nodes already marked, which here can only be
											// east or o, so west differs from both.
											if(((candidate_west.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)))
											{
												continue;
											}
											if(((GRGEN_MODEL.IOrientationNode)candidate_west).Direction!=GRGEN_MODEL.ENUM_Directions.@WEST)
											{
												continue;
											}
											// Fills the next slot of the reused list;
											// PositionWasFilledFixIt then commits it, so Count
											// includes it for the limit check.
											Rule_addEastWestWalls.Match_addEastWestWalls match = matches.GetNextUnfilledPosition();
											match._node_o = node_o;
											match._node_p = node_p;
											match._node_east = node_east;
											match._node_west = candidate_west;
											match._node_s = candidate_s;
											match._edge__edge0 = candidate__edge0;
											match._edge_xde = candidate_xde;
											match._var_north = var_north;
											matches.PositionWasFilledFixIt();
											// if enough matches were found, we leave
											if(maxMatches > 0 && matches.Count >= maxMatches)
											{
												// Moves each list head to just after the element
												// used, so a later search starts its scan there
												// rather than at the old start.
												graph.MoveHeadAfter(candidate_west);
												graph.MoveHeadAfter(candidate_s);
												// Only the ring actually being walked, in or out as
												// chosen by i_inout, is rotated.
												if(i_inout == 0)
													node_p.MoveInHeadAfter(candidate__edge0);
												else
													node_p.MoveOutHeadAfter(candidate__edge0);
												graph.MoveHeadAfter(candidate_xde);
												// The early return skips the restore steps at the
												// ends of the loops, so both marked nodes are
												// unmarked here before leaving.
												node_o.lgspFlags = (node_o.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_o;
												node_east.lgspFlags = (node_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_east;
												return matches;
											}
										}
									}
								}
								while( false );
								// Also runs after the direction break; restoring to the saved bit
								// twice leaves the same state.
								node_o.lgspFlags = (node_o.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_o;
							} while( (candidate__edge0 = (i_inout == 0 ? candidate__edge0.lgspInNext : candidate__edge0.lgspOutNext)) != head_candidate__edge0 );
						}
					}
					// east stays marked through both ring passes of p and is released only when
					// this endpoint choice is done.
					node_east.lgspFlags = (node_east.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__candidate_east;
				}
			}
			// Reached after a full scan; it holds every match found, or none.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// The cast to the LGSP environment throws InvalidCastException for any other environment
		/// implementation.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addEastWestWalls_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEastWestWalls_var_north);
		}


		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEastWestWalls.IMatch_addEastWestWalls match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}


		/// <summary>
		/// Applies Modify to each match in list order; all matches come from one earlier search,
		/// with no re-matching between rewrites.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> matches)
		{
			foreach(Rule_addEastWestWalls.IMatch_addEastWestWalls match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Searches for at most one match and rewrites it. It returns false and leaves the graph
		/// unchanged if none exists.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEastWestWalls_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWalls_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches in one search (all of them if maxMatches is zero or
		/// less), then rewrites each in turn.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEastWestWalls_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addEastWestWalls_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_addEastWestWalls.IMatch_addEastWestWalls match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Re-searches after every rewrite and always returns true, ending only when a search comes
		/// back empty.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEastWestWalls_var_north)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWalls_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when even the first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEastWestWalls_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWalls_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWalls_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies the rule up to max times, searching anew each time. For example, with min 2 and
		/// max 5, an empty third search has i equal to 2 and returns true, while an empty second
		/// search returns false; five rewrites return true without a sixth search.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addEastWestWalls_var_north)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addEastWestWalls_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] must hold a boxed bool; a missing element, null or another type makes the
		/// cast throw.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		/// <summary>
		/// Returns the shared empty ReturnArray, because this rule yields no output values.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addEastWestWalls.IMatch_addEastWestWalls)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// These overloads supply no value for the north flag that matching needs, so they throw
		/// instead of running.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Returns ReturnArray when a rewrite happened and null when nothing matched, so callers
		/// tell the two cases apart by null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0])) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0])) return ReturnArray;
			return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}

		/// <summary>
		/// The delegate has the same signature as myMatch. DynamicMatch is a public field, so
		/// replacing it changes which matcher every Match and Apply variant uses.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addEastWestWalls_var_north);
		public MatchInvoker DynamicMatch;
	}

	/// <summary>
	/// Searches for an edge between node p and a node o facing NORTH or SOUTH, plus any status node
	/// in state EXTENSIONS. It has the same instance, match list and Apply structure as the class
	/// above.
	/// </summary>
	public class Action_addNorthOrSouthColumns : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addNorthOrSouthColumns
	{
		public Rule_addNorthOrSouthColumns _rulePattern;
		private GRGEN_LGSP.LGSPMatchesList<Rule_addNorthOrSouthColumns.Match_addNorthOrSouthColumns, Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> matches;
		public Action_addNorthOrSouthColumns()
		{
			_rulePattern = Rule_addNorthOrSouthColumns.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addNorthOrSouthColumns.Match_addNorthOrSouthColumns, Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addNorthOrSouthColumns"; } }
		private static Action_addNorthOrSouthColumns instance = new Action_addNorthOrSouthColumns();
		public static Action_addNorthOrSouthColumns Instance { get { return instance; } }

		/// <summary>
		/// No IS_MATCHED marking is needed here: o, p and s are checked against different type ids,
		/// so no node can fill two roles.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addNorthOrSouthColumns_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			bool var_north = (bool) (addNorthOrSouthColumns_var_north);
			int type_id_candidate__edge0 = 5;
			// Walks the ring of edges with type id 5, using the same sentinel-head scheme as
			// above.
			for(GRGEN_LGSP.LGSPEdge head_candidate__edge0 = graph.edgesByTypeHeads[type_id_candidate__edge0], candidate__edge0 = head_candidate__edge0.lgspTypeNext; candidate__edge0 != head_candidate__edge0; candidate__edge0 = candidate__edge0.lgspTypeNext)
			{
				// Either end may be p. Because p and o need different type ids, at most one of the
				// two passes gets past the type checks.
				for(int i_src_tgt=0; i_src_tgt<2; ++i_src_tgt)
				{
					GRGEN_LGSP.LGSPNode node_p = i_src_tgt==0 ? candidate__edge0.lgspSource : candidate__edge0.lgspTarget;
					int type_id_candidate_p = node_p.lgspType.TypeID;
					if((type_id_candidate_p != 7))
					{
						continue;
					}
					GRGEN_LGSP.LGSPNode node_o = (node_p==candidate__edge0.lgspSource) ? candidate__edge0.lgspTarget : candidate__edge0.lgspSource;
					int type_id_candidate_o = node_o.lgspType.TypeID;
					if((type_id_candidate_o != 6))
					{
						continue;
					}
					// The same north/south test as in addEastWestWalls, written as a plain if
					// because there is no flag to restore on failure.
					if(((GRGEN_MODEL.IOrientationNode)node_o).Direction==GRGEN_MODEL.ENUM_Directions.@NORTH & var_north || ((GRGEN_MODEL.IOrientationNode)node_o).Direction==GRGEN_MODEL.ENUM_Directions.@SOUTH & !var_north)
					{
						int type_id_candidate_s = 1;
						// Every status node in state EXTENSIONS gives a separate match. For
						// example, 3 such nodes give 3 matches for each edge that passes.
						for(GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s], candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
						{
							if(((GRGEN_MODEL.IStatusNode)candidate_s).State!=GRGEN_MODEL.ENUM_States.@EXTENSIONS)
							{
								continue;
							}
							Rule_addNorthOrSouthColumns.Match_addNorthOrSouthColumns match = matches.GetNextUnfilledPosition();
							match._node_o = node_o;
							match._node_p = node_p;
							match._node_s = candidate_s;
							match._edge__edge0 = candidate__edge0;
							match._var_north = var_north;
							matches.PositionWasFilledFixIt();
							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// Only the status list and the edge list are rotated, since those
								// are the only lists this search walks.
								graph.MoveHeadAfter(candidate_s);
								graph.MoveHeadAfter(candidate__edge0);
								return matches;
							}
						}
					}
				}
			}
			// Returned after a full scan when the limit was not reached; it may be empty.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Casts to the LGSP environment and runs whatever matcher DynamicMatch holds.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addNorthOrSouthColumns_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthOrSouthColumns_var_north);
		}


		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}


		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> matches)
		{
			foreach(Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addNorthOrSouthColumns_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthOrSouthColumns_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Rewrites every match from a single search without searching again between rewrites.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addNorthOrSouthColumns_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addNorthOrSouthColumns_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Returns only when a search finds no match, so it always returns true.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addNorthOrSouthColumns_var_north)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthOrSouthColumns_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addNorthOrSouthColumns_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthOrSouthColumns_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthOrSouthColumns_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Returns i &gt;= min when a search comes up empty before max rewrites, and true after max
		/// rewrites.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addNorthOrSouthColumns_var_north)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addNorthOrSouthColumns_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] must be a boxed bool, or the unboxing cast throws.
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// No north flag is supplied here, so these overloads throw instead of matching.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// A null result means nothing matched; ReturnArray means the rule was applied.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0])) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0])) return ReturnArray;
			return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}

		/// <summary>
		/// All Match and Apply variants call through this delegate, so replacing the public
		/// DynamicMatch field changes matching for all of them.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addNorthOrSouthColumns_var_north);
		public MatchInvoker DynamicMatch;
	}
}
