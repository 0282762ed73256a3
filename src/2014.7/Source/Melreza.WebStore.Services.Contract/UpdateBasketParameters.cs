/*
 * Basket update inputs; most ids and the quantity are nullable, so a caller can set some fields
 * and leave the rest null.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class UpdateBasketParameters
    {
        public Guid UserId { get; set; }
        public Guid? BasketId { get; set; }
        public Guid CatalogId { get; set; }
        public Guid? ProductId { get; set; }			
		public Guid? ShippingMethodId  { get; set; }
		public Guid? ShippingAddressId { get; set; }
		public Guid? BillingAddressId { get; set; }
		/// <summary>
		/// Quantity is nullable, so an update can omit it, and a zero value differs from no value.
		/// </summary>
		public decimal? Quantity { get; set; }
		public string CultureName { get; set; }
		public Guid? CurrencyId { get; set; }
		public string CountryId { get; set; }
        public bool SetAsDefault { get; set; }
		public bool LoadProducts { get; set; }
		public bool LoadRelatedObjects { get; set; }		
    }

}
