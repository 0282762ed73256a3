/*
 * Tests turning LINQ expressions into serializable models and back. Model builds an
 * ExpressionMetaModel from a lambda. After a DataContractSerializer round trip, BuildingContext
 * supplies the type and method lookups the rebuilt tree needs, and the compiled copy is compared
 * with the source lambda. Further tests cover lifted comparisons, exact type tests, an unsupported
 * node and lookups that fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Melreza.WebStore.Services.Contract.Data.Expressions;
using Melreza.WebStore.Services.Contract.Data.Expressions.Models;
using Xunit;

namespace Melreza.WebStore.Services.Contract.Tests
{
    public class QueryExpressionTests
    {
        public class Item
        {
            public Item() { }
            public Item(string name) { Name = name; }
            public string Name { get; set; }
            public decimal Price { get; set; }
            public int Quantity { get; set; }
            public override string ToString() { return Name; }
        }

        static ExpressionMetaModel Model(LambdaExpression query)
        {
            var context = new ExpressionModelisationContext();
            return new ExpressionMetaModel(new LambdaExpressionModel(query, context), context, query);
        }

        /// <summary>
        /// Types are found by name plus assembly full name, and generic types are closed over
        /// argument types taken from context.Types. Methods are matched by their MethodInfo text
        /// among the declaring type's public methods, and generic definitions are closed the same
        /// way. A type or method whose name equals unresolved is answered with null, so that the
        /// lookup fails.
        /// </summary>
        static ExpressionBuildingContext BuildingContext(ExpressionMetaModel metaModel, string unresolved = null)
        {
            var context = new ExpressionBuildingContext(metaModel);
            Func<IEnumerable<TypeModel>, Type[]> types = models => models.Select(m => context.Types[m]).ToArray();
            context.TypeResolving += (sender, e) =>
            {
                var type = e.Model.Name == unresolved ? null : Type.GetType(e.Model.Name + ", " + e.Model.AssemblyFullName);
                e.Type = e.Model.GenericArgumentTypes.Any() ? type.MakeGenericType(types(e.Model.GenericArgumentTypes)) : type;
            };
            context.MethodResolving += (sender, e) =>
            {
                // SingleOrDefault gives null when nothing matches and throws when two methods
                // print the same text.
                var method = context.Types[e.Model.DeclaringType].GetMethods().SingleOrDefault(m => m.ToString() == e.Model.Name && m.Name != unresolved);
                e.Method = method != null && method.IsGenericMethodDefinition ? method.MakeGenericMethod(types(e.Model.GenericArgumentTypes)) : method;
            };
            return context;
        }

        static readonly Item[] Items =
        {
            new Item("Shirt") { Price = 19.5m, Quantity = 2 },
            new Item("Cap") { Price = 8m, Quantity = 0 },
            new Item("Scarf") { Price = 12m, Quantity = 7 },
            new Item("Belt") { Price = 30m, Quantity = 1 }
        };

        [Fact]
        public void AQueryRoundTripsThroughTheSerializerAndRunsAsTheOriginal()
        {
            // Of the four items, Shirt and Cap match by name and Scarf by quantity 7, while Belt,
            // with quantity 1, matches neither, giving three rows; Shirt's Total is 19.5 × 2 =
            // 39.0.
            Expression<Func<IQueryable<Item>, IEnumerable<object>>> query = items => items
                .Where(i => new[] { "Shirt", "Cap" }.Contains(i.Name) || new List<int> { 7, 9 }.Contains(i.Quantity))
                .Select(i => new
                {
                    i.Name,
                    Label = i.Quantity > 0 ? "in stock" : string.Empty,
                    Total = i.Price * i.Quantity,
                    Ratio = (double)i.Quantity / 2,
                    IsText = (object)i.Name is string,
                    Since = new DateTime(2020, 1, 1),
                    Unset = new DateTime(),
                    Copy = new Item(i.Name + "*")
                });
            var metaModel = Model(query);
            // Before serialization the meta model prints the query as built; after it, the test
            // expects empty text, which is what ExpressionStringBuilder gives for a null
            // expression.
            Assert.Equal(query.ToString(), metaModel.ToString());

            var copy = DataContractTests.RoundTrip(metaModel);
            Assert.Equal(string.Empty, copy.ToString());
            var rebuilt = (Func<IQueryable<Item>, IEnumerable<object>>)copy.Expression.GetLambdaExpression(BuildingContext(copy)).Compile();

            // Rows are compared by their text, which lists every property; Copy prints through
            // Item.ToString, for example as Shirt*.
            var expected = query.Compile()(Items.AsQueryable()).Select(r => r.ToString()).ToList();
            Assert.Equal(3, expected.Count);
            Assert.Equal(expected, rebuilt(Items.AsQueryable()).Select(r => r.ToString()));
        }

        [Fact]
        public void AComparisonLiftedToNullStaysLiftedToNull()
        {
            var quantity = Expression.Parameter(typeof(int?), "quantity");
            // liftToNull true makes the comparison return a null bool? when an operand is null,
            // instead of false, and the rebuilt tree must keep that.
            var query = Expression.Lambda<Func<int?, bool?>>(Expression.MakeBinary(ExpressionType.GreaterThan, quantity, Expression.Constant(0, typeof(int?)), true, null), quantity);

            var copy = DataContractTests.RoundTrip(Model(query));
            var rebuilt = (Func<int?, bool?>)copy.Expression.GetLambdaExpression(BuildingContext(copy)).Compile();

            Assert.Null(rebuilt(null));
            Assert.Equal(true, rebuilt(7));
        }

        [Fact]
        public void ATypeEqualityStaysExact()
        {
            var value = Expression.Parameter(typeof(object), "value");
            // TypeEqual tests the exact runtime type, unlike TypeIs, so a string must fail against
            // object.
            var query = Expression.Lambda<Func<object, bool>>(Expression.TypeEqual(value, typeof(object)), value);

            var copy = DataContractTests.RoundTrip(Model(query));
            var rebuilt = (Func<object, bool>)copy.Expression.GetLambdaExpression(BuildingContext(copy)).Compile();

            Assert.True(rebuilt(new object()));
            Assert.False(rebuilt("text"));
        }

        [Fact]
        public void AMemberInitIsNotSupported()
        {
            Expression<Func<Item>> query = () => new Item { Name = "x" };

            // The failure comes while modelling, before any serialization.
            Assert.Throws<NotSupportedException>(() => Model(query));
        }

        [Fact]
        public void ATypeOrMethodLeftUnresolvedIsNamed()
        {
            Expression<Func<Item, bool>> query = i => i.Name.StartsWith("S");
            var metaModel = Model(query);

            // Naming Item makes the type lookup answer null, and the test expects an
            // ArgumentNullException with no parameter name whose message names the type; the
            // second call does the same for StartsWith.
            var type = Assert.Throws<ArgumentNullException>(() => metaModel.Expression.GetLambdaExpression(BuildingContext(metaModel, typeof(Item).FullName)));
            Assert.Null(type.ParamName);
            Assert.Contains(typeof(Item).FullName, type.Message);
            var method = Assert.Throws<ArgumentNullException>(() => metaModel.Expression.GetLambdaExpression(BuildingContext(metaModel, "StartsWith")));
            Assert.Null(method.ParamName);
            Assert.Contains("StartsWith", method.Message);
        }
    }
}
