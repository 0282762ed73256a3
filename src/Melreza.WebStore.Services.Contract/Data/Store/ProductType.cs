using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Product definition.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class ProductType
	{
		/// <summary>
		/// Unique code.
		/// </summary>
		[DataMember]
		public string Code { get; internal set; }

		/// <summary>
		/// Display name.
		/// </summary>
		[DataMember]
		public string Name { get; internal set; }

		/// <summary>
		/// Product kind.
		/// </summary>
		[DataMember]
		public ProductKind ProductKind { get; internal set; }

		/// <summary>
		/// Option associated to this type.
		/// </summary>
		[DataMember]
		public ProductTypeOption Option { get; internal set; }

		/// <summary>
		/// All attributes of this type.
		/// </summary>
		[DataMember]
		public IEnumerable<ProductAttribute> ProductAttributes { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// ProductAttributes must not be null here, because Enumerable.Count throws
			// ArgumentNullException on null. For a non-collection sequence, Count walks every
			// item, e.g. three attributes print as "ProductAttributes[](3)".
			return string.Format("{{Code = '{0}', Name = '{1}', ProductAttributes[]({2})}}", Code, Name, ProductAttributes.Count());
		}
	}
}
