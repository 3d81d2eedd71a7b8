using System;
using System.Linq;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Helper class that enables a builder to be used for filtering
    /// </summary>
    [Infragistics.Portable.Runtime.DontHide]
    [Infragistics.Portable.Runtime.DontObfuscate]
    public class FilterFactory
    {
        private static FilterFactory _instance = null;
        /// <summary>
        /// DateTime.MinValue is the default when no override has been assigned.
        /// </summary>
        private DateTime _todayOverride = DateTime.MinValue;
        
        /// <summary>
        /// Determines what date should be used for the corresponding functions, used for unit testing
        /// </summary>
        public DateTime TodayOverride
        {
            get
            {
                return this._todayOverride;
            }
            set
            {
                this._todayOverride = value;
            }
        }


        /// <summary>
        /// The implicit creating of the instance
        /// </summary>
        public static FilterFactory Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The instance is created on first access and reused after that; there is no
                    // locking around creation.
                    _instance = new FilterFactory();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Build up a filter expression with the given builder
        /// </summary>
        /// <param name="callback">the callback method</param>
        /// <returns>the build filter expression</returns>
        public static FilterExpression Build(DataSourceFilterBuilderBuildCallback callback)
        {
            FilterFactory factory = FilterFactory.Instance;
            // The callback always receives the shared Instance, so a TodayOverride set on Instance
            // applies to every expression built here.
            return callback(factory);
        }

        #region Factory methods

        /// <summary>
        /// Create a property on which to filter
        /// </summary>
        /// <param name="propertyName">the name of property</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Property(string propertyName)
        {
            return FilterExpression.Property(propertyName);
        }

        /// <summary>
        /// Create a literal value to filter against
        /// </summary>
        /// <param name="value">the literal to compare against</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Literal(Object value)
        {
            return FilterExpression.Literal(value);
        }

        /// <summary>
        /// Create a group expression that will be evaluated separately from others within a set of complex expressions
        /// </summary>
        /// <param name="expression">an expression that should be grouped together</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Group(IFilterExpression expression)
        {
            // Grouping is unary: the expression goes on the left and the right operand is null.
            return FilterExpression.Operation(expression, FilterExpressionOperatorType.Grouping, null);
        }

        /// <summary>
        /// Create a logical and operation between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression And(IFilterExpression left, IFilterExpression right)
        {
            // The operands are kept in the order given as left and right; nothing is evaluated
            // here.
            return FilterExpression.Operation(left, FilterExpressionOperatorType.And, right);
        }

        /// <summary>
        /// Create a logical or operation between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Or(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Or, right);
        }

        /// <summary>
        /// Create a logic not operation from the supplied expression
        /// </summary>
        /// <param name="expression">expression to not (not (x > 5) for example)</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Not(IFilterExpression expression)
        {
            // Not is unary, built the same way as Group with a null right operand.
            return FilterExpression.Operation(expression, FilterExpressionOperatorType.Not, null);
        }

        /// <summary>
        /// Create an add operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Add(IFilterExpression left, IFilterExpression right)
        {
            // Arithmetic operators only build a node; the operand types are not checked at this
            // point.
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Add, right);
        }

        /// <summary>
        /// Create an divide operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Divide(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Divide, right);
        }

        /// <summary>
        /// Create an equal operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Equal(IFilterExpression left, IFilterExpression right)
        {
            // Comparisons build a node with left and right in the order given, so GreaterThan(a,
            // b) means a > b.
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Equal, right);
        }

        /// <summary>
        /// Create an greater than operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression GreaterThan(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.GreaterThan, right);
        }

        /// <summary>
        /// Create an greater than or equal operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression GreaterThanOrEqual(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.GreaterThanOrEqual, right);
        }

        /// <summary>
        /// Create an less than operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression LessThan(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.LessThan, right);
        }

        /// <summary>
        /// Create an less than or equal operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression LessThanOrEqual(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.LessThanOrEqual, right);
        }

        /// <summary>
        /// Create an modulus operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Modulus(IFilterExpression left, IFilterExpression right)
        {
            // This maps to the Modulo operator type, despite the method's name.
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Modulo, right);
        }

        /// <summary>
        /// Create an multiply operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Multiply(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Multiply, right);
        }

        /// <summary>
        /// Create an not equal operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression NotEqual(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.NotEqual, right);
        }

        /// <summary>
        /// Create an subtract operator between two expressions
        /// </summary>
        /// <param name="left">left expression</param>
        /// <param name="right">right expression</param>
        /// <returns>a new filter expression</returns>
        public FilterExpression Subtract(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Subtract, right);
        }

        /// <summary>
        /// Create a new string function, Ceiling
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Ceiling(IFilterExpression expression)
        {
            // The single-argument math functions (Ceiling, Floor, Round) take the expression as
            // their only argument.
            return FilterExpression.Function(FilterExpressionFunctionType.Ceiling, expression);
        }

        /// <summary>
        /// Create a new string function, Concat
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <param name="toAppend">the expression to append</param>
        /// <returns></returns>
        public FilterExpression Concat(IFilterExpression expression, IFilterExpression toAppend)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Concat, expression, toAppend);
        }

        /// <summary>
        /// Create a new string function, Concat
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <param name="toAppend">the string to append</param>
        /// <returns></returns>
        public FilterExpression Concat(IFilterExpression expression, string toAppend)
        {
            // String overloads wrap the text in a literal expression, producing the same node as
            // the IFilterExpression overload with Literal(toAppend).
            return FilterExpression.Function(FilterExpressionFunctionType.Concat, expression, FilterExpression.Literal(toAppend));
        }

        /// <summary>
        /// Create a new string function, Contains
        /// </summary>
        /// <param name="wholeString">the expression to apply the function to</param>
        /// <param name="subString">the expression that  should be searched for</param>
        /// <returns></returns>
        public FilterExpression Contains(IFilterExpression wholeString, IFilterExpression subString)
        {
            // Argument order is whole string first, then the substring to search for.
            return FilterExpression.Function(FilterExpressionFunctionType.Contains, wholeString, subString);
        }

        /// <summary>
        /// Create a new string function, Contains
        /// </summary>
        /// <param name="wholeString">the expression to apply the function to</param>
        /// <param name="subString">the string that should be searched for</param>
        /// <returns></returns>
        public FilterExpression Contains(IFilterExpression wholeString, string subString)
        {
            // The search text becomes a literal; a null string is passed to Literal as null.
            return FilterExpression.Function(FilterExpressionFunctionType.Contains, wholeString, FilterExpression.Literal(subString));
        }

        /// <summary>
        /// Create a new date function, Day - gets the Day component (0 - 31) from the given date
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Day(IFilterExpression expression)
        {
            // Date-part functions take one argument; the part returned depends on the function
            // type.
            return FilterExpression.Function(FilterExpressionFunctionType.Day, expression);
        }


        /// <summary>
        /// Create a new string function, EndsWith
        /// </summary>
        /// <param name="wholeString">the expression to apply the function to</param>
        /// <param name="subString">the expression that should be determine if it is at the end of the property expression</param>
        /// <returns></returns>
        public FilterExpression EndsWith(IFilterExpression wholeString, IFilterExpression subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.EndsWith, wholeString, subString);
        }

        /// <summary>
        /// Create a new string function, EndsWith
        /// </summary>
        /// <param name="wholeString">the expression to apply the function to</param>
        /// <param name="subString">the string that should be determine if it is at the end of the property expression</param>
        /// <returns></returns>
        public FilterExpression EndsWith(IFilterExpression wholeString, string subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.EndsWith, wholeString, FilterExpression.Literal(subString));
        }

        /// <summary>
        /// Create a new string function, Floor
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Floor(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Floor, expression);
        }

        /// <summary>
        /// Create a new date function, Hour - gets the Hour component (0 - 23) from the given date
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Hour(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Hour, expression);
        }

        /// <summary>
        /// Create a new string function, IndexOf
        /// </summary>
        /// <param name="target">the expression to apply the function to</param>
        /// <param name="toFind">the expression that should be searched for</param>
        /// <returns></returns>
        public FilterExpression IndexOf(IFilterExpression target, IFilterExpression toFind)
        {
            // Target comes first, then the value to find.
            return FilterExpression.Function(FilterExpressionFunctionType.IndexOf, target, toFind);
        }

        /// <summary>
        /// Create a new string function, IndexOf
        /// </summary>
        /// <param name="target">the expression to apply the function to</param>
        /// <param name="toFind">the string that should be searched for</param>
        /// <returns></returns>
        public FilterExpression IndexOf(IFilterExpression target, string toFind)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.IndexOf, target, FilterExpression.Literal(toFind));
        }

        /// <summary>
        /// Create a new array function, Length - which will gets the {ActualPropertyExpression} array's length
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Length(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Length, expression);
        }

        /// <summary>
        /// Create a new date function, Minute - gets the Minute component (0 - 59) from the given date
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Minute(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Minute, expression);
        }

        /// <summary>
        /// Create a new date function, Month - gets the Month (0 - 12) from the given date
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Month(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Month, expression);
        }

        /// <summary>
        /// Create a new string function, Replace
        /// </summary>
        /// <param name="target">the expression to apply the function to</param>
        /// <param name="toFind">the expression that should be searched for</param>
        /// <param name="replacement">the expression to replace all matches with</param>
        /// <returns></returns>
        public FilterExpression Replace(IFilterExpression target, IFilterExpression toFind, IFilterExpression replacement)
        {
            // Argument order is target, text to find, then replacement; every overload below keeps
            // it.
            return FilterExpression.Function(FilterExpressionFunctionType.Replace, target, toFind, replacement);
        }

        /// <summary>
        /// Create a new string function, Replace
        /// </summary>
        /// <param name="target">the expression to apply the function to</param>
        /// <param name="toFind">the string that should be searched for</param>
        /// <param name="replacement">the expression to replace all matches with</param>
        /// <returns></returns>
        public FilterExpression Replace(IFilterExpression target, string toFind, IFilterExpression replacement)
        {
            // Only the search text is wrapped as a literal; the replacement stays an expression.
            return FilterExpression.Function(FilterExpressionFunctionType.Replace, target, FilterExpression.Literal(toFind), replacement);
        }

        /// <summary>
        /// Create a new string function, Replace
        /// </summary>
        /// <param name="target">the expression to apply the function to</param>
        /// <param name="toFind">the expression that should be searched for</param>
        /// <param name="replacement">the string to replace all matches with</param>
        /// <returns></returns>
        public FilterExpression Replace(IFilterExpression target, IFilterExpression toFind, string replacement)
        {
            // Only the replacement is wrapped as a literal.
            return FilterExpression.Function(FilterExpressionFunctionType.Replace, target, toFind, FilterExpression.Literal(replacement));
        }

        /// <summary>
        /// Create a new string function, Replace
        /// </summary>
        /// <param name="target">the expression to apply the function to</param>
        /// <param name="toFind">the string that should be searched for</param>
        /// <param name="replacement">the string to replace all matches with</param>
        /// <returns></returns>
        public FilterExpression Replace(IFilterExpression target, string toFind, string replacement)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Replace, target,
                FilterExpression.Literal(toFind), FilterExpression.Literal(replacement));
        }

        /// <summary>
        /// Create a new string function, Round
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Round(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Round, expression);
        }

        /// <summary>
        /// Create a new date function, Second - gets the Second (0 - 59) from the given date
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Second(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Second, expression);
        }

        /// <summary>
        /// Create a new string function, StartsWith
        /// </summary>
        /// <param name="wholeString">the expression to apply the function to</param>
        /// <param name="subString">the expression that should be determine if it is at the start of the property expression</param>
        /// <returns></returns>
        public FilterExpression StartsWith(IFilterExpression wholeString, IFilterExpression subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.StartsWith, wholeString, subString);
        }

        /// <summary>
        /// Create a new string function, StartsWith
        /// </summary>
        /// <param name="wholeString">the expression to apply the function to</param>
        /// <param name="subString">the string that should be determine if it is at the start of the property expression</param>
        /// <returns></returns>
        public FilterExpression StartsWith(IFilterExpression wholeString, string subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.StartsWith, wholeString, FilterExpression.Literal(subString));
        }

        /// <summary>
        /// Create a new string function, Substring
        /// </summary>
        /// <param name="wholeString">the expression to apply the function to</param>
        /// <param name="startIndex">the expression that specifies the zero-based index at which the substring starts</param>
        /// <returns></returns>
        public FilterExpression Substring(IFilterExpression wholeString, IFilterExpression startIndex)
        {
            // Without a length argument the node has two arguments: string and start index.
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, wholeString, startIndex);
        }

        /// <summary>
        /// Create a new string function, Substring
        /// </summary>
        /// <param name="wholeString">the expression to apply the function to</param>
        /// <param name="startIndex">the int that specifies the zero-based index at which the substring starts</param>
        /// <returns></returns>
        public FilterExpression Substring(IFilterExpression wholeString, int startIndex)
        {
            // The int start index is boxed into a literal expression.
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, wholeString, FilterExpression.Literal(startIndex));
        }

        /// <summary>
        /// Create a new string function, Substring
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <param name="startIndex">the expression that specifies the zero-based index at which the substring starts</param>
        /// <param name="length">the expression that specifies the length of the substring</param>
        /// <returns></returns>
        public FilterExpression Substring(IFilterExpression expression, IFilterExpression startIndex, IFilterExpression length)
        {
            // The three-argument form orders its arguments as string, start index, length.
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, expression, startIndex, length);
        }

        /// <summary>
        /// Create a new string function, Substring
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <param name="startIndex">the int that specifies the zero-based index at which the substring starts</param>
        /// <param name="length">the expression that specifies the length of the substring</param>
        /// <returns></returns>
        public FilterExpression Substring(IFilterExpression expression, int startIndex, IFilterExpression length)
        {
            // Only the start index becomes a literal; the length stays an expression.
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, expression, FilterExpression.Literal(startIndex), length);
        }

        /// <summary>
        /// Create a new string function, Substring
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <param name="startIndex">the expression that specifies the zero-based index at which the substring starts</param>
        /// <param name="length">the int that specifies the length of the substring</param>
        /// <returns></returns>
        public FilterExpression Substring(IFilterExpression expression, IFilterExpression startIndex, int length)
        {
            // Only the length becomes a literal.
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, expression, startIndex, FilterExpression.Literal(length));
        }

        /// <summary>
        /// Create a new string function, Substring
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <param name="startIndex">the int that specifies the zero-based index at which the substring starts</param>
        /// <param name="length">the int that specifies the length of the substring</param>
        /// <returns></returns>
        public FilterExpression Substring(IFilterExpression expression, int startIndex, int length)
        {
            // Both numbers become literals, keeping the string, start, length order.
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, expression,
                FilterExpression.Literal(startIndex), FilterExpression.Literal(length));
        }

        /// <summary>
        /// Create a new string function, ToLower
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression ToLower(IFilterExpression expression)
        {
            // Case functions take a single argument.
            return FilterExpression.Function(FilterExpressionFunctionType.ToLower, expression);
        }

        /// <summary>
        /// Create a new string function, ToUpper
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression ToUpper(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.ToUpper, expression);
        }

        /// <summary>
        /// Create a new string function, Trim
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Trim(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Trim, expression);
        }

        /// <summary>
        /// Create a new date function, Year - gets the Year from the given date
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Year(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Year, expression);
        }

        /// <summary>
        /// Create a new OData date function, Date - gets the Date from the given date
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Date(IFilterExpression expression)
        {
            // Date and Time take a single date expression.
            return FilterExpression.Function(FilterExpressionFunctionType.Date, expression);
        }

        /// <summary>
        /// Create a new OData date function, Time - gets the Time from the given date
        /// </summary>
        /// <param name="expression">the expression to apply the function to</param>
        /// <returns></returns>
        public FilterExpression Time(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Time, expression);
        }

        /// <summary>
        /// Create a new OData function, Now.  This method does not require use of FilterExpression.Function
        /// as its calls the underlying function, which takes no parameters
        /// </summary>
        /// <returns></returns>
        public FilterExpression Now()
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Now);
        }

        /// <summary>
        /// Note that this function applies only to entity types(not to complex types or collections).
        /// </summary>
        /// <param name="expression">the expression to apply the function to.</param>
        /// <param name="type">the type to test within.</param>
        /// <returns></returns>
        public FilterExpression IsOf(IFilterExpression expression, DataSourceSchemaPropertyType type)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.IsOf, expression, FilterExpression.Literal(type));
        }

        /// <summary>
        /// A cast expression evaluates If a cast function is also provided for values of primitive types.
        /// </summary>
        /// <param name="expression"> the expression to apply the function to.</param>
        /// <param name="type">the type to test within.</param>
        /// <returns>The cast expression can also be used in a projection clause to set the value of certain properties.</returns>
        public FilterExpression Cast(IFilterExpression expression, DataSourceSchemaPropertyType type)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Cast, expression, FilterExpression.Literal(type));
        }

        #endregion 
    }
}
