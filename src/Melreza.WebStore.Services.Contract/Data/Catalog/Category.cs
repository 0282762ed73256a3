namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Data.Services.Common;
	using System.Linq;

	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a catalog category.
	/// </summary>
	[DataServiceKey("CategoryId")]
	[EntityPropertyMapping("Code", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public class Category
	{
		/// <summary>
		/// Internal, so hidden outside this assembly. Clients see CategoryId as the key and Code as
		/// the feed entry title.
		/// </summary>
		internal Int32 CultureId { get; set; }
		internal Guid StoreId { get; set; }
		/// <summary>
		/// Gets the identifier of the <see cref="Category"/>.
		/// </summary>
		public Guid CategoryId { get; internal set; }
		/// <summary>
		/// Gets the identifier of the <see cref="Catalog"/> containing the <see cref="Category"/>.
		/// </summary>
		public Guid CatalogId { get; set; }
		/// <summary>
		/// Gets the code of the <see cref="Category"/>.
		/// </summary>
		public string Code { get; internal set; }
		/// <summary>
		/// Gets the name of the <see cref="Category"/>.
		/// </summary>
		public string Name { get; internal set; }
		/// <summary>
		/// Gets the short description of the <see cref="Category"/>.
		/// </summary>
		public string ShortDescription { get; internal set; }
		/// <summary>
		/// Gets the long description of the <see cref="Category"/>.
		/// </summary>
		public string LongDescription { get; internal set; }
		/// <summary>
		/// Gets the <see cref="Catalog"/> which contains the <see cref="Category"/>.
		/// </summary>
		public Catalog Catalog
		{
			get
			{
				// Built from this category on every read; no Catalog reference is held on the
				// instance.
				return PropertyBuilderContainer.GetPropertyBuilder<ICategoryPropertyBuilder>().BuildCatalogProperty(this);
			}
		}
		/// <summary>
		/// Gets the parent categories of the <see cref="Category"/>.
		/// </summary>
		public IQueryable<Category> ParentCategories
		{
			get
			{
				// A category can have several parents, so walking upward branches instead of
				// following a single chain to one root.
				return PropertyBuilderContainer.GetPropertyBuilder<ICategoryPropertyBuilder>().BuildParentCategoriesProperty(this);
			}
		}
		/// <summary>
		/// Gets the child categories of the <see cref="Category"/>.
		/// </summary>
		public IQueryable<Category> ChildCategories
		{
			get
			{
				// Children come from a separate builder call and are not derived from
				// ParentCategories here, so each direction costs its own query.
				return PropertyBuilderContainer.GetPropertyBuilder<ICategoryPropertyBuilder>().BuildChildCategoriesProperty(this);
			}
		}
		/// <summary>
		/// Gets a collection of products that best fit into the <see cref="Category"/>
		/// </summary>
		public IQueryable<BaseProduct> Products
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<ICategoryPropertyBuilder>().BuildProductsProperty(this);
			}
		}
		/// <summary>
		/// Gets a collection of <see cref="Media"/> associated to the <see cref="Category"/>.
		/// </summary>
		public IQueryable<Media> Medias
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<ICategoryPropertyBuilder>().BuildMediasProperty(this);
			}
		}
	}
}
