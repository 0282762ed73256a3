/*
 * Builds a Brand's products, as a queryable, and its logo media from the brand given.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IBrandPropertyBuilder
    {
        IQueryable<BaseProduct> BuildProductsProperty(Brand brand);
        Media BuildLogoProperty(Brand brand);
    }
}
