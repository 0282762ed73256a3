/*
 * Reads each service interface with WCF's ContractDescription.GetContract and checks the resulting
 * contract: its namespace, that every interface method became an operation, that overloads got
 * distinct operation names, and that MakeQuery declares the TypeMissing fault.
 */
using System;
using System.Linq;
using System.ServiceModel.Description;
using Melreza.WebStore.Services.Contract;
using Melreza.WebStore.Services.Contract.Faults;
using Xunit;

namespace Melreza.WebStore.Services.Contract.Tests
{
    public class ServiceContractTests
    {
        [Theory]
        [InlineData(typeof(IBasketService), "SaveAsOrder")]
        [InlineData(typeof(ICustomerService), "GetCustomerByUserName")]
        [InlineData(typeof(IExtensibilityService), "GetHubs")]
        [InlineData(typeof(IHeartBeatService), "Ping")]
        [InlineData(typeof(IOrderService), "AddPayment")]
        [InlineData(typeof(IStoreService), "GetPrices")]
        public void EachServiceContractYieldsItsOperations(Type contractType, string operation)
        {
            var contract = ContractDescription.GetContract(contractType);

            Assert.Equal(ContractNamespace.Value, contract.Namespace);
            // GetMethods on an interface lists only that interface's own methods, so the counts
            // match only if each method became an operation.
            Assert.Equal(contractType.GetMethods().Length, contract.Operations.Count);
            Assert.Contains(contract.Operations, o => o.Name == operation);
        }

        [Fact]
        public void OverloadsKeepTheirDistinctNames()
        {
            // GetContract rejects two operations with the same name, so overloads need their own
            // names, and the bare name GetOrder must not appear.
            var customer = ContractDescription.GetContract(typeof(ICustomerService)).Operations.Select(o => o.Name).ToList();
            var order = ContractDescription.GetContract(typeof(IOrderService)).Operations.Select(o => o.Name).ToList();

            Assert.Contains("GetCustomerByUserName", customer);
            Assert.Contains("GetCustomerByCustomerId", customer);
            Assert.Contains("GetOrderByOrderId", order);
            Assert.Contains("GetOrderByOrderNumber", order);
            Assert.DoesNotContain("GetOrder", order);
        }

        [Fact]
        public void MakeQueryDeclaresTheTypeMissingFault()
        {
            // Find returns null for an unknown name, which would make the next line throw instead
            // of failing an assertion.
            var makeQuery = ContractDescription.GetContract(typeof(IStoreService)).Operations.Find("MakeQuery");

            Assert.Contains(makeQuery.Faults, f => f.DetailType == typeof(TypeMissing));
        }
    }
}
