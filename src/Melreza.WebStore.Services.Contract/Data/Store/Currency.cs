using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents a currency
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class Currency : IEquatable<Currency>
    {
        /// <summary>
        /// Identifier of the currency
        /// </summary>
        [DataMember]
        public int CurrencyId { get; internal set; }

        /// <summary>
        /// Code of the currency
        /// </summary>
        [DataMember]
        public string Code { get; internal set; }

        /// <summary>
        /// Symbol of the currency
        /// </summary>
        [DataMember]
        public string Symbol { get; internal set; }

        /// <summary>
        /// Name of the currency
        /// </summary>
        [DataMember]
        public string Name { get; internal set; }

        /// <summary>
        /// Precision of the currency
        /// </summary>
        [DataMember]
        public short Precision { get; internal set; }

        /// <summary>
        /// Determines if this currency is the default one
        /// </summary>
        [DataMember]
        public bool IsDefault { get; internal set; }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current currency
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current system.Object</param>
        /// <returns>true if the specified System.Object is equal to the current currency; otherwise, false</returns>
        public override bool Equals(object obj)
        {
            // The as cast maps null and every non-Currency object to null, so these compare
            // unequal.
            return Equals(obj as Currency);
        }

        /// <summary>
        /// Determine whether the specified Currency is equal to the current currency 
        /// </summary>
        /// <param name="other">The Currency to compare with the current currency</param>
        /// <returns>true if the speficied currency is equal to the current currency otherwise, false</returns>
        public bool Equals(Currency other)
        {
            // Identity is CurrencyId alone, so Code, Symbol and Precision play no part.
            // StoreContext uses this to remove repeated currencies with Distinct.
            return other != null && CurrencyId == other.CurrencyId;
        }

        /// <summary>
        /// Returns the hash code for the current instance
        /// </summary>
        /// <returns>A 32-bit signed integer hash code</returns>
        public override int GetHashCode()
        {
            // The hash is the id itself, which stays consistent with Equals comparing only
            // CurrencyId.
            return CurrencyId;
        }

        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // Doubled braces print literal braces, e.g. Code "EUR" and CurrencyId 2 give {Code =
            // 'EUR', CurrencyId = 2}.
            return String.Format(
                "{{Code = '{0}', CurrencyId = {1}}}", Code, CurrencyId);
        }
    }
}
