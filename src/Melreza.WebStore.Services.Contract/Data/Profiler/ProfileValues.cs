/*
 * Carries a profile's property names together with their values, as a string and as bytes, for
 * data-contract serialization.
 */
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Profiler
{
    [DataContract]
    public class ProfileValues
    {
        [DataMember]
        public string PropertyNames { get; set; }

        [DataMember]
        public string PropertyValuesString { get; set; }

        [DataMember]
        public byte[] PropertyValuesBinary { get; set; }
    }
}
