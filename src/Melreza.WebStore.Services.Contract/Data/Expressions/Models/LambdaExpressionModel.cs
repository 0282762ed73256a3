/*
 * Serializable form of a lambda expression. The constructor records the name, tail-call flag and
 * delegate type, converts the body through ExpressionModelisator and takes each parameter's
 * declaration model from the shared context. GetLambdaExpression reverses this, looking up the
 * built delegate Type and ParameterExpression objects in the building context and handing them to
 * Expression.Lambda.
 */
namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
    public class LambdaExpressionModel : ExpressionModel
    {
        /// <summary>
        /// A null list, for example after deserialization without parameters, reads as empty.
        /// </summary>
        private IEnumerable<ParameterExpressionModel> _parameters;

        [DataMember]
        public TypeModel DelegateType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool TailCall { get; set; }

        [DataMember]
        public ExpressionModel Body { get; set; }

        [DataMember]
        public IEnumerable<ParameterExpressionModel> Parameters
        {
            get { return _parameters ?? (_parameters = Enumerable.Empty<ParameterExpressionModel>()); }
            set { _parameters = value; }
        }

        public LambdaExpressionModel()
        {
        }

        public LambdaExpressionModel(LambdaExpression expression, ExpressionModelisationContext context)
        {
            Name = expression.Name;
            TailCall = expression.TailCall;
            DelegateType = context.GetOrAdd(expression.Type);
            Body = ExpressionModelisator.GetModel(expression.Body, context);
            // The context returns the same model each time the same ParameterExpression is
            // requested, so a parameter shared with other lambdas or lists keeps a single model.
            Parameters = expression.Parameters.Select(p => context.GetOrAdd(p)).ToList();
        }

        public LambdaExpression GetLambdaExpression(ExpressionBuildingContext context)
        {
            // Parameters are resolved through context.Parameters keyed by model, so each must
            // already have an entry or the indexer throws KeyNotFoundException. Expression.Lambda
            // matches body parameters to this list by object identity.
            return Expression.Lambda(context.Types[DelegateType], Body.GetExpression(context), Name, TailCall, Parameters.Select(parameter => context.Parameters[parameter]).ToList());
        }

        public override Expression GetExpression(ExpressionBuildingContext context)
        {
            return GetLambdaExpression(context);
        }
    }
}
