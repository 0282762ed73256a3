using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents an OrderSubset of a basket
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class OrderSubset
    {
        /// <summary>
        /// Identifier of the OrderSubset
        /// </summary>
        [DataMember]
        public Guid OrderSubsetId { get; internal set; }

        /// <summary>
        /// Identifier of the basket containing this OrderSubset
        /// </summary>
        [DataMember]
        public Guid OrderHeaderId { get; internal set; }

        /// <summary>
        /// Number of te OrderSubser
        /// </summary>
        [DataMember]
        public string OrderSubsetNumber { get; internal set; }

        /// <summary>
        /// Code of te carrier
        /// </summary>
        [DataMember]
        public string CarrierCode { get; internal set; }

        /// <summary>
        /// Name of te carrier
        /// </summary>
        [DataMember]
        public string CarrierName { get; internal set; }

        /// <summary>
        /// Code of te warehouse
        /// </summary>
        [DataMember]
        public string WarehouseCode { get; internal set; }

        /// <summary>
        /// Name of te warehouse
        /// </summary>
        [DataMember]
        public string WarehouseName { get; internal set; }

        /// <summary>
        /// Code of the shipping zone
        /// </summary>
        [DataMember]
        public string ShippingZoneCode { get; internal set; }

        /// <summary>
        /// Code of the shipping rate
        /// </summary>
        [DataMember]
        public string ShippingRateCode { get; internal set; }

        /// <summary>
        /// Description of the shipping rate
        /// </summary>
        [DataMember]
        public string ShippingRateDescription { get; internal set; }

        /// <summary>
        /// Determines if this OrderSubset is virtual
        /// </summary>
        [DataMember]
        public bool IsVirtual { get; internal set; }

        /// <summary>
        /// Value of te shipping rate
        /// </summary>
        [DataMember]
        public decimal ShippingRateValue { get; internal set; }


        /// <summary>
        /// Shipping amounts are decimal, like the line item amounts, so sums stay exact in base 10.
        /// </summary>
        [DataMember]
        public decimal ShippingDiscount { get; internal set; }


        [DataMember]
        public decimal ShippingTaxes { get; internal set; }

        [DataMember]
        public decimal ShippingTaxesConsideringShippingDiscount { get; internal set; }

        [DataMember]
        public decimal ShippingRateValueIncludingTaxes { get; set; }

        [DataMember]
        public decimal ShippingRateValueIncludingDiscount { get; internal set; }

        [DataMember]
        public decimal ShippingRateValueIncludingDiscountAndTaxes { get; internal set; }

        /// <summary>
        /// Count of SKUs
        /// </summary>
        [DataMember]
        public int SKUCount { get; internal set; }

        /// <summary>
        /// Count of Product
        /// </summary>
        [DataMember]
        public int ProductCount { get; internal set; }

        /// <summary>
        /// The LineItems* fields and the OrderSubset* fields are separate stored values. Nothing
        /// here derives one from the other or from the LineItems collection.
        /// </summary>
        [DataMember]
        public decimal LineItemsTotal { get; internal set; }

        [DataMember]
        public decimal LineItemsDiscount { get; internal set; }

        [DataMember]
        public decimal LineItemsTaxes { get; internal set; }

        [DataMember]
        public decimal LineItemsTaxesConsideringUnitDiscount { get; internal set; }

        [DataMember]
        public decimal LineItemsTotalIncludingDiscount { get; internal set; }

        [DataMember]
        public decimal LineItemsTotalIncludingDiscountAndTaxes { get; internal set; }

        /// <summary>
        /// These totals hold whatever the assembly's own code stored. Changing one does not update
        /// the others, so all of them must be set together.
        /// </summary>
        [DataMember]
        public decimal OrderSubsetTotal { get; internal set; }

        [DataMember]
        public decimal OrderSubsetDiscount { get; internal set; }

        [DataMember]
        public decimal OrderSubsetTaxes { get; internal set; }

        [DataMember]
        public decimal OrderSubsetTotalIncludingDiscount { get; internal set; }

        [DataMember]
        public decimal OrderSubsetTotalIncludingDiscountAndTaxes { get; internal set; }

        /// <summary>
        /// Weight is a decimal with no unit fixed by this class, and nothing here ties it to the
        /// TotalWeight of the line items.
        /// </summary>
        [DataMember]
        public decimal Weight { get; internal set; }
        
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
        /// Additional data attached to the OrderSubset
        /// </summary>
        [DataMember]
        public IEnumerable<AdditionalDataItem> AdditionalData { get; internal set; }

        /// <summary>
        /// Comments attached to the OrderSubset
        /// </summary>
        [DataMember]
        public IEnumerable<Comment> Comments { get; internal set; }

        /// <summary>
        /// Line items of the stock
        /// </summary>
        [DataMember]
        public IEnumerable<LineItem> LineItems { get; internal set; }
    }
}
