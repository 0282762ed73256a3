using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Describes a SaveAsOrder operation error.
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    public enum SaveAsOrderError
    {
        /// <summary>
        /// An unknown runtime error occured.
        /// </summary>
        [EnumMember]
        UnknownError = 1,
        /// <summary>
        /// The basket was empty.
        /// </summary>
        [EnumMember]
        EmptyBasket,
        /// <summary>
        /// The specified basket does not exist.
        /// </summary>
        [EnumMember]
        BasketNotFound,
        /// <summary>
        /// At least one of basket's order subset's line item's product does not exists.
        /// </summary>
        [EnumMember]
        ProductNotFound,
        /// <summary>
        /// A order subset's shipping rate value is missing.
        /// </summary>
        [EnumMember]
        ShippingRateValueMissing,
        /// <summary>
        /// The specified hash does not match the basket's one.
        /// </summary>
        [EnumMember]
        InvalidHash,
        /// <summary>
        /// The basket does not contain neither an address nor a default address.
        /// </summary>
        [EnumMember]
        AddressMissing,
        /// <summary>
        /// The basket is inconsistent (i.e. an single set of products leads to multiple results). Please
        /// contact the SALE administrator.
        /// </summary>
        [EnumMember]
        InconsistentBasket,
        /// <summary>
        /// At least one product in the basket is unavailable and cannot be ordered.
        /// </summary>
        [EnumMember]
        UnavailableProducts
    }
}
