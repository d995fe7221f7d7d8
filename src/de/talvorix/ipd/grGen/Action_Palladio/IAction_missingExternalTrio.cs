/*
 * Declares the missingExternalTrio action, whose rule takes one bool, north. Match returns an
 * exact-typed collection of missingExternalTrio matches, and Modify and ModifyAll accept those
 * matches without the flag. The Apply methods take the north flag directly, need no match and
 * return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface missingExternalTrio
	/// </summary>
	public interface IAction_missingExternalTrio
	{
		GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool missingExternalTrio_var_north);
		/// <summary>
		/// No north argument is taken here; the match passed in is the only input besides the
		/// environment.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_missingExternalTrio.IMatch_missingExternalTrio match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_missingExternalTrio.IMatch_missingExternalTrio> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool missingExternalTrio_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool missingExternalTrio_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool missingExternalTrio_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool missingExternalTrio_var_north);
		/// <summary>
		/// min and max sit between the environment and north, which is last in each method that
		/// takes it.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool missingExternalTrio_var_north);
	}
}
