using System;
using System.Data.Services.Common;
using System.Linq;
using Melreza.WebStore.Services.Contract.Common;

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	/// <summary>
	/// Represents a product property.
	/// </summary>
	[DataServiceKey("ProductId", "Code")]
	[EntityPropertyMapping("Code", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public class Property
	{
		/// <summary>
		/// The entity key is ProductId plus Code, so each code occurs at most once per product.
		/// These internal values are outside that key.
		/// </summary>
		internal Guid StoreId { get; set; }
		internal Int32 CultureId { get; set; }
		/// <summary>
		/// Internal and hidden outside this assembly. It is not part of the key.
		/// </summary>
		internal Guid ProductTypeAttributeValueId { get; set; }
		/// <summary>
		/// Gets the identifier of the <see cref="BaseProduct"/> that contains the <see cref="Property"/>.
		/// </summary>
		public Guid ProductId { get; internal set; }
		/// <summary>
		/// Gets or sets the code of the <see cref="Property"/>.
		/// </summary>
		public string Code { get; set; }
		/// <summary>
		/// Gets or sets the name of the <see cref="Property"/>.
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Gets or sets the description of the <see cref="Property"/>.
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// Gets or sets the type of the <see cref="Property"/>.
		/// </summary>
		public string Type { get; set; }
		/// <summary>
		/// Gets or sets the order of the <see cref="Property"/>.
		/// </summary>
		public int Order { get; set; }
		/// <summary>
		/// Gets or sets the value of the <see cref="Property"/> as an <see cref="System.Int32"/>.
		/// </summary>
		public int? IntValue { get; set; }
		/// <summary>
		/// Gets or sets the value of the <see cref="Property"/> as a <see cref="Decimal"/>.
		/// </summary>
		public decimal? DecimalValue { get; set; }
		/// <summary>
		/// Gets or sets the value of the <see cref="Property"/> as a <see cref="DateTime"/>.
		/// </summary>
		public DateTime? DateTimeValue { get; set; }
		/// <summary>
		/// Gets or sets the value of the <see cref="Property"/> as a <see cref="Boolean"/>.
		/// </summary>
		public bool? BooleanValue { get; set; }
		/// <summary>
		/// Gets or sets the value of the <see cref="Property"/> as a <see cref="String"/>.
		/// </summary>
		public string StringValue { get; set; }
		/// <summary>
		/// Gets or sets the value of the <see cref="Property"/> as a <see cref="String"/> that can contains multiples values.
		/// </summary>
		public string ListValue { get; set; }
		/// <summary>
		/// Gets the associated media of the <see cref="Property"/> when is of type <see cref="Media"/>.
		/// </summary>
		public IQueryable<Media> Medias
		{
			get
			{
				// Built from this property on every read. Type is not checked here, so the call is
				// made whatever the property's type. Nothing in this class limits which nullable
				// value fields are set.
				return PropertyBuilderContainer.GetPropertyBuilder<IPropertyPropertyBuilder>().BuildMediasProperty(this);
			}
		}
	}
}
