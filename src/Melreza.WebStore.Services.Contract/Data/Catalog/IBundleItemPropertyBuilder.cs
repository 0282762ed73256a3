/*
 * Declares an assembly-internal contract that returns a Bundle and a BaseProduct for a given
 * BundleItem.
 */
#region using
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IBundleItemPropertyBuilder
    {
        Bundle BuildBundleProperty(BundleItem bundleItem);
        BaseProduct BuildProductProperty(BundleItem bundleItem);
    }
}
