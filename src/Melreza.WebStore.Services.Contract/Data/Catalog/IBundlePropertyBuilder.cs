/*
 * Builds the items of a Bundle, as a queryable, from the bundle given.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IBundlePropertyBuilder
    {
        IQueryable<BundleItem> BuildBundleItemsProperty(Bundle bundle);
    }
}
