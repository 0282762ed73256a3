/*
 * Models a constructor-call expression for serialization. The constructor captures the
 * constructor, the result type, the argument models and, when present, the members the arguments
 * initialize, registering each through the shared modelisation context. GetNewExpression picks one
 * of three Expression.New overloads from what was captured. GetExpression returns that node, which
 * also lets ListInitExpressionModel reuse GetNewExpression directly.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class NewExpressionModel : ExpressionModel
	{
		[DataMember]
		public ConstructorModel Constructor { get; set; }

		[DataMember]
		public TypeModel Type { get; set; }

		private IEnumerable<ExpressionModel> _arguments;

		[DataMember]
		public IEnumerable<ExpressionModel> Arguments
		{
			get
			{
				if (_arguments == null)
				{
					Arguments = Enumerable.Empty<ExpressionModel>();
				}
				return _arguments;
			}
			set { _arguments = value; }
		}

		private IEnumerable<MemberModel> _members;

		[DataMember]
		public IEnumerable<MemberModel> Members
		{
			get
			{
				if (_members == null)
				{
					Members = Enumerable.Empty<MemberModel>();
				}
				return _members;
			}
			set { _members = value; }
		}
		public NewExpressionModel()
		{
		}

		public NewExpressionModel(NewExpression expression, ExpressionModelisationContext context)
		{
			// Constructor can be null, for example for a value type created without arguments. In
			// that case GetNewExpression builds the node from Type alone.
			Constructor = expression.Constructor == null ? null : context.GetOrAdd(expression.Constructor);
			Type = context.GetOrAdd(expression.Type);
			Arguments = expression.Arguments.Select(a => ExpressionModelisator.GetModel(a, context)).ToList();
			// Members is set for nodes that pair each argument with a member, as anonymous-type
			// creations do. Otherwise the getter falls back to an empty sequence, and
			// GetNewExpression chooses the overload without members.
			if (expression.Members != null)
			{
				Members = expression.Members.Select(m => context.GetOrAdd(m)).ToList();
			}
		}

		/// <summary>
		/// Gets the new expression.
		/// </summary>
		/// <param name="context">The context.</param>
		public NewExpression GetNewExpression(ExpressionBuildingContext context)
		{
			if (Constructor == null)
			{
				return Expression.New(context.Types[Type]);
			}
			if (!Members.Any())
			{
				return Expression.New(context.Constuctors[Constructor], Arguments.Select(a => a.GetExpression(context)).ToList());
			}
			return Expression.New(context.Constuctors[Constructor],
				Arguments.Select(a => a.GetExpression(context)).ToList(),
				Members.Select(member => context.Members[member]).ToList());
		}

		/// <summary>
		/// Gets the expression.
		/// </summary>
		/// <param name="context">The context.</param>
		public override Expression GetExpression(ExpressionBuildingContext context)
		{
			return GetNewExpression(context);
		}
	}
}
