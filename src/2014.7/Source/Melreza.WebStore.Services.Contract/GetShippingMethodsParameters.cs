/*
 * Shipping method lookup by merchant, user and culture; BasketId is nullable and may be omitted.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
	public class GetShippingMethodsParameters
	{
		public Guid MerchantId { get; set; }
		public Guid UserId { get; set; }		
		public string CultureName { get; set; }
		public Guid? BasketId { get; set; }
	}
}
