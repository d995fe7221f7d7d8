/*
 * Defines the addEastWestDoors rule operations, which take an IXDirectionEdge
 * addEastWestDoors_edge_xde1 rather than nodes as their rule argument. Match returns a typed
 * IMatchesExact collection whose elements go to Modify, while the collection as a whole goes to
 * ModifyAll.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addEastWestDoors
	{
		/// <summary>
		/// The edge argument follows maxMatches, and the same edge type recurs unchanged in each
		/// Apply variant below.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addEastWestDoors.IMatch_addEastWestDoors match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addEastWestDoors.IMatch_addEastWestDoors> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1);
		/// <summary>
		/// ApplyMinMax inserts its int bounds, min and max, between the environment and the edge.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IXDirectionEdge addEastWestDoors_edge_xde1);
	}
}
