/*
 * Defines the addNorthOrSouthColumns rule operations, which take a single bool
 * addNorthOrSouthColumns_var_north on Match and on each Apply variant, whereas addColumns takes an
 * INode and an IOrientationNode. Match returns typed results that Modify and ModifyAll consume.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addNorthOrSouthColumns
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addNorthOrSouthColumns_var_north);
		/// <summary>
		/// Modify and ModifyAll take no flag, so it is not repeated after matching.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthOrSouthColumns.IMatch_addNorthOrSouthColumns> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addNorthOrSouthColumns_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addNorthOrSouthColumns_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addNorthOrSouthColumns_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addNorthOrSouthColumns_var_north);
		/// <summary>
		/// ApplyMinMax places min and max before the flag.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addNorthOrSouthColumns_var_north);
	}
}
