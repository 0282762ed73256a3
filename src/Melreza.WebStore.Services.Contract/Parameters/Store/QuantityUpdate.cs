using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Parameters.Store
{
    /// <summary>
    /// Represents a quantity update for a product within an order
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class QuantityUpdate
    {
        /// <summary>
        /// Identifier of the product
        /// </summary>
        [DataMember]
        public Guid ProductId { get; set; }

        /// <summary>
        /// New quanity for the product
        /// </summary>
        [DataMember]
        public int Quantity { get; set; }

        /// <summary>
        /// Identifier of the OrderSubset containing the product line item 
        /// </summary>
        [DataMember]
        public Guid? OrderSubsetId { get; set; }

        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // A null OrderSubsetId prints as ''. Quantity is printed as given, and nothing in this
            // class rejects zero or negative values.
            return string.Format(
                "{{ProductId = '{0}', Quantity = '{1}', OrderSubsetId = '{2}'}}", 
                ProductId, Quantity, OrderSubsetId);
        }
    }
}
