/*
 * Data contract for one extension hub method, holding its name and the metadata of each argument.
 * ToString joins these into a single line.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Extension
{
    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/Extensibility/")]
    public class ExtensibilityHubMethodMetadata
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public IList<ExtensibilityHubMethodArgumentsMetadata> Arguments { get; set; }

        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Arguments must be non-null here, because Select is called on it directly. An empty
            // list yields {Name = 'x', Arguments[]{}}.
            return string.Format("{{Name = '{0}', Arguments[]{{{1}}}}}", Name, string.Join(", ", Arguments.Select(a => a.ToString())));
        }
    }
}
