/*
 * Two actions search the graph for matches of a rule pattern anchored at two given nodes, n and o,
 * and pass the matches to that rule's Modify. myMatch marks n as matched and checks o's type and
 * that o is not n. It then walks n's incoming and then outgoing edges for a DirectionEdge that
 * leads to o and whose Door (or Columns) attribute is not true, and pairs each such edge with
 * every unmarked node of type id 1 whose State is EXTENSIONS. Every Match and Apply path goes
 * through the DynamicMatch delegate and gets back the one matches list owned by the action. The
 * two classes differ only in the attribute tested and the rule types.
 */
using System;
using System.Runtime.CompilerServices;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_addDoor : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addDoor
	{
		/// <summary>
		/// Rule object that supplies the pattern graph used by the base class and does the graph
		/// change for each match, through its Modify method.
		/// </summary>
		public Rule_addDoor _rulePattern;
		/// <summary>
		/// The single result list of this action: myMatch clears and refills it on each call and
		/// returns it, so a result from one call is overwritten by the next search on the same
		/// instance.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addDoor.Match_addDoor, Rule_addDoor.IMatch_addDoor> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o);
		/// <summary>
		/// Starts as myMatch. Match and every Apply variant call this delegate rather than myMatch,
		/// so assigning a different matcher changes the search for all entry points at once.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_addDoor()
		{
			_rulePattern = Rule_addDoor.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no output values, so an empty array is what the object[]-returning
			// Modify and Apply overloads hand back on success.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addDoor.Match_addDoor, Rule_addDoor.IMatch_addDoor>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

		public override string Name { get { return "addDoor"; } }

		/// <summary>
		/// Shared instance created once, when the type is initialized; the Instance property
		/// returns it, so its matches list is shared by all callers that use it.
		/// </summary>
		static Action_addDoor instance = new Action_addDoor();

		public static Action_addDoor Instance {
			get {
				return instance;
			}
		}

		/// <summary>
		/// Returns at most maxMatches matches when maxMatches is greater than 0, and every match
		/// found otherwise. Each match holds n, o, the connecting edge and the status node s.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			int isoSpace = 0;
			GRGEN_LGSP.LGSPNode node_n = (GRGEN_LGSP.LGSPNode)addDoor_node_n;
			uint prevGlobal__node_n;
			// Bit IS_MATCHED shifted by isoSpace marks node_n as already matched at this nesting level;
			// the previous bit is kept so it can be restored on every exit, leaving flags as they
			// were for any enclosing match in the same iso space.
			prevGlobal__node_n = node_n.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
			node_n.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
			GRGEN_LGSP.LGSPNode node_o = (GRGEN_LGSP.LGSPNode)addDoor_node_o;
			// Only an exact type id of 6 passes, so a node with any other id yields an empty
			// result. The flag bit of n is put back before this return, as it is before every
			// return below.
			if(node_o.lgspType.TypeID!=6) { // check whether the graph element implements the node type required by the pattern
				node_n.lgspFlags = node_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prevGlobal__node_n;
				return matches;
			}
			// n has just been flagged, so this test also rejects a call where o is the same node
			// as n; the pattern needs two distinct nodes.
			if((node_o.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) { // other elements forbidden to be the same as the needed graph element, check
				node_n.lgspFlags = node_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prevGlobal__node_n;
				return matches;
			}
			// Pass 0 walks n's incoming edge list and pass 1 its outgoing list, so a DirectionEdge
			// between n and o matches whichever way it points.
			for(int i_edges=0; i_edges<2; i_edges++)
			{
				// Each edge list is circular: a null head means no edges in that direction, and
				// the do-while below stops when it comes back around to the head.
				GRGEN_LGSP.LGSPEdge edge_head = i_edges == 0 ? node_n.lgspInhead : node_n.lgspOuthead;
				if(edge_head != null)
				{
					GRGEN_LGSP.LGSPEdge edge_cur = edge_head;
					do
					{
						if(!GRGEN_MODEL.EdgeType_DirectionEdge.isMyType[edge_cur.lgspType.TypeID])
							continue;
						// Picks the end of the edge that is not n; edges whose other end is not o
						// are skipped.
						if((node_n==edge_cur.lgspSource ? edge_cur.lgspTarget : edge_cur.lgspSource) != node_o)
							continue;
						// Edges whose Door attribute is already true are skipped, so only edges
						// with Door false can match.
						if(((GRGEN_MODEL.IDirectionEdge)edge_cur).Door==true) 
							continue;
						int type_id_n = 1;
						// The nodes of type id 1 form a circular list with a sentinel head: the
						// walk starts at the node after the head and stops when it reaches the
						// head again. Each candidate s is combined with the current edge.
						for(GRGEN_LGSP.LGSPNode node_s = graph.nodesByTypeHeads[type_id_n].lgspTypeNext; node_s != graph.nodesByTypeHeads[type_id_n]; node_s = node_s.lgspTypeNext)
						{
							// n carries the flag bit, so s can never be the same node as n.
							if(((node_s.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)) { // check whether the graph element is identical to an already matched graph element of another pattern element
								continue;
							}
							if(((GRGEN_MODEL.IStatusNode)node_s).State!=GRGEN_MODEL.ENUM_States.EXTENSIONS)
								continue;

							// A slot is taken from the reused list and filled with all four
							// elements before PositionWasFilledFixIt commits it, and only then is
							// Count checked against the limit.
							Rule_addDoor.Match_addDoor match = matches.GetNextUnfilledPosition();
							match._node_n = node_n;
							match._node_o = node_o;
							match._node_s = node_s;
							match._edge_e = edge_cur;
							matches.PositionWasFilledFixIt();

							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// The type-list head and n's current edge-list head are moved
								// after the elements just matched before leaving early. With
								// maxMatches 1 this happens on the first match; with maxMatches 0
								// or less the limit never triggers and the walk runs to the end.
								graph.MoveHeadAfter(node_s);
								if(i_edges == 0)
									node_n.MoveInHeadAfter(edge_cur);
								else
									node_n.MoveOutHeadAfter(edge_cur);
								// n's flag bit is restored to its saved value, so an early return
								// leaves flags as they were before the search.
								node_n.lgspFlags = node_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prevGlobal__node_n;
								return matches;
							}
						}
					}
					while( (i_edges == 0 ? (edge_cur = edge_cur.lgspInNext) : (edge_cur = edge_cur.lgspOutNext)) != edge_head );
				}
			}
			// Normal exit after both edge lists have been walked; the list holds every match
			// found, which may be none.
			node_n.lgspFlags = node_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prevGlobal__node_n;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		/// <summary>
		/// Typed entry point; the cast of actionEnv throws if the environment is not an LGSP one.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addDoor_node_n, addDoor_node_o);
		}
		/// <summary>
		/// The graph change itself is done by the rule object; this action only finds matches and
		/// forwards them to it.
		/// </summary>
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addDoor.IMatch_addDoor match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addDoor.IMatch_addDoor)match);
		}
		/// <summary>
		/// Modifies the given matches in list order, one after another, with no new search between
		/// them.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> matches)
		{
			foreach(Rule_addDoor.IMatch_addDoor match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches with a limit of 1 and modifies only that match. It returns false when there is
		/// none, so the graph is left unchanged.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addDoor_node_n, addDoor_node_o);
			if(matches.Count<=0)
				return false;
			Modify(actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are collected before any is modified. Each Modify therefore works on a match
		/// found in the graph as it was before any of the changes.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addDoor_node_n, addDoor_node_o);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_addDoor.IMatch_addDoor match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addDoor.IMatch_addDoor)match);
			return true;
		}
		/// <summary>
		/// Searches and modifies one match at a time until a search finds nothing. It returns true
		/// even when zero matches were applied, and it ends only when a search comes back empty.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addDoor_node_n, addDoor_node_o);
				if(matches.Count <= 0)
					return true;
				else
					_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addDoor.IMatch_addDoor)matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar but needs at least one match: it returns false without changing anything
		/// if the first search is empty.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addDoor_node_n, addDoor_node_o);
			if(matches.Count <= 0)
				return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addDoor.IMatch_addDoor)matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addDoor_node_n, addDoor_node_o);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies one match per pass, for at most max passes. For example, with min 2 and max 5, a
		/// failed search at i 2 returns true, a failed search at i 1 returns false, and five
		/// successful passes return true without a sixth search. With max 0 or less it returns true
		/// without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addDoor_node_n, addDoor_node_o);
				if(matches.Count<=0)
					return i>=min ? true : false;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addDoor.IMatch_addDoor)matches.First);
			}
			return true;
		}

		/// <summary>
		/// Untyped entry: parameters[0] is taken as n and parameters[1] as o. A shorter array or
		/// values of the wrong type make the index or cast throw.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		/// <summary>
		/// Forwards to the typed Modify; the cast throws for a match of another rule.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addDoor.IMatch_addDoor)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// The overloads without parameters throw, since the pattern cannot be matched without its
		/// two anchor nodes.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("This action does not take parameters!");
		}

		/// <summary>
		/// Returns the empty ReturnArray when a match was applied and null when none was found, so
		/// callers can tell the two cases apart.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]))
			{
				return ReturnArray;
			}
			return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("This action does not take parameters!");
		}

		/// <summary>
		/// Same success-or-null result as Apply, with maxMatches passed through to the typed
		/// ApplyAll.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]))
			{
				return ReturnArray;
			}
			return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("This action does not take parameters!");
		}

		/// <summary>
		/// Unpacks the two anchor nodes and forwards; the result is ApplyStar's, which is true
		/// whether or not anything matched.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("This action does not take parameters!");
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception("This action does not take parameters!");
		}

		/// <summary>
		/// min and max are passed unchanged; see the typed ApplyMinMax for how they decide the
		/// result.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}
	}

	/// <summary>
	/// Follows the same steps as Action_addDoor, but it skips DirectionEdges whose Columns
	/// attribute is true and works with the Rule_addColumns match types.
	/// </summary>
	public class Action_addColumns : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addColumns
	{
		public Rule_addColumns _rulePattern;
		/// <summary>
		/// Reused result list, cleared at the start of each myMatch call and returned from it.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addColumns.Match_addColumns, Rule_addColumns.IMatch_addColumns> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o);
		/// <summary>
		/// Matcher used by every Match and Apply path here; it starts as myMatch.
		/// </summary>
		public MatchInvoker DynamicMatch;

		public Action_addColumns()
		{
			_rulePattern = Rule_addColumns.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addColumns.Match_addColumns, Rule_addColumns.IMatch_addColumns>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

		public override string Name { get { return "addColumns"; } }

		/// <summary>
		/// Shared instance built when the type is initialized and returned by Instance.
		/// </summary>
		static Action_addColumns instance = new Action_addColumns();

		public static Action_addColumns Instance {
			get {
				return instance;
			}
		}

		/// <summary>
		/// Same search order as the addDoor matcher: the anchors are checked first, then n's edges,
		/// then the status nodes, stopping at maxMatches when it is positive.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			int isoSpace = 0;
			GRGEN_LGSP.LGSPNode node_n = (GRGEN_LGSP.LGSPNode)addColumns_node_n;
			uint prevGlobal__node_n;
			// Saves n's current IS_MATCHED bit for isoSpace 0 so that every exit can put it back.
			prevGlobal__node_n = node_n.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
			node_n.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
			GRGEN_LGSP.LGSPNode node_o = (GRGEN_LGSP.LGSPNode)addColumns_node_o;
			if(node_o.lgspType.TypeID!=6) { // check whether the graph element implements the node type required by the pattern
				node_n.lgspFlags = node_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prevGlobal__node_n;
				return matches;
			}
			// Rejects o when it is already flagged, which includes the case where o is the node n
			// passed in.
			if((node_o.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) { // other elements forbidden to be the same as the needed graph element, check
				node_n.lgspFlags = node_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prevGlobal__node_n;
				return matches;
			}
			for(int i_edges=0; i_edges<2; i_edges++)
			{
				GRGEN_LGSP.LGSPEdge edge_head = i_edges == 0 ? node_n.lgspInhead : node_n.lgspOuthead;
				if(edge_head != null)
				{
					GRGEN_LGSP.LGSPEdge edge_cur = edge_head;
					do
					{
						if(!GRGEN_MODEL.EdgeType_DirectionEdge.isMyType[edge_cur.lgspType.TypeID])
							continue;
						if((node_n==edge_cur.lgspSource ? edge_cur.lgspTarget : edge_cur.lgspSource) != node_o)
							continue;
						// Edges that already have Columns set to true are skipped, so a match
						// needs an edge between n and o with Columns false.
						if(((GRGEN_MODEL.IDirectionEdge)edge_cur).Columns==true) 
							continue;
						int type_id_n = 1;
						for(GRGEN_LGSP.LGSPNode node_s = graph.nodesByTypeHeads[type_id_n].lgspTypeNext; node_s != graph.nodesByTypeHeads[type_id_n]; node_s = node_s.lgspTypeNext)
						{
							if(((node_s.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0)) { // check whether the graph element is identical to an already matched graph element of another pattern element
								continue;
							}
							// Only status nodes whose State equals EXTENSIONS are paired with the
							// edge; others are passed over.
							if(((GRGEN_MODEL.IStatusNode)node_s).State!=GRGEN_MODEL.ENUM_States.EXTENSIONS)
								continue;

							Rule_addColumns.Match_addColumns match = matches.GetNextUnfilledPosition();
							match._node_n = node_n;
							match._node_o = node_o;
							match._node_s = node_s;
							match._edge_e = edge_cur;
							matches.PositionWasFilledFixIt();

							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// Early-exit path: the list heads are moved past the elements of
								// the last match and n's flag is restored before the full list is
								// returned.
								graph.MoveHeadAfter(node_s);
								if(i_edges == 0)
									node_n.MoveInHeadAfter(edge_cur);
								else
									node_n.MoveOutHeadAfter(edge_cur);
								node_n.lgspFlags = node_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prevGlobal__node_n;
								return matches;
							}
						}
					}
					while( (i_edges == 0 ? (edge_cur = edge_cur.lgspInNext) : (edge_cur = edge_cur.lgspOutNext)) != edge_head );
				}
			}
			// Reached after both edge directions are done; the flag of n is restored and the
			// result may be empty.
			node_n.lgspFlags = node_n.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace) | prevGlobal__node_n;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }

		public GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addColumns_node_n, addColumns_node_o);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addColumns.IMatch_addColumns match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addColumns.IMatch_addColumns)match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches)
		{
			foreach(Rule_addColumns.IMatch_addColumns match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Limit of 1; at most one Modify, and false when nothing matched.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColumns_node_n, addColumns_node_o);
			if(matches.Count<=0)
				return false;
			Modify(actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Matches are found first up to maxMatches, then each is modified. An empty search returns
		/// false.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addColumns_node_n, addColumns_node_o);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_addColumns.IMatch_addColumns match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addColumns.IMatch_addColumns)match);
			return true;
		}
		/// <summary>
		/// Repeats search-then-modify until no match remains and always returns true.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColumns_node_n, addColumns_node_o);
				if(matches.Count <= 0)
					return true;
				else
					_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addColumns.IMatch_addColumns)matches.First);
			}
		}
		/// <summary>
		/// Returns false if the first search is empty; otherwise it modifies matches one by one
		/// until a search finds none.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColumns_node_n, addColumns_node_o);
			if(matches.Count <= 0)
				return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addColumns.IMatch_addColumns)matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColumns_node_n, addColumns_node_o);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Each pass costs one search. The result is false only when the searches run out before
		/// min matches have been applied.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addColumns_node_n, addColumns_node_o);
				if(matches.Count<=0)
					return i>=min ? true : false;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_addColumns.IMatch_addColumns)matches.First);
			}
			return true;
		}

		/// <summary>
		/// Takes n from parameters[0] and o from parameters[1] and returns the shared matches list.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addColumns.IMatch_addColumns)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns>)matches);
			return ReturnArray;
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("This action does not take parameters!");
		}

		/// <summary>
		/// The overload with parameters returns ReturnArray on success and null when no match was
		/// found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]))
			{
				return ReturnArray;
			}
			return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("This action does not take parameters!");
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]))
			{
				return ReturnArray;
			}
			return null;
		}

		/// <summary>
		/// Throws, because the action needs its two node parameters.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("This action does not take parameters!");
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception("This action does not take parameters!");
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception("This action does not take parameters!");
		}

		/// <summary>
		/// Unpacks the anchors and forwards min and max to the typed ApplyMinMax.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}
	}
}
