/*
 * A code/value pair sent as a data contract; Value is typed object, so its runtime type must be
 * one the serializer knows.
 */
using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data
{
    [Serializable][DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/")]
    public class AdditionalDataItem
    {
        public AdditionalDataItem()
        {
        }

        public AdditionalDataItem(string code, object value)
        {
            Code = code;
            Value = value;
        }

        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public object Value { get; set; }

        public override string ToString()
        {
            // Doubled braces print literally, and a null Code or Value prints as empty quotes,
            // e.g. {Code = 'x', Value = ''}.
            return string.Format("{{Code = '{0}', Value = '{1}'}}", Code, Value);
        }
    }
}
