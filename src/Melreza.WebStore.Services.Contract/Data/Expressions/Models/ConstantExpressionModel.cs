/*
 * Serializable form of a constant expression, holding the raw value and its type. Handlers on the
 * building context may replace the constant at build time.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Melreza.WebStore.Services.Contract.Data.Expressions.Events;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace="http://schemas.melreza.org/Services/1.0/", IsReference=true)]
	public class ConstantExpressionModel : ExpressionModel
	{
		[DataMember]
		public object Value { get; set; }
		[DataMember]
		public TypeModel Type { get; set; }

		public ConstantExpressionModel()
		{

		}
		public ConstantExpressionModel(ConstantExpression expression, ExpressionModelisationContext context)
		{
			Value = expression.Value;
			Type = context.GetOrAdd(expression.Type);
			context.OnModelCreated(this);
		}

		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			// OnBuilding returns the expression a ConstantExpressionBuilding handler supplies. A
			// null result, or no handler at all, falls back to a plain constant of the resolved
			// type.
			return context.OnBuilding(this) ?? Expression.Constant(Value, context.Types[Type]);
		}
	}
}
