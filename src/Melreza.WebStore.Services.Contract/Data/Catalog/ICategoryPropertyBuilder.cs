/*
 * Builds a Category's catalog and, as queryables, its parent categories, child categories,
 * products and media, each from the category given.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface ICategoryPropertyBuilder
    {
        Catalog BuildCatalogProperty(Category category);
        IQueryable<Category> BuildParentCategoriesProperty(Category category);
        IQueryable<Category> BuildChildCategoriesProperty(Category category);
        IQueryable<BaseProduct> BuildProductsProperty(Category category);
        IQueryable<Media> BuildMediasProperty(Category category);
    }
}
