/*
 * Internal contract returning an IQueryable of Variant for a given VariableProduct.
 */
#region using
using System.Linq;
#endregion using

namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IVariableProductPropertyBuilder
    {
        IQueryable<Variant> BuildVariantsProperty(VariableProduct variableProduct);
    }
}
