/*
 * Carries the merchant and culture for listing catalogs.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
	public class GetCatalogsParameters
	{		
		public string CultureName  { get; set; }
		public Guid MerchantId  { get; set; }
	}
}
