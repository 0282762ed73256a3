/*
 * Round-trips contract types through DataContractSerializer and checks that their values survive:
 * an order with its payments, subsets and line items, and a customer address with comments and
 * additional data. A further test checks that an address empties its country and region names when
 * their ids change. RoundTrip is shared with the query and store tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Melreza.WebStore.Services.Contract.Data.Store;
using Xunit;
using AdditionalDataItem = Melreza.WebStore.Services.Contract.Data.AdditionalDataItem;
using Comment = Melreza.WebStore.Services.Contract.Data.Comment;
using Address = Melreza.WebStore.Services.Contract.Data.Customer.Address;

namespace Melreza.WebStore.Services.Contract.Tests
{
    public class DataContractTests
    {
        /// <summary>
        /// Serializes with a serializer built for the declared type T and reads back from the same
        /// stream. The reset to position zero is needed, because reading from the end after writing
        /// would find no data.
        /// </summary>
        internal static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void AnOrderWithItsSubsetsAndLineItemsRoundTrips()
        {
            var orderId = Guid.NewGuid();
            // The order sets OrderHeaderId but the test reads OrderId back, so it expects the two
            // to carry the same value.
            var order = new Order
            {
                OrderHeaderId = orderId,
                OrderNumber = 1042,
                Status = OrderStatus.Shipped,
                BillingAddress = new OrderAddress { CountryId = 250, CityName = "Lyon", ZipCode = "69001" },
                Payments = new[] { new Payment { PaymentId = Guid.NewGuid(), Amount = 59.90m, StatusId = PaymentStatus.PaymentAccepted } },
                OrderSubsets = new[]
                {
                    new OrderSubset
                    {
                        OrderHeaderId = orderId,
                        CarrierCode = "POST",
                        LineItems = new[]
                        {
                            new LineItem
                            {
                                // AdditionalDataItem is spelled out in full below because the
                                // alias at the top points at the Data namespace's type, not the
                                // Store one.
                                SKU = "TSHIRT-M",
                                Quantity = 2,
                                UnitPrice = 29.95m,
                                PricingDetails = new[] { new PricingDetail { Quantity = 1, Factor = 1, Value = 29.95m } },
                                AdditionalData = new[] { new Melreza.WebStore.Services.Contract.Data.Store.AdditionalDataItem { Code = "gift", Value = "yes" } }
                            }
                        }
                    }
                }
            };

            var copy = RoundTrip(order);

            Assert.Equal(orderId, copy.OrderId);
            Assert.Equal(1042, copy.OrderNumber);
            Assert.Equal(OrderStatus.Shipped, copy.Status);
            Assert.Equal("Lyon", copy.BillingAddress.CityName);
            // Decimal equality compares value, so 59.90m matches even if the scale changes on the
            // way.
            Assert.Equal(59.90m, copy.Payments.Single().Amount);
            var lineItem = copy.OrderSubsets.Single().LineItems.Single();
            Assert.Equal("POST", copy.OrderSubsets.Single().CarrierCode);
            Assert.Equal(2, lineItem.Quantity);
            Assert.Equal(29.95m, lineItem.PricingDetails.Single().Value);
            Assert.Equal("yes", lineItem.AdditionalData.Single().Value);
        }

        [Fact]
        public void ACustomerAddressWithCommentsAndAdditionalDataRoundTrips()
        {
            var address = new Address { AddressId = Guid.NewGuid(), City = "Nantes", CountryId = 250, CountryName = "France" };
            address.Comments.Add(new Comment { UserName = "jdoe", Content = "Ring twice" });
            // Comments and AdditionalData are added to straight after construction, so the test
            // relies on a new Address creating both collections.
            address.AdditionalData.Add(new AdditionalDataItem("floorCount", 3));

            var copy = RoundTrip(address);

            Assert.Equal(address.AddressId, copy.AddressId);
            Assert.Equal(250, copy.CountryId);
            Assert.Equal("France", copy.CountryName);
            Assert.Equal("Ring twice", copy.Comments.Single().Content);
            // Value is compared as an object to the int 3, so this passes only if the integer type
            // survives the round trip.
            Assert.Equal(3, copy.AdditionalData.Single().Value);
            // An address with no country set comes back with CountryId 0.
            Assert.Equal(0, RoundTrip(new Address { City = "Brest" }).CountryId);
        }

        [Fact]
        public void ChangingTheCountryOrRegionOfAnAddressClearsItsName()
        {
            var region = Guid.NewGuid();
            var address = new Address { CountryId = 250, CountryName = "France", RegionId = region, RegionName = "Bretagne" };

            // Setting the same ids again keeps the names; only a changed id empties them, to
            // string.Empty rather than null.
            address.CountryId = 250;
            address.RegionId = region;
            Assert.Equal("France", address.CountryName);
            Assert.Equal("Bretagne", address.RegionName);

            address.CountryId = 56;
            address.RegionId = Guid.NewGuid();
            Assert.Equal(string.Empty, address.CountryName);
            Assert.Equal(string.Empty, address.RegionName);
        }
    }
}
