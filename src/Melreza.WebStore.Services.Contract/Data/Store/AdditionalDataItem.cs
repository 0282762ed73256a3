/*
 * Pairs a code with a string value, marked for both data-contract and runtime serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    [Serializable]
    [DataContract]
    public class AdditionalDataItem
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
