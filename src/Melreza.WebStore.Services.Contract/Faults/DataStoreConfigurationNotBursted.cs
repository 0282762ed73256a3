/*
 * Fault contract carrying optional country, currency and culture identifiers, any of which may be
 * left null.
 */
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Faults
{
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Faults/")]
    public class DataStoreConfigurationNotBursted
    {
        [DataMember]
        public int? CountryId { get; set; }

        [DataMember]
        public int? CurrencyId { get; set; }

        [DataMember]
        public int? CultureId { get; set; }

        public override string ToString()
        {
            // A null identifier formats as an empty string, so a missing CountryId appears as
            // CountryId = ''.
            return string.Format(
                "{{CountryId = '{0}', Currency = '{1}', Culture = '{2}'}}", CountryId, CurrencyId, CultureId);
        }
    }
}
