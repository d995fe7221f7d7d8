// A small working replacement for the graph-rewrite runtime the grammar was generated against:
// the type model of namespace de.talvorix.ipd.grGen.libGr (node, edge, variable and attribute
// types) that the generated model derives from and fills in.
using System;
using System.Collections.Generic;

namespace de.talvorix.ipd.grGen.libGr
{
	/// <summary>
	/// A node, edge or variable type. TypeID indexes the graph's type rings and the model's isA
	/// tables; the four type tables are filled by the model after construction.
	/// </summary>
	public abstract class GrGenType
	{
		public readonly int TypeID;
		public GrGenType[] subOrSameGrGenTypes;
		public GrGenType[] directSubGrGenTypes;
		public GrGenType[] superOrSameGrGenTypes;
		public GrGenType[] directSuperGrGenTypes;

		protected GrGenType(int typeID)
		{
			TypeID = typeID;
		}

		/// <summary>The type itself and all its transitive subtypes.</summary>
		public IEnumerable<GrGenType> SubOrSameTypes { get { return subOrSameGrGenTypes; } }

		public abstract string Name { get; }
		public abstract bool IsAbstract { get; }
		public abstract bool IsConst { get; }
		public abstract IEnumerable<KeyValuePair<string, string>> Annotations { get; }
		public abstract int NumAttributes { get; }
		public abstract IEnumerable<AttributeType> AttributeTypes { get; }
		public abstract AttributeType GetAttributeType(string name);
		public abstract bool IsA(GrGenType other);
	}

	public abstract class NodeType : GrGenType
	{
		public NodeType[] subOrSameTypes;
		public NodeType[] directSubTypes;
		public NodeType[] superOrSameTypes;
		public NodeType[] directSuperTypes;

		protected NodeType(int typeID) : base(typeID)
		{
		}

		public abstract string NodeInterfaceName { get; }
		public abstract string NodeClassName { get; }
		public abstract INode CreateNode();
		/// <summary>A new node of this type carrying the attributes it shares with oldNode.</summary>
		public abstract INode CreateNodeWithCopyCommons(INode oldNode);
	}

	public abstract class EdgeType : GrGenType
	{
		public EdgeType[] subOrSameTypes;
		public EdgeType[] directSubTypes;
		public EdgeType[] superOrSameTypes;
		public EdgeType[] directSuperTypes;

		protected EdgeType(int typeID) : base(typeID)
		{
		}

		public abstract string EdgeInterfaceName { get; }
		public abstract string EdgeClassName { get; }
		public abstract Directedness Directedness { get; }
		public abstract IEdge CreateEdge(INode source, INode target);
		public abstract IEdge CreateEdgeWithCopyCommons(INode source, INode target, IEdge oldEdge);
	}

	/// <summary>The type of a pattern variable, one instance per .NET type.</summary>
	public sealed class VarType : GrGenType
	{
		private static readonly Dictionary<Type, VarType> varTypes = new Dictionary<Type, VarType>();
		private readonly Type type;

		private VarType(Type type) : base(0)
		{
			this.type = type;
		}

		public static VarType GetVarType(Type type)
		{
			VarType varType;
			if(!varTypes.TryGetValue(type, out varType))
				varTypes[type] = varType = new VarType(type);
			return varType;
		}

		public override string Name { get { return type.Name; } }
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }
		public override IEnumerable<KeyValuePair<string, string>> Annotations { get { return new KeyValuePair<string, string>[0]; } }
		public override int NumAttributes { get { return 0; } }
		public override IEnumerable<AttributeType> AttributeTypes { get { return new AttributeType[0]; } }
		public override AttributeType GetAttributeType(string name) { return null; }
		public override bool IsA(GrGenType other) { return this == other; }
	}

	public enum Directedness
	{
		Arbitrary, Directed, Undirected
	}

	public enum AttributeKind
	{
		IntegerAttr, BooleanAttr, DoubleAttr, StringAttr, EnumAttr
	}

	public enum AttributeChangeType
	{
		Assign
	}

	/// <summary>
	/// An attribute declared by a node or edge type. Name is the key for GetAttribute and
	/// SetAttribute. The last three constructor arguments are for container attributes, which
	/// this grammar does not have; they are always null.
	/// </summary>
	public class AttributeType
	{
		public readonly string Name;
		public readonly GrGenType OwnerType;
		public readonly AttributeKind Kind;
		public readonly EnumAttributeType EnumType;

		public AttributeType(string name, GrGenType ownerType, AttributeKind kind, EnumAttributeType enumType,
			AttributeType valueType, AttributeType keyType, Type type)
		{
			Name = name;
			OwnerType = ownerType;
			Kind = kind;
			EnumType = enumType;
		}
	}

	public class EnumAttributeType
	{
		public readonly string Name;
		public readonly Type EnumType;
		public readonly EnumMember[] Members;

		public EnumAttributeType(string name, Type enumType, params EnumMember[] members)
		{
			Name = name;
			EnumType = enumType;
			Members = members;
		}
	}

	public class EnumMember
	{
		public readonly int Value;
		public readonly string Name;

		public EnumMember(int value, string name)
		{
			Value = value;
			Name = name;
		}
	}

	public interface ITypeModel
	{
		GrGenType RootType { get; }
		GrGenType GetType(string name);
		GrGenType[] Types { get; }
	}

	public interface INodeModel : ITypeModel
	{
	}

	public interface IEdgeModel : ITypeModel
	{
	}

	public interface IGraphModel
	{
		INodeModel NodeModel { get; }
		IEdgeModel EdgeModel { get; }
	}

	/// <summary>A validation rule of the model; this model declares none.</summary>
	public class ValidateInfo
	{
	}

	/// <summary>A named rule sequence of the action set; this grammar declares none.</summary>
	public class DefinedSequenceInfo
	{
	}
}
