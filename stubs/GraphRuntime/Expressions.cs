// A small working replacement for the graph-rewrite runtime the grammar was generated against:
// the expression trees of namespace de.talvorix.ipd.grGen.expression. The rules build them as
// plain data for their pattern conditions; the generated matchers evaluate the conditions
// themselves.
namespace de.talvorix.ipd.grGen.expression
{
	public interface IExpression
	{
	}

	public abstract class Expression : IExpression
	{
	}

	/// <summary>A literal or a reference to a static member, as source text.</summary>
	public class Constant : Expression
	{
		public readonly string Value;
		public Constant(string value) { Value = value; }
	}

	/// <summary>The attribute attrName of the pattern element ownerName, typed ownerType.</summary>
	public class Qualification : Expression
	{
		public readonly string OwnerType, OwnerName, AttrName;
		public Qualification(string ownerType, string ownerName, string attrName)
		{
			OwnerType = ownerType;
			OwnerName = ownerName;
			AttrName = attrName;
		}
	}

	public class Cast : Expression
	{
		public readonly string TypeName;
		public readonly Expression Nested;
		public readonly bool IsContainer;
		public Cast(string typeName, Expression nested, bool isContainer)
		{
			TypeName = typeName;
			Nested = nested;
			IsContainer = isContainer;
		}
	}

	/// <summary>A pattern variable, by name.</summary>
	public class VariableExpression : Expression
	{
		public readonly string Entity;
		public VariableExpression(string entity) { Entity = entity; }
	}

	/// <summary>The type of a pattern element, by name.</summary>
	public class Typeof : Expression
	{
		public readonly string Entity;
		public Typeof(string entity) { Entity = entity; }
	}

	public abstract class BinaryExpression : Expression
	{
		public readonly Expression Left, Right;
		protected BinaryExpression(Expression left, Expression right)
		{
			Left = left;
			Right = right;
		}
	}

	public class EQ : BinaryExpression { public EQ(Expression left, Expression right) : base(left, right) { } }
	public class NE : BinaryExpression { public NE(Expression left, Expression right) : base(left, right) { } }
	public class LT : BinaryExpression { public LT(Expression left, Expression right) : base(left, right) { } }
	public class LE : BinaryExpression { public LE(Expression left, Expression right) : base(left, right) { } }
	public class GT : BinaryExpression { public GT(Expression left, Expression right) : base(left, right) { } }
	public class ADD : BinaryExpression { public ADD(Expression left, Expression right) : base(left, right) { } }
	public class SUB : BinaryExpression { public SUB(Expression left, Expression right) : base(left, right) { } }
	public class MUL : BinaryExpression { public MUL(Expression left, Expression right) : base(left, right) { } }
	public class LOG_AND : BinaryExpression { public LOG_AND(Expression left, Expression right) : base(left, right) { } }
	public class LOG_OR : BinaryExpression { public LOG_OR(Expression left, Expression right) : base(left, right) { } }

	public class LOG_NOT : Expression
	{
		public readonly Expression Nested;
		public LOG_NOT(Expression nested) { Nested = nested; }
	}

	/// <summary>Whether the pattern element entity carries the visited flag visitorID.</summary>
	public class Visited : Expression
	{
		public readonly string Entity;
		public readonly Expression VisitorID;
		public Visited(string entity, Expression visitorID)
		{
			Entity = entity;
			VisitorID = visitorID;
		}
	}
}
