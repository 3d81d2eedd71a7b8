/*
 * Evaluates a function call node of a filter expression tree. Every argument in the owned
 * FilterExpressionCollection is evaluated against the same item, provider and schema, and the
 * first three results become a, b and c. A switch on the function type then applies a rounding,
 * date-part, type-test, cast or string operation to them. Null argument values are replaced by
 * per-function defaults such as 0.0, 0 or the empty string before the operation runs. IsOf and
 * Cast turn the second argument into a Type through GetTargetType and GetLiteralTargetType, and
 * Cast converts the value through CoerceType.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// A filter expression for representing function filters.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FunctionFilterExpression : FilterExpression, IFunctionFilterExpression, IFilterExpression
    {
        /// <summary>
        /// Ceiling is the function used when the parameterless constructor runs. The initializer
        /// sets the field directly, so UpdateBooleanReturn is not called for this default.
        /// </summary>
        private FilterExpressionFunctionType _function = FilterExpressionFunctionType.Ceiling;

        /// <summary>
        /// The collection is created once and never replaced. Constructors and callers add to it,
        /// and Evaluate reads it through All on every call.
        /// </summary>
        private FilterExpressionCollection _functionArguments = new FilterExpressionCollection();

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionFilterExpression"/> class.
        /// </summary>
        public FunctionFilterExpression()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionFilterExpression"/> class with the specified function and arguments.
        /// </summary>
        /// <param name="function">The function to call.</param>
        /// <param name="args">The list of arguments.</param>
        public FunctionFilterExpression(FilterExpressionFunctionType function, params IFilterExpression[] args)
        {
            // The field is assigned directly, so unlike the FunctionType setter this constructor
            // does not call UpdateBooleanReturn.
            _function = function;

            // Arguments keep their order: positions 0, 1 and 2 become a, b and c in Evaluate. Null
            // entries are added as given and produce null values when evaluated.
            for (int i = 0; i < args.Length; i++)
                _functionArguments.Add(args[i]);
        }
        /// <summary>
        /// Returns true that this expression is a function.
        /// </summary>
        public override bool IsFunction
        {
            get { return true; }
        }
        /// <summary>
        /// Returns true if the function will evaluate to a boolean value.
        /// </summary>
        protected override bool ResolveHasBooleanReturn()
        {
            // The answer depends only on FunctionType, never on the arguments or their values.
            return this.IsBooleanFunction;
        }
        /// <summary>
        /// Gets or sets the type of function.
        /// </summary>
        public FilterExpressionFunctionType FunctionType
        {
            get
            {
                return _function;
            }
            set
            {
                _function = value;
                // The base class is told to recompute whether this expression returns a boolean,
                // because that answer changes with the function type.
                this.UpdateBooleanReturn();
            }
        }
        /// <summary>
        /// Returns true if this function returns a boolean value.
        /// </summary>
        protected bool IsBooleanFunction
        {
            get
            {
                // Only the three string tests yield true here. Every numeric, date and other
                // string function yields false.
                switch (this.FunctionType)
                {
                    case FilterExpressionFunctionType.Contains:
                    case FilterExpressionFunctionType.EndsWith:
                    case FilterExpressionFunctionType.StartsWith:
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Gets the list of arguments that will be passed to the function.
        /// </summary>
        public FilterExpressionCollection FunctionArguments
        {
            get
            {
                return _functionArguments;
            }
        }
        /// <summary>
        /// Returns if there are any filter expressions in the function arguments collection.
        /// </summary>
        public bool HasFunctionArguments
        {
            get
            {
                // Null entries are counted too, so a collection holding only nulls still reports
                // true.
                return _functionArguments.All.Count > 0;
            }
        }


        /// <summary>
        /// Evaluates the expression on the specified item
        /// </summary>
        /// <param name="item">A data item to use to evaluate.</param>
        /// <param name="dataProvider">The data provider</param>
        /// <param name="schema">The schema</param>
        /// <returns>The resulting object from the filter expression.</returns>        
        public override object Evaluate(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
        {
            // build the argument array
            object a = null;
            object b = null;
            object c = null;

            // Any argument that is not supplied leaves its slot null, and each function below maps
            // a null slot to its own default.
            IList<IFilterExpression> args = this.FunctionArguments.All;
            if (args.Count > 0)
            {
                for (int i = 0; i < args.Count; i++)
                {
                    object arg = null;
                    // A null entry in the collection yields a null argument instead of throwing.
                    if (args[i] != null)
                        arg = args[i].Evaluate(item, dataProvider, schema);
                    // Index 3 is evaluated but its result is not stored. Index 4 is evaluated and
                    // then the loop stops. For example, with six arguments, indices 0 through 4
                    // are evaluated and only indices 0 to 2 are used.
                    switch (i)
                    {
                        case 0:
                            a = arg;
                            break;
                        case 1:
                            b = arg;
                            break;
                        case 2:
                            c = arg;
                            break;
                        case 3:
                            break;
                    }
                    if (i > 3)
                        break;
                }
            }

            FilterExpressionFunctionType func = this.FunctionType;
            switch (func)
            {
                case FilterExpressionFunctionType.Ceiling:
                    // A missing value counts as 0.0, so Ceiling of null returns 0.0 as a double.
                    // Only a boxed decimal or double gets through; a boxed int such as 3 throws
                    // InvalidCastException at the unboxing cast. Example: 2.1m gives 3m, and -1.5
                    // gives -1.0.
                    if (a == null)
                        a = 0.0d;
                    if (a is decimal)
                        return Math.Ceiling((decimal)a);
                    return Math.Ceiling((double)a);
                case FilterExpressionFunctionType.Floor:
                    if (a == null)
                        a = 0.0d;
                    if (a is decimal)
                        return Math.Floor((decimal)a);
                    return Math.Floor((double)a);
                // Math.Round without a mode uses banker's rounding, so 2.5 gives 2 and 3.5 gives
                // 4, for both decimal and double.
                case FilterExpressionFunctionType.Round:
                    if (a == null)
                        a = 0.0d;
                    if (a is decimal)
                        return Math.Round((decimal)a);
                    return Math.Round((double)a);
                // The date-part functions return the int 0 for null. DateTimeOffset is tested
                // first because it is not a DateTime; any other value must be a boxed DateTime, or
                // the cast throws.
                case FilterExpressionFunctionType.Day:
                    if (a == null)
                        return 0;
                    if (a is DateTimeOffset)
                        return ((DateTimeOffset)a).Day;
                    return ((DateTime)a).Day;
                case FilterExpressionFunctionType.Hour:
                    if (a == null)
                        return 0;
                    if (a is DateTimeOffset)
                        return ((DateTimeOffset)a).Hour;
                    return ((DateTime)a).Hour;
                case FilterExpressionFunctionType.Minute:
                    if (a == null)
                        return 0;
                    if (a is DateTimeOffset)
                        return ((DateTimeOffset)a).Minute;
                    return ((DateTime)a).Minute;
                case FilterExpressionFunctionType.Month:
                    if (a == null)
                        return 0;
                    if (a is DateTimeOffset)
                        return ((DateTimeOffset)a).Month;
                    return ((DateTime)a).Month;
                case FilterExpressionFunctionType.Year:
                    if (a == null)
                        return 0;
                    if (a is DateTimeOffset)
                        return ((DateTimeOffset)a).Year;
                    return ((DateTime)a).Year;
                case FilterExpressionFunctionType.Second:
                    if (a == null)
                        return 0;
                    if (a is DateTimeOffset)
                        return ((DateTimeOffset)a).Second;
                    return ((DateTime)a).Second;
                // Both branches return a DateTime at midnight, while a null argument returns the
                // int 0. For a DateTimeOffset, the date comes from its own clock time, not from
                // UTC.
                case FilterExpressionFunctionType.Date:
                    if (a == null)
                        return 0;
                    if (a is DateTimeOffset)
                        return ((DateTimeOffset)a).Date;
                    return ((DateTime)a).Date;
                // The argument value itself is returned, typed as DateTimeOffset or DateTime.
                case FilterExpressionFunctionType.Time:
                    if (a == null)
                        return 0;
                    if (a is DateTimeOffset)
                        return (DateTimeOffset)a;
                    return (DateTime)a;
                case FilterExpressionFunctionType.Now:
                    // All arguments are ignored. The local clock is read on every evaluation, so
                    // two evaluations of the same item can differ.
                    return DateTime.Now;
                case FilterExpressionFunctionType.IsOf:
                    // The value is a and the type comes from b, with c consulted only when b is
                    // ObjectValue. A null value matches any type. A non-null value matches when
                    // its runtime type is the target or derives from it or implements it. Example:
                    // a = 5 with b = "Edm.Int32" gives true, and with b = "Edm.Int64" gives false.
                    // An unrecognized type name maps to object, so any non-null value matches it.
                    var targetType = this.GetTargetType(b, c);
                    var isOfTarget = a;
                    if (isOfTarget == null)
                        return true;
                    if (targetType == null)
                        return false;
                    if (targetType.IsAssignableFrom(isOfTarget.GetType()))
                        return true;
                    return false;
                case FilterExpressionFunctionType.Cast:
                    // Cast yields null for a null value. A short target comes back as a boxed int
                    // from CoerceType. Double, float, DateTimeOffset and object targets return the
                    // value unchanged. Example: Cast("42", "Edm.Int32") gives the int 42, while
                    // Cast("42", "Edm.Double") gives the string "42".
                    targetType = this.GetTargetType(b, c);
                    var obj = a;
                    if (obj == null)
                        return null;
                    if (targetType == null)
                        return null;
                    return this.CoerceType(obj, targetType);
                case FilterExpressionFunctionType.Concat:
                    // String functions replace null arguments with the empty string. A non-null
                    // argument that is not a string throws InvalidCastException. Example:
                    // Concat(null, "x") gives "x".
                    if (a == null)
                        a = "";
                    if (b == null)
                        b = "";
                    return (string)a + (string)b;
                case FilterExpressionFunctionType.EndsWith:
                    if (a == null)
                        a = "";
                    if (b == null)
                        b = "";
                    // string.EndsWith(string) compares using the current culture. An empty suffix,
                    // including one that came from null, always gives true.
                    return ((string)a).EndsWith((string)b);
                case FilterExpressionFunctionType.IndexOf:
                    if (a == null)
                        a = "";
                    if (b == null)
                        b = "";
                    // The result is -1 when the search text is absent and 0 when the search text
                    // is empty or null.
                    return ((string)a).IndexOf((string)b);
                case FilterExpressionFunctionType.Length:
                    if (a == null)
                        a = "";
                    // A null argument has length 0.
                    return (((string)a)).Length;
                case FilterExpressionFunctionType.Replace:
                    if (a == null)
                        a = "";
                    if (b == null)
                        b = "";
                    if (c == null)
                        c = "";
                    // A null or empty search text becomes "", and String.Replace throws
                    // ArgumentException for an empty oldValue. A null replacement removes every
                    // match.
                    return ((string)a).Replace((string)b, (string)c);
                case FilterExpressionFunctionType.StartsWith:
                    if (a == null)
                        a = "";
                    if (b == null)
                        b = "";
                    return ((string)a).StartsWith((string)b);
                case FilterExpressionFunctionType.Substring:
                    // The third argument is a length, not an end index. Example:
                    // Substring("filter", 2, 3) gives "lte". A null start becomes 0, the numbers
                    // must be boxed ints, and positions outside the string throw
                    // ArgumentOutOfRangeException.
                    if (a == null)
                        a = "";
                    if (b == null)
                        b = 0;
                    if (c != null)
                        return ((string)a).Substring((int)b, (int)c);
                    return ((string)a).Substring((int)b);
                case FilterExpressionFunctionType.Contains:
                    if (a == null)
                        a = "";
                    if (b == null)
                        b = "";
                    // Contains compares ordinally, unlike StartsWith and EndsWith. ToLower and
                    // ToUpper below use the current culture.
                    return ((string)a).Contains((string)b);
                case FilterExpressionFunctionType.ToLower:
                    if (a == null)
                        a = "";
                    return ((string)a).ToLower();
                case FilterExpressionFunctionType.ToUpper:
                    if (a == null)
                        a = "";
                    return ((string)a).ToUpper();
                case FilterExpressionFunctionType.Trim:
                    if (a == null)
                        a = "";
                    return ((string)a).Trim();
            }
            // Any function type that has no case above throws here.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Gets a value indicating the precedence of the expression.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> a lower value returned indicates a higher precedence</para>
        /// </remarks>
        public override int Precedence
        {
            get
            {
                // Every function other than Cast (5) and IsOf (15) gets 2, so it binds tighter
                // than both. IsOf at 15 sits between GreaterThanOrEqual (14) and Equal (16) on the
                // operator scale.
                switch (this.FunctionType)
                {
                    case FilterExpressionFunctionType.IsOf:
                        return 15;
                    case FilterExpressionFunctionType.Cast:
                        return 5;
                }
                return 2;
            }
        }
        /// <summary>
        /// Conversion goes through Convert, so strings are parsed with the current culture and bad
        /// input throws FormatException or OverflowException. An Int16 target produces an Int32.
        /// Example: "12" becomes 12, and 2.5 to int becomes 2 by banker's rounding.
        /// </summary>
        private object CoerceType(object val, Type targetType)
        {
            if (targetType == typeof(string))
            {
                if (val == null)
                    return "";
                return val.ToString();
            }
            else if (targetType == typeof(int) || targetType == typeof(System.Int16) || targetType == typeof(Int32)) return Convert.ToInt32(val);
            else if (targetType == typeof(bool)) return Convert.ToBoolean(val);
            else if (targetType == typeof(byte)) return Convert.ToByte(val);
            else if (targetType == typeof(DateTime)) return Convert.ToDateTime(val);
            else if (targetType == typeof(long) || targetType == typeof(Int64)) return Convert.ToInt64(val);
            else if (targetType == typeof(decimal)) return Convert.ToDecimal(val);
            else return val;
        }
        /// <summary>
        /// The second function argument arrives here either as a schema property type, as an int
        /// read as one, or as a type-name string. Null, other types and schema members without a
        /// case all fall back to object, so the result is never null.
        /// </summary>
        private Type GetTargetType(object propertyType, object literalValue)
        {
            // An int is cast to DataSourceSchemaPropertyType by its numeric value. A boxed enum
            // also passes through the int cast.
            if (propertyType is DataSourceSchemaPropertyType || propertyType is int)
            {
                switch ((DataSourceSchemaPropertyType)(int)propertyType)
                {
                    case DataSourceSchemaPropertyType.BooleanValue:
                        return typeof(bool);
                    case DataSourceSchemaPropertyType.ByteValue:
                        return typeof(byte);
                    case DataSourceSchemaPropertyType.DateTimeOffsetValue:
                        return typeof(DateTimeOffset);
                    case DataSourceSchemaPropertyType.DateTimeValue:
                        return typeof(DateTime);
                    case DataSourceSchemaPropertyType.DecimalValue:
                        return typeof(decimal);
                    case DataSourceSchemaPropertyType.DoubleValue:
                        return typeof(double);
                    case DataSourceSchemaPropertyType.IntValue:
                        return typeof(int);
                    case DataSourceSchemaPropertyType.LongValue:
                        return typeof(long);
                    case DataSourceSchemaPropertyType.ObjectValue:
                        // ObjectValue defers to a type name in the third argument. For example,
                        // (ObjectValue, "Edm.String") resolves to string; without a string it
                        // resolves to object.
                        if (literalValue != null && literalValue is string)
                        {
                            return this.GetLiteralTargetType((string)literalValue);
                        }
                        return typeof(object);
                    case DataSourceSchemaPropertyType.ShortValue:
                        return typeof(short);
                    case DataSourceSchemaPropertyType.SingleValue:
                        return typeof(float);
                    case DataSourceSchemaPropertyType.StringValue:
                        return typeof(string);
                }
            }
            else if (propertyType is string)
            {
                return this.GetLiteralTargetType((string)propertyType);
            }
            return typeof(object);
        }
        /// <summary>
        /// Matching is exact and case-sensitive. Edm-prefixed names, framework type names and some
        /// lowercase keywords are accepted, so "Integer" gives int, while "INT32" and "Int" give
        /// object. The SByte names map to byte, and the Time names map to DateTime.
        /// </summary>
        private Type GetLiteralTargetType(string literalValue)
        {
            switch (literalValue)
            {
                case "Edm.Boolean":
                case "Boolean":
                case "bool":
                case "boolean":
                    return typeof(bool);
                case "Edm.Byte":
                case "Byte":
                case "byte":
                case "Edm.SByte":
                case "SByte":
                    return typeof(byte);
                case "Edm.DateTimeOffset":
                case "DateTimeOffset":
                    return typeof(DateTimeOffset);
                case "Edm.DateTime":
                case "DateTime":
                case "Calendar":
                case "datetime":
                case "calendar":
                case "Edm.Time":
                case "Time":
                case "time":
                    return typeof(DateTime);
                case "Edm.Decimal":
                case "Decimal":
                case "decimal":
                    return typeof(decimal);
                case "Edm.Double":
                case "Double":
                case "double":
                    return typeof(double);
                case "Edm.Float":
                case "Float":
                case "float":
                case "Edm.Single":
                case "Single":
                case "single":
                    return typeof(float);
                case "Edm.Int16":
                case "Int16":
                case "Short":
                case "short":
                    return typeof(short);
                case "Edm.Int32":
                case "Int32":
                case "int":
                case "Integer":
                    return typeof(int);
                case "Edm.Int64":
                case "Int64":
                case "long":
                case "Long":
                    return typeof(long);
                case "Edm.String":
                case "String":
                case "string":
                    return typeof(string);
            }
            return typeof(object);
        }


    }
}
