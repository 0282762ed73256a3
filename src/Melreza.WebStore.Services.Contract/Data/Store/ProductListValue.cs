using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Product possible values.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class ProductListValue
	{
		/// <summary>
		/// Value unique code.
		/// </summary>
		[DataMember]
		public string Code { get; internal set; }

		/// <summary>
		/// Value display name.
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
			// The text ends with a space before the closing brace, "' }". Patterns written for
			// sibling types, where the brace follows the quote directly, will not match it.
			return string.Format("{{Code = '{0}', Name = '{1}' }}", Code, Name);
		}
	}
}
