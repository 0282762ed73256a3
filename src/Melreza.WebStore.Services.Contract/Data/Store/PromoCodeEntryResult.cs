using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Result of an operation related to a <see cref="PromoCodeEntry"/>.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class PromoCodeEntryResult
	{
		/// <summary>
		/// The applied promo code.
		/// </summary>
		[DataMember]
		public string PromoCode { get; internal set; }

		/// <summary>
		/// Status of the promo code in the basket.
		/// </summary>
		[DataMember]
		public PromoCodeEntryState State { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// State prints as its enum member name. A null PromoCode shows as empty quotes, the
			// same as an empty code.
			return string.Format("{{PromoCode = '{0}', State = '{1}'}}", PromoCode, State);
		}
	}
}
