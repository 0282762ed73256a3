namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Data.Services.Common;
	using System.Data.Services.Providers;
	using System.Linq;

	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a media type.
	/// </summary>
	[DataServiceKey("MediaTypeId")]
	[EntityPropertyMapping("Code", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public class MediaType
	{
		/// <summary>
		/// Unlike most entities here, the key MediaTypeId is an int, not a Guid. These internal
		/// values sit outside that key.
		/// </summary>
		internal Guid StoreId { get; set; }
		internal Int32 CultureId { get; set; }
		/// <summary>
		/// Gets the identifier of the <see cref="MediaType"/>.
		/// </summary>
		public int MediaTypeId { get; internal set; }
		/// <summary>
		/// Gets the code of the <see cref="MediaType"/>
		/// </summary>
		public string Code { get; internal set; }
		/// <summary>
		/// Gets the medias of the media type
		/// </summary>
		public IQueryable<Media> Medias
		{
			get
			{
				// Built from this type on every read; no media list is stored.
				return PropertyBuilderContainer.GetPropertyBuilder<IMediaTypePropertyBuilder>().BuildMediasProperty(this);
			}
		}
	}
}
