using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>Décrit le stock d'un entrepôt pour un produit</summary>
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/Store/")]
	public class WarehouseStock
	{
		///<summary>Obtient ou définit l'identifiant de l'entrepôt</summary>
		[DataMember]
		public virtual Guid WarehouseId { get; set; }
		///<summary>Obtient ou définit les différents stockages</summary>
		[DataMember]
		public virtual IEnumerable<Stock> Stocks { get; set; }

		public override string ToString()
		{
			// Count() walks the whole sequence on each call and needs Stocks to be non-null; only
			// the count is shown.
			return String.Format("{{WarehouseId = '{0}', StocksCount = '{1}' }}", WarehouseId, Stocks.Count());
		}
	}
}
