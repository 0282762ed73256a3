/*
 * Abstract base for serializable expression nodes. Each subclass rebuilds its LINQ expression
 * through the building context.
 */
using System.Runtime.Serialization;
using System.Linq.Expressions;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace="http://schemas.melreza.org/Services/1.0/", IsReference=true)]
	public abstract class ExpressionModel
	{
		public abstract Expression GetExpression(ExpressionBuildingContext context);
	}
}
