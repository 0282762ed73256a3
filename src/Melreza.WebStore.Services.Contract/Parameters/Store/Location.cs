using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melreza.WebStore.Services.Contract.Parameters.Store
{
    /// <summary>
    /// Represents a location
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/")]
    public class Location
    {
        /// <summary>
        /// Identifier of the country
        /// </summary>
        [DataMember]
        public int? CountryId { get; set; }

        /// <summary>
        /// Identifier of the region
        /// </summary>
        [DataMember]
        public Guid? RegionId { get; set; }

        /// <summary>
        /// ZipCode
        /// </summary>
        [DataMember]
        public string ZipCode { get; set; }

        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // An unset CountryId or RegionId prints as '', so an empty location reads {CountryId =
            // '', RegionId = '', ZipCode = ''}.
            return string.Format(
                "{{CountryId = '{0}', RegionId = '{1}', ZipCode = '{2}'}}", 
                CountryId, RegionId, ZipCode);
        }
    }
}
