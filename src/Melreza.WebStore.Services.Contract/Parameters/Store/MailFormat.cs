using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Parameters.Store
{
    /// <summary>
    /// The different type of format for a mail's body
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value)]
    public enum MailFormat
    {
        /// <summary>
        /// The raw mail format.
        /// </summary>
        [EnumMember]
        Raw,

        /// <summary>
        /// The HTML mail format.
        /// </summary>
        [EnumMember]
        Html
    }
}
