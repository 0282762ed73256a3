#region using
using System.Linq;
using Melreza.WebStore.Services.Contract.WCFDataProvider;
using Melreza.WebStore.Services.Contract.Interfaces;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IReferenceProductPropertyBuilder
    {
        IQueryable<Property> BuildPropertiesProperty(ReferenceProduct referenceProduct);
    }
}
