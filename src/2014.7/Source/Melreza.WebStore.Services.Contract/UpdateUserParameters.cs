/*
 * Carries a user id and a new email.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class UpdateUserParameters
    {
        public Guid UserId { get; set;}
        public string Email { get; set; }
    }
}
