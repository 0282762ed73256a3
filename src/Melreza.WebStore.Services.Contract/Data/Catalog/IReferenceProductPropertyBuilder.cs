/*
 * Internal contract that returns, for one ReferenceProduct, an IQueryable of Property values.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IReferenceProductPropertyBuilder
    {
        IQueryable<Property> BuildPropertiesProperty(ReferenceProduct referenceProduct);
    }
}
