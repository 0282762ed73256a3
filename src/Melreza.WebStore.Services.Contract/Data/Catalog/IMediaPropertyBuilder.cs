/*
 * Maps one Media to a single MediaType and to five IQueryable collections of related catalog
 * types, through an assembly-internal contract.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IMediaPropertyBuilder
    {
        MediaType BuildMediaTypeProperty(Media media);
        /// <summary>
        /// IQueryable results stay deferred queries until they are enumerated.
        /// </summary>
        IQueryable<MediaTag> BuildMediaTagsProperty(Media media);
        IQueryable<Catalog> BuildCatalogsProperty(Media media);
        IQueryable<Category> BuildCategoriesProperty(Media media);
        IQueryable<Brand> BuildBrandsProperty(Media media);
        IQueryable<Property> BuildPropertiesProperty(Media media);
    }
}
