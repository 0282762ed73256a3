namespace Melreza.WebStore.Services.Contract.Data.Store
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	using Melreza.WebStore.Services.Contract.Data.Catalog;

	/// <summary>
	/// Represents the order item of an order's line.
	/// </summary>
	[DataContract]
	public class OrderLineItem
	{
		/// <summary>
		/// Gets the identifier of the line item.
		/// </summary>
		[DataMember]
		public Guid LineItemId { get; internal set; }
		/// <summary>
		/// Gets the identifier of the package to which the line item is associated.
		/// </summary>
		[DataMember]
		public Guid PackageId { get; internal set; }
		/// <summary>
		/// Gets the identifier of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Guid? ProductId { get; internal set; }
		/// <summary>
		/// Gets the product type code of the line item.
		/// </summary>
		[DataMember]
		public string ProductTypeCode { get; internal set; }
		/// <summary>
		/// Gets the product type name of the line item.
		/// </summary>
		[DataMember]
		public string ProductTypeName { get; internal set; }
		/// <summary>
		/// Gets the SKU of the product associated to the line item.
		/// </summary>
		[DataMember]
		public string SKU { get; internal set; }
		/// <summary>
		/// Gets the name of the product associated to the line item.
		/// </summary>
		[DataMember]
		public string ProductName { get; internal set; }
		/// <summary>
		/// Gets the description of the product associated to the line item.
		/// </summary>
		[DataMember]
		public string ProductDescription { get; internal set; }
		/// <summary>
		/// Gets the catalog identifier of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Guid? CatalogId { get; internal set; }
		/// <summary>
		/// Gets the catalog code of the product associated to the line item.
		/// </summary>
		[DataMember]
		public string CatalogCode { get; internal set; }
		/// <summary>
		/// Gets the catalog name of the product associated to the line item.
		/// </summary>
		[DataMember]
		public string CatalogName { get; internal set; }
		/// <summary>
		/// Gets the product unit weight of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Decimal UnitWeight { get; internal set; }
		/// <summary>
		/// Gets the product unit width of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Decimal Width { get; internal set; }
		/// <summary>
		/// Gets the product unit height of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Decimal Height { get; internal set; }
		/// <summary>
		/// Gets the product unit length of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Decimal Length { get; internal set; }
		/// <summary>
		/// Gets the creation date of the line item.
		/// </summary>
		[DataMember]
		public DateTime CreationDate { get; internal set; }
		/// <summary>
		/// Gets the last modification date of the line item.
		/// </summary>
		[DataMember]
		public DateTime LastModificationDate { get; internal set; }
		/// <summary>
		/// Gets a value indicating whether the product is a gift.
		/// </summary>
		[DataMember]
		public Boolean Gift { get; internal set; }
		/// <summary>
		/// Gets the unit price of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Decimal UnitPrice { get; internal set; }
		/// <summary>
		/// Gets the unit discount of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Decimal UnitDiscount { get; internal set; }
		/// <summary>
		/// Gets the unit price of the product associated to the line item including the unit discount.
		/// </summary>
		[DataMember]
		public Decimal UnitPriceIncludingUnitDiscount { get; internal set; }
		/// <summary>
		/// Gets the unit taxes of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Decimal UnitTaxes { get; internal set; }
		/// <summary>
		/// Gets the unit taxes considering the unit discounts of the product associated to the line item including the unit discount.
		/// </summary>
		[DataMember]
		public Decimal UnitTaxesConsideringUnitDiscount { get; internal set; }
		/// <summary>
		/// Gets the unit price of the product associated to the line item including taxes.
		/// </summary>
		[DataMember]
		public Decimal UnitPriceIncludingTaxes { get; internal set; }
		/// <summary>
		/// Gets the unit price of the product associated to the line item including the unit discount and the unit taxes considering the unit discount.
		/// </summary>
		[DataMember]
		public Decimal UnitPriceIncludingUnitDiscountAndUnitTaxesConsideringUnitDiscount { get; internal set; }
		/// <summary>
		/// Gets the quantity of the product associated to the line item.
		/// </summary>
		[DataMember]
		public Int32 Quantity { get; internal set; }
		/// <summary>
		/// Gets the total price of the line item.
		/// </summary>
		[DataMember]
		public Decimal LineItemPrice { get; internal set; }
		/// <summary>
		/// Gets the total discount of the line item.
		/// </summary>
		[DataMember]
		public Decimal LineItemDiscount { get; internal set; }
		/// <summary>
		/// Gets the total taxes of the line item.
		/// </summary>
		[DataMember]
		public Decimal LineItemTaxes { get; internal set; }
		/// <summary>
		/// Gets the total taxes considering the unit discounts of the line item.
		/// </summary>
		[DataMember]
		public Decimal LineItemTaxesConsideringUnitDiscount { get; internal set; }
		/// <summary>
		/// Gets the total amount of the line item.
		/// </summary>
		[DataMember]
		public Decimal Total { get; internal set; }
		/// <summary>
		/// Gets the total amount of the line item including taxes.
		/// </summary>
		[DataMember]
		public Decimal TotalIncludingTaxes { get; internal set; }
		/// <summary>
		/// Gets the total amount of the line item including discount.
		/// </summary>
		[DataMember]
		public Decimal TotalIncludingDiscount { get; internal set; }
		/// <summary>
		/// Gets the total amount of the line item including discount and taxes considering the unit discounts.
		/// </summary>
		[DataMember]
		public Decimal TotalIncludingDiscountAndTaxesConsideringUnitDiscount { get; internal set; }
		/// <summary>
		/// Gets the total weight of the line item.
		/// </summary>
		[DataMember]
		public Decimal TotalWeight { get; internal set; }
		/// <summary>
		/// Gets the pricing detail of the line item.
		/// </summary>
		[DataMember]
		public IEnumerable<PricingDetail> PricingDetail { get; internal set; }
		/// <summary>
		/// Gets the discount detail of the line item.
		/// </summary>
		[DataMember]
		public IEnumerable<DiscountDetail> DiscountDetail { get; internal set; }
		/// <summary>
		/// Gets the taxes detail of the line item.
		/// </summary>
		[DataMember]
		public IEnumerable<TaxDetail> TaxesDetail { get; internal set; }
		/// <summary>
		/// Gets the collection of additional data of the line item.
		/// </summary>
		[DataMember]
		public IEnumerable<AdditionalDataItem> AdditionalData { get; internal set; }
		/// <summary>
		/// Gets the collection of the product detail of the line item. Each product in the bundle is a sub line with additional data for discount, pricing and taxes split.
		/// </summary>
		[DataMember]
		public IEnumerable<ProductDetail> ProductDetail { get; internal set; }
	}
}
