using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Number of distinct products and the total number of products in a basket.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class BasketCountResult
	{
		/// <summary>
		/// Number of products in the basket.
		/// </summary>
		/// <remarks>This value exludes gift cards and non-available products.</remarks>
		[DataMember]
		public int ProductsCount { get; set; }

		/// <summary>
		/// Total number of products (including gifts and non-available basket entries) in the basket.
		/// </summary>
		[DataMember]
		public int ProductsAndGiftsCount { get; set; }

		/// <summary>
		/// Number of distinct products in the basket.
		/// </summary>
		/// <remarks>This value exludes gift cards and non-available products.</remarks>
		[DataMember]
		public int DistinctProductsCount { get; set; }

		/// <summary>
		/// Total number of distinct products (including gifts and non-available basket entries) in the basket.
		/// </summary>
		[DataMember]
		public int DistinctProductsAndGiftsCount { get; set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// N0 prints each count with the current culture's group separator and no decimals,
			// e.g. 1234 prints as "1,234" under en-US. Each filtered count is followed by its
			// counterpart that includes gifts and unavailable entries.
			return string.Format("{{ProductCount = '{0:N0}', ProductsAndGiftsCount = '{1:N0}', DistinctProductsCount = '{2:N0}', DistinctProductsAndGiftsCount = '{3:N0}'}}", ProductsCount, ProductsAndGiftsCount, DistinctProductsCount, DistinctProductsAndGiftsCount);
		}
	}
}
