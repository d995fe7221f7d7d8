#pragma warning disable 219, 162

using System.Text.RegularExpressions;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Inputs are a Y-direction edge and a double offset, in that order on every method that takes
	/// rule inputs. The realignYEdge interface below takes the same pair, but the two match types
	/// differ, so a match from one cannot be passed to the other's Modify or ModifyAll without a
	/// compile error.
	/// </summary>
	public interface IAction_realignYCentreEdge
	{
		/// <summary>
		/// actionEnv comes first and maxMatches second, ahead of the rule inputs. The result is
		/// IMatchesExact over this rule's own IMatch, exactly the type ModifyAll accepts, so Match
		/// output can be handed to it unchanged.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignYCentreEdge.IMatch_realignYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset);
		/// <summary>
		/// Takes a single match and no edge or offset. Anything the modification needs beyond
		/// actionEnv can only come through the match object, since the signature carries nothing
		/// else.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_realignYCentreEdge.IMatch_realignYCentreEdge match);
		/// <summary>
		/// The parameter type is identical to Match's return type. That makes Match followed by
		/// ModifyAll on its result type-check with no conversion or cast.
		/// </summary>
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignYCentreEdge.IMatch_realignYCentreEdge> matches);
		/// <summary>
		/// Takes the same rule inputs as Match but no maxMatches, and returns a bool instead of a
		/// match collection, so the caller receives no match objects from this call.
		/// </summary>
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset);
		/// <summary>
		/// Unlike every other member, maxMatches comes before actionEnv here. Copying the argument
		/// order from Match does not compile, because an action environment is not an int, so that
		/// mix-up is caught at build time.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset);
		/// <summary>
		/// min and max sit between actionEnv and the rule inputs, as in ApplyMinMax(env, 1, 5,
		/// edge, 0.5). The offset is a double, so an integer argument in that slot, such as 2, is
		/// accepted and widened to 2.0.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge realignYCentreEdge_edge_y1, double realignYCentreEdge_var_offset);
	}

	/// <summary>
	/// Same input shape as the centre-edge interface above, a Y-direction edge then a double
	/// offset, but bound to Rule_realignYEdge's match type. Switching a caller between the two
	/// means changing the interface it holds, not just its arguments.
	/// </summary>
	public interface IAction_realignYEdge
	{
		/// <summary>
		/// The edge and offset follow maxMatches, mirroring the centre-edge Match; keep the
		/// edge-then-offset order identical on all seven members that take them.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignYEdge.IMatch_realignYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_realignYEdge.IMatch_realignYEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignYEdge.IMatch_realignYEdge> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IYDirectionEdge realignYEdge_edge_y1, double realignYEdge_var_offset);
	}

	/// <summary>
	/// Takes no rule inputs at all. Match needs only actionEnv and maxMatches, and each Apply
	/// variant needs only actionEnv, plus its int counts for ApplyAll and ApplyMinMax. The other
	/// parameterless interfaces in this file share this shape.
	/// </summary>
	public interface IAction_realignableXEdge
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableXEdge.IMatch_realignableXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_realignableXEdge.IMatch_realignableXEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableXEdge.IMatch_realignableXEdge> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// With no rule inputs, min and max are the last two parameters, so ApplyMinMax(env, 0, 3)
		/// supplies min 0 and max 3 purely by position.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Same parameterless shape as realignableXEdge. Only the match type,
	/// Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge, tells the two apart at compile
	/// time.
	/// </summary>
	public interface IAction_realignableYCentreEdge
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYCentreEdge.IMatch_realignableYCentreEdge> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless like the two realignable interfaces above, differing only in its rule and
	/// match type.
	/// </summary>
	public interface IAction_realignableYEdge
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_realignableYEdge.IMatch_realignableYEdge> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Inputs are two room nodes, rn1 then rn2, of the same type. Swapping them still compiles, so
	/// only the call site decides which node takes which role.
	/// </summary>
	public interface IAction_sameMaxXInterval
	{
		/// <summary>
		/// Both room nodes follow maxMatches: with rn1 = a and rn2 = b the call is Match(env, 10,
		/// a, b). Apply and its variants must receive the same a, b order to get the same inputs.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMaxXInterval.IMatch_sameMaxXInterval> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_sameMaxXInterval.IMatch_sameMaxXInterval match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2);
		/// <summary>
		/// maxMatches leads and actionEnv follows, then the two nodes, as in ApplyAll(10, env, a,
		/// b).
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxXInterval_node_rn2);
	}

	/// <summary>
	/// Same two-room-node inputs as sameMaxXInterval; only the rule and match types differ.
	/// </summary>
	public interface IAction_sameMaxYInterval
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMaxYInterval.IMatch_sameMaxYInterval> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_sameMaxYInterval.IMatch_sameMaxYInterval match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMaxYInterval.IMatch_sameMaxYInterval> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMaxYInterval_node_rn2);
	}

	/// <summary>
	/// Shares the rn1, rn2 input pair with both max-interval interfaces. A caller holding a room
	/// pair can pass it to any of the four unchanged, but their matches are not interchangeable.
	/// </summary>
	public interface IAction_sameMinXInterval
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMinXInterval.IMatch_sameMinXInterval> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_sameMinXInterval.IMatch_sameMinXInterval match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMinXInterval.IMatch_sameMinXInterval> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinXInterval_node_rn2);
	}

	/// <summary>
	/// Last of the four two-room-node interfaces, identical in shape to sameMinXInterval apart from
	/// its match type.
	/// </summary>
	public interface IAction_sameMinYInterval
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMinYInterval.IMatch_sameMinYInterval> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn2);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_sameMinYInterval.IMatch_sameMinYInterval match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_sameMinYInterval.IMatch_sameMinYInterval> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn2);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn2);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn2);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn2);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn1, GRGEN_MODEL.IRoomNode sameMinYInterval_node_rn2);
	}

	/// <summary>
	/// Parameterless. Match takes actionEnv and maxMatches only, and the Apply variants need no
	/// rule inputs.
	/// </summary>
	public interface IAction_setEmpty
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setEmpty.IMatch_setEmpty> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_setEmpty.IMatch_setEmpty match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setEmpty.IMatch_setEmpty> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless, with the same eight-member shape as setEmpty.
	/// </summary>
	public interface IAction_setExtensions
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setExtensions.IMatch_setExtensions> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_setExtensions.IMatch_setExtensions match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setExtensions.IMatch_setExtensions> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless as well; its matches are typed to Rule_setGrid.IMatch_setGrid.
	/// </summary>
	public interface IAction_setGrid
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setGrid.IMatch_setGrid> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_setGrid.IMatch_setGrid match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setGrid.IMatch_setGrid> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless; only the match type separates it from the other parameterless interfaces.
	/// </summary>
	public interface IAction_setLayout
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setLayout.IMatch_setLayout> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_setLayout.IMatch_setLayout match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setLayout.IMatch_setLayout> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Takes the longest input list in the file: two room nodes, a double offset and an int scale,
	/// in that order on all seven members that take rule inputs.
	/// </summary>
	public interface IAction_setOffset
	{
		/// <summary>
		/// offset is double and scale is int, so Match(env, 1, a, b, 3, 2) compiles with offset 3.0
		/// and scale 2. Match(env, 1, a, b, 0.5, 2.5) fails because 2.5 has no implicit conversion
		/// to int. An integer offset and scale can therefore be swapped with no compile error.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setOffset.IMatch_setOffset> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale);
		/// <summary>
		/// maxMatches again precedes actionEnv, giving ApplyAll(10, env, a, b, 3, 2) with offset
		/// 3.0 and scale 2.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale);
		/// <summary>
		/// Six arguments follow actionEnv: min, max, rn1, rn2, offset, scale. The room nodes sit
		/// between the ints min and max and the int scale, so a scale shifted into a node slot is
		/// rejected at compile time.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IRoomNode setOffset_node_rn1, GRGEN_MODEL.IRoomNode setOffset_node_rn2, double setOffset_var_offset, int setOffset_var_scale);
	}

	/// <summary>
	/// Parameterless, with the same shape as setEmpty and setGrid.
	/// </summary>
	public interface IAction_setOpenings
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setOpenings.IMatch_setOpenings> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_setOpenings.IMatch_setOpenings match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setOpenings.IMatch_setOpenings> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Inputs are a string name and a double value. An integer literal such as 3 for the value is
	/// widened to 3.0, while the string cannot be mixed up with the numeric parameter.
	/// </summary>
	public interface IAction_setParameter
	{
		/// <summary>
		/// The name and value follow maxMatches, as in Match(env, 1, name, 3.0).
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setParameter.IMatch_setParameter> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, string setParameter_var_name, double setParameter_var_value);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_setParameter.IMatch_setParameter match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setParameter.IMatch_setParameter> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string setParameter_var_name, double setParameter_var_value);
		/// <summary>
		/// maxMatches leads, so the call is ApplyAll(5, env, name, value), not the Match order
		/// (env, 5, name, value).
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string setParameter_var_name, double setParameter_var_value);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string setParameter_var_name, double setParameter_var_value);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string setParameter_var_name, double setParameter_var_value);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, string setParameter_var_name, double setParameter_var_value);
	}

	/// <summary>
	/// Unlike setParameter just above, takes no name or value. Its match type is also distinct, so
	/// matches cannot cross between the two.
	/// </summary>
	public interface IAction_setParameters
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setParameters.IMatch_setParameters> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_setParameters.IMatch_setParameters match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setParameters.IMatch_setParameters> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}

	/// <summary>
	/// Parameterless, like realignableXEdge. Match takes only actionEnv and maxMatches.
	/// </summary>
	public interface IAction_setRealign
	{
		GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setRealign.IMatch_setRealign> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_ACTIONS.Rule_setRealign.IMatch_setRealign match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<GRGEN_ACTIONS.Rule_setRealign.IMatch_setRealign> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// With no rule inputs, min and max close the parameter list, as in every parameterless
		/// interface here.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}
}
