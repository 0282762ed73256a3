/*
 * Abstract data contract holding account fields shared by registered and anonymous customers. The
 * KnownType attributes let a Customer or AnonymousCustomer be sent wherever CustomerBase is
 * declared, and the receiver gets the concrete type back. ToString gives one brace-wrapped line
 * that both subclasses trim and extend.
 */
using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Customer
{
    [KnownType(typeof(Customer))]
    [KnownType(typeof(AnonymousCustomer))]
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Customer/")]
    public abstract class CustomerBase
    {
        #region Public Properties
        [DataMember]
        public Guid CustomerId { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public bool IsApproved { get; set; }

        [DataMember]
        public bool IsLockedOut { get; set; }

        [DataMember]
        public DateTimeOffset CreationDate { get; set; }

        [DataMember]
        public DateTimeOffset LastLoginDate { get; set; }

        [DataMember]
        public DateTimeOffset LastActivityDate { get; set; }

        /// <summary>
        /// Unlike the other dates this one is nullable, so it can be absent; when null, ToString
        /// prints LastLockoutDate = ''.
        /// </summary>
        [DataMember]
        public DateTimeOffset? LastLockoutDate { get; set; }

        public override string ToString()
        {
            return string.Format("{{CustomerId = '{0}', UserName = '{1}', IsApproved = '{2}', IsLockedOut = '{3}', CreationDate = '{4}', LastLoginDate = '{5}', LastActivityDate = '{6}', LastLockoutDate = '{7}'}}", CustomerId, UserName, IsApproved, IsLockedOut, CreationDate, LastLoginDate, LastActivityDate, LastLockoutDate);

        }
        #endregion Public Properties
    }
}
