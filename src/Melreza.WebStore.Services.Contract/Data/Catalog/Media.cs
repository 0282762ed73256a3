using System;
using System.Data.Services.Common;
using System.Data.Services.Providers;
using System.Linq;

using Melreza.WebStore.Services.Contract.Common;

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	/// <summary>
	/// Represents a Media file.
	/// </summary>
	[EntityPropertyMapping("Title", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	[DataServiceKey("MediaId")]
	public class Media
	{
		/// <summary>
		/// Internal store and culture values. Clients see MediaId as the key and Title as the feed
		/// entry title, which is kept in content too.
		/// </summary>
		internal Guid StoreId { get; set; }
		internal Int32 CultureId { get; set; }
		/// <summary>
		/// Gets the identifier of the media.
		/// </summary>
		public Guid MediaId { get; internal set; }
		/// <summary>
		/// Gets the relative path of the media under the associated CMS context.
		/// </summary>
		public string Path { get; internal set; }
		/// <summary>
		/// Gets the name of the media.
		/// </summary>
		public string Name { get; internal set; }
		/// <summary>
		/// Gets the tile of the media.
		/// </summary>
		public string Title { get; internal set; }
		/// <summary>
		/// Gets the description of the media.
		/// </summary>
		public string Description { get; internal set; }
		/// <summary>
		/// Gets the alternate text of the media.
		/// </summary>
		public string AlternateText { get; internal set; }
		/// <summary>
		/// Gets the media type of the media.
		/// </summary>
		public MediaType MediaType
		{
			get
			{
				// Media holds no media type identifier, so the type is reached only through this
				// builder call, made anew on each read.
				return PropertyBuilderContainer.GetPropertyBuilder<IMediaPropertyBuilder>().BuildMediaTypeProperty(this);
			}
		}
		/// <summary>
		/// Gets the tags of the media.
		/// </summary>
		public IQueryable<MediaTag> MediaTags
		{
			get 
			{
				// This collection and the four below are each built per read. Touching all of them
				// costs five separate query builds, with nothing cached on the media.
				return PropertyBuilderContainer.GetPropertyBuilder<IMediaPropertyBuilder>().BuildMediaTagsProperty(this);
			}
		}
		/// <summary>
		/// Gets the catalogs associated to the media.
		/// </summary>
		public IQueryable<Catalog> Catalogs
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<IMediaPropertyBuilder>().BuildCatalogsProperty(this);
			}
		}
		/// <summary>
		/// Gets the categories associated to the media.
		/// </summary>
		public IQueryable<Category> Categories
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<IMediaPropertyBuilder>().BuildCategoriesProperty(this);
			}
		}
		/// <summary>
		/// Gets the brands associated to the media.
		/// </summary>
		public IQueryable<Brand> Brands
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<IMediaPropertyBuilder>().BuildBrandsProperty(this);
			}
		}
		/// <summary>
		/// Gets the product properties associated to the media.
		/// </summary>
		public IQueryable<Property> Properties
		{
			get
			{
				return PropertyBuilderContainer.GetPropertyBuilder<IMediaPropertyBuilder>().BuildPropertiesProperty(this);
			}
		}
	}
}
