using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents a value for a shipping rate
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class ShippingRateValue
    {
        /// <summary>
        /// Name of the carrier
        /// </summary>
        [DataMember]
        public string CarrierName { get; internal set; }

        /// <summary>
        /// Code of the carrier
        /// </summary>
        [DataMember]
        public string CarrierCode { get; internal set; }

        /// <summary>
        /// Code of the shipping rate
        /// </summary>
        [DataMember]
        public string ShippingRateCode { get; internal set; }

        /// <summary>
        /// Description of the shipping
        /// </summary>
        [DataMember]
        public string ShippingRateDescription { get; internal set; }

        /// <summary>
        /// Price of the shipping rate, tax included
        /// </summary>
        [DataMember]
        public decimal Price { get; internal set; }

        /// <summary>
        /// GetPrice of the shipping rate, taxes included
        /// </summary>
        [DataMember]
        public decimal PriceTaxIncluded { get; internal set; }

        /// <summary>
        /// TotalTax of the shipping rate
        /// </summary>
        [DataMember]
        public decimal TotalTax { get; internal set; }

        /// <summary>
        /// Url of the logo
        /// </summary>
        [DataMember]
        public string LogoUrl { get; internal set; }

        /// <summary>
        /// Name of the logo
        /// </summary>
        [DataMember]
        public string LogoName { get; internal set; }

        /// <summary>
        /// Title of the logo
        /// </summary>
        [DataMember]
        public string LogoTitle { get; internal set; }

        /// <summary>
        /// Alternate text of the logo
        /// </summary>
        [DataMember]
        public string LogoAlternateText { get; internal set; }

        /// <summary>
        /// Description of the logo
        /// </summary>
        [DataMember]
        public string LogoDescription { get; internal set; }

        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // Price and PriceTaxIncluded print with the default decimal format of the current
            // culture, not rounded with N0 as LineItem.ToString does. Fractional amounts and their
            // scale therefore stay visible, e.g. 4.90 prints as '4.90' under an English culture.
            // TotalTax and the logo fields are left out, so two rates that differ only there look
            // the same in logs.
            return string.Format(
                "{{CarrierCode = '{0}', ShippingRateCode = '{1}', Price = '{2}', PriceTaxIncluded = '{3}' }}", 
                CarrierCode, ShippingRateCode, Price, PriceTaxIncluded);
        }
    }
}
