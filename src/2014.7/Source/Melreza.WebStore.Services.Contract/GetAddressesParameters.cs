/*
 * Carries the user and culture for listing that user's addresses.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class GetAddressesParameters
    {
        public Guid UserId { get; set; }
        public string CultureName { get; set; }
    }

}
