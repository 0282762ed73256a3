/*
 * Builds the media of a Property, as a queryable, from the property given.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IPropertyPropertyBuilder
    {
        IQueryable<Media> BuildMediasProperty(Property property);
    }
}
