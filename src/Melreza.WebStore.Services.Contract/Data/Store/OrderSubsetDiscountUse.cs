using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Details about a discount usage related to an order subset.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class OrderSubsetDiscountUse : DiscountUse
	{
		/// <summary>
		/// Id of the order subset that benefited from the discount.
		/// </summary>
		[DataMember]
		public Guid OrderSubsetId { get; internal set; }
	}
}
