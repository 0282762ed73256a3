#region using
using Melreza.WebStore.Services.Contract.WCFDataProvider;
using Melreza.WebStore.Services.Contract.Interfaces;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IProductAdditionalDataItemPropertyBuilder
    {
        BaseProduct BuildProductProperty(ProductAdditionalDataItem productAdditionalDataItem);
    }
}
