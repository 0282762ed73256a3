using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Specialized <see cref="SaveAsOrderResult"/> in case of success.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class SaveAsOrderSuccessResult : SaveAsOrderResult
	{
		/// <summary>
		/// Gets the order that was created from the given basket.
		/// </summary>
		/// <value>
		/// The order.
		/// </value>
		[DataMember]
		public Order Order { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// The order prints through Order.ToString, giving nested braces, e.g. "{Order =
			// '{OrderNumber = '1001', Status = '...'}' }". A null Order prints as empty quotes.
			return string.Format("{{Order = '{0}' }}", Order);
		}
	}
}
