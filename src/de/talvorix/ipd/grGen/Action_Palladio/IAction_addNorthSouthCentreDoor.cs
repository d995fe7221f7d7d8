/*
 * Declares the addNorthSouthCentreDoor rule interface, whose matching and applying calls take an
 * IYDirectionEdge addNorthSouthCentreDoor_edge_ey1. The east-west door and window interfaces take
 * an IXDirectionEdge in that place. Match returns typed results that Modify takes one at a time
 * and ModifyAll takes as a set.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addNorthSouthCentreDoor
	{
		/// <summary>
		/// The edge comes after maxMatches and is the only rule argument.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoor.IMatch_addNorthSouthCentreDoor> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1);
		/// <summary>
		/// ApplyAll reverses the order of maxMatches and the environment used in Match, and keeps
		/// the edge last.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge addNorthSouthCentreDoor_edge_ey1);
	}
}
