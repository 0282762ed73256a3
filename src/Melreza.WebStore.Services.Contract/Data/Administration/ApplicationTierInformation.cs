/*
 * Data contracts describing a running application tier: host, runtime, timing and license details,
 * plus a full-trust subclass adding process, memory and user details. KnownType on the base lets
 * the subclass be sent where the base type is declared. Both types override ToString to give one
 * brace-wrapped key/value line, the subclass by splicing its fields into the base text.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Administration
{
    /// <summary>
    /// Without this KnownType, a FullTrustApplicationTierInformation passed through a member typed
    /// as ApplicationTierInformation could not be serialized.
    /// </summary>
    [KnownType(typeof(FullTrustApplicationTierInformation))]
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Administration/")]
    public class ApplicationTierInformation
    {
        [DataMember]
        public string CurrentDirectory { get; set; }

        [DataMember]
        public Uri[] Uris { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string OSVersion { get; set; }

        [DataMember]
        public int ProcessorCount { get; set; }

        [DataMember]
        public string DotNetVersion { get; set; }

        [DataMember]
        public string MelrezaRuntimeVersion { get; set; }

        [DataMember]
        public DateTimeOffset DateTime { get; set; }

        [DataMember]
        public DateTimeOffset StartDate { get; set; }

        [DataMember]
        public Guid ApplicationTierId { get; set; }

        [DataMember]
        public string License { get; set; }

        [DataMember]
        public bool IsFullTrust { get; set; }

        public override string ToString()
        {
            // Uris prints as its count then a quoted list, e.g. two URIs give Uris[](2) = {'a',
            // 'b'}; Uris must be non-null here since Length and Select are called on it.
            return string.Format("{{ApplicationTierId = '{0}', CurrentDirectory = '{1}', Uris[]({2}) = {{{3}}}, MachineName = '{4}', OSVersion = '{5}', ProcessorCount = '{6}', DotNetVersion = '{7}', MelrezaRuntimeVersion = '{8}', DateTime = '{9}', StartDate = '{10}', License = '{11}', IsFullTrust = '{12}'}}", ApplicationTierId, CurrentDirectory, Uris.Length, string.Join(", ", Uris.Select(u => string.Format("'{0}'", u))), MachineName, OSVersion, ProcessorCount, DotNetVersion, MelrezaRuntimeVersion, DateTime, StartDate, License, IsFullTrust);
        }
    }

    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Administration/")]
    public class FullTrustApplicationTierInformation : ApplicationTierInformation
    {
        [DataMember]
        public ProcessInformation ExecutingProcessInformation { get; set; }

        [DataMember]
        public UInt64 TotalPhysicalMemory { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Administration/")]
        public class ProcessInformation
        {
            [DataMember]
            public int ProcessId { get; set; }

            [DataMember]
            public string ProcessName { get; set; }

            public override string ToString()
            {
                return string.Format("{{ProcessId = '{0}', ProcessName = '{1}'}}", ProcessId, ProcessName);
            }
        }

        public override string ToString()
        {
            // Removes the base text's outer braces so the extra fields can be appended inside a
            // single pair; the base text ends in a quote before its final brace, so TrimEnd drops
            // just that brace.
            string baseStr = base.ToString().TrimStart('{');
            string recoveredBaseStr = baseStr.TrimEnd('}');
            // ExecutingProcessInformation is formatted through its own ToString, nesting braces
            // inside quotes, e.g. ExecutingProcessInformation = '{ProcessId = '4', ProcessName =
            // 'w'}'.
            return string.Format("{{{0}, ExecutingProcessInformation = '{1}', TotalPhysicalMemory = '{2}', UserName = '{3}'}}", recoveredBaseStr, ExecutingProcessInformation, TotalPhysicalMemory, UserName);
        }
    }
}
