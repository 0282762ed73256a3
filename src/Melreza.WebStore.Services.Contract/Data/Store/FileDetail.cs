using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>
	/// File detail.
	/// </summary>
	[DataContract(Namespace = "http://schemas.melreza.example/Services/1.0/Store/")]
	public class FileDetail
	{
		/// <summary>
		/// Extension of the file.
		/// </summary>
		[DataMember]
		public string Type { get; internal set; }

		/// <summary>
		/// Path of the file under Context Server.
		/// </summary>
		[DataMember]
		public string Path { get; internal set; }

		/// <summary>
		/// Name of the file.
		/// </summary>
		[DataMember]
		public string Name { get; internal set; }

		/// <summary>
		/// Title of the file.
		/// </summary>
		[DataMember]
		public string Title { get; internal set; }

		/// <summary>
		/// Alternate text of the file. Use it as alt attribute value of images for accessibility.
		/// </summary>
		[DataMember]
		public string AlternateText { get; internal set; }

		/// <summary>
		/// Description of the file.
		/// </summary>
		[DataMember]
		public string Description { get; internal set; }

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Only Name and Path are printed. Type and the display texts (Title, AlternateText,
			// Description) are left out, so the string identifies the file without its captions.
			return string.Format("{{Name = '{0}', Path = '{1}'}}", Name, Path);
		}

	}
}
