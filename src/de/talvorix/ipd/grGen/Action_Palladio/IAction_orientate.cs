/*
 * Declares the orientate action, which takes no rule arguments. Match returns an exact-typed
 * collection of orientate matches, and Modify and ModifyAll accept only that match type. The Apply
 * methods need no match argument and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface orientate
	/// </summary>
	public interface IAction_orientate
	{
		GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_orientate.IMatch_orientate match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_orientate.IMatch_orientate> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// Here maxMatches precedes the environment, the reverse of Match's order.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}
}
