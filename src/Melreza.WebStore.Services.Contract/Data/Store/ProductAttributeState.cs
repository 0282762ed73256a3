using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// The different states in which a product attribute can be, throug <see cref="ProductAttribute.State"/> 
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    [System.Flags]
    public enum ProductAttributeState : byte
    {
        /// <summary>
        /// (0x1) The attribute must always be set.
        /// </summary>
        [EnumMember]
        IsRequired = 1,

        /// <summary>
        /// (0x2) The attribute has to be shown in the product list.
        /// </summary>
        [EnumMember]
        ShowInProductList = 1 << 1,

        /// <summary>
        /// (0x4) The attribute has to be shown in the product detail.
        /// </summary>
        [EnumMember]
        ShowInProductDetail = 1 << 2,

        /// <summary>
        /// (0x8) The attribute is used in the product filter (default filters).
        /// </summary>
        [EnumMember]
        AllowFilter = 1 << 3,

        /// <summary>
        /// (0x10) The attribute is selectable on items (if attributeId = null on everycatalog-item)
        /// </summary>
        [EnumMember]
        AllowSelection = 1 << 4,

        /// <summary>
        /// (0x20) The attribute is used to create a "variant" (product colour) of a "variable" product.
        /// </summary>
        [EnumMember]
        IsVariableAttribute = 1 << 5
    }
}
