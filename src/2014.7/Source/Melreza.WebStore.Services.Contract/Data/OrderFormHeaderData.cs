/*
 * Holds one order form of a basket: its totals, discount settings, gift and message fields, and
 * its line items.
 */
using System;
using System.Collections.Generic;

namespace Melreza.WebStore.Services.Contract.Data
{
    public class OrderFormHeader
    {
        /// <summary>
        /// Each OrderFormLineItem carries the same OrderGroupId and OrderFormId, so a line can be
        /// matched to the form that owns it.
        /// </summary>
        public Guid OrderGroupId { get; set; }
		public Guid OrderFormId { get; set; }
        public string OrderFormName { get; set; }
        public decimal SubTotal { get; set; }
        public decimal HandlingTotal { get; set; }
        public decimal TaxTotal { get; set; }
        public decimal ShippingTotal { get; set; }
        public decimal ShippingTaxTotal { get; set; }
        public decimal DiscountItemTotal { get; set; }
        public decimal DiscountFormTotal { get; set; }
        public decimal Total { get; set; }
        public decimal DiscountFormPercent { get; set; }
        public bool DiscountFormIsValue { get; set; }
        public decimal DiscountFormShippingValue { get; set; }
        public string HandlerMessage { get; set; }
        public string PersonalizedMessage { get; set; }
        public bool IsGift { get; set; }
		/// <summary>
		/// LineItems has no default and is null until assigned.
		/// </summary>
		public List<OrderFormLineItem> LineItems { get; set; }		
    }
}
