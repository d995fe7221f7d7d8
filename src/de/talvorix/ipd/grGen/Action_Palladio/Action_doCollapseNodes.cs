/*
 * Matches and applies the doCollapseNodes rule on an LGSP graph. Given two preset room nodes, it
 * looks for a DirectionEdge joining them in either direction, together with a status node whose
 * State is LAYOUT, and records each such combination as a match. myMatch is reached through the
 * DynamicMatch delegate, which every typed and untyped Match and Apply variant calls; the actual
 * rewrite is passed on to Rule_doCollapseNodes.Instance.Modify. The matches list belongs to the
 * action instance and is cleared at the start of each search, so a returned result is overwritten
 * by the next match call on the same instance.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_doCollapseNodes : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_doCollapseNodes
	{
		public Action_doCollapseNodes()
		{
			// DynamicMatch starts out as the search routine below, but it is a public field, so
			// callers may replace it. ReturnArray is empty and serves as the non-null success
			// result of the untyped Apply and Modify calls.
			_rulePattern = Rule_doCollapseNodes.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_doCollapseNodes.Match_doCollapseNodes, Rule_doCollapseNodes.IMatch_doCollapseNodes>(this);
		}

		public Rule_doCollapseNodes _rulePattern;
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override String Name { get { return "doCollapseNodes"; } }
		/// <summary>
		/// Created when the type is initialised, so every caller of Instance shares this object and
		/// its matches buffer.
		/// </summary>
		private static Action_doCollapseNodes instance = new Action_doCollapseNodes();
		public static Action_doCollapseNodes Instance { get { return instance; } }

		/// <summary>
		/// Reused on every call, so match objects returned earlier become invalid once the next
		/// search starts.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_doCollapseNodes.Match_doCollapseNodes, Rule_doCollapseNodes.IMatch_doCollapseNodes> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2);

		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Arguments must be non-null LGSPNode instances, or the cast and type access below throw.
		/// A maxMatches of zero or less means no limit. The result holds one match per qualifying
		/// (edge, status node) pair.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			int negLevel = 0;

			// Preset nodes 
			GRGEN_LGSP.LGSPNode node_rn1 = (GRGEN_LGSP.LGSPNode) doCollapseNodes_node_rn1;
			// Only node type ids 8 and 9 are accepted. Any other type returns the empty list
			// before any flag has been touched.
			if(node_rn1.lgspType.TypeID != 8 && node_rn1.lgspType.TypeID != 9)
			{
				return matches;
			}

			// The visited bit is set on rn1 so that the check on rn2 below can reject the case
			// where both parameters are the same node. negLevel is 0, so the shift leaves the mask
			// unchanged. The previous bit value is saved so it can be restored on every exit path.
			const uint patternElementVisitedFlag0 = 0x800;
			uint oldVisitedFlagValue0 = node_rn1.lgspFlags & (patternElementVisitedFlag0<<negLevel);
			node_rn1.lgspFlags |= patternElementVisitedFlag0<<negLevel;

			GRGEN_LGSP.LGSPNode node_rn2 = (GRGEN_LGSP.LGSPNode) doCollapseNodes_node_rn2;
			if(node_rn2.lgspType.TypeID != 8 && node_rn2.lgspType.TypeID != 9)
			{
				// Each early return must undo rn1's visited bit; otherwise later searches would
				// see rn1 as already bound.
				node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(patternElementVisitedFlag0<<negLevel)) | oldVisitedFlagValue0; // set back preset elements to old visited flag value
				return matches;
			}
			// Fires when rn2 is rn1 itself, or when rn2 was already flagged before this call; in
			// both cases no match is produced.
			if(((uint)node_rn2.lgspFlags & (patternElementVisitedFlag0<<negLevel))!=0) {
				node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(patternElementVisitedFlag0<<negLevel)) | oldVisitedFlagValue0; // set back preset elements to old visited flag value
				return matches;
			}

			const int edgeLookupIncoming = 0;
			const int edgeLookupOutgoing = 1;

			const int edgeLookupMaximum = 2;

			// Pass 0 walks rn1's incoming edge ring and pass 1 its outgoing ring, so edges in both
			// directions between rn1 and rn2 are found.
			for(int edgeLookup = 0; edgeLookup < edgeLookupMaximum; ++edgeLookup)
			{
				// Incidence lists are circular; the do-while below stops when it gets back to this
				// head.
				GRGEN_LGSP.LGSPEdge head_candidate_de = edgeLookup == edgeLookupOutgoing ? node_rn1.lgspOuthead : node_rn1.lgspInhead;
				if(head_candidate_de != null)
				{
					GRGEN_LGSP.LGSPEdge candidate_de = head_candidate_de;
					GRGEN_LGSP.LGSPEdge next_candidate_de;
					do
					{
						// isMyType is indexed by edge type id and is true for DirectionEdge and
						// the types it accepts. Other edges are skipped.
						if(!GRGEN_MODEL.EdgeType_DirectionEdge.isMyType[candidate_de.lgspType.TypeID]) {
							if(edgeLookup == edgeLookupOutgoing) next_candidate_de = candidate_de.lgspOutNext; else next_candidate_de = candidate_de.lgspInNext;
							continue;
						}
						// Takes the end of the edge that is not rn1 and requires it to be rn2. An
						// edge rn1→rn2 is found in the outgoing pass and rn2→rn1 in the incoming
						// pass.
						if(node_rn2 != (candidate_de.lgspSource == node_rn1 ? candidate_de.lgspTarget : candidate_de.lgspSource)) {
							if(edgeLookup == edgeLookupOutgoing) next_candidate_de = candidate_de.lgspOutNext; else next_candidate_de = candidate_de.lgspInNext;
							continue;
						}
						int type_id_candidate_s = 1;
						// The per-type node list for type id 1 is a circular ring with a sentinel
						// head, so iteration starts at head.lgspTypeNext and ends on returning to
						// the head.
						GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
						GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext;
						while(candidate_s != head_candidate_s)
						{
							// The cast relies on every node in this ring implementing IStatusNode.
							if( ((GRGEN_MODEL.IStatusNode)candidate_s).State != GRGEN_MODEL.ENUM_States.LAYOUT ) {
								candidate_s = candidate_s.lgspTypeNext;
								continue;
							}

							// Fills a preallocated slot and commits it with
							// PositionWasFilledFixIt; a slot that is taken but not committed is
							// not counted.
							Rule_doCollapseNodes.Match_doCollapseNodes match = matches.GetNextUnfilledPosition();
							match._node_rn1 = node_rn1;
							match._node_rn2 = node_rn2;
							match._node_s = candidate_s;
							match._edge_de = candidate_de;
							matches.PositionWasFilledFixIt();
							// With maxMatches 1 the search stops at the first edge/status pair
							// found. With maxMatches 0 it collects every pair: for example, two
							// connecting edges and three LAYOUT status nodes give six matches.
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// Rotates the type ring and rn1's incidence ring so that the next
								// search starts just after the elements of this match.
								graph.MoveHeadAfter(candidate_s);
								if(edgeLookup == edgeLookupIncoming) node_rn1.MoveInHeadAfter(candidate_de); else node_rn1.MoveOutHeadAfter(candidate_de);
								node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(patternElementVisitedFlag0<<negLevel)) | oldVisitedFlagValue0; // unset global visited flag after finished matching the rule, allowing to use the global visited flag for this algorithm
								return matches;
							}

							candidate_s = candidate_s.lgspTypeNext;
						}
						if(edgeLookup == edgeLookupOutgoing) next_candidate_de = candidate_de.lgspOutNext; else next_candidate_de = candidate_de.lgspInNext;
					}
					while((candidate_de = next_candidate_de) != head_candidate_de);
				}
			}
			// Normal end after both passes: the visited bit is restored and all matches found are
			// returned.
			node_rn1.lgspFlags = (node_rn1.lgspFlags & ~(patternElementVisitedFlag0<<negLevel)) | oldVisitedFlagValue0; // unset global visited flag after finished matching the rule, allowing to use the global visited flag for this algorithm
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return Rule_doCollapseNodes.Instance; } }
		/// <summary>
		/// The environment must be an LGSPActionExecutionEnvironment; the cast throws for other
		/// implementations.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2) {
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, doCollapseNodes_node_rn1, doCollapseNodes_node_rn2);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_doCollapseNodes.IMatch_doCollapseNodes match)
		{
			Rule_doCollapseNodes.Instance.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Applies Modify to each match in enumeration order, with no re-matching in between.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches)
		{
			foreach(Rule_doCollapseNodes.IMatch_doCollapseNodes match in matches)
				Rule_doCollapseNodes.Instance.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it. Returns false when the graph is left
		/// unchanged.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2) {
			GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, doCollapseNodes_node_rn1, doCollapseNodes_node_rn2);
			if(matches.Count <= 0) return false;
			Rule_doCollapseNodes.Instance.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Collects up to maxMatches matches first and only then rewrites them, so later matches
		/// were found in the graph as it was before any modification.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2) {
			GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, doCollapseNodes_node_rn1, doCollapseNodes_node_rn2);
			if(matches.Count <= 0) return false;
			foreach(Rule_doCollapseNodes.IMatch_doCollapseNodes match in matches)
				Rule_doCollapseNodes.Instance.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Repeats a single match-and-modify step until a search finds nothing, then returns true;
		/// it returns true even if no rewrite happened. It ends only when Modify eventually removes
		/// every match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2) {
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, doCollapseNodes_node_rn1, doCollapseNodes_node_rn2);
				if(matches.Count <= 0) return true;
				Rule_doCollapseNodes.Instance.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the first search already fails, which guarantees
		/// at least one rewrite on true.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2) {
			GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, doCollapseNodes_node_rn1, doCollapseNodes_node_rn2);
			if(matches.Count <= 0) return false;
			do {
				Rule_doCollapseNodes.Instance.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, doCollapseNodes_node_rn1, doCollapseNodes_node_rn2);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Performs at most max rewrites. With min 2 and max 5, a failed search at i=2 returns
		/// true, a failed search at i=1 returns false, and five successful rewrites return true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2) {
			for(int i=0; i<max; ++i) {
				GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, doCollapseNodes_node_rn1, doCollapseNodes_node_rn2);
				if(matches.Count <= 0) return i>=min;
				Rule_doCollapseNodes.Instance.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}


		/// <summary>
		/// Untyped entry: parameters[0] and parameters[1] must be room nodes, in that order.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, ((GRGEN_MODEL.IRoomNode)parameters[0]), ((GRGEN_MODEL.IRoomNode)parameters[1]));
		}

		/// <summary>
		/// Always returns the empty ReturnArray, because the rule yields no output values.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match) {
			Modify(actionEnv, (Rule_doCollapseNodes.IMatch_doCollapseNodes)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches) {
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// Overloads without parameters throw, because the rule cannot run without its two preset
		/// nodes.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		/// <summary>
		/// Returns ReturnArray on success and null when no match was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, ((GRGEN_MODEL.IRoomNode)parameters[0]), ((GRGEN_MODEL.IRoomNode)parameters[1]))) return ReturnArray; else return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, ((GRGEN_MODEL.IRoomNode)parameters[0]), ((GRGEN_MODEL.IRoomNode)parameters[1]))) return ReturnArray; else return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, ((GRGEN_MODEL.IRoomNode)parameters[0]), ((GRGEN_MODEL.IRoomNode)parameters[1]));
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) {
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, ((GRGEN_MODEL.IRoomNode)parameters[0]), ((GRGEN_MODEL.IRoomNode)parameters[1]));
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) {
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, ((GRGEN_MODEL.IRoomNode)parameters[0]), ((GRGEN_MODEL.IRoomNode)parameters[1]));
		}
	}
}
