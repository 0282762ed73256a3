using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data
{
	/// <summary>
	/// Represents a way to persist information about a basket or an order.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/")]
	[Serializable]
	public class Comment
	{
		/// <summary>
		/// Gets username who have entered the comment.
		/// </summary>
		/// <value>
		/// The username.
		/// </value>
		[DataMember]
		public string UserName { get; set; }

		/// <summary>
		/// Gets the creation date.
		/// </summary>
		/// <value>
		/// The creation date.
		/// </value>
		[DataMember]
		public DateTimeOffset CreationDate { get; set; }

		/// <summary>
		/// Gets or sets the comment.
		/// </summary>
		/// <value>
		/// The comment.
		/// </value>
		[DataMember]
		public string Content { get; set; }

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// The doubled braces print literal braces around the text. CreationDate uses the
			// current culture because no format provider is passed. A null UserName or Content
			// prints as nothing between its quotes.
			return string.Format("{{UserName = '{0}', CreationDate = '{1}', Content = '{2}'}}", UserName, CreationDate, Content);
		}
	}
}
