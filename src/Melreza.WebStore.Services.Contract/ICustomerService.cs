using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Profile;
using System.Web.Security;
using Melreza.WebStore.Services.Contract.Data.Customer;
using ProfileInfo = Melreza.WebStore.Services.Contract.Data.Customer.ProfileInfo;
namespace Melreza.WebStore.Services.Contract
{
    /// <summary>
    /// The CustomerService Contract
    /// </summary>
    [ServiceContract(Namespace = ContractNamespace.Value)]
    public interface ICustomerService
    {
        /// <summary>
        /// Validates the user.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <returns>true if user is valid; otherwise, false.</returns>
        [OperationContract]
        bool ValidateUser(Guid storeId, string userName, string password);

        /// <summary>
        /// Creates the customer.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="email">The email.</param>
        /// <param name="passwordQuestion">The password question.</param>
        /// <param name="passwordAnswer">The password answer.</param>
        /// <param name="isApproved">if set to <c>true</c> [is approved].</param>
        /// <param name="firstName">First Name</param>
        /// <param name="middleName">Middle Name</param>
        /// <param name="lastName">Last Name</param>
        /// <param name="status">The status.</param>
        /// <returns>The newly created <see cref="Melreza.WebStore.Services.Contract.Data.Customer.Customer"/></returns>
        [OperationContract]
        Customer CreateCustomer(Guid storeId, string userName, string password, string email, string passwordQuestion, string passwordAnswer,
                                bool isApproved, string firstName, string middleName, string lastName, out MembershipCreateStatus status);

        /// <summary>
        /// Resets the password.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="answer">The answer.</param>
        /// <returns>the reset password.</returns>
        [OperationContract]
        string ResetPassword(Guid storeId, string userName, string answer);

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        /// <returns><c>true</c> if the password was modified; otherwise, <c>false</c>.</returns>
        [OperationContract]
        bool ChangePassword(Guid storeId, string userName, string oldPassword, string newPassword);

        /// <summary>
        /// Changes the password question and answer.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password used to verify changing.</param>
        /// <param name="newPasswordQuestion">The new password question.</param>
        /// <param name="newPasswordAnswer">The new password answer.</param>
        /// <returns><c>true</c> if the password question and answer was modified; otherwise, <c>false</c>.</returns>
        [OperationContract]
        bool ChangePasswordQuestionAndAnswer(Guid storeId, string userName, string password, string newPasswordQuestion, string newPasswordAnswer);

        /// <summary>
        /// Unlocks the user.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns><c>true</c>if the user was unlocked; otherwise, <c>false</c>.</returns>
        [OperationContract]
        bool UnlockUser(Guid storeId, string userName);

        /// <summary>
        /// Gets a customer by its user name.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="username">Name of the user.</param>
        /// <param name="userIsOnline">if set to <c>true</c> updates the last activity date of the customer.</param>
        /// <returns>The requested <see cref="Melreza.WebStore.Services.Contract.Data.Customer.Customer"/></returns>
        [OperationContract(Name = "GetCustomerByUserName")]
        Customer GetCustomer(Guid storeId, string username, bool userIsOnline);

        /// <summary>
        /// Gets a customer by its id.
        /// </summary>
        /// <param name="storeId"> </param>
        /// <param name="customerId">The customer id.</param>
        /// <param name="userIsOnline">if set to <c>true</c> updates the last activity date of the customer.</param>
        /// <returns>The requested <see cref="Melreza.WebStore.Services.Contract.Data.Customer.Customer"/></returns>
        [OperationContract(Name = "GetCustomerByCustomerId")]
        Customer GetCustomer(Guid storeId, Guid customerId, bool userIsOnline);

        /// <summary>
        /// Gets the name of the user by its email.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="email">The email.</param>
        /// <returns>The user name</returns>
        [OperationContract]
        string GetUserNameByEmail(Guid storeId, string email);

        /// <summary>
        /// Finds the customers by email.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="emailToMatch">The email to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>The matching <see cref="Melreza.WebStore.Services.Contract.Data.Customer.Customer"/>s</returns>
        [OperationContract]
        IEnumerable<Customer> FindCustomersByEmail(Guid storeId, string emailToMatch, int pageIndex, int pageSize, out int totalRecords);

        /// <summary>
        /// Finds the customers by name.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>The matching <see cref="Melreza.WebStore.Services.Contract.Data.Customer.Customer"/>s</returns>
        [OperationContract]
        IEnumerable<Customer> FindCustomersByName(Guid storeId, string usernameToMatch, int pageIndex, int pageSize, out int totalRecords);

        /// <summary>
        /// Gets all customers.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>All <see cref="Melreza.WebStore.Services.Contract.Data.Customer.Customer"/>s</returns>
        [OperationContract]
        IEnumerable<Customer> GetAllCustomers(Guid storeId, int pageIndex, int pageSize, out int totalRecords);

        /// <summary>
        /// Deletes the customer.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="username">Name of the user.</param>
        /// <returns><c>true</c> if the user was deleted; otherwise, <c>false</c>.</returns>
        [OperationContract]
        bool DeleteCustomer(Guid storeId, string username);

        /// <summary>
        /// Creates an anonymous customer and registers it into the store.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns>The <see cref="Melreza.WebStore.Services.Contract.Data.Customer.AnonymousCustomer"/></returns>
        [OperationContract]
        AnonymousCustomer CreateAnonymousCustomer(Guid storeId, string userName);

        /// <summary>
        /// Updates the customer.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="customerId">The customer id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="email">The email.</param>
        /// <param name="isApproved">if set to <c>true</c> [is approved].</param>
        [OperationContract]
        void UpdateCustomer(Guid storeId, Guid customerId, string userName, string email, bool isApproved);

        /// <summary>
        /// Gets the addresses.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="cultureId">The culture id.</param>
        /// <returns>The customer's addresses</returns>
        [OperationContract]
        IEnumerable<Address> GetAddresses(Guid storeId, string userName, int cultureId);

        /// <summary>
        /// Updates the addresses.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="addresses">The addresses.</param>
        [OperationContract]
        void UpdateAddresses(Guid storeId, string userName, IEnumerable<Address> addresses);

        /// <summary>
        /// Gets the profiles.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns>The customer's profile.</returns>
        [OperationContract]
        Dictionary<string, string> GetProfiles(Guid storeId, string userName);

        /// <summary>
        /// Sets the profiles. 
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="isAnonymous">if set to <c>true</c> createt anonymous profile.</param>
        /// <param name="dirtyProfileValues">The dirty profile values.</param>
        [OperationContract]
        void SetProfiles(Guid storeId, string userName, bool isAnonymous, IDictionary<string, string> dirtyProfileValues);

        /// <summary>
        /// Finds the profiles by user name.
        /// </summary>
        /// <param name="storeId">The store id.</param>
        /// <param name="authenticationOption">
        /// The authentication option.
        /// </param>
        /// <param name="usernameToMatch">
        /// The username to match.
        /// </param>
        /// <param name="pageIndex">
        /// Index of the page.
        /// </param>
        /// <param name="pageSize">
        /// Size of the page.
        /// </param>
        /// <param name="totalRecords">
        /// The total records.
        /// </param>
        /// <returns>
        /// The matching <see cref="Melreza.WebStore.Services.Contract.Data.Customer.ProfileInfo"/>s.
        /// </returns>
        [OperationContract]
        IEnumerable<ProfileInfo> FindProfilesByUserName(Guid storeId, ProfileAuthenticationOption authenticationOption, string usernameToMatch, int pageIndex, int pageSize, out int totalRecords);
    }
}
