using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Result of the Save a Basket as Order web service operation.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	[KnownType(typeof(SaveAsOrderSuccessResult))]
	[KnownType(typeof(SaveAsOrderErrorResult))]
	[KnownType(typeof(SaveAsOrderProductsUnavailableErrorResult))]
	public abstract class SaveAsOrderResult
	{
		/// <summary>
		/// Gets a value indicating whether the operation succeeded.
		/// </summary>
		/// <value>
		///   <c>true</c> if success; otherwise, <c>false</c>.
		/// </value>
		[IgnoreDataMember]
		public bool Success
		{
			// Success comes from the runtime type and is not serialized. On the receiving side,
			// the KnownType list decides which subclass is rebuilt and therefore the value. Every
			// error result reports false.
			get { return this as SaveAsOrderSuccessResult != null; }
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// The derived results shown override this method, so this text appears only for a type
			// that does not, e.g. "{Success = 'True' }".
			return string.Format("{{Success = '{0}' }}", Success);
		}
	}
}
