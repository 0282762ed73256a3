/*
 * Models a placed order with its status, items, currency, country, money totals and tracking
 * number.
 */
using System;
using System.Collections.Generic;

namespace Melreza.WebStore.Services.Contract.Data
{
    public class Order
    {
        /// <summary>
        /// Status values start at 1, so an unset Status is 0, which matches no named member.
        /// </summary>
        public enum OrderStatus
        {
            Registered = 1,
            Validated = 2,
            Transmitted = 3,
            InPreparation = 4,
            Shipped = 5,
            Canceled = 6,
            Lost = 7,
            Rejected = 8
        }

        public DateTime CreateDate { get; set; }
        public Guid OrderId { get; set; }
        public string OrderNumber { get; set; }
        public OrderStatus Status { get; set; }
        /// <summary>
        /// OrderItems has no default and stays null until assigned.
        /// </summary>
        public IEnumerable<OrderItem> OrderItems { get; set; }

		public string Currency { get; set; }
		public string CountryId { get; set; }
		public decimal Total { get; set; }
		public decimal SubTotal { get; set; }
		public decimal ShippingCost { get; set; }
		public decimal Tax { get; set; }

		public string TrackingNumber { get; set; }
    }


}
