/*
 * Declares the typed entry points for nineteen graph rewrite rules, one interface per rule, each
 * with the same eight-method shape. Match takes an action execution environment, a cap on matches
 * and the rule's own inputs, and returns an exact match set typed to that rule's IMatch interface.
 * Modify and ModifyAll take back one match or such a set and perform the rewrite with it. The
 * Apply family takes the rule's inputs directly instead of a match and returns a bool. The
 * interfaces differ only in the inputs each rule is bound to and, for three rules, in a value
 * handed back through out or ref parameters.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Binds its rule to a single node typed only as INode, so any node kind passes the compiler;
	/// the same node argument is repeated as the last parameter on Match and every Apply method.
	/// </summary>
	public interface IAction_deleteNode
	{
		/// <summary>
		/// maxMatches sits between the environment and the rule inputs here, but ApplyAll takes it
		/// first, before the environment; their types differ, so swapping them fails to compile
		/// rather than running with wrong values.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode deleteNode_node_n);
		/// <summary>
		/// Accepts only a Rule_deleteNode.IMatch_deleteNode, so a match produced by another rule's
		/// Match cannot be passed in here.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_deleteNode.IMatch_deleteNode match);
		/// <summary>
		/// Takes exactly the set type that Match returns, so Match's result can be handed over
		/// without conversion.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_deleteNode.IMatch_deleteNode> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteNode_node_n);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteNode_node_n);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteNode_node_n);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteNode_node_n);
		/// <summary>
		/// min and max are two ints directly after the environment; a swap of the two still
		/// compiles, so callers must keep that order themselves.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode deleteNode_node_n);
	}

	/// <summary>
	/// Takes no rule inputs, so on Match and ApplyAll only maxMatches narrows the call; the same
	/// holds for the other parameterless interfaces in this file.
	/// </summary>
	public interface IAction_finalize
	{
		GRGEN_LIBGR.IMatchesExact<Rule_finalize.IMatch_finalize> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_finalize.IMatch_finalize match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_finalize.IMatch_finalize> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Bound to one int, fID, rather than to a graph element; that int is the last argument on
	/// Match and on every Apply method.
	/// </summary>
	public interface IAction_floodStep
	{
		GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int floodStep_var_fID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_floodStep.IMatch_floodStep match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_floodStep.IMatch_floodStep> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int floodStep_var_fID);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int floodStep_var_fID);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int floodStep_var_fID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int floodStep_var_fID);
		/// <summary>
		/// min, max and fID are three ints in a row, so any transposition compiles; for example,
		/// ApplyMinMax(env, 1, 5, 7) passes min 1, max 5 and fID 7.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int floodStep_var_fID);
	}

	/// <summary>
	/// Bound to an edge typed only as IEdge and to an IRoomNode; every method that takes them lists
	/// the edge first, and both must be given together.
	/// </summary>
	public interface IAction_copyNeigbourToNode
	{
		GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_copyNeigbourToNode.IMatch_copyNeigbourToNode> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.IEdge copyNeigbourToNode_edge_ue, GRGEN_MODEL.IRoomNode copyNeigbourToNode_node_rn);
	}

	/// <summary>
	/// Both inputs are IRoomNode, so rn1 and rn2 can be swapped without a compiler error; every
	/// method lists rn1 before rn2.
	/// </summary>
	public interface IAction_doCollapseNodes
	{
		GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_doCollapseNodes.IMatch_doCollapseNodes match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn1, GRGEN_MODEL.IRoomNode doCollapseNodes_node_rn2);
	}

	/// <summary>
	/// Parameterless, with the same signatures as finalize apart from the rule and match types.
	/// </summary>
	public interface IAction_deleteOrientationEdge
	{
		GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_deleteOrientationEdge.IMatch_deleteOrientationEdge> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	public interface IAction_grappa_rule_addNorthSouthCentreDoor
	{
		GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addNorthSouthCentreDoor.IMatch_grappa_rule_addNorthSouthCentreDoor> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Bound to a string name, and the only interface here that hands back a double; the output is
	/// out on Modify and ModifyAll, ref on Apply and ApplyAll, and absent from ApplyStar, ApplyPlus
	/// and ApplyMinMax.
	/// </summary>
	public interface IAction_getParameter
	{
		GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, string getParameter_var_name);
		/// <summary>
		/// Because output_0 is out, Modify must assign it on every path before returning, so
		/// callers can read it without initialising it first.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_getParameter.IMatch_getParameter match, out double output_0);
		/// <summary>
		/// Takes a whole match set yet declares a single out double, not one value per match.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_getParameter.IMatch_getParameter> matches, out double output_0);
		/// <summary>
		/// Because output_0 is ref, the caller must initialise it first; for example, with double v
		/// = 0 and Apply(env, name, ref v), v stays 0 afterwards if the method does not assign it.
		/// </summary>
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string getParameter_var_name, ref double output_0);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string getParameter_var_name, ref double output_0);
		/// <summary>
		/// Declares no output parameter, so a caller that needs the double has to go through Apply,
		/// ApplyAll, Modify or ModifyAll.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string getParameter_var_name);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string getParameter_var_name);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, string getParameter_var_name);
	}

	/// <summary>
	/// Bound to one IYDirectionEdge, so only that model edge type is accepted at compile time,
	/// unlike deleteNode's INode.
	/// </summary>
	public interface IAction_collapseYEdge
	{
		GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapseYEdge.IMatch_collapseYEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapseYEdge.IMatch_collapseYEdge> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge collapseYEdge_edge_y1);
	}

	/// <summary>
	/// Bound to three int axis IDs, and hands back an IXDirectionEdge through the same out and ref
	/// split as getParameter.
	/// </summary>
	public interface IAction_getXEdge
	{
		/// <summary>
		/// targetAxisID, fromAxisID and toAxisID are all int and appear in this order on every
		/// method that takes them; swapping any two still compiles.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_getXEdge.IMatch_getXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_getXEdge.IMatch_getXEdge match, out GRGEN_MODEL.IXDirectionEdge output_0);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_getXEdge.IMatch_getXEdge> matches, out GRGEN_MODEL.IXDirectionEdge output_0);
		/// <summary>
		/// output_0 is a reference type passed by ref, so the caller must assign it first, for
		/// example to null, and it keeps that value if the method does not assign it.
		/// </summary>
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID, ref GRGEN_MODEL.IXDirectionEdge output_0);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID, ref GRGEN_MODEL.IXDirectionEdge output_0);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID);
		/// <summary>
		/// Takes five consecutive ints, min, max and then the three axis IDs; for example,
		/// ApplyMinMax(env, 0, 3, 2, 1, 4) binds targetAxisID 2, fromAxisID 1 and toAxisID 4.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int getXEdge_var_targetAxisID, int getXEdge_var_fromAxisID, int getXEdge_var_toAxisID);
	}

	/// <summary>
	/// Mirrors getXEdge parameter for parameter, but its output is an IYDirectionEdge, so the two
	/// outputs cannot be mixed up at compile time.
	/// </summary>
	public interface IAction_getYEdge
	{
		GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_getYEdge.IMatch_getYEdge match, out GRGEN_MODEL.IYDirectionEdge output_0);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_getYEdge.IMatch_getYEdge> matches, out GRGEN_MODEL.IYDirectionEdge output_0);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID, ref GRGEN_MODEL.IYDirectionEdge output_0);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID, ref GRGEN_MODEL.IYDirectionEdge output_0);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int getYEdge_var_targetAxisID, int getYEdge_var_fromAxisID, int getYEdge_var_toAxisID);
	}

	/// <summary>
	/// Parameterless, so every method here needs only the environment plus maxMatches, min or max
	/// where declared.
	/// </summary>
	public interface IAction_fillGrid
	{
		GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_fillGrid.IMatch_fillGrid match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_fillGrid.IMatch_fillGrid> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Has the same shape as fillGrid; the two differ only in their rule and match types.
	/// </summary>
	public interface IAction_finishGrid
	{
		GRGEN_LIBGR.IMatchesExact<Rule_finishGrid.IMatch_finishGrid> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_finishGrid.IMatch_finishGrid match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_finishGrid.IMatch_finishGrid> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless; apart from the rule and match types, its signatures match those of the
	/// windows interface that follows.
	/// </summary>
	public interface IAction_grappa_rule_addEastWestDoors
	{
		GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestDoors.IMatch_grappa_rule_addEastWestDoors> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Has the same parameterless shape as the doors interface above, so a match from one cannot be
	/// passed to the other's Modify.
	/// </summary>
	public interface IAction_grappa_rule_addEastWestWindows
	{
		GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_grappa_rule_addEastWestWindows.IMatch_grappa_rule_addEastWestWindows> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Bound to a single bool, north, which is the last argument on Match and every Apply method;
	/// as elsewhere, ApplyAll takes maxMatches before the environment.
	/// </summary>
	public interface IAction_deleteWallsFromLoggia
	{
		GRGEN_LIBGR.IMatchesExact<Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool deleteWallsFromLoggia_var_north);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_deleteWallsFromLoggia.IMatch_deleteWallsFromLoggia> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool deleteWallsFromLoggia_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool deleteWallsFromLoggia_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool deleteWallsFromLoggia_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool deleteWallsFromLoggia_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool deleteWallsFromLoggia_var_north);
	}

	/// <summary>
	/// Has the same parameter list as floodStep, a single int fID, so the two interfaces differ
	/// only in their match types, and a match from one is rejected by the other's Modify.
	/// </summary>
	public interface IAction_dryNode
	{
		GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int dryNode_var_fID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_dryNode.IMatch_dryNode match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_dryNode.IMatch_dryNode> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int dryNode_var_fID);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int dryNode_var_fID);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int dryNode_var_fID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int dryNode_var_fID);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int dryNode_var_fID);
	}

	/// <summary>
	/// Bound to an INode n and an IOrientationNode o, in that order on every method that takes
	/// them; their types differ, so swapping them fails to compile.
	/// </summary>
	public interface IAction_deleteWall
	{
		GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_deleteWall.IMatch_deleteWall match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_deleteWall.IMatch_deleteWall> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode deleteWall_node_n, GRGEN_MODEL.IOrientationNode deleteWall_node_o);
	}

	/// <summary>
	/// Parameterless like finalize; its ApplyMinMax takes only the environment and the two bounds.
	/// </summary>
	public interface IAction_finishLayout
	{
		GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_finishLayout.IMatch_finishLayout match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_finishLayout.IMatch_finishLayout> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}
}
