/*
 * Carries the merchant and culture for listing countries.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
	public class GetCountriesParameters
    {
		public string CultureName { get; set; }
		public Guid MerchantId { get; set; }
    }
}
