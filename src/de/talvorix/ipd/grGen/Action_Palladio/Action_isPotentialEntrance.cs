/*
 * Finds each pairing of a type 5 edge that joins a type 9 node to a type 6 orientation node, whose
 * Direction fits the north flag, with a status node in state EXTENSIONS. myMatch does the search
 * and fills a single reused matches list. Match and the Apply variants reach it through
 * DynamicMatch and pass the matches to Rule_isPotentialEntrance.Modify. The object[] overloads
 * unpack the one bool parameter for IAction callers, and the overloads without parameters throw.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_isPotentialEntrance : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_isPotentialEntrance
	{
		public Action_isPotentialEntrance() {
			_rulePattern = Rule_isPotentialEntrance.Instance;
			patternGraph = _rulePattern.patternGraph;
			// All Match and Apply methods call through this delegate, so replacing it changes the
			// search used by each of them.
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			// The list is reused and cleared by every search, so results from an earlier call do
			// not survive the next one.
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_isPotentialEntrance.Match_isPotentialEntrance, Rule_isPotentialEntrance.IMatch_isPotentialEntrance>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "isPotentialEntrance"; } }
		public Rule_isPotentialEntrance _rulePattern;
		private GRGEN_LGSP.LGSPMatchesList<Rule_isPotentialEntrance.Match_isPotentialEntrance, Rule_isPotentialEntrance.IMatch_isPotentialEntrance> matches;
		public static Action_isPotentialEntrance Instance { get { return instance; } }
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialEntrance_var_north);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Returns one match per pair of a qualifying edge and an EXTENSIONS status node. A
		/// maxMatches of zero or less means no limit. Example: two qualifying edges and three such
		/// status nodes give 6 matches.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialEntrance_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			bool var_north = isPotentialEntrance_var_north;
			// The type 5 edges form a ring headed by a sentinel. An empty ring has the head as its
			// own successor, and the loop ends when the scan comes back to the head.
			GRGEN_LGSP.LGSPEdge head_edge__edge0 = graph.edgesByTypeHeads[5];
			GRGEN_LGSP.LGSPEdge cur_edge__edge0 = head_edge__edge0.lgspTypeNext;
			if(cur_edge__edge0 != head_edge__edge0)
			{
				do
				{
					// At most one value of i can succeed per edge. If the source is type 9 for i =
					// 0, then for i = 1 that same source would have to be type 6, which cannot
					// happen. No matched flags are needed, since the two nodes can never coincide.
					for(int i = 0; i < 2; ++i)
					{
						GRGEN_LGSP.LGSPNode node__node0 = (i == 0) ? cur_edge__edge0.lgspSource : cur_edge__edge0.lgspTarget;
						if(node__node0.lgspType.TypeID != 9) {
							continue;
						}
						GRGEN_LGSP.LGSPNode node_o = (node__node0==cur_edge__edge0.lgspSource) ? cur_edge__edge0.lgspTarget : cur_edge__edge0.lgspSource;
						if(node_o.lgspType.TypeID != 6) {
							continue;
						}
						// True for NORTH when var_north is true, or for SOUTH when it is false.
						// Example: var_north true and Direction SOUTH fails, so this edge adds
						// nothing.
						if((((GRGEN_MODEL.IOrientationNode)node_o).Direction == GRGEN_MODEL.ENUM_Directions.NORTH) && (var_north)
							|| (((GRGEN_MODEL.IOrientationNode)node_o).Direction == GRGEN_MODEL.ENUM_Directions.SOUTH) && !(var_north))
						{
							GRGEN_LGSP.LGSPNode head_node_s = graph.nodesByTypeHeads[1];
							for(GRGEN_LGSP.LGSPNode cur_node_s = head_node_s.lgspTypeNext; cur_node_s != head_node_s; cur_node_s = cur_node_s.lgspTypeNext)
							{
								// Status nodes in any other state are skipped, so if no node is in
								// EXTENSIONS, the search returns an empty list.
								if(((GRGEN_MODEL.IStatusNode)cur_node_s).State != GRGEN_MODEL.ENUM_States.EXTENSIONS) {
									continue;
								}

								Rule_isPotentialEntrance.Match_isPotentialEntrance match = matches.GetNextUnfilledPosition();
								match._node_o = node_o;
								match._node__node0 = node__node0;
								match._node_s = cur_node_s;
								match._edge__edge0 = cur_edge__edge0;
								match._var_north = var_north;
								matches.PositionWasFilledFixIt();
								// Once the limit is reached, the node and edge ring heads move
								// after the matched elements, so that the next search begins its
								// scan there.
								if(maxMatches > 0 && matches.Count >= maxMatches)
								{
									graph.MoveHeadAfter(cur_node_s);
									graph.MoveHeadAfter(cur_edge__edge0);
									return matches;
								}
							}
						}

					}
					cur_edge__edge0 = cur_edge__edge0.lgspTypeNext;
				} while(cur_edge__edge0 != head_edge__edge0);
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		public GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialEntrance_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isPotentialEntrance_var_north);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isPotentialEntrance.IMatch_isPotentialEntrance match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> matches)
		{
			foreach(Rule_isPotentialEntrance.IMatch_isPotentialEntrance match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Finds at most one match and rewrites it. Returns false without changing anything when
		/// nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialEntrance_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialEntrance_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are found before any rewrite, so changes made by Modify cannot add matches
		/// to this round.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialEntrance_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isPotentialEntrance_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_isPotentialEntrance.IMatch_isPotentialEntrance match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Keeps rewriting the first match of a fresh search. It returns true only once a search
		/// comes back empty.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialEntrance_var_north)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialEntrance_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but it reports false when even the first search fails.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialEntrance_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialEntrance_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialEntrance_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Example: with min 1 and max 3, if the first search (i = 0) is empty, the result is 0
		/// &gt;= 1, which is false. Using all three rounds returns true.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isPotentialEntrance_var_north)
		{
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPotentialEntrance_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] has to be a bool, or the cast throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_isPotentialEntrance.IMatch_isPotentialEntrance)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance>)matches);
			return ReturnArray;
		}


		/// <summary>
		/// Without the bool argument the action cannot run, so these overloads throw, and callers
		/// need the params forms.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0])) return ReturnArray;
			else return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0])) return ReturnArray;
			else return null;
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (bool)parameters[0]);
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (bool)parameters[0]);
		}

		/// <summary>
		/// Created once with the type. Instance hands out this same object.
		/// </summary>
		private static Action_isPotentialEntrance instance = new Action_isPotentialEntrance();
	}
}
