using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents a country
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class Country : IEquatable<Country>
    {
        /// <summary>
        /// Name of the country
        /// </summary>
        [DataMember]
        public string Name { get; internal set; }

        /// <summary>
        /// Identifier of the country
        /// </summary>
        [DataMember]
        public int CountryId { get; internal set; }

        /// <summary>
        /// ISO2Code of the country
        /// </summary>
        [DataMember]
        public string ISO2Code { get; internal set; }

        /// <summary>
        /// ISO3Code of the country
        /// </summary>
        [DataMember]
        public string ISO3Code { get; internal set; }

        /// <summary>
        /// Default culture of the country
        /// </summary>
        [DataMember]
        public int CultureId { get; internal set;}

        /// <summary>
        /// Default currency of the country
        /// </summary>
        [DataMember]
        public int CurrencyId { get; internal set; }

        /// <summary>
        /// Determines if the country is the default one
        /// </summary>
        [DataMember]
        public bool IsDefault { get; internal set; }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current country
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current system.Object</param>
        /// <returns>true if the specified System.Object is equal to the current country; otherwise, false</returns>
        public override bool Equals(object obj)
        {
            // The as cast turns null and every non-Country object into null, and the typed
            // overload treats null as unequal.
            return Equals(obj as Country);
        }

        /// <summary>
        /// Determine whether the specified Country is equal to the current country 
        /// </summary>
        /// <param name="other">The Country to compare with the current country</param>
        /// <returns>true if the speficied country is equal to the current country otherwise, false</returns>
        public bool Equals(Country other)
        {
            // Identity is CountryId alone, so two instances with different names or codes but the
            // same id compare equal. StoreContext relies on this when Distinct collapses countries
            // repeated across configurations.
            return other != null && CountryId == other.CountryId;
        }

        /// <summary>
        /// Returns the hash code for the current instance
        /// </summary>
        /// <returns>A 32-bit signed integer hash code</returns>
        public override int GetHashCode()
        {
            // Returning the id keeps hash codes consistent with Equals, which compares only
            // CountryId.
            return CountryId;
        }

        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // Doubled braces are escapes for literal braces, e.g. Name "Spain" and CountryId 4
            // give {Name = 'Spain', CountryId = 4}.
            return String.Format(
                              "{{Name = '{0}', CountryId = {1}}}", Name, CountryId);
        }
    }
}
