/*
 * Carries the user name with the old and new passwords.
 */
namespace Melreza.WebStore.Services.Contract
{
	public class UpdatePasswordParameters
	{
		public string UserName { get; set; }
		public string OldPassword { get; set; }
		public string NewPassword { get; set; }
	}
}
