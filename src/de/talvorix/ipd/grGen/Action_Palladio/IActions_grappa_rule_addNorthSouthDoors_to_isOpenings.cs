/*
 * Declares one interface per graph rewrite rule, and every one has the same call surface over an
 * IActionExecutionEnvironment. Match returns an IMatchesExact typed to the rule's own nested
 * IMatch interface. Modify takes those matches one at a time and ModifyAll takes them as a set, so
 * data flows from Match into Modify or ModifyAll. The Apply overloads skip the match set and
 * return only a bool. Eleven rules take no extra argument, three realign rules take a double
 * offset and eight take a bool whose name ends in north. That argument reaches Match and every
 * Apply overload, but never Modify or ModifyAll.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;


namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_grappa_rule_addNorthSouthDoors
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors match);
		/// <summary>
		/// ModifyAll accepts exactly the collection type that Match returns for this rule, so the
		/// set from one Match call can be passed straight in. A set from another rule's Match will
		/// not compile here, because the generic argument is this rule's own IMatch type.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_addNorthSouthDoors.IMatch_grappa_rule_addNorthSouthDoors> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// maxMatches comes before the environment here, which is the reverse of Match's order.
		/// Because one is an int and the other an IActionExecutionEnvironment, a swapped call such
		/// as ApplyAll(env, 10) is rejected by the compiler rather than slipping through.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// ApplyStar and ApplyPlus share one signature: they take only the environment and no
		/// count. They are told apart by name alone, so picking the wrong one still compiles.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// min and max are both int, so ApplyMinMax(env, 5, 2) compiles just as ApplyMinMax(env, 2,
		/// 5) does; callers have to keep min before max themselves.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_grappa_rule_addNorthSouthWindows
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows match);
		/// <summary>
		/// Every method name lines up with the door rule's interface, but the match type here is
		/// Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows. Door
		/// matches and window matches are therefore not interchangeable.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_addNorthSouthWindows.IMatch_grappa_rule_addNorthSouthWindows> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// The bool returned here is the caller's only result, since no matches come back. Code
		/// that needs the matched elements must call Match and then Modify or ModifyAll instead.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// This rule takes no extra argument, so ApplyMinMax(env, 1, 3) is a complete call with min
		/// 1 and max 3.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_grappa_rule_collapseXEdge
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge match);
		/// <summary>
		/// Modify and ModifyAll both take the environment first, then the match data. A caller
		/// holding only some of the matches can call Modify on each chosen entry rather than
		/// passing the whole set.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseXEdge.IMatch_grappa_rule_collapseXEdge> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// ApplyStar returns bool like every other Apply overload, and none of them accepts a
		/// match, so a match obtained earlier cannot be fed into this path.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_grappa_rule_collapseYCentreEdge
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseYCentreEdge.IMatch_grappa_rule_collapseYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_grappa_rule_collapseYCentreEdge.IMatch_grappa_rule_collapseYCentreEdge match);
		/// <summary>
		/// ModifyAll returns void, so unlike the Apply overloads it hands back no success flag.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseYCentreEdge.IMatch_grappa_rule_collapseYCentreEdge> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// ApplyAll takes the same int maxMatches limit that Match takes, but it returns a bool
		/// rather than the matches.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_grappa_rule_collapseYEdge
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge match);
		/// <summary>
		/// The three collapse rules (X, Y centre and Y) have identical parameter lists and differ
		/// only in their match types. Moving a call from one to another means changing both the
		/// action and the match type used with Modify and ModifyAll.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_collapseYEdge.IMatch_grappa_rule_collapseYEdge> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// There is no rule argument, so min and max are the only values a caller supplies besides
		/// the environment.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_grappa_rule_realignXEdge
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignXEdge_var_offset);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge match);
		/// <summary>
		/// Unlike Match and the Apply overloads, Modify and ModifyAll take no offset; only the
		/// environment and the match object reach them. On the match-then-modify route, the offset
		/// is supplied only once, at the Match call.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_realignXEdge.IMatch_grappa_rule_realignXEdge> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignXEdge_var_offset);
		/// <summary>
		/// The offset follows the environment, which follows maxMatches: ApplyAll(10, env, 0.5)
		/// passes a limit of 10 and an offset of 0.5. Because int converts implicitly to double,
		/// ApplyAll(10, env, 3) also compiles, with an offset of 3.0.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignXEdge_var_offset);
		/// <summary>
		/// ApplyStar and ApplyPlus each take one offset value per call, placed right after the
		/// environment.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignXEdge_var_offset);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignXEdge_var_offset);
		/// <summary>
		/// The offset comes last, after min and max, so ApplyMinMax(env, 1, 4, 0.25) means min 1,
		/// max 4 and offset 0.25. A double cannot convert implicitly to int, so the misordered call
		/// ApplyMinMax(env, 0.25, 1, 4) fails to compile.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, double grappa_rule_realignXEdge_var_offset);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_grappa_rule_realignYCentreEdge
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignYCentreEdge_var_offset);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge match);
		/// <summary>
		/// Every method here names its parameter grappa_rule_realignYCentreEdge_var_offset, which
		/// differs from the names used by the other two realign rules. This matters to callers
		/// using named arguments: a named call written for realignXEdge will not compile against
		/// this interface.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_realignYCentreEdge.IMatch_grappa_rule_realignYCentreEdge> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYCentreEdge_var_offset);
		/// <summary>
		/// This ApplyAll uses the same order as the other realign rules: limit, then environment,
		/// then offset.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYCentreEdge_var_offset);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYCentreEdge_var_offset);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYCentreEdge_var_offset);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, double grappa_rule_realignYCentreEdge_var_offset);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_grappa_rule_realignYEdge
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, double grappa_rule_realignYEdge_var_offset);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge match);
		/// <summary>
		/// Match and every Apply overload take grappa_rule_realignYEdge_var_offset as a double, so
		/// fractional offsets are accepted. ModifyAll, like Modify, has no slot for it.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_grappa_rule_realignYEdge.IMatch_grappa_rule_realignYEdge> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYEdge_var_offset);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYEdge_var_offset);
		/// <summary>
		/// ApplyStar and ApplyPlus have the same signature as each other. They differ from the
		/// parameterless rules' versions only by the trailing offset.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYEdge_var_offset);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, double grappa_rule_realignYEdge_var_offset);
		/// <summary>
		/// min and max stay int even though the offset is double, so ApplyMinMax(env, 0, 2, 1.5) is
		/// the expected shape.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, double grappa_rule_realignYEdge_var_offset);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_hasFrontColumns
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasFrontColumns.IMatch_hasFrontColumns> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasFrontColumns_var_north);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_hasFrontColumns.IMatch_hasFrontColumns match);
		/// <summary>
		/// Match and all Apply overloads take the bool hasFrontColumns_var_north, but Modify and
		/// ModifyAll do not. On the ModifyAll route, the flag's value has to be chosen when Match
		/// is called.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasFrontColumns.IMatch_hasFrontColumns> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontColumns_var_north);
		/// <summary>
		/// The flag is the last argument, so ApplyAll(5, env, true) means a limit of 5 with the
		/// flag set. C# has no implicit int-to-bool conversion, so ApplyAll(5, env, 1) does not
		/// compile.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontColumns_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontColumns_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontColumns_var_north);
		/// <summary>
		/// In ApplyMinMax(env, 1, 2, false), the two int bounds come before the flag. Only the int
		/// pair can be swapped without a compile error.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasFrontColumns_var_north);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_hasFrontWalls
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasFrontWalls.IMatch_hasFrontWalls> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasFrontWalls_var_north);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_hasFrontWalls.IMatch_hasFrontWalls match);
		/// <summary>
		/// This interface has the same signature set as hasFrontColumns, apart from the match type
		/// and the parameter name hasFrontWalls_var_north. Code written against one can be moved to
		/// the other by changing the action and match types.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasFrontWalls.IMatch_hasFrontWalls> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontWalls_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontWalls_var_north);
		/// <summary>
		/// Even with the flag included, ApplyStar and ApplyPlus share one signature, so only the
		/// method name separates them.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontWalls_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasFrontWalls_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasFrontWalls_var_north);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_hasInflection
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasInflection.IMatch_hasInflection> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasInflection_var_north);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_hasInflection.IMatch_hasInflection match);
		/// <summary>
		/// ModifyAll's argument is the generic IMatchesExact over this rule's IMatch, which is
		/// exactly Match's return type, so a caller can pass Match's result straight through
		/// without a cast.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasInflection.IMatch_hasInflection> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasInflection_var_north);
		/// <summary>
		/// ApplyAll here returns a bool, not the matches.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasInflection_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasInflection_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasInflection_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasInflection_var_north);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_hasSideColumns
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasSideColumns.IMatch_hasSideColumns> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasSideColumns_var_north);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_hasSideColumns.IMatch_hasSideColumns match);
		/// <summary>
		/// Modify takes a single IMatch_hasSideColumns. Calling it for each chosen element of the
		/// Match result is an alternative to ModifyAll when only some matches are to be passed on.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasSideColumns.IMatch_hasSideColumns> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideColumns_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideColumns_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideColumns_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideColumns_var_north);
		/// <summary>
		/// As in the other bool-taking rules, the bounds come before the flag, as in
		/// ApplyMinMax(env, 0, 3, true).
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasSideColumns_var_north);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_hasSideWalls
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasSideWalls.IMatch_hasSideWalls> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasSideWalls_var_north);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_hasSideWalls.IMatch_hasSideWalls match);
		/// <summary>
		/// The has rules form column and wall pairs for front and side, all with identical method
		/// shapes. Only the generic match type keeps hasSideWalls matches apart from hasSideColumns
		/// matches.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasSideWalls.IMatch_hasSideWalls> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideWalls_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideWalls_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideWalls_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasSideWalls_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasSideWalls_var_north);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_hasWidthOfThree
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasWidthOfThree.IMatch_hasWidthOfThree> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool hasWidthOfThree_var_north);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_hasWidthOfThree.IMatch_hasWidthOfThree match);
		/// <summary>
		/// Although this rule's name is about width, its bool parameter uses the same _var_north
		/// naming as the other seven bool-taking rules and sits in the same positions.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_hasWidthOfThree.IMatch_hasWidthOfThree> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasWidthOfThree_var_north);
		/// <summary>
		/// ApplyAll(3, env, false) means a limit of 3 with the flag false; the limit is first and
		/// the flag is last.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasWidthOfThree_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasWidthOfThree_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool hasWidthOfThree_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool hasWidthOfThree_var_north);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_init
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_init.IMatch_init> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_init.IMatch_init match);
		/// <summary>
		/// This rule takes no extra argument, so Match(env, n), Modify(env, m) and ModifyAll(env,
		/// matches) are its whole input surface. The only typed link between Match's result and the
		/// modify methods is Rule_init.IMatch_init.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_init.IMatch_init> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// ApplyAll takes its limit first, so ApplyAll(1, env) and Match(env, 1) supply the same
		/// limit in opposite positions.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// For this rule, ApplyStar and ApplyPlus need only the environment.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_isEmpty
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isEmpty.IMatch_isEmpty> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_isEmpty.IMatch_isEmpty match);
		/// <summary>
		/// Match's result for this rule is typed with IMatch_isEmpty, and ModifyAll accepts only
		/// that type. Passing matches from init or any other rule is therefore a compile error
		/// rather than a runtime one.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isEmpty.IMatch_isEmpty> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// With no rule argument, ApplyMinMax(env, 0, 1) is a complete call, with bounds 0 and 1
		/// given in min-then-max order.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_isEntrance
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isEntrance.IMatch_isEntrance> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isEntrance_var_north);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_isEntrance.IMatch_isEntrance match);
		/// <summary>
		/// isEntrance_var_north enters only through Match and the Apply overloads; ModifyAll
		/// receives just the environment and the matches.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isEntrance.IMatch_isEntrance> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isEntrance_var_north);
		/// <summary>
		/// The bool sits after the environment, so ApplyAll(2, env, true) means a limit of 2 with
		/// the flag true.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isEntrance_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isEntrance_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isEntrance_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isEntrance_var_north);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_isExtensions
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isExtensions.IMatch_isExtensions> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_isExtensions.IMatch_isExtensions match);
		/// <summary>
		/// This interface is parameterless like isEmpty and isGrid. The IMatch_isExtensions type
		/// argument on IMatchesExact is what keeps its matches separate from theirs.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isExtensions.IMatch_isExtensions> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// ApplyStar returns a bool and takes no match. For a caller to see what this rule matched,
		/// the Match route is the only way.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_isGrid
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isGrid.IMatch_isGrid> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_isGrid.IMatch_isGrid match);
		/// <summary>
		/// ModifyAll returns nothing, takes the full set and has no count parameter. A pass over
		/// only part of the matches has to go through Modify.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isGrid.IMatch_isGrid> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_isLayout
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isLayout.IMatch_isLayout> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_isLayout.IMatch_isLayout match);
		/// <summary>
		/// The only difference from the isGrid interface is the match type, IMatch_isLayout, used
		/// by Match, Modify and ModifyAll.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isLayout.IMatch_isLayout> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_isLoggia
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isLoggia.IMatch_isLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isLoggia_var_north);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_isLoggia.IMatch_isLoggia match);
		/// <summary>
		/// isLoggia_var_north is the eighth bool-taking parameter in these interfaces. It follows
		/// the same placement as the others: after maxMatches in Match, and absent from Modify and
		/// ModifyAll.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isLoggia.IMatch_isLoggia> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isLoggia_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isLoggia_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isLoggia_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isLoggia_var_north);
		/// <summary>
		/// Here too the two int bounds come before the bool, so ApplyMinMax(env, 2, 2, true) sets
		/// both min and max to 2.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isLoggia_var_north);
	}

	/// <summary>
	/// Interface encapsulating the different Palladio actions.
	/// </summary>
	public interface IAction_isOpenings
	{
		// Match methods
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isOpenings.IMatch_isOpenings> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		// Modify methods
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_isOpenings.IMatch_isOpenings match);
		/// <summary>
		/// isOpenings is the last of the parameterless interfaces. Its ModifyAll takes an
		/// IMatchesExact of IMatch_isOpenings, the same type its Match returns.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_isOpenings.IMatch_isOpenings> matches);
		// Apply methods
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// maxMatches comes first, then the environment, mirroring the other ApplyAll overloads.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// Here, as in every interface above, ApplyStar and ApplyPlus take exactly the same
		/// arguments as each other.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// min comes before max, both are int, and there is no trailing rule argument.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}
}
