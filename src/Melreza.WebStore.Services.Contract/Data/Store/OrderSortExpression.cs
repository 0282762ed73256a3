using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Specifies an order sort expression.
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    public enum OrderSortExpression
    {
        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        OrderId,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        OrderNumber,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        AlternateOrderNumber,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        CreationDate,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        Status,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        IpAddress,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        CustomerId,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        UserName,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        SeparateBilling,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        CreatorUserName,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        LastModificatorUserName,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        LastModificationDate,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        CurrencyId,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        CultureId,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        OrderChannelCode,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        TaxZoneCode,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        SKUCount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        ProductCount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        LineItemsTotal,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        LineItemsDiscount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        LineItemsTaxes,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        LineItemsTaxesConsideringUnitDiscount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        LineItemsTotalIncludingDiscount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        LineItemsTotalIncludingDiscountAndTaxes,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        ShippingTotal,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        ShippingDiscount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        ShippingTaxes,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        ShippingTaxesConsideringShippingDiscount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        ShippingTotalIncludingDiscount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        ShippingTotalIncludingDiscountAndTaxes,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        OrderTotal,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        OrderTaxes,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        OrderDiscount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        OrderTotalIncludingDiscount,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        OrderTotalIncludingTotalDiscountAndTaxes,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        Weight,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        WeightUnit,

        /// <summary>
        /// The expression.
        /// </summary>
        [EnumMember]
        LengthUnit
    }
}
