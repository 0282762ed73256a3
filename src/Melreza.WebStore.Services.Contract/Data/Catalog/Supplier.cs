namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
	using System;
	using System.Data.Services.Common;
	using System.Linq;

	using Melreza.WebStore.Services.Contract.Data.Store;
	using Melreza.WebStore.Services.Contract.Common;

	/// <summary>
	/// Represents a product supplier.
	/// </summary>
	[DataServiceKey("SupplierId")]
	[EntityPropertyMapping("Code", SyndicationItemProperty.Title, SyndicationTextContentKind.Plaintext, true)]
	public class Supplier
	{
		/// <summary>
		/// Culture and store stay internal. The public key is SupplierId and Code is the feed entry
		/// title.
		/// </summary>
		internal Int32 CultureId { get; set; }
		internal Guid StoreId { get; set; }
		/// <summary>
		/// Gets the identifier of the <see cref="Supplier"/>.
		/// </summary>
		public Guid SupplierId { get; internal set; }
		/// <summary>
		/// Gets the code of the <see cref="Supplier"/>.
		/// </summary>
		public string Code { get; internal set; }
		/// <summary>
		/// Gets the list of products associalte with the <see cref="Supplier"/>.
		/// </summary>
		public IQueryable<BaseProduct> Products
		{
			get
			{
				// Each read asks the container for ISupplierPropertyBuilder and builds a new query
				// from this instance; nothing is stored.
				return PropertyBuilderContainer.GetPropertyBuilder<ISupplierPropertyBuilder>().BuildProductsProperty(this);
			}
		}
	}
}
