/*
 * Declares one action interface per rewrite rule, and every one has the same eight members, built
 * around that rule's own match type and parameter list. Match takes an action environment, a
 * maxMatches value and the rule's parameters, and returns an IMatchesExact of the rule's match
 * type. Modify takes one element of that type and ModifyAll takes the whole collection, so a
 * caller can look at or filter matches between finding them and rewriting. The Apply members take
 * the rule's parameters directly instead of a match and return bool. Rule parameters are ints,
 * bools or graph elements typed by the aliased Palladio model, and several rules take none.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// The two rule parameters are both int, fromAxisID then toAxisID, so swapping them still
	/// compiles, and every member that takes them needs the same order.
	/// </summary>
	public interface IAction_addNorthSouthCentreDoorByNum
	{
		/// <summary>
		/// maxMatches comes right after the environment and before the rule parameters. For
		/// example, Match(env, 5, 2, 7) passes 5 as maxMatches, 2 as fromAxisID and 7 as toAxisID.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID);
		/// <summary>
		/// The match parameter is typed to this rule's nested match interface, so a match produced
		/// by another action's Match cannot be passed here without a cast.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum match);
		/// <summary>
		/// Accepts exactly the collection type that Match above returns, so Match's result can be
		/// handed straight to ModifyAll with no conversion.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthCentreDoorByNum.IMatch_addNorthSouthCentreDoorByNum> matches);
		/// <summary>
		/// Takes the same trailing rule parameters as Match but no maxMatches and no match object.
		/// The bool result is the only thing the caller gets back, so any elements the rule touches
		/// are not returned through this member.
		/// </summary>
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID);
		/// <summary>
		/// Here maxMatches comes first, before the environment, unlike Match, where it follows the
		/// environment. Callers moving between the two must reorder arguments; because the rest are
		/// ints, only the environment's position keeps a wrong order from compiling.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID);
		/// <summary>
		/// Same parameter list as Apply. ApplyStar, ApplyPlus and Apply differ only by name in this
		/// interface, so any difference in how often the rule runs lies in the implementation.
		/// </summary>
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID);
		/// <summary>
		/// min and max sit between the environment and the rule parameters. That makes four ints in
		/// a row here (min, max, fromAxisID, toAxisID), and the compiler will not catch a
		/// transposition among them.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addNorthSouthCentreDoorByNum_var_fromAxisID, int addNorthSouthCentreDoorByNum_var_toAxisID);
	}

	/// <summary>
	/// The one rule parameter is a model edge typed as IYDirectionEdge, so only an element of that
	/// model type can be bound. An IXDirectionEdge is rejected at compile time.
	/// </summary>
	public interface IAction_addNorthSouthDoors
	{
		/// <summary>
		/// The edge is a full graph element rather than an ID, so the caller must already hold a
		/// reference to it, for example one taken from an earlier match. An int identifier will not
		/// do.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoors.IMatch_addNorthSouthDoors> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge addNorthSouthDoors_edge_yde1);
	}

	/// <summary>
	/// Three int parameters in the fixed order targetAxisID, fromAxisID, toAxisID. The ByNum
	/// sibling above takes only the last two, so code moved between the two interfaces needs the
	/// extra leading int.
	/// </summary>
	public interface IAction_addNorthSouthDoorsByNum
	{
		/// <summary>
		/// A call such as Match(env, 1, 4, 0, 3) reads as maxMatches 1, targetAxisID 4, fromAxisID
		/// 0 and toAxisID 3. Only position tells these four ints apart.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthDoorsByNum.IMatch_addNorthSouthDoorsByNum> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID);
		/// <summary>
		/// ApplyMinMax here takes five ints in a row: min, max and the three axis IDs. Named
		/// arguments are the only way to make the call site show which value is which.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addNorthSouthDoorsByNum_var_targetAxisID, int addNorthSouthDoorsByNum_var_fromAxisID, int addNorthSouthDoorsByNum_var_toAxisID);
	}

	/// <summary>
	/// Same shape as addNorthSouthDoors, with one IYDirectionEdge parameter. The parameter is named
	/// yde11 rather than yde1, which matters only to callers that pass it by name.
	/// </summary>
	public interface IAction_addNorthSouthWindows
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge addNorthSouthWindows_edge_yde11);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindows.IMatch_addNorthSouthWindows> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthWindows_edge_yde11);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthWindows_edge_yde11);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthWindows_edge_yde11);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge addNorthSouthWindows_edge_yde11);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge addNorthSouthWindows_edge_yde11);
	}

	/// <summary>
	/// Takes a single int, targetAxisID, with no from and to pair, unlike the doors ByNum
	/// interface, which adds fromAxisID and toAxisID after it.
	/// </summary>
	public interface IAction_addNorthSouthWindowsByNum
	{
		/// <summary>
		/// maxMatches and targetAxisID are adjacent ints in the same order as in the other Match
		/// members: the limit first, then the rule parameter.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int addNorthSouthWindowsByNum_var_targetAxisID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addNorthSouthWindowsByNum.IMatch_addNorthSouthWindowsByNum> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthWindowsByNum_var_targetAxisID);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthWindowsByNum_var_targetAxisID);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthWindowsByNum_var_targetAxisID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int addNorthSouthWindowsByNum_var_targetAxisID);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int addNorthSouthWindowsByNum_var_targetAxisID);
	}

	/// <summary>
	/// The only rule parameter is a bool named north. Each call therefore passes a single true or
	/// false choice, and nothing else in these signatures tells the action which elements to use.
	/// </summary>
	public interface IAction_addPortico
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addPortico_var_north);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addPortico.IMatch_addPortico match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addPortico.IMatch_addPortico> matches);
		/// <summary>
		/// The bool is passed by position after the environment; a literal such as Apply(env, true)
		/// gives no hint of its meaning at the call site without the parameter name.
		/// </summary>
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addPortico_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addPortico_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addPortico_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addPortico_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addPortico_var_north);
	}

	/// <summary>
	/// Takes no rule parameters. Through this interface a caller supplies only the environment,
	/// plus maxMatches, min or max where a member has them, and nothing that picks which elements
	/// match.
	/// </summary>
	public interface IAction_addRandomEastWestDoors
	{
		/// <summary>
		/// With no rule parameters, Match differs from Modify's input only in what the
		/// implementation finds. The returned collection is still typed to this rule's match, so it
		/// feeds only this interface's ModifyAll.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestDoors.IMatch_addRandomEastWestDoors> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Same parameterless shape as the east-west doors interface, but it has its own match type.
	/// Matches from the two cannot be swapped in Modify or ModifyAll.
	/// </summary>
	public interface IAction_addRandomEastWestWindows
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless counterpart of addNorthSouthCentreDoorByNum, which takes fromAxisID and
	/// toAxisID. Here the caller passes no axis values at all.
	/// </summary>
	public interface IAction_addRandomNorthSouthCentreDoor
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthCentreDoor.IMatch_addRandomNorthSouthCentreDoor> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addRandomNorthSouthCentreDoor.IMatch_addRandomNorthSouthCentreDoor match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthCentreDoor.IMatch_addRandomNorthSouthCentreDoor> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless counterpart of the two north-south doors interfaces that take an edge or axis
	/// IDs. Callers that need a particular axis have to use one of those instead.
	/// </summary>
	public interface IAction_addRandomNorthSouthDoors
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthDoors.IMatch_addRandomNorthSouthDoors> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless counterpart of the north-south windows interfaces that take an edge or a
	/// target axis ID. Its members' signatures are the same as those of the other addRandom
	/// interfaces.
	/// </summary>
	public interface IAction_addRandomNorthSouthWindows
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Also takes no rule parameters. Its signatures match those of the addRandom interfaces, and
	/// the match type is the only thing that tells it apart from them.
	/// </summary>
	public interface IAction_addSouthInflection
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addSouthInflection.IMatch_addSouthInflection match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addSouthInflection.IMatch_addSouthInflection> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Takes two graph elements. The first is typed only as a plain library INode, so any node in
	/// the graph is accepted, while the second must be a model IOrientationNode.
	/// </summary>
	public interface IAction_addWall
	{
		/// <summary>
		/// The node comes before the orientation node in every member. Because their types differ,
		/// the compiler rejects a swapped pair unless the orientation node is passed as the INode,
		/// which it then accepts.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addWall.IMatch_addWall match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addWall.IMatch_addWall> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode addWall_node_n, GRGEN_MODEL.IOrientationNode addWall_node_o);
	}

	/// <summary>
	/// Takes a bool north, like addPortico, but with its own match type, so the two actions'
	/// matches are not interchangeable even when both are called with the same flag.
	/// </summary>
	public interface IAction_addWallsToLoggia
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addWallsToLoggia.IMatch_addWallsToLoggia> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool addWallsToLoggia_var_north);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addWallsToLoggia.IMatch_addWallsToLoggia match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addWallsToLoggia.IMatch_addWallsToLoggia> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addWallsToLoggia_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addWallsToLoggia_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addWallsToLoggia_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool addWallsToLoggia_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool addWallsToLoggia_var_north);
	}

	/// <summary>
	/// Takes no parameters, while collapseXEdge below takes an IXDirectionEdge. Their match types
	/// are separate, so a match from this interface cannot be handed to collapseXEdge's Modify.
	/// </summary>
	public interface IAction_collapsableXEdge
	{
		GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapsableXEdge.IMatch_collapsableXEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapsableXEdge.IMatch_collapsableXEdge> matches);
		/// <summary>
		/// Apply here takes only the environment. Its result is the bool alone, so no edge comes
		/// back through this member that could be handed to collapseXEdge.
		/// </summary>
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless, like collapsableXEdge, but for the Y centre case. Its counterpart
	/// collapseYCentreEdge takes an IYDirectionEdge.
	/// </summary>
	public interface IAction_collapsableYCentreEdge
	{
		GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapsableYCentreEdge.IMatch_collapsableYCentreEdge> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless Y-edge counterpart of collapsableXEdge. No interface declared here takes an
	/// edge under a collapseYEdge name, only the Y centre and X variants.
	/// </summary>
	public interface IAction_collapsableYEdge
	{
		GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapsableYEdge.IMatch_collapsableYEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapsableYEdge.IMatch_collapsableYEdge> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// The edge parameter is typed IXDirectionEdge, so a Y-direction edge cannot be bound here. The
	/// Y centre collapse below takes the other edge type.
	/// </summary>
	public interface IAction_collapseXEdge
	{
		GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapseXEdge.IMatch_collapseXEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapseXEdge.IMatch_collapseXEdge> matches);
		/// <summary>
		/// The edge is passed as a live graph element. After a Modify or Apply call, the caller
		/// cannot tell from these signatures whether that reference still points to an element in
		/// the graph.
		/// </summary>
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IXDirectionEdge collapseXEdge_edge_xde1);
	}

	/// <summary>
	/// Takes one IYDirectionEdge named yde. Its match type differs from collapsableYCentreEdge's
	/// even though both names refer to a Y centre edge.
	/// </summary>
	public interface IAction_collapseYCentreEdge
	{
		GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_collapseYCentreEdge.IMatch_collapseYCentreEdge> matches);
		/// <summary>
		/// Same trailing edge parameter as Match, without maxMatches. Every member with rule
		/// parameters keeps this pattern: Match and ApplyAll add maxMatches, ApplyMinMax adds min
		/// and max, and the rest pass only the environment and the rule parameters.
		/// </summary>
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde);
		/// <summary>
		/// min and max sit before the edge, and their int type differs from the edge's type, so a
		/// misplaced argument here is a compile error rather than a silent swap.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge collapseYCentreEdge_edge_yde);
	}
}
