/*
 * Describes a shipping option: its id, carrier, logo, description, price and currency name.
 */
using System;

namespace Melreza.WebStore.Services.Contract.Data
{
    public class ShippingMethod
    {
        public Guid ShippingMethodId { get; set; }
        public string LogoUrl { get; set; }
        public string CarrierName { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public string CurrencyName { get; set; }
	}
}
