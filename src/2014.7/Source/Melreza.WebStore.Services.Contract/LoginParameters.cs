/*
 * Login credentials; UserKey is an untyped object paired with LoginType.
 */
namespace Melreza.WebStore.Services.Contract
{
    public class LoginParameters
    {
        public LoginType LoginType { get; set; }
        public object UserKey { get; set; }
        public string Password { get; set; }
    }
}
