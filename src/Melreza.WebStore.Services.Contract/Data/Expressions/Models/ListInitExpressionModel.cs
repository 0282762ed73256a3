/*
 * Serializable counterpart of a list-initialization expression tree node. The constructor turns a
 * ListInitExpression into a NewExpressionModel plus one ElementInitModel per initializer, passing
 * the same modelisation context to each. GetExpression rebuilds the node from those parts with a
 * building context.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class ListInitExpressionModel : ExpressionModel
	{
		[DataMember]
		public NewExpressionModel New { get; set; }

	    private IEnumerable<ElementInitModel> _initializers;
		[DataMember]
		public IEnumerable<ElementInitModel> Initializers
		{
			get
			{
				// A deserialized instance may leave the backing field null, so the getter
				// substitutes an empty sequence and callers can enumerate without a null check.
				if (_initializers == null)
				{
					Initializers = Enumerable.Empty<ElementInitModel>();
				}
				return _initializers;
			}
			set { _initializers = value; }
		}

		public ListInitExpressionModel()
		{
		}

		public ListInitExpressionModel(ListInitExpression expression, ExpressionModelisationContext context)
		{
			New = new NewExpressionModel(expression.NewExpression, context);
			Initializers = expression.Initializers.Select(i => new ElementInitModel(i, context)).ToList();
		}

		/// <summary>
		/// Gets the expression.
		/// </summary>
		/// <param name="context">The context.</param>
		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			return Expression.ListInit(New.GetNewExpression(context),
				Initializers.Select(i => i.GetElementInit(context)).ToList());
		}
	}
}
