using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Parent class for all kinds of discount usages
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	[KnownType(typeof(LineItemDiscountUse))]
	[KnownType(typeof(OrderDiscountUse))]
	[KnownType(typeof(OrderSubsetDiscountUse))]
	public abstract class DiscountUse
	{
		/// <summary>
		/// Unique identifier of the discount used.
		/// </summary>
		[DataMember]
		public Guid DiscountId { get; internal set; }

		/// <summary>
		/// Arbitrary additional data.
		/// </summary>
		[DataMember]
		public IEnumerable<AdditionalDataItem> AdditionalData { get; internal set; }
	}
}
