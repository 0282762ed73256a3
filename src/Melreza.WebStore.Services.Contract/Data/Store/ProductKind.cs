using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents the type of product you're currently dealing with (usually through the <see cref="Product.Kind"/> property).
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    public enum ProductKind
    {
        /// <summary>
        /// This is a standard product, which has one SKU and can be added directly to the basket.
        /// </summary>
        [EnumMember]
        Standard,

        /// <summary>
        /// This is a variable product, which does have variants but no SKU.
        /// </summary>
        [EnumMember]
        Variable,

        /// <summary>
        /// This is a variant of a variable product.
        /// </summary>
        [EnumMember]
        Variant,

        /// <summary>
        /// This is a variable product, which does have "bundlants" but no SKU.
        /// </summary>
        [EnumMember]
        Bundle,
    }
}
