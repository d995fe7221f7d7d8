/*
 * Finds and applies the addExternalDoor graph rewrite rule over a host graph. Its central part is
 * a hand-unrolled backtracking search. The search binds an edge ey, its two end nodes, an edge ex
 * from the ext end, and a status node s. It rejects any binding for which a second, negative
 * pattern also exists. Matches go into a single reused list. Modification is left to
 * Rule_addExternalDoor.Modify. Every Apply variant is built on calls through the DynamicMatch
 * delegate followed by Modify on the found matches.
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
	/// Combines one search routine with typed entry points and untyped IAction entry points. The
	/// untyped ones unbox the single bool argument from parameters[0].
	/// </summary>
	public class Action_addExternalDoor : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_addExternalDoor
	{

		public Action_addExternalDoor()
		{
			// The pattern graph and the match delegate are taken from the rule singleton, so this
			// action must be constructed after Rule_addExternalDoor.Instance exists.
			_rulePattern = Rule_addExternalDoor.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every Match and Apply path calls through this delegate rather than myMatch directly,
			// so assigning another matcher to DynamicMatch changes the behaviour of all of them.
			DynamicMatch = myMatch;
			// The rule yields no values, so success is reported with this empty array and failure
			// with null in the untyped Apply methods.
			ReturnArray = new object[0];
			// This one list is cleared and refilled on each search, so matches returned by an
			// earlier call are overwritten by the next one and must be consumed first.
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_addExternalDoor.Match_addExternalDoor, Rule_addExternalDoor.IMatch_addExternalDoor>(this);
		}

		public Rule_addExternalDoor _rulePattern;

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "addExternalDoor"; } }
		/// <summary>
		/// Created once when the type is initialised; Instance hands out this shared object
		/// together with its shared match list.
		/// </summary>
		private static Action_addExternalDoor instance = new Action_addExternalDoor();

		private GRGEN_LGSP.LGSPMatchesList<Rule_addExternalDoor.Match_addExternalDoor, Rule_addExternalDoor.IMatch_addExternalDoor> matches;
		public static Action_addExternalDoor Instance { get { return instance; } }

	public delegate GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addExternalDoor_var_north);
	public MatchInvoker DynamicMatch;

		/// <summary>
		/// Returns up to maxMatches matches, with 0 or a negative value meaning no limit. Each
		/// nesting level binds one pattern element. Each failing branch undoes its flag marks
		/// before moving to the next candidate.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool addExternalDoor_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();
			// Depth of the current search; it selects which IS_MATCHED bit marks bound nodes, and
			// the negative pattern below raises it by one.
			int search_step = 0;
			System.Boolean var_north = addExternalDoor_var_north;
			// Lookup edge ey
			int type_id_candidate_ey = 5;
			// The per-type edge list is circular around a head element, so the loop starts after
			// the head and ends when it comes back to it; an empty list ends at once.
			GRGEN_LGSP.LGSPEdge head_candidate_ey = graph.edgesByTypeHeads[type_id_candidate_ey];
			for(GRGEN_LGSP.LGSPEdge candidate_ey = head_candidate_ey.lgspTypeNext; candidate_ey != head_candidate_ey; candidate_ey = candidate_ey.lgspTypeNext)
			{
				// Only ey candidates with Wall set, Door clear and AxisID equal to 0 pass these
				// three filters.
				if(!(((GRGEN_MODEL.IYDirectionEdge)candidate_ey).Wall))
				{
					continue;
				}
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_ey).Door)
				{
					continue;
				}
				if(((GRGEN_MODEL.IYDirectionEdge)candidate_ey).AxisID != 0)
				{
					continue;
				}
				// Tries both orientations of ey: on pass 0 _node1 is the source and on pass 1 the
				// target, so the direction of the edge does not matter.
				for(int i_ey = 0; i_ey < 2; ++i_ey)
				{
					// Implicit node _node1 from edge ey
					GRGEN_LGSP.LGSPNode node__node1 = (i_ey==0 ? candidate_ey.lgspSource : candidate_ey.lgspTarget);
					// _node1 must have type ID 8 or 9; no flag needs undoing here because none has
					// been set yet.
					if(node__node1.lgspType.TypeID!=8 && node__node1.lgspType.TypeID!=9) {
						continue;
					}
					// Each search depth owns one flag bit, IS_MATCHED shifted left by search_step, so a
					// node bound here is marked as in use and cannot be bound a second time to
					// another pattern node at this depth. The earlier state of that bit is saved
					// so it can be put back exactly when the candidate is dropped.
					uint prev__candidate__node1 = node__node1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
					node__node1.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
					// Implicit node ext from edge ey
					GRGEN_LGSP.LGSPNode node_ext = (node__node1==candidate_ey.lgspSource ? candidate_ey.lgspTarget : candidate_ey.lgspSource);
					if((node_ext.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step))!=0) {
						node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate__node1;
						continue;
					}
					uint prev__candidate_node_ext = node_ext.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
					node_ext.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
					// The type test uses exact equality, so ext must be an OrientationNode or a
					// PorticoNode itself, not a subtype of either.
					if(!((node_ext.lgspType == GRGEN_MODEL.NodeType_OrientationNode.typeVar || node_ext.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar) ))
					{
						node_ext.lgspFlags = node_ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate_node_ext;
						node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate__node1;
						continue;
					}
					// Pass 0 walks ext's incoming edges and pass 1 its outgoing ones. Each list is
					// circular, and a null head means it is empty.
					for(int i_ext_exp2 = 0; i_ext_exp2 < 2; ++i_ext_exp2)
					{
						GRGEN_LGSP.LGSPEdge head_candidate_ext_exp2 = i_ext_exp2 == 0 ? node_ext.lgspInhead : node_ext.lgspOuthead;
						if(head_candidate_ext_exp2 != null)
						{
							GRGEN_LGSP.LGSPEdge candidate_ext_exp2 = head_candidate_ext_exp2;
							do
							{
								// A continue inside this do-while jumps to the loop condition, so
								// the walk still advances to the next incident edge.
								if(candidate_ext_exp2.lgspType.TypeID!=4) {
									continue;
								}
								// Edge ex from node ext
								GRGEN_LGSP.LGSPEdge edge_ex = candidate_ext_exp2;
								// Implicit node _node0 from edge ex
								GRGEN_LGSP.LGSPNode node__node0 = (node_ext==edge_ex.lgspSource ? edge_ex.lgspTarget : edge_ex.lgspSource);
								// Rejects a _node0 that is already bound at this depth, e.g. an
								// edge leading back to _node1. It is checked before being marked,
								// so nothing needs undoing.
								if((node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step))!=0) {
									continue;
								}
								uint prev__candidate__node0 = node__node0.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
								node__node0.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
								// Lookup node s
								int type_id_candidate_node_s = 1;
								GRGEN_LGSP.LGSPNode head_candidate_node_s = graph.nodesByTypeHeads[type_id_candidate_node_s];
								// Candidates for s come from the node list with type ID 1 and must
								// be in state OPENINGS. s is not marked itself because no later
								// step in the search binds another node.
								for(GRGEN_LGSP.LGSPNode node_s = head_candidate_node_s.lgspTypeNext; node_s != head_candidate_node_s; node_s = node_s.lgspTypeNext)
								{
									if((node_s.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step))!=0) {
										continue;
									}
									if(((GRGEN_MODEL.IStatusNode)node_s).State != GRGEN_MODEL.ENUM_States.OPENINGS)
									{
										continue;
									}
									// The negative search uses the next flag bit, so its own
									// bindings are tracked apart from the outer marks, which it
									// does not see at this bit.
									++search_step;
									bool negative_found = false;
									// Negative pattern: lookup edge ey
									int type_id_candidate_neg_ey = 5;
									GRGEN_LGSP.LGSPEdge head_candidate_neg_ey = graph.edgesByTypeHeads[type_id_candidate_neg_ey];
									for(GRGEN_LGSP.LGSPEdge candidate_neg_ey = head_candidate_neg_ey.lgspTypeNext; candidate_neg_ey != head_candidate_neg_ey; candidate_neg_ey = candidate_neg_ey.lgspTypeNext)
									{
										if(((GRGEN_MODEL.IYDirectionEdge)candidate_neg_ey).AxisID != 0)
										{
											continue;
										}
										for(int i_neg_ey = 0; i_neg_ey < 2; ++i_neg_ey)
										{
											GRGEN_LGSP.LGSPNode node__node2 = (i_neg_ey==0 ? candidate_neg_ey.lgspSource : candidate_neg_ey.lgspTarget);
											if(node__node2.lgspType.TypeID!=8 && node__node2.lgspType.TypeID!=9) {
												continue;
											}
											uint prev__candidate__node2 = node__node2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
											node__node2.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
											GRGEN_LGSP.LGSPNode node_ey = (node__node2==candidate_neg_ey.lgspSource ? candidate_neg_ey.lgspTarget : candidate_neg_ey.lgspSource);
											if((node_ey.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step))!=0) {
												node__node2.lgspFlags = node__node2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate__node2;
												continue;
											}
											uint prev__candidate_node_ey = node_ey.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
											node_ey.lgspFlags |= ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step);
											if(!((node_ey.lgspType == GRGEN_MODEL.NodeType_OrientationNode.typeVar || node_ey.lgspType == GRGEN_MODEL.NodeType_PorticoNode.typeVar) ))
											{
												node_ey.lgspFlags = node_ey.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate_node_ey;
												node__node2.lgspFlags = node__node2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate__node2;
												continue;
											}
											for(int i_expoints = 0; i_expoints < 2; ++i_expoints)
											{
												GRGEN_LGSP.LGSPEdge head_candidate_expoints = i_expoints == 0 ? node_ey.lgspInhead : node_ey.lgspOuthead;
												if(head_candidate_expoints != null)
												{
													GRGEN_LGSP.LGSPEdge candidate_expoints = head_candidate_expoints;
													do
													{
														if(candidate_expoints.lgspType.TypeID!=4) {
															continue;
														}
														// Keeps a candidate only if its AxisID lies on the
														// requested side of ex's AxisID. For example, with
														// ex at 3 and north true, an edge at 5 passes and
														// one at 2 is skipped. With north false it is the
														// other way round, and an equal AxisID never passes.
														if(!((((GRGEN_MODEL.IXDirectionEdge)candidate_expoints).AxisID>((GRGEN_MODEL.IXDirectionEdge)edge_ex).AxisID && var_north==true) || (((GRGEN_MODEL.IXDirectionEdge)candidate_expoints).AxisID<((GRGEN_MODEL.IXDirectionEdge)edge_ex).AxisID && var_north==false)))
														{
															continue;
														}
														// Implicit node expoints from edge expoints
														GRGEN_LGSP.LGSPNode node_expoints = (node_ey==candidate_expoints.lgspSource ? candidate_expoints.lgspTarget : candidate_expoints.lgspSource);
														if((node_expoints.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step))!=0) {
															continue;
														}
														// One negative match is enough, so the flag is set
														// and the breaks below unwind every negative loop
														// level.
														negative_found = true;
														break;
													}
													while( (i_expoints == 0 ? (candidate_expoints = candidate_expoints.lgspInNext) != head_candidate_expoints : (candidate_expoints = candidate_expoints.lgspOutNext) != head_candidate_expoints ) );
												}
												if(negative_found) break;
											}
											// These restores run whether or not a negative match
											// was found, so the higher flag bit is clear again
											// before search_step is lowered.
											node_ey.lgspFlags = node_ey.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate_node_ey;
											node__node2.lgspFlags = node__node2.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate__node2;
											if(negative_found) break;
										}
										if(negative_found) break;
									}
									--search_step;
									// A negative match also stops trying further s nodes for this
									// ext, ex and _node0 binding; the loop then continues with the
									// next ex edge.
									if(negative_found) break;
									// A slot of the reused list is filled field by field and then
									// committed. Only element references and the north value are
									// stored.
									Rule_addExternalDoor.Match_addExternalDoor match = matches.GetNextUnfilledPosition();
									match._node__node0 = node__node0;
									match._node_ext = node_ext;
									match._node__node1 = node__node1;
									match._node_s = node_s;
									match._edge_ex = edge_ex;
									match._edge_ey = candidate_ey;
									match._var_north = var_north;
									matches.PositionWasFilledFixIt();
									// if enough matches were found, we leave
									if(maxMatches > 0 && matches.Count >= maxMatches)
									{
										graph.MoveHeadAfter(node_s);
										if(i_ext_exp2 == 0) node_ext.MoveInHeadAfter(edge_ex); else node_ext.MoveOutHeadAfter(edge_ex);
										graph.MoveHeadAfter(candidate_ey);
										node__node0.lgspFlags = node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate__node0;
										node_ext.lgspFlags = node_ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate_node_ext;
										node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate__node1;
										return matches;
									}
								}
								// Undoes the _node0 mark once every s has been tried, before the
								// walk moves to the next edge of ext.
								node__node0.lgspFlags = node__node0.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate__node0;
							}
							while( (i_ext_exp2 == 0 ? (candidate_ext_exp2 = candidate_ext_exp2.lgspInNext) != head_candidate_ext_exp2 : (candidate_ext_exp2 = candidate_ext_exp2.lgspOutNext) != head_candidate_ext_exp2 ) );
						}
					}
					// Reached after both incidence lists of ext are exhausted; both marks are
					// restored so the next orientation or ey candidate starts from a clean state.
					node_ext.lgspFlags = node_ext.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate_node_ext;
					node__node1.lgspFlags = node__node1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << search_step) | prev__candidate__node1;
				}
			}
			// Reached when the search is exhausted without hitting the limit; the list may be
			// empty.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern
		{
			get { return _rulePattern; }
		}

		/// <summary>
		/// Finds matches of the rule pattern in the host graph.
		/// </summary>
		/// <param name="actionEnv">The action environment.</param>
		/// <param name="maxMatches">The maximum number of matches, or 0 to match all.</param>
		/// <param name="addExternalDoor_var_north">Whether the door is placed on the north side.</param>
		/// <returns>The found matches.</returns>
		public GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addExternalDoor_var_north)
		{
			// The cast requires the LGSP implementation of the environment; any other
			// implementation makes the cast throw InvalidCastException.
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addExternalDoor_var_north);
		}
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addExternalDoor.IMatch_addExternalDoor match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}
		/// <summary>
		/// Applies the rewrite once per match, in list order, with no new search in between.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor> matches)
		{
			foreach(Rule_addExternalDoor.IMatch_addExternalDoor match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; false means the graph has no match and
		/// was left unchanged.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addExternalDoor_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalDoor_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// All matches up to maxMatches are collected before any rewrite runs, so a rewrite does
		/// not add to or remove from the matches of this call.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addExternalDoor_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, addExternalDoor_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_addExternalDoor.IMatch_addExternalDoor match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		/// <summary>
		/// Rewrites one match at a time with a fresh search in between, stopping only when a search
		/// finds nothing. It returns true even if nothing was applied.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addExternalDoor_var_north)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalDoor_var_north);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but it needs at least one match, so it returns false when the first
		/// search finds nothing.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addExternalDoor_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalDoor_var_north);
			if(matches.Count <= 0) return false;
			do {
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalDoor_var_north);
			}
			while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Applies at most max times and stops early when no match is left. For example, with min
		/// 2, max 5 and three possible rewrites, the fourth search fails and i &gt;= min gives
		/// true. A max of 0 or less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addExternalDoor_var_north)
		{
			for(int i = 0; i < max; i++)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, addExternalDoor_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			// The untyped form unboxes parameters[0] as the north flag; a missing or non-bool
			// element throws before any search.
			return Match(actionEnv, maxMatches, (System.Boolean)parameters[0]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_addExternalDoor.IMatch_addExternalDoor)match);
			// Returns the empty result array, because the rewrite produces no outputs.
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_addExternalDoor.IMatch_addExternalDoor>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// This overload and the other parameterless ones always throw, since they have no value
		/// for north.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Returns the empty array when a match was found and rewritten, and null when the
			// graph had no match.
			if(Apply(actionEnv, (System.Boolean)parameters[0])) return ReturnArray;
			else return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Same convention as Apply: the empty array signals at least one rewrite, null signals
			// none.
			if(ApplyAll(maxMatches, actionEnv, (System.Boolean)parameters[0])) return ReturnArray;
			else return null;
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Passes on ApplyStar's result, which is always true.
			return ApplyStar(actionEnv, (System.Boolean)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			// Returns false only when the very first search finds no match.
			return ApplyPlus(actionEnv, (System.Boolean)parameters[0]);
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new Exception();
		}

		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			// Unboxes north and passes the bounds through unchanged; see ApplyMinMax for how min
			// and max are used.
			return ApplyMinMax(actionEnv, min, max, (System.Boolean)parameters[0]);
		}
	}
}
