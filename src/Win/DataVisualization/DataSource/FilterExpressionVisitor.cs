using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// A visitor interface for walking a filter expression.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FilterExpressionVisitor
    {
        /// <summary>
        /// Called with a single expression to obtain the concrete type and delegate appropriately to other methods on the class
        /// </summary>
        /// <param name="expression">The expression to dispatch</param>
        public void Visit(IFilterExpression expression)
        {
            // A null expression throws rather than being skipped. Callers must null-check optional
            // children before visiting.
            if (expression == null)
                throw new InvalidOperationException("Expected an expression but found none");

            // The flags are tested in order and the first true one decides the dispatch. An
            // expression that sets none of them is ignored without error.
            if (expression.IsOperation)
                VisitOperationExpression((IOperationFilterExpression)expression);
            else if (expression.IsFunction)
                VisitFunctionExpression((IFunctionFilterExpression)expression);
            else if (expression.IsLiteral)
                VisitLiteralExpression((ILiteralFilterExpression)expression);
            else if (expression.IsPropertyReference)
                VisitPropertyReferenceExpression((IPropertyReferenceFilterExpression)expression);
            else if (expression.IsWrapper)
            {
                // treats like the inner expression basically
                WrapperExpression w = (WrapperExpression)expression;
                // A wrapper is visited through its inner expression, so subclasses never see the
                // wrapper itself.
                this.Visit(w.InnerExpression);
            }
        }

        /// <summary>
        /// Called one time when an operation expression is visited
        /// </summary>
        /// <param name="expression">The operation expression</param>
        public virtual void VisitOperationExpression(IOperationFilterExpression expression)
        {
            // Operations may be unary, so a null side is skipped and does not reach Visit, which
            // would throw.
            if (expression.Left != null)
                Visit(expression.Left);

            if (expression.Right != null)
                Visit(expression.Right);
        }

        /// <summary>
        /// Called one time when a function expression is visited
        /// </summary>
        /// <param name="expression">The function</param>
        public virtual void VisitFunctionExpression(IFunctionFilterExpression expression)
        {
            // Arguments are visited in order. Because FunctionArguments.All is read on each pass,
            // its count is taken per iteration.
            for(var i = 0; i < expression.FunctionArguments.All.Count; i++)
                Visit(expression.FunctionArguments.All[i]);
        }

        /// <summary>
        /// Called one time when a literal expression is visited
        /// </summary>
        /// <param name="expression">The literal</param>
        public virtual void VisitLiteralExpression(ILiteralFilterExpression expression)
        {
        }

        /// <summary>
        /// Called one time when a property reference expression is visited
        /// </summary>
        /// <param name="expression">The property reference</param>
        public virtual void VisitPropertyReferenceExpression(IPropertyReferenceFilterExpression expression)
        {
        }
    }
}
