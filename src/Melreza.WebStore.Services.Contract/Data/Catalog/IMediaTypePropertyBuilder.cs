/*
 * Internal contract that returns, for one MediaType, an IQueryable of Media.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IMediaTypePropertyBuilder
    {
        IQueryable<Media> BuildMediasProperty(MediaType mediaType);
    }
}
