/*
 * Key kinds for login; UserName is 0, the default.
 */
namespace Melreza.WebStore.Services.Contract
{
    public enum LoginType
    {
        UserName = 0,
        Email = 1,
        UserId = 2
    }
}
