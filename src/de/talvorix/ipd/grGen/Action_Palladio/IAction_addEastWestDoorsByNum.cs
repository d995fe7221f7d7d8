/*
 * Declares the addEastWestDoorsByNum rule interface, which takes three int values instead of graph
 * elements: addEastWestDoorsByNum_var_targetAxisID, addEastWestDoorsByNum_var_fromAxisID and
 * addEastWestDoorsByNum_var_toAxisID. Match produces typed results for Modify and ModifyAll, and
 * the Apply variants take the same three ints and return a bool.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addEastWestDoorsByNum
	{
		/// <summary>
		/// The three IDs share the int type and come after maxMatches in target, from, to order. A
		/// swapped argument therefore compiles and is not caught by the compiler.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoorsByNum.IMatch_addEastWestDoorsByNum> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID);
		/// <summary>
		/// Here five ints follow the environment, min and max and then the three IDs, which makes
		/// positional mix-ups easy.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addEastWestDoorsByNum_var_targetAxisID, int addEastWestDoorsByNum_var_fromAxisID, int addEastWestDoorsByNum_var_toAxisID);
	}
}
