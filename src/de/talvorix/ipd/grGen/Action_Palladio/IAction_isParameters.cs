/*
 * Declares the isParameters action, which takes no rule arguments besides the execution
 * environment. Match returns an exact-typed collection of isParameters matches, and Modify and
 * ModifyAll accept only matches of that type, so a match has to be obtained first. The Apply
 * methods take no match argument and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface isParameters
	/// </summary>
	public interface IAction_isParameters
	{
		GRGEN_LIBGR.IMatchesExact<Rule_isParameters.IMatch_isParameters> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isParameters.IMatch_isParameters match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isParameters.IMatch_isParameters> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// The argument order differs from Match: maxMatches comes before the environment here.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}
}
