/*
 * Lists the addExternalTrio rule operations, which have the same shape as the addExternalDoor
 * interface. Match and every Apply variant take a bool addExternalTrio_var_north, and the typed
 * match results go back through Modify or ModifyAll.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addExternalTrio
	{
		/// <summary>
		/// Match returns an IMatchesExact of Rule_addExternalTrio.IMatch_addExternalTrio, which
		/// ModifyAll accepts directly.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addExternalTrio_var_north);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addExternalTrio.IMatch_addExternalTrio match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addExternalTrio.IMatch_addExternalTrio> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addExternalTrio_var_north);
		/// <summary>
		/// ApplyAll puts maxMatches before the environment and the flag last.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addExternalTrio_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addExternalTrio_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addExternalTrio_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addExternalTrio_var_north);
	}
}
