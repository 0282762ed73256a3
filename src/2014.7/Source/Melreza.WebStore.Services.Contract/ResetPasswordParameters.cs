/*
 * Names the user whose password is to be reset.
 */
namespace Melreza.WebStore.Services.Contract
{
    public class ResetPasswordParameters
    {
        public string UserName { get; set; }
    }
}
