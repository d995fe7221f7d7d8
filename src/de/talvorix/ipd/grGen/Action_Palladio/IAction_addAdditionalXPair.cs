/*
 * Declares the typed entry points for the addAdditionalXPair rule. Match collects results of type
 * Rule_addAdditionalXPair.IMatch_addAdditionalXPair, and Modify and ModifyAll accept those results
 * back. The Apply family works from the environment alone and reports a bool.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addAdditionalXPair
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addAdditionalXPair.IMatch_addAdditionalXPair match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalXPair.IMatch_addAdditionalXPair> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// ApplyAll lists maxMatches before the environment, which is the reverse of the order in
		/// Match.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}
}
