using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Administration
{
    /// <summary>
    /// Reason for extension deactivation
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Administration/")]
    public enum ExtensionDeactivationReason
    {
        /// <summary>
        /// None
        /// </summary>
        [EnumMember]
        None,
        /// <summary>
        /// Upgrading
        /// </summary>
        [EnumMember]
        Upgrading,
        /// <summary>
        /// Downgrading
        /// </summary>
        [EnumMember]
        Downgrading,
        /// <summary>
        /// Rollbacking
        /// </summary>
        [EnumMember]
        Rollbacking,

    }
}
