/*
 * Declares the addEastWestWindowsByNum rule interface, which takes one int
 * addEastWestWindowsByNum_var_targetAxisID rather than graph elements. Unlike
 * addEastWestDoorsByNum, it takes no from or to IDs. Match returns typed results for Modify and
 * ModifyAll.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addEastWestWindowsByNum
	{
		/// <summary>
		/// The ID comes after maxMatches, and both are int.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addEastWestWindowsByNum_var_targetAxisID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindowsByNum.IMatch_addEastWestWindowsByNum> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestWindowsByNum_var_targetAxisID);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestWindowsByNum_var_targetAxisID);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestWindowsByNum_var_targetAxisID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestWindowsByNum_var_targetAxisID);
		/// <summary>
		/// ApplyMinMax takes three ints after the environment: min, max and then the target ID.
		/// Their order is checked only by position.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addEastWestWindowsByNum_var_targetAxisID);
	}
}
