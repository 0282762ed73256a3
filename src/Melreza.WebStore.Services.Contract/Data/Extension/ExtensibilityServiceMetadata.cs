/*
 * Abstract data contract for an extensibility service, holding its extension code, version and
 * name. The KnownType attributes let the serializer accept the Seller and Platform subclasses
 * wherever this base type is declared.
 */
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Extension
{
    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/Extensibility/")]
    [KnownType(typeof(SellerExtensibilityServiceMetadata))]
    [KnownType(typeof(PlatformExtensibilityServiceMetadata))]
    public abstract class ExtensibilityServiceMetadata
    {
        [DataMember]
        public string ExtensionCode { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return string.Format("{{ExtensionCode = '{0}', Version = '{1}', Name = '{2}'}}", ExtensionCode, Version, Name);
        }
    }
}
