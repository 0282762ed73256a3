/*
 * Data contracts for a seller and its stores. Setters are internal, so values are assigned by this
 * assembly or by the data contract serializer, and other code can only read them.
 */
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Administration
{
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Administration/")]
    public class Seller
    {
        [DataMember]
        public System.Guid SellerId { get; internal set; }

        [DataMember]
        public string Code { get; internal set; }

        [DataMember]
        public Store[] Stores { get; internal set; }

        public override string ToString()
        {
            // Stores must be non-null since its Length is read; only the number of stores is
            // printed, not their contents.
            return string.Format("{{SellerId = '{0}', Code = '{1}', Stores[]({2})}}", SellerId, Code, Stores.Length);
        }
    }

    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Administration/")]
    public class Store
    {
        [DataMember]
        public System.Guid StoreId { get; internal set; }

        [DataMember]
        public string Code { get; internal set; }

        public override string ToString()
        {
            return string.Format("{{StoreId = '{0}', Code = '{1}'}}", StoreId, Code);
        }
    }
}
