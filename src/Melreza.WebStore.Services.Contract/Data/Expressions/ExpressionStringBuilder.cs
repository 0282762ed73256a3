namespace Melreza.WebStore.Services.Contract.Data.Expressions
{
    using System.Linq.Expressions;

    /// <summary>
    /// Gives the text of an expression, as the framework's own expression printer writes it.
    /// </summary>
    internal static class ExpressionStringBuilder
    {
        /// <summary>
        /// A null expression gives an empty string instead of throwing.
        /// </summary>
        public static string ExpressionToString(Expression expression)
        {
            return expression == null ? string.Empty : expression.ToString();
        }
    }
}
