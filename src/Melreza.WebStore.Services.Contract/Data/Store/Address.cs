/*
 * Data contract for a postal address, carrying an identifier, recipient names, up to three street
 * lines, access details, location, phone numbers, and lists of comments and additional data items.
 * The two list properties create an empty list on first read. ToString condenses the main fields
 * into one line.
 */
using System.Runtime.Serialization;
using System.Linq;
using System;
using System.Collections.Generic;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/Store/")]
    public class Address
    {
        [DataMember]
        public Guid AddressId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Line1 { get; set; }

        [DataMember]
        public string Line2 { get; set; }

        [DataMember]
        public string Line3 { get; set; }

        [DataMember]
        public string DigiCode { get; set; }

        [DataMember]
        public string Floor { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// CountryId is a non-nullable int and reads 0 when it is never set. RegionId is nullable
        /// and stays null when no region is given.
        /// </summary>
        [DataMember]
        public int CountryId { get; set; }

        [DataMember]
        public Guid? RegionId { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobileNumber { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        private List<Comment> _comments;

        [DataMember]
        public List<Comment> Comments
        {
            get
            {
                // The getter never returns null, even after the setter is given null or
                // deserialization leaves the field unset. The new list is stored, so items added
                // through the getter are kept.
                return _comments ?? (_comments = new List<Comment>());
            }
            set
            {
                _comments = value;
            }
        }

        private List<AdditionalDataItem> _additionalData;

        [DataMember]
        public List<AdditionalDataItem> AdditionalData
        {
            get
            {
                return _additionalData ?? (_additionalData = new List<AdditionalDataItem>());
            }
            set
            {
                _additionalData = value;
            }
        }

        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Lines joins Line1, Line2 and Line3 with single spaces, and null lines count as empty
            // strings. An address with only Line1 = '1 Main St' therefore shows '1 Main St  ' with
            // two trailing spaces.
            return string.Format("{{AddressName = '{0}', FirstName = '{1}', LastName = '{2}', Lines = '{3}', ZipCode = '{4}', CountryId = '{5}'}}", Name, FirstName, LastName, string.Join(" ", Line1, Line2, Line3), ZipCode, CountryId);
        }
    }
}
