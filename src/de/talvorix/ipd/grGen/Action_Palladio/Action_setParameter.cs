/*
 * Walks the nodes of type id 2 and keeps each one that is not yet linked by an undirected edge to
 * a type id 3 node with the given name. Each kept node goes into the match along with the name and
 * value for the setParameter rewrite. To test that negative pattern, myMatch marks the candidate
 * with a flag bit for the current negation level, scans its incoming and outgoing edges, and then
 * restores the bit. The value takes no part in matching; it is only copied into each match for
 * Modify. The Apply variants repeat search and rewrite as the other actions do, passing the same
 * name and value to every search, and their parameterless IAction forms throw.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Matcher for setParameter: a parameter root that has no parameter node of the given name yet.
	/// The name and the value are passed through to the match for the rewrite, which creates the
	/// parameter.
	/// </summary>
	public class Action_setParameter : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_setParameter
	{
		public Rule_setParameter _rulePattern;
		private GRGEN_LGSP.LGSPMatchesList<Rule_setParameter.Match_setParameter, Rule_setParameter.IMatch_setParameter> matches;

		public Action_setParameter()
		{
			_rulePattern = Rule_setParameter.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_setParameter.Match_setParameter, Rule_setParameter.IMatch_setParameter>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "setParameter"; } }
		private static Action_setParameter instance = new Action_setParameter();
		public static Action_setParameter Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, string setParameter_var_name, double setParameter_var_value);
		public MatchInvoker DynamicMatch;
		/// <summary>
		/// Flag bit that marks an element as bound during a search. Shifting it left by the
		/// negation level gives each nested level its own bit.
		/// </summary>
		private const uint IS_MATCHED = (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED;

		/// <summary>
		/// Example: nodes A and B, where A is joined by an undirected edge to a type id 3 node
		/// whose Name is x. Searching with name x yields only B; searching with name y yields both
		/// A and B.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, string setParameter_var_name, double setParameter_var_value)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Depth of negative patterns: raised to 1 while the one negation here is checked, and
			// back to 0 before the match is recorded.
			int negLevel = 0;
			string var_name = (string)setParameter_var_name;
			double var_value = (double)setParameter_var_value;
			// Lookup ro
			int type_id_candidate_ro = 2;
			GRGEN_LGSP.LGSPNode head_candidate_ro = graph.nodesByTypeHeads[type_id_candidate_ro];
			for(GRGEN_LGSP.LGSPNode candidate_ro = head_candidate_ro.lgspTypeNext; candidate_ro != head_candidate_ro; candidate_ro = candidate_ro.lgspTypeNext)
			{
				// NegativePattern neg_0: ro already holds a parameter node with this name
				bool negativeMatched = false;
				++negLevel;
				// Saves the root's existing bit at this level so the restore below puts back
				// exactly what was there.
				uint prev_neg_0__candidate_ro = candidate_ro.lgspFlags & (IS_MATCHED << negLevel);
				// Marking the root makes the flag test reject a neighbour equal to it. For an edge
				// whose two ends are both the root, the other end works out to the root, so that
				// edge is skipped.
				candidate_ro.lgspFlags |= IS_MATCHED << negLevel;
				// Direction 0 walks the incoming edge list and direction 1 the outgoing one. Both
				// loops stop once a neighbour with the name is found.
				for(int direction_neg_0__edge0 = 0; direction_neg_0__edge0 < 2 && !negativeMatched; ++direction_neg_0__edge0)
				{
					GRGEN_LGSP.LGSPEdge head_candidate_neg_0__edge0 = direction_neg_0__edge0 == 0 ? candidate_ro.lgspInhead : candidate_ro.lgspOuthead;
					// A null head means the root has no edges in this direction.
					if(head_candidate_neg_0__edge0 == null) {
						continue;
					}
					GRGEN_LGSP.LGSPEdge candidate_neg_0__edge0 = head_candidate_neg_0__edge0;
					do
					{
						// _edge0 is an undirected UEdge, so every subtype of UEdge qualifies.
						if(!GRGEN_MODEL.EdgeType_UEdge.isMyType[candidate_neg_0__edge0.lgspType.TypeID]) {
							continue;
						}
						// The far end of the edge: its target when the root is the source,
						// otherwise its source.
						GRGEN_LGSP.LGSPNode candidate_neg_0_p = candidate_ro == candidate_neg_0__edge0.lgspSource ? candidate_neg_0__edge0.lgspTarget : candidate_neg_0__edge0.lgspSource;
						// The neighbour needs type id 3 exactly, so subtypes are rejected, unlike
						// the edge test above. It also must not carry this level's flag.
						if(candidate_neg_0_p.lgspType.TypeID != 3 || (candidate_neg_0_p.lgspFlags & (IS_MATCHED << negLevel)) != 0) {
							continue;
						}
						// Condition p.Name == name
						if(((GRGEN_MODEL.IParameterNode)candidate_neg_0_p).@Name != var_name) {
							continue;
						}
						// A single neighbour with the name rules out the root and also ends both
						// edge loops.
						negativeMatched = true;
					}
					while(!negativeMatched && (candidate_neg_0__edge0 = direction_neg_0__edge0 == 0 ? candidate_neg_0__edge0.lgspInNext : candidate_neg_0__edge0.lgspOutNext) != head_candidate_neg_0__edge0);
				}
				// Clears this level's bit and ORs the saved one back, whether or not a neighbour
				// was found, so the node's flags leave the search as they came in.
				candidate_ro.lgspFlags = candidate_ro.lgspFlags & ~(IS_MATCHED << negLevel) | prev_neg_0__candidate_ro;
				--negLevel;
				if(negativeMatched) {
					continue;
				}
				// The same name and value pair is stored in every match of one search, next to its
				// root, for Modify to use.
				Rule_setParameter.Match_setParameter match = matches.GetNextUnfilledPosition();
				match._node_ro = candidate_ro;
				match._var_name = var_name;
				match._var_value = var_value;
				matches.PositionWasFilledFixIt();
				// if enough matches were found, we leave
				if(maxMatches > 0 && matches.Count >= maxMatches)
				{
					// Before an early return, the graph moves its type list head after the matched
					// root; this changes where later searches begin, not the list returned here.
					graph.MoveHeadAfter(candidate_ro);
					return matches;
				}
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, string setParameter_var_name, double setParameter_var_value)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, setParameter_var_name, setParameter_var_value);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_setParameter.IMatch_setParameter match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter> matches)
		{
			foreach(Rule_setParameter.IMatch_setParameter match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Returns false when every root already has a parameter node with this name.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string setParameter_var_name, double setParameter_var_value)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setParameter_var_name, setParameter_var_value);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// Applies every match of one search, up to maxMatches (no limit when zero or less). All
		/// matches carry the same name and value.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string setParameter_var_name, double setParameter_var_value)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, setParameter_var_name, setParameter_var_value);
			if(matches.Count <= 0) return false;
			foreach(Rule_setParameter.IMatch_setParameter match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Ends only when a search finds no root lacking the name, and returns true even if none
		/// did at the start.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string setParameter_var_name, double setParameter_var_value)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setParameter_var_name, setParameter_var_value);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Returns false when the first search finds nothing; otherwise it rewrites until a search
		/// comes back empty.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string setParameter_var_name, double setParameter_var_value)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setParameter_var_name, setParameter_var_value);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setParameter_var_name, setParameter_var_value);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Example: with min 1, max 3 and no qualifying root, it returns 0 &gt;= 1, which is false.
		/// With max 0 or less it returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, string setParameter_var_name, double setParameter_var_value)
		{
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setParameter_var_name, setParameter_var_value);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// parameters[0] is cast to string and parameters[1] unboxed as double. A boxed int in
			// the second slot throws InvalidCastException, and fewer than two entries throws
			// IndexOutOfRangeException.
			return Match(actionEnv, maxMatches, (string)parameters[0], (double)parameters[1]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_setParameter.IMatch_setParameter)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_setParameter.IMatch_setParameter>)matches);
			return ReturnArray;
		}
		/// <summary>
		/// There is no name or value to search with here, so every parameterless IAction overload
		/// in this class throws.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		/// <summary>
		/// Returns the empty ReturnArray on success and null when no root qualifies.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (string)parameters[0], (double)parameters[1])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (string)parameters[0], (double)parameters[1])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (string)parameters[0], (double)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (string)parameters[0], (double)parameters[1]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new System.Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (string)parameters[0], (double)parameters[1]);
		}
	}
}
