/*
 * Internal contract, visible only in this assembly, for one untyped Value.
 */
namespace Melreza.WebStore.Services.Contract.Data
{
    internal interface IValueObject
    {
        object Value { get; set; }
    }
}
