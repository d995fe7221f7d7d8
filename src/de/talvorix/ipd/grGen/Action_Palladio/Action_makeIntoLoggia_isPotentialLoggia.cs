/*
 * Finds matches for two rules in a Palladio graph model and runs those rules' rewrites on what is
 * found. Each action class searches by hand: it walks the graph's type lists and incident-edge
 * lists, uses a per-node mark bit to avoid binding a node twice, and writes each hit into a reused
 * match list. All public entry points (Match, Apply, ApplyAll, ApplyStar, ApplyPlus, ApplyMinMax
 * and the object[] IAction forms) go through the DynamicMatch delegate and then hand each match to
 * the rule's Modify. The two classes have the same search and differ only in their rule and match
 * types.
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
	/// Action for the makeIntoLoggia rule. It holds one shared match list that every search clears
	/// and refills, so a returned match collection stays valid only until the next search on this
	/// instance.
	/// </summary>
	public class Action_makeIntoLoggia : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_makeIntoLoggia
	{
		/// <summary>
		/// Rule singleton whose patternGraph this action matches and whose Modify performs the
		/// rewrite for every Apply variant.
		/// </summary>
		public Rule_makeIntoLoggia _rulePattern;
		/// <summary>
		/// The single match list that myMatch clears and returns on every call. Its match objects
		/// are reused from one search to the next, so callers must not keep matches across
		/// searches.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_makeIntoLoggia.Match_makeIntoLoggia, Rule_makeIntoLoggia.IMatch_makeIntoLoggia> matches;
		/// <summary>
		/// Sets DynamicMatch to myMatch so that every entry point uses the search below.
		/// ReturnArray is an empty array because the rule returns no values; the IAction wrappers
		/// return it to signal success.
		/// </summary>
		public Action_makeIntoLoggia() {
			_rulePattern = Rule_makeIntoLoggia.Instance;
			patternGraph = _rulePattern.patternGraph;
            DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_makeIntoLoggia.Match_makeIntoLoggia, Rule_makeIntoLoggia.IMatch_makeIntoLoggia>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "makeIntoLoggia"; } }
		/// <summary>
		/// Process-wide instance, built by the static initializer, which reads
		/// Rule_makeIntoLoggia.Instance when it runs.
		/// </summary>
		public static Action_makeIntoLoggia Instance { get { return instance; } }
		private static Action_makeIntoLoggia instance = new Action_makeIntoLoggia();

		/// <summary>
		/// Signature shared by myMatch and any replacement search. The bool is the north/south
		/// selector used in the condition on node_o.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool makeIntoLoggia_var_north);
		/// <summary>
		/// Every Match and Apply path calls through this field, so assigning another MatchInvoker
		/// changes matching for all of them at once.
		/// </summary>
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Searches in a fixed order: each edge of type id 4, each end of it as node__node0 (type 8
		/// or 9), the other end as node_n1 (type 9), each type-5 edge at node_n1 in both directions
		/// leading to a type-6 node_o on the chosen side, then each node of type id 1 whose State
		/// is EXTENSIONS. Every combination is a separate match. For example, two qualifying node_o
		/// edges and three EXTENSIONS nodes give six matches for one node__node0/node_n1 pair. A
		/// maxMatches of zero or less means no limit.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool makeIntoLoggia_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;

            matches.Clear();
			// Only mark level 0 is used here, so the mark bit is IS_MATCHED itself.
			int negLevel = 0;
			bool var_north = makeIntoLoggia_var_north;
			// Lookup edge__edge0
			{
				// Picks the per-type edge list for type id 4. The head found there is a sentinel:
				// the loop starts at its successor and stops when it comes back round to it.
				int edgeStartType = (int) 4;
				GRGEN_LGSP.LGSPEdge edgeHead = graph.edgesByTypeHeads[edgeStartType];
				for(GRGEN_LGSP.LGSPEdge edge__edge0 = edgeHead.lgspTypeNext; edge__edge0!=edgeHead; edge__edge0=edge__edge0.lgspTypeNext)
				{
				GRGEN_LGSP.LGSPNode source = edge__edge0.lgspSource;
				GRGEN_LGSP.LGSPNode target = edge__edge0.lgspTarget;
				// An undirected pattern edge is tried with node__node0 at both ends, so one graph
				// edge can yield two matches with the roles swapped.
				for(int sourceTarget = 0;sourceTarget < 2; ++sourceTarget)
				{
					GRGEN_LGSP.LGSPNode node__node0 = sourceTarget == 0 ? source : target;
					// node__node0 may be either of two node type ids. Any other type skips this
					// end without setting a mark, so no restore is needed on this path.
					if((node__node0.lgspType.TypeID==8||node__node0.lgspType.TypeID==9))
					{
						// The IS_MATCHED << negLevel bit marks node__node0 as already bound in this match
						// attempt; the old bit is saved in prev__node__node0 so every exit path can
						// restore it exactly, including when the node was already marked by an
						// outer search.
						uint prev__node__node0 = node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						node__node0.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						// The end of edge__edge0 that is not node__node0. For a loop edge both
						// ends are the same node, which the mark check below rejects.
						GRGEN_LGSP.LGSPNode node_n1 = node__node0==edge__edge0.lgspSource ? edge__edge0.lgspTarget : edge__edge0.lgspSource;
						if(node_n1.lgspType.TypeID!=9) { // dynamic type check
							// Every early exit must restore node__node0's flag to its saved value,
							// or later searches would see a stale mark and wrongly reject the node
							// as already bound.
							node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
							continue;
						}
						// node_n1 must be a different node from node__node0; if it carries the same
						// mark bit it is node__node0 itself (a loop edge), so the candidate is
						// dropped.
						if((node_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0){
							node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
							continue;
						}
						// Run 0 walks node_n1's incoming edges and run 1 its outgoing ones, so
						// edge_y may point either way.
						for(int directionRunCounter = 0; directionRunCounter < 2; ++directionRunCounter)
						{
							// Extend IncomingOrOutgoing node_o from node_n1
							GRGEN_LGSP.LGSPEdge head_candidate_edge_y = directionRunCounter==0 ? node_n1.lgspInhead : node_n1.lgspOuthead;
							// A null list head means node_n1 has no edges in this direction.
							// Without this check the do loop would dereference null.
							if(head_candidate_edge_y != null)
							{	
								GRGEN_LGSP.LGSPEdge 
									candidate_edge_y = head_candidate_edge_y;
								// The incident list is circular. A continue inside this do loop
								// still goes to the while condition, which moves to the next edge,
								// so rejected candidates cannot stall the walk.
								do
								{
									if(candidate_edge_y.lgspType.TypeID!=5) { // dynamic type check
										continue;
									}
									// node_o is the end of candidate_edge_y that is not node_n1,
									// whichever direction the edge points.
									GRGEN_LGSP.LGSPNode node_o = node_n1==candidate_edge_y.lgspSource ? candidate_edge_y.lgspTarget : candidate_edge_y.lgspSource;
									if(node_o.lgspType.TypeID!=6) { // dynamic type check
										continue;
									}
									// Condition 
									if(!(((GRGEN_MODEL.IOrientationNode)(node_o)).@Direction == GRGEN_MODEL.ENUM_Directions.@NORTH && var_north == true
										|| ((GRGEN_MODEL.IOrientationNode)(node_o)).@Direction == GRGEN_MODEL.ENUM_Directions.@SOUTH && var_north == false)) continue;
									// Lookup node_s
									{
										// node_s is not linked to the other elements, so this full
										// scan of type id 1 runs again for every accepted node_o.
										// Every EXTENSIONS node pairs with that node_o.
										int nodeStartType = (int) 1;
										GRGEN_LGSP.LGSPNode nodeHead = graph.nodesByTypeHeads[nodeStartType];
										for(GRGEN_LGSP.LGSPNode node_s = nodeHead.lgspTypeNext; node_s!=nodeHead; node_s=node_s.lgspTypeNext)
										{
										// Nodes of type id 1 are cast to IStatusNode, and only
										// those whose State is EXTENSIONS are kept.
										if( !(((GRGEN_MODEL.IStatusNode)(node_s)).@State == GRGEN_MODEL.ENUM_States.@EXTENSIONS)) continue;
										// Store match
										{
											// Takes a reusable slot from the list and fills in all
											// six elements and the parameter.
											// PositionWasFilledFixIt then commits it and raises
											// Count; a slot that was taken but not committed is
											// not counted.
											Rule_makeIntoLoggia.Match_makeIntoLoggia patternpath_match = matches.GetNextUnfilledPosition();
											patternpath_match._node_o = node_o;
											patternpath_match._node_n1 = node_n1;
											patternpath_match._node__node0 = node__node0;
											patternpath_match._node_s = node_s;
											patternpath_match._edge_y = candidate_edge_y;
											patternpath_match._edge__edge0 = edge__edge0;
											patternpath_match._var_north = var_north;
											matches.PositionWasFilledFixIt();
											// Apply-style callers pass 1, so the search stops
											// right after the first stored match. With maxMatches
											// at zero or less this branch never runs.
											if(maxMatches > 0 && matches.Count >= maxMatches)
											{
												// On an early return, list heads are moved relative
												// to the elements of the last match. The in-list or
												// out-list is chosen with the same
												// directionRunCounter that found candidate_edge_y,
												// so the call goes to the list the edge was found
												// in.
												graph.MoveHeadAfter(node_s);
												if(directionRunCounter == 0) 
												{ node_n1.MoveInHeadAfter(candidate_edge_y); }
												else 
												{ node_n1.MoveOutHeadAfter(candidate_edge_y); }
												graph.MoveHeadAfter(edge__edge0);
												// The mark bit must be restored before returning
												// here too. Otherwise node__node0 would stay marked
												// after the search ends.
												node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
												return matches;
											}
										}
										}
									}
								} while( directionRunCounter==0 ? (candidate_edge_y = candidate_edge_y.lgspInNext) != head_candidate_edge_y : (candidate_edge_y = candidate_edge_y.lgspOutNext) != head_candidate_edge_y );
							}
						}
						// Clears this node__node0 mark after both directions are done and before
						// the other end of edge__edge0 is tried as node__node0.
						node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
					}
				}
				}
			}
			// Reached when the search ends without hitting the limit. The list may be empty, and
			// callers test Count for that.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		/// <summary>
		/// Typed entry point. The cast needs an LGSPActionExecutionEnvironment, and any other
		/// implementation throws InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches
			, bool makeIntoLoggia_var_north
		)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches
				, makeIntoLoggia_var_north
			);
		}
		/// <summary>
		/// Rewrites the graph for one match through the rule. The match should come from this
		/// action's search.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_makeIntoLoggia.IMatch_makeIntoLoggia match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Applies the rule to the matches in list order, one after another in the same
		/// environment.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> matches)
		{
			foreach(Rule_makeIntoLoggia.IMatch_makeIntoLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it. Returns false, with the graph left as it
		/// was, when nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv
			, bool makeIntoLoggia_var_north
		)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
				, makeIntoLoggia_var_north
			);
			if(matches.Count <= 0) return false;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches in one search, then rewrites each in turn. Zero or
		/// less means every match, and false is returned only when none were found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv
			, bool makeIntoLoggia_var_north
		)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches
				, makeIntoLoggia_var_north
			);
			if(matches.Count <= 0) return false;
			foreach(Rule_makeIntoLoggia.IMatch_makeIntoLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats search-one-then-rewrite until a search finds nothing, and always returns true.
		/// It ends only if the rewrites eventually leave no match in the graph.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv
			, bool makeIntoLoggia_var_north
		)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
					, makeIntoLoggia_var_north
				);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but it needs at least one match: it returns false without rewriting when
		/// the first search is empty.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv
			, bool makeIntoLoggia_var_north
		)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
				, makeIntoLoggia_var_north
			);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
					, makeIntoLoggia_var_north
				);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Rewrites up to max times, one match per round, and succeeds when at least min rounds
		/// ran. Example with min 2 and max 5: if the search fails in round i=2 it returns 2&gt;=2,
		/// true; if it fails at i=1 it returns false. When max is zero or less the loop does not
		/// run and true is returned even if min is above zero.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max
			, bool makeIntoLoggia_var_north
		)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
					, makeIntoLoggia_var_north
				);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Untyped form. parameters[0] must hold a boxed bool: a missing element throws
		/// IndexOutOfRangeException and a null or other type throws on unboxing.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches
				, (bool)parameters[0]
			);
		}
		/// <summary>
		/// Returns the shared empty ReturnArray after rewriting, since the rule has no outputs.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_makeIntoLoggia.IMatch_makeIntoLoggia)match);
			return ReturnArray;
		}
		/// <summary>
		/// The cast needs the collection to implement the exact match type for this rule, such as
		/// one returned by this action's Match.
		/// </summary>
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Returns ReturnArray when a match was rewritten and null when none was found, so callers
		/// can tell the two apart.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv
				, (bool)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Same success/null convention as Apply, here for the batch rewrite with maxMatches.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv
				, (bool)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Unpacks the bool from parameters[0] and forwards to ApplyStar.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv
				, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Unpacks the bool from parameters[0] and forwards to ApplyPlus, keeping its at-least-one
		/// rule.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv
				, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// Forwards min, max and the unpacked bool to ApplyMinMax.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max
				, (bool)parameters[0]);
		}
	}

	/// <summary>
	/// Same search as makeIntoLoggia: an edge of type 4 between node__node0 and node_n1, an edge of
	/// type 5 from node_n1 to a node_o on the requested side, and any state node in the EXTENSIONS
	/// state. Only the rule whose Modify is called differs.
	/// </summary>
	public class Action_isPotentialLoggia : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_isPotentialLoggia
	{
		/// <summary>
		/// Singleton of the isPotentialLoggia rule, used for both the pattern graph and Modify.
		/// </summary>
		public Rule_isPotentialLoggia _rulePattern;
		/// <summary>
		/// Reused match list with the same lifetime rule as in makeIntoLoggia: it is cleared on
		/// every search.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_isPotentialLoggia.Match_isPotentialLoggia, Rule_isPotentialLoggia.IMatch_isPotentialLoggia> matches;
		/// <summary>
		/// Wires DynamicMatch to myMatch and sets an empty ReturnArray, since this rule also
		/// returns no values.
		/// </summary>
		public Action_isPotentialLoggia() {
			_rulePattern = Rule_isPotentialLoggia.Instance;
			patternGraph = _rulePattern.patternGraph;
            DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_isPotentialLoggia.Match_isPotentialLoggia, Rule_isPotentialLoggia.IMatch_isPotentialLoggia>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "isPotentialLoggia"; } }
		/// <summary>
		/// Shared instance, created when the class is first initialized.
		/// </summary>
		public static Action_isPotentialLoggia Instance { get { return instance; } }
		private static Action_isPotentialLoggia instance = new Action_isPotentialLoggia();

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialLoggia_var_north);
		/// <summary>
		/// Replacing this delegate changes the search used by every entry point of this action.
		/// </summary>
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Same type ids, traversal order, mark handling and maxMatches handling as the
		/// makeIntoLoggia search. Only the match objects filled are of this rule's type.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialLoggia_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;

            matches.Clear();
			int negLevel = 0;
			bool var_north = isPotentialLoggia_var_north;
			// Lookup edge__edge0
			{
				int edgeStartType = (int) 4;
				GRGEN_LGSP.LGSPEdge edgeHead = graph.edgesByTypeHeads[edgeStartType];
				for(GRGEN_LGSP.LGSPEdge edge__edge0 = edgeHead.lgspTypeNext; edge__edge0!=edgeHead; edge__edge0=edge__edge0.lgspTypeNext)
				{
				GRGEN_LGSP.LGSPNode source = edge__edge0.lgspSource;
				GRGEN_LGSP.LGSPNode target = edge__edge0.lgspTarget;
				// Both ends of each type-4 edge are tried as node__node0, so one graph edge can
				// give two matches with the roles swapped.
				for(int sourceTarget = 0;sourceTarget < 2; ++sourceTarget)
				{
					GRGEN_LGSP.LGSPNode node__node0 = sourceTarget == 0 ? source : target;
					if((node__node0.lgspType.TypeID==8||node__node0.lgspType.TypeID==9))
					{
						// The mark bit is saved and set just as in makeIntoLoggia; every exit
						// below must restore it from prev__node__node0.
						uint prev__node__node0 = node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						node__node0.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						GRGEN_LGSP.LGSPNode node_n1 = node__node0==edge__edge0.lgspSource ? edge__edge0.lgspTarget : edge__edge0.lgspSource;
						if(node_n1.lgspType.TypeID!=9) { // dynamic type check
							node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
							continue;
						}
						// Rejects the candidate when node_n1 is node__node0 itself, reached through
						// a loop edge.
						if((node_n1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0){
							node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
							continue;
						}
						for(int directionRunCounter = 0; directionRunCounter < 2; ++directionRunCounter)
						{
							// Extend IncomingOrOutgoing node_o from node_n1
							GRGEN_LGSP.LGSPEdge head_candidate_edge_y = directionRunCounter==0 ? node_n1.lgspInhead : node_n1.lgspOuthead;
							// Skips a direction with no incident edges before the circular walk.
							if(head_candidate_edge_y != null)
							{	
								GRGEN_LGSP.LGSPEdge 
									candidate_edge_y = head_candidate_edge_y;
								do
								{
									if(candidate_edge_y.lgspType.TypeID!=5) { // dynamic type check
										continue;
									}
									GRGEN_LGSP.LGSPNode node_o = node_n1==candidate_edge_y.lgspSource ? candidate_edge_y.lgspTarget : candidate_edge_y.lgspSource;
									if(node_o.lgspType.TypeID!=6) { // dynamic type check
										continue;
									}
									// Condition 
									if(!(((GRGEN_MODEL.IOrientationNode)(node_o)).@Direction == GRGEN_MODEL.ENUM_Directions.@NORTH && var_north == true
										|| ((GRGEN_MODEL.IOrientationNode)(node_o)).@Direction == GRGEN_MODEL.ENUM_Directions.@SOUTH && var_north == false)) continue;
									// Lookup node_s
									{
										int nodeStartType = (int) 1;
										GRGEN_LGSP.LGSPNode nodeHead = graph.nodesByTypeHeads[nodeStartType];
										// Scanned again for each accepted node_o. Every EXTENSIONS
										// node gives a separate match.
										for(GRGEN_LGSP.LGSPNode node_s = nodeHead.lgspTypeNext; node_s!=nodeHead; node_s=node_s.lgspTypeNext)
										{
										if( !(((GRGEN_MODEL.IStatusNode)(node_s)).@State == GRGEN_MODEL.ENUM_States.@EXTENSIONS)) continue;
										// Store match
										{
											Rule_isPotentialLoggia.Match_isPotentialLoggia patternpath_match = matches.GetNextUnfilledPosition();
											patternpath_match._node_o = node_o;
											patternpath_match._node_n1 = node_n1;
											patternpath_match._node__node0 = node__node0;
											patternpath_match._node_s = node_s;
											patternpath_match._edge_y = candidate_edge_y;
											patternpath_match._edge__edge0 = edge__edge0;
											patternpath_match._var_north = var_north;
											matches.PositionWasFilledFixIt();
											// With a positive limit the search returns as soon as
											// Count reaches it, after moving heads and restoring
											// the mark.
											if(maxMatches > 0 && matches.Count >= maxMatches)
											{
												graph.MoveHeadAfter(node_s);
												if(directionRunCounter == 0) 
												{ node_n1.MoveInHeadAfter(candidate_edge_y); }
												else 
												{ node_n1.MoveOutHeadAfter(candidate_edge_y); }
												graph.MoveHeadAfter(edge__edge0);
												node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
												return matches;
											}
										}
										}
									}
								} while( directionRunCounter==0 ? (candidate_edge_y = candidate_edge_y.lgspInNext) != head_candidate_edge_y : (candidate_edge_y = candidate_edge_y.lgspOutNext) != head_candidate_edge_y );
							}
						}
						// Restores node__node0's saved mark once both directions of node_n1 have
						// been walked.
						node__node0.lgspFlags = (node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | prev__node__node0;
					}
				}
				}
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}

		public GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches
			, bool isPotentialLoggia_var_north
		)
		{
			// Casts the environment to LGSPActionExecutionEnvironment before calling DynamicMatch.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches
				, isPotentialLoggia_var_north
			);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isPotentialLoggia.IMatch_isPotentialLoggia match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> matches)
		{
			foreach(Rule_isPotentialLoggia.IMatch_isPotentialLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv
			, bool isPotentialLoggia_var_north
		)
		{
			// Single-match search followed by one rewrite. Returns false when nothing matched.
			GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
				, isPotentialLoggia_var_north
			);
			if(matches.Count <= 0) return false;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv
			, bool isPotentialLoggia_var_north
		)
		{
			// Gathers up to maxMatches matches first, then rewrites each one.
			GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches
				, isPotentialLoggia_var_north
			);
			if(matches.Count <= 0) return false;
			foreach(Rule_isPotentialLoggia.IMatch_isPotentialLoggia match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv
			, bool isPotentialLoggia_var_north
		)
		{
			// Loops until a search comes back empty, then returns true.
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
					, isPotentialLoggia_var_north
				);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv
			, bool isPotentialLoggia_var_north
		)
		{
			// Fails only if the very first search finds nothing; after that it repeats until no
			// match remains.
			GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
				, isPotentialLoggia_var_north
			);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
					, isPotentialLoggia_var_north
				);
			} while(matches.Count > 0);
			return true;
		}
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max
			, bool isPotentialLoggia_var_north
		)
		{
			// Returns i >= min at the first empty search, or true after max rewrites.
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1
					, isPotentialLoggia_var_north
				);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] must be a boxed bool for the unboxing cast to succeed.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches
				, (bool)parameters[0]
			);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_isPotentialLoggia.IMatch_isPotentialLoggia)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Null signals that no match was found, and ReturnArray signals that one was rewritten.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv
				, (bool)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Forwards to the typed ApplyAll and maps its bool to ReturnArray or null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv
				, (bool)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv
				, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv
				, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// Unpacks parameters[0] and delegates to the typed ApplyMinMax.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max
				, (bool)parameters[0]);
		}
	}
}
