using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// Represents a store context
    /// </summary>
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Store/")]
    public class StoreContext
    {
        #region Fields

        /// <summary>
        /// These fields are caches, and null means not yet computed. Setting Configurations does
        /// not clear the three derived Available* caches, so Configurations must be set before any
        /// of them is first read.
        /// </summary>
        private IEnumerable<Culture> _availableCultures;
        private IEnumerable<Country> _availableCountries;
        private IEnumerable<Currency> _availableCurrencies;
        private IEnumerable<PaymentMode> _availablePaymentModes;
        private IEnumerable<DataStoreConfiguration> _configurations;

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the store is active
        /// </summary>
        [DataMember]
        public bool IsActive { get; internal set; }

        /// <summary>
        /// Gets a value indicating the runtime version
        /// </summary>
        [DataMember]
        public string RuntimeVersion { get; internal set; }

        /// <summary>
        /// Gets a value indicating the customer set
        /// </summary>
        [DataMember]
        public CustomerSet CustomerSet { get; internal set; }
        
        /// <summary>
        /// Gets list of countries available for countries settings combo-box
        /// </summary>
        [IgnoreDataMember]
        public IEnumerable<Country> AvailableCountries
        {
            // This property is not serialized. A receiver rebuilds it from the serialized
            // Configurations on first access.
            get
            {
                if (_availableCountries == null)
                {
                    // Distinct uses Country.Equals and GetHashCode, so entries sharing a CountryId
                    // collapse into the first one seen. ToArray runs the query once and caches a
                    // snapshot.
                    _availableCountries = Configurations.Select(c => c.Country).Distinct().ToArray();
                }
                return _availableCountries;
            }
        }

        /// <summary>
        /// Gets list of cultures available for languages settings combo-box
        /// </summary>
        [IgnoreDataMember]
        public IEnumerable<Culture> AvailableCultures
        {
            get
            {
                if (_availableCultures == null)
                {
                    // Cultures with the same LCID collapse into one, the first kept, and the array
                    // is cached after the first read.
                    _availableCultures = Configurations.Select(c => c.Culture).Distinct().ToArray();
                }
                return _availableCultures;
            }
        }

        /// <summary>
        /// Gets list of currencies available for currencies settings combo-box
        /// </summary>
        [IgnoreDataMember]
        public IEnumerable<Currency> AvailableCurrencies
        {
            get
            {
                if (_availableCurrencies == null)
                {
                    // Currencies with the same CurrencyId collapse into one, the first kept, and
                    // the array is cached after the first read.
                    _availableCurrencies = Configurations.Select(c => c.Currency).Distinct().ToArray();
                }
                return _availableCurrencies;
            }
        }

        /// <summary>
        /// Gets list of PaymentModes available for Basket payment choice
        /// </summary>
        [DataMember]
        public IEnumerable<PaymentMode> AvailablePaymentModes
        {
            get
            {
                if (_availablePaymentModes == null)
                {
                    // A deserialized or unset value is replaced by an empty sequence, so callers
                    // never receive null from this getter.
                    AvailablePaymentModes = Enumerable.Empty<PaymentMode>();
                }
                return _availablePaymentModes;
            }
           internal set
            {
                _availablePaymentModes = value;
            }
        }


        /// <summary>
        /// Gets list of DataStoreConfiguration
        /// </summary>
        [DataMember]
        public IEnumerable<DataStoreConfiguration> Configurations { get
            {
                if (_configurations == null)
                {
                    // An empty sequence replaces null here because the Available* getters call
                    // Select on Configurations, and Select on null would throw
                    // ArgumentNullException.
                    Configurations = Enumerable.Empty<DataStoreConfiguration>();
                }
                return _configurations;
            }
            internal set
            {
                _configurations = value;
            }
        }
        #endregion
    }
}
