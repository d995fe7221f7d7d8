/*
 * Runs the deleteNode rule on one caller-given node. No search takes place: myMatch builds a
 * single match from that node alone. What happens to the node is decided by
 * Rule_deleteNode.Modify, and every rewrite is routed there. The Match and Apply variants all go
 * through the DynamicMatch delegate, which the constructor points at myMatch. As a result, each of
 * them clears and refills the one matches list this action owns. The object[] forms read the node
 * from slot 0.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// A single shared instance is built by the static field below. The parameterless IAction forms
	/// throw, so callers must use the overloads that take the node.
	/// </summary>
	public class Action_deleteNode : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_deleteNode
	{
		public Action_deleteNode() {
			// The rule comes first: patternGraph and the matches list are derived from it.
			_rulePattern = Rule_deleteNode.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Routing every Match and Apply through this delegate lets one assignment change how
			// all of them match.
			DynamicMatch = myMatch;
			// An empty array returned by each successful Modify and Apply. The interface Apply
			// forms return null on no match, so callers can tell the two outcomes apart.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_deleteNode.Match_deleteNode, Rule_deleteNode.IMatch_deleteNode>(this);
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "deleteNode"; } }
		public static Action_deleteNode Instance { get { return instance; } }

		/// <summary>
		/// Yields one match holding the given node while it is in the graph, with no type or null
		/// check. Whether it may be deleted is left to Modify.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode deleteNode_node_n)
		{
			GRGEN_LIBGR.IGraph graph = actionEnv.graph;
			// The previous result is discarded here, so a list returned earlier is overwritten.
			matches.Clear();
			GRGEN_LGSP.LGSPNode Node_n = (GRGEN_LGSP.LGSPNode) deleteNode_node_n;
			// A node that is no longer valid leaves the list empty, and each Apply form then
			// returns false or stops looping.
			if(!Node_n.Valid)
				return matches;
			Rule_deleteNode.Match_deleteNode match = matches.GetNextUnfilledPosition();
			match._node_n = Node_n;
			matches.PositionWasFilledFixIt();

			// if enough matches were found, we leave
			if(maxMatches > 0 && matches.Count >= maxMatches)
			{
				return matches;
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		/// <summary>
		/// The returned list is shared and is cleared by the next match call on this action.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode deleteNode_node_n)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, deleteNode_node_n);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_deleteNode.IMatch_deleteNode match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Each match in the list is rewritten in order. A list from myMatch holds at most one.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> matches)
		{
			foreach(Rule_deleteNode.IMatch_deleteNode match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Rewrites once and returns true, or false when the node is no longer in the graph.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteNode_node_n)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteNode_node_n);
			if(matches.Count <= 0)
				return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Throws: the node parameter cannot be supplied through this form.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// The limit cannot reduce the single match, so a node still in the graph is rewritten once
		/// for any value of maxMatches.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteNode_node_n)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, deleteNode_node_n);
			if(matches.Count <= 0)
				return false;
			foreach(Rule_deleteNode.IMatch_deleteNode match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Throws for the same reason: the node parameter is missing.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		/// <summary>
		/// The deleted node no longer matches, so this loop ends after at most one rewrite.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteNode_node_n)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteNode_node_n);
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
		/// As in ApplyStar, the node is rewritten at most once; false when it was already deleted.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteNode_node_n)
		{
			// first loop is to ensure that there is at least one match,
			GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteNode_node_n);
			// An invalid node gives false here, before any rewrite takes place.
			if(matches.Count <= 0)
				return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteNode_node_n);
			}
			while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Throws: no node parameter reaches this form.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		/// <summary>
		/// The node matches only until its first rewrite deletes it; the loop stops at the first
		/// round without a match, and is false when that leaves fewer than min rewrites.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode deleteNode_node_n)
		{
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, deleteNode_node_n);
				if(matches.Count <= 0)
					return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters must hold the node at index 0; a value of another type makes the cast throw.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, (GRGEN_LIBGR.INode)parameters[0]);
		}

		/// <summary>
		/// Returns ReturnArray, since the rule yields no values.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (Rule_deleteNode.IMatch_deleteNode)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// Returns ReturnArray after a rewrite and null when the node did not match.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (GRGEN_LIBGR.INode)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		/// <summary>
		/// Returns ReturnArray when at least one rewrite ran and null otherwise, whatever
		/// maxMatches is.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_LIBGR.INode)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_LIBGR.INode)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_LIBGR.INode)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_LIBGR.INode)parameters[0]);
		}

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode deleteNode_node_n);
		/// <summary>
		/// Assigned myMatch in the constructor; left null only during field initialisation.
		/// </summary>
		public MatchInvoker DynamicMatch = null;

		private static Action_deleteNode instance = new Action_deleteNode();
		/// <summary>
		/// One list reused by each myMatch call, never allocated anew per call.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_deleteNode.Match_deleteNode, Rule_deleteNode.IMatch_deleteNode> matches;
		public Rule_deleteNode _rulePattern;
	}
}
