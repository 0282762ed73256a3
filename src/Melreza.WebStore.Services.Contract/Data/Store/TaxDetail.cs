using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    ///Tax detail concerning a AmountType (line item or shipping rate)
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class TaxDetail
    {
        /// <summary>
        /// Code of the tax applied
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// Name of the tax applied
        /// </summary>
        [DataMember]
        public string Name { get; internal set; }

        /// <summary>
        /// Value of the tax applied
        /// </summary>
        [DataMember]
        public decimal Value { get; internal set; }
        
        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // Value keeps its decimal scale when printed, so 2.50 appears as '2.50', not '2.5'.
            return string.Format(
                "{{Code = '{0}', Name = '{1}', Value = '{2}'}}", Code, Name, Value);
        }
    }
}
