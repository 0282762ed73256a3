/*
 * Turns a single LINQ expression node into the matching serializable model by letting
 * ExpressionVisitor dispatch on the node kind. Each supported Visit override creates one model
 * from the node and returns without visiting children. The visitor therefore never walks the tree
 * itself; model constructors call GetModel again for the sub-expressions they need, as the lambda
 * and member models do for their body and instance. All models share the one context passed in,
 * which keeps one model per type, member and parameter. Node kinds with no model throw, which
 * aborts conversion of the whole tree.
 */
namespace Melreza.WebStore.Services.Contract.Data.Expressions
{
    using System;
    using System.Linq.Expressions;

    using Melreza.WebStore.Services.Contract.Data.Expressions.Models;

    internal class ExpressionModelisator : ExpressionVisitor
    {
        /// <summary>
        /// Holds the model built for the node given to Visit; stays null if no override ran.
        /// </summary>
        private ExpressionModel _model;
        private ExpressionModelisationContext _context;
        /// <summary>
        /// A fresh visitor per call keeps _model from mixing results between the nested calls made
        /// by model constructors. For a null expression, as a static member access has, Visit
        /// returns without reaching any override and the result is null.
        /// </summary>
        public static ExpressionModel GetModel(Expression expression, ExpressionModelisationContext context)
        {
            var modelisator = new ExpressionModelisator(context);
            modelisator.Visit(expression);
            return modelisator._model;
        }

        /// <summary>
        /// Private, so instances exist only inside GetModel.
        /// </summary>
        private ExpressionModelisator(ExpressionModelisationContext context)
        {
            _context = context;
        }

        #region Expression visitor

        /// <summary>
        /// Returning the node without calling base stops the visitor here, so it never descends
        /// into the operands.
        /// </summary>
        protected override Expression VisitBinary(BinaryExpression node)
        {
            _model = new BinaryExpressionModel(node, _context);

            return node;
        }


        protected override Expression VisitConstant(ConstantExpression node)
        {
            _model = new ConstantExpressionModel(node, _context);

            return node;
        }

        /// <summary>
        /// Generic because ExpressionVisitor dispatches typed Expression&lt;T&gt; lambdas here; a
        /// lambda nested inside a body arrives through this same override.
        /// </summary>
        protected override Expression VisitLambda<T>(Expression<T> node)
        {
            _model = new LambdaExpressionModel(node, _context);

            return node;
        }

        /// <summary>
        /// A parameter met inside a body becomes a reference model, separate from the declaration
        /// model that LambdaExpressionModel takes from the context for its parameter list.
        /// </summary>
        protected override Expression VisitParameter(ParameterExpression node)
        {
            _model = new ParameterExpressionReferenceModel(node, _context);

            return node;
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            _model = new MethodCallExpressionModel(node, _context);

            return node;
        }

        protected override Expression VisitUnary(UnaryExpression node)
        {
            _model = new UnaryExpressionModel(node, _context);

            return node;
        }

        /// <summary>
        /// Handles both instance and static member access; a static access has a null Expression,
        /// which MemberExpressionModel passes back through GetModel.
        /// </summary>
        protected override Expression VisitMember(MemberExpression node)
        {
            _model = new MemberExpressionModel(node, _context);

            return node;
        }

        protected override Expression VisitNew(NewExpression node)
        {
            _model = new NewExpressionModel(node, _context);

            return node;
        }

        protected override Expression VisitConditional(ConditionalExpression node)
        {
            _model = new ConditionalExpressionModel(node, _context);

            return node;
        }

        /// <summary>
        /// List initializers such as new List&lt;int&gt; { 1, 2 } are accepted here, while member
        /// initializers such as new Product { Price = 1 } reach VisitMemberInit below and throw.
        /// </summary>
        protected override Expression VisitListInit(ListInitExpression node)
        {
            _model = new ListInitExpressionModel(node, _context);

            return node;
        }

        protected override Expression VisitNewArray(NewArrayExpression node)
        {
            _model = new NewArrayExpressionModel(node, _context);

            return node;
        }

        protected override Expression VisitTypeBinary(TypeBinaryExpression node)
        {
            _model = new TypeBinaryExpressionModel(node, _context);

            return node;
        }
        #endregion 

        #region Visiteurs non supportés

        /// <summary>
        /// Each override in this region throws, so a tree containing, for example, a block, loop,
        /// try, switch, default value or delegate invocation cannot be modelled. The exception
        /// propagates out of GetModel and through any model constructor that called it.
        /// </summary>
        protected override Expression VisitDefault(DefaultExpression node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitMemberInit(MemberInitExpression node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitRuntimeVariables(RuntimeVariablesExpression node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitTry(TryExpression node)
        {
            throw new NotSupportedException();
        }

        protected override SwitchCase VisitSwitchCase(SwitchCase node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitSwitch(SwitchExpression node)
        {
            throw new NotSupportedException();
        }


        protected override Expression VisitBlock(BlockExpression node)
        {
            throw new NotSupportedException();
        }

        protected override ElementInit VisitElementInit(ElementInit node)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Member bindings appear only inside member initializers. These overrides throw
        /// InvalidOperationException rather than NotSupportedException, so code catching only the
        /// latter will not catch them.
        /// </summary>
        protected override MemberMemberBinding VisitMemberMemberBinding(MemberMemberBinding node)
        {
            throw new InvalidOperationException();
        }

        protected override MemberListBinding VisitMemberListBinding(MemberListBinding node)
        {
            throw new InvalidOperationException();
        }

        protected override MemberAssignment VisitMemberAssignment(MemberAssignment node)
        {
            throw new InvalidOperationException();
        }

        protected override MemberBinding VisitMemberBinding(MemberBinding node)
        {
            throw new InvalidOperationException();
        }

        protected override CatchBlock VisitCatchBlock(CatchBlock node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitDebugInfo(DebugInfoExpression node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitDynamic(DynamicExpression node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitExtension(Expression node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitGoto(GotoExpression node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitIndex(IndexExpression node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitInvocation(InvocationExpression node)
        {
            throw new NotSupportedException();

        }

        protected override Expression VisitLabel(LabelExpression node)
        {
            throw new NotSupportedException();
        }

        protected override LabelTarget VisitLabelTarget(LabelTarget node)
        {
            throw new NotSupportedException();
        }

        protected override Expression VisitLoop(LoopExpression node)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
