/*
 * Internal contract returning an IQueryable of BaseProduct for a given Supplier.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface ISupplierPropertyBuilder
    {
        IQueryable<BaseProduct> BuildProductsProperty(Supplier supplier);
    }
}
