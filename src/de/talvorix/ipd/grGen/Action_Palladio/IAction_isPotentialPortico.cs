/*
 * Declares the isPotentialPortico action, parameterised by one bool, north. Match returns an
 * exact-typed collection of isPotentialPortico matches, which Modify handles one at a time and
 * ModifyAll handles as a whole. The Apply methods receive the north flag directly, need no match
 * argument and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface isPotentialPortico
	/// </summary>
	public interface IAction_isPotentialPortico
	{
		GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialPortico_var_north);
		/// <summary>
		/// No north argument appears here; Modify works only from the match it is given.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isPotentialPortico.IMatch_isPotentialPortico match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isPotentialPortico.IMatch_isPotentialPortico> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialPortico_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialPortico_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialPortico_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialPortico_var_north);
		/// <summary>
		/// min and max come before north, so a call that passes its arguments positionally must
		/// follow that order.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isPotentialPortico_var_north);
	}
}
