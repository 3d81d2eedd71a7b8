/*
 * Turns a filter expression tree into the text of an OData $filter expression. The base visitor
 * sends each node to one of the Visit overrides, and all of them append to a single StringBuilder.
 * Operations and functions write their operands and arguments by recursing through Visit, while
 * literals and property references are leaves. NeedsGrouping adds parentheses by comparing the
 * nodes' Precedence values. ToString returns everything appended so far, so visiting a second tree
 * appends to the first.
 */
using Infragistics.Portable.Runtime;
using System.Linq;
using System.Text;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHideAttribute]
    [DontObfuscate]
    public class ODataDataSourceFilterExpressionVisitor : FilterExpressionVisitor
    {
        /// <summary>
        /// Accumulates the output of every Visit call and is never cleared.
        /// </summary>
        System.Text.StringBuilder _sb;
        /// <summary>
        /// Formats literal values as OData text; the default emitter is used unless one is passed
        /// in.
        /// </summary>
        IODataLiteralEmitter _literalEmitter;
        public ODataDataSourceFilterExpressionVisitor()
        {
            this._literalEmitter = new DefaultODataLiteralEmitter();
            this._sb = new System.Text.StringBuilder();
        }
        public ODataDataSourceFilterExpressionVisitor(IODataLiteralEmitter literalEmitter)
            : this()
        {
            // The chained parameterless constructor has already created the builder and a default
            // emitter, which is replaced here.
            this._literalEmitter = literalEmitter;
        }
        public override string ToString()
        {
            return _sb.ToString();
        }
        /// <summary>
        /// Binary operators are written infix, with each operand in parentheses as NeedsGrouping
        /// decides; Grouping and Not take the unary branch.
        /// </summary>
        public override void VisitOperationExpression(IOperationFilterExpression expression)
        {
            bool isStringOperation = true;
            string operationString = "";
            // Maps the operator to its OData keyword; binary operators are written as "left
            // keyword right".
            switch (expression.Operator)
            {
                case FilterExpressionOperatorType.Add:
                    operationString = "add";
                    break;
                case FilterExpressionOperatorType.And:
                    operationString = "and";
                    break;
                case FilterExpressionOperatorType.Divide:
                    operationString = "div";
                    break;
                // None is written as eq, as is any operator not listed.
                case FilterExpressionOperatorType.None:
                case FilterExpressionOperatorType.Equal:
                    operationString = "eq";
                    break;
                case FilterExpressionOperatorType.GreaterThan:
                    operationString = "gt";
                    break;
                case FilterExpressionOperatorType.GreaterThanOrEqual:
                    operationString = "ge";
                    break;
                // Grouping has no keyword; it only wraps its single operand in parentheses.
                case FilterExpressionOperatorType.Grouping:
                    isStringOperation = false;
                    break;
                case FilterExpressionOperatorType.LessThan:
                    operationString = "lt";
                    break;
                case FilterExpressionOperatorType.LessThanOrEqual:
                    operationString = "le";
                    break;
                case FilterExpressionOperatorType.Modulo:
                    operationString = "mod";
                    break;
                case FilterExpressionOperatorType.Multiply:
                    operationString = "mul";
                    break;
                // Not is a prefix operator with one operand, so it also takes the unary branch
                // below.
                case FilterExpressionOperatorType.Not:
                    operationString = "not";
                    isStringOperation = false;
                    break;
                case FilterExpressionOperatorType.NotEqual:
                    operationString = "ne";
                    break;
                case FilterExpressionOperatorType.Or:
                    operationString = "or";
                    break;
                case FilterExpressionOperatorType.Subtract:
                    operationString = "sub";
                    break;
                default:
                    operationString = "eq";
                    break;
            }
            if (isStringOperation == true)
            {
                // A child is wrapped when its Precedence differs from this node's, or equals it on
                // the right side. The check is made again after the visit so the closing
                // parenthesis matches the opening one.
                if (NeedsGrouping(expression, expression.Left, false) == true)
                {
                    this._sb.Append("(");
                }
                this.Visit(expression.Left);
                if (NeedsGrouping(expression, expression.Left, false) == true)
                {
                    this._sb.Append(")");
                }
                // Spaces surround the keyword, e.g. "Price gt 5".
                this._sb.Append(" ");
                this._sb.Append(operationString);
                this._sb.Append(" ");
                if (NeedsGrouping(expression, expression.Right, true) == true)
                {
                    this._sb.Append("(");
                }
                this.Visit(expression.Right);
                if (NeedsGrouping(expression, expression.Right, true) == true)
                {
                    this._sb.Append(")");
                }
            }
            else
            {
                // Grouping always writes parentheses; Not writes them around an operand that
                // needs them.
                bool needsGrouping = expression.Operator == FilterExpressionOperatorType.Grouping || NeedsGrouping(expression, expression.Left != null ? expression.Left : expression.Right, false);
                if (expression.Operator != FilterExpressionOperatorType.Grouping)
                {
                    // Not writes its keyword and a space before the operand.
                    this._sb.Append(operationString + " ");
                }
                if (needsGrouping)
                {
                    this._sb.Append("(");
                }
                // A unary node's operand may be on either side: Left is used when present,
                // otherwise Right, which is the same child NeedsGrouping was asked about.
                if (expression.Left != null)
                {
                    this.Visit(expression.Left);
                }
                else
                {
                    this.Visit(expression.Right);
                }
                if (needsGrouping)
                {
                    this._sb.Append(")");
                }
            }
        }
        /// <summary>
        /// A child that is itself a Grouping already writes its own parentheses, so it is never
        /// wrapped again. A null child counts as precedence 0. A wrapper is written as its inner
        /// expression, so that expression's precedence counts. Only an operation can bind looser
        /// than its parent (leaves rank 99), and one of equal rank on the right side is wrapped
        /// too, since operators such as sub and div are not associative.
        /// </summary>
        private bool NeedsGrouping(IFilterExpression expression, IFilterExpression child, bool isRight)
        {
            // A wrapper is replaced by its inner expression before any test.
            if (child != null && child.IsWrapper)
                child = ((WrapperExpression)child).InnerExpression;
            int exprPrecedence = expression.Precedence;
            int childPrecedence = child != null ? child.Precedence : 0;
            if (child != null && child.IsOperation && ((IOperationFilterExpression)child).Operator == FilterExpressionOperatorType.Grouping)
                return false;
            // Example with a parent of Precedence 5: a child operation of 3 or 7 is wrapped, one
            // of 5 is wrapped only on the right, and a literal or property of 99 is not. A null
            // child (0) is wrapped whenever the parent's Precedence is above 0.
            return childPrecedence < exprPrecedence || (child != null && child.IsOperation && (childPrecedence > exprPrecedence || (isRight && childPrecedence == exprPrecedence)));
        }
        /// <summary>
        /// Writes the function's lower-case OData name followed by its arguments in parentheses,
        /// e.g. "substring(Name, 1)".
        /// </summary>
        public override void VisitFunctionExpression(IFunctionFilterExpression expression)
        {
            string functionString = "";
            switch (expression.FunctionType)
            {
                case FilterExpressionFunctionType.Ceiling:
                    functionString = "ceiling";
                    break;
                case FilterExpressionFunctionType.Concat:
                    functionString = "concat";
                    break;
                case FilterExpressionFunctionType.Contains:
                    functionString = "contains";
                    break;
                case FilterExpressionFunctionType.Day:
                    functionString = "day";
                    break;
                case FilterExpressionFunctionType.EndsWith:
                    functionString = "endswith";
                    break;
                case FilterExpressionFunctionType.Floor:
                    functionString = "floor";
                    break;
                case FilterExpressionFunctionType.Hour:
                    functionString = "hour";
                    break;
                case FilterExpressionFunctionType.IndexOf:
                    functionString = "indexof";
                    break;
                case FilterExpressionFunctionType.Length:
                    functionString = "length";
                    break;
                case FilterExpressionFunctionType.Minute:
                    functionString = "minute";
                    break;
                case FilterExpressionFunctionType.Month:
                    functionString = "month";
                    break;
                case FilterExpressionFunctionType.Replace:
                    functionString = "replace";
                    break;
                case FilterExpressionFunctionType.Round:
                    functionString = "round";
                    break;
                case FilterExpressionFunctionType.Second:
                    functionString = "second";
                    break;
                case FilterExpressionFunctionType.StartsWith:
                    functionString = "startswith";
                    break;
                case FilterExpressionFunctionType.Substring:
                    functionString = "substring";
                    break;
                case FilterExpressionFunctionType.ToLower:
                    functionString = "tolower";
                    break;
                case FilterExpressionFunctionType.ToUpper:
                    functionString = "toupper";
                    break;
                case FilterExpressionFunctionType.Trim:
                    functionString = "trim";
                    break;
                case FilterExpressionFunctionType.Year:
                    functionString = "year";
                    break;
            }
            // A FunctionType not in the switch leaves the name empty, so only the argument list in
            // parentheses is written.
            this._sb.Append(functionString);
            this._sb.Append("(");
            bool firstArg = true;
            // Arguments are visited in order, and each one after the first is preceded by ", "; a
            // function with no arguments is written as "name()".
            for (int i = 0; i < expression.FunctionArguments.All.Count; i++)
            {
                if (firstArg == true)
                {
                    firstArg = false;
                }
                else
                {
                    this._sb.Append(", ");
                }
                Visit(expression.FunctionArguments.All[i]);
            }
            this._sb.Append(")");
        }
        public override void VisitLiteralExpression(ILiteralFilterExpression expression)
        {
            RenderLiteral(expression, expression.LiteralValue);
        }
        void RenderLiteral(ILiteralFilterExpression expression, object literalValue)
        {
            // The emitter decides quoting and formatting; LeaveUnquoted is passed through for it
            // to apply.
            string value = _literalEmitter.EmitLiteral(literalValue, expression.LeaveUnquoted);

            this._sb.Append(value);
        }
        public override void VisitPropertyReferenceExpression(IPropertyReferenceFilterExpression expression)
        {
            RenderPropertyReference(expression.PropertyReference);
        }
        /// <summary>
        /// The property path is appended as given, with no quoting or escaping.
        /// </summary>
        private void RenderPropertyReference(string propertyReference)
        {
            this._sb.Append(propertyReference);
        }

    }
}
