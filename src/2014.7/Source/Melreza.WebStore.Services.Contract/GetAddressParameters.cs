/*
 * Carries the single address id for one address lookup.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class GetAddressParameters
    {
        public Guid AddressId { get; set; }
    }

}
