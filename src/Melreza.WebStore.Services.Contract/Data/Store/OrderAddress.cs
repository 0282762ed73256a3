using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// A billing/shipping address for an order.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class OrderAddress
	{
		/// <summary>
		/// Gets the unique identifier of the shipping country.
		/// </summary>
		/// <value>
		/// The country identifier.
		/// </value>
		[DataMember]
		public int CountryId { get; internal set; }

		/// <summary>
		/// Gets the name of the country.
		/// </summary>
		/// <value>
		/// The name of the country.
		/// </value>
		[DataMember]
		public string CountryName { get; internal set; }

		/// <summary>
		/// Gets the unique identifier of the shipping region.
		/// </summary>
		/// <value>
		/// The region identifier.
		/// </value>
		[DataMember]
		public Guid? RegionId { get; internal set; }

		/// <summary>
		/// Gets the name of the region.
		/// </summary>
		/// <value>
		/// The name of the region.
		/// </value>
		[DataMember]
		public string RegionName { get; internal set; }

		/// <summary>
		/// Gets a view on the contact.
		/// </summary>
		/// <value>
		/// The name.
		/// </value>
		[DataMember]
		public string Name { get; internal set; }

		/// <summary>
		/// Gets the email address.
		/// </summary>
		/// <value>
		/// The email address.
		/// </value>
		[DataMember]
		public string EmailAddress { get; internal set; }

		/// <summary>
		/// Gets the name of the customer's company.
		/// </summary>
		/// <value>
		/// The name of the customer's company.
		/// </value>
		[DataMember]
		public string CompanyName { get; internal set; }

		/// <summary>
		/// Gets the customer's first name.
		/// </summary>
		/// <value>
		/// The customer's first name.
		/// </value>
		[DataMember]
		public string FirstName { get; internal set; }

		/// <summary>
		/// Gets the customer's middle name.
		/// </summary>
		/// <value>
		/// The customer's middle name.
		/// </value>
		[DataMember]
		public string MiddleName { get; internal set; }

		/// <summary>
		/// Gets the customer's last name.
		/// </summary>
		/// <value>
		/// The customer's last name.
		/// </value>
		[DataMember]
		public string LastName { get; internal set; }

		/// <summary>
		/// Gets the customer's first address.
		/// </summary>
		/// <value>
		/// The customer's first address.
		/// </value>
		[DataMember]
		public string Address1 { get; internal set; }

		/// <summary>
		/// Gets the customer's second address.
		/// </summary>
		/// <value>
		/// The customer's second address.
		/// </value>
		[DataMember]
		public string Address2 { get; internal set; }

		/// <summary>
		/// Gets the customer's third address.
		/// </summary>
		/// <value>
		/// The customer's third address.
		/// </value>
		[DataMember]
		public string Address3 { get; internal set; }

		/// <summary>
		/// Gets the customer's ZIP code.
		/// </summary>
		/// <value>
		/// The customer's ZIP code.
		/// </value>
		[DataMember]
		public string ZipCode { get; internal set; }

		/// <summary>
		/// Gets the name of the customer's city.
		/// </summary>
		/// <value>
		/// The name of the customer's city.
		/// </value>
		[DataMember]
		public string CityName { get; internal set; }

		/// <summary>
		/// Gets the customer's phone number.
		/// </summary>
		/// <value>
		/// The customer's phone number.
		/// </value>
		[DataMember]
		public string PhoneNumber { get; internal set; }

		/// <summary>
		/// Gets the customer's mobile phone number.
		/// </summary>
		/// <value>
		/// The customer's mobile phone number.
		/// </value>
		[DataMember]
		public string MobileNumber { get; internal set; }

		/// <summary>
		/// Gets the customer's fax number.
		/// </summary>
		/// <value>
		/// The customer's fax number.
		/// </value>
		[DataMember]
		public string FaxNumber { get; internal set; }

		/// <summary>
		/// Gets the customer's floor number.
		/// </summary>
		/// <value>
		/// The customer's floor number.
		/// </value>
		[DataMember]
		public string FloorNumber { get; internal set; }

		/// <summary>
		/// Gets the customer's digicode.
		/// </summary>
		/// <value>
		/// The customer's digicode.
		/// </value>
		[DataMember]
		public string DigiCode { get; internal set; }

		/// <summary>
		/// Information stored in a comment mode.
		/// </summary>
		[DataMember]
		public IEnumerable<Comment> Comments { get; internal set; }

		/// <summary>
		/// Stores additional data can be used if coming from an e-commerce software not using store schema.
		/// </summary>
		[DataMember]
		public IEnumerable<AdditionalDataItem> AdditionalData { get; internal set; }
	}
}
