/*
 * Exposes the addEastWestWindows rule, whose matching and applying calls take an IXDirectionEdge
 * addEastWestWindows_edge_xde1 as the rule argument. This is the same edge type the
 * addEastWestDoors interface uses. Match returns typed results for Modify and ModifyAll.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addEastWestWindows
	{
		/// <summary>
		/// The edge follows maxMatches. The results are typed to
		/// Rule_addEastWestWindows.IMatch_addEastWestWindows, so they cannot be handed to another
		/// rule's Modify.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEastWestWindows.IMatch_addEastWestWindows match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEastWestWindows.IMatch_addEastWestWindows> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1);
		/// <summary>
		/// ApplyAll takes maxMatches ahead of the environment, which is the reverse of Match.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IXDirectionEdge addEastWestWindows_edge_xde1);
	}
}
