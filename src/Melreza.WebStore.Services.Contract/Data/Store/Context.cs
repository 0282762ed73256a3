namespace Melreza.WebStore.Services.Contract.Data.Store
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Store context.
    /// </summary>
    [DataContract]
    public class Context
    {
        /// <summary>
        /// Gets the available countries for the store.
        /// </summary>
        /// <value>
        /// The available countries.
        /// </value>
        [DataMember]
        public IEnumerable<Country> AvailableCountries { get; internal set; }

        /// <summary>
        /// Gets the available cultures for the store.
        /// </summary>
        /// <value>
        /// The available cultures.
        /// </value>
        [DataMember]
        public IEnumerable<Culture> AvailableCultures { get; internal set; }

        /// <summary>
        /// Gets the available currencies for the store.
        /// </summary>
        /// <value>
        /// The available currencies.
        /// </value>
        [DataMember]
        public IEnumerable<Currency> AvailableCurrencies { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether this instance is active.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is active; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsActive { get; internal set; }

        /// <summary>
        /// Gets the runtime version.
        /// </summary>
        /// <value>
        /// The runtime version.
        /// </value>
        [DataMember]
        public Version RuntimeVersion { get; internal set; }
    }
}
