/*
 * Holds a user name, creation date and text content, marked for both data-contract and runtime
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    [Serializable]
    [DataContract]
    public class Comment
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public DateTime CreationDate { get; set; }

        [DataMember]
        public string Content { get; set; }
    }
}
