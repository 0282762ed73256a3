using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Details about a discount usage related to a line item.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class LineItemDiscountUse : DiscountUse
	{
		/// <summary>
		/// Id of the line item that benefited from the discount.
		/// </summary>
		[DataMember]
		public Guid LineItemId { get; internal set; }
	}
}
