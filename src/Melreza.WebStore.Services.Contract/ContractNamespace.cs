namespace Melreza.WebStore.Services.Contract
{
    /// <summary>
    /// The XML namespace of the service and data contracts.
    /// </summary>
    public static class ContractNamespace
    {
        /// <summary>
        /// The namespace of this version of the contracts.
        /// </summary>
        public const string Value = "http://schemas.melreza.org/Services/1.0/";
    }
}
