/*
 * Lists the operations for the addAdditionalYNode rule, and none of them take a rule-specific
 * argument beyond the environment and the counts. Match yields a typed match set whose elements,
 * or the whole collection, go back into Modify or ModifyAll.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addAdditionalYNode
	{
		GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addAdditionalYNode.IMatch_addAdditionalYNode match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addAdditionalYNode.IMatch_addAdditionalYNode> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv);
		/// <summary>
		/// min and max are adjacent int parameters, so swapping them still compiles and the
		/// compiler will not catch it.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max);
	}
}
