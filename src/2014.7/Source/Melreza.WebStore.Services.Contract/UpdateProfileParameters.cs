/*
 * Carries a user's new first and last name, with a culture.
 */
using System;

namespace Melreza.WebStore.Services.Contract
{
    public class UpdateProfileParameters
    {
        public string CultureName { get; set; }
        public Guid UserId { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
    }
}
