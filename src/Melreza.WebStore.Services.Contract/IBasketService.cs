using System;
using System.Collections.Generic;
using System.ServiceModel;
using Melreza.WebStore.Services.Contract.Data;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.Services.Contract.Parameters.Store;
using AdditionalDataItem = Melreza.WebStore.Services.Contract.Data.AdditionalDataItem;
namespace Melreza.WebStore.Services.Contract
{
    /// <summary>
    /// The IBasketService Contract
    /// </summary>
    [ServiceContract(Namespace = ContractNamespace.Value)]
    public interface IBasketService
    {
        /// <summary>
        /// Adds the products to basket.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="isAnonymous">if set to <c>true</c> [is anonymous].</param>
        /// <param name="basketName">Name of the basket to create or update, or the default basket name if not set.</param>
        /// <remarks>A default order subset will be added to the basket and the delivery preference will be ignored.<para>IMPORTANT: the basket name is partially case sensitive : "Cart" is <b>not</b> the same as "cart"!</para></remarks>
        /// <param name="products">The products.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <param name="currencyId">The currency id.</param>
        /// <param name="location">The location.</param>
        /// <returns>The <see cref="Melreza.WebStore.Services.Contract.Data.Store.BasketEntryResult"/> for the added products.</returns>
        [OperationContract]
        IEnumerable<BasketEntryResult> AddProductsToBasket(Guid storeId, string userName, bool isAnonymous, string basketName,
                                                           Dictionary<Guid, int> products, int cultureId, int? currencyId, Location location);

        /// <summary>
        /// Updates the basket.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <param name="currencyId">The currency id.</param>
        /// <param name="location">The location.</param>
        /// <returns>The <see cref="Melreza.WebStore.Services.Contract.Data.Store.BasketEntryResult"/> for the updated products.</returns>
        [OperationContract]
        IEnumerable<BasketEntryResult> UpdateBasket(Guid storeId, string userName, string basketName, int cultureId,
                                                    int currencyId, Location location);

        /// <summary>
        /// Deletes the baskets of a certain user .
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketNames">The basket names.</param>
        /// <returns>The collection of the deleted basket names.</returns>
        /// <remarks>All the baskets of that user with that name will be deleted</remarks>
        [OperationContract]
        IEnumerable<string> DeleteBaskets(Guid storeId, string userName, IEnumerable<string> basketNames);

        /// <summary>
        /// Gets multiple baskets.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketNames">The basket names.</param>
        /// <returns>A collection of basket names and baskets</returns>
        [OperationContract]
        IEnumerable<Basket> GetBaskets(Guid storeId, string userName, IEnumerable<string> basketNames);

        /// <summary>
        /// Returns some information on the number of products in specified basket.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketNames">The basket names.</param>
        /// <returns>Some information about products in the specified baskets</returns>
        [OperationContract]
        Dictionary<string, BasketCountResult> GetBasketsProductsCount(Guid storeId, string userName, IEnumerable<string> basketNames);
             
        /// <summary>
        /// Updates the products quantities.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <param name="updates">The collection of quantity updates.</param>
        /// <returns>The <see cref="Melreza.WebStore.Services.Contract.Data.Store.BasketEntryResult"/> for the updated products.</returns>
        [OperationContract]
        IEnumerable<BasketEntryResult> UpdateProductsQuantities(Guid storeId, string userName, string basketName,
                                                                IEnumerable<QuantityUpdate> updates);
        /// <summary>
        /// Applies the promo codes.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <param name="promoCodes">The promo codes.</param>
        /// <returns>The <see cref="Melreza.WebStore.Services.Contract.Data.Store.PromoCodeEntryResult"/> for the new/removed/invalid promotion codes.</returns>
        /// <remarks>
        /// Keeps already valid and added promo codes. 
        /// Ignores and returns all invalid promo codes. 
        /// New promo codes will be checked all together because there can be some promo codes combinations.
        /// Returns only added, removed or non applicable promo codes collections. Valid codes are not present in the result because they are still in the basket.
        /// </remarks>
        [OperationContract]
        IEnumerable<PromoCodeEntryResult> ApplyPromoCodes(Guid storeId, string userName, string basketName, IEnumerable<string> promoCodes);

        /// <summary>
        /// Removes the promo codes.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <param name="promoCodes">The promo codes.</param>
        /// <returns>The <see cref="Melreza.WebStore.Services.Contract.Data.Store.PromoCodeEntryResult"/> for the new/removed/invalid (previously added) promotion codes.</returns>
        /// <remarks>
        /// Keeps already valid and deleted promo codes. Ignores and returns all invalid promo codes.
        /// Returns only added, removed or non applicable promo codes collections. Valid codes are not present in the result because they are still in the basket.
        /// </remarks>
        [OperationContract]
        IEnumerable<PromoCodeEntryResult> RemovePromoCodes(Guid storeId, string userName, string basketName, IEnumerable<string> promoCodes);

        /// <summary>
        /// Transfers the baskets between two users.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="fromUserName">Name of the user to transfer from.</param>
        /// <param name="toUserName">Name of the user to transfer to.</param>
        /// <param name="basketNames">The names of the baskets to transfer.</param>
        /// <returns>The names of the baskets that have actually been transferred.</returns>
        /// <remarks>If a basket has the same name that one of the basket of toUserName, it won't be removed but suffixed, and will appear in the result.</remarks>
        [OperationContract]
        IEnumerable<string> TransferBaskets(Guid storeId, string fromUserName, string toUserName, IEnumerable<string> basketNames);

        /// <summary>
        /// Gets the shipping rate values.
        /// </summary>
        /// <param name="storeId">The storeid.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <returns>The shipping rate values for each delivery preference</returns>
        [OperationContract]
        Dictionary<Guid, IEnumerable<ShippingRateValue>> GetShippingRateValues(Guid storeId, string userName, string basketName,int cultureId);

        /// <summary>
        /// Sets the customer's address to basket.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <param name="billingAddressId">The billing address id.</param>
        /// <param name="shippingAddressId">The shipping address id.</param>
        /// <returns>A collection of <see cref="Melreza.WebStore.Services.Contract.Data.Store.BasketEntryResult"/> that failed because of addresses.</returns>
        [OperationContract]
        IEnumerable<BasketEntryResult> SetCustomerAddressToBasket(Guid storeId, string userName, string basketName, Guid billingAddressId, Guid? shippingAddressId);

        /// <summary>
        /// Sets the provided address to basket.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <param name="billingAddress">The billing address.</param>
        /// <param name="shippingAddress">The shipping address.</param>
        /// <returns>A collection of <see cref="Melreza.WebStore.Services.Contract.Data.Store.BasketEntryResult"/> that failed because of addresses.</returns>
        [OperationContract]
        IEnumerable<BasketEntryResult> SetRawAddressToBasket(Guid storeId, string userName, string basketName, Address billingAddress, Address shippingAddress);

        /// <summary>
        /// Sets the shipping rate values.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <param name="shippingRates">The shipping rates.</param>
        /// <returns>A collection of <see cref="Melreza.WebStore.Services.Contract.Data.Store.BasketEntryResult"/> that failed because of shipping rates.</returns>
        [OperationContract]
        IEnumerable<BasketEntryResult> SetShippingRateValues(Guid storeId, string userName, string basketName, Dictionary<Guid, string> shippingRates);

        /// <summary>
        /// Gets the basket hash.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <returns>The hash of basket's current state. Useful to perform comparisons.</returns>
        [OperationContract]
        string GetBasketHash(Guid storeId, string userName, string basketName);
        /// <summary>
        /// Saves as order.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket.</param>
        /// <param name="basketHash">The basket hash.</param>
        /// <param name="IP">The IP.</param>
        /// <param name="channel">The channel.</param>
        /// <returns>The <see cref="Melreza.WebStore.Services.Contract.Data.Store.SaveAsOrderResult"/> corresponding to save as order operation.</returns>
        [OperationContract]
       SaveAsOrderResult SaveAsOrder(Guid storeId, string userName, string basketName, string basketHash, string IP, string channel);

      /// <summary>
        /// Updates the line item additional data.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="lineItemAdditionalDatas">The line item additional datas to update indexed by line item id</param>
        [OperationContract]
        void UpdateLineItemAdditionalData(Guid storeId, Dictionary<Guid, IEnumerable<AdditionalDataItem>> lineItemAdditionalDatas);

        /// <summary>
        /// Updates the order subset additional data.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="orderSubsetAdditionalDatas">The order subset additional datas to update indexed by order subset id</param>
        [OperationContract]
        void UpdateOrderSubsetAdditionalData(Guid storeId, Dictionary<Guid, IEnumerable<AdditionalDataItem>> orderSubsetAdditionalDatas);


        /// <summary>
        /// Updates the basket additional data.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="basketName">Name of the basket to update additional data.</param>
        /// <param name="basketAdditionalDatas">The new basket additional datas</param>
        /// <remarks>Updates the complete available collection.</remarks>
        [OperationContract]
        void UpdateBasketAdditionalData(Guid storeId, string userName, string basketName, IEnumerable<AdditionalDataItem> basketAdditionalDatas);
    }
}
