/*
 * Internal contract that returns a Media value for a given MediaTag.
 */
#region using
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IMediaTagPropertyBuilder
    {
        Media BuildMediaProperty(MediaTag mediaTag);
    }
}
