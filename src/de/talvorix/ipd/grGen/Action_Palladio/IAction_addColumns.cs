/*
 * Declares the addColumns rule interface, whose matching and applying entry points take a general
 * INode addColumns_node_n and an IOrientationNode addColumns_node_o as trailing arguments. Match
 * returns typed results, which Modify handles singly and ModifyAll handles as the whole
 * IMatchesExact set.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public interface IAction_addColumns
	{
		/// <summary>
		/// The node arguments come after maxMatches, and ApplyMinMax in turn places min and max
		/// before them.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o);
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_addColumns.IMatch_addColumns match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_addColumns.IMatch_addColumns> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o);
		/// <summary>
		/// min and max are both int and adjacent, so the compiler will not catch them swapped.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_LIBGR.INode addColumns_node_n, GRGEN_MODEL.IOrientationNode addColumns_node_o);
	}
}
