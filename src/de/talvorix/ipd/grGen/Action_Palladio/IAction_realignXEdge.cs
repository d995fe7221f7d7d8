/*
 * Declares the realignXEdge action, whose rule takes an existing x-direction edge from the model
 * namespace and a double offset. Match returns an exact-typed collection of realignXEdge matches,
 * and Modify and ModifyAll accept those matches without the edge or offset. The Apply variants
 * take both arguments directly, need no match and return a bool.
 */
using System;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Action interface realignXEdge
	/// </summary>
	public interface IAction_realignXEdge
	{
		/// <summary>
		/// The edge argument is a typed model edge, so the caller must already hold such an edge
		/// before calling Match or any Apply method.
		/// </summary>
		GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> Match(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int maxMatches, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset);
		/// <summary>
		/// Modify receives neither the edge nor the offset; it works only from the match given to
		/// it.
		/// </summary>
		void Modify(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, Rule_realignXEdge.IMatch_realignXEdge match);
		void ModifyAll(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatchesExact<Rule_realignXEdge.IMatch_realignXEdge> matches);
		bool Apply(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset);
		bool ApplyAll(int maxMatches, GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset);
		bool ApplyStar(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset);
		bool ApplyPlus(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset);
		/// <summary>
		/// min and max come before the edge and the offset, which stay last in every method that
		/// takes them.
		/// </summary>
		bool ApplyMinMax(GRGEN_LIBGR.IActionExecutionEnvironment actionEnv, int min, int max, GRGEN_MODEL.IXDirectionEdge realignXEdge_edge_xde1, double realignXEdge_var_offset);
	}
}
