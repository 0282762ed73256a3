using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Detailed product.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class ProductDetail
	{
		/// <summary>
		/// Attribute type.
		/// </summary>
		[DataMember]
		public string Type { get; internal set; }

		/// <summary>
		/// Attribute unique code.
		/// </summary>
		[DataMember]
		public string Code { get; set; }

		/// <summary>
		/// Attribute display name.
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Attribute order in the product type.
		/// </summary>
		[DataMember]
		public int Order { get; internal set; }

		/// <summary>
		/// Value for ProductAttributeTypeCode = AttNMBR.
		/// </summary>
		[DataMember]
		public int? IntValue { get; internal set; }

		/// <summary>
		/// Value for ProductAttributeTypeCode = AttDECM.
		/// </summary>
		[DataMember]
		public decimal? DecimalValue { get; internal set; }

		/// <summary>
		/// Value for ProductAttributeTypeCode = AttDATE.
		/// </summary>
		[DataMember]
		public DateTimeOffset? DateTimeValue { get; internal set; }

		/// <summary>
		/// Value for ProductAttributeTypeCode = AttBOOL.
		/// </summary>
		[DataMember]
		public bool? BooleanValue { get; internal set; }

		/// <summary>
		/// Value for ProductAttributeTypeCode = AttSTXT.
		/// </summary>
		[DataMember]
		public string StringValue { get; internal set; }

		/// <summary>
		/// Value for ProductAttributeTypeCode = AttDLST.
		/// </summary>
		[DataMember]
		public string ListValue { get; internal set; }

		/// <summary>
		/// Attribute state.
		/// </summary>
		[DataMember]
		public ProductAttributeState State { get; internal set; }

		/// <summary>
		/// Associated files.
		/// </summary>
		[DataMember]
		public IEnumerable<FileDetail> Files { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// None of the typed values (IntValue, DecimalValue, DateTimeValue, BooleanValue,
			// StringValue, ListValue) is printed. Two details with the same Code, Name and State
			// but different values therefore give the same text. Type and Files are left out too.
			// Code and Name are the only members with public setters.
			return string.Format("{{Code = '{0}', Name = '{1}', State = '{2}'}}", Code, Name, State);
		}
	}
}
