/*
 * Carries an address id and a user id for a delete request.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class DeleteAddressParameters
    {
        public Guid AddressId { get; set; }
        public Guid UserId { get; set; }
    }
}
