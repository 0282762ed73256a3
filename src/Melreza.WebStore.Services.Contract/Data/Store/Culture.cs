using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents a culture
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class Culture : IEquatable<Culture>
    {
        /// <summary>
        /// Code of the culture
        /// </summary>
        [DataMember]
        public int LCID { get; internal set; }

        /// <summary>
        /// NetName of the culture
        /// </summary>
        [DataMember]
        public string NetName { get; internal set; }

        /// <summary>
        /// The Name of the culture
        /// </summary>
        [DataMember]
        public string Name { get; internal set; }

        /// <summary>
        /// Determines if the culture is the default one
        /// </summary>
        [DataMember]
        public bool IsDefault { get; internal set; }
        
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current culture
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current system.Object</param>
        /// <returns>true if the specified System.Object is equal to the current culture; otherwise, false</returns>
        public override bool Equals(object obj)
        {
            // The as cast turns null and every non-Culture object into null, which the typed
            // overload treats as unequal.
            return Equals(obj as Culture);
        }

        /// <summary>
        /// Determine whether the specified Culture is equal to the current culture 
        /// </summary>
        /// <param name="other">The Culture to compare with the current culture</param>
        /// <returns>true if the speficied culture is equal to the current culture otherwise, false</returns>
        public bool Equals(Culture other)
        {
            // Identity is LCID alone, so NetName and Name are ignored. Distinct over cultures in
            // StoreContext depends on this.
            return other != null && LCID == other.LCID;
        }

        /// <summary>
        /// Returns the hash code for the current instance
        /// </summary>
        /// <returns>A 32-bit signed integer hash code</returns>
        public override int GetHashCode()
        {
            // The hash is the LCID itself, matching the single field Equals compares.
            return LCID;
        }

        /// <summary>
        /// Returns the string representation of the current instance
        /// </summary>
        /// <returns>String representing the current instance</returns>
        public override string ToString()
        {
            // Doubled braces print literal braces, e.g. {NetName = 'fr-FR', LCID = 1036}.
            return String.Format(
                "{{NetName = '{0}', LCID = {1}}}", NetName, LCID);
        }
    }
}
