/*
 * Data contract carrying a profile's user name, anonymity flag and last update and activity times,
 * with a ToString that prints all four on one brace-wrapped line.
 */
using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Customer
{
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Customer/")]
    public class ProfileInfo
    {
        [DataMember]
        public String UserName { get; set; }

        [DataMember]
        public Boolean IsAnonymous { get; set; }

        /// <summary>
        /// Not nullable, so a value never set reads as DateTimeOffset.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTimeOffset LastUpdatedDate { get; set; }

        [DataMember]
        public DateTimeOffset LastActivityDate { get; set; }

        public override string ToString()
        {
            return string.Format("{{UserName = '{0}', IsAnonymous = '{1}', LastUpdatedDate = '{2}', LastActivityDate = '{3}'}}", UserName, IsAnonymous, LastUpdatedDate, LastActivityDate);
        }
    }
}
