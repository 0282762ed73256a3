using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class ParameterExpressionReferenceModel : ExpressionModel
	{
		[DataMember]
		public ParameterExpressionModel Parameter { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterExpressionReferenceModel"/> class.
		/// </summary>
		public ParameterExpressionReferenceModel()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterExpressionReferenceModel"/> class.
		/// </summary>
		/// <param name="expression">The expression.</param>
		/// <param name="context">The context.</param>
		public ParameterExpressionReferenceModel(ParameterExpression expression, ExpressionModelisationContext context)
		{
			// A use of a parameter points to the model registered for its declaration, so the
			// declaration and every use share one object once serialized by reference.
			Parameter = context.GetOrAdd(expression);
		}

		/// <summary>
		/// Gets the expression.
		/// </summary>
		/// <param name="context">The context.</param>
		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			// Returns the instance already built for the declaration, not a fresh parameter, so
			// the lambda and its body refer to the same node.
			return context.Parameters[Parameter];
		}
	}
}
