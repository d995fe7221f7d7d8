/*
 * Finds and applies matches of Rule_deleteWall.Instance: for a node n and an orientation node o,
 * it looks for a DirectionEdge joining them in either direction whose Wall attribute is true,
 * together with a node s from the type-1 list whose State is EXTENSIONS. It has the shape of
 * Action_addWall but differs in three ways: it checks o's type before touching any flag, it marks
 * both o and n with IS_MATCHED during the search, and it keeps only edges with Wall set. All Match
 * and Apply methods reach the search through the DynamicMatch delegate and hand each found match
 * to the rule's Modify. Results live in one list field that every search clears and refills.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_deleteWall : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_deleteWall
	{
		/// <summary>
		/// IS_MATCHED mask, shifted by negLevel, which stays 0 in myMatch.
		/// </summary>
		private const uint IS_MATCHED_FLAG = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		public Rule_deleteWall _rulePattern;

		/// <summary>
		/// Single reusable list; every myMatch call clears and returns it, so the next search on
		/// this instance overwrites any earlier result.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_deleteWall.Match_deleteWall, Rule_deleteWall.IMatch_deleteWall> matches;

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o);
		/// <summary>
		/// Starts as myMatch; the typed and object-based Match and Apply methods all call through
		/// this field.
		/// </summary>
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Instance returns this object; the constructor is public, so other instances can exist
		/// alongside it.
		/// </summary>
		private static Action_deleteWall instance = new Action_deleteWall();

		public Action_deleteWall()
		{
			_rulePattern = Rule_deleteWall.Instance;
			// The pattern graph is taken from the rule singleton, so the action and the rule share
			// one pattern.
			patternGraph = _rulePattern.patternGraph; DynamicMatch = myMatch;
			// Empty array returned on success by the object-based overloads.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_deleteWall.Match_deleteWall, Rule_deleteWall.IMatch_deleteWall>(this);
		}

		public override string Name { get { return "deleteWall"; } }
		public static Action_deleteWall Instance { get { return instance; } }
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get{ return _rulePattern; } }

		/// <summary>
		/// Returns up to maxMatches matches of n, o, an edge e between them and a node s; a
		/// maxMatches of 0 or less means no limit.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			GRGEN_LGSP.LGSPNode node_o = (GRGEN_LGSP.LGSPNode)deleteWall_node_o;
			// o's exact type id must be 6; this runs before any flag is set, so the early return
			// needs no restore.
			if(node_o.lgspType.TypeID!=6) {
				return matches;
			}
			// Remember o's old IS_MATCHED bit and then set it, so neither n nor s can later be
			// bound to o.
			uint prev__node_o; prev__node_o = node_o.lgspFlags & IS_MATCHED_FLAG << negLevel;
			node_o.lgspFlags |= IS_MATCHED_FLAG << negLevel;
			GRGEN_LGSP.LGSPNode node_n = (GRGEN_LGSP.LGSPNode)deleteWall_node_n;
			// If n is already marked, for instance because it is the same node as o, there is no
			// match; only o needs restoring, since n was not changed.
			if((node_n.lgspFlags & IS_MATCHED_FLAG << negLevel) != 0) {
				node_o.lgspFlags = (node_o.lgspFlags & ~(IS_MATCHED_FLAG << negLevel)) | prev__node_o;
				return matches;
			}
			// Mark n as well; with both ends marked, the s search below skips n and o.
			uint prev__node_n; prev__node_n = node_n.lgspFlags & IS_MATCHED_FLAG << negLevel;
			node_n.lgspFlags |= IS_MATCHED_FLAG << negLevel;
			// Pass 0 scans o's incoming edges and pass 1 its outgoing ones, so the edge may point
			// either way; this walk starts from o, whereas addWall starts from n.
			for(int directionRunCounter = 0; directionRunCounter < 2; ++directionRunCounter) 
			{
				// SearchNodeTypeOrSubType edge_e:DirectionEdge<node_o,node_n>
				GRGEN_LGSP.LGSPEdge head_candidate_edge_e = directionRunCounter==0 ? node_o.lgspInhead : node_o.lgspOuthead;
				if(head_candidate_edge_e != null)
				{
					// Circular list: each continue goes to the advance in the while condition,
					// which ends the loop on returning to the head.
					GRGEN_LGSP.LGSPEdge candidate_edge_e = head_candidate_edge_e;
					do
					{
						if(!GRGEN_MODEL.EdgeType_DirectionEdge.isMyType[candidate_edge_e.lgspType.TypeID]) {
							continue;
						}
						// The end of e opposite o must be n.
						if((candidate_edge_e.lgspSource == node_o ? candidate_edge_e.lgspTarget : candidate_edge_e.lgspSource) != node_n) {
							continue;
						}
						// Only edges whose Wall attribute is true are kept, the reverse of
						// addWall's test.
						if(!(((GRGEN_MODEL.IDirectionEdge)candidate_edge_e).Wall)) {
							continue;
						}
						// Lookup node_s by type
						{
							int type_id_candidate_node_s = 1;
							// Walk the list at nodesByTypeHeads[1] from the head's successor back
							// to the head; an empty list yields no match for this e.
							GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s];
							GRGEN_LGSP.LGSPNode candidate_node_s = head_candidate_node_s.lgspTypeNext;
							while(candidate_node_s != head_candidate_node_s)
							{
								// Marked nodes, such as n and o, are never bound as s.
								if((candidate_node_s.lgspFlags & IS_MATCHED_FLAG << negLevel) != 0) {
									goto label0;
								}
								// s must be in State EXTENSIONS.
								if((GRGEN_MODEL.ENUM_States)((GRGEN_MODEL.IStatusNode)candidate_node_s).State!=GRGEN_MODEL.ENUM_States.EXTENSIONS) {
									goto label1;
								}
								// Match found; save in matches
								Rule_deleteWall.Match_deleteWall match = matches.GetNextUnfilledPosition();
								match._node_o = node_o;
								match._node_n = node_n;
								match._node_s = candidate_node_s;
								match._edge_e = candidate_edge_e;
								matches.PositionWasFilledFixIt();
								// if enough matches were found, we leave
								if(maxMatches > 0 && matches.Count >= maxMatches) {
									// On the limit exit, the type-list head is moved with s and
									// o's in- or out-list head with e, depending on the current
									// pass; then both original bits are restored.
									graph.MoveHeadAfter(candidate_node_s);
									if(directionRunCounter==0) node_o.MoveInHeadAfter(candidate_edge_e); else node_o.MoveOutHeadAfter(candidate_edge_e);
									node_n.lgspFlags = (node_n.lgspFlags & ~(IS_MATCHED_FLAG << negLevel)) | prev__node_n;
									node_o.lgspFlags = (node_o.lgspFlags & ~(IS_MATCHED_FLAG << negLevel)) | prev__node_o;
									return matches;
								}
// Both rejection paths jump here to try the next s.
label1: ;
label0: ;
								candidate_node_s = candidate_node_s.lgspTypeNext;
							}
						}
					}
					while( (directionRunCounter==0 ? (candidate_edge_e = candidate_edge_e.lgspInNext) : (candidate_edge_e = candidate_edge_e.lgspOutNext)) != head_candidate_edge_e );
				}
			}
			// Full search done: restore both original bits and return the collected list, which
			// may be empty.
			node_n.lgspFlags = (node_n.lgspFlags & ~(IS_MATCHED_FLAG << negLevel)) | prev__node_n;
			node_o.lgspFlags = (node_o.lgspFlags & ~(IS_MATCHED_FLAG << negLevel)) | prev__node_o;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern {
			get { return _rulePattern; }
		}
		
		public GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o)
		{
			// The environment must be an LGSPActionExecutionEnvironment, or the cast throws.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, deleteWall_node_n, deleteWall_node_o);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_deleteWall.IMatch_deleteWall match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> matches)
		{
			// Modifies each match of the given collection in order, without searching again.
			foreach(Rule_deleteWall.IMatch_deleteWall match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// One search limited to one match; false means nothing was changed.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWall_node_n, deleteWall_node_o);
			if(matches_.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches_.First);
			return true;
		}

		/// <summary>
		/// All matches come from a single search before any change: with maxMatches 2 and five
		/// possible matches, exactly two are modified, while maxMatches 0 modifies all five.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, deleteWall_node_n, deleteWall_node_o);
			if(matches_.Count<=0) return false;
			foreach(Rule_deleteWall.IMatch_deleteWall match in matches_)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}

		/// <summary>
		/// Searches and modifies one match at a time until a search comes back empty, then returns
		/// true, including when the very first search fails.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o)
		{
			while(true)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWall_node_n, deleteWall_node_o);
				if(matches_.Count<=0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches_.First);
			}
		}

		/// <summary>
		/// false only when the first search fails; otherwise modifies repeatedly until no match
		/// remains and returns true.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWall_node_n, deleteWall_node_o);
			if(matches_.Count<=0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches_.First);
				matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWall_node_n, deleteWall_node_o);
			}
			while(matches_.Count>0);
			return true;
		}

		/// <summary>
		/// With min 1 and max 3, a failure at i = 0 returns false, a failure at i = 1 or 2 returns
		/// true, and three successes stop the loop with true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o)
		{
			for(int i=0; i<max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> matches_ = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteWall_node_n, deleteWall_node_o);
				if(matches_.Count<=0) return i>=min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches_.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// The array must hold n at index 0 and o at index 1, in that order; otherwise indexing
			// or casting throws.
			return Match(actionEnv, maxMatches, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_deleteWall.IMatch_deleteWall)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall>)matches);
			return ReturnArray;
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Success yields the empty ReturnArray and no match yields null.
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
			// Same convention as Apply: empty ReturnArray if any match was modified, null if the
			// search found none.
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

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			// Casts the two parameters and forwards min and max unchanged to the typed
			// ApplyMinMax.
			return ApplyMinMax(actionEnv, min, max, (GRGEN_LIBGR.INode)parameters[0], (GRGEN_MODEL.IOrientationNode)parameters[1]);
		}
	}
}
