/*
 * User lookup by a key whose kind LoginType names; UserKey is an untyped object.
 */
namespace Melreza.WebStore.Services.Contract
{

    public class GetUserParameters
    {
        public LoginType LoginType { get; set; }
        public object UserKey { get; set; }
        public string CultureName { get; set; }
    }
}
