/*
 * Describes one line of an order form: ids linking it to its order group, form, merchant, catalog,
 * product, shipping method, discount and currency, plus its quantity, prices, tax and discount
 * data.
 */
using System;

namespace Melreza.WebStore.Services.Contract.Data
{
    public class OrderFormLineItem
    {
        public Guid OrderGroupId { get; set; }
		public Guid OrderFormId { get; set; }
		public Guid LineItemId { get; set; } 
        public Guid MerchantId { get; set; }
		public Guid CatalogId { get; set; }
		public Guid ProductId { get; set; }
		public Guid ShippingMethodId { get; set; }
		public Guid DiscountId { get; set; }
        public Guid CurrencyId { get; set; }
        public string CultureName { get; set; }
        public decimal Quantity { get; set; }
        public string Sku { get; set; }        
        public string ProductName { get; set; }
	
        public string ProductDescription { get; set; }	
        /// <summary>
        /// Product holds a full product object next to the copied Sku, ProductName and
        /// ProductDescription; it is a reference and is null until set.
        /// </summary>
        public Product Product { get; set; }

		public string DiscountName { get; set; }
		public bool DiscountIsChoiceByclient { get; set; }
		public bool LineItemIsDiscount { get; set; }
        public decimal UnitPrice { get; set; }
		public decimal TaxRate { get; set; }
		public decimal UsedPrice { get; set; }
		public decimal LineItemPrice { get; set; }
		public decimal LineItemTax { get; set; }
		public bool DiscountIsValue { get; set; }
		public decimal DiscountValue { get; set; }	
		public decimal DiscountPercent { get; set; }
    }
}
