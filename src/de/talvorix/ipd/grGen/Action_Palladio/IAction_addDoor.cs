/*
 * Gives typed access to the addDoor rule. Callers supply an INode addDoor_node_n and an
 * IOrientationNode addDoor_node_o to Match or to any Apply variant, and feed the results of Match
 * back through Modify or ModifyAll.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addDoor
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o);
		/// <summary>
		/// Modify does not receive the nodes again, so whatever it needs beyond the environment
		/// must reach it through the match or the implementing object.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addDoor.IMatch_addDoor match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addDoor.IMatch_addDoor> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o);
		/// <summary>
		/// maxMatches leads here, before the environment, whereas Match takes it second.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode addDoor_node_n, GRGEN_MODEL.IOrientationNode addDoor_node_o);
	}
}
