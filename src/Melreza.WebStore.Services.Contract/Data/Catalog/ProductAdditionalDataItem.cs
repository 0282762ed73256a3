namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Data.Services.Common;
	using System.Data.Services.Providers;

	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents an additional data associated to a product.
	/// </summary>
	[DataServiceKey("ProductId", "Key")]
	[EntityPropertyMapping("Key", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public class ProductAdditionalDataItem
	{
		/// <summary>
		/// The entity key is ProductId plus Key, so a key may occur only once per product. Key is
		/// also the feed entry title.
		/// </summary>
		internal Guid StoreId { get; set; }
		internal Int32 CultureId { get; set; }
		/// <summary>
		/// Gets the identifier of the <see cref="BaseProduct"/>.
		/// </summary>
		public Guid ProductId { get; set; }
		/// <summary>
		/// Gets the key of the <see cref="ProductAdditionalDataItem"/>.
		/// </summary>
		public string Key { get; set; }
		/// <summary>
		/// Gets the value of the <see cref="ProductAdditionalDataItem"/>.
		/// </summary>
		public string Value { get; set; }
		/// <summary>
		/// Gets the <see cref="BaseProduct"/> associated with the <see cref="ProductAdditionalDataItem"/>.
		/// </summary>
		public BaseProduct Product
		{
			get
			{
				// Built from this item on each read; no product reference is stored.
				return PropertyBuilderContainer.GetPropertyBuilder<IProductAdditionalDataItemPropertyBuilder>().BuildProductProperty(this);
			}
		}
	}
}
