/*
 * Carries an array-initializer expression across a data-contract boundary. The constructor records
 * the array's element type and a model for each initializer expression. GetExpression rebuilds an
 * array-initialization node from them through the building context.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class NewArrayExpressionModel : ExpressionModel
	{
		[DataMember]
		public TypeModel Type { get; set; }
		[DataMember]
		public IEnumerable<ExpressionModel> Initializers
		{
			get
			{
				if (_initializers == null)
				{
					Initializers = Enumerable.Empty<ExpressionModel>();
				}
				return _initializers;
			}
			set { _initializers = value; }
		}
		IEnumerable<ExpressionModel> _initializers;

		public NewArrayExpressionModel()
		{
		}

		public NewArrayExpressionModel(NewArrayExpression expression, ExpressionModelisationContext context)
		{
			// The node's Type is the array type, for example int[]. GetElementType yields int,
			// which is the element type NewArrayInit expects back in GetExpression.
			Type = context.GetOrAdd(expression.Type.GetElementType());
			Initializers = expression.Expressions.Select(e => ExpressionModelisator.GetModel(e, context)).ToList();
		}

		/// <summary>
		/// Gets the expression.
		/// </summary>
		/// <param name="context">The context.</param>
		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			return Expression.NewArrayInit(context.Types[Type], Initializers.Select(i => i.GetExpression(context)).ToList());
		}
	}
}
