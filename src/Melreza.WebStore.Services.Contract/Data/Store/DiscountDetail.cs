using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// A discount details.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class DiscountDetail
	{
		/// <summary>
		/// Id of the discount.
		/// </summary>
		[DataMember]
		public Guid DiscountId { get; internal set; }

		/// <summary>
		/// Code of the discount.
		/// </summary>
		[DataMember]
		public string Code { get; internal set; }

		/// <summary>
		/// Name of the discount.
		/// </summary>
		[DataMember]
		public string Name { get; internal set; }

		/// <summary>
		/// Description of the discount.
		/// </summary>
		[DataMember]
		public string Description { get; internal set; }

		/// <summary>
		/// Cumulated amount of taxes-free discounts.
		/// </summary>
		[DataMember]
		public decimal Value { get; internal set; }

		/// <summary>
		/// Cumulated amount of discounts including taxes.
		/// </summary>
		[DataMember]
		public decimal ValueIncludingTaxes { get; internal set; }

		/// <summary>
		/// Returns a <see cref="T:System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// N0 rounds the amounts to whole units for display only, e.g. 1234.6 prints as "1,235"
			// under en-US. The stored Value and ValueIncludingTaxes keep full decimal precision.
			// DiscountId and Description are not printed.
			return string.Format("{{Code = '{0}', Name = '{1}', Value = '{2:N0}', ValueIncludingTaxes = '{3:N0}'}}", Code, Name, Value, ValueIncludingTaxes);
		}
	}
}
