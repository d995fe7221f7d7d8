/*
 * Lists the addEastWestWalls rule operations, which take a single bool addEastWestWalls_var_north
 * as the last argument of Match and of each Apply variant. Match returns typed results that Modify
 * consumes one at a time and ModifyAll consumes as a set.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addEastWestWalls
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addEastWestWalls_var_north);
		/// <summary>
		/// Modify and ModifyAll receive no flag, so the value used when matching is not passed to
		/// them again.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEastWestWalls.IMatch_addEastWestWalls match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWalls.IMatch_addEastWestWalls> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEastWestWalls_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEastWestWalls_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEastWestWalls_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addEastWestWalls_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addEastWestWalls_var_north);
	}
}
