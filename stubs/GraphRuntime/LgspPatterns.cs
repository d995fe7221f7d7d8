// A small working replacement for the graph-rewrite runtime the grammar was generated against:
// the pattern descriptions of namespace de.talvorix.ipd.grGen.lgsp. The rules build them as
// plain data; matching itself is done by the generated matchers.
using System.Collections.Generic;
using de.talvorix.ipd.grGen.expression;
using de.talvorix.ipd.grGen.libGr;

namespace de.talvorix.ipd.grGen.lgsp
{
	public class PatternGraph : IPatternGraph
	{
		public readonly string name;
		public readonly string pathPrefix;
		public readonly bool isIndependent;
		public readonly bool isNegative;
		public readonly PatternNode[] nodes;
		public readonly PatternEdge[] edges;
		public readonly PatternVariable[] variables;
		public readonly PatternGraphEmbedding[] embeddedGraphs;
		public readonly Alternative[] alternatives;
		public readonly Iterated[] iterateds;
		public readonly PatternGraph[] negativePatternGraphs;
		public readonly PatternGraph[] independentPatternGraphs;
		public readonly PatternCondition[] conditions;
		public readonly PatternYielding[] yieldings;
		public readonly bool[,] homomorphicNodes;
		public readonly bool[,] homomorphicEdges;
		public readonly bool[,] homomorphicNodesGlobal;
		public readonly bool[,] homomorphicEdgesGlobal;
		public readonly bool[] totallyHomomorphicNodes;
		public readonly bool[] totallyHomomorphicEdges;
		public readonly Dictionary<PatternEdge, PatternNode> edgeToSourceNode = new Dictionary<PatternEdge, PatternNode>();
		public readonly Dictionary<PatternEdge, PatternNode> edgeToTargetNode = new Dictionary<PatternEdge, PatternNode>();
		/// <summary>The pattern this one is nested in (negative or independent), else null.</summary>
		public PatternGraph embeddingGraph;

		public PatternGraph(string name, string pathPrefix, bool isIndependent, bool isNegative,
			PatternNode[] nodes, PatternEdge[] edges, PatternVariable[] variables,
			PatternGraphEmbedding[] embeddedGraphs, Alternative[] alternatives, Iterated[] iterateds,
			PatternGraph[] negativePatternGraphs, PatternGraph[] independentPatternGraphs,
			PatternCondition[] conditions, PatternYielding[] yieldings,
			bool[,] homomorphicNodes, bool[,] homomorphicEdges,
			bool[,] homomorphicNodesGlobal, bool[,] homomorphicEdgesGlobal,
			bool[] totallyHomomorphicNodes, bool[] totallyHomomorphicEdges)
		{
			this.name = name;
			this.pathPrefix = pathPrefix;
			this.isIndependent = isIndependent;
			this.isNegative = isNegative;
			this.nodes = nodes;
			this.edges = edges;
			this.variables = variables;
			this.embeddedGraphs = embeddedGraphs;
			this.alternatives = alternatives;
			this.iterateds = iterateds;
			this.negativePatternGraphs = negativePatternGraphs;
			this.independentPatternGraphs = independentPatternGraphs;
			this.conditions = conditions;
			this.yieldings = yieldings;
			this.homomorphicNodes = homomorphicNodes;
			this.homomorphicEdges = homomorphicEdges;
			this.homomorphicNodesGlobal = homomorphicNodesGlobal;
			this.homomorphicEdgesGlobal = homomorphicEdgesGlobal;
			this.totallyHomomorphicNodes = totallyHomomorphicNodes;
			this.totallyHomomorphicEdges = totallyHomomorphicEdges;
		}

		public string Name { get { return name; } }
	}

	/// <summary>
	/// A pattern node. parameterIndex is the rule parameter it is bound to, or -1. The five
	/// arguments before the last are for features this grammar does not use; they are null.
	/// </summary>
	public class PatternNode
	{
		public readonly int typeID;
		public readonly string typeName;
		public readonly string name;
		public readonly string unprefixedName;
		public readonly NodeType[] allowedTypes;
		public readonly bool[] isAllowedType;
		public readonly float cost;
		public readonly int parameterIndex;
		public readonly bool maybeNull;
		public readonly bool defToBeYieldedTo;
		/// <summary>The pattern that binds the node, or null for a parameter.</summary>
		public PatternGraph pointOfDefinition;

		public PatternNode(int typeID, string typeName, string name, string unprefixedName,
			NodeType[] allowedTypes, bool[] isAllowedType, float cost, int parameterIndex, bool maybeNull,
			object unused1, object unused2, object unused3, object unused4, object unused5, bool defToBeYieldedTo)
		{
			this.typeID = typeID;
			this.typeName = typeName;
			this.name = name;
			this.unprefixedName = unprefixedName;
			this.allowedTypes = allowedTypes;
			this.isAllowedType = isAllowedType;
			this.cost = cost;
			this.parameterIndex = parameterIndex;
			this.maybeNull = maybeNull;
			this.defToBeYieldedTo = defToBeYieldedTo;
		}
	}

	/// <summary>A pattern edge; the arguments are those of PatternNode after fixedDirection.</summary>
	public class PatternEdge
	{
		public readonly bool fixedDirection;
		public readonly int typeID;
		public readonly string typeName;
		public readonly string name;
		public readonly string unprefixedName;
		public readonly EdgeType[] allowedTypes;
		public readonly bool[] isAllowedType;
		public readonly float cost;
		public readonly int parameterIndex;
		public readonly bool maybeNull;
		public readonly bool defToBeYieldedTo;
		public PatternGraph pointOfDefinition;

		public PatternEdge(bool fixedDirection, int typeID, string typeName, string name, string unprefixedName,
			EdgeType[] allowedTypes, bool[] isAllowedType, float cost, int parameterIndex, bool maybeNull,
			object unused1, object unused2, object unused3, object unused4, object unused5, bool defToBeYieldedTo)
		{
			this.fixedDirection = fixedDirection;
			this.typeID = typeID;
			this.typeName = typeName;
			this.name = name;
			this.unprefixedName = unprefixedName;
			this.allowedTypes = allowedTypes;
			this.isAllowedType = isAllowedType;
			this.cost = cost;
			this.parameterIndex = parameterIndex;
			this.maybeNull = maybeNull;
			this.defToBeYieldedTo = defToBeYieldedTo;
		}
	}

	public class PatternVariable
	{
		public readonly VarType type;
		public readonly string name;
		public readonly string unprefixedName;
		public readonly int parameterIndex;
		public readonly bool defToBeYieldedTo;
		public readonly Expression initialization;

		public PatternVariable(VarType type, string name, string unprefixedName, int parameterIndex,
			bool defToBeYieldedTo, Expression initialization)
		{
			this.type = type;
			this.name = name;
			this.unprefixedName = unprefixedName;
			this.parameterIndex = parameterIndex;
			this.defToBeYieldedTo = defToBeYieldedTo;
			this.initialization = initialization;
		}
	}

	/// <summary>A condition of a pattern and the pattern elements it reads.</summary>
	public class PatternCondition
	{
		public readonly IExpression conditionExpression;
		public readonly string[] neededNodes;
		public readonly string[] neededEdges;
		public readonly string[] neededVariables;
		public readonly VarType[] neededVariableTypes;

		public PatternCondition(IExpression conditionExpression, string[] neededNodes, string[] neededEdges,
			string[] neededVariables, VarType[] neededVariableTypes)
		{
			this.conditionExpression = conditionExpression;
			this.neededNodes = neededNodes;
			this.neededEdges = neededEdges;
			this.neededVariables = neededVariables;
			this.neededVariableTypes = neededVariableTypes;
		}
	}

	// Pattern parts this grammar never uses; the rules only pass empty arrays of them.
	public class PatternGraphEmbedding { }
	public class Alternative { }
	public class Iterated { }
	public class PatternYielding { }

	/// <summary>
	/// Analyses the rules' patterns when an action set is set up. The generated matchers already
	/// contain everything that analysis would produce, so there is nothing left for it to do.
	/// </summary>
	public class PatternGraphAnalyzer
	{
		public void AnalyzeNestingOfAndRemember(LGSPMatchingPattern matchingPattern) { }
		public void ComputeInterPatternRelations() { }
		public void AnalyzeWithInterPatternRelationsKnown(LGSPMatchingPattern matchingPattern) { }
	}
}
