/*
 * Gives the VariableProduct a Variant belongs to, from the variant given.
 */
namespace Melreza.WebStore.Services.Contract.Data.Catalog
{
    internal interface IVariantPropertyBuilder
    {
        VariableProduct BuildVariableProductProperty(Variant variant);
    }
}
