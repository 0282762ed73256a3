using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents a region 
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class Region
    {
        /// <summary>
        /// Identifier of the country containing the region
        /// </summary>
        [DataMember]
        public int CountryId { get; internal set; }

        /// <summary>
        /// Identifier of the region
        /// </summary>
        [DataMember]
        public Guid RegionId { get; internal set; }

        /// <summary>
        /// Code of the region
        /// </summary>
        [DataMember]
        public string Code { get; internal set; }

        /// <summary>
        /// Name of the region
        /// </summary>
        [DataMember]
        public string Name { get; internal set; }

        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // CountryId refers to a Country by its integer id, while RegionId is a Guid. Braces
            // are escaped, e.g. {RegionId = '…', Code = 'N', Name = 'North', CountryId = '4' }.
            return string.Format("{{RegionId = '{0}', Code = '{1}', Name = '{2}', CountryId = '{3}' }}", RegionId, Code, Name, CountryId);
        }
    }
}
