/*
 * Finds matches for two graph patterns and rewrites them through the rule objects' Modify. In
 * each, a boolean picks whether an orientation node must face NORTH or SOUTH. For each action,
 * myMatch walks every edge in the type list with id 5 and looks for an end node of type id 7 and
 * an opposite end of type id 6 with the chosen direction. It pairs each hit with every status node
 * of type id 1 whose State is EXTENSIONS, and hasWidthOfThree also needs a second non-wall edge at
 * the orientation node whose AxisID is one off from the first. Each action instance writes into
 * one match list that every search clears, so each call overwrites the previous results. All Match
 * and Apply overloads go through DynamicMatch, which the constructor points at myMatch, and then
 * hand matches to the rule's Modify.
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
	/// Action for Rule_hasWidthOfThree: two edges of type id 5 meet at one orientation node, and
	/// the north parameter decides which direction that node must face.
	/// </summary>
	public class Action_hasWidthOfThree : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_hasWidthOfThree
	{
		/// <summary>
		/// Shared rule instance: its patternGraph is handed to the base class, and its Modify does
		/// every rewrite this action performs.
		/// </summary>
		public Rule_hasWidthOfThree _rulePattern;
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasWidthOfThree_var_north);
		/// <summary>
		/// The constructor points this at myMatch, and every Match and Apply overload calls through
		/// it, so replacing the delegate redirects all of them.
		/// </summary>
		public MatchInvoker DynamicMatch; // if you want to search for this specific action by object instead of by name
		/// <summary>
		/// Reused result buffer: myMatch clears it at the start of every search and returns this
		/// same object, so a caller must use the matches before searching again with this action.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_hasWidthOfThree.Match_hasWidthOfThree, Rule_hasWidthOfThree.IMatch_hasWidthOfThree> matches;
		public Action_hasWidthOfThree()
		{
			_rulePattern = Rule_hasWidthOfThree.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			// The rule yields no values, so a successful apply returns this shared empty array.
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_hasWidthOfThree.Match_hasWidthOfThree, Rule_hasWidthOfThree.IMatch_hasWidthOfThree>(this);
		}
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "hasWidthOfThree"; } }
		/// <summary>
		/// Built during type initialisation, and the match buffer belongs to the instance, so
		/// everyone using Instance shares one buffer.
		/// </summary>
		private static Action_hasWidthOfThree instance = new Action_hasWidthOfThree();
		public static Action_hasWidthOfThree Instance { get { return instance; } }

		/// <summary>
		/// Nested-loop search. A maxMatches of zero or less collects every match, and a positive
		/// value stops once that count is reached; with 1 it returns after the first status node
		/// found for the first qualifying edge pair.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasWidthOfThree_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			// Level 0 means every shifted IS_MATCHED expression below uses the base bit unshifted.
			int negLevel = 0;
			bool var_north = (bool)hasWidthOfThree_var_north;
			int type_id_candidate_y = 5;
			// The per-type edge list is a ring with a sentinel head, so the loop starts at the
			// head's successor and stops when it comes back to the head.
			GRGEN_LGSP.LGSPEdge head_candidate_y = graph.edgesByTypeHeads[type_id_candidate_y];
			for(GRGEN_LGSP.LGSPEdge candidate_y = head_candidate_y.lgspTypeNext; candidate_y != head_candidate_y; candidate_y = candidate_y.lgspTypeNext)
			{
				// Saves the edge's previous IS_MATCHED bit so the exact earlier state can be
				// restored on every way out of this iteration.
				uint flags_candidate_y = candidate_y.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel);
				// The mark lets the y2 scan below reject this edge, which keeps y and y2 distinct.
				candidate_y.lgspFlags |= (uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel; // mark edge already as matched
				
				GRGEN_MODEL.@IYDirectionEdge edge_y = (GRGEN_MODEL.@IYDirectionEdge)candidate_y;
				// Wall edges cannot be y; the mark must be undone before continue, or the edge
				// would stay flagged for later searches.
				if(edge_y.@Wall)
				{	// re-set the isMatchedBit to the initial status
					candidate_y.lgspFlags = (candidate_y.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | flags_candidate_y;
					continue;
				}

				// The edge is treated as undirected: pass 0 tries its source as p, pass 1 its
				// target, with o being the other end each time.
				for(int dir_p = 0; dir_p < 2; ++dir_p)
				{
					GRGEN_LGSP.LGSPNode node_p = dir_p == 0 ? candidate_y.lgspSource : candidate_y.lgspTarget;
					// p needs type id 7 and o type id 6, and an edge has one source and one
					// target, so at most one of the two passes gets past both checks.
					if(node_p.lgspType.TypeID!=7) continue;
					GRGEN_LGSP.LGSPNode node_o = node_p == candidate_y.lgspSource ? candidate_y.lgspTarget : candidate_y.lgspSource;
					if(node_o.lgspType.TypeID!=6) continue;
					// With north true only NORTH passes, and with north false only SOUTH; any
					// other direction fails either way.
					if(!( ((GRGEN_MODEL.@IOrientationNode)node_o).@Direction==GRGEN_MODEL.ENUM_Directions.@NORTH && var_north
						|| ((GRGEN_MODEL.@IOrientationNode)node_o).@Direction==GRGEN_MODEL.ENUM_Directions.@SOUTH && !var_north ))
						continue;
					// y2 may be an incoming (pass 0) or outgoing (pass 1) edge of o. These
					// incidence lists are rings without a sentinel, so a null head means no such
					// edges, and the do-while ends when the walk returns to the head.
					for(int dir_y2 = 0; dir_y2 < 2; ++dir_y2)
					{
						GRGEN_LGSP.LGSPEdge head_candidate_y2 = dir_y2 == 0 ? node_o.lgspInhead : node_o.lgspOuthead;
						if(head_candidate_y2 == null) continue;
						GRGEN_LGSP.LGSPEdge candidate_y2 = head_candidate_y2;
						do
						{
							// Only edges of type id 5 without the IS_MATCHED mark qualify, which
							// excludes y itself.
							if(candidate_y2.lgspType.TypeID == 5 && (candidate_y2.lgspFlags & ((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) == 0)
							{
								GRGEN_MODEL.@IYDirectionEdge edge_y2 = (GRGEN_MODEL.@IYDirectionEdge)candidate_y2;
								// y2's AxisID must differ from y's by exactly one, and y2 must not
								// be a wall. For example, y.AxisID 4 accepts AxisID 3 or 5 and
								// rejects 4 or 6. The far end of y2 is not checked.
								if((edge_y.@AxisID-1 == edge_y2.@AxisID || edge_y.@AxisID+1 == edge_y2.@AxisID) && !edge_y2.@Wall)
								{
									int type_id_candidate_s = 1;
									GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
									// s does not depend on the edges, so each qualifying s pairs
									// with each qualifying (y, y2) combination; two such pairs and
									// three EXTENSIONS status nodes give six matches.
									for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
									{
										if( ((GRGEN_MODEL.@IStatusNode)candidate_s).@State!=GRGEN_MODEL.ENUM_States.@EXTENSIONS ) continue;
										
										// Takes a preallocated slot from the buffer; it only
										// counts as a match after PositionWasFilledFixIt.
										Rule_hasWidthOfThree.Match_hasWidthOfThree match = matches.GetNextUnfilledPosition();
										match._node_o = node_o;
										match._node_p = node_p;
										match._node_s = candidate_s;
										match._edge_y = candidate_y;
										match._edge_y2 = candidate_y2;
										match._var_north = var_north;
										matches.PositionWasFilledFixIt();
										// On hitting the limit, list heads are moved past the
										// elements just used so a following search starts from
										// there. The normal restore at the end of the loop body is
										// skipped by this return, so y's mark is restored here
										// first.
										if(maxMatches > 0 && matches.Count >= maxMatches)
										{
											graph.MoveHeadAfter(candidate_s);
											// dir_y2 records which of o's incidence lists y2 came
											// from, so that list's head is the one moved.
											if(dir_y2 == 0)
											{ node_o.MoveInHeadAfter(candidate_y2); }
											else
											{ node_o.MoveOutHeadAfter(candidate_y2); }
											graph.MoveHeadAfter(candidate_y);
											// re-set the isMatchedBit to the initial status
											candidate_y.lgspFlags = (candidate_y.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | flags_candidate_y;
											return matches;
										}
									}
								}
							}
							// Steps along the same incidence list that y2 was taken from.
							candidate_y2 = dir_y2 == 0 ? candidate_y2.lgspInNext : candidate_y2.lgspOutNext;
						}
						while( candidate_y2 != head_candidate_y2 );
					}
				} // try next candidate
				// re-set the isMatchedBit to the initial status
				candidate_y.lgspFlags = (candidate_y.lgspFlags & ~((uint)GRGEN_LGSP.LGSPElemFlags.IS_MATCHED << negLevel)) | flags_candidate_y;
			}
			// Returns the shared buffer, which may be empty.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		/// <summary>
		/// The environment must really be an LGSPActionExecutionEnvironment, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasWidthOfThree_var_north) { return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasWidthOfThree_var_north); }
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_hasWidthOfThree.IMatch_hasWidthOfThree match) { _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match); }
		/// <summary>
		/// Rewrites the matches in list order; later matches are not checked again after earlier
		/// rewrites.
		/// </summary>
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree> matches)
		{
			foreach(Rule_hasWidthOfThree.IMatch_hasWidthOfThree match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}
		/// <summary>
		/// Searches for a single match, rewrites it, and reports whether one was found.
		/// </summary>
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasWidthOfThree_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasWidthOfThree_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// maxMatches goes straight to the search, so zero or less rewrites every match found; all
		/// matches are collected before the first rewrite.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasWidthOfThree_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasWidthOfThree_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_hasWidthOfThree.IMatch_hasWidthOfThree match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		/// <summary>
		/// Repeats search-one-then-rewrite until a search comes back empty; it returns true even
		/// when nothing was rewritten.
		/// </summary>
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasWidthOfThree_var_north)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasWidthOfThree_var_north);
				if(matches.Count <= 0) return true;
				else
					_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		/// <summary>
		/// Like ApplyStar, but it needs at least one rewrite: false if the first search is empty,
		/// otherwise true once no match remains.
		/// </summary>
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasWidthOfThree_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasWidthOfThree_var_north);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasWidthOfThree_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Performs at most max rewrites, searching for one match each time. Example: with min 2,
		/// max 5 and only one match available, the search at i 1 is empty, so the result is 1 &gt;=
		/// 2, which is false.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasWidthOfThree_var_north)
		{
			for(int i=0; i<max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasWidthOfThree_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		/// <summary>
		/// parameters[0] must be a boxed bool, otherwise the unboxing cast throws.
		/// </summary>
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
        {
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}

		/// <summary>
		/// The rule has no return values, so the shared empty array comes back after the rewrite.
		/// </summary>
		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
        {
			Modify(actionEnv, (Rule_hasWidthOfThree.IMatch_hasWidthOfThree)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_hasWidthOfThree.IMatch_hasWidthOfThree>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
			// Success returns the shared empty array and no match returns null, so callers tell
			// the cases apart by null.
			if(Apply(actionEnv, (bool)parameters[0])) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
			// As with Apply, null means no match was found, and the empty array means at least one
			// rewrite happened.
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0])) return ReturnArray;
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

	/// <summary>
	/// Action for Rule_hasFrontColumns: one edge of type id 5 with Columns set joins a type-7 node
	/// to an orientation node facing the chosen direction, combined with each EXTENSIONS status
	/// node.
	/// </summary>
	public class Action_hasFrontColumns : GRGEN_LGSP.LGSPAction, GRGEN_LIBGR.IAction, IAction_hasFrontColumns
	{
		public Rule_hasFrontColumns _rulePattern;
		public delegate GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns> MatchInvoker(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasFrontColumns_var_north);
		public MatchInvoker DynamicMatch; // if you want to search for this specific action by object instead of by name
		/// <summary>
		/// Same buffer rule as the other action: each search clears it and returns it.
		/// </summary>
		GRGEN_LGSP.LGSPMatchesList<Rule_hasFrontColumns.Match_hasFrontColumns, Rule_hasFrontColumns.IMatch_hasFrontColumns> matches;
		public Action_hasFrontColumns()
		{
			_rulePattern = Rule_hasFrontColumns.Instance;
			patternGraph = _rulePattern.patternGraph;
			DynamicMatch = myMatch;
			ReturnArray = new object[0];
			matches = new GRGEN_LGSP.LGSPMatchesList<Rule_hasFrontColumns.Match_hasFrontColumns, Rule_hasFrontColumns.IMatch_hasFrontColumns>(this);
		}
		public override GRGEN_LGSP.LGSPRulePattern rulePattern { get { return _rulePattern; } }
		public override string Name { get { return "hasFrontColumns"; } }
		private static Action_hasFrontColumns instance = new Action_hasFrontColumns();
		public static Action_hasFrontColumns Instance { get { return instance; } }

		/// <summary>
		/// Same search shape as Action_hasWidthOfThree.myMatch but without a second edge. Each (y,
		/// s) pair is a match, so three qualifying edges and two EXTENSIONS status nodes give six
		/// matches when maxMatches is zero or less.
		/// </summary>
		public GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns> myMatch(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, int maxMatches, bool hasFrontColumns_var_north)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			matches.Clear();

			bool var_north = (bool)hasFrontColumns_var_north;
			int type_id_candidate_y = 5;
			GRGEN_LGSP.LGSPEdge head_candidate_y = graph.edgesByTypeHeads[type_id_candidate_y];
			// Only one edge is matched here, so no edge is marked IS_MATCHED and nothing has to be
			// restored on any exit.
			for(GRGEN_LGSP.LGSPEdge candidate_y = head_candidate_y.lgspTypeNext; candidate_y != head_candidate_y; candidate_y = candidate_y.lgspTypeNext)
			{
				GRGEN_MODEL.@IYDirectionEdge edge_y = (GRGEN_MODEL.@IYDirectionEdge)candidate_y;
				// Only edges whose Columns flag is true can be y.
				if(!edge_y.@Columns) continue;

				// p and o need different type ids, so at most one of the two passes over an edge
				// gets past the type checks.
				for(int dir_p = 0; dir_p < 2; ++dir_p)
				{
					GRGEN_LGSP.LGSPNode node_p = dir_p == 0 ? candidate_y.lgspSource : candidate_y.lgspTarget;
					if(node_p.lgspType.TypeID!=7) continue;
					GRGEN_LGSP.LGSPNode node_o = node_p == candidate_y.lgspSource ? candidate_y.lgspTarget : candidate_y.lgspSource;
					if(node_o.lgspType.TypeID!=6) continue;
					// North true admits only NORTH and false only SOUTH.
					if(!( ((GRGEN_MODEL.@IOrientationNode)node_o).@Direction==GRGEN_MODEL.ENUM_Directions.@NORTH && var_north
						|| ((GRGEN_MODEL.@IOrientationNode)node_o).@Direction==GRGEN_MODEL.ENUM_Directions.@SOUTH && !var_north ))
						continue;
					int type_id_candidate_s = 1;
					GRGEN_LGSP.LGSPNode head_candidate_s = graph.nodesByTypeHeads[type_id_candidate_s];
					// The status node list is rescanned from its sentinel for every qualifying (y,
					// p, o).
					for(GRGEN_LGSP.LGSPNode candidate_s = head_candidate_s.lgspTypeNext; candidate_s != head_candidate_s; candidate_s = candidate_s.lgspTypeNext)
					{
						if( ((GRGEN_MODEL.@IStatusNode)candidate_s).@State!=GRGEN_MODEL.ENUM_States.@EXTENSIONS ) continue;
						
						Rule_hasFrontColumns.Match_hasFrontColumns match = matches.GetNextUnfilledPosition();
						match._node_o = node_o;
						match._node_p = node_p;
						match._node_s = candidate_s;
						match._edge_y = candidate_y;
						match._var_north = var_north;
						matches.PositionWasFilledFixIt();
						// On hitting the limit, only the status node list and the edge list heads
						// move, since no incidence list was walked.
						if(maxMatches > 0 && matches.Count >= maxMatches)
						{
							graph.MoveHeadAfter(candidate_s);
							graph.MoveHeadAfter(candidate_y);
							return matches;
						}
					}
				} // try next candidate
			}
			// Returns the shared buffer, which may be empty.
			return matches;
		}

		public GRGEN_LIBGR.IRulePattern RulePattern { get { return _rulePattern; } }
		public GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasFrontColumns_var_north) { return DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasFrontColumns_var_north); }
		public void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_hasFrontColumns.IMatch_hasFrontColumns match) { _rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match); }
		public void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns> matches)
		{
			foreach(Rule_hasFrontColumns.IMatch_hasFrontColumns match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
		}
		public bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontColumns_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontColumns_var_north);
			if(matches.Count <= 0) return false;
			_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			return true;
		}
		/// <summary>
		/// As in the other action, zero or less for maxMatches rewrites every match found, all
		/// collected before the first rewrite.
		/// </summary>
		public bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontColumns_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, maxMatches, hasFrontColumns_var_north);
			if(matches.Count <= 0) return false;
			foreach(Rule_hasFrontColumns.IMatch_hasFrontColumns match in matches)
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, match);
			}
			return true;
		}
		public bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontColumns_var_north)
		{
			for(;;)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontColumns_var_north);
				if(matches.Count <= 0) return true;
				else
					_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
		}
		public bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontColumns_var_north)
		{
			GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontColumns_var_north);
			if(matches.Count <= 0) return false;
			do
			{
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
				matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontColumns_var_north);
			} while(matches.Count > 0);
			return true;
		}
		/// <summary>
		/// Same counting as the other ApplyMinMax: true after max rewrites, otherwise whether the
		/// number done reached min.
		/// </summary>
		public bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasFrontColumns_var_north)
		{
			for(int i=0; i<max; ++i)
			{
				GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns> matches = DynamicMatch((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, 1, hasFrontColumns_var_north);
				if(matches.Count <= 0) return i >= min;
				_rulePattern.Modify((GRGEN_LGSP.LGSPActionExecutionEnvironment)actionEnv, matches.First);
			}
			return true;
		}
		public GRGEN_LIBGR.IMatches Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters)
        {
			return Match(actionEnv, maxMatches, (bool)parameters[0]);
		}

		public object[] Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch match)
        {
			Modify(actionEnv, (Rule_hasFrontColumns.IMatch_hasFrontColumns)match);
			return ReturnArray;
		}
		public object[] ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatches matches)
		{
			ModifyAll(actionEnv, (GRGEN_LIBGR.IMatchesExact<Rule_hasFrontColumns.IMatch_hasFrontColumns>)matches);
			return ReturnArray;
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
		{
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
			// Null signals no match, and the shared empty array signals a rewrite.
			if(Apply(actionEnv, (bool)parameters[0])) return ReturnArray;
			return null;
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv)
        {
			throw new Exception();
		}
		object[] GRGEN_LIBGR.IAction.ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, params object[] parameters)
        {
			if(ApplyAll(maxMatches, actionEnv, (bool)parameters[0])) return ReturnArray;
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
