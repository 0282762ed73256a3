using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// The options that can be set in the ProductTypeOption attribute.
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    [System.Flags]
    public enum ProductTypeOption : long
    {
        /// <summary>
        /// The 0x1 option.
        /// </summary>
        [EnumMember]
        Unmanaged = 0x1,

        /// <summary>
        /// The 0x2 option.
        /// </summary>
        [EnumMember]
        Virtual = 0x2
    }
}
