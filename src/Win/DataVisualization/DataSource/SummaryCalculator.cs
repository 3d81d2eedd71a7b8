/*
 * Base class for summaries over one property of an IDataSource. BeginCalculation binds the source
 * and property, resolves the schema type, and clears the dirty flag. A derived class then
 * aggregates items and returns its result from EndCalculation, or updates an earlier result
 * through ItemAdded and ItemRemoved. IsSummaryDirty tells callers that an incremental update could
 * not keep the result exact. The protected helpers convert values to and from double according to
 * PropertyType.
 */
using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Represents a calculator that's used to perform summaries.
    /// </summary>
    [Portable.Runtime.DontObfuscate]
    [Portable.Runtime.DontHide()]
	public abstract class SummaryCalculator
    {
        #region Members

		/// <summary>
		/// Defaults to Custom and no member here assigns it, so a subclass that does not override
		/// Operand reports Custom.
		/// </summary>
		private DataSourceSummaryOperand _operand = DataSourceSummaryOperand.Custom;

		#endregion //Members

        #region Properties

        #region Public Properties

        #region DisplayName

        /// <summary>
        /// Gets the display name for this summary.
        /// </summary>
        public abstract string DisplayName { get; }

        #endregion //DisplayName

        #region PropertyName

        /// <summary>
        /// Gets the name of the property to summarize.
        /// </summary>
        public string PropertyName { get; internal set; }

        #endregion //PropertyName        

		#region PropertyType

        /// <summary>
        /// Gets the property type to calculate.
        /// </summary>
        public DataSourceSchemaPropertyType PropertyType { get; internal set; }

        #endregion //PropertyType   

        #region DataSource

        /// <summary>
        /// Assigned by BeginCalculation. GetItemAsDouble guards against null, but derived code that
        /// reads items needs it set first.
        /// </summary>
        public IDataSource DataSource { get; internal set; }

        #endregion //DataSource        

        #region IsSummaryDirty

        /// <summary>
        /// Gets a value that indicates whether the summary needs to be recalculated.
        /// </summary>
        public bool IsSummaryDirty { get; protected set; }

		#endregion //IsSummaryDirty	
    
        #region Operand
        /// <summary>
        /// Gets the operand
        /// </summary>
        public virtual DataSourceSummaryOperand Operand
        {
            get { return this._operand; }
        }
        #endregion //Operand

        #endregion //Public Properties

        #region Internal Properties

        #endregion //Internal Properties

        #endregion //Properties

        #region Methods

        #region Public Methods

        #region BeginCalculation
        /// <summary>
        /// Initiates the calculation.
        /// </summary>
        public virtual void BeginCalculation(IDataSource dataSource, string propertyName)
        {
            this.DataSource = dataSource;

            this.PropertyName = propertyName;

            // With a null name, PropertyType keeps whatever value it had from an earlier
            // calculation.
            if (this.PropertyName != null)
                this.PropertyType = dataSource.ResolveSchemaPropertyType(this.PropertyName);
            
            // Reset at the start of each pass; derived classes set it when an incremental change
            // invalidates the result.
            this.IsSummaryDirty = false;          
        }
        #endregion //BeginCalculation

        #region EndCalculation
        /// <summary>
        /// Ends the calculation.
        /// </summary>
        public virtual ISummaryResult EndCalculation()
        {
            // The base implementation produces no result.
            return null;
        }
        #endregion //EndCalculation

        #region Aggregate
        /// <summary>
        /// Aggregates the specified item.
        /// </summary>
        public virtual void Aggregate(object item)
        {
        }
        #endregion //Aggregate

        #region ItemAdded
        /// <summary>
        /// Performs processing when an item is added.
        /// </summary>
        public virtual ISummaryResult ItemAdded(object item, ISummaryResult previousResult, int currentCount)
        {
            // Passing the previous result through means the summary is left unchanged by default.
            return previousResult;
        }
        #endregion //ItemAdded

        #region ItemRemoved
        /// <summary>
        /// Performs processing when an item is removed.
        /// </summary>
        public virtual ISummaryResult ItemRemoved(object item, ISummaryResult previousResult, int currentCount)
        {
            return previousResult;
        }
        #endregion //ItemRemoved

        #endregion //Public Methods

        #region Protected Methods

        #region GetItemAsDouble

        /// <summary>
        /// Converts an item to a double.
        /// </summary>
        protected double GetItemAsDouble(object item)
        {
            // NaN marks "no value" here, as it does for a null property value.
            if (this.DataSource == null)
                return double.NaN;

            object val = this.DataSource.GetItemProperty(item, this.PropertyName);

            if (val == null)
                return double.NaN;

            return GetValueAsDouble(val);
        }

        #endregion //GetItemAsDouble

        #region GetValueAsDouble
        /// <summary>
        /// Converts a value to a double.
        /// </summary>
        protected double GetValueAsDouble(object value)
        {
            // Null becomes NaN rather than 0, so callers can tell a missing value from zero.
            if(value == null)
                return double.NaN;

            // Unboxing needs the exact runtime type, so a boxed int read as LongValue throws
            // InvalidCastException.
            switch (this.PropertyType)
            {
                case DataSourceSchemaPropertyType.DecimalValue:
                    // Converting decimal to double can lose precision for values with many
                    // significant digits.
                    return (double)(decimal)value;
                case DataSourceSchemaPropertyType.DoubleValue:
                    return (double)value;
                case DataSourceSchemaPropertyType.IntValue:
                    return (int)value;
                case DataSourceSchemaPropertyType.LongValue:
                    return (long)value;
                case DataSourceSchemaPropertyType.ShortValue:
                    return (short)value;
                case DataSourceSchemaPropertyType.SingleValue:
                    return (float)value;
                case DataSourceSchemaPropertyType.DateTimeValue:
                    var dt = (DateTime)value;
                    // Dates become OLE Automation date numbers, and GetExpectedTypeFromDouble
                    // reverses this with FromOADate.
                    return dt.ToOADate();
                case DataSourceSchemaPropertyType.ObjectValue:
                    try
                    {
                        return Convert.ToDouble(value);
                    }
                    catch
                    {
                        return double.NaN;
                    }                    
                default:
                    // Every other type, including ByteValue, BooleanValue, StringValue and
                    // DateTimeOffsetValue, converts to 0.0.
                    return 0.0;
            }
        }
        #endregion //GetValueAsDouble

        #region GetExpectedTypeFromDouble
        /// <summary>
        /// Converts a double to the expected type.
        /// </summary>
        protected object GetExpectedTypeFromDouble(double value)
        {
            // Reverses GetValueAsDouble so a computed double returns to the property's own type.
            switch (this.PropertyType)
            {
                case DataSourceSchemaPropertyType.DecimalValue:
                    // Casting NaN or infinity to decimal throws OverflowException.
                    return (decimal)value;
                case DataSourceSchemaPropertyType.DoubleValue:
                    return value;
                case DataSourceSchemaPropertyType.IntValue:
                    // The integer casts truncate toward zero: 2.9 gives 2 and -2.9 gives -2.
                    return (int)value;
                case DataSourceSchemaPropertyType.LongValue:
                    return (long)value;
                case DataSourceSchemaPropertyType.ShortValue:
                    return (short)value;
                case DataSourceSchemaPropertyType.SingleValue:
                    return (float)value;
                case DataSourceSchemaPropertyType.DateTimeValue:
                    return DateTime.FromOADate(value);
                default:
                    // Unlisted types get the boxed double back unchanged.
                    return value;
            }
        }
        #endregion //GetExpectedTypeFromDouble


        #endregion //Protected Methods

        #endregion //Methods
    }
}
