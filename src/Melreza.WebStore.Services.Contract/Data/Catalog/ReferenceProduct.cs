namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System.Linq;

	using Melreza.WebStore.Services.Contract.Data.Store;
	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a product reference.
	/// </summary>
	public abstract class ReferenceProduct : BaseProduct
	{
		/// <summary>
		/// Gets the stock keeping unit reference of the <see cref="ReferenceProduct"/>.
		/// </summary>
		public string SKU { get; internal set; }
		/// <summary>
		/// Gets the properties of the <see cref="ReferenceProduct"/>.
		/// </summary>
		public IQueryable<Property> Properties
		{
			get
			{
				// Built from this product on each read. Bundle, StandardProduct and Variant
				// inherit this collection; VariableProduct does not.
				return PropertyBuilderContainer.GetPropertyBuilder<IReferenceProductPropertyBuilder>().BuildPropertiesProperty(this);
			}
		}
	}
}
