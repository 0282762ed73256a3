namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Data.Services.Common;
	using System.Linq;

	using Melreza.WebStore.Services.Contract.Data.Store;
	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a product.
	/// </summary>
	[DataServiceKey("ProductId")]
	[EntityPropertyMapping("Name", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public abstract class BaseProduct
	{
		/// <summary>
		/// StoreId and CultureId are internal, so code outside this assembly cannot read or set
		/// them. They still travel on the instance handed to every property builder below.
		/// </summary>
		internal Guid StoreId { get; set; }
		internal Int32 CultureId { get; set; }
		/// <summary>
		/// Kept separate from ProductId, which is the data service key; nothing in this class ties
		/// the two values together.
		/// </summary>
		internal Guid BaseProductId { get; set; }
		/// <summary>
		/// Gets the identifier of the <see cref="Catalog"/> that contains the <see cref="BaseProduct"/>.
		/// </summary>
		public Guid CatalogId { get; internal set; }
		/// <summary>
		/// Gets the identifier of the <see cref="BaseProduct"/>.
		/// </summary>
		public Guid ProductId { get; internal set; }
		/// <summary>
		/// Gets the identifier of the <see cref="Supplier"/> of the <see cref="BaseProduct"/>.
		/// </summary>
		public Guid? SupplierId { get; internal set; }
		/// <summary>
		/// Gets the supplier reference of the <see cref="BaseProduct"/>.
		/// </summary>
		public string SupplierReference { get; internal set; }
		/// <summary>
		/// Gets the identifier of the <see cref="Brand"/> of the <see cref="BaseProduct"/>.
		/// </summary>
		public Guid? BrandId { get; internal set; }
		/// <summary>
		/// Gets the weight (kilogram) of the <see cref="BaseProduct"/>.
		/// </summary>
		public decimal? Weight { get; internal set; }
		/// <summary>
		/// Gets the height (meter) of the <see cref="BaseProduct"/>.
		/// </summary>
		public decimal? Height { get; set; }
		/// <summary>
		/// Gets the width (meter) of the <see cref="BaseProduct"/>.
		/// </summary>
		public decimal? Width { get; set; }
		/// <summary>
		/// Gets the length (meter) of the <see cref="BaseProduct"/>.
		/// </summary>
		public decimal? Length { get; set; }
		/// <summary>
		/// Gets a value indicating whether the <see cref="BaseProduct"/> is a sample.
		/// </summary>
		public Boolean IsSample { get; internal set; }
		/// <summary>
		/// Gets the name of the <see cref="BaseProduct"/>.
		/// </summary>
		public string Name { get; internal set; }
		/// <summary>
		/// Gets the short description of the <see cref="BaseProduct"/>.
		/// </summary>
		public string ShortDescription { get; internal set; }
		/// <summary>
		/// Gets the long description of the <see cref="BaseProduct"/>.
		/// </summary>
		public string LongDescription { get; internal set; }
		/// <summary>
		/// Gets the additional description of the <see cref="BaseProduct"/>.
		/// </summary>
		public string AdditionalDescription { get; internal set; }
		/// <summary>
		/// Gets a value indicating whether the inventory of the <see cref="BaseProduct"/> is managed
		/// </summary>
		public Boolean IsManaged { get; internal set; }
		/// <summary>
		/// Gets a value indicating whether the <see cref="BaseProduct"/> is virtual (should be configured though the Administration application)
		/// </summary>
		public Boolean IsVirtual { get; set; }
		/// <summary>
		/// Gets the <see cref="Brand"/> of the <see cref="BaseProduct"/>.
		/// </summary>
		public Brand Brand
		{
			get
			{
				// Not stored on the product. Each read asks the container for the builder and
				// builds the value again, so two reads cost two builder calls and may differ if
				// the data changed in between.
				return PropertyBuilderContainer.GetPropertyBuilder<IBaseProductPropertyBuilder>().BuildBrandProperty(this);
			}
		}
		/// <summary>
		/// Gets the <see cref="Catalog"/> that contains the <see cref="BaseProduct"/>.
		/// </summary>
		public Catalog Catalog
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<IBaseProductPropertyBuilder>().BuildCatalogProperty(this);
			}
		}
		/// <summary>
		/// Gets the <see cref="Supplier"/> of the <see cref="BaseProduct"/>.
		/// </summary>
		public Supplier Supplier
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<IBaseProductPropertyBuilder>().BuildSupplierProperty(this);
			}
		}
		/// <summary>
		/// Gets the up selling products.
		/// </summary>
		public IQueryable<BaseProduct> UpSellingProducts
		{
			get
			{
				// Returned as an IQueryable, so callers can add filters or paging before it runs.
				// Every read of the property starts a new query.
				return PropertyBuilderContainer.GetPropertyBuilder<IBaseProductPropertyBuilder>().BuildUpSellingProductsProperty(this);
			}
		}
		/// <summary>
		/// Gets the cross selling products.
		/// </summary>
		public IQueryable<BaseProduct> CrossSellingProducts
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<IBaseProductPropertyBuilder>().BuildCrossSellingProductsProperty(this);
			}
		}
		/// <summary>
		/// Gets a collection of additional data.
		/// </summary>
		public IQueryable<ProductAdditionalDataItem> AdditionalData
		{
			get
			{
				// Items are keyed by ProductId plus Key, so each key can appear only once per
				// product.
				return PropertyBuilderContainer.GetPropertyBuilder<IBaseProductPropertyBuilder>().BuildAdditionalDataProperty(this);
			}
		}
		/// <summary>
		/// Gets the categories that contains the <see cref="BaseProduct"/>.
		/// </summary>
		public IQueryable<Category> Categories
		{
			get
			{
				// A product can belong to several categories. The set comes from the builder, not
				// from CatalogId.
				return PropertyBuilderContainer.GetPropertyBuilder<IBaseProductPropertyBuilder>().BuildCategoriesProperty(this);
			}
		}
	}
}
