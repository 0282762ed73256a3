using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Payment of an order and its details.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class Payment
	{
		/// <summary>
		/// Unique identifier of a payment.
		/// </summary>
		[DataMember]
		public Guid PaymentId { get; set; }

		/// <summary>
		/// Unique identifier of the payment mode used.
		/// </summary>
		[DataMember]
		public Guid? PaymentModeId { get; set; }

		/// <summary>
		/// 	Unique identifier of the status of a payment.
		/// </summary>
		[DataMember]
		public PaymentStatus StatusId { get; set; }

		/// <summary>
		/// 	Unique identifier of the currency of a payment.
		/// </summary>
		[DataMember]
		public int CurrencyId { get; set; }

		/// <summary>
		/// Gets the creation date.
		/// </summary>
		/// <value>
		/// The creation date.
		/// </value>
		[DataMember]
		public DateTimeOffset CreationDate { get; set; }

		/// <summary>
		/// Authorization code.
		/// </summary>
		[DataMember]
		public string AuthorizationCode { get; set; }

		/// <summary>
		/// External validation code.
		/// </summary>
		[DataMember]
		public string TransactionCode { get; set; }

		/// <summary>
		/// 	Amount to pay.
		/// </summary>
		[DataMember]
		public decimal Amount { get; set; }

		/// <summary>
		/// Arbitrary additional data.
		/// </summary>
		[DataMember]
		public IEnumerable<AdditionalDataItem> AdditionalData { get; set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Amount prints with the current culture and keeps the decimal's scale, e.g. 10.50m
			// shows as "10.50" under en-US and "10,50" under fr-FR. CurrencyId prints as the raw
			// id. AuthorizationCode and TransactionCode are not included.
			return string.Format("{{PaymentId = '{0}', Amount = '{1}', CurrencyId = '{2}'}}", PaymentId, Amount, CurrencyId);
		}
	}
}
