using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Specifies the sort order.
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    public enum OrderSortDirection
    {
        /// <summary>
        /// Specifies ascending order.
        /// </summary>
        [EnumMember]
        Ascending,

        /// <summary>
        /// Specifies descending order.
        /// </summary>
        [EnumMember]
        Descending
    }
}
