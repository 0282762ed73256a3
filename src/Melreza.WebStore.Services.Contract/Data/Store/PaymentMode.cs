using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Detailed payment mode.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class PaymentMode
	{
		/// <summary>
		/// Payment mode unique identifier.
		/// </summary>
		[DataMember]
		public Guid PaymentModeId { get; internal set; }

		/// <summary>
		/// Payment mode unique code.
		/// </summary>
		[DataMember]
		public string Code { get; internal set; }

		/// <summary>
		/// Payment mode display name.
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
			// All three fields are printed. PaymentModeId uses the default Guid form: 32 hex
			// digits in hyphen-separated groups.
			return string.Format("{{PaymentModeId = '{0}', Code = '{1}', Name = '{2}'}}", PaymentModeId, Code, Name);
		}
	}
}
