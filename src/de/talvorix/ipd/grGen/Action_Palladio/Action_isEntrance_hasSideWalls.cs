/*
 * Searches the graph for two fixed patterns, isEntrance and hasSideWalls, and hands each match to
 * the rule's Modify. Both start at a type-5 edge y whose type-7 end p reaches a type-6 orientation
 * node o, where o's Direction must agree with a bool parameter. Each action is a singleton. Every
 * Match and Apply method goes through its DynamicMatch delegate to myMatch, which refills one
 * matches list that the action keeps and reuses. isEntrance marks chosen elements with isomorphy
 * bits in lgspFlags and clears them before it leaves; hasSideWalls marks nothing. The object[]
 * overloads unbox parameters[0] as that bool, and the overloads without parameters throw.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Singleton action for the isEntrance rule. myMatch finds matches, and the Apply methods pass
	/// them to Rule_isEntrance.Modify.
	/// </summary>
	public class Action_isEntrance : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_isEntrance
    {
		/// <summary>
		/// `new` hides the Instance member inherited from LGSPAction; the single object is created
		/// when the type is first initialized.
		/// </summary>
		public new static Action_isEntrance Instance { get { return instance; } }
		private static Action_isEntrance instance = new Action_isEntrance();
		/// <summary>
		/// maxMatches caps how many matches are collected, and a value of zero or less means no
		/// cap, per the test in myMatch. The bool decides which Direction the orientation node must
		/// have.
		/// </summary>
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isEntrance_var_north);

		/// <summary>
		/// Rule whose pattern graph this action searches for and whose Modify rewrites each match.
		/// </summary>
		public Rule_isEntrance _rulePattern;
        
		/// <summary>
		/// Each call of myMatch clears and refills this one list, so a returned match set is only
		/// valid until the next match call on this action.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_isEntrance.Match_isEntrance, Rule_isEntrance.IMatch_isEntrance> matches;
        
		/// <summary>
		/// All Match and Apply methods call through this delegate, not myMatch directly, so
		/// assigning another matcher here changes every one of them.
		/// </summary>
		public MatchInvoker DynamicMatch;
        
		/// <summary>
		/// Binds the action to the rule's pattern graph. ReturnArray stays empty because this rule
		/// yields no output values, and every successful Modify or Apply returns that same array.
		/// </summary>
		public Action_isEntrance()
		{
			_rulePattern = Rule_isEntrance.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_isEntrance.Match_isEntrance, Rule_isEntrance.IMatch_isEntrance>(this);
		}
		
        public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

        public override string Name { get { return "isEntrance"; } }

		/// <summary>
		/// Searches outermost first. It takes a type-5 edge y anywhere in the graph, then a type-7
		/// node p at either end and a type-6 node o at the other with the wanted Direction. Next
		/// come a second type-5 edge y1 at p leading to type 8 or 9, and a type-4 edge at p to a
		/// type-6 node other than o. Last is any type-1 node whose State is EXTENSIONS. Each full
		/// combination becomes one match.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool isEntrance_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// Drops the matches of the previous call, since the list is kept across calls.
			matches.Clear();

			// This is the current isomorphy level. An element counts as taken at level n when bit
			// 11+n of its lgspFlags is set. At level 0 that is bit 11, value IS_MATCHED. At level 1 it
			// is bit 12, value 4096.
			int patternGraph_isomorphy = 0;
			
			bool f_direction_down = (bool) (isEntrance_var_north);
            
			// Lookup y
			int type_id_candidate_edge_y = 5;
			// Walks the ring of type-5 edges from the entry after the head until it returns to the
			// head, so the head is never a candidate and an empty ring gives no iterations.
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge_y = graph.edgesByTypeHeads[type_id_candidate_edge_y], candidate_edge_y = head_candidate_edge_y.lgspTypeNext; candidate_edge_y != head_candidate_edge_y; candidate_edge_y = candidate_edge_y.lgspTypeNext)
			{
				uint prev__candidate_edge_y;
				// Saves only this level's bit so it can be put back exactly. For example, flags 0
				// become 2048 and are later restored to (2048 & ~2048) | 0 = 0, while a bit that
				// was already set before stays set.
				prev__candidate_edge_y = candidate_edge_y.lgspFlags & ((uint) 1 << (patternGraph_isomorphy + 11));
				// Marking y here makes the taken-test on y1 skip it, so y1 can never be the same
				// edge as y.
				candidate_edge_y.lgspFlags |= (uint) 1 << (patternGraph_isomorphy + 11);
				// both directions of y
				for(int search_operation = 0; search_operation < 2; ++search_operation)
				{
					// Pass 0 takes p as the source of y and pass 1 as its target, so both
					// orientations of y are tried.
					GRGEN_LGSP.LGSPNode candidate_node_p = (search_operation == 0) ? candidate_edge_y.lgspSource : candidate_edge_y.lgspTarget;
					if(candidate_node_p.lgspType.TypeID!=7) { // Check static type
						continue;
					}
					
					GRGEN_LGSP.LGSPNode candidate_node_o = (candidate_node_p==candidate_edge_y.lgspSource) ? candidate_edge_y.lgspTarget : candidate_edge_y.lgspSource;
					if(candidate_node_o.lgspType.TypeID!=6) { // Check static type
						continue;
					}
					uint prev__candidate_node_o;
					// o is marked at level 0 so that node0, which must have this bit clear, can
					// never be o.
					prev__candidate_node_o = candidate_node_o.lgspFlags & ((uint) 1 << (patternGraph_isomorphy + 11));
					candidate_node_o.lgspFlags |= (uint) 1 << (patternGraph_isomorphy + 11);
					
					// With north true only Direction NORTH passes, and with false only SOUTH; any
					// other Direction fails in both cases.
					if(!((((GRGEN_MODEL.IOrientationNode)candidate_node_o).Direction == GRGEN_MODEL.ENUM_Directions.NORTH && f_direction_down)
						|| (((GRGEN_MODEL.IOrientationNode)candidate_node_o).Direction == GRGEN_MODEL.ENUM_Directions.SOUTH && !f_direction_down)))
					{
						// o's mark is undone here because continue skips the restore at the end of
						// this pass.
						candidate_node_o.lgspFlags = candidate_node_o.lgspFlags & ~((uint) 1 << (patternGraph_isomorphy + 11)) | prev__candidate_node_o;
						continue;
					}
					
					// Both directions of y1
					for(int search_operation_1 = 0; search_operation_1 < 2; ++search_operation_1)
					{
						// Pass 0 walks p's incoming edges and pass 1 its outgoing ones; a null
						// head means p has no edges on that side.
						GRGEN_LGSP.LGSPEdge head_candidate_edge_y1 = (search_operation_1 == 0) ? candidate_node_p.lgspInhead : candidate_node_p.lgspOuthead;
						if(head_candidate_edge_y1 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_edge_y1 = head_candidate_edge_y1;
							// The do-while follows the circular list until it is back at the head.
							// A continue inside jumps to the while condition, so it still advances
							// to the next edge.
							do
							{
								if(candidate_edge_y1.lgspType.TypeID != 5)
								{
									continue;
                                }
								// Skips edges already taken at level 0, which excludes y.
								if((candidate_edge_y1.lgspFlags & ((uint) 1 << (patternGraph_isomorphy + 11))) != 0)
								{
									continue;
                                }
								// Level 1 gives y1 its own bit for the negative search, leaving
								// the level-0 marks of y and o unchanged.
								patternGraph_isomorphy += 1;
								uint prev__candidate_edge_y1;
								prev__candidate_edge_y1 = candidate_edge_y1.lgspFlags & ((uint) 1 << (patternGraph_isomorphy + 11));
								candidate_edge_y1.lgspFlags |= (uint) 1 << (patternGraph_isomorphy + 11);
								
								// negative: no further edge of this type to an entity container
								bool negative_found = false;
								// The condition ends the search as soon as one offending edge has
								// been found.
								for(int search_operation_1_3 = 0; search_operation_1_3 < 2 && !negative_found; ++search_operation_1_3)
								{
									GRGEN_LGSP.LGSPEdge head_candidate_neg_0_edge__edge1 = (search_operation_1_3 == 0) ? candidate_node_p.lgspInhead : candidate_node_p.lgspOuthead;
									if(head_candidate_neg_0_edge__edge1 != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_neg_0_edge__edge1 = head_candidate_neg_0_edge__edge1;
										do
										{
											if(candidate_neg_0_edge__edge1.lgspType.TypeID != 5)
											{
												continue;
	                                        }
											// At level 1 only y1 carries the bit, so y1 itself is
											// passed over. y is not marked at this level, but its
											// far end o has type 6 and cannot trigger the test.
											if((candidate_neg_0_edge__edge1.lgspFlags & ((uint) 1 << (patternGraph_isomorphy + 11))) != 0)
											{
												continue;
	                                        }
											GRGEN_LGSP.LGSPNode candidate_neg_0_node__node2 = (candidate_node_p == candidate_neg_0_edge__edge1.lgspSource) ? candidate_neg_0_edge__edge1.lgspTarget : candidate_neg_0_edge__edge1.lgspSource;
											// Break leaves only the do-while; the for condition
											// then stops the pass over the other direction.
											if(candidate_neg_0_node__node2.lgspType.TypeID==8 || candidate_neg_0_node__node2.lgspType.TypeID==9) {
												negative_found = true;
												break;
											}
										}
										while( (candidate_neg_0_edge__edge1 = (search_operation_1_3 == 0 ? candidate_neg_0_edge__edge1.lgspInNext : candidate_neg_0_edge__edge1.lgspOutNext)) != head_candidate_neg_0_edge__edge1 );
									}
								}
								
								// Restores y1's level-1 bit and returns to level 0 before the
								// decision, so both the skip path and the match path continue with
								// the same flags.
								candidate_edge_y1.lgspFlags = candidate_edge_y1.lgspFlags & ~((uint) 1 << (patternGraph_isomorphy + 11)) | prev__candidate_edge_y1;
								patternGraph_isomorphy -= 1;
								// A y1 survives only when no other type-5 edge of p leads to a
								// node of type 8 or 9.
								if(negative_found)
								{
									continue;
								}
								
								GRGEN_LGSP.LGSPNode candidate_node__node1 = (candidate_node_p == candidate_edge_y1.lgspSource) ? candidate_edge_y1.lgspTarget : candidate_edge_y1.lgspSource;
								// The far end of y1 must itself have type 8 or 9.
								if(candidate_node__node1.lgspType.TypeID!=8 && candidate_node__node1.lgspType.TypeID!=9) { // Check static type
									continue;
								}
								
								// both directions of _edge0
								for(int search_operation_1_1 = 0; search_operation_1_1 < 2; ++search_operation_1_1)
								{
									// Uses the same in/out passes as for y1. _edge0 must have type
									// 4, so it can never be y or y1, and it is not marked.
									GRGEN_LGSP.LGSPEdge head_candidate_edge__edge0 = (search_operation_1_1 == 0) ? candidate_node_p.lgspInhead : candidate_node_p.lgspOuthead;
									if(head_candidate_edge__edge0 != null)
									{
										GRGEN_LGSP.LGSPEdge candidate_edge__edge0 = head_candidate_edge__edge0;
										do
										{
											if(candidate_edge__edge0.lgspType.TypeID != 4)
											{
												continue;
											}
											GRGEN_LGSP.LGSPNode candidate_node__node0 = (candidate_node_p == candidate_edge__edge0.lgspSource) ? candidate_edge__edge0.lgspTarget : candidate_edge__edge0.lgspSource;
											if(candidate_node__node0.lgspType.TypeID!=6) { // Check static type
												continue;
											}
											// Rejects node0 when it is o, the only type-6 node
											// carrying a level-0 mark.
											if((candidate_node__node0.lgspFlags & ((uint) 1 << (patternGraph_isomorphy + 11))) != 0)
											{
												continue;
                                            }
											int type_id_candidate_node_s = 1;
											// s is not connected to the other elements. Every
											// type-1 node in State EXTENSIONS combines with each
											// partial match, so three such nodes give three
											// matches per combination of the rest.
											for(GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s], candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s != head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
											{
												if(((GRGEN_MODEL.@IStatusNode)candidate_node_s).@State != GRGEN_MODEL.@ENUM_States.EXTENSIONS)
												{
													continue;
												}
												// Match slots come from the reused list and are
												// filled in place; the Count test below runs only
												// after PositionWasFilledFixIt.
												Rule_isEntrance.Match_isEntrance match_Rule_isEntrance = matches.GetNextUnfilledPosition();
												match_Rule_isEntrance._node_o = candidate_node_o;
												match_Rule_isEntrance._node_p = candidate_node_p;
												match_Rule_isEntrance._node__node0 = candidate_node__node0;
												match_Rule_isEntrance._node__node1 = candidate_node__node1;
												match_Rule_isEntrance._node_s = candidate_node_s;
												match_Rule_isEntrance._edge_y = candidate_edge_y;
												match_Rule_isEntrance._edge__edge0 = candidate_edge__edge0;
												match_Rule_isEntrance._edge_y1 = candidate_edge_y1;
												// Stores the bool used for the search, so Modify can
												// read which Direction was requested.
												match_Rule_isEntrance._var_north = f_direction_down;
												matches.PositionWasFilledFixIt();
	                                            // A maxMatches of zero or less never triggers this
	                                            // branch, so the search runs to the end; callers
	                                            // passing 1 stop at the first match.
	                                            if(maxMatches > 0 && matches.Count >= maxMatches)
												{
													// Before the early return, the heads of the lists
													// holding s, _edge0, y1 and y are moved after the
													// current elements. The direction counters pick the
													// incoming or outgoing list in which each edge was
													// found.
													graph.MoveHeadAfter(candidate_node_s);
													if(search_operation_1_1 == 0)
														candidate_node_p.MoveInHeadAfter(candidate_edge__edge0);
													else
														candidate_node_p.MoveOutHeadAfter(candidate_edge__edge0);
													if(search_operation_1 == 0)
														candidate_node_p.MoveInHeadAfter(candidate_edge_y1);
													else
														candidate_node_p.MoveOutHeadAfter(candidate_edge_y1);
													graph.MoveHeadAfter(candidate_edge_y);
													// The return skips the restores at the ends of the
													// loops, so o and y are unmarked here. y1's mark was
													// already undone and node0 was never marked.
													// Otherwise their bit would stay set, and later
													// searches would treat them as taken.
													candidate_node_o.lgspFlags = candidate_node_o.lgspFlags & ~((uint) 1 << (patternGraph_isomorphy + 11)) | prev__candidate_node_o;
													candidate_edge_y.lgspFlags = candidate_edge_y.lgspFlags & ~((uint) 1 << (patternGraph_isomorphy + 11)) | prev__candidate_edge_y;
													return matches;
												}
											}
										}
										while( (candidate_edge__edge0 = (search_operation_1_1 == 0 ? candidate_edge__edge0.lgspInNext : candidate_edge__edge0.lgspOutNext)) != head_candidate_edge__edge0 );
									}
								}
							}
							while( (candidate_edge_y1 = (search_operation_1 == 0 ? candidate_edge_y1.lgspInNext : candidate_edge_y1.lgspOutNext)) != head_candidate_edge_y1 );
						}
					}
					candidate_node_o.lgspFlags = candidate_node_o.lgspFlags & ~((uint) 1 << (patternGraph_isomorphy + 11)) | prev__candidate_node_o;
				}
				candidate_edge_y.lgspFlags = candidate_edge_y.lgspFlags & ~((uint) 1 << (patternGraph_isomorphy + 11)) | prev__candidate_edge_y;
			}
			// Reached after the whole graph was searched; the list may be empty.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// The cast means an IActionExecutionEnvironment that is not an
		/// LGSPActionExecutionEnvironment fails with InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isEntrance_var_north) { return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isEntrance_var_north); }
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isEntrance.IMatch_isEntrance match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Rewrites the matches one by one in list order.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance> matches)
		{
			foreach(Rule_isEntrance.IMatch_isEntrance match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}
		/// <summary>
		/// Searches for at most one match and rewrites it; returns false when there is none.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isEntrance_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isEntrance_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// maxMatches goes to myMatch unchanged, so zero or less collects every match before any
		/// rewrite starts.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isEntrance_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, isEntrance_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_isEntrance.IMatch_isEntrance match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		/// <summary>
		/// Searches again after each rewrite and stops at the first search without a match. It
		/// returns true even when nothing matched, and it ends only once the rewrites leave no
		/// match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isEntrance_var_north)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isEntrance_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but returns false when the very first search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isEntrance_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isEntrance_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isEntrance_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// With min 2 and max 5, no match on the third search (i = 2) returns true, while no match
		/// on the second (i = 1) returns false. Five rewrites return true without a sixth search,
		/// and a max of 0 returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isEntrance_var_north)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, isEntrance_var_north);
				if(matches.Count <= 0) return (i >= min);
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Unboxes parameters[0] as bool. An empty array throws IndexOutOfRangeException, a null
		/// element NullReferenceException, and a non-bool value InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}

		/// <summary>
		/// Returns the shared empty ReturnArray, since the rule has no outputs.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_isEntrance.IMatch_isEntrance)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_isEntrance.IMatch_isEntrance>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// This action needs its bool parameter, so each IAction overload without parameters throws
		/// a plain Exception instead of running.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		/// <summary>
		/// Returns null when nothing matched and the shared empty array on success, so callers
		/// detect failure by the null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		/// <summary>
		/// Same null-or-empty-array result as Apply, with maxMatches passed through.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0]))
				return ReturnArray;
			else
				return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		/// <summary>
		/// The bool results pass straight through from the typed ApplyStar, ApplyPlus and
		/// ApplyMinMax.
		/// </summary>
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
    }
	
	/// <summary>
	/// Singleton action for hasSideWalls, with the same structure as Action_isEntrance. Its search
	/// sets no isomorphy marks.
	/// </summary>
	public class Action_hasSideWalls : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_hasSideWalls
    {
		public new static Action_hasSideWalls Instance { get { return instance; } }
		private static Action_hasSideWalls instance = new Action_hasSideWalls();
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasSideWalls_var_north);

		public Rule_hasSideWalls _rulePattern;
        
		/// <summary>
		/// Cleared and refilled by each myMatch call, so earlier results are lost on the next match
		/// call.
		/// </summary>
		private GRGEN_LGSP.LGSPMatchesList<Rule_hasSideWalls.Match_hasSideWalls, Rule_hasSideWalls.IMatch_hasSideWalls> matches;
        
		/// <summary>
		/// All Match and Apply methods call through this delegate to myMatch.
		/// </summary>
		public MatchInvoker DynamicMatch;
        
		public Action_hasSideWalls()
		{
			_rulePattern = Rule_hasSideWalls.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_hasSideWalls.Match_hasSideWalls, Rule_hasSideWalls.IMatch_hasSideWalls>(this);
		}
		
        public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }

        public override string Name { get { return "hasSideWalls"; } }

		/// <summary>
		/// Searches for a type-5 edge y, a type-7 node p at either end and a type-6 node o at the
		/// other with the wanted Direction. It then takes a type-4 edge xde of p whose Wall is
		/// true, and any type-1 node s in State EXTENSIONS. No marks are needed because all element
		/// types differ, so no two pattern elements can be the same graph element.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasSideWalls_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			bool f_direction_down = (bool) (hasSideWalls_var_north);
            
			// Lookup y
			int type_id_candidate_edge_y = 5;
			// Walks the type-5 edge ring from the entry after the head back to the head; an empty
			// ring gives no matches.
			for(GRGEN_LGSP.LGSPEdge head_candidate_edge_y = graph.edgesByTypeHeads[type_id_candidate_edge_y], candidate_edge_y = head_candidate_edge_y.lgspTypeNext; candidate_edge_y != head_candidate_edge_y; candidate_edge_y = candidate_edge_y.lgspTypeNext)
			{
				// both directions of y
				for(int search_operation = 0; search_operation < 2; ++search_operation)
				{
					// Pass 0 takes p as the source of y and pass 1 as its target.
					GRGEN_LGSP.LGSPNode candidate_node_p = (search_operation == 0) ? candidate_edge_y.lgspSource : candidate_edge_y.lgspTarget;
					if(candidate_node_p.lgspType.TypeID!=7) { // Check static type
						continue;
					}
					GRGEN_LGSP.LGSPNode candidate_node_o = (candidate_node_p==candidate_edge_y.lgspSource) ? candidate_edge_y.lgspTarget : candidate_edge_y.lgspSource;
					if(candidate_node_o.lgspType.TypeID!=6) { // Check static type
						continue;
					}
					
					// North true accepts only NORTH and false only SOUTH, as in isEntrance.
					if(!((((GRGEN_MODEL.IOrientationNode)candidate_node_o).Direction == GRGEN_MODEL.ENUM_Directions.NORTH && f_direction_down)
						|| (((GRGEN_MODEL.IOrientationNode)candidate_node_o).Direction == GRGEN_MODEL.ENUM_Directions.SOUTH && !f_direction_down)))
					{
						continue;
					}
					
					// Both directions of xde
					for(int search_operation_1 = 0; search_operation_1 < 2; ++search_operation_1)
					{
						// Pass 0 walks p's incoming edges and pass 1 its outgoing ones; a null
						// head means none on that side.
						GRGEN_LGSP.LGSPEdge head_candidate_edge_xde = (search_operation_1 == 0) ? candidate_node_p.lgspInhead : candidate_node_p.lgspOuthead;
						if(head_candidate_edge_xde != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_edge_xde = head_candidate_edge_xde;
							do
							{
								if(candidate_edge_xde.lgspType.TypeID != 4)
								{
									continue;
		                        }
								// Only the Wall attribute is tested; the far end of xde is never
								// read, so it may be any node.
								GRGEN_MODEL.@IXDirectionEdge edge__wallCheck_1 = (GRGEN_MODEL.@IXDirectionEdge)candidate_edge_xde;
								if(!(edge__wallCheck_1.@Wall==true))
								{
									continue;
								}
								
								int type_id_candidate_node_s = 1;
								// s is unconnected, so each type-1 node in State EXTENSIONS yields
								// its own match for every y, p, o, xde combination.
								for(GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s], candidate_node_s = head_candidate_node_s.lgspTypeNext; candidate_node_s != head_candidate_node_s; candidate_node_s = candidate_node_s.lgspTypeNext)
								{
									if((((GRGEN_MODEL.IStatusNode)candidate_node_s).State != GRGEN_MODEL.@ENUM_States.EXTENSIONS))
									{
										continue;
									}
									Rule_hasSideWalls.Match_hasSideWalls match_Rule_hasSideWalls = matches.GetNextUnfilledPosition();
									match_Rule_hasSideWalls._node_o = candidate_node_o;
									match_Rule_hasSideWalls._node_p = candidate_node_p;
									match_Rule_hasSideWalls._node_s = candidate_node_s;
									match_Rule_hasSideWalls._edge_y = candidate_edge_y;
									match_Rule_hasSideWalls._edge_xde = candidate_edge_xde;
									// Records the bool used for the search, for Modify to read.
									match_Rule_hasSideWalls._var_north = f_direction_down;
									matches.PositionWasFilledFixIt();
		                            // A maxMatches of zero or less never stops the search early.
		                            if(maxMatches > 0 && matches.Count >= maxMatches)
									{
										// The list heads of s, xde and y are moved after the
										// current elements before returning; no flags need
										// restoring because none were set.
										graph.MoveHeadAfter(candidate_node_s);
										if(search_operation_1 == 0)
											candidate_node_p.MoveInHeadAfter(candidate_edge_xde);
										else
											candidate_node_p.MoveOutHeadAfter(candidate_edge_xde);
										graph.MoveHeadAfter(candidate_edge_y);
										return matches;
		                            }
								}
							}
							while( (candidate_edge_xde = (search_operation_1 == 0 ? candidate_edge_xde.lgspInNext : candidate_edge_xde.lgspOutNext)) != head_candidate_edge_xde );
						}
					}
				}
			}
			// Reached after a full search; the list may be empty.
			return matches;
		}
		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// Casting to LGSPActionExecutionEnvironment throws InvalidCastException for any other
		/// environment type.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasSideWalls_var_north) { return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasSideWalls_var_north); }
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_hasSideWalls.IMatch_hasSideWalls match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls> matches)
		{
			foreach(Rule_hasSideWalls.IMatch_hasSideWalls match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}
		/// <summary>
		/// Rewrites at most one match; returns false when none is found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideWalls_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideWalls_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches are collected before the first rewrite.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideWalls_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasSideWalls_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_hasSideWalls.IMatch_hasSideWalls match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		/// <summary>
		/// Always returns true, and it returns only once a search finds no match.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideWalls_var_north)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideWalls_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Returns false only when the first search fails; otherwise it repeats until no match
		/// remains.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideWalls_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideWalls_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideWalls_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Returns i &gt;= min when a search fails early, and true after max rewrites or when max
		/// is 0 or less.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasSideWalls_var_north)
		{
			for(int i = 0; i < max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasSideWalls_var_north);
				if(matches.Count <= 0) return (i >= min);
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// parameters[0] must hold a boxed bool; a missing, null or non-bool value throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_hasSideWalls.IMatch_hasSideWalls)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_hasSideWalls.IMatch_hasSideWalls>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// Each IAction overload without parameters throws, because the action needs its bool.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		/// <summary>
		/// null signals no match; success returns the shared empty array.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (bool)parameters[0]))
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
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0]))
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
    }
}
