using System;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>Représente un type de lien</summary>
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/Store/")]
	public class LinkType
	{
		/// <summary>Obtient ou définit l'identifiant</summary>
		[DataMember]
		public Guid LinkTypeId { get; set; }
		/// <summary>Obtient ou définit le code</summary>
		[DataMember]
		public string Code { get; set; }
		/// <summary>Obtient ou définit si le type de lien est système</summary>
		[DataMember]
		public bool IsSystem { get; set; }

		public override string ToString()
		{
			// Doubled braces are literal braces, giving output such as {LinkTypeId = '...', Code =
			// 'x', IsSystem = 'False'}.
			return string.Format("{{LinkTypeId = '{0}', Code = '{1}', IsSystem = '{2}'}}", LinkTypeId, Code, IsSystem);
		}
	}
}
