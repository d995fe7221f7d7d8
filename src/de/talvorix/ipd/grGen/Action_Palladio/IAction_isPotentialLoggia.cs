/*
 * Declares the isPotentialLoggia action, whose rule takes one bool, north. Match yields
 * exact-typed isPotentialLoggia matches, and Modify and ModifyAll take those matches back without
 * the flag. The Apply variants take the flag directly, need no match and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface isPotentialLoggia
	/// </summary>
	public interface IAction_isPotentialLoggia
	{
		GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialLoggia_var_north);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isPotentialLoggia.IMatch_isPotentialLoggia match);
		/// <summary>
		/// ModifyAll takes the whole typed collection returned by Match rather than single matches.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isPotentialLoggia.IMatch_isPotentialLoggia> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialLoggia_var_north);
		/// <summary>
		/// Note the order: maxMatches first, then the environment, then north.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialLoggia_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialLoggia_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialLoggia_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isPotentialLoggia_var_north);
	}
}
