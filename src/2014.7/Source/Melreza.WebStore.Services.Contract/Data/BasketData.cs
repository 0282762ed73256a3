/*
 * Describes a basket as plain data: its totals at basket level, its order forms, its addresses and
 * its currency.
 */
using System;
using System.Collections.Generic;

namespace Melreza.WebStore.Services.Contract.Data
{
    public class Basket
    {
		public Guid BasketId { get; set; }
        public Guid UserId { get; set; }
        public decimal SubTotal { get; set; }
        public decimal HandlingTotal { get; set; }
        public decimal TaxTotal { get; set; }
        public decimal ShippingTotal { get; set; }
        public decimal ShippingTaxTotal { get; set; }
        public decimal DiscountItemTotal { get; set; }
        public decimal DiscountFormTotal { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// OrderStatus is a plain int, not the Order.OrderStatus enum, so any number can be stored
        /// here without a cast.
        /// </summary>
        public int OrderStatus { get; set; }
        public decimal DiscountFormPercent { get; set; }
        public bool DiscountFormIsValue { get; set; }
        public decimal DiscountFormShippingValue { get; set; }
        /// <summary>
        /// OrderFormHeaders and Addresses have no default and stay null until assigned, so check
        /// them before iterating.
        /// </summary>
        public List<OrderFormHeader> OrderFormHeaders { get; set; }
		public List<Address> Addresses { get; set; }
        public string Currency { get; set; }
        public string CurrencyCode { get; set; }
	}  
}
