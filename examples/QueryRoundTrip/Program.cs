using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Melreza.WebStore.Services.Contract.Data.Customer;
using Melreza.WebStore.Services.Contract.Data.Expressions;
using Melreza.WebStore.Services.Contract.Data.Expressions.Models;

namespace QueryRoundTrip
{
    /// <summary>
    /// Sends a query over addresses as IStoreService.MakeQuery does, and runs it as the back office does.
    /// </summary>
    internal static class Program
    {
        private static readonly Address[] Addresses =
        {
            new Address { Name = "Home", City = "Lyon", CountryId = 250 },
            new Address { Name = "Office", City = "Lille", CountryId = 250 },
            new Address { Name = "Parents", City = "Liège", CountryId = 56 },
            new Address { Name = "Cottage", City = "Nantes", CountryId = 250 }
        };

        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: dotnet run --project examples/QueryRoundTrip -- <city prefix>");
                return 1;
            }

            // The addresses in France (country 250) whose city starts with the prefix, given as a constant.
            var address = Expression.Parameter(typeof(Address), "address");
            var query = Expression.Lambda<Func<Address, bool>>(
                Expression.AndAlso(
                    Expression.Call(Expression.Property(address, "City"), "StartsWith", null, Expression.Constant(args[0])),
                    Expression.Equal(Expression.Property(address, "CountryId"), Expression.Constant(250))),
                address);

            // The caller's side: model the query and write it as MakeQuery sends it.
            var modelisation = new ExpressionModelisationContext();
            var metaModel = new ExpressionMetaModel(new LambdaExpressionModel(query, modelisation), modelisation, query);
            var serializer = new DataContractSerializer(typeof(ExpressionMetaModel));
            var xml = new MemoryStream();
            serializer.WriteObject(xml, metaModel);
            Console.WriteLine("Query: {0}", metaModel);
            Console.WriteLine("XML: {0} bytes", xml.Length);

            // The back office's side: read the model back, resolve its types and methods, rebuild and run it.
            xml.Position = 0;
            var received = (ExpressionMetaModel)serializer.ReadObject(xml);
            var building = new ExpressionBuildingContext(received);
            building.TypeResolving += (sender, e) =>
            {
                var type = Type.GetType(e.Model.Name + ", " + e.Model.AssemblyFullName);
                e.Type = e.Model.GenericArgumentTypes.Any() ? type.MakeGenericType(e.Model.GenericArgumentTypes.Select(a => building.Types[a]).ToArray()) : type;
            };
            building.MethodResolving += (sender, e) =>
                e.Method = building.Types[e.Model.DeclaringType].GetMethods().Single(m => m.ToString() == e.Model.Name);
            var filter = (Func<Address, bool>)received.Expression.GetLambdaExpression(building).Compile();

            foreach (var match in Addresses.Where(filter))
            {
                Console.WriteLine("{0}: {1}", match.Name, match.City);
            }
            return 0;
        }
    }
}
