/*
 * Declares the isPotentialEntrance action, whose rule is parameterised by one bool, north. Match
 * builds an exact-typed collection of isPotentialEntrance matches, Modify rewrites one of them and
 * ModifyAll rewrites a whole collection. The Apply methods take no match argument and return a
 * bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface isPotentialEntrance
	/// </summary>
	public interface IAction_isPotentialEntrance
	{
		GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, bool isPotentialEntrance_var_north);
		/// <summary>
		/// Only a match of the type Match produces is accepted here, and the north flag is not
		/// passed again.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_isPotentialEntrance.IMatch_isPotentialEntrance match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_isPotentialEntrance.IMatch_isPotentialEntrance> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialEntrance_var_north);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialEntrance_var_north);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialEntrance_var_north);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, bool isPotentialEntrance_var_north);
		/// <summary>
		/// min and max sit between the environment and the north flag, which stays last in every
		/// method that takes it.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, bool isPotentialEntrance_var_north);
	}
}
