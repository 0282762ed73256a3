namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Linq;

	using Melreza.WebStore.Services.Contract.Data.Store;
	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a product bundle.
	/// </summary>
	public class Bundle : ReferenceProduct
	{
		/// <summary>
		/// Gets the identifier of the <see cref="Bundle"/> type.
		/// </summary>
		public Guid TypeId { get; internal set; }
		/// <summary>
		/// Gets the type name of the <see cref="Bundle"/>
		/// </summary>
		public string TypeName { get; internal set; }
		/// <summary>
		/// Gets the type code of the <see cref="Bundle"/>
		/// </summary>
		public string TypeCode { get; internal set; }
		/// <summary>
		/// Gets the bundle items of the <see cref="Bundle"/>.
		/// </summary>
		public IQueryable<BundleItem> BundleItems
		{
			get
			{
				// BundleItems is not stored on the bundle. Each read asks IBundlePropertyBuilder
				// to build it from this instance, so the result follows the builder's current
				// data.
				return PropertyBuilderContainer.GetPropertyBuilder<IBundlePropertyBuilder>().BuildBundleItemsProperty(this);
			}
		}
	}
}
