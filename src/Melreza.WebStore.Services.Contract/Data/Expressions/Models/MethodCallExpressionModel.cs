using System.Linq;
using System.Linq.Expressions;
using Melreza.WebStore.Services.Contract.Data.Expressions.Models;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class MethodCallExpressionModel : ExpressionModel
	{
		[DataMember]
		public MethodModel Method { get; set; }

		private IEnumerable<ExpressionModel> _arguments;
		[DataMember]
		public IEnumerable<ExpressionModel> Arguments
		{
			get
			{
				// Substitutes an empty sequence on first read, so an unset member rebuilds as a
				// call with no arguments rather than failing on null.
				if (_arguments == null)
				{
					Arguments = Enumerable.Empty<ExpressionModel>();
				}
				return _arguments;
			}
			set { _arguments = value; }
		}

		[DataMember]
		public ExpressionModel Object { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodCallExpressionModel"/> class.
		/// </summary>
		public MethodCallExpressionModel()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MethodCallExpressionModel"/> class.
		/// </summary>
		/// <param name="expression">The expression.</param>
		/// <param name="context">The context.</param>
		public MethodCallExpressionModel(MethodCallExpression expression, ExpressionModelisationContext context)
		{
			// The method is registered once in the shared context. The same model is later used as
			// the key into context.Methods when rebuilding.
			Method = context.GetOrAdd(expression.Method);
			Arguments = expression.Arguments.Select(a => ExpressionModelisator.GetModel(a, context)).ToList();
			// Object stays null for static methods, and GetExpression passes that null on to
			// Expression.Call.
			Object = expression.Object == null ? null : ExpressionModelisator.GetModel(expression.Object, context);
		}

		/// <summary>
		/// Gets the expression.
		/// </summary>
		/// <param name="context">The context.</param>
		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			// Arguments must stay in the order of the method's parameters, because Expression.Call
			// matches them by position.
			return Expression.Call(Object == null ? null : Object.GetExpression(context),
								   context.Methods[Method],
								   Arguments.Select(a => a.GetExpression(context)).ToList());
		}
	}
}
