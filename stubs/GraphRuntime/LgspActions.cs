// A small working replacement for the graph-rewrite runtime the grammar was generated against:
// the action layer of namespace de.talvorix.ipd.grGen.lgsp (actions and their registry, rule
// patterns, match lists, and the environments rules run in).
using System;
using System.Collections;
using System.Collections.Generic;
using de.talvorix.ipd.grGen.libGr;

namespace de.talvorix.ipd.grGen.lgsp
{
	/// <summary>Base of the generated actions, whose matchers and Modify are fully generated.</summary>
	public abstract class LGSPAction
	{
		public PatternGraph patternGraph;
		/// <summary>Returned by the untyped Modify and Apply calls on success.</summary>
		public object[] ReturnArray;

		public abstract string Name { get; }
		public abstract LGSPRulePattern rulePattern { get; }
	}

	/// <summary>The registry of an action set; the generated subclass fills actions by name.</summary>
	public abstract class LGSPActions : IActions
	{
		protected readonly LGSPGraph graph;
		protected readonly Dictionary<string, LGSPAction> actions = new Dictionary<string, LGSPAction>();

		protected LGSPActions(LGSPGraph lgspgraph)
		{
			graph = lgspgraph;
		}

		/// <summary>The assembly names only matter to a runtime that loads them; this one does not.</summary>
		protected LGSPActions(LGSPGraph lgspgraph, string modelAsmName, string actionsAsmName)
			: this(lgspgraph)
		{
		}

		public abstract string Name { get; }
		public abstract string ModelMD5Hash { get; }
	}

	public abstract class LGSPMatchingPattern
	{
		public PatternGraph patternGraph;
	}

	/// <summary>The description of a rule: its name, parameters and pattern graph (data only).</summary>
	public abstract class LGSPRulePattern : LGSPMatchingPattern, IRulePattern
	{
		public string name;
		public GrGenType[] inputs;
		public string[] inputNames;
		public GrGenType[] defs;
		public string[] defNames;
		public GrGenType[] outputs;
	}

	public abstract class LGSPRuleAndMatchingPatterns
	{
		public abstract LGSPRulePattern[] Rules { get; }
		public abstract LGSPMatchingPattern[] Subpatterns { get; }
		public abstract LGSPMatchingPattern[] RulesAndSubpatterns { get; }
		public abstract DefinedSequenceInfo[] DefinedSequences { get; }
	}

	/// <summary>What a rule's Modify works on: the graph.</summary>
	public class LGSPActionExecutionEnvironment : IActionExecutionEnvironment
	{
		public LGSPGraph graph;

		public LGSPActionExecutionEnvironment(LGSPGraph graph)
		{
			this.graph = graph;
		}
	}

	/// <summary>
	/// The environment the add-in and the rules' embedded sequences run in: the graph, the action
	/// set, and a transaction manager for undo.
	/// </summary>
	public class LGSPGraphProcessingEnvironment : LGSPActionExecutionEnvironment
	{
		public LGSPActions curActions;
		public readonly LGSPTransactionManager TransactionManager;
		/// <summary>Counters the sequences update when set; none are kept by default.</summary>
		public PerformanceInfo PerformanceInfo;

		public LGSPGraphProcessingEnvironment(LGSPGraph graph, LGSPActions actions)
			: base(graph)
		{
			curActions = actions;
			TransactionManager = new LGSPTransactionManager(this);
		}

		/// <summary>The very action set passed to the constructor.</summary>
		public LGSPActions Actions { get { return curActions; } }

		// The embedded sequences report the stages of each rule application here; nothing in
		// this program listens, so they do nothing.
		public void Matched(IMatches matches, bool special) { }
		public void Finishing(IMatches matches, bool special) { }
		public void Finished(IMatches matches, bool special) { }
	}

	public class PerformanceInfo
	{
		public int MatchesFound;
		public int RewritesPerformed;
	}

	/// <summary>Base of the generated match classes, which LGSPMatchesList creates and reuses.</summary>
	public abstract class ListElement<T> where T : ListElement<T>
	{
	}

	/// <summary>
	/// The matches of one action. The action clears and refills the same list on every Match, so
	/// the match objects are reused; a result is valid until the next Match of that action.
	/// </summary>
	public class LGSPMatchesList<Match, MatchInterface> : IMatchesExact<MatchInterface>
		where Match : ListElement<Match>, MatchInterface, new()
		where MatchInterface : IMatch
	{
		private readonly List<Match> elements = new List<Match>();
		private int count;

		/// <summary>producer is the action that fills this list.</summary>
		public LGSPMatchesList(IAction producer)
		{
		}

		public int Count { get { return count; } }
		public MatchInterface First { get { return count > 0 ? elements[0] : default(MatchInterface); } }
		public MatchInterface FirstExact { get { return First; } }

		/// <summary>Throws for a position not filled by the last Match (the slots behind are stale).</summary>
		public IMatch GetMatch(int index)
		{
			if(index < 0 || index >= count) throw new ArgumentOutOfRangeException("index");
			return elements[index];
		}

		public void Clear()
		{
			count = 0;
		}

		/// <summary>The match object to fill next; PositionWasFilledFixIt then counts it.</summary>
		public Match GetNextUnfilledPosition()
		{
			if(count == elements.Count) elements.Add(new Match());
			return elements[count];
		}

		public void PositionWasFilledFixIt()
		{
			++count;
		}

		public IEnumerator<MatchInterface> GetEnumerator()
		{
			for(int i = 0; i < count; ++i)
				yield return elements[i];
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	// The parts of a match (nodes, edges, ...) as enumerables and enumerators, built on the
	// match's NumberOfX and getXAt.

	public abstract class MatchPartEnumerable<E> : IEnumerable<E>
	{
		private readonly Func<int> count;
		private readonly Func<int, E> getAt;

		protected MatchPartEnumerable(Func<int> count, Func<int, E> getAt)
		{
			this.count = count;
			this.getAt = getAt;
		}

		public IEnumerator<E> GetEnumerator()
		{
			for(int i = 0; i < count(); ++i)
				yield return getAt(i);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public abstract class MatchPartEnumerator<E> : IEnumerator<E>
	{
		private readonly Func<int> count;
		private readonly Func<int, E> getAt;
		private int position = -1;

		protected MatchPartEnumerator(Func<int> count, Func<int, E> getAt)
		{
			this.count = count;
			this.getAt = getAt;
		}

		public E Current { get { return getAt(position); } }
		object IEnumerator.Current { get { return Current; } }
		public bool MoveNext() { return ++position < count(); }
		public void Reset() { position = -1; }
		public void Dispose() { }
	}

	public class Nodes_Enumerable : MatchPartEnumerable<INode>
	{
		public Nodes_Enumerable(IMatch match) : base(() => match.NumberOfNodes, match.getNodeAt) { }
	}

	public class Nodes_Enumerator : MatchPartEnumerator<INode>
	{
		public Nodes_Enumerator(IMatch match) : base(() => match.NumberOfNodes, match.getNodeAt) { }
	}

	public class Edges_Enumerable : MatchPartEnumerable<IEdge>
	{
		public Edges_Enumerable(IMatch match) : base(() => match.NumberOfEdges, match.getEdgeAt) { }
	}

	public class Edges_Enumerator : MatchPartEnumerator<IEdge>
	{
		public Edges_Enumerator(IMatch match) : base(() => match.NumberOfEdges, match.getEdgeAt) { }
	}

	public class Variables_Enumerable : MatchPartEnumerable<object>
	{
		public Variables_Enumerable(IMatch match) : base(() => match.NumberOfVariables, match.getVariableAt) { }
	}

	public class Variables_Enumerator : MatchPartEnumerator<object>
	{
		public Variables_Enumerator(IMatch match) : base(() => match.NumberOfVariables, match.getVariableAt) { }
	}

	public class EmbeddedGraphs_Enumerable : MatchPartEnumerable<IMatch>
	{
		public EmbeddedGraphs_Enumerable(IMatch match) : base(() => match.NumberOfEmbeddedGraphs, match.getEmbeddedGraphAt) { }
	}

	public class EmbeddedGraphs_Enumerator : MatchPartEnumerator<IMatch>
	{
		public EmbeddedGraphs_Enumerator(IMatch match) : base(() => match.NumberOfEmbeddedGraphs, match.getEmbeddedGraphAt) { }
	}

	public class Alternatives_Enumerable : MatchPartEnumerable<IMatch>
	{
		public Alternatives_Enumerable(IMatch match) : base(() => match.NumberOfAlternatives, match.getAlternativeAt) { }
	}

	public class Alternatives_Enumerator : MatchPartEnumerator<IMatch>
	{
		public Alternatives_Enumerator(IMatch match) : base(() => match.NumberOfAlternatives, match.getAlternativeAt) { }
	}

	public class Iterateds_Enumerable : MatchPartEnumerable<IMatches>
	{
		public Iterateds_Enumerable(IMatch match) : base(() => match.NumberOfIterateds, match.getIteratedAt) { }
	}

	public class Iterateds_Enumerator : MatchPartEnumerator<IMatches>
	{
		public Iterateds_Enumerator(IMatch match) : base(() => match.NumberOfIterateds, match.getIteratedAt) { }
	}

	public class Independents_Enumerable : MatchPartEnumerable<IMatch>
	{
		public Independents_Enumerable(IMatch match) : base(() => match.NumberOfIndependents, match.getIndependentAt) { }
	}

	public class Independents_Enumerator : MatchPartEnumerator<IMatch>
	{
		public Independents_Enumerator(IMatch match) : base(() => match.NumberOfIndependents, match.getIndependentAt) { }
	}
}
