using System;
using System.Collections.Generic;
using System.ServiceModel;
using Melreza.WebStore.Services.Contract.Data.Extension;
namespace Melreza.WebStore.Services.Contract
{
    /// <summary>
    /// The ExtensibilityService Contract
    /// </summary>
    [ServiceContract(Namespace = ContractNamespace.Value)]
    public interface IExtensibilityService
    {
        /// <summary>
        /// Gets the services.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <returns>The collection of <see cref="ExtensibilityServiceMetadata"/></returns>
        [OperationContract]
        IList<ExtensibilityServiceMetadata> GetServices(Guid storeId);

        /// <summary>
        /// Gets the hubs.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <returns>The collection of <see cref="ExtensibilityHubMetadata"/></returns>
        [OperationContract]
        IList<ExtensibilityHubMetadata> GetHubs(Guid storeId);
    }
}
