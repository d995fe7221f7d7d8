/*
 * Exposes the addColonnade rule, and Match and every Apply variant take a bool
 * addColonnade_var_north. Modify and ModifyAll take only an environment and match results, so
 * anything they need beyond that must reach them through the match or the implementing object.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addColonnade
	{
		/// <summary>
		/// The flag is passed on each call. Matches gathered with one value go to Modify without
		/// repeating it.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addColonnade_var_north);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addColonnade.IMatch_addColonnade match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addColonnade.IMatch_addColonnade> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addColonnade_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addColonnade_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addColonnade_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addColonnade_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addColonnade_var_north);
	}
}
