/*
 * Declares the makeIntoLoggia action, whose rule takes one bool, north. Match produces exact-typed
 * makeIntoLoggia matches, which Modify handles singly and ModifyAll as a collection. The Apply
 * methods take the north flag themselves, need no match argument and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface makeIntoLoggia
	/// </summary>
	public interface IAction_makeIntoLoggia
	{
		GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool makeIntoLoggia_var_north);
		/// <summary>
		/// Modify has no north parameter; it works only from a match returned by Match.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_makeIntoLoggia.IMatch_makeIntoLoggia match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_makeIntoLoggia.IMatch_makeIntoLoggia> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool makeIntoLoggia_var_north);
		/// <summary>
		/// maxMatches is first here, ahead of the environment and north.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool makeIntoLoggia_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool makeIntoLoggia_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool makeIntoLoggia_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool makeIntoLoggia_var_north);
	}
}
