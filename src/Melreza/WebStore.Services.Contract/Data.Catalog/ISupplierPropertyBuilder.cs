#region using
using System.Linq;
using Melreza.WebStore.Services.Contract.WCFDataProvider;
using Melreza.WebStore.Services.Contract.Interfaces;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface ISupplierPropertyBuilder
    {
        IQueryable<BaseProduct> BuildProductsProperty(Supplier supplier);
    }
}
