#region using
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents the basket package object.
    /// </summary>
    [DataContract]
    public class Package
    {
        /// <summary>
        /// Gets the package identifier
        /// </summary>
        [DataMember]
        public Guid PackageId { get; internal set; }
        /// <summary>
        /// Gets the basket identifier
        /// </summary>
        [DataMember]
        public Guid BasketId { get; internal set; }
        /// <summary>
        /// Gets the computed carrier code.
        /// </summary>
        [DataMember]
        public string CarrierCode { get; internal set; }
        /// <summary>
        /// Gets the computed carrier name
        /// </summary>
        [DataMember]
        public string CarrierName { get; internal set; }
        /// <summary>
        /// Gets the computed warehouse code.
        /// </summary>
        [DataMember]
        public string WarehouseCode { get; internal set; }
        /// <summary>
        /// Gets the computed warehouse name
        /// </summary>
        [DataMember]
        public string WarehouseName { get; internal set; }
        /// <summary>
        /// Gets the computed shipping zone code.
        /// </summary>
        [DataMember]
        public string ShippingZoneCode { get; internal set; }
        /// <summary>
        /// Gets the computed shipping rate code.
        /// </summary>
        [DataMember]
        public string ShippingRateCode { get; internal set; }
        /// <summary>
        /// Gets the computed shipping rate description
        /// </summary>
        [DataMember]
        public string ShippingRateDescription { get; internal set; }
        /// <summary>
        /// Gets a value indicating if order is never shipped
        /// </summary>
        [DataMember]
        public bool Virtual { get; internal set; }
        /// <summary>
        /// Gets the computed shipping rate value (taxes not included).
        /// </summary>
        [DataMember]
        public decimal ShippingRateValue { get; internal set; }
        /// <summary>
        /// Gets the computed shipping discount.
        /// </summary>
        [DataMember]
        public decimal ShippingDiscount { get; internal set; }
        /// <summary>
        /// Gets the computed shipping taxes.
        /// </summary>
        [DataMember]
        public decimal ShippingTaxes { get; internal set; }
        /// <summary>
        /// Gets the computed taxes considering shipping discount.
        /// </summary>
        [DataMember]
        public decimal ShippingTaxesConsideringShippingDiscount { get; internal set; }
        /// <summary>
        /// Gets the computed shipping rate value including taxes (discount not included).
        /// </summary>
        [DataMember]
        public decimal ShippingRateValueIncludingTaxes { get; set; }
        /// <summary>
        /// Gets the computed shipping rate value including discount (taxes not included).
        /// </summary>
        [DataMember]
        public decimal ShippingRateValueIncludingDiscount { get; internal set; }
        /// <summary>
        /// Gets the computed shipping rate value including discount and taxes (tax included).
        /// </summary>
        [DataMember]
        public decimal ShippingRateValueIncludingDiscountAndTaxes { get; internal set; }
        /// <summary>
        /// Gets the number of products make up package
        /// </summary>
        [DataMember]
        public int SKUCount { get; internal set; }
        /// <summary>
        /// Gets the number of product in line items
        /// </summary>
        [DataMember]
        public int ProductCount { get; internal set; }
        /// <summary>
        /// Gets the lineitem total amount
        /// </summary>
        [DataMember]
        public decimal LineItemsTotal { get; internal set; }
        /// <summary>
        /// Gets the computed lineitem discount amount
        /// </summary>
        [DataMember]
        public decimal LineItemsDiscount { get; internal set; }
        /// <summary>
        /// Gets the computed lineitem taxes amount
        /// </summary>
        [DataMember]
        public decimal LineItemsTaxes { get; internal set; }
        /// <summary>
        /// Gets the computed lineitem taxes amount considering item discount
        /// </summary>
        [DataMember]
        public decimal LineItemsTaxesConsideringUnitDiscount { get; internal set; }
        /// <summary>
        /// Gets the computed lineitem total amount including discount
        /// </summary>
        [DataMember]
        public decimal LineItemsTotalIncludingDiscount { get; internal set; }
        /// <summary>
        /// Gets the computed lineitem total amount including discount and taxes
        /// </summary>
        [DataMember]
        public decimal LineItemsTotalIncludingDiscountAndTaxes { get; internal set; }
        /// <summary>
        /// Gets the computed package total amount
        /// </summary>
        [DataMember]
        public decimal PackageTotal { get; internal set; }
        /// <summary>
        /// Gets the computed package discount amount
        /// </summary>
        [DataMember]
        public decimal PackageDiscount { get; internal set; }
        /// <summary>
        /// Gets the computed package taxes amount
        /// </summary>
        [DataMember]
        public decimal PackageTaxes { get; internal set; }
        /// <summary>
        /// Gets the computed package total amount including discount
        /// </summary>
        [DataMember]
        public decimal PackagesTotalIncludingDiscount { get; internal set; }
        /// <summary>
        /// Gets the package total amount including discount and taxes
        /// </summary>
        [DataMember]
        public decimal PackagesTotalIncludingDiscountAndTaxes { get; internal set; }
        /// <summary>
        /// Gets the package weight
        /// </summary>
        [DataMember]
        public decimal Weight { get; internal set; }
        /// <summary>
        /// Gets the Discount Detail
        /// </summary>
        [DataMember]
        public IEnumerable<DiscountDetail> DiscountDetail { get; internal set; }
        /// <summary>
        /// Gets the Taxes Detail
        /// </summary>
        [DataMember]
        public IEnumerable<TaxDetail> TaxesDetail { get; internal set; }
        /// <summary>
        /// Gets the additional data
        /// </summary>
        [DataMember]
        public IEnumerable<AdditionalDataItem> AdditionalData { get; internal set; }
        /// <summary>
        /// Gets package comments
        /// </summary>
        [DataMember]
        public IEnumerable<Comment> Comments { get; internal set; }
        /// <summary>
        /// Gets the package lineitems
        /// </summary>
        [DataMember]
        public IEnumerable<LineItem> LineItems { get; internal set; }
    }
}
