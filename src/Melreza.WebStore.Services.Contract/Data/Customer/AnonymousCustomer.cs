/*
 * Customer with no members of its own; ToString reuses the base text without its outer braces and
 * appends IsAnonymous = 'True'.
 */
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Customer
{
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Customer/")]
    public class AnonymousCustomer : CustomerBase
    {
        public override string ToString()
        {
            var baseStr = base.ToString().TrimStart('{');
            var recoveredBaseStr = baseStr.TrimEnd('}');
            return string.Format("{{{0}, IsAnonymous = '{1}'}}", recoveredBaseStr, true);
        }
    }
}
