/*
 * Defines the product model: ProductBase holds name, SKU, type, related objects and lazily created
 * link lists, and Product extends it with ids, descriptions and prices, while Bundle and Variant
 * add no members. Category is a separate tree node with its own children and related objects.
 */
using System;
using System.Collections.Generic;

namespace Melreza.WebStore.Services.Contract.Data
{
	public class ProductBase : IExtensibleObject, ILocalized
    {
        /// <summary>
        /// The setter is internal, so callers outside this assembly only see the read-only getter
        /// that ILocalized requires.
        /// </summary>
        public string CultureName { get; internal set; }
        public string Name { get; set; }
		public string Sku { get; set; }
		public ProductType ProductType { get; set; }
		public Dictionary<string, IEnumerable<ComplexObject>> RelatedObjects { get; set; }
        /// <summary>
        /// Backing field for VirtualCategoriesIds; the getter replaces null with a new empty list,
        /// so reads never return null, and assigning null makes the next read create a fresh list.
        /// </summary>
        private List<Guid> _virtualCategoriesIds;
        public List<Guid> VirtualCategoriesIds
        {
            get
            {
                if (_virtualCategoriesIds == null)
                {
                    _virtualCategoriesIds = new List<Guid>();
                }
                return _virtualCategoriesIds;
            }
            set
            {
                _virtualCategoriesIds = value;
            }
        }

        /// <summary>
        /// CrossSelling and UpSelling use the same lazy pattern, so code can add products without a
        /// null check.
        /// </summary>
        private List<Product> _crossSelling;
        public List<Product> CrossSelling
        {
            get
            {
                if (_crossSelling == null)
                {
                    _crossSelling = new List<Product>();
                }
                return _crossSelling;
            }
            set
            {
                _crossSelling = value;
            }
        }

        private List<Product> _upSelling;
        public List<Product> UpSelling
        {
            get
            {
                if (_upSelling == null)
                {
                    _upSelling = new List<Product>();
                }
                return _upSelling;
            }
            set
            {
                _upSelling = value;
            }
        }
    }

    public class Bundle : ProductBase
    { }

	public class Category : IExtensibleObject, ILocalized
	{
        public string CultureName { get;internal set; }
	    public Guid CategoryId { get; set; }
        public string Name { get; set; }
		public string ShortDescription { get; set; }
		public string LongDescription { get; set; }
		public string Code { get; set; }
		public bool IsActive { get; set; }			
		/// <summary>
		/// Unlike the lists in ProductBase, ChildCategories has no lazy default and may be null.
		/// </summary>
		public List<Category> ChildCategories { get; set; }
		public Dictionary<string, IEnumerable<ComplexObject>> RelatedObjects { get; set; }
	}

	public class Product : ProductBase
    {
		public Guid ProductId { get; set; }
		public Guid CatalogId { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
		public string AdditionalDescription { get; set; }		
		public bool IsActive { get; set; }		
		public string Currency { get; set; }
		/// <summary>
		/// Price and RetailedPrice are nullable, so a missing price is distinct from zero.
		/// </summary>
		public decimal? Price { get; set; } 
        public decimal? RetailedPrice { get; set; }
		public string SupplierReference { get; set; }
	}

	public class Variant : ProductBase
	{}
}
