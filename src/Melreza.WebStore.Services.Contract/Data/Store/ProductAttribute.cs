using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Detailed product attribute.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class ProductAttribute
	{
		/// <summary>
		/// Attribute unique code.
		/// </summary>
		[DataMember]
		public string Code { get; internal set; }

		/// <summary>
		/// Attribute display name.
		/// </summary>
		[DataMember]
		public string Name { get; internal set; }

		/// <summary>
		/// Attribute description.
		/// </summary>
		[DataMember]
		public string Description { get; internal set; }

		/// <summary>
		/// Attribute state.
		/// </summary>
		[DataMember]
		public ProductAttributeState State { get; internal set; }

		/// <summary>
		/// Attribute order in the product type.
		/// </summary>
		[DataMember]
		public int Order { get; internal set; }

		/// <summary>
		/// Attribute type code.
		/// </summary>
		[DataMember]
		public string ProductAttributeTypeCode { get; internal set; }

		/// <summary>
		/// Possible list values.
		/// </summary>
		[DataMember]
		public IEnumerable<ProductListValue> ProductListValues { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Description, Order and ProductListValues are left out, so printing never walks the
			// list values. State prints as its enum member name. Two attributes with the same code
			// but different list values give the same text.
			return string.Format("{{Code = '{0}', Name = '{1}', State = '{2}', ProductAttributeTypeCode = '{3}'}}", Code, Name, State, ProductAttributeTypeCode);
		}
	}
}
