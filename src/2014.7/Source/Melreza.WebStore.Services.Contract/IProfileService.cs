/*
 * Declares the WCF profile operations: login, user creation, lookup and updates, password reset
 * and change, address listing, saving and deleting, and listing of merchants and countries.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Melreza.WebStore.Services.Contract.Data;

namespace Melreza.WebStore.Services.Contract
{
	[ServiceContract]
	public interface IProfileService
	{
		[OperationContract]
		bool Login(LoginParameters parameters);
		[OperationContract]
		User CreateUser(CreateUserParameters parameters);
		[OperationContract]
		User GetUser(GetUserParameters parameters);
		[OperationContract]
		void UpdateUser(UpdateUserParameters parameters);
		[OperationContract]
		string ResetPassword(ResetPasswordParameters parameters);
		/// <summary>
		/// UpdateProfile returns a User object, whereas UpdateUser returns nothing.
		/// </summary>
		[OperationContract]
		User UpdateProfile(UpdateProfileParameters parameters);
		[OperationContract]
		bool UpdatePassword(UpdatePasswordParameters parameters);
		[OperationContract]
		IEnumerable<Address> GetAddresses(GetAddressesParameters parameters);
		[OperationContract]
		Address SetAddress(SetAddressParameters parameters);
		[OperationContract]
		bool DeleteAddress(DeleteAddressParameters parameters);
		/// <summary>
		/// GetMerchants is the only operation here that takes no parameter object.
		/// </summary>
		[OperationContract]
		IEnumerable<Merchant> GetMerchants();
		[OperationContract]
		IEnumerable<Country> GetCountries(GetCountriesParameters parameters);
	}
}
