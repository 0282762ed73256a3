/*
 * Serializable form of a conditional (ternary) expression. It keeps the test, both branches and
 * the result type, and rebuilds them through the building context.
 */
using System;
using System.Runtime.Serialization;
using System.Linq.Expressions;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace="http://schemas.melreza.org/Services/1.0/", IsReference=true)]
	public class ConditionalExpressionModel : ExpressionModel
	{
		[DataMember]
		public TypeModel Type { get; set; }
		[DataMember]
		public ExpressionModel Test { get; set; }
		[DataMember]
		public ExpressionModel IfTrue { get; set; }
		[DataMember]
		public ExpressionModel IfFalse { get; set; }

		public ConditionalExpressionModel()
		{

		}
		public ConditionalExpressionModel(ConditionalExpression expression, ExpressionModelisationContext context)
		{
			// The result type is stored explicitly because the branch types alone may not decide
			// it, for example a void-typed conditional.
			Type = context.GetOrAdd(expression.Type);
			Test = ExpressionModelisator.GetModel(expression.Test, context);
			IfTrue = ExpressionModelisator.GetModel(expression.IfTrue, context);
			IfFalse = ExpressionModelisator.GetModel(expression.IfFalse, context);
		}

		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			// In this four-argument overload both branches must fit the given resolved type,
			// unless that type is void.
			return Expression.Condition(
			                            Test.GetExpression(context),
			                            IfTrue.GetExpression(context),
			                            IfFalse.GetExpression(context),
                                        context.Types[Type]
			                           );
		}
	}
}
