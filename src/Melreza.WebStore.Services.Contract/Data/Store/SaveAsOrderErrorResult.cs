using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// Specialized <see cref="SaveAsOrderResult"/> in case of error.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class SaveAsOrderErrorResult : SaveAsOrderResult
	{
		/// <summary>
		/// Gets the error code.
		/// </summary>
		/// <value>
		/// The error code.
		/// </value>
		[DataMember]
		public virtual SaveAsOrderError Error { get; internal set; }

		/// <summary>
		/// Gets the error specific details element.
		/// This element is actually a XML being either weird (not filled) or decribing the error more than the Error code.
		/// </summary>
		/// <value>
		/// The error detail.
		/// </value>
		[DataMember]
		public virtual string ErrorDetail { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// "NA" replaces a null ErrorDetail so the text shows it was absent, while an empty
			// string still prints as ''. Error is read through the virtual property, so a derived
			// type that overrides it prints its own fixed code.
			return string.Format("SaveAsOrderErrorResult-{{Error = '{0}', ErrorDetail = '{1}'}}", Error, ErrorDetail ?? "NA");
		}
	}
}
