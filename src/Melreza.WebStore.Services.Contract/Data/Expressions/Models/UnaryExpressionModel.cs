using System.Linq.Expressions;
using Melreza.WebStore.Services.Contract.Data.Expressions.Models;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class UnaryExpressionModel : ExpressionModel
	{
		[DataMember]
		public TypeModel Type { get; set; }

		[DataMember]
		public int ExpressionType { get; set; }

		[DataMember]
		public ExpressionModel Operand { get; set; }

		 [DataMember]
		public MethodModel MethodModel { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="UnaryExpressionModel"/> class.
		/// </summary>
		public UnaryExpressionModel()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnaryExpressionModel"/> class.
		/// </summary>
		/// <param name="expression">The expression.</param>
		/// <param name="context">The context.</param>
		public UnaryExpressionModel(UnaryExpression expression, ExpressionModelisationContext context)
		{
			// The type matters for conversion nodes such as Convert and TypeAs, where it gives the
			// target type.
			Type = context.GetOrAdd(expression.Type);
			// The node kind travels as an int and is cast back in GetExpression, so both ends must
			// use the same ExpressionType numbering.
			ExpressionType = (int) expression.NodeType;
			Operand = ExpressionModelisator.GetModel(expression.Operand, context);
			// Null when the operator has no implementing method. Null is passed back to MakeUnary,
			// which then uses the default operator.
			MethodModel = expression.Method == null ? null : context.GetOrAdd(expression.Method);
		}

		/// <summary>
		/// Gets the expression.
		/// </summary>
		/// <param name="context">The context.</param>
		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			return Expression.MakeUnary((ExpressionType) ExpressionType,
			                            Operand.GetExpression(context),
				context.Types[Type],
				MethodModel == null ? null : context.Methods[MethodModel]);
		}
	}
}
