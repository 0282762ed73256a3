using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Results in case the saving failed because products were unavailable.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class SaveAsOrderProductsUnavailableErrorResult : SaveAsOrderErrorResult
	{
		/// <summary>
		/// Gets the error code.
		/// </summary>
		/// <value>
		/// The error code.
		/// </value>
		[IgnoreDataMember]
		public override SaveAsOrderError Error { get { return SaveAsOrderError.UnavailableProducts; } }

		/// <summary>
		/// Gets the products unavailable.
		/// </summary>
		/// <value>
		/// The products.
		/// </value>
		[DataMember]
		public IEnumerable<UnavailableProductInfo> UnavailableProducts { get; set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Each product's ToString is joined with ", ", and an empty list prints nothing after
			// the equals sign. UnavailableProducts must be set, because Select throws on null.
			// Error is not printed, since this type always reports UnavailableProducts.
			return string.Format("SaveAsOrderProductsUnavailableErrorResult-{{UnavailableProducts = {0}}}", string.Join(", ", UnavailableProducts.Select(p => p.ToString()).ToArray()));
		}
	}
}
