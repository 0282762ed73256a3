using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents a stock of product
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    [KnownType(typeof(VariableStock))]
    public class Stock
    {
        /// <summary>
        /// Identifier of the product
        /// </summary>
        [DataMember]
        public Guid ProductId { get; internal set; }

        /// <summary>
        /// Determines if the product has an unlimited stock
        /// </summary>
        [DataMember]
        public virtual bool Unlimited { get; set; }

        /// <summary>
        /// Quantity of the stock
        /// </summary>
        [DataMember]
        public virtual int? Quantity { get; set; }

        /// <summary>
        /// Determines if the product is available
        /// </summary>
        public bool Available
        {
            get
            {
                // Unlimited wins whatever Quantity holds. A null Quantity counts as zero, so a
                // limited stock with no quantity, or zero or less, is unavailable.
                return Unlimited || (Quantity ?? 0) > 0;
            }
        }

        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // Available is computed rather than a data member, so it is shown here but rebuilt
            // from Unlimited and Quantity after deserialization.
            return string.Format(
                "{{ProductId = '{0}', Unlimited = '{1}', Quantity = '{2}', Available = '{3}' }}",
                ProductId, Unlimited, Quantity, Available);
        }
    }
}
