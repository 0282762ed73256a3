/*
 * Carries one attachment, with its name, MIME type and raw bytes, as a data contract.
 */
using System.Runtime.Serialization;
using Melreza.WebStore.Services.Contract.Data.Store;

namespace Melreza.WebStore.Services.Contract.Parameters.Store
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/")]
	public class MailAttachment
	{
		public MailAttachment()
		{}

		public MailAttachment(string name, string mimeType, byte[] content)
		{
			Name = name;
			MimeType = mimeType;
			Content = content;
		}

		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string MimeType { get; set; }
		[DataMember]
		public byte[] Content { get; set; }

		public override string ToString()
		{
			// A null Content is shown as length 0 instead of throwing, so an attachment made with
			// the empty constructor can still be formatted.
			return string.Format("{{Name = '{0}', MimeType = '{1}', Content.Length = '{2}'}}", Name, MimeType, Content == null ? 0 : Content.Length);
		}
	}
}
