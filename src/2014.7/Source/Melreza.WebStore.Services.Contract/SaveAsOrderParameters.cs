/*
 * Carries a user id and an optional basket id for saving a basket as an order.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class SaveAsOrderParameters
    {
        public Guid? BasketId { get; set; }
        public Guid UserId { get; set; }        
    }
}
