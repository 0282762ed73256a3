/*
 * Packages a provider name, its filtered configuration entries and the current thread's culture ID
 * for serialization.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.Threading;

namespace Melreza.WebStore.Services.Contract.Parameters.Profiler
{
    [DataContract]
    public class ProviderParameters
    {
        /// <summary>
        /// Keys left out of the copied configuration; List.Contains compares them case-sensitively.
        /// </summary>
        private static List<string> ExcludedParameters = new List<string> { "name", "description", "storeId" };

        [DataMember]
        public int CultureId { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public Dictionary<string, string> ConfigurationParameters { get; set; }

        public ProviderParameters(string providerName, NameValueCollection config)
        {
            ProviderName = providerName;
            // config[k] joins several values under one key with commas, so each key appears once.
            ConfigurationParameters = config.AllKeys.Where(k => !ExcludedParameters.Contains(k)).ToDictionary(k => k, k => config[k]);
            // Taken from the constructing thread's culture.
            CultureId = Thread.CurrentThread.CurrentCulture.LCID;
        }
    }
}
