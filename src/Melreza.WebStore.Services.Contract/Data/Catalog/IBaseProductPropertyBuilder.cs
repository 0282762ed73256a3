/*
 * One method per relation of a BaseProduct, each handed the product: its brand, catalog and
 * supplier, and queryable collections of up-selling and cross-selling products, additional data
 * and categories.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IBaseProductPropertyBuilder
    {
        Brand BuildBrandProperty(BaseProduct baseProduct);
        Catalog BuildCatalogProperty(BaseProduct baseProduct);
        Supplier BuildSupplierProperty(BaseProduct baseProduct);
        IQueryable<BaseProduct> BuildUpSellingProductsProperty(BaseProduct baseProduct);
        IQueryable<BaseProduct> BuildCrossSellingProductsProperty(BaseProduct baseProduct);
        IQueryable<ProductAdditionalDataItem> BuildAdditionalDataProperty(BaseProduct baseProduct);
        IQueryable<Category> BuildCategoriesProperty(BaseProduct baseProduct);
    }
}
