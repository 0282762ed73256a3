/*
 * Serializable wrapper that records one set type as a TypeModel obtained from the modelisation
 * context's GetOrAdd.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
	public class SetModel
	{
		[DataMember]
		public TypeModel SetType { get; set; }

		public SetModel()
		{
		}

		public SetModel(Type setType, ExpressionModelisationContext context)
		{
			SetType = context.GetOrAdd(setType);
		}
	}
}
