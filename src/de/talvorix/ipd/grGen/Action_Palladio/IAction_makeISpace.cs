/*
 * Declares the makeISpace action, whose rule takes two int axis IDs, from and to. Match returns an
 * exact-typed collection of makeISpace matches, and Modify and ModifyAll take those matches
 * without the IDs. The Apply variants receive both IDs directly, need no match and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface makeISpace
	/// </summary>
	public interface IAction_makeISpace
	{
		/// <summary>
		/// Both axis IDs are plain ints in from-then-to order, so swapped arguments still compile.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_makeISpace.IMatch_makeISpace match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_makeISpace.IMatch_makeISpace> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID);
		/// <summary>
		/// min and max precede the two axis IDs, giving four consecutive ints that are easy to mix
		/// up.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, int makeISpace_var_fromAxisID, int makeISpace_var_toAxisID);
	}
}
