/*
 * Declares the isPortico action, whose rule takes a single bool named north. Match returns an
 * exact-typed collection of isPortico matches that Modify and ModifyAll then consume. The Apply
 * methods take no match argument and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface isPortico
	/// </summary>
	public interface IAction_isPortico
	{
		GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isPortico_var_north);
		/// <summary>
		/// Modify has no north parameter and works only from a match, so the flag has to be
		/// supplied earlier, to Match.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isPortico.IMatch_isPortico match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isPortico.IMatch_isPortico> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPortico_var_north);
		/// <summary>
		/// maxMatches precedes the environment here, the reverse of the order Match uses.
		/// </summary>
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPortico_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPortico_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPortico_var_north);
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isPortico_var_north);
	}
}
