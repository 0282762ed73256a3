using Melreza.WebStore.Services.Contract.Data.Administration;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace Melreza.WebStore.Services.Contract
{
    /// <summary>
    /// The HeartBeatService Contract
    /// </summary>
    [ServiceContract(Namespace = ContractNamespace.Value)]
    public interface IHeartBeatService
    {
        /// <summary>
        /// Pings this instance.
        /// </summary>
        /// <returns>a boolean that shows the this service was successfully Invoked</returns>
        [WebGet]
        [OperationContract]
        bool Ping();

        /// <summary>
        /// Gets the application tier information.
        /// </summary>
        /// <returns>The application information</returns>
        [WebGet(BodyStyle = WebMessageBodyStyle.Bare)]
        [OperationContract]
        ApplicationTierInformation GetApplicationTierInformation();
    }
}
