namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;

	/// <summary>
	/// Represents a standard product.
	/// </summary>
	public class StandardProduct : ReferenceProduct
	{
		/// <summary>
		/// Gets the identifier of the <see cref="StandardProduct"/> type.
		/// </summary>
		public Guid TypeId { get; internal set; }
		/// <summary>
		/// Gets the type name of the <see cref="StandardProduct"/>
		/// </summary>
		public string TypeName { get; internal set; }
		/// <summary>
		/// Gets the type code of the <see cref="StandardProduct"/>
		/// </summary>
		public string TypeCode { get; internal set; }
	}
}
