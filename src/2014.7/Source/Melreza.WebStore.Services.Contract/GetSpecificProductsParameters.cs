/*
 * Asks for a chosen set of products by id; ProductIds is null unless set.
 */
using System;
using System.Collections.Generic;

namespace Melreza.WebStore.Services.Contract
{
	public class GetSpecificProductsParameters
	{
		public string CultureName { get; set; }
		public List<Guid> ProductIds { get; set; }
		public bool LoadRelatedObjects { get; set; }
		public string CountryId { get; set; }
	}
}
