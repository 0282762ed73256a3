using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Order data as seen by web store services.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class Order : OrderHeader
	{
		/// <summary>
		/// Unique identifier of the order.
		/// </summary>
		[IgnoreDataMember]
		public Guid OrderId { get { return OrderHeaderId; } }

		/// <summary>
		/// Id of the order, numeric.
		/// </summary>
		[DataMember]
		public int OrderNumber { get; internal set; }

		/// <summary>
		/// An alternate order number, unique across all orders in the system. 
		/// It allows for generation of order numbers per website that are formatted differently. 
		/// This number is also used for dedicated reporting.
		/// </summary>
		[DataMember]
		public string AlternateOrderNumber { get; internal set; }

		/// <summary>
		/// Order status.
		/// </summary>
		[DataMember]
		public OrderStatus Status { get; internal set; }

		/// <summary>
		/// The IP address that the order came from.
		/// </summary>
		[DataMember]
		public string IpAddress { get; internal set; }

		/// <summary>
		/// Gets a value indicating whether <see cref="BillingAddress"/> is different from the <see cref="ShippingAddress"/>.
		/// </summary>
		[DataMember]
		public bool SeparateBilling { get; internal set; }

		/// <summary>
		/// Billing address.
		/// </summary>
		[DataMember]
		public OrderAddress BillingAddress { get; internal set; }

		/// <summary>
		/// Shipping address.
		/// </summary>
		[DataMember]
		public OrderAddress ShippingAddress { get; internal set; }

		/// <summary>
		/// Payment related informations.
		/// </summary>
		[DataMember]
		public IEnumerable<Payment> Payments { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// OrderNumber and Status are printed, and Status shows as its enum member name. The
			// Guid OrderId and AlternateOrderNumber are not included. Addresses, IpAddress and
			// Payments stay out of the text, so logging an order writes none of those details.
			return string.Format("{{OrderNumber = '{0}', Status = '{1}'}}", OrderNumber, Status);
		}
	}
}
