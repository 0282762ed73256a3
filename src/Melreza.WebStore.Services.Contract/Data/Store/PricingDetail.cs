using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Detailed pricing.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class PricingDetail
	{
		/// <summary>
		/// Quantity.
		/// </summary>
		[DataMember]
		public int Quantity { get; internal set; }

		/// <summary>
		/// Factor of commitment.
		/// </summary>
		[DataMember]
		public int Factor { get; internal set; }

		/// <summary>
		/// Price.
		/// </summary>
		[DataMember]
		public decimal Value { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Value prints unrounded with the current culture's decimal separator, unlike the N0
			// amounts in DiscountDetail. Quantity and Factor print as plain integers.
			return string.Format("{{Quantity = '{0}', Factor = '{1}', Value = '{2}'}}", Quantity, Factor, Value);
		}
	}
}
