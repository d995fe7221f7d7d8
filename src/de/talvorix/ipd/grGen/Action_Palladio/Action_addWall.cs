/*
 * Finds and applies matches of the rule held in Rule_addWall.Instance. Given a node n and an
 * orientation node o, it looks for a DirectionEdge e joining them in either direction whose Wall
 * attribute is false, paired with a node s from the type-1 node list whose State is EXTENSIONS.
 * Every public Match and Apply path calls the DynamicMatch delegate, which the constructor points
 * at myMatch, and the Apply variants pass found matches one by one to the rule's Modify. Matches
 * go into one list owned by the instance, which is cleared at the start of each search, so a
 * result must be used before the next search on the same instance.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_addWall : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addWall
	{
		/// <summary>
		/// IS_MATCHED bit mask; it is shifted left by negLevel, which is 0 throughout myMatch,
		/// before being tested or set on lgspFlags.
		/// </summary>
		private const uint IS_MATCHED_FLAG = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		public Rule_addWall _rulePattern;

		/// <summary>
		/// Reused result buffer: myMatch clears it, fills it and returns this same object rather
		/// than a copy.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_addWall.Match_addWall, Rule_addWall.IMatch_addWall> matches;

		/// <summary>
		/// DynamicMatch starts as myMatch, and every Match and Apply method below calls through it,
		/// so assigning another delegate changes the search for all of them.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// The one object handed out by Instance, created when the class is first used.
		/// </summary>
		private static Action_addWall instance = new Action_addWall();

		public Action_addWall()
		{
			_rulePattern = Rule_addWall.Instance;
			patternGraph = _rulePattern.patternGraph; DynamicMatch = myMatch;
			// Empty array handed back on success by the object-based Apply and Modify overloads.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addWall.Match_addWall, Rule_addWall.IMatch_addWall>(this);
		}

		public override string Name { get { return "addWall"; } }
		public static Action_addWall Instance { get { return instance; } }
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get{ return _rulePattern; } }

		/// <summary>
		/// Collects up to maxMatches matches; 0 or below means no limit, because the stop test
		/// requires maxMatches &gt; 0. With maxMatches 1 the first hit returns at once with Count
		/// 1, while with 0 every edge and every s candidate is tried.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			GRGEN_LGSP.LGSPNode node_n = (GRGEN_LGSP.LGSPNode)addWall_node_n;
			// Save n's current IS_MATCHED bit before setting it, so each exit can restore the old
			// value instead of simply clearing it.
			uint prev__node_n; prev__node_n = node_n.lgspFlags & IS_MATCHED_FLAG << negLevel;
			node_n.lgspFlags |= IS_MATCHED_FLAG << negLevel;
			GRGEN_LGSP.LGSPNode node_o = (GRGEN_LGSP.LGSPNode)addWall_node_o;
			// o must have exact type id 6; otherwise there is no match, and n's bit is restored
			// before the empty list is returned.
			if(node_o.lgspType.TypeID!=6) {
				node_n.lgspFlags = (node_n.lgspFlags & ~(IS_MATCHED_FLAG << negLevel)) | prev__node_n;
				return matches;
			}
			// n is already marked, so a set bit on o means o is the same node as n or was marked
			// beforehand; such a pair is rejected.
			if((node_o.lgspFlags & IS_MATCHED_FLAG << negLevel) != 0) {
				node_n.lgspFlags = (node_n.lgspFlags & ~(IS_MATCHED_FLAG << negLevel)) | prev__node_n;
				return matches;
			}
			// Pass 0 walks n's incoming edges and pass 1 its outgoing ones, so an edge between n
			// and o matches whichever way it points.
			for(int directionRunCounter = 0; directionRunCounter < 2; ++directionRunCounter) 
			{
				// SearchNodeTypeOrSubType edge_e:DirectionEdge<node_n,node_o>
				GRGEN_LGSP.LGSPEdge head_candidate_edge_e = directionRunCounter==0 ? node_n.lgspInhead : node_n.lgspOuthead;
				if(head_candidate_edge_e != null)
				{
					GRGEN_LGSP.LGSPEdge candidate_edge_e = head_candidate_edge_e;
					// The incidence list is circular: the do-while ends on returning to the head,
					// and each continue jumps to that advance step.
					do
					{
						if(!GRGEN_MODEL.EdgeType_DirectionEdge.isMyType[candidate_edge_e.lgspType.TypeID]) {
							continue;
						}
						// Take the end of e that is not n and require it to be o; a loop edge on n
						// fails here because o cannot be n.
						if((candidate_edge_e.lgspSource == node_n ? candidate_edge_e.lgspTarget : candidate_edge_e.lgspSource) != node_o) {
							continue;
						}
						// addWall accepts only edges whose Wall attribute is false.
						if((((GRGEN_MODEL.IDirectionEdge)candidate_edge_e).Wall)) {
							continue;
						}
						// Lookup node_s by type
						{
							int type_id_candidate_node_s = 1;
							// nodesByTypeHeads[1] is a list head: the walk starts at its successor
							// and stops on returning to it, so an empty list gives no iterations.
							GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s];
							GRGEN_LGSP.LGSPNode candidate_node_s = head_candidate_node_s.lgspTypeNext;
							while(candidate_node_s != head_candidate_node_s)
							{
								// A marked candidate is skipped, which keeps n from also being
								// bound as s.
								if((candidate_node_s.lgspFlags & IS_MATCHED_FLAG << negLevel) != 0) {
									goto label0;
								}
								// Only an s whose State is EXTENSIONS is accepted; any other node
								// falls through to the next candidate.
								if((GRGEN_MODEL.ENUM_States)((GRGEN_MODEL.IStatusNode)candidate_node_s).State!=GRGEN_MODEL.ENUM_States.EXTENSIONS) {
									goto label1;
								}
								// Match found; save in matches
								Rule_addWall.Match_addWall match = matches.GetNextUnfilledPosition();
								match._node_n = node_n;
								match._node_o = node_o;
								match._node_s = candidate_node_s;
								match._edge_e = candidate_edge_e;
								matches.PositionWasFilledFixIt();
								// if enough matches were found, we leave
								if(maxMatches > 0 && matches.Count >= maxMatches) {
									// On the limit exit, the type-list head is moved with s and
									// n's in- or out-list head with e, according to the pass that
									// found them; then n's bit is restored.
									graph.MoveHeadAfter(candidate_node_s);
									if(directionRunCounter==0) node_n.MoveInHeadAfter(candidate_edge_e); else node_n.MoveOutHeadAfter(candidate_edge_e);
									node_n.lgspFlags = (node_n.lgspFlags & ~(IS_MATCHED_FLAG << negLevel)) | prev__node_n;
									return matches;
								}
// Both skip paths land here and go on to the next s.
label1: ;
label0: ;
								candidate_node_s = candidate_node_s.lgspTypeNext;
							}
						}
					}
					while( (directionRunCounter==0 ? (candidate_edge_e = candidate_edge_e.lgspInNext) : (candidate_edge_e = candidate_edge_e.lgspOutNext)) != head_candidate_edge_e );
				}
			}
			// Search exhausted: restore n's original bit and return what was collected, possibly
			// nothing.
			node_n.lgspFlags = (node_n.lgspFlags & ~(IS_MATCHED_FLAG << negLevel)) | prev__node_n;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}
		
		/// <summary>
		/// The cast requires an LGSPActionExecutionEnvironment and throws otherwise.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addWall_node_n, addWall_node_o);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addWall.IMatch_addWall match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Modifies each given match in order, with no new search in between.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches)
		{
			foreach(Rule_addWall.IMatch_addWall match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for a single match and applies it; returns false and changes nothing when none
		/// is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWall_node_n, addWall_node_o);
			if(matches_.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches_.First);
			return true;
		}

		/// <summary>
		/// Collects up to maxMatches matches in one search (0 or less means all), and only then
		/// modifies each, so later matches are not re-checked after earlier changes.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addWall_node_n, addWall_node_o);
			if(matches_.Count<=0) return false;
			foreach(Rule_addWall.IMatch_addWall match in matches_)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Repeats search-one-then-modify until a search finds nothing, and returns true even when
		/// nothing was applied.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWall_node_n, addWall_node_o);
				if(matches_.Count<=0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches_.First);
			}
		}

		/// <summary>
		/// Like ApplyStar but needs at least one success: false if the first search fails,
		/// otherwise true once a later search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWall_node_n, addWall_node_o);
			if(matches_.Count<=0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches_.First);
				matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWall_node_n, addWall_node_o);
			}
			while(matches_.Count>0);
			return true;
		}

		/// <summary>
		/// Applies the rule at most max times; on an early failure it reports whether at least min
		/// applications were done. With min 2 and max 5, failing at i = 2 gives true, failing at i
		/// = 1 gives false, and a max of 0 or less gives true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o)
		{
			for(int i=0; i<max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addWall_node_n, addWall_node_o);
				if(matches_.Count<=0) return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches_.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] is n and parameters[1] is o; fewer than two entries or wrong types
			// throw.
			return Match(actionEnv, maxMatches, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addWall.IMatch_addWall)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall>)matches);
			return ReturnArray;
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		/// <summary>
		/// Returns the empty ReturnArray when the rule was applied and null when no match was
		/// found, so callers can tell the two apart.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]))
				return ReturnArray;
			else
				return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]))
				return ReturnArray;
			else
				return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}

		/// <summary>
		/// Passes min, max and the two cast parameters to the typed ApplyMinMax and returns its
		/// result unchanged.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}
	}
}
