/*
 * Data contract that pairs a product and its order subset with an available and a requested
 * quantity, so both counts travel together to the caller; every property is set only inside its
 * own assembly.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{   
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class UnavailableProductInfo
    {
        [DataMember]
        public Guid ProductId { get; internal set; }
        [DataMember]
        public Guid OrderSubsetId { get; internal set; }
        [DataMember]
        public Int32 AvailableQuantity { get; internal set; }
        [DataMember]
        public Int32 RequestedQuantity { get; internal set; }

        public override string ToString()
        {
            // The output has no surrounding braces and lists OrderSubsetId first, e.g.
            // AvailableQuantity : '2', RequestedQuantity : '5'.
            return string.Format("OrderSubsetId : '{0}', ProductId : '{1}', AvailableQuantity : '{2}', RequestedQuantity : '{3}'", 
                OrderSubsetId, ProductId, AvailableQuantity, RequestedQuantity);
        }
    }
}
