// A small working replacement for the graph-rewrite runtime the grammar was generated against:
// the interfaces of namespace de.talvorix.ipd.grGen.libGr through which the model, the rules
// and the add-in talk to graphs, actions and matches.
using System.Collections.Generic;

namespace de.talvorix.ipd.grGen.libGr
{
	public interface IGraphElement
	{
	}

	public interface INode : IGraphElement
	{
		NodeType Type { get; }
		/// <summary>Every edge touching the node, outgoing first; a self-loop comes once.</summary>
		IEnumerable<IEdge> Incident { get; }
		/// <summary>The incident edges of exactly the given type.</summary>
		IEnumerable<IEdge> GetExactIncident(EdgeType edgeType);
	}

	public interface IEdge : IGraphElement
	{
		EdgeType Type { get; }
		INode Source { get; }
		INode Target { get; }
	}

	public interface IGraph
	{
	}

	public interface IActions
	{
	}

	public interface IActionExecutionEnvironment
	{
	}

	public interface IRulePattern
	{
	}

	public interface IPatternGraph
	{
		string Name { get; }
	}

	/// <summary>
	/// An action found by name or reflection. Match and Modify are the untyped entry points; the
	/// Apply family is implemented explicitly by every generated action.
	/// </summary>
	public interface IAction
	{
		IMatches Match(IActionExecutionEnvironment actionEnv, int maxMatches, object[] parameters);
		object[] Modify(IActionExecutionEnvironment actionEnv, IMatch match);
		object[] Apply(IActionExecutionEnvironment actionEnv);
		object[] Apply(IActionExecutionEnvironment actionEnv, params object[] parameters);
		object[] ApplyAll(int maxMatches, IActionExecutionEnvironment actionEnv);
		object[] ApplyAll(int maxMatches, IActionExecutionEnvironment actionEnv, params object[] parameters);
		bool ApplyStar(IActionExecutionEnvironment actionEnv);
		bool ApplyStar(IActionExecutionEnvironment actionEnv, params object[] parameters);
		bool ApplyPlus(IActionExecutionEnvironment actionEnv);
		bool ApplyPlus(IActionExecutionEnvironment actionEnv, params object[] parameters);
		bool ApplyMinMax(IActionExecutionEnvironment actionEnv, int min, int max);
		bool ApplyMinMax(IActionExecutionEnvironment actionEnv, int min, int max, params object[] parameters);
	}

	/// <summary>
	/// One match of a pattern. The counts and indexed getters are what the match-part enumerables
	/// of the lgsp namespace are built on.
	/// </summary>
	public interface IMatch
	{
		int NumberOfNodes { get; }
		INode getNodeAt(int index);
		int NumberOfEdges { get; }
		IEdge getEdgeAt(int index);
		int NumberOfVariables { get; }
		object getVariableAt(int index);
		int NumberOfEmbeddedGraphs { get; }
		IMatch getEmbeddedGraphAt(int index);
		int NumberOfAlternatives { get; }
		IMatch getAlternativeAt(int index);
		int NumberOfIterateds { get; }
		IMatches getIteratedAt(int index);
		int NumberOfIndependents { get; }
		IMatch getIndependentAt(int index);
	}

	/// <summary>The matches found by one Match call, in the order they were found.</summary>
	public interface IMatches
	{
		int Count { get; }
		/// <summary>The match at the 0-based position index.</summary>
		IMatch GetMatch(int index);
	}

	public interface IMatchesExact<T> : IMatches, IEnumerable<T> where T : IMatch
	{
		/// <summary>The first match, or null if there is none.</summary>
		T First { get; }
		T FirstExact { get; }
	}
}
