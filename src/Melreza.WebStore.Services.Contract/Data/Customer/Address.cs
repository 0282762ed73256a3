/*
 * Serializable customer address whose public properties wrap private fields. The CountryId and
 * RegionId setters clear the matching name when an existing ID changes to a different value, so a
 * stale name is not kept beside a new ID. Comments and AdditionalData create empty lists on first
 * read, so their getters never return null. ToString covers identity, name and location text but
 * not the phone, fax, Floor, DigiCode, ID or list members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Customer
{
    /// <summary>
    /// With both attributes present, DataContractSerializer uses only the DataMember properties
    /// below; Serializable matters only to serializers that copy the private fields.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Customer/")]
    public class Address
    {
        #region Private fields

        private Guid _addressId;
        private string _name;
        private string _company;
        private string _email;
        private string _lastName;
        private string _middleName;
        private string _firstName;
        private string _zipCode;
        private string _city;
        private string _phoneNumber;
        private string _mobileNumber;
        private string _faxNumber;
        private string _floor;
        private string _digiCode;
        private List<Comment> _comments;
        /// <summary>
        /// Nullable so the RegionId setter can tell a first assignment from a change.
        /// </summary>
        private Guid? _regionId;
        private string _regionName;
        /// <summary>
        /// Nullable so the CountryId setter can tell a first assignment from a change, even though
        /// CountryId itself is a plain int.
        /// </summary>
        private int? _countryId;
        private string _countryName;
        private string _line1;
        private string _line2;
        private string _line3;
        private List<AdditionalDataItem> _additionalData;
        #endregion private fields

        #region Public Methods
        [DataMember]
        public Guid AddressId
        {
            get { return _addressId; }
            set { _addressId = value; }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        public int CountryId
        {
            // Reports 0 while no country has been assigned.
            get { return _countryId.GetValueOrDefault(); }
            set
            {
                // The name is cleared only when an ID already existed and differs: unset to 5
                // keeps CountryName, 5 to 5 keeps it, 5 to 7 sets it to empty. By default the
                // serializer sets members alphabetically, CountryId before CountryName, so a
                // deserialized name is kept.
                if (_countryId.HasValue && _countryId.Value != value)
                {
                    _countryName = string.Empty;
                }
                _countryId = value;
            }
        }

        [DataMember]
        public string CountryName
        {
            get { return _countryName; }
            set { _countryName = value; }
        }

        [DataMember]
        public Guid? RegionId
        {
            get { return _regionId; }
            set
            {
                // Same rule as CountryId, but the ID is nullable: going from a value to null also
                // clears RegionName, because null differs from the old value, while null to a
                // value keeps it.
                if (_regionId.HasValue && value != _regionId.Value)
                {
                    _regionName = string.Empty;
                }
                _regionId = value;
            }
        }

        [DataMember]
        public string RegionName
        {
            get { return _regionName; }
            set { _regionName = value; }
        }

        [DataMember]
        public string Company
        {
            get { return _company; }
            set { _company = value; }
        }

        [DataMember]
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        [DataMember]
        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        [DataMember]
        public string MiddleName
        {
            get { return _middleName; }
            set { _middleName = value; }
        }

        [DataMember]
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        [DataMember]
        public string Line1
        {
            get { return _line1; }
            set { _line1 = value; }
        }

        [DataMember]
        public string Line2
        {
            get { return _line2; }
            set { _line2 = value; }
        }

        [DataMember]
        public string Line3
        {
            get { return _line3; }
            set { _line3 = value; }
        }

        [DataMember]
        public string ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value; }
        }

        [DataMember]
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        [DataMember]
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        [DataMember]
        public string MobileNumber
        {
            get { return _mobileNumber; }
            set { _mobileNumber = value; }
        }

        [DataMember]
        public string FaxNumber
        {
            get { return _faxNumber; }
            set { _faxNumber = value; }
        }

        [DataMember]
        public string Floor
        {
            get { return _floor; }
            set { _floor = value; }
        }

        [DataMember]
        public string DigiCode
        {
            get { return _digiCode; }
            set { _digiCode = value; }
        }

        [DataMember]
        public List<Comment> Comments
        {
            // Creates the list on first read, so callers can Add without a null check and
            // serialization writes an empty list instead of nil; assigning null is undone by the
            // next read.
            get 
            {
                if (_comments == null)
                {
                    _comments = new List<Comment>();
                }
                return _comments;
            }
            set { _comments = value; }
        }

        [DataMember]
        public List<AdditionalDataItem> AdditionalData
        {
            // Same lazy creation as Comments, giving an empty list instead of null.
            get 
            {
                if (_additionalData == null)
                {
                    _additionalData = new List<AdditionalDataItem>();
                }
                return _additionalData;
            }
            set { _additionalData = value; }
        }

        public override string ToString()
        {
            // Null strings print as empty quotes.
            return string.Format("{{AddressId = '{0}', Name = '{1}', Company = '{2}', Email = '{3}', LastName = '{4}', MiddleName = '{5}', FirstName = '{6}', ZipCode = '{7}', City = '{8}', RegionName = '{9}', CountryName = '{10}', Line1 = '{11}', Line2 = '{12}', Line3 = '{13}'}}", AddressId, Name, Company, Email, LastName, MiddleName, FirstName, ZipCode, City, RegionName, CountryName, Line1, Line2, Line3);

        }
        #endregion public Methods




    }
}
