using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Melreza.WebStore.Services.Contract.Data.Store
{
	/// <summary>Décrit un stock avec des reliquats</summary>
	[DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/Store/")]
	public class VariableStock:Stock
	{
		/// <summary>Obtient ou définit la disponibilité illimitée</summary>
		[IgnoreDataMember]
		public override bool Unlimited
		{
			// True as soon as any variant is unlimited; an empty Variants gives false.
			get { return Variants.Any(v => v.Unlimited); }
			// The value comes from Variants, so assignments are ignored.
			set {  }
		}
		/// <summary>Obtient ou définit la quantité</summary>
		[IgnoreDataMember]
		public override int? Quantity
		{
			get
			{
				if (Unlimited)
					return null;
				// Sum skips variants with a null quantity, and no variants gives 0.
				return Variants.Sum(v => v.Quantity);
			}
			set {  }
		}
		/// <summary>Obtient ou définit les variantes</summary>
		[DataMember]
		public virtual IEnumerable<Stock> Variants { get; set; }
	}
}
