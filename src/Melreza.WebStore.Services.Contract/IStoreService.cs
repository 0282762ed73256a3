using System;
using System.Collections.Generic;
using System.ServiceModel;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.Services.Contract.Faults;
using Melreza.WebStore.Services.Contract.Parameters.Catalog;
using Melreza.WebStore.Services.Contract.Parameters.Store;
using ExpressionMetaModel = Melreza.WebStore.Services.Contract.Data.Expressions.Models.ExpressionMetaModel;
namespace Melreza.WebStore.Services.Contract
{
    /// <summary>
    /// The StoreService Contract
    /// </summary>
    [ServiceContract(Namespace = ContractNamespace.Value)]
    public interface IStoreService
    {
        /// <summary>
        /// Gets the inventory.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="productIds">The product ids.</param>
        /// <param name="location">The location.</param>
        /// <returns>The asked <see cref="Melreza.WebStore.Services.Contract.Data.Store.Stock"/>s</returns>
        [OperationContract]
        IEnumerable<Stock> GetInventory(Guid storeId, IEnumerable<Guid> productIds, Location location);

        /// <summary>
        /// Gets the prices.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="productIds">The product ids.</param>
        /// <param name="currencyId">The currency id.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <param name="location">The location.</param>
        /// <returns>The asked <see cref="Melreza.WebStore.Services.Contract.Data.Store.Price"/>s</returns>
        [OperationContract]
        IEnumerable<Price> GetPrices(Guid storeId, IEnumerable<Guid> productIds, int currencyId, int cultureId, Location location);

        /// <summary>
        /// Gets the context.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <returns>The <see cref="Melreza.WebStore.Services.Contract.Data.Store.StoreContext"/></returns>
        [OperationContract]
        StoreContext GetContext(Guid storeId, int? cultureId);        

        /// <summary>
        /// Gets all countries.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <returns>All <see cref="Melreza.WebStore.Services.Contract.Data.Store.Country"/>s</returns>
        [OperationContract]
        IEnumerable<Country> GetAllCountries(Guid storeId, int cultureId);

        /// <summary>
        /// Gets all product types.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <returns>All <see cref="Melreza.WebStore.Services.Contract.Data.Store.ProductType"/>s</returns>
        [OperationContract]
        IEnumerable<ProductType> GetAllProductTypes(Guid storeId, int cultureId);

        /// <summary>
        /// Gets the regions.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="countryId">The country id.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <returns>The <see cref="Melreza.WebStore.Services.Contract.Data.Store.Region"/>s associated to the n <see cref="Melreza.WebStore.Services.Contract.Data.Store.Country"/></returns>
        [OperationContract]
        IEnumerable<Region> GetRegions(Guid storeId, int countryId, int cultureId);

        /// <summary>
        /// Sends the templated mail.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="destinationEmails">The destination emails.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <param name="templateCode">The template code.</param>
        /// <param name="dataSource">The data source.</param>
        [OperationContract]
        void SendTemplatedMail(Guid storeId, MailAddress[] destinationEmails, int cultureId, string templateCode, TemplateData dataSource);

        /// <summary>
        /// Sends the mail.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="destinationEmails">The destination emails.</param>
        /// <param name="senderEmail">The sender email.</param>
        /// <param name="emailSubject">The email subject.</param>
        /// <param name="emailBody">The email body.</param>
        /// <param name="mailFormat">The mail format.</param>
        /// <param name="priority">The priority.</param>
        /// <param name="cultureId">The culture id.</param>
        [OperationContract]
        void SendMail(Guid storeId, MailAddress[] destinationEmails, MailAddress senderEmail, string emailSubject, string emailBody,
                      MailFormat mailFormat, byte priority, int cultureId);

        /// <summary>
        /// Executes the expression on the backoffice using the supplied catalog and localization contexts.
        /// </summary>
        /// <param name="storeId">The id of the store.</param>
        /// <param name="catalogContext">The <see cref="CatalogContext"/> to use.</param>
        /// <param name="assembly">The assembly name containing the expression.</param>
        /// <param name="namespace">The type full name of the expression.</param>
        /// <param name="metaModel">The <see cref="ExpressionMetaModel"/> of the query.</param>
        /// <exception cref="FaultException{TypeMissing}">Thrown if the given expression type was not found.</exception>
        /// <returns>The result of the expression.</returns>
        [OperationContract]
        [FaultContract(typeof(TypeMissing))]
        string MakeQuery(Guid storeId, CatalogContext catalogContext, string assembly, string @namespace, ExpressionMetaModel metaModel);
    }
}
