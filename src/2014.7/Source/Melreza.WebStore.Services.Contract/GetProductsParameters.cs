/*
 * Lists the products of one category in a catalog for a culture and country, optionally with
 * related objects.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class GetProductsParameters
    {
        public Guid CatalogId { get; set; }
        public Guid CategoryId { get; set; }										
		public string CultureName { get; set; }
	    public bool LoadRelatedObjects { get; set; }
		public string CountryId { get; set; }
    }
}
