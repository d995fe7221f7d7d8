/*
 * Declares the typed operations of the updateParameter action, whose search and apply calls all
 * take a string and a double input after the execution environment. Match returns at most
 * maxMatches typed matches that Modify and ModifyAll can later rewrite, while the Apply variants
 * run the action and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface updateParameter
	/// </summary>
	public interface IAction_updateParameter
	{
		GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, string updateParameter_var_name, double updateParameter_var_value);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_updateParameter.IMatch_updateParameter match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_updateParameter.IMatch_updateParameter> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string updateParameter_var_name, double updateParameter_var_value);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string updateParameter_var_name, double updateParameter_var_value);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string updateParameter_var_name, double updateParameter_var_value);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, string updateParameter_var_name, double updateParameter_var_value);
		/// <summary>
		/// Unlike ApplyAll, where maxMatches comes before the environment, here min and max sit
		/// between the environment and the two inputs.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, string updateParameter_var_name, double updateParameter_var_value);
	}
}
