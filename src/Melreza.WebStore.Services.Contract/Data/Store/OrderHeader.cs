using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Order header information that is shared between a <see cref="Basket"/> and <see cref="Order"/>.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class OrderHeader
	{
		/// <summary>
		/// Id of a basket/order.
		/// </summary>
		[DataMember]
		public Guid OrderHeaderId { get; internal set; }

		/// <summary>
		/// Id of customer that is modifying a basket/order.
		/// </summary>
		[DataMember]
		public Guid CustomerId { get; internal set; }

		/// <summary>
		/// Username of the customer that is modifying a basket/order.
		/// </summary>
		[DataMember]
		public string UserName { get; internal set; }

		/// <summary>
		/// Gets a value indicating whether this basket/order is owned by an anonymous user.
		/// </summary>
		[DataMember]
		public bool IsAnonymousUser { get; internal set; }

		/// <summary>
		/// Username of the customer who created the basket/order. Same as <see cref="UserName"/> for anonymous user.
		/// </summary>
		[DataMember]
		public string CreatorUserName { get; internal set; }

		/// <summary>
		/// Username of the customer who modified the basket/order. Same as <see cref="UserName"/> for anonymous user.
		/// </summary>
		[DataMember]
		public string LastModificatorUserName { get; internal set; }

		/// <summary>
		/// Last modification time/date of the basket/order expressed in UTC.
		/// </summary>
		[DataMember]
		public DateTimeOffset LastModificationDate { get; internal set; }

		/// <summary>
		/// Identifier of the currency used for every amount in the basket/order (totals, prices, line item prices...).
		/// </summary>
		[DataMember]
		public int CurrencyId { get; internal set; }

		/// <summary>
		/// Identifier of the language used for every display in the basket/order.
		/// </summary>
		[DataMember]
		public int CultureId { get; internal set; }

		/// <summary>
		/// Code of the channel used to create the basket/order (website, travel agent...).
		/// </summary>
		[DataMember]
		public string OrderChannelCode { get; internal set; }

		/// <summary>
		/// Code of the tax zone where the basket/order was made (and line items were taxed).
		/// </summary>
		[DataMember]
		public string TaxZoneCode { get; internal set; }

		#region Info
		/// <summary>
		/// Creation time/date of the basket/order expressed in UTC.
		/// </summary>
		[DataMember]
		public DateTimeOffset CreationDate { get; internal set; }

		/// <summary>
		/// Number of distinct SKU in the basket/order.
		/// </summary>
		/// <remarks>The basket is considered free of gift cards and non-available products.</remarks>
		[DataMember]
		public int SKUCount { get; internal set; }

		/// <summary>
		/// Number of products in the basket/order.
		/// </summary>
		[DataMember]
		public int ProductCount { get; internal set; }
		#endregion

		#region Line items info
		/// <summary>
		/// Sum of all line items totals (UnitPrice * Quantity).
		/// </summary>
		[DataMember]
		public decimal LineItemsTotal { get; internal set; }

		/// <summary>
		/// Sum of all line items total discounts
		/// </summary>
		[DataMember]
		public decimal LineItemsDiscount { get; internal set; }

		/// <summary>
		/// Sum of all line items taxes
		/// </summary>
		[DataMember]
		public decimal LineItemsTaxes { get; internal set; }

		/// <summary>
		/// Sum of all line items taxes after deducting unit discounts (gift cards are never taxed)
		/// </summary>
		[DataMember]
		public decimal LineItemsTaxesConsideringUnitDiscount { get; internal set; }

		/// <summary>
		/// Sum of all line items totals after deducting unit discounts (gift cards only have order/order subset discounts)
		/// </summary>
		[DataMember]
		public decimal LineItemsTotalIncludingDiscount { get; internal set; }

		/// <summary>
		/// Sum of all line items of totals after deducting unit discounts and taxes (gift cards only have order/order subset discounts)
		/// </summary>
		[DataMember]
		public decimal LineItemsTotalIncludingDiscountAndTaxes { get; internal set; }

		/// <summary>
		/// Total amount of shipping for the basket/order.
		/// </summary>
		[DataMember]
		public decimal ShippingTotal { get; internal set; }

		/// <summary>
		/// Sum of all potential shipping discounts.
		/// </summary>
		[DataMember]
		public decimal ShippingDiscount { get; internal set; }

		/// <summary>
		/// Sum of all potential shipping taxes.
		/// </summary>
		[DataMember]
		public decimal ShippingTaxes { get; internal set; }

		/// <summary>
		/// Sum of all potential shipping taxes after deducting shipping discounts.
		/// </summary>
		[DataMember]
		public decimal ShippingTaxesConsideringShippingDiscount { get; internal set; }

		/// <summary>
		/// Shipping totals after deducting shipping discounts.
		/// </summary>
		[DataMember]
		public decimal ShippingTotalIncludingDiscount { get; internal set; }

		/// <summary>
		/// Shipping totals after deducting shipping discounts and taxes.
		/// </summary>
		[DataMember]
		public decimal ShippingTotalIncludingDiscountAndTaxes { get; internal set; }

		/// <summary>
		/// The total amount of the basket/order, including: line items, shipping, potential order/order subset discounts and taxes.
		/// </summary>
		[DataMember]
		public decimal OrderTotal { get; internal set; }

		/// <summary>
		/// The taxes amount of the basket/order.
		/// </summary>
		[DataMember]
		public decimal OrderTaxes { get; internal set; }

		/// <summary>
		/// Sum of all potential order discounts.
		/// </summary>
		[DataMember]
		public decimal OrderDiscount { get; internal set; }

		/// <summary>
		/// Total basket amount after deducting cuts and order discounts but before taxes.
		/// </summary>
		/// <remarks>Useful if object is to be saved as <see cref="Order"/>.</remarks>
		[DataMember]
		public decimal OrderTotalIncludingDiscount { get; internal set; }

		/// <summary>
		/// Final amount of the basket/order, after deducting cuts and order discounts and applying taxes.
		/// </summary>
		[DataMember]
		public decimal OrderTotalIncludingTotalDiscountAndTaxes { get; internal set; }

		/// <summary>
		/// Total weight of the basket/order.
		/// </summary>
		[DataMember]
		public decimal Weight { get; internal set; }

		/// <summary>
		/// Unit that applies to the <see cref="Weight"/>.
		/// </summary>
		[DataMember]
		public string WeightUnit { get; internal set; }

		/// <summary>
		/// Unit that applies to dimensions.
		/// </summary>
		[DataMember]
		public string LengthUnit { get; internal set; }
		#endregion

		/// <summary>
		/// Discount details.
		/// </summary>
		[DataMember]
		public IEnumerable<DiscountDetail> DiscountDetails { get; internal set; }

		/// <summary>
		/// Arbitrary additional data.
		/// </summary>
		[DataMember]
		public IEnumerable<AdditionalDataItem> AdditionalData { get; internal set; }

		/// <summary>
		/// Basket comments.
		/// </summary>
		[DataMember]
		public IEnumerable<Comment> Comments { get; set; }

		/// <summary>
		/// Order subset details.
		/// </summary>
		[DataMember]
		public IEnumerable<OrderSubset> OrderSubsets { get; internal set; }

		/// <summary>
		/// Discounts usages.
		/// </summary>
		[DataMember]
		public IEnumerable<DiscountUse> DiscountUses { get; internal set; }
	}
}
