/*
 * Single product lookup by catalog and product id, with culture, country and flags for related
 * objects and cross-selling products.
 */
using System;
using Melreza.WebStore.Services.Contract.Data;

namespace Melreza.WebStore.Services.Contract
{
    public class GetProductParameters
    {				
		public Guid CatalogId { get; set; }
		public Guid ProductId { get; set; }
		public bool LoadRelatedObjects { get; set;}
		public string CultureName { get; set; }
		public string CountryId { get; set; }
		public bool LoadCrossSelling { get; set; }
	}
}
