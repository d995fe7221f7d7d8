/*
 * Searches all nodes of the room node type and its subtypes for those that graph.IsVisited reports
 * as not visited under a caller-given flood ID, and passes each match to the rule pattern's
 * Modify. Every Match and Apply variant takes that ID as an extra argument and forwards it to the
 * search through the DynamicMatch delegate, which the constructor sets to myMatch. The ID is
 * stored in each match so the rewrite can read it. The object-array IAction methods take it from
 * parameters[0], and their parameterless forms throw, since they have no ID to pass.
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
	/// Action for the dryNode rule. It finds a room node, or a room centre node, that is not
	/// visited for the given flood ID.
	/// </summary>
	public class Action_dryNode : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_dryNode
	{
		public Action_dryNode()
		{
			_rulePattern = Rule_dryNode.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every entry point calls through this delegate, so the flood ID travels as its third
			// argument.
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_dryNode.Match_dryNode, Rule_dryNode.IMatch_dryNode>(this);
		}

		public Rule_dryNode _rulePattern;
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "dryNode"; } }
		/// <summary>
		/// Shared across calls on this instance: each search clears and refills it and returns this
		/// same object.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_dryNode.Match_dryNode, Rule_dryNode.IMatch_dryNode> matches;

		/// <summary>
		/// Single instance built at type initialization; callers using Instance share its matches
		/// list.
		/// </summary>
		private static Action_dryNode instance = new Action_dryNode();
		public static Action_dryNode Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, int dryNode_var_fID);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Returns up to maxMatches unvisited nodes, with zero or less meaning all of them. Nodes
		/// are taken type by type in SubOrSameTypes order, and in list order within each type.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches,
				int dryNode_var_fID)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;

			matches.Clear();

			// Copied into a local and then into each match, so Modify sees the ID the match was
			// found with.
			int var_fID = dryNode_var_fID;
			// Lookup n:RoomNode. The room node type and its subtype, the room centre node, each
			// keep their own type list.
			foreach(GRGEN_LIBGR.NodeType type0 in GRGEN_MODEL.NodeType_RoomNode.typeVar.SubOrSameTypes)
			{
				int type_id0 = type0.TypeID;
				GRGEN_LGSP.LGSPNode head0 = graph.nodesByTypeHeads[type_id0];
				// Each type list is a ring with a sentinel head; the walk ends on reaching the
				// head again, so an empty list yields no candidates.
				for(GRGEN_LGSP.LGSPNode candidate_n = head0.lgspTypeNext; candidate_n != head0; candidate_n = candidate_n.lgspTypeNext)
				{
					// A room the flood reached is wet and does not match.
					if(graph.IsVisited(candidate_n, var_fID)) continue;

					Rule_dryNode.Match_dryNode match = matches.GetNextUnfilledPosition();
					match._node_n = candidate_n;
					// The rewrite reads the flood ID from the match, so it must be set before the
					// position is committed.
					match._var_fID = var_fID;
					matches.PositionWasFilledFixIt();

					// if enough matches were found, we leave
					if(maxMatches > 0 && matches.Count >= maxMatches)
					{
						// Only the early exit calls this, with the last matched node; a full scan
						// leaves the list alone.
						graph.MoveHeadAfter(candidate_n);
						return matches;
					}
				}
			}

			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// The flood ID is passed straight to the search, which only hands it to IsVisited.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int dryNode_var_fID)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, dryNode_var_fID);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_dryNode.IMatch_dryNode match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites each given match in order without searching again; each match carries its own
		/// flood ID.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> matches)
		{
			foreach(Rule_dryNode.IMatch_dryNode match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Returns true when at least one room is dry, which is how isEverythingAccesible reads it.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int dryNode_var_fID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, dryNode_var_fID);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Finds up to maxMatches dry nodes first, then rewrites each one; returns false only when
		/// none was found.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int dryNode_var_fID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, dryNode_var_fID);
			if(matches.Count <= 0) return false;
			foreach(Rule_dryNode.IMatch_dryNode match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// The rewrite leaves the room dry, so with a dry room present this never ends.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int dryNode_var_fID)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, dryNode_var_fID);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Returns false when no node is dry at the start; otherwise rewrites and searches again
		/// with the same ID until a search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int dryNode_var_fID)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, dryNode_var_fID);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, dryNode_var_fID);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// With max 0 it returns true without searching, whatever min is; otherwise a failed search
		/// at step i returns i &gt;= min.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int dryNode_var_fID)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, dryNode_var_fID);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] must hold a boxed int; a missing element or another boxed type throws
			// here.
			return Match(actionEnv, maxMatches, (int)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_dryNode.IMatch_dryNode)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// The parameterless overloads have no flood ID and throw; callers must use the forms that
		/// take parameters.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Null means no dry node was found; the empty ReturnArray means one was rewritten.
			if(Apply(actionEnv, (int)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (int)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (int)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (int)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max) { throw new Exception(); }
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (int)parameters[0]);
		}
	}
}
