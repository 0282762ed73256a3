/*
 * Checks computed members of the store contract types: the distinct countries, cultures and
 * currencies a store context offers, stock availability and totals for plain and variable stocks,
 * a mixed stock list surviving serialization, conversions between the contract's mail address and
 * the framework's, and which provider settings ProviderParameters keeps.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Threading;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.Services.Contract.Parameters.Profiler;
using Melreza.WebStore.Services.Contract.Parameters.Store;
using Xunit;

namespace Melreza.WebStore.Services.Contract.Tests
{
    public class StoreTests
    {
        /// <summary>
        /// Each call creates fresh Country, Culture and Currency objects, so the test expects
        /// duplicates to be recognised by id, not by reference.
        /// </summary>
        static DataStoreConfiguration Configuration(int countryId, int lcid, int currencyId)
        {
            return new DataStoreConfiguration
            {
                Country = new Country { CountryId = countryId },
                Culture = new Culture { LCID = lcid },
                Currency = new Currency { CurrencyId = currencyId }
            };
        }

        [Fact]
        public void TheStoreContextOffersTheDistinctCountriesCulturesAndCurrenciesOfItsConfigurations()
        {
            var context = new StoreContext
            {
                Configurations = new[] { Configuration(250, 1036, 978), Configuration(250, 1033, 978), Configuration(56, 1036, 978) }
            };

            // Countries 250, 250, 56 give 250, 56 and cultures 1036, 1033, 1036 give 1036, 1033,
            // in first-seen order; the single currency appears once.
            Assert.Equal(new[] { 250, 56 }, context.AvailableCountries.Select(c => c.CountryId));
            Assert.Equal(new[] { 1036, 1033 }, context.AvailableCultures.Select(c => c.LCID));
            Assert.Equal(new[] { 978 }, context.AvailableCurrencies.Select(c => c.CurrencyId));
        }

        [Fact]
        public void AStockIsAvailableWhenUnlimitedOrWithAPositiveQuantity()
        {
            // Available holds when Unlimited is set or Quantity is above zero; a stock with
            // nothing set is not available.
            Assert.True(new Stock { Unlimited = true }.Available);
            Assert.True(new Stock { Quantity = 3 }.Available);
            Assert.False(new Stock { Quantity = 0 }.Available);
            Assert.False(new Stock().Available);
        }

        [Fact]
        public void AVariableStockSumsItsVariantsUnlessOneIsUnlimited()
        {
            // The unset third variant adds nothing, so 2 + 5 gives 7.
            var stock = new VariableStock { Variants = new[] { new Stock { Quantity = 2 }, new Stock { Quantity = 5 }, new Stock() } };
            Assert.False(stock.Unlimited);
            Assert.Equal(7, stock.Quantity);
            Assert.True(stock.Available);

            // Variants is replaced rather than added to, and the totals are read again afterwards;
            // one unlimited variant makes the whole stock unlimited with a null Quantity.
            stock.Variants = stock.Variants.Concat(new[] { new Stock { Unlimited = true } }).ToList();
            Assert.True(stock.Unlimited);
            Assert.Null(stock.Quantity);
        }

        [Fact]
        public void AnInventoryOfStocksSendsAVariableStockAsItself()
        {
            var inventory = new List<Stock>
            {
                new Stock { Quantity = 3 },
                new VariableStock { Variants = new[] { new Stock { Quantity = 1 }, new Stock { Quantity = 6 } } }
            };

            // Serialized as a list of the base type, the second entry must come back as
            // VariableStock, which needs VariableStock to be a known type of the contract; its
            // Quantity is 1 + 6 = 7.
            var copy = DataContractTests.RoundTrip<IEnumerable<Stock>>(inventory).ToList();

            Assert.Equal(3, copy[0].Quantity);
            var variable = Assert.IsType<VariableStock>(copy[1]);
            Assert.Equal(7, variable.Quantity);
        }

        [Fact]
        public void AMailAddressConvertsBothWaysWithTheFrameworksOne()
        {
            // The assignments convert implicitly in each direction and keep both address and
            // display name.
            MailAddress address = new System.Net.Mail.MailAddress("jane@example.org", "Jane Doe");
            Assert.Equal("jane@example.org", address.Address);
            Assert.Equal("Jane Doe", address.DisplayName);

            System.Net.Mail.MailAddress native = new MailAddress("john@example.org", "John Doe");
            Assert.Equal("john@example.org", native.Address);
            Assert.Equal("John Doe", native.DisplayName);
        }

        [Fact]
        public void ProviderParametersKeepTheConfigurationLessNameDescriptionAndStoreId()
        {
            var config = new NameValueCollection
            {
                { "name", "SqlProfileProvider" }, { "description", "Profiles" }, { "storeId", Guid.NewGuid().ToString() },
                { "connectionStringName", "Store" }
            };
            // The thread culture is set to fr-FR and restored in finally, so other tests on the
            // thread keep theirs; the test expects CultureId to follow it, 1036 being the LCID of
            // fr-FR.
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                var parameters = new ProviderParameters("SqlProfileProvider", config);

                Assert.Equal("SqlProfileProvider", parameters.ProviderName);
                // Of the four settings, only connectionStringName stays in
                // ConfigurationParameters; name, description and storeId are left out.
                Assert.Equal("Store", parameters.ConfigurationParameters.Single(p => p.Key == "connectionStringName").Value);
                Assert.Single(parameters.ConfigurationParameters);
                Assert.Equal(1036, parameters.CultureId);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
