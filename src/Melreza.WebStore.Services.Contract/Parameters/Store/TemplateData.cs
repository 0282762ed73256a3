using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Parameters.Store
{
    /// <summary>
    /// Represents the data of a templated mail, defined as a string with Json format
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value)]
    public class TemplateData
    {
        /// <summary>
        /// Gets or sets the Json data.
        /// </summary>
        /// <value>The Json data.</value>
        [DataMember]
        public string JsonData { get; set; }



        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Formatting through "{0}" turns a null JsonData into an empty string, so ToString
            // never returns null.
            return string.Format("{0}", JsonData);
        }
    }
}
