/*
 * Internal contract that returns a BaseProduct for a given ProductAdditionalDataItem.
 */
#region using
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IProductAdditionalDataItemPropertyBuilder
    {
        BaseProduct BuildProductProperty(ProductAdditionalDataItem productAdditionalDataItem);
    }
}
