namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Data.Services.Common;

	using Melreza.WebStore.Services.Contract.Data.Store;
	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a bundle item associate to a product.
	/// </summary>
	[DataServiceKey("BundleId", "ProductId")]
	[EntityPropertyMapping("BundleId", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public class BundleItem
	{
		/// <summary>
		/// The entity key is BundleId plus ProductId, so that pair must be unique. Several units of
		/// one product go in Quantity rather than in extra items. These internal values are outside
		/// the key.
		/// </summary>
		internal Guid StoreId { get; set; }
		internal Guid CatalogId { get; set; }
		internal Int32 CultureId { get; set; }
		/// <summary>
		/// Gets the identifier of the <see cref="Bundle"/>.
		/// </summary>
		public Guid BundleId { get; internal set; }
		/// <summary>
		/// Gets the identifier of the <see cref="BaseProduct"/> product reference.
		/// </summary>
		public Guid ProductId { get; internal set; }
		/// <summary>
		/// Gets the quantity of the <see cref="Bundle"/>.
		/// </summary>
		public Int32 Quantity { get; internal set; }
		/// <summary>
		/// Gets the <see cref="Bundle"/> associated with the <see cref="BundleItem"/>.
		/// </summary>
		public Bundle Bundle
		{
			get
			{
				// Built from this item on each read and not cached. The same holds for Product
				// below.
				return PropertyBuilderContainer.GetPropertyBuilder<IBundleItemPropertyBuilder>().BuildBundleProperty(this);
			}
		}
		/// <summary>
		/// Gets the <see cref="BaseProduct"/> associated with the <see cref="BundleItem"/>.
		/// </summary>
		public BaseProduct Product
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<IBundleItemPropertyBuilder>().BuildProductProperty(this);
			}
		}
	}
}
