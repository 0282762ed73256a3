namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;

	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a product variant.
	/// </summary>
	public class Variant : ReferenceProduct
	{
		/// <summary>
		/// Internal and separate from VariableProductId; nothing in this class links the two.
		/// </summary>
		internal Guid VariableProductTypeId { get; set; }
		/// <summary>
		/// Gets the indentifier of the <see cref="VariableProduct"/> containing the <see cref="Variant"/>.
		/// </summary>
		public Guid VariableProductId { get; internal set; }
		/// <summary>
		/// Gets a value indicating whether the <see cref="Variant"/> is the default one
		/// </summary>
		public Boolean IsDefault { get; internal set; }
		/// <summary>
		/// Gets the <see cref="VariableProduct"/> containing the <see cref="Variant"/>.
		/// </summary>
		public VariableProduct VariableProduct
		{
			get
			{
				// Built from this variant on each read rather than stored. VariableProductId is
				// kept as plain data beside it.
				return PropertyBuilderContainer.GetPropertyBuilder<IVariantPropertyBuilder>().BuildVariableProductProperty(this);
			}
		}
	}
}
