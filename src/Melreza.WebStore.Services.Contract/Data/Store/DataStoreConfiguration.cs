using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Holds globalization information about store.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class DataStoreConfiguration
	{
		/// <summary>
		/// Gets or sets the country.
		/// </summary>
		/// <value>
		/// The country.
		/// </value>
		[DataMember]
		public Country Country { get; set; }

		/// <summary>
		/// Gets or sets the currency.
		/// </summary>
		/// <value>
		/// The currency.
		/// </value>
		[DataMember]
		public Currency Currency { get; set; }

		/// <summary>
		/// Gets or sets the culture.
		/// </summary>
		/// <value>
		/// The culture.
		/// </value>
		[DataMember]
		public Culture Culture { get; set; }


		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Unlike the other overrides, the values are not quoted. Each part prints through its
			// own ToString, and a null part prints as nothing, e.g. "Country = , Currency = ...".
			return string.Format("{{Country = {0}, Currency = {1}, Culture = {2}}}", Country, Currency, Culture);
		}
	}
}
