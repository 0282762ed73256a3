namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Data.Services.Common;
	using System.Data.Services.Providers;

	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a media tag.
	/// </summary>
	[DataServiceKey("MediaTagId")]
	[EntityPropertyMapping("Code", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public class MediaTag
	{
		/// <summary>
		/// Internal, so hidden outside this assembly. The key is MediaTagId and Code serves as the
		/// feed entry title.
		/// </summary>
		internal Guid StoreId { get; set; }
		internal Int32 CultureId { get; set; }
		/// <summary>
		/// Gets the identifier of the <see cref="MediaTag"/>.
		/// </summary>
		public Guid MediaTagId { get; internal set; }
		/// <summary>
		/// Gets the code of the <see cref="MediaTag"/>
		/// </summary>
		public string Code { get; internal set; }
		/// <summary>
		/// Gets the <see cref="Media"/> of the <see cref="MediaTag"/>.
		/// </summary>
		public Media Media
		{
			get
			{
				// The tag stores no media identifier, so its Media is reached only through this
				// builder on each read.
				return PropertyBuilderContainer.GetPropertyBuilder<IMediaTagPropertyBuilder>().BuildMediaProperty(this);
			}
		}
	}
}
