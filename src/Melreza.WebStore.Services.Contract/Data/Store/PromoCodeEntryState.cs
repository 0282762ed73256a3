using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// The state of a promo code entry.
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    public enum PromoCodeEntryState
    {
        /// <summary>
        /// The promo code was added to the basket.
        /// </summary>
        [EnumMember]
        Added,
        /// <summary>
        /// The promo code was removed from the basket.
        /// </summary>
        [EnumMember]
        Removed,
        /// <summary>
        /// The promo code could not be applied.
        /// </summary>
        [EnumMember]
        NotApplicable
    }
}
