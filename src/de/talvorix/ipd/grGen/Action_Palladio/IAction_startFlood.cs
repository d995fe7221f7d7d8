/*
 * Declares the typed operations of the startFlood action, each taking the execution environment
 * and one int input. Match returns at most maxMatches matches as a typed collection. Modify and
 * ModifyAll rewrite one match or a whole collection, and the Apply variants report their outcome
 * as a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface startFlood
	/// </summary>
	public interface IAction_startFlood
	{
		/// <summary>
		/// The int input is a parameter of every search and apply variant, so each call must supply
		/// it again.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int startFlood_var_fID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_startFlood.IMatch_startFlood match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_startFlood.IMatch_startFlood> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int startFlood_var_fID);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int startFlood_var_fID);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int startFlood_var_fID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int startFlood_var_fID);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int startFlood_var_fID);
	}
}
