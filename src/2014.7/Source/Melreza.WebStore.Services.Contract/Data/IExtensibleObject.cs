/*
 * Lets an object carry groups of ComplexObject items, each under a string key.
 */
using System.Collections.Generic;

namespace Melreza.WebStore.Services.Contract.Data
{
    public interface IExtensibleObject
    {
        Dictionary<string, IEnumerable<ComplexObject>> RelatedObjects { get; set; }
    }
}
