/*
 * Category lookup inputs: category, catalog and culture, with a Depth and flags that ask for
 * subcategories and related objects.
 */
using System;
using Melreza.WebStore.Services.Contract.Data;

namespace Melreza.WebStore.Services.Contract
{
    public class GetCategoryParameters
    {				
		public string CultureName { get; set; }
		public Guid CatalogId { get; set; }
		public bool LoadSubCategories { get; set; }
		public int Depth { get; set; }
		public Guid CategoryId { get; set; }
		public bool LoadRelatedObjects { get; set; }
	}
}
