using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class TypeBinaryExpressionModel : ExpressionModel
	{
		[DataMember]
		public TypeModel Type { get; set; }

		[DataMember]
		public ExpressionModel Expression { get; set; }

		/// <summary>
		/// The node type is stored as the integer value of ExpressionType.
		/// </summary>
		[DataMember]
		public int ExpressionType { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeBinaryExpressionModel"/> class.
		/// </summary>
		public TypeBinaryExpressionModel()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeBinaryExpressionModel"/> class.
		/// </summary>
		/// <param name="expression">The expression.</param>
		/// <param name="context">The context.</param>
		public TypeBinaryExpressionModel(TypeBinaryExpression expression, ExpressionModelisationContext context)
		{
			Type = context.GetOrAdd(expression.TypeOperand);
			Expression = ExpressionModelisator.GetModel(expression.Expression, context);
			// Only TypeIs and TypeEqual produce a TypeBinaryExpression.
			ExpressionType = (int) expression.NodeType;
		}

		/// <summary>
		/// Gets the expression.
		/// </summary>
		/// <param name="context">The context.</param>
		public override System.Linq.Expressions.Expression GetExpression(ExpressionBuildingContext context)
		{
			// Only TypeEqual is told apart. Every other value rebuilds as TypeIs, which also
			// matches derived types, whereas TypeEqual matches the exact type only.
			return ExpressionType == (int) System.Linq.Expressions.ExpressionType.TypeEqual
				? System.Linq.Expressions.Expression.TypeEqual(Expression.GetExpression(context), context.Types[Type])
				: System.Linq.Expressions.Expression.TypeIs(Expression.GetExpression(context), context.Types[Type]);
		}
	}
}
