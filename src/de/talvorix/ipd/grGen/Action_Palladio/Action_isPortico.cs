/*
 * Finds every combination of these elements: a type 5 edge y joining a type 7 node p to a type 6
 * orientation node o whose Direction fits the north flag, a second type 5 edge from p to a type 8
 * or 9 node, a type 4 edge from p to another type 6 node, and a status node in state EXTENSIONS.
 * myMatch runs the search as nested loops and fills one reused matches list. Match and every Apply
 * variant reach it through the DynamicMatch delegate and pass the chosen matches to
 * Rule_isPortico.Modify. The object[] overloads unpack the single bool parameter for callers that
 * only see IAction.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_isPortico : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_isPortico
	{
		public Action_isPortico() {
			_rulePattern = Rule_isPortico.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every Match and Apply method calls through DynamicMatch. Assigning a different
			// delegate, here or later, changes the matching used by all of them at once.
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			// This one list is cleared and refilled by each search. A list returned earlier is
			// therefore overwritten by the next Match or Apply call on this action.
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_isPortico.Match_isPortico, Rule_isPortico.IMatch_isPortico>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "isPortico"; } }
		public Rule_isPortico _rulePattern;
		private GRGEN_LGSP.LGSPMatchesList<Rule_isPortico.Match_isPortico, Rule_isPortico.IMatch_isPortico> matches;
		public static Action_isPortico Instance { get { return instance; } }
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isPortico_var_north);
		public MatchInvoker DynamicMatch;

		/// <summary>
		/// Returns one match per distinct binding. A maxMatches of zero or less means no limit.
		/// Example: one suitable y, two qualifying second type 5 edges at p, one type 4 edge and
		/// three EXTENSIONS status nodes give 2 × 1 × 3 = 6 matches.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isPortico_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			int negLevel = 0;
			bool var_north = isPortico_var_north;
			// The per-type edge list is a ring whose head is a sentinel. It is empty when the
			// element after the head is the head itself, and the do-while stops when the scan
			// returns to the head.
			GRGEN_LGSP.LGSPEdge head_edge_y = graph.edgesByTypeHeads[5];
			GRGEN_LGSP.LGSPEdge cur_edge_y = head_edge_y.lgspTypeNext;
			if(cur_edge_y != head_edge_y)
			{
				do
				{
					// The IS_MATCHED << negLevel bit marks elements already bound in this match. It
					// keeps the second type-5 edge from reusing the first one and keeps the second
					// orientation node from reusing o. The old bit is saved here so it can be
					// restored exactly.
					uint origflags_edge_y = cur_edge_y.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
					cur_edge_y.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
					// With i = 0 the source of y is tried as p, and with i = 1 the target is
					// tried, so an undirected reading of y is covered. A loop edge fails both
					// times, because p and o would need different types.
					for(int i = 0; i < 2; ++i)
					{
						GRGEN_LGSP.LGSPNode node_p = (i == 0) ? cur_edge_y.lgspSource : cur_edge_y.lgspTarget;
						if(node_p.lgspType.TypeID != 7) {
							continue;
						}
						GRGEN_LGSP.LGSPNode node_o = (node_p==cur_edge_y.lgspSource) ? cur_edge_y.lgspTarget : cur_edge_y.lgspSource;
						if(node_o.lgspType.TypeID != 6) {
							continue;
						}
						uint _flags_node_o = node_o.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
						node_o.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel;
						// This is the negation of the wanted test, so the code goes on only for
						// NORTH with var_north true or SOUTH with var_north false. Example:
						// var_north false and Direction SOUTH passes. o's flag is restored before
						// the continue so that a rejected o stays unmarked.
						if((((GRGEN_MODEL.IOrientationNode)node_o).Direction != GRGEN_MODEL.ENUM_Directions.NORTH || !var_north)
							&& (((GRGEN_MODEL.IOrientationNode)node_o).Direction != GRGEN_MODEL.ENUM_Directions.SOUTH || var_north))
						{
							node_o.lgspFlags = node_o.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | _flags_node_o;
							continue;
						}
						// j = 0 walks p's incoming ring and j = 1 its outgoing ring. A null head
						// means p has no edges in that direction.
						for(int j = 0; j < 2; ++j)
						{
							GRGEN_LGSP.LGSPEdge head_edge__edge1 = (j == 0) ? node_p.lgspInhead : node_p.lgspOuthead;
							if(head_edge__edge1 != null)
							{
								GRGEN_LGSP.LGSPEdge cur_edge__edge1 = head_edge__edge1;
								do
								{
									if(cur_edge__edge1.lgspType.TypeID != 5) {
										continue;
									}
									// y is marked as matched, so this check stops the second type
									// 5 edge from binding y again.
									if((cur_edge__edge1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
										continue;
									}
									GRGEN_LGSP.LGSPNode node__node1 = (node_p==cur_edge__edge1.lgspSource) ? cur_edge__edge1.lgspTarget : cur_edge__edge1.lgspSource;
									if(node__node1.lgspType.TypeID != 8 && node__node1.lgspType.TypeID != 9) {
										continue;
									}

									for(int k = 0; k < 2; ++k)
									{
										// k selects incoming or outgoing edges of p, in the same
										// way as j. The type 4 edge needs no matched check because
										// it cannot share a type with the two type 5 edges.
										GRGEN_LGSP.LGSPEdge head_edge__edge0 = (k == 0) ? node_p.lgspInhead : node_p.lgspOuthead;
										if(head_edge__edge0 != null)
										{
											GRGEN_LGSP.LGSPEdge cur_edge__edge0 = head_edge__edge0;
											do
											{
												if(cur_edge__edge0.lgspType.TypeID != 4) {
													continue;
												}
												GRGEN_LGSP.LGSPNode node__node0 = (node_p==cur_edge__edge0.lgspSource) ? cur_edge__edge0.lgspTarget : cur_edge__edge0.lgspSource;
												if(node__node0.lgspType.TypeID != 6) {
													continue;
												}
												// o is marked, so this keeps the second orientation
												// node distinct from o.
												if((node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) != 0) {
													continue;
												}

												// Each status node whose State is EXTENSIONS adds
												// its own match. If there are none, this binding
												// yields nothing.
												GRGEN_LGSP.LGSPNode head_node_s = graph.nodesByTypeHeads[1];
												for(GRGEN_LGSP.LGSPNode cur_node_s = head_node_s.lgspTypeNext; cur_node_s != head_node_s; cur_node_s = cur_node_s.lgspTypeNext)
												{
													if(((GRGEN_MODEL.IStatusNode)cur_node_s).State != GRGEN_MODEL.ENUM_States.EXTENSIONS) {
														continue;
													}

													Rule_isPortico.Match_isPortico match = matches.GetNextUnfilledPosition();
													match._node_o = node_o;
													match._node_p = node_p;
													match._node__node0 = node__node0;
													match._node__node1 = node__node1;
													match._node_s = cur_node_s;
													match._edge_y = cur_edge_y;
													match._edge__edge0 = cur_edge__edge0;
													match._edge__edge1 = cur_edge__edge1;
													match._var_north = var_north;
													matches.PositionWasFilledFixIt();
													// Once the limit is reached, the heads of the
													// scanned rings move after the matched elements, so
													// that a later search begins there. Both matched
													// bits must be restored before returning, or later
													// searches would wrongly skip o and y.
													if(maxMatches > 0 && matches.Count >= maxMatches)
													{
														graph.MoveHeadAfter(cur_node_s);
														if(k == 0)
															node_p.MoveInHeadAfter(cur_edge__edge0);
														else
															node_p.MoveOutHeadAfter(cur_edge__edge0);
														if(j == 0)
															node_p.MoveInHeadAfter(cur_edge__edge1);
														else
															node_p.MoveOutHeadAfter(cur_edge__edge1);
														graph.MoveHeadAfter(cur_edge_y);
														node_o.lgspFlags = node_o.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | _flags_node_o;
														cur_edge_y.lgspFlags = cur_edge_y.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | origflags_edge_y;
														return matches;
													}
												}
											}while((k==0) ? (cur_edge__edge0 = cur_edge__edge0.lgspInNext) != head_edge__edge0 : (cur_edge__edge0 = cur_edge__edge0.lgspOutNext) != head_edge__edge0 );
										}
									}
								} while((j==0) ? (cur_edge__edge1 = cur_edge__edge1.lgspInNext) != head_edge__edge1 : (cur_edge__edge1 = cur_edge__edge1.lgspOutNext) != head_edge__edge1 );
							}
						}
						// Clearing the bit and OR-ing back the saved value leaves o's flag exactly
						// as it was before this iteration.
						node_o.lgspFlags = node_o.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | _flags_node_o;
					}
					cur_edge_y.lgspFlags = cur_edge_y.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel) | origflags_edge_y;
				} while((cur_edge_y = cur_edge_y.lgspTypeNext) != head_edge_y);
			}
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		public GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isPortico_var_north)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isPortico_var_north);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isPortico.IMatch_isPortico match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> matches)
		{
			foreach(Rule_isPortico.IMatch_isPortico match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for a single match and rewrites it. Returns false, with the graph untouched,
		/// when none is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPortico_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPortico_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPortico_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isPortico_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_isPortico.IMatch_isPortico match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			return true;
		}
		/// <summary>
		/// Rewrites one match at a time until a search finds none. It returns only at that point,
		/// so its result is always true.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPortico_var_north)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPortico_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPortico_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPortico_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPortico_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Example: with min 2 and max 5, if the third search (i = 2) finds nothing, the result is
		/// 2 &gt;= 2, which is true. A max of zero or less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isPortico_var_north)
		{
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isPortico_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] must hold a bool. Any other value makes the cast throw.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_isPortico.IMatch_isPortico)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico>)matches);
			return ReturnArray;
		}


		/// <summary>
		/// The overloads without parameters throw, because this action needs its bool argument.
		/// Callers must use the params overloads.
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
		/// The shared instance is created once with the type, and the Instance property returns it.
		/// </summary>
		private static Action_isPortico instance = new Action_isPortico();
	}
}
