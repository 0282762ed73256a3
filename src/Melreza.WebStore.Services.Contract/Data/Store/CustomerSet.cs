using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Represents a customer set.
	/// Customers from different sets can share the same credentials (user name and/or email address).
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class CustomerSet
	{
		/// <summary>
		/// Gets or sets the code used to uniquely identify a customer set.
		/// </summary>
		/// <value>
		/// The code.
		/// </value>
		[DataMember]
		public string Code { get; set; }

		/// <summary>
		/// Gets a value indicating whether password reset is enabled.
		/// </summary>
		/// <value>
		///   <c>true</c> if password reset is enabled; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool EnablePasswordReset { get; set; }

		/// <summary>
		/// Gets the maximum number of invalid password attempts.
		/// </summary>
		/// <value>
		/// The maximum number of invalid password attempts.
		/// </value>
		[DataMember]
		public int MaxInvalidPasswordAttempts { get; set; }

		/// <summary>
		/// Gets the minimum length of user name.
		/// </summary>
		/// <value>
		/// The minimum length of user name.
		/// </value>
		[DataMember]
		public int MinRequiredUserNameLength { get; set; }

		/// <summary>
		/// Gets the minimum number of non alphanumeric characters required in password.
		/// </summary>
		/// <value>
		/// The minimum number of non alphanumeric characters required in password.
		/// </value>
		[DataMember]
		public int MinRequiredNonAlphanumericCharacters { get; set; }

		/// <summary>
		/// Gets the minimum length of password.
		/// </summary>
		/// <value>
		/// The minimum length of password.
		/// </value>
		[DataMember]
		public int MinRequiredPasswordLength { get; set; }

		/// <summary>
		/// Gets the windows size for invalid password attempts.
		/// </summary>
		/// <value>
		/// The windows size for invalid password attempts.
		/// </value>
		[DataMember]
		public TimeSpan PasswordAttemptWindow { get; set; }

		/// <summary>
		/// Gets the regular expression that is used to validate a password.
		/// </summary>
		/// <value>
		/// The regular expression that is used to validate a password.
		/// </value>
		[DataMember]
		public string PasswordStrengthRegularExpression { get; set; }

		/// <summary>
		/// Gets a value indicating whether a question and answer is required.
		/// </summary>
		/// <value>
		///   <c>true</c> if a question and answer is required; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool RequiresQuestionAndAnswer { get; set; }

		/// <summary>
		/// Gets a value indicating whether email addresses must be unique.
		/// </summary>
		/// <value>
		///   <c>true</c> if email addresses must be unique; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool RequiresUniqueEmail { get; set; }

		/// <summary>
		/// Gets a value indicating whether email addresses are required.
		/// </summary>
		/// <value>
		///   <c>true</c> if email addresses are required; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool RequiresEmail { get; set; }

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Code is the field that tells apart customer sets that may share the same
			// credentials, so it is the only value printed. The password and email policy values
			// (minimum lengths, attempt count, attempt window, strength expression and the
			// requirement flags) are left out of the text.
			return string.Format("{{Code = '{0}'}}", Code);
		}
	}
}
