using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Basket information.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class Basket : OrderHeader
	{
		/// <summary>
		/// Id of the basket.
		/// </summary>
		[IgnoreDataMember]
		public Guid BasketId { get { return OrderHeaderId; } }

		/// <summary>
		/// Name of the basket
		/// </summary>
		[DataMember]
		public string Name { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Only Name is printed. The id and the totals inherited from OrderHeader are left out,
			// so two baskets with the same name give the same text.
			return string.Format("{{Name = '{0}'}}", Name);
		}
	}
}
