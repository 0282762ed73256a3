using System;
using System.Collections.Generic;
using System.ServiceModel;
using Melreza.WebStore.Services.Contract.Data;
using Melreza.WebStore.Services.Contract.Data.Store;
using AdditionalDataItem = Melreza.WebStore.Services.Contract.Data.AdditionalDataItem;
namespace Melreza.WebStore.Services.Contract
{
    /// <summary>
    /// The OrderService Contract
    /// </summary>
    [ServiceContract(Namespace = ContractNamespace.Value)]
    public interface IOrderService
    {
        /// <summary>
        /// Gets the orders.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="sortExpression">The sort expression.</param>
        /// <param name="sortDirection">The sort direction.</param>
        /// <param name="limit">The limit.</param>
        /// <param name="page">The page.</param>
        /// <param name="loadOrderSubsets">if set to <c>true</c> [load order subsets].</param>
        /// <param name="loadLineItems">if set to <c>true</c> [load line items].</param>
        /// <returns>
        /// An <see cref="Melreza.WebStore.Services.Contract.Data.Store.OrderList"/> containing the customer's orders
        /// </returns>
        [OperationContract]
        OrderList GetOrders(Guid storeId, string userName, OrderSortExpression sortExpression, OrderSortDirection sortDirection,
                            int limit, int page, bool loadOrderSubsets, bool loadLineItems);

        /// <summary>
        /// Gets an order given its id.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user owning the order.</param>
        /// <param name="orderId">The order id.</param>
        /// <returns>The corresponding <see cref="Melreza.WebStore.Services.Contract.Data.Store.Order"/></returns>
        [OperationContract(Name = "GetOrderByOrderId")]
        Order GetOrder(Guid storeId, string userName, Guid orderId);
        
        /// <summary>
        /// Gets the order given its number.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user owning the order..</param>
        /// <param name="orderNumber">The order number.</param>
        /// <returns>The corresponding <see cref="Melreza.WebStore.Services.Contract.Data.Store.Order"/></returns>
        [OperationContract(Name = "GetOrderByOrderNumber")]
        Order GetOrder(Guid storeId, string userName, int orderNumber);

        /// <summary>
        /// Updates the line item additional data.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="lineItemAdditionalDatas">The line item additional datas to update indexed by line item id.</param>
        [OperationContract]
        void UpdateLineItemAdditionalData(Guid storeId, Dictionary<Guid, IEnumerable<AdditionalDataItem>> lineItemAdditionalDatas);

        /// <summary>
        /// Updates the order subset additional data.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="orderSubsetAdditionalDatas">The order subset additional datas to update indexed by order subset id.</param>
        [OperationContract]
        void UpdateOrderSubsetAdditionalData(Guid storeId, Dictionary<Guid, IEnumerable<AdditionalDataItem>> orderSubsetAdditionalDatas);

        /// <summary>
        /// Updates the order additional data.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="orderHeaderId">The order header id.</param>
        /// <param name="orderAdditionalDatas">The order additional datas.</param>
        [OperationContract]
        void UpdateOrderAdditionalData(Guid storeId, Guid orderHeaderId, IEnumerable<AdditionalDataItem> orderAdditionalDatas);

        /// <summary>
        /// Updates the payment additional data.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="paymentId">The payment id.</param>
        /// <param name="additionalDataItem">The additional data item.</param>
        [OperationContract]
        void UpdatePaymentAdditionalData(Guid storeId, Guid paymentId, IEnumerable<AdditionalDataItem> additionalDataItem);

        /// <summary>
        /// Adds the payment.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="orderId">The order id.</param>
        /// <param name="payment">The payment.</param>
        [OperationContract]
        void AddPayment(Guid storeId, Guid orderId, Payment payment);
        
        /// <summary>
        /// Updates the order status.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="orderId">The order id.</param>
        /// <param name="newStatus">The new status.</param>
        [OperationContract]
        void UpdateOrderStatus(Guid storeId, Guid orderId, OrderStatus newStatus);

        /// <summary>
        /// Updates the payment status.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="paymentId">The payment id.</param>
        /// <param name="statusId">The status id.</param>
        [OperationContract]
        void UpdatePaymentStatus(Guid storeId, Guid paymentId, PaymentStatus statusId);
    }
}
