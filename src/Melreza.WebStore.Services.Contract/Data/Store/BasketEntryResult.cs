using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Result of an operation related to a <see cref="BasketEntry"/>.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class BasketEntryResult
	{
		/// <summary>
		///  Product unique identifier.
		/// </summary>
		[DataMember]
		public Guid ProductId { get; internal set; }

		/// <summary>
		/// Quantity.
		/// </summary>
		[DataMember]
		public int Quantity { get; internal set; }

		/// <summary>
		/// Status of the item in the basket.
		/// </summary>
		[DataMember]
		public BasketEntryState State { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// CurrentCulture is passed here explicitly, and the result is the same as the
			// overloads without a provider, which also use the current culture. State prints as
			// the enum member name, or as a number when the value has no named member.
			return string.Format(CultureInfo.CurrentCulture, "{{ProductId = '{0}', Quantity = '{1}', State = '{2}'}}", ProductId, Quantity, State);
		}
	}
}
