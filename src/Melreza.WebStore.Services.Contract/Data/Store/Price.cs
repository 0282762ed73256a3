using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents the prices of a product
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class Price
    {
        /// <summary>
        /// Identifier of the product
        /// </summary>
        [DataMember]
        public Guid ProductId { get; internal set; }

        /// <summary>
        /// Details of the prices
        /// </summary>
        [DataMember]
        public IEnumerable<PricingDetail> PricingDetails { get; internal set; }

        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // A null PricingDetails counts as zero, so the text form never throws; Count() walks
            // the whole sequence on every call.
            return string.Format(
                "{{ProductId = '{0}', PricingDetailsCount = '{1}' }}",
                ProductId, PricingDetails == null ? 0 : PricingDetails.Count());
        }
    }
}
