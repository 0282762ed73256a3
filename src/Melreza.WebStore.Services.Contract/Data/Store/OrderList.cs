using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Represents several orders.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class OrderList
	{
		/// <summary>
		/// Gets the <see cref="Order"/>.
		/// </summary>
		[DataMember]
		public IEnumerable<Order> Orders { get; internal set; }

		/// <summary>
		/// Gets the number of orders.
		/// </summary>
		[DataMember]
		public int Count { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Count is a separately stored value and is not counted from Orders here, so printing
			// never enumerates the Orders sequence.
			return string.Format("{{Count={0}}}", Count);
		}
	}
}
