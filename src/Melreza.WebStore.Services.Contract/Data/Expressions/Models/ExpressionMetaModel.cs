/*
 * Serializable root of a modelled lambda: it carries the lambda model plus flat lists of the type,
 * method, member, constructor and parameter models collected in the modelisation context. A data
 * contract serializer can then send the lists alongside the tree. The KnownType list names the
 * array types, DateTimeOffset and the concrete model types that the serializer must accept where a
 * member is declared with a base or object type. The original Expression is kept only in memory
 * for ToString and is not serialized.
 */
namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    [KnownType(typeof(byte[]))]
    [KnownType(typeof(short[]))]
    [KnownType(typeof(int[]))]
    [KnownType(typeof(long[]))]
    [KnownType(typeof(float[]))]
    [KnownType(typeof(double[]))]
    [KnownType(typeof(decimal[]))]
    [KnownType(typeof(Guid[]))]
    [KnownType(typeof(bool[]))]
    [KnownType(typeof(string[]))]
    [KnownType(typeof(DateTime[]))]
    [KnownType(typeof(byte?[]))]
    [KnownType(typeof(short?[]))]
    [KnownType(typeof(int?[]))]
    [KnownType(typeof(long?[]))]
    [KnownType(typeof(float?[]))]
    [KnownType(typeof(double?[]))]
    [KnownType(typeof(decimal?[]))]
    [KnownType(typeof(Guid?[]))]
    [KnownType(typeof(bool?[]))]
    [KnownType(typeof(DateTime?[]))]
    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/")]
    [KnownType(typeof(DateTimeOffset))]
    [KnownType(typeof(DateTimeOffset[]))]
    [KnownType(typeof(SetModel))]
    [KnownType(typeof(ElementInitModel))]
    [KnownType(typeof(NewExpressionModel))]
    [KnownType(typeof(UnaryExpressionModel))]
    [KnownType(typeof(LambdaExpressionModel))]
    [KnownType(typeof(BinaryExpressionModel))]
    [KnownType(typeof(MemberExpressionModel))]
    [KnownType(typeof(ListInitExpressionModel))]
    [KnownType(typeof(NewArrayExpressionModel))]
    [KnownType(typeof(ConstantExpressionModel))]
    [KnownType(typeof(MethodCallExpressionModel))]
    [KnownType(typeof(TypeBinaryExpressionModel))]
    [KnownType(typeof(ConditionalExpressionModel))]
    [KnownType(typeof(ParameterExpressionReferenceModel))]
    public class ExpressionMetaModel
    {
        // List fields stay null until read; the getters create an empty list and store it through
        // the setter, so a deserialized instance lacking a list still returns an empty one.
        private List<TypeModel> _types;
        private List<MethodModel> _methods;
        private List<MemberModel> _members;
        private List<ConstructorModel> _constructors;
        private List<ParameterExpressionModel> _parameters;
        // Readonly and excluded from serialization, so only the second constructor sets it; a
        // deserialized or parameterless instance has null here.
        private readonly Expression _sourceExpression;
        [DataMember]
        public LambdaExpressionModel Expression { get; set; }
        [DataMember]
        public List<TypeModel> Types { get { return _types ?? (Types = new List<TypeModel>()); } set { _types = value; } }
        [DataMember]
        public List<ParameterExpressionModel> Parameters { get { return _parameters ?? (Parameters = new List<ParameterExpressionModel>()); } set { _parameters = value; } }
        [DataMember]
        public List<MethodModel> Methods { get { return _methods ?? (Methods = new List<MethodModel>()); } set { _methods = value; } }
        [DataMember]
        public List<MemberModel> Members { get { return _members ?? (Members = new List<MemberModel>()); } set { _members = value; } }
        [DataMember]
        public List<ConstructorModel> Constructors { get { return _constructors ?? (Constructors = new List<ConstructorModel>()); } set { _constructors = value; } }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [IgnoreDataMember]
        public Expression SourceExpression { get { return _sourceExpression; } }

        // Used by the serializer, which fills the data members after construction.
        public ExpressionMetaModel()
        {
        }

        public ExpressionMetaModel(LambdaExpressionModel expression, ExpressionModelisationContext context, Expression sourceExpression)
        {
            _sourceExpression = sourceExpression;
            Expression = expression;
            // The dictionary values are copied into new lists whose order follows the
            // dictionaries' enumeration.
            Methods = context.Methods.Select(kvp => kvp.Value).ToList();
            Members = context.Members.Select(kvp => kvp.Value).ToList();
            Constructors = context.Constructors.Select(kvp => kvp.Value).ToList();
            Parameters = context.Parameters.Select(kvp => kvp.Value).ToList();
            // Each pass adds the context type models not yet found in Types by List.Contains, and
            // the loop stops after a pass that adds none. For a context with three types, the
            // first pass adds all three and the second finds none.
            IEnumerable<Type> newTypes;
            do
            {
                newTypes = context.Types.Where(t => !Types.Contains(t.Value)).Select(t => t.Key).ToList();
                foreach (Type newType in newTypes)
                {
                    Types.Add(context.Types[newType]);
                }
            } while (newTypes.Any());
        }

        // Prints the in-memory source tree, so the text reflects SourceExpression rather than the
        // models.
        public override string ToString()
        {
            return ExpressionStringBuilder.ExpressionToString(SourceExpression);
        }
    }
}
