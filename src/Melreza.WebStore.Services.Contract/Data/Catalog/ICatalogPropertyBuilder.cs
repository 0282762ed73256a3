/*
 * Builds a Catalog's categories, products and media as queryables from the catalog given;
 * implementations are registered in PropertyBuilderContainer.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface ICatalogPropertyBuilder
    {
        IQueryable<Category> BuildCategoriesProperty(Catalog catalog);
        IQueryable<BaseProduct> BuildProductsProperty(Catalog catalog);
        IQueryable<Media> BuildMediasProperty(Catalog catalog);
    }
}
