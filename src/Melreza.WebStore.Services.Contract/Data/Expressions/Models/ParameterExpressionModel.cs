using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
    public class ParameterExpressionModel : ExpressionModel
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public TypeModel Type { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterExpressionModel"/> class.
		/// </summary>
		public ParameterExpressionModel()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterExpressionModel"/> class.
		/// </summary>
		/// <param name="expression">The expression.</param>
		/// <param name="context">The context.</param>
        public ParameterExpressionModel(ParameterExpression expression, ExpressionModelisationContext context)
		{
			// Name may be null for an unnamed parameter. Expression.Parameter accepts null, and
			// the name plays no part in binding.
			Name = expression.Name;
			Type = context.GetOrAdd(expression.Type);
		}

		/// <summary>
		/// Gets the parameter.
		/// </summary>
		/// <param name="context">The context.</param>
		public ParameterExpression GetParameter(ExpressionBuildingContext context)
		{
			// Each call creates a new ParameterExpression. Parameters are matched by reference, so
			// a second call yields a distinct parameter that the body's references will not bind
			// to. References resolve through context.Parameters instead.
			return Expression.Parameter(context.Types[Type], Name);
		}

		/// <summary>
		/// Gets the expression.
		/// </summary>
		/// <param name="context">The context.</param>
		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			return GetParameter(context);
		}
	}
}
