/*
 * Data contract describing an extension hub by its code, its name and its method metadata.
 * ToString renders all three on one line, nesting each method's own ToString.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Extension
{
    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/Extensibility/")]
    public class ExtensibilityHubMetadata
    {
        [DataMember]
        public string ExtensionCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public IList<ExtensibilityHubMethodMetadata> Methods { get; set; }
        
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Doubled braces are literal braces in the format string. Methods must be non-null
            // here, because Select is called on it directly.
            return string.Format("{{ExtensionCode = '{0}', Name = '{1}', Methods[]{{{2}}}}}", ExtensionCode, Name, string.Join(", ", Methods.Select(a => a.ToString())));
        }
    }
}
