namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Data.Services.Common;
	using System.Linq;

	using Melreza.WebStore.Services.Contract.Data.Store;
	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a catalog.
	/// </summary>
	[DataServiceKey("CatalogId")]
	[EntityPropertyMapping("Code", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public class Catalog
	{
		/// <summary>
		/// Internal, so hidden from code outside this assembly. The key clients see is CatalogId,
		/// and Code is used as the feed entry title.
		/// </summary>
		internal Guid StoreId { get; set; }
		internal Int32 CultureId { get; set; }
		/// <summary>
		/// Gets the identifier of the <see cref="Catalog"/>.
		/// </summary>
		public Guid CatalogId { get; internal set; }
		/// <summary>
		/// Gets the date when the <see cref="Catalog"/> starts.
		/// </summary>
		public DateTime? StartDate { get; internal set; }
		/// <summary>
		/// Gets the date when the <see cref="Catalog"/> ends.
		/// </summary>
		public DateTime? EndDate { get; internal set; }
		/// <summary>
		/// Gets the code of the <see cref="Catalog"/>.
		/// </summary>
		public string Code { get; internal set; }
		/// <summary>
		/// Gets the name of the <see cref="Catalog"/>.
		/// </summary>
		public string Name { get; internal set; }
		/// <summary>
		/// Gets the short description of the <see cref="Catalog"/>.
		/// </summary>
		public string ShortDescription { get; internal set; }
		/// <summary>
		/// Gets the long description of the <see cref="Catalog"/>.
		/// </summary>
		public string LongDescription { get; internal set; }
		/// <summary>
		/// Gets a collection of <see cref="Category"/> in the <see cref="Catalog"/>
		/// </summary>
		public IQueryable<Category> Categories
		{
			get
			{
				// Each read fetches ICatalogPropertyBuilder from the container and builds a new
				// query from this catalog; nothing is cached on the instance.
				return PropertyBuilderContainer.GetPropertyBuilder<ICatalogPropertyBuilder>().BuildCategoriesProperty(this);
			}
		}
		/// <summary>
		/// Gets a collection of <see cref="BaseProduct"/> in the <see cref="Catalog"/>.
		/// </summary>
		public IQueryable<BaseProduct> Products
		{
			get
			{
				// Returned as IQueryable so callers can filter or page before it runs.
				return PropertyBuilderContainer.GetPropertyBuilder<ICatalogPropertyBuilder>().BuildProductsProperty(this);
			}
		}
		/// <summary>
		/// Gets a collection of <see cref="Media"/> associated to the <see cref="Catalog"/>.
		/// </summary>
		public IQueryable<Media> Medias
		{
			get
			{
				// Same pattern: a fresh query on every read.
				return PropertyBuilderContainer.GetPropertyBuilder<ICatalogPropertyBuilder>().BuildMediasProperty(this);
			}
		}
	}
}
