/*
 * Registered customer adding email, password question and last password change time to the shared
 * CustomerBase fields.
 */
using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Customer
{
    [DataContract(Namespace = "http://schemas.melreza.org/Services/1.0/Customer/")]
    public class Customer : CustomerBase
    {
        #region Public Properties
        [DataMember]
        public String Email { get; set; }

        [DataMember]
        public String PasswordQuestion { get; set; }

        [DataMember]
        public DateTimeOffset LastPasswordChangedDate { get; set; }

        public override string ToString()
        {
            // Strips the base braces and rebuilds one pair, giving for example {CustomerId = ...,
            // LastLockoutDate = '', IsAnonymous = 'False', Email = ...}; IsAnonymous is always
            // False here.
            string baseStr = base.ToString().TrimStart('{');
            string recoveredBaseStr = baseStr.TrimEnd('}');
            return string.Format("{{{0}, IsAnonymous = '{1}', Email = '{2}', PasswordQuestion = '{3}', LastPasswordChangedDate = '{4}'}}", recoveredBaseStr, false, Email, PasswordQuestion, LastPasswordChangedDate);

        }
        #endregion Public Properties
    }
}
