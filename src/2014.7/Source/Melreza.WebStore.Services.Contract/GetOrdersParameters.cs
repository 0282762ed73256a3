/*
 * Asks for a user's orders, with a flag to include their items.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class GetOrdersParameters
    {
        public Guid UserId { get; set; }
        public bool LoadOrderItems { get; set;}
    }
}
