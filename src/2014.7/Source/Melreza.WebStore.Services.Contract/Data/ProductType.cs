/*
 * Product kinds; ProductVariant is 0, the value an unset ProductType takes.
 */
namespace Melreza.WebStore.Services.Contract.Data
{
    public enum ProductType
    {
        ProductVariant = 0,
        Normal = 1,
        Variant = 2,
        Bundle = 3
    }
}
