/*
 * Groups a mail's sender and its To, CC and Bcc recipients into one data contract, and can render
 * them all as a single line of text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Melreza.WebStore.Services.Contract.Data.Store;

namespace Melreza.WebStore.Services.Contract.Parameters.Store
{
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/")]
	public class MailAddressesConfiguration
	{
		/// <summary>
		/// Each recipient list starts empty. Because the setters are private, callers outside the
		/// class fill a list by adding to it and cannot replace it.
		/// </summary>
		public MailAddressesConfiguration()
		{
			To = new List<MailAddress>();
			CC = new List<MailAddress>();
			Bcc = new List<MailAddress>();
		}
		
		[DataMember]
		public MailAddress From { get; set; }
		[DataMember]
		public List<MailAddress> To { get; private set; }
		[DataMember]
		public List<MailAddress> CC { get; private set; }
		[DataMember]
		public List<MailAddress> Bcc { get; private set; }

		public override string ToString()
		{
			// A null From is written as an empty string. Each list becomes the text of its
			// addresses joined by commas, so two To entries a and b give 'a,b'.
			return String.Format("{{From : '{0}', To : '{1}', CC : '{2}', Bcc : '{3}'}}", 
													From,
													String.Join(",",To.Select(o => o.ToString()).ToArray()),
													String.Join(",",CC.Select(o => o.ToString()).ToArray()),
													String.Join(",",Bcc.Select(o => o.ToString()).ToArray()));
		}
	}
}
