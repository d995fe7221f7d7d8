/*
 * Implements two graph-rewrite actions, each of which finds matches with a hand-unrolled search
 * and passes them to its rule pattern's Modify. Every entry point goes through the DynamicMatch
 * delegate, which refills a match list owned by the action, and matches are collected before any
 * rewrite runs. deleteWallsFromLoggia looks for an edge of type 5 joining a type-7 node to a
 * type-6 orientation node whose direction fits the north flag, plus any EXTENSIONS status node.
 * addWallsToLoggia also requires a type-8 or type-9 node tied to the type-7 node by an edge of
 * type 4. The boolean north flag is each action's only parameter.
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
	/// Couples the search in myMatch with Rule_deleteWallsFromLoggia.Modify, and offers typed entry
	/// points plus untyped IAction ones that take the north flag as parameters[0].
	/// </summary>
	public class Action_deleteWallsFromLoggia : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_deleteWallsFromLoggia
	{
		/// <summary>
		/// The rule's shared singleton, which supplies both the pattern graph and the rewrite that
		/// every Modify and Apply path calls.
		/// </summary>
		public Rule_deleteWallsFromLoggia _rulePattern;
		/// <summary>
		/// The single match list reused by every search: myMatch clears it and returns this same
		/// object, so the matches from one call must be used before the next match call overwrites
		/// them.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.Match_deleteWallsFromLoggia, GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> matches;
		public delegate GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool deleteWallsFromLoggia_var_north);
		/// <summary>
		/// Public and settable, so a replacement matcher is picked up by Match and by every Apply
		/// variant, because none of them call myMatch directly.
		/// </summary>
		public Action_deleteWallsFromLoggia.MatchInvoker DynamicMatch;

		/// <summary>
		/// Created when the type is initialised; the public constructor still allows further
		/// instances, each with its own match list.
		/// </summary>
		private static Action_deleteWallsFromLoggia instance = new Action_deleteWallsFromLoggia();

		public Action_deleteWallsFromLoggia()
		{
			_rulePattern = Rule_deleteWallsFromLoggia.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no output values, so success paths hand back this empty array and
			// failure paths hand back null.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.Match_deleteWallsFromLoggia, GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "deleteWallsFromLoggia"; } }
		public static Action_deleteWallsFromLoggia Instance { get { return instance; } }

		/// <summary>
		/// Searches edge first, then its ends, then the unconnected status node, and returns the
		/// shared list. If maxMatches is 0 or negative there is no limit and every combination is
		/// collected; with maxMatches 1 it returns right after the first match.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool deleteWallsFromLoggia_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Clearing is needed because the list outlives each call; without it, results from an
			// earlier search would be mixed into this one.
			matches.Clear();
			bool var_north = (bool)deleteWallsFromLoggia_var_north;
			// The search starts from every edge of type id 5, the YDirectionEdge type.
			// Each type list is a ring with a sentinel head, so the loop stops when it comes back
			// to the head.
			int type_id_candidate_edge__edge0 = 5;
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge__edge0 = graph.edgesByTypeHeads[type_id_candidate_edge__edge0], candidate_edge__edge0 = head_candidate_edge__edge0.lgspTypeNext; candidate_edge__edge0 != head_candidate_edge__edge0; candidate_edge__edge0 = candidate_edge__edge0.lgspTypeNext)
			{
				// The edge is matched without regard to direction: pass 0 tries its source as p,
				// and pass 1 tries its target. For an edge A to B, p is A first and then B, and
				// the other end becomes o.
				for(int node_tgt = 0; node_tgt <= 1; ++node_tgt)
				{
					GRGEN_LGSP.LGSPNode node_cur_node_p = node_tgt == 0 ? candidate_edge__edge0.lgspSource : candidate_edge__edge0.lgspTarget;
					// Exact type id test, so a node whose type has any other id is skipped here.
					if(node_cur_node_p.lgspType.TypeID != 7) {
						continue;
					}
					GRGEN_LGSP.LGSPNode node_cur_node_o = node_cur_node_p == candidate_edge__edge0.lgspSource ? candidate_edge__edge0.lgspTarget : candidate_edge__edge0.lgspSource;
					if(node_cur_node_o.lgspType.TypeID != 6) {
						continue;
					}
					// Only NORTH with north true, or SOUTH with north false, passes; an
					// orientation node with any other direction never matches, whatever the flag.
					if(!(
					(((GRGEN_MODEL.IOrientationNode)node_cur_node_o).@Direction==GRGEN_MODEL.ENUM_Directions.NORTH && var_north==true || ((GRGEN_MODEL.IOrientationNode)node_cur_node_o).@Direction==GRGEN_MODEL.ENUM_Directions.SOUTH && var_north==false )   
					)) {
						continue;
					}
					// The s node has no edge to the other pattern elements, so every qualifying s
					// pairs with every edge/p/o pair. Two fitting edges and three EXTENSIONS nodes
					// give six matches.
					int type_id_candidate_node_s = 1;
					for(GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s], candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s != head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
					{
						if(!(
						((GRGEN_MODEL.IStatusNode)candidate_node_s).@State==GRGEN_MODEL.ENUM_States.EXTENSIONS   
						)) {
							continue;
						}
						// Takes a reused slot in the list, fills every pattern element plus the
						// flag, and only then commits it with PositionWasFilledFixIt.
						Rule_deleteWallsFromLoggia.Match_deleteWallsFromLoggia match = matches.GetNextUnfilledPosition();
						match._node_o = node_cur_node_o;
						match._node_p = node_cur_node_p;
						match._node_s = candidate_node_s;
						match._edge__edge0 = candidate_edge__edge0;
						match._var_north = (bool)var_north;
						matches.PositionWasFilledFixIt();
						// if enough matches were found, abort
						if(maxMatches > 0 && matches.Count >= maxMatches) {
							// Runs only on this early return: the heads of the node ring and the
							// edge ring are moved after the elements that made the last match. A
							// full search leaves the heads where they were.
							graph.MoveHeadAfter(candidate_node_s);
							graph.MoveHeadAfter(candidate_edge__edge0);
							return matches;
						}
					}
				}
			}
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Typed match entry; the environment is cast to the LGSP implementation, so an environment
		/// of any other type throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool deleteWallsFromLoggia_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, deleteWallsFromLoggia_var_north);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites each match in list order; every match was found before any rewrite, so a
		/// rewrite may change elements that later matches still refer to.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> matches)
		{
			foreach(GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Asks for at most one match and rewrites it; returns false and leaves the graph untouched
		/// when nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool deleteWallsFromLoggia_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWallsFromLoggia_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches first (0 or less means all) and then rewrites them
		/// all; returns false only when none were found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool deleteWallsFromLoggia_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, deleteWallsFromLoggia_var_north);
			if(matches.Count <= 0) return false;
			foreach(GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Matches one and rewrites one until the search comes back empty; it returns true even
		/// when zero rewrites happened, and it keeps looping for as long as each rewrite leaves
		/// another match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool deleteWallsFromLoggia_var_north)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWallsFromLoggia_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but it needs at least one match: with none at the start it returns false
		/// without changing the graph.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool deleteWallsFromLoggia_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWallsFromLoggia_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWallsFromLoggia_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Runs up to max single rewrites. With min 2 and max 5, running out at i = 1 gives false
		/// and running out at i = 3 gives true. After five rewrites it returns true without
		/// searching again. If max is 0 or less it returns true at once, whatever min is.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool deleteWallsFromLoggia_var_north)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWallsFromLoggia_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// Untyped match entry: parameters[0] must be a boxed bool, or the cast throws; an empty
		/// array throws IndexOutOfRangeException.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		/// <summary>
		/// Casts to the rule's match interface, so a match from another action throws
		/// InvalidCastException.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }

		/// <summary>
		/// Turns the bool result into ReturnArray on success and null on failure, which is how
		/// untyped callers tell the two apart.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		/// <summary>
		/// Same null-or-empty-array convention as Apply, with maxMatches passed through unchanged.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		/// <summary>
		/// Unboxes the flag from parameters[0] and returns the typed ApplyStar result.
		/// </summary>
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

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{ throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}
	}

	/// <summary>
	/// Same structure as Action_deleteWallsFromLoggia, but it wraps Rule_addWallsToLoggia, whose
	/// pattern adds a node of type 8 or 9 and a second edge, so a match carries six elements and
	/// the flag.
	/// </summary>
	public class Action_addWallsToLoggia : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addWallsToLoggia
	{
		/// <summary>
		/// Singleton rule object that supplies the pattern graph and performs every rewrite for
		/// this action.
		/// </summary>
		public Rule_addWallsToLoggia _rulePattern;
		/// <summary>
		/// Reused across calls in the same way as in the other action: each search clears it and
		/// returns the same object.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<GRGEN_ACTIONS.Rule_addWallsToLoggia.Match_addWallsToLoggia, GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> matches;
		public delegate GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addWallsToLoggia_var_north);
		public Action_addWallsToLoggia.MatchInvoker DynamicMatch;

		private static Action_addWallsToLoggia instance = new Action_addWallsToLoggia();

		public Action_addWallsToLoggia()
		{
			_rulePattern = Rule_addWallsToLoggia.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<GRGEN_ACTIONS.Rule_addWallsToLoggia.Match_addWallsToLoggia, GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addWallsToLoggia"; } }
		public static Action_addWallsToLoggia Instance { get { return instance; } }

		/// <summary>
		/// Walks type-4 edges, finds _node0 and p at their ends, then scans p's incident edges for
		/// a type-5 edge to an orientation node, and finally pairs the result with each EXTENSIONS
		/// status node. A maxMatches of 0 or less means no limit.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addWallsToLoggia_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			bool var_north = (bool)addWallsToLoggia_var_north;
			// The search starts from every edge of type id 4, the XDirectionEdge type.
			// The loop walks the ring of that type until it returns to the sentinel head.
			int type_id_candidate_edge__edge1 = 4;
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge__edge1 = graph.edgesByTypeHeads[type_id_candidate_edge__edge1], candidate_edge__edge1 = head_candidate_edge__edge1.lgspTypeNext; candidate_edge__edge1 != head_candidate_edge__edge1; candidate_edge__edge1 = candidate_edge__edge1.lgspTypeNext)
			{
				// Both ends of the type-4 edge are tried as _node0, so its direction does not
				// matter.
				for(int node_tgt = 0; node_tgt <= 1; ++node_tgt)
				{
					GRGEN_LGSP.LGSPNode node_cur__node0 = node_tgt == 0 ? candidate_edge__edge1.lgspSource : candidate_edge__edge1.lgspTarget;
					// Two node type ids, 8 and 9, are accepted as the window end: RoomNode and
					// RoomCentreNode, both IRoomNode.
					if(node_cur__node0.lgspType.TypeID != 8 && node_cur__node0.lgspType.TypeID != 9) {
						continue;
					}
					// p is whatever lies at the other end of the type-4 edge, and it must carry
					// type id 7 exactly.
					GRGEN_LGSP.LGSPNode node_cur_node_p = node_cur__node0 == candidate_edge__edge1.lgspSource ? candidate_edge__edge1.lgspTarget : candidate_edge__edge1.lgspSource;
					if(node_cur_node_p.lgspType.TypeID != 7) {
						continue;
					}
					// Pass 0 walks p's incoming edges and pass 1 its outgoing ones, so the type-5
					// edge is accepted in either direction.
					for(int node_edge_dir = 0; node_edge_dir <= 1; ++node_edge_dir)
					{
						GRGEN_LGSP.LGSPEdge edge_head_candidate_edge__edge0 = node_edge_dir==0 ? node_cur_node_p.lgspInhead : node_cur_node_p.lgspOuthead;
						// A null head means p has no edges in that direction, so the ring walk is
						// skipped.
						if(edge_head_candidate_edge__edge0 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_edge__edge0 = edge_head_candidate_edge__edge0;
							do
							{
								// A continue inside this do-while jumps to the while condition,
								// which still moves on to the next edge in the ring, so the walk
								// stops only when it returns to the starting edge.
								if(candidate_edge__edge0.lgspType.TypeID != 5)
								{
									continue;
								}
								// o is the far end of the type-5 edge from p. Because the two
								// edges need different type ids, edge0 can never be the same edge
								// as edge1.
								GRGEN_LGSP.LGSPNode node_cur_node_o = node_cur_node_p == candidate_edge__edge0.lgspSource ? candidate_edge__edge0.lgspTarget : candidate_edge__edge0.lgspSource;
								if(node_cur_node_o.lgspType.TypeID != 6)
								{
									continue;
								}
								if(!(
								(((GRGEN_MODEL.IOrientationNode)node_cur_node_o).@Direction==GRGEN_MODEL.ENUM_Directions.NORTH && var_north==true || ((GRGEN_MODEL.IOrientationNode)node_cur_node_o).@Direction==GRGEN_MODEL.ENUM_Directions.SOUTH && var_north==false )   
								)) {
									continue;
								}
								// As in the other action, s is unconnected, so each EXTENSIONS
								// node multiplies the count: one edge chain and four such nodes
								// give four matches.
								int type_id_candidate_node_s = 1;
								for(GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s], candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s != head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
								{
									if(!(
									((GRGEN_MODEL.IStatusNode)candidate_node_s).@State==GRGEN_MODEL.ENUM_States.EXTENSIONS   
									)) {
										continue;
									}
									// Fills all six pattern elements and the flag into a reused
									// slot before committing it.
									Rule_addWallsToLoggia.Match_addWallsToLoggia match = matches.GetNextUnfilledPosition();
									match._node_o = node_cur_node_o;
									match._node_p = node_cur_node_p;
									match._node__node0 = node_cur__node0;
									match._node_s = candidate_node_s;
									match._edge__edge0 = candidate_edge__edge0;
									match._edge__edge1 = candidate_edge__edge1;
									match._var_north = (bool)var_north;
									matches.PositionWasFilledFixIt();
									// if enough matches were found, abort
									if(maxMatches > 0 && matches.Count >= maxMatches) {
										// Before the early return, the heads of the three lists
										// being walked (the type-1 node ring, p's in- or out-edge
										// ring chosen by node_edge_dir, and the type-4 edge ring)
										// are moved after the matched elements.
										graph.MoveHeadAfter(candidate_node_s);
										if(node_edge_dir==0)
											node_cur_node_p.MoveInHeadAfter(candidate_edge__edge0);
										else
											node_cur_node_p.MoveOutHeadAfter(candidate_edge__edge0);
										graph.MoveHeadAfter(candidate_edge__edge1);
										return matches;
									}
								}
							}
							while( (node_edge_dir==0 ? candidate_edge__edge0 = candidate_edge__edge0.lgspInNext : candidate_edge__edge0 = candidate_edge__edge0.lgspOutNext) != edge_head_candidate_edge__edge0 );
						}
					}
				}
			}
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Goes through DynamicMatch and casts the environment to the LGSP type, exactly as in the
		/// other action.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addWallsToLoggia_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addWallsToLoggia_var_north);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> matches)
		{
			foreach(GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites at most one match; false means nothing matched and the graph is unchanged.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addWallsToLoggia_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWallsToLoggia_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are gathered before the first rewrite, so later matches may point at
		/// elements that an earlier rewrite changed.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addWallsToLoggia_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addWallsToLoggia_var_north);
			if(matches.Count <= 0) return false;
			foreach(GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats single match-and-rewrite steps until none remain, then returns true, even if no
		/// step ran.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addWallsToLoggia_var_north)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWallsToLoggia_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Returns false only if the very first search finds nothing; otherwise it repeats until a
		/// search comes back empty.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addWallsToLoggia_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWallsToLoggia_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWallsToLoggia_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// The same min/max counting as in the other action: reaching max rewrites returns true,
		/// and running out early returns true only if at least min rewrites were done.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addWallsToLoggia_var_north)
		{
			for(int i = 0; i < max; ++i) {
				GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWallsToLoggia_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// parameters[0] is unboxed as the north flag; any other type there throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		/// <summary>
		/// Passes the match on to the typed Modify and returns the empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_addWallsToLoggia.IMatch_addWallsToLoggia>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }

		/// <summary>
		/// Returns ReturnArray on success and null when no match was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{ throw new Exception(); }
		/// <summary>
		/// Success gives the empty ReturnArray and no match gives null, as in the other action.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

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

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{ throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}
	}
}
