/*
 * Fault contract carrying a type name, settable only within its own assembly.
 */
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Faults
{
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Faults/")]
    public class TypeMissing
    {
        [DataMember]
        public string TypeName { get; internal set; }

        public override string ToString()
        {
            // A null TypeName prints as TypeName = ''.
            return string.Format("{{TypeName = '{0}'}}", TypeName);
        }
    }
}
