/*
 * Inputs for adding a product to a basket. BasketId and ShippingAddressId are nullable and may be
 * left unset; the other Guids default to Guid.Empty.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class AddProductToBasketParameters
    {
        public Guid UserId { get; set; }
        public Guid? BasketId { get; set; }
        public Guid ProductId { get; set; }
        public Guid CatalogId { get; set; }
        public decimal Quantity { get; set; }
        public string Culture { get; set; }
		public bool TakeDefaultBasket { get; set; }
		public string CountryId { get; set; }
		public Guid? ShippingAddressId { get; set; }
    }
}
