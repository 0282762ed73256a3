using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents the different states in which a product can be added to a basket through <see cref="IBasketService"/>.
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    public enum BasketEntryState
    {
        /// <summary>
        /// The product/product colour was added or already existed and the quantity was updated accordingly.
        /// </summary>
        [EnumMember]
        None,
        /// <summary>
        /// Contradictory to <see cref="PartiallyDispatched"/>, the product had to be dispatched accross
        /// several order subsets.
        /// </summary>
        [EnumMember]
        Dispatched,
        /// <summary>
        /// Contradictory to <see cref="Dispatched"/>, the product had to be dispatched accross several order
        /// subsets and one of them could not be created.
        /// </summary>
        [EnumMember]
        PartiallyDispatched,
        /// <summary>
        /// The product could not be found.
        /// </summary>
        [EnumMember]
        ProductNotFound,
        /// <summary>
        /// No price was defined for the product.
        /// </summary>
        [EnumMember]
        NoPrice,
        /// <summary>
        /// The stock you tried to add was not found.
        /// </summary>
        [EnumMember]
        NoStock,
        /// <summary>
        /// The stock to ship the product to your delivery preference region does not exist.
        /// </summary>
        [EnumMember]
        Undeliverable,
        /// <summary>
        /// The quantity of the line item was lower than the minimum quantity of the product.
        /// </summary>
        [EnumMember]
        InvalidQuantity
    }
}
