/*
 * Finds occurrences of a rewrite pattern and applies the rule's changes to them. The caller passes
 * in two room nodes, and each occurrence adds a DirectionEdge between those two nodes, in either
 * direction, whose Offset is not equal to offset * scale, plus any type-1 status node whose State
 * is REALIGN. The constructor points the DynamicMatch delegate at myMatch, and every Match and
 * Apply variant searches through that delegate. Every change to the graph goes through
 * _rulePattern.Modify. All calls reuse one matches list, which is cleared at the start of each
 * search, so a result stays valid only until the next search.
 */
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Action_setOffset : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_setOffset
	{
		/// <summary>
		/// The rule singleton; the constructor takes its patternGraph, and every Modify call is
		/// forwarded to it.
		/// </summary>
		public Rule_setOffset _rulePattern;
		/// <summary>
		/// A single list shared by every call to myMatch and emptied at its start, so each search
		/// returns this same instance and overwrites the previous results.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_setOffset.Match_setOffset, Rule_setOffset.IMatch_setOffset> matches;
		public Action_setOffset()
			: base()
		{
			_rulePattern = Rule_setOffset.Instance;
			patternGraph = _rulePattern.patternGraph;
			// Every entry point searches through this delegate, so replacing it changes the
			// matcher for all the Match and Apply variants at once.
			DynamicMatch = myMatch;
			// The rule returns no values, so the object-based Modify and Apply members return this
			// empty array on success.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_setOffset.Match_setOffset, Rule_setOffset.IMatch_setOffset>(this);
		}

		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "setOffset"; } }
		/// <summary>
		/// Created during type initialisation and exposed through Instance.
		/// </summary>
		private static Action_setOffset instance = new Action_setOffset();
        public static Action_setOffset Instance { get { return instance; } }

		public delegate GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches,GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale);
		public MatchInvoker DynamicMatch; 
		public GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			// The search is at the top level, so the IS_MATCHED bit is shifted by zero.
			int patternGraphLookupPos = 0;
			int var_scale = setOffset_var_scale;
			double var_offset = (double)setOffset_var_offset;

			// Lookup setOffset_node_rn1 
			GRGEN_LGSP.LGSPNode node_rn1 = (GRGEN_LGSP.LGSPNode)setOffset_node_rn1;
			// Only nodes whose type ID is 8 or 9 are accepted; any other type ends the search with
			// an empty list, and no flags have been touched yet.
			if(node_rn1.lgspType.TypeID != 8 && node_rn1.lgspType.TypeID != 9) {
				return matches;
			}
			uint prev__candidate_node_rn1;
			// The previous IS_MATCHED bit is saved so that every exit path can restore it exactly.
			// Setting the bit then marks rn1 as used, which lets the check on rn2 reject the same
			// node.
			prev__candidate_node_rn1 = node_rn1.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << patternGraphLookupPos);
			node_rn1.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << patternGraphLookupPos;

			// Lookup setOffset_node_rn2 
			GRGEN_LGSP.LGSPNode node_rn2 = (GRGEN_LGSP.LGSPNode)setOffset_node_rn2;
			if(node_rn2.lgspType.TypeID != 8 && node_rn2.lgspType.TypeID != 9) {
				// rn1 is already flagged here, so its bit must be restored before leaving.
				node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << patternGraphLookupPos)) | prev__candidate_node_rn1;
				return matches;
			}
			// A set bit means rn2 is the same node as rn1 or is already flagged. For example,
			// passing one room as both arguments returns an empty list.
			if((node_rn2.lgspFlags & (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << patternGraphLookupPos) != 0) {
				node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << patternGraphLookupPos)) | prev__candidate_node_rn1;
				return matches;
			}
			// edge_index 0 walks rn1's incoming edges and 1 walks its outgoing edges, so an edge
			// in either direction between the rooms can match.
			for(int edge_index = 0; edge_index < 2; ++edge_index)
			{
				// Extend setOffset_edge_de from setOffset_node_rn1 
				GRGEN_LGSP.LGSPEdge head_candidate_setOffset_edge_de = edge_index==0 ? node_rn1.lgspInhead : node_rn1.lgspOuthead;
				// A null head means the list has no edges. Otherwise the list is circular, and the
				// do-while stops when it gets back to the head.
				if(head_candidate_setOffset_edge_de != null)
				{
					GRGEN_LGSP.LGSPEdge candidate_setOffset_edge_de = head_candidate_setOffset_edge_de;
					do
					{
						// Edges whose type is not DirectionEdge or one of its subtypes are
						// skipped.
						if(!GRGEN_MODEL.EdgeType_DirectionEdge.isMyType[candidate_setOffset_edge_de.lgspType.TypeID]) {
							continue;
						}
						// The far endpoint is whichever end is not rn1, so the same test works for
						// incoming and outgoing edges.
						GRGEN_LGSP.LGSPNode other_node_rn2 = candidate_setOffset_edge_de.lgspSource==node_rn1 ? candidate_setOffset_edge_de.lgspTarget : candidate_setOffset_edge_de.lgspSource;
						if(other_node_rn2 != node_rn2) {
							continue;
						}
						// This is an exact double comparison. With offset 1.5 and scale 2 the
						// target is 3.0, so an edge whose Offset is already 3.0 is skipped and one
						// with 2.0 matches.
						if(((GRGEN_MODEL.IDirectionEdge)candidate_setOffset_edge_de).Offset == var_offset * var_scale) {
							continue;
						}
						// Lookup setOffset_node_s 
						int type_id_candidate_setOffset_node_s = 1;
						// The head is a sentinel of a circular list of type-1 nodes. Scanning
						// starts at its successor and stops on returning to it, so an empty list
						// gives no matches.
						GRGEN_LGSP.LGSPNode head_candidate_setOffset_node_s = graph.nodesByTypeHeads[type_id_candidate_setOffset_node_s];
						GRGEN_LGSP.LGSPNode candidate_setOffset_node_s = head_candidate_setOffset_node_s.lgspTypeNext;
						while(candidate_setOffset_node_s != head_candidate_setOffset_node_s)
						{
							// Only status nodes in state REALIGN complete a match; every other
							// candidate advances to the next node.
							if(((GRGEN_MODEL.IStatusNode)candidate_setOffset_node_s).State != GRGEN_MODEL.ENUM_States.REALIGN) {
								candidate_setOffset_node_s = candidate_setOffset_node_s.lgspTypeNext;
								continue;
							}
							// set match contents
							Rule_setOffset.Match_setOffset match = matches.GetNextUnfilledPosition();
							match._node_rn1 = node_rn1;
							match._node_rn2 = node_rn2;
							match._node_s = candidate_setOffset_node_s;
							match._edge_de = candidate_setOffset_edge_de;
							// The scale and offset are stored in the match so that Modify can read
							// them back later.
							match._var_scale = (System.Int32)var_scale;
							match._var_offset = (System.Double)var_offset;
							matches.PositionWasFilledFixIt();
							// if enough matches were found, we leave
							if(maxMatches > 0 && matches.Count >= maxMatches)
							{
								// Before returning early, the status node goes to MoveHeadAfter
								// and the edge goes to the in- or out-list variant that matches
								// the list edge_index was walking.
								graph.MoveHeadAfter(candidate_setOffset_node_s);
								if(edge_index==0)
								{
									node_rn1.MoveInHeadAfter(candidate_setOffset_edge_de);
								}
								else
								{
									node_rn1.MoveOutHeadAfter(candidate_setOffset_edge_de);
								}
								// rn1's IS_MATCHED bit is restored on this early exit as well.
								node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << patternGraphLookupPos)) | prev__candidate_node_rn1;
								return matches;
							}
							candidate_setOffset_node_s = candidate_setOffset_node_s.lgspTypeNext;
						}
						// End of for loop over setOffset_node_s candidates.
					} while( (candidate_setOffset_edge_de = edge_index==0 ? candidate_setOffset_edge_de.lgspInNext : candidate_setOffset_edge_de.lgspOutNext) != head_candidate_setOffset_edge_de );
				}
			}
			// Normal exit after both incidence lists are done: rn1's bit goes back to what it was
			// before the search.
			node_rn1.lgspFlags = (node_rn1.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << patternGraphLookupPos)) | prev__candidate_node_rn1;
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// The environment is cast to the LGSP type, so any other implementation throws
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale)
		{
			return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, setOffset_node_rn1, setOffset_node_rn2, setOffset_var_offset, setOffset_var_scale);
		}

		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_setOffset.IMatch_setOffset match)
		{
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Each match is modified in list order, and the same environment cast applies to each.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches)
		{
			foreach(Rule_setOffset.IMatch_setOffset match in matches)
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
		}

		/// <summary>
		/// Searches for at most one match and rewrites it; returns false and leaves the graph
		/// unchanged when nothing matches.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setOffset_node_rn1, setOffset_node_rn2, setOffset_var_offset, setOffset_var_scale);
			if(matches.Count <= 0) return false;
			else
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				return true;
			}
		}

		/// <summary>
		/// Applies Modify to every match found up to maxMatches. All matching is finished before
		/// any change is made.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, setOffset_node_rn1, setOffset_node_rn2, setOffset_var_offset, setOffset_var_scale);
			if(matches.Count <= 0) return false;
			else
			{
				foreach(Rule_setOffset.IMatch_setOffset match in matches)
					_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
				return true;
			}
		}

		/// <summary>
		/// Repeats search-then-modify and stops only when a search finds nothing, so it always
		/// returns true, even after zero rewrites.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale)
		{
			while(true) {
				GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setOffset_node_rn1, setOffset_node_rn2, setOffset_var_offset, setOffset_var_scale);
				if(matches.Count <= 0) return true;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			
		}

		/// <summary>
		/// Like ApplyStar, but at least one rewrite must succeed. Returns false only when the very
		/// first search fails.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setOffset_node_rn1, setOffset_node_rn2, setOffset_var_offset, setOffset_var_scale);
			if(matches.Count <= 0) return false;
			else
			{
				do {
					_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
					matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setOffset_node_rn1, setOffset_node_rn2, setOffset_var_offset, setOffset_var_scale);
				} while(matches.Count > 0);
				return true;
			}
		}

		/// <summary>
		/// Performs at most max rewrites. If matching runs out after i rewrites, it returns i &gt;=
		/// min; for example, min 2 and max 5 with a failure at i = 1 returns false. A max of 0 or
		/// less returns true without searching.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale)
		{
			for(int i = 0; i < max; i++) {
				GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, setOffset_node_rn1, setOffset_node_rn2, setOffset_var_offset, setOffset_var_scale);
				if(matches.Count <= 0) return (i >= min);
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}

		/// <summary>
		/// Parameters arrive in the order rn1, rn2, offset, scale. The unboxing casts need a boxed
		/// double and a boxed int exactly, so for example a boxed int in place of offset throws
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
		{
			return Match(actionEnv, maxMatches, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1], (double)parameters[2], (int)parameters[3]);
		}

		/// <summary>
		/// Modifies the single match and returns the empty ReturnArray.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
		{
			Modify(actionEnv, (Rule_setOffset.IMatch_setOffset)match);
			return ReturnArray;
		}

		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_setOffset.IMatch_setOffset>)matches);
			return ReturnArray;
		}

		/// <summary>
		/// This action needs parameters, so the parameterless overload always throws.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception(); 
		}
		
		/// <summary>
		/// Returns ReturnArray after a successful rewrite and null when nothing matched, so callers
		/// tell the two apart by null.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(Apply(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1], (double)parameters[2], (int)parameters[3])) return ReturnArray;
			else return null;
		}

		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception(); 
		}

		/// <summary>
		/// Same null-or-ReturnArray convention as Apply, based on whether any match was found.
		/// </summary>
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			if(ApplyAll(maxMatches, actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1], (double)parameters[2], (int)parameters[3])) return ReturnArray;
			else return null;
		}
	
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception(); 
		}

		/// <summary>
		/// Unpacks the parameters in the same order as Match and forwards the boolean result
		/// unchanged.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyStar(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1], (double)parameters[2], (int)parameters[3]);
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new System.Exception(); 
		}

		bool GRGEN_LIBGR.IAction.ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
		{
			return ApplyPlus(actionEnv, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1], (double)parameters[2], (int)parameters[3]);
		}

		/// <summary>
		/// Always throws; callers must use the overload that takes parameters.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max)
		{
			throw new System.Exception(); 
		}

		/// <summary>
		/// Forwards min and max unchanged along with the unpacked parameters.
		/// </summary>
		bool GRGEN_LIBGR.IAction.ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters)
		{
			return ApplyMinMax(actionEnv, min, max, (GRGEN_MODEL.IRoomNode)parameters[0], (GRGEN_MODEL.IRoomNode)parameters[1], (double)parameters[2], (int)parameters[3]);
		}
	}
}
