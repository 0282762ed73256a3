/*
 * Holds an email address and an accompanying text as a serializable data contract, with each
 * property passing values straight to its private backing field.
 */
#region

using System.Runtime.Serialization;

#endregion

namespace Melreza.WebStore.Services.Contract.Parameters.Store
{
    /// <summary>
    /// Serialization is opt-in under DataContract, so the unmarked private fields travel only
    /// through the two DataMember properties.
    /// </summary>
    [DataContract]
    public class EmailAddress
    {
        private string addressEmail;
        private string addressText;

        [DataMember]
        public string AddressEmail
        {
            get
            {
                return addressEmail;
            }
            // No validation: any string, including null or empty, is stored as given.
            set
            {
                addressEmail = value;
            }
        }

        [DataMember]
        public string AddressText
        {
            get
            {
                return addressText;
            }
            set
            {
                addressText = value;
            }
        }
    }
}
