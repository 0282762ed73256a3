/*
 * Serializable form of a member access such as p.Price or DateTime.Now. The constructor stores
 * either a method model or a member model, depending on the reflected member kind, and converts
 * the instance expression. GetExpression resolves whichever was stored through the building
 * context and rebuilds the access with Expression.MakeMemberAccess.
 */
namespace Melreza.WebStore.Services.Contract.Data.Expressions.Models
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.storefront.example/Services/1.0/", IsReference = true)]
    public class MemberExpressionModel : ExpressionModel
    {
        [DataMember]
        public ExpressionModel Expression { get; set; }
        [DataMember]
        public MethodModel Method { get; set; }
        [DataMember]
        public MemberModel Member { get; set; }

        public MemberExpressionModel()
        {
        }

        public MemberExpressionModel(MemberExpression expression, ExpressionModelisationContext context)
        {
            // A member of kind Method goes through the method cache into Method; fields and
            // properties go through the member cache into Member.
            if (expression.Member.MemberType == MemberTypes.Method)
            {
                Method = context.GetOrAdd((MethodInfo)expression.Member);
            }
            else
            {                
                Member = context.GetOrAdd(expression.Member);
            }
            // For a static access the instance expression is null and GetModel returns null, which
            // GetExpression turns back into a null instance.
            Expression = ExpressionModelisator.GetModel(expression.Expression, context);            
        }

        public override Expression GetExpression(ExpressionBuildingContext context)
        {
            MemberInfo member;
            if (Method != null)
            {
                member = context.Methods[Method];
            }
            else if (Member != null)
            {
                member = context.Members[Member];
            }
            else
            {
                // With neither model set, for example a deserialized payload lacking both, there
                // is no member to rebuild.
                throw new NotSupportedException();
            }
            return System.Linq.Expressions.Expression.MakeMemberAccess(
                Expression == null ? null : Expression.GetExpression(context),
                member);
        }
    }
}
