namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Linq;

	using Melreza.WebStore.Services.Contract.Data.Store;
	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a variable product.
	/// </summary>
	public class VariableProduct : BaseProduct
	{
		/// <summary>
		/// Gets the identifier of the <see cref="VariableProduct"/> type.
		/// </summary>
		public Guid TypeId { get; internal set; }
		/// <summary>
		/// Gets the type name of the <see cref="VariableProduct"/>
		/// </summary>
		public string TypeName { get; internal set; }
		/// <summary>
		/// Gets the type code of the <see cref="VariableProduct"/>
		/// </summary>
		public string TypeCode { get; internal set; }
		/// <summary>
		/// Gets the variants associated with the <see cref="VariableProduct"/>.
		/// </summary>
		public IQueryable<Variant> Variants
		{
			get
			{
				// VariableProduct derives from BaseProduct, not ReferenceProduct, so it has no SKU
				// or Properties. Those sit on each Variant returned here.
				return PropertyBuilderContainer.GetPropertyBuilder<IVariableProductPropertyBuilder>().BuildVariantsProperty(this);
			}
		}
	}
}
