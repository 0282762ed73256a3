using System.Net.Mail;
using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Parameters.Store
{
    /// <summary>
    /// Represents a mail adress
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value)]
    public class MailAddress
    {
        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Performs an implicit conversion from <see cref="System.Net.Mail.MailAddress"/> to <see cref="Melreza.WebStore.Services.Contract.Parameters.Store.MailAddress"/>.
        /// </summary>
        /// <param name="nativeMailAddress">The native mail address.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator MailAddress(System.Net.Mail.MailAddress nativeMailAddress)
        {
            // A null native address throws NullReferenceException here instead of converting to
            // null.
            return new MailAddress {Address = nativeMailAddress.Address, DisplayName = nativeMailAddress.DisplayName};
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="Melreza.WebStore.Services.Contract.Parameters.Store.MailAddress"/> to <see cref="System.Net.Mail.MailAddress"/>.
        /// </summary>
        /// <param name="mailAddress">The mail address.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator System.Net.Mail.MailAddress(MailAddress mailAddress)
        {
            // Unlike the reverse conversion, this one validates: System.Net.Mail.MailAddress
            // throws for a null, empty or badly formed Address, so an implicit cast can throw.
            return new System.Net.Mail.MailAddress(mailAddress.Address, mailAddress.DisplayName);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MailAddress"/> class.
        /// </summary>
        public MailAddress()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MailAddress"/> class.
        /// </summary>
        /// <param name="address">The address.</param>
        public MailAddress(string address)
            : this()
        {
            Address = address;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MailAddress"/> class.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="displayName">Display name.</param>
        public MailAddress(string address, string displayName)
            : this(address)
        {
            // Chains through the address constructor, so Address is set before DisplayName.
            DisplayName = displayName;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format("{{Address = '{0}', DisplayName = '{1}'}}", Address, DisplayName);
        }
    }
}
