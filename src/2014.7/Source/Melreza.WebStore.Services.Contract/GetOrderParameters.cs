/*
 * Identifies one order of one user, with a flag to load its items.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
	public class GetOrderParameters
	{
		public Guid UserId { get; set; }
		public Guid OrderId { get; set; }
        public bool LoadOrderItems { get; set; }
	}
}
