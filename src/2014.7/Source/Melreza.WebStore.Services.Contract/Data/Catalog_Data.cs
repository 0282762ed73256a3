/*
 * Defines small identity records for catalogs, merchants and currencies.
 */
using System;

namespace Melreza.WebStore.Services.Contract.Data
{
    public class Catalog
    {
        public Guid CatalogId { get; set; }
        public string Name { get; set; }
    }

    public class Merchant
    {
        public Guid MerchantId { get; set; }
        public string Name { get; set; }
    }

    public class Currency
    {
        /// <summary>
        /// Currency setters are internal, so only code inside this assembly can fill these values;
        /// other callers can only read them.
        /// </summary>
        public Guid CurrencyId { get; internal set; }
        public string Name { get; internal set; }
        public string Symbol { get; internal set; }
    }
}
