/*
 * Platform-scoped service metadata. ToString strips the outer braces from the base string and
 * re-wraps it with Scope added, giving for example {ExtensionCode = 'a', Version = '1', Name =
 * 'n', Scope = 'Platform'}.
 */
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Extension
{
    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/Extensibility/")]
    public class PlatformExtensibilityServiceMetadata : ExtensibilityServiceMetadata
    {
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            var str = base.ToString().TrimStart('{');
            var strT = str.TrimEnd('}');
            return string.Format("{{{0}, Scope = 'Platform'}}", strT);
        }
    }
}
