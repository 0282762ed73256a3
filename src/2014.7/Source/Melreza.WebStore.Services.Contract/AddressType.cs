/*
 * Distinguishes billing from shipping addresses; Billing is 0, the enum's default value.
 */
namespace Melreza.WebStore.Services.Contract
{
	public enum AddressType
	{
		Billing,
		Shipping,
	}
}
