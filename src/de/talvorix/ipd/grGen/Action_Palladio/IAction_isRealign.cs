/*
 * Declares the isRealign action, which needs only the execution environment. Match returns an
 * exact-typed collection of isRealign matches. Modify and ModifyAll accept only that match type.
 * The Apply variants need no match argument and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface isRealign
	/// </summary>
	public interface IAction_isRealign
	{
		GRGEN_LIBGR.IMatchesExact<Rule_isRealign.IMatch_isRealign> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isRealign.IMatch_isRealign match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isRealign.IMatch_isRealign> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// Unlike Match, this overload takes maxMatches before the environment.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}
}
