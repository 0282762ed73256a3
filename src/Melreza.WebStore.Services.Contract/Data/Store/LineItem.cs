using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{   
    /// <summary>
    /// Represents a line item populated with product information
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class LineItem
    {
        /// <summary>
        /// Identifier of the line item
        /// </summary>
        [DataMember]
        public Guid LineItemId { get; internal set; }

        /// <summary>
        /// Identifier of the stock the line item belongs to
        /// </summary>
        [DataMember]
        public Guid OrderSubsetId { get; internal set; }

        /// <summary>
        /// Identifier of the product
        /// </summary>
        [DataMember]
        public Guid? ProductId { get; internal set; }

        /// <summary>
        /// Code of the product type
        /// </summary>
        [DataMember]
        public string ProductTypeCode { get; internal set; }

        /// <summary>
        /// Name of the product type
        /// </summary>
        [DataMember]
        public string ProductTypeName { get; internal set; }

        
        /// <summary>
        /// SKU of the product
        /// </summary>
        [DataMember]
        public string SKU { get; internal set; }

        /// <summary>
        /// Name of the product
        /// </summary>
        [DataMember]
        public string ProductName { get; internal set; }

        /// <summary>
        /// Description of the product
        /// </summary>
        [DataMember]
        public string ProductDescription { get; internal set; }

        /// <summary>
        /// Identifier of the catalog containing the product
        /// </summary>
        [DataMember]
        public Guid? CatalogId { get; internal set; }

        /// <summary>
        /// Code of the catalog containing the product
        /// </summary>
        [DataMember]
        public string CatalogCode { get; internal set; }

        /// <summary>
        /// Name of the catalog containing the product
        /// </summary>
        [DataMember]
        public string CatalogName { get; internal set; }

        /// <summary>
        /// Identifier of the brand of the product
        /// </summary>
        [DataMember]
        public Guid? BrandId { get; set; }

        /// <summary>
        /// Code of the brand of the product
        /// </summary>
        [DataMember]
        public string BrandCode { get; set; }

        /// <summary>
        /// ProductKind
        /// </summary>
        [DataMember]
        public ProductKind ProductKind { get; internal set; }

        /// <summary>
        /// Like most members here, this has an internal setter. Callers outside the assembly cannot
        /// change it, while the data contract serializer still fills it when deserializing.
        /// </summary>
        [DataMember]
        public decimal UnitWeight { get; internal set; }

        [DataMember]
        public decimal Width { get; internal set; }

        [DataMember]
        public decimal Height { get; internal set; }

        [DataMember]
        public decimal Length { get; internal set; }

        /// <summary>
        /// DateTimeOffset keeps the UTC offset with the instant, so values written in different
        /// time zones stay comparable after serialization.
        /// </summary>
        [DataMember]
        public DateTimeOffset CreationDate { get; internal set; }

        [DataMember]
        public DateTimeOffset LastModificationDate { get; internal set; }
        
        [DataMember]
        public bool IsGift { get; internal set; }

        /// <summary>
        /// Amounts are decimal so that base-10 prices add and multiply without binary rounding
        /// error. Nothing in this class keeps the unit, line and total amounts consistent with one
        /// another.
        /// </summary>
        [DataMember]
        public decimal UnitPrice { get; internal set; }

        [DataMember]
        public decimal UnitDiscount { get; internal set; }

        [DataMember]
        public decimal UnitPriceIncludingUnitDiscount { get; internal set; }

        [DataMember]
        public decimal UnitTaxes { get; internal set; }

        [DataMember]
        public decimal UnitTaxesConsideringUnitDiscount { get; internal set; }

        [DataMember]
        public decimal UnitPriceIncludingTaxes { get; internal set; }

        [DataMember]
        public decimal UnitPriceIncludingUnitDiscountAndUnitTaxesConsideringUnitDiscount { get; internal set; }


        /// <summary>
        /// Quantity is a plain int, and nothing in this class rejects zero or negative values.
        /// </summary>
        [DataMember]
        public int Quantity { get; internal set; }

        [DataMember]
        public decimal LineItemPrice { get; internal set; }

        [DataMember]
        public decimal LineItemDiscount { get; internal set; }

        [DataMember]
        public decimal LineItemTaxes { get; internal set; }

        [DataMember]
        public decimal LineItemTaxesConsideringUnitDiscount { get; internal set; }

        [DataMember]
        public decimal TotalIncludingTaxes { get; internal set; }

        [DataMember]
        public decimal TotalIncludingDiscount { get; internal set; }

        [DataMember]
        public decimal TotalIncludingDiscountAndTaxesConsideringUnitDiscount { get; internal set; }

        [DataMember]
        public decimal TotalWeight { get; internal set; }

      
        /// <summary>
        /// Details of the discounts
        /// </summary>
        [DataMember]
        public IEnumerable<DiscountDetail> DiscountDetails { get; internal set; }
        
        /// <summary>
        /// Details of the taxes
        /// </summary>
        [DataMember]
        public IEnumerable<TaxDetail> TaxesDetails { get; internal set; }

        /// <summary>
        /// Details of the prices
        /// </summary>
        [DataMember]
        public IEnumerable<PricingDetail> PricingDetails { get; internal set; }

        /// <summary>
        /// Details of the products
        /// </summary>
        [DataMember]
        public IEnumerable<ProductDetail> ProductDetails { get; internal set; }
        
        /// <summary>
        /// Additional data attached to the line item
        /// </summary>
        [DataMember]
        public IEnumerable<AdditionalDataItem> AdditionalData { get; internal set; }

        /// <summary>
        /// The output is for logs, not for amounts. N0 rounds to whole units with the current
        /// culture's group separator, so a UnitPrice of 1234.56 shows as '1,235' under an English
        /// culture.
        /// </summary>
        public override string ToString()
        {
            // Doubled braces are escapes that print literal braces around the whole record.
            return string.Format(
                "{{SKU = '{0}', Quantity = '{1}', ProductName = '{2}', UnitPrice = '{3:N0}', LineItemPrice = '{4:N0}'}}",
                    SKU, Quantity, ProductName, UnitPrice, LineItemPrice);
        }
    }
}
