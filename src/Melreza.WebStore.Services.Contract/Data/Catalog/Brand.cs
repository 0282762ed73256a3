namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Data.Services.Common;
	using System.Linq;

	using Melreza.WebStore.Services.Contract.Data.Store;
	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a product's brand.
	/// </summary>
	[DataServiceKey("BrandId")]
	[EntityPropertyMapping("Code", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public class Brand
	{
		/// <summary>
		/// Internal, so hidden outside this assembly. Clients see BrandId as the key and Code as
		/// the feed entry title.
		/// </summary>
		internal Guid StoreId { get; set; }
		internal Int32 CultureId { get; set; }
		/// <summary>
		/// Gets the identifier of the brand.
		/// </summary>
		public Guid BrandId { get; internal set; }
		/// <summary>
		/// Gets the brand code.
		/// </summary>
		public string Code { get; internal set; }
		/// <summary>
		/// Gets a list of the products associated with the brand.
		/// </summary>
		public IQueryable<BaseProduct> Products
		{
			get
			{
				// No product list is held on the brand. Each read builds a new query from this
				// instance.
				return PropertyBuilderContainer.GetPropertyBuilder<IBrandPropertyBuilder>().BuildProductsProperty(this);
			}
		}
		/// <summary>
		/// Gets the logo of the brand.
		/// </summary>
		public Media Logo
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<IBrandPropertyBuilder>().BuildLogoProperty(this);
			}
		}
	}
}
