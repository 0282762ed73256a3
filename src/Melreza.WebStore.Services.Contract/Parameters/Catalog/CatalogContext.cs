using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melreza.WebStore.Services.Contract.Parameters.Catalog
{
    /// <summary>
    /// Represents a web site context
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/")]
    public class CatalogContext
    {
        #region Properties
        /// <summary>
        /// Identifier of the culture
        /// </summary>
        [DataMember]
        public int? CultureId { get; set; }

        /// <summary>
        /// Identifier of the currency
        /// </summary>
        [DataMember]
        public int? CurrencyId { get; set; }
        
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
        /// Returns a string representation of the current instance
        /// </summary>
        /// <returns>A string representing the current instance</returns>
        public override string ToString()
        {
            // Every value is optional, and a null one prints as empty quotes. The printed order is
            // country, culture, currency, region, zip, which differs from the order of
            // declaration.
            return string.Format(
                "{{CountryId = '{0}', CultureId = '{1}', CurrencyId = '{2}', RegionId = '{3}', ZipCode = '{4}'}}", 
                CountryId, CultureId, CurrencyId, RegionId, ZipCode);
        }

        #endregion
    }
}
