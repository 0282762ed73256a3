/*
 * Exposes the culture name that an object's text belongs to, read-only.
 */
namespace Melreza.WebStore.Services.Contract.Data
{
    public interface ILocalized
    {
        string CultureName { get; }
    }
}
