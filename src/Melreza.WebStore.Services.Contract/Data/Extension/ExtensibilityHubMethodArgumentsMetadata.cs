/*
 * Data contract for one argument of an extension hub method, holding its name and full type name.
 * ToString gives one line such as {Name = 'id', FullTypeName = 'System.Int32'}.
 */
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Extension
{
    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/Extensibility/")]
    public class ExtensibilityHubMethodArgumentsMetadata
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FullTypeName { get; set; }
        
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return string.Format("{{Name = '{0}', FullTypeName = '{1}'}}", Name, FullTypeName);
        }
    }
}
