/*
 * Basket lookup inputs; BasketId and UserId are both nullable, and two flags ask for products and
 * related objects.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class GetBasketParameters
    {		
		public Guid? BasketId { get; set; }
		public Guid? UserId { get; set; }
		public bool LoadProducts { get; set; }
		public bool LoadRelatedObjects { get; set; }
		public string CultureName { get; set; }
		public string CountryId { get; set; }
	}
}
