using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	/// <summary>
	/// Represents an <see cref="ElementInit"/> and a serialization support.
	/// </summary>
	[DataContract(Namespace="http://schemas.melreza.org/Services/1.0/", IsReference=true)]
	public class ElementInitModel
	{
		private IEnumerable<ExpressionModel> _arguments;

		/// <summary>
		/// Gets or sets the <see cref="MethodModel"/> to add element.
		/// </summary>
		/// <value>The <see cref="MethodModel"/> to add element.</value>
		[DataMember]
		public MethodModel AddMethod { get; set; }
		/// <summary>
		/// Gets or sets the arguments.
		/// </summary>
		/// <value>The arguments.</value>
		[DataMember]
		public IEnumerable<ExpressionModel> Arguments {
			// Never returns null. A missing or null value becomes an empty sequence, for example
			// after deserialisation, which does not run constructors.
			get {
				if (_arguments == null) {
					Arguments = Enumerable.Empty<ExpressionModel>();
				}
				return _arguments; 
			}
			set {
				_arguments = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ElementInitModel"/> class.
		/// </summary>
		public ElementInitModel()
		{

		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ElementInitModel"/> class.
		/// </summary>
		/// <param name="init">The <see cref="ElementInit"/>.</param>
		/// <param name="context">The modelisation context.</param>
		public ElementInitModel(ElementInit init, ExpressionModelisationContext context)
		{
			AddMethod = context.GetOrAdd(init.AddMethod);
			// Materialised with ToList so each argument is modelled once now, not again on every
			// enumeration of a deferred query.
			Arguments = init.Arguments.Select(a => ExpressionModelisator.GetModel(a, context)).ToList();
		}

		/// <summary>
		/// Gets the described <see cref="ElementInit"/>.
		/// </summary>
		/// <param name="context">The <see cref="ExpressionBuildingContext"/> to use.</param>
		/// <returns>The described <see cref="ElementInit"/>.</returns>
		public ElementInit GetElementInit(ExpressionBuildingContext context)
		{
			// AddMethod must be in the context's Methods, or the lookup throws
			// KeyNotFoundException. Arguments are built in order and must fit the add method's
			// parameters.
			return Expression.ElementInit(context.Methods[AddMethod], Arguments.Select(a => a.GetExpression(context)).ToList());
		}
	}
}
