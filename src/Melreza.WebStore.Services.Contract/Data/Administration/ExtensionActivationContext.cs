/*
 * An abstract, memberless data contract with two subclasses naming the scope of an activation: a
 * seller identified by SellerId, or the platform. The KnownType attributes let either subclass
 * travel where the base type is declared.
 */
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Administration
{
    [KnownType(typeof(SellerExtensionActivationContext))]
    [KnownType(typeof(PlatformExtensionActivationContext))]
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/")]
    public abstract class ExtensionActivationContext
    {
    }

    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/")]
    public class SellerExtensionActivationContext : ExtensionActivationContext
    {
        [DataMember]
        public System.Guid SellerId { get; set; }

        public override string ToString()
        {
            return string.Format("{{SellerId = '{0}'}}", SellerId);
        }
    }

    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/")]
    public class PlatformExtensionActivationContext : ExtensionActivationContext
    {
    }
}
