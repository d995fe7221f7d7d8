/*
 * Searches for matches of the copyNeigbourToNode rule and hands each one to the rule's Modify. The
 * caller supplies an undirected edge and a node at one of its ends. The match extends them to the
 * node at the edge's other end, and from there to one of that node's directed edges and the node
 * at its far end. Every Match and Apply entry point goes through the DynamicMatch delegate, which
 * the constructor points at myMatch. myMatch clears and refills the single matches list this
 * action owns, so each call overwrites the result of the one before. The object[] forms read the
 * edge from slot 0 and the room node from slot 1.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// A single shared instance is built by the static field below. The parameterless IAction forms
	/// throw, so callers must use the overloads that take the edge and the room node.
	/// </summary>
	public class Action_copyNeigbourToNode : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_copyNeigbourToNode
	{
		public Action_copyNeigbourToNode() {
			// Bind the rule first, because patternGraph and the matches list are both derived from
			// it.
			_rulePattern = Rule_copyNeigbourToNode.Instance;
			patternGraph = _rulePattern.patternGraph;
			// The Match and Apply methods all call through this delegate, so replacing it changes
			// how every one of them matches.
			DynamicMatch = myMatch;
			// An empty array, handed back by each successful Modify and Apply; the interface Apply
			// forms return null instead when nothing matched.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_copyNeigbourToNode.Match_copyNeigbourToNode, Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode>(this);
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "copyNeigbourToNode"; } }
		public static Action_copyNeigbourToNode Instance { get { return instance; } }

		/// <summary>
		/// The search fixes rn and ue, derives ln from them, and then walks ln's incident edges to
		/// find de and n. maxMatches of 0 or less means no limit. Example: with maxMatches 1 the
		/// method returns at the first de that passes; with 0 it collects one match per qualifying
		/// de.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn)
		{
			GRGEN_LIBGR.IGraph graph = actionEnv.graph;
			matches.Clear();
			// With a shift of 0, IS_MATCHED is tested and set at its own bit.
			const int isoSpace = 0;
			GRGEN_LGSP.LGSPNode Node_rn = (GRGEN_LGSP.LGSPNode)copyNeigbourToNode_node_rn;
			// Only nodes of type IDs 8 and 9 may fill rn. Nothing has been marked yet, so this
			// exit has nothing to restore.
			if(Node_rn.lgspType.TypeID != 8 && Node_rn.lgspType.TypeID != 9)
			{
				return matches;
			}
			uint prevGlobal__candidate_Node_rn;
			// Bit IS_MATCHED in lgspFlags marks an element as already bound in this match, so one graph
			// element never fills two pattern slots. The earlier state of the bit is kept so that
			// the exact prior value can be put back on every exit.
			prevGlobal__candidate_Node_rn = Node_rn.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
			Node_rn.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
			GRGEN_LGSP.LGSPEdge Edge_ue = (GRGEN_LGSP.LGSPEdge)copyNeigbourToNode_edge_ue;
			// Each failure exit from here on clears only the bits this call set, restoring them in
			// the reverse order they were marked.
			if(!((GRGEN_MODEL.EdgeType_UEdge.isMyType[Edge_ue.lgspType.TypeID]))) {
				Node_rn.lgspFlags = (Node_rn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Node_rn;
				return matches;
			}
			uint prevGlobal__candidate_Edge_ue;
			prevGlobal__candidate_Edge_ue = Edge_ue.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
			Edge_ue.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
			// ue is read without regard to direction: ln is whichever end of ue is not rn.
			GRGEN_LGSP.LGSPNode Node_ln = Node_rn == Edge_ue.lgspSource ? Edge_ue.lgspTarget : Edge_ue.lgspSource;
			// ln has to pass the same type ID test as rn.
			if(Node_ln.lgspType.TypeID != 8 && Node_ln.lgspType.TypeID != 9) {
				Edge_ue.lgspFlags = (Edge_ue.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Edge_ue;
				Node_rn.lgspFlags = (Node_rn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Node_rn;
				return matches;
			}
			// A self-loop ue at rn gives ln == rn, and rn is already marked, so the match is
			// rejected here. Without this check one node would fill both slots.
			if((Node_ln.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) {
				Edge_ue.lgspFlags = (Edge_ue.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Edge_ue;
				Node_rn.lgspFlags = (Node_rn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Node_rn;
				return matches;
			}
			uint prevGlobal__candidate_Node_ln;
			prevGlobal__candidate_Node_ln = Node_ln.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace);
			Node_ln.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace;
			// Pass 0 walks ln's incoming edges and pass 1 its outgoing ones, so de may point
			// either way.
			for(int search_operation = 0; search_operation < 2; search_operation++)
			{
				GRGEN_LGSP.LGSPEdge head_candidate_Edge_de = search_operation == 0 ? Node_ln.lgspInhead : Node_ln.lgspOuthead;
				if(head_candidate_Edge_de != null)
				{
					GRGEN_LGSP.LGSPEdge candidate_Edge_de = head_candidate_Edge_de;
					// The incidence lists are circular: the walk stops when it comes back round to
					// the head edge. A continue jumps to the while condition, which still advances
					// to the next edge.
					do
					{
						if(!((GRGEN_MODEL.EdgeType_DirectionEdge.isMyType[candidate_Edge_de.lgspType.TypeID]))) {
							continue;
						}
						// The marked flag keeps ue itself from also being taken as de.
						if((candidate_Edge_de.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) {
							continue;
						}
						GRGEN_LGSP.LGSPNode Node_n = Node_ln == candidate_Edge_de.lgspSource ? candidate_Edge_de.lgspTarget : candidate_Edge_de.lgspSource;
						// n is rejected when it is ln (a self-loop de) or rn, because both are
						// marked.
						if((Node_n.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) != 0) {
							continue;
						}
						// The slot is reused from the list's storage. It becomes part of the
						// result only once PositionWasFilledFixIt is called.
						Rule_copyNeigbourToNode.Match_copyNeigbourToNode match = matches.GetNextUnfilledPosition();
						match._node_ln = Node_ln;
						match._node_rn = Node_rn;
						match._node_n = Node_n;
						match._edge_ue = Edge_ue;
						match._edge_de = candidate_Edge_de;
						matches.PositionWasFilledFixIt();

						// if enough matches were found, we leave
						if(maxMatches > 0 && matches.Count >= maxMatches)
						{
							// The call made depends on the list being walked: the in-list in pass
							// 0, the out-list in pass 1. The found edge is passed to it before the
							// early return.
							if(search_operation == 0) {
								Node_ln.MoveInHeadAfter(candidate_Edge_de);
							} else {
								Node_ln.MoveOutHeadAfter(candidate_Edge_de);
							}
							// These three restores must also run on the early return, or the
							// marked bits would stay set for later searches.
							Node_ln.lgspFlags = (Node_ln.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Node_ln;
							Edge_ue.lgspFlags = (Edge_ue.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Edge_ue;
							Node_rn.lgspFlags = (Node_rn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Node_rn;
							return matches;
						}
					}
					while( (search_operation == 0 ? (candidate_Edge_de = candidate_Edge_de.lgspInNext) : (candidate_Edge_de = candidate_Edge_de.lgspOutNext)) != head_candidate_Edge_de );
				}
			}
			// The whole search is done: undo the marks in reverse order and return whatever was
			// collected, which may be nothing.
			Node_ln.lgspFlags = (Node_ln.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Node_ln;
			Edge_ue.lgspFlags = (Edge_ue.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Edge_ue;
			Node_rn.lgspFlags = (Node_rn.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << isoSpace)) | prevGlobal__candidate_Node_rn;

			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		/// <summary>
		/// The list returned is the action's shared one, so the next match call on this action will
		/// clear it.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, copyNeigbourToNode_edge_ue, copyNeigbourToNode_node_rn);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Each match is rewritten in turn, in list order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> matches)
		{
			foreach(Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Matches with a limit of 1 and rewrites the first match, if one is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn)
		{
			// Rewriting at most once needs only one match, so the search is capped at 1.
			GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, copyNeigbourToNode_edge_ue, copyNeigbourToNode_node_rn);
			if(matches.Count <= 0)
				return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Throws: this action cannot run without its edge and room node parameters.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Returns false when nothing matched; otherwise it rewrites every match found, up to
		/// maxMatches, and returns true.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, copyNeigbourToNode_edge_ue, copyNeigbourToNode_node_rn);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Keeps matching and rewriting one match at a time until a search finds nothing. It
		/// returns true even when there were no rewrites at all.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, copyNeigbourToNode_edge_ue, copyNeigbourToNode_node_rn);
				if(matches.Count <= 0)
					return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the very first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn)
		{
			// first loop is to ensure that there is at least one match,
			GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, copyNeigbourToNode_edge_ue, copyNeigbourToNode_node_rn);
			if(matches.Count <= 0)
				return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, copyNeigbourToNode_edge_ue, copyNeigbourToNode_node_rn);
			}
			while(matches.Count > 0);
			return true;
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// Example: with min 2 and max 5, a search that finds nothing in round i = 1 gives false
		/// after one rewrite. If all 5 rounds find a match, the result is true and the loop stops
		/// without searching again.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn)
		{
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, copyNeigbourToNode_edge_ue, copyNeigbourToNode_node_rn);
				if(matches.Count <= 0)
					return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// An element of the wrong type in parameters makes the cast throw.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, (GRGEN_LIBGR.IEdge)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// The non-null result is ReturnArray; null means no match was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (GRGEN_LIBGR.IEdge)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]))
				return ReturnArray;
			else
				return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_LIBGR.IEdge)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]))
				return ReturnArray;
			else
				return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_LIBGR.IEdge)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_LIBGR.IEdge)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_LIBGR.IEdge)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1]);
		}

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn);
		/// <summary>
		/// Set to myMatch by the constructor.
		/// </summary>
		public MatchInvoker DynamicMatch = null;

		private static Action_copyNeigbourToNode instance = new Action_copyNeigbourToNode();
		/// <summary>
		/// A single list reused by every myMatch call; it is never allocated anew per call.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_copyNeigbourToNode.Match_copyNeigbourToNode, Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> matches;
		public Rule_copyNeigbourToNode _rulePattern;
	}
}
