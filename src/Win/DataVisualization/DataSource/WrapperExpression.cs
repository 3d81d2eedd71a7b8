using System;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// A filter expression for representing a compound, or wrapper type filter.
    /// </summary>
    public abstract class WrapperExpression : FilterExpression
    {
        /// <summary>
        /// The operand the wrapper tests, usually a property reference.
        /// </summary>
        private FilterExpression _expression;
        /// <summary>
        /// Set whenever Expression is assigned. InnerExpression is rebuilt on its next read, which
        /// then clears this flag.
        /// </summary>
        private bool _expressionDirty;
        private IFilterExpression _innerExpression;
        /// <summary>
        /// Returns a FilterExpressionWrapperType for the derived types of this filter expression
        /// </summary>
        [BlazorSuppressWidgetMember]
        public abstract FilterExpressionWrapperType GetWrapperType();

        /// <summary>
        /// Builds a group expression out of the current expression using the current property expression
        /// </summary>
        /// <returns>A group expression representing an operation combining the parent expression with the expression assigned to this wrapper.</returns>
        protected abstract IFilterExpression Build();
        /// <summary>
        /// Gets the inner expression which is creating using <see cref="IFilterExpression"/> methods.
        /// </summary>
        public IFilterExpression InnerExpression
        {
            get
            {
                // Built on first use and then reused; only assigning Expression or PropertyName
                // triggers a rebuild. The date wrappers therefore keep the day captured at build
                // time and do not see later clock or TodayOverride changes until then.
                if (_innerExpression == null || _expressionDirty)
                {
                    _innerExpression = this.Build();
                    _expressionDirty = false;
                }
                return _innerExpression;
            }
            protected set
            {
                _innerExpression = value;
            }
        }
        /// <summary>
        /// Gets or sets the outer expression.
        /// </summary>
        public FilterExpression Expression
        {
            get
            {
                return _expression;
            }
            set
            {
                _expression = value;
                _expressionDirty = true;
            }
        }
        /// <summary>
        /// Gets or sets the name of the property that the wrapper filter expression is using.
        /// </summary>
        public string PropertyName
        {
            get
            {
                // Null when the wrapped expression is not a plain property reference.
                if (_expression == null || !_expression.IsPropertyReference)
                    return null;
                return ((PropertyReferenceFilterExpression)_expression).PropertyReference;
            }
            set
            {
                this.Expression = FilterExpression.Property(value);
            }
        }
        /// <summary>
        /// Returns true to indicate this is a wrapper filter expression.
        /// </summary>
        public override bool IsWrapper
        {
            get { return true; }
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
                return 99;
            }
        }
        /// <summary>
        /// Gets a filter factory for this wrapper filter expression to use when building a type of wrapper.
        /// </summary>
        protected FilterFactory Factory
        {
            get
            {
                // Every wrapper shares the single factory instance, so a TodayOverride set on it
                // applies to all of them.
                return FilterFactory.Instance;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="WrapperExpression"/> class using the specified property name.
        /// </summary>
        /// <param name="propertyName">The name of the property this wrapper filter expression should use.</param>
        public WrapperExpression(string propertyName)
        {
            this.Expression = FilterFactory.Instance.Property(propertyName);
            this.PropertyName = propertyName;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="WrapperExpression"/> class using the specified <see cref="PropertyReferenceFilterExpression"/>
        /// </summary>
        /// <param name="propExpression">The prop expression.</param>
        public WrapperExpression(FilterExpression propExpression)
        {
            // propExpression must be non-null, because it is dereferenced immediately.
            this.Expression = propExpression;
            if (this.Expression.IsPropertyReference)
                this.PropertyName = ((PropertyReferenceFilterExpression)this.Expression).PropertyReference;

        }

        /// <summary>
        /// Returns true since wrappers will return a boolean value.
        /// </summary>
        protected override bool ResolveHasBooleanReturn()
        {
            // Build always produces an And of equality tests, so the result is boolean.
            return true;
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
            return this.InnerExpression.Evaluate(item, dataProvider, schema);
        }
    }
    /// <summary>
    /// A filter expression for representing a property that must equal 'today'.
    /// </summary>
    public class TodayExpression : WrapperExpression
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TodayExpression"/> class with the specified property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>        
        public TodayExpression(string propertyName) : base(propertyName) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="TodayExpression"/> class with the specified property expression.
        /// </summary>
        /// <param name="propExpression">The <see cref="PropertyReferenceFilterExpression"/> referring to the property.</param>        
        public TodayExpression(FilterExpression propExpression) : base(propExpression) { }
        /// <summary>
        /// Gets the wrapper type associated with this filter expression class.
        /// </summary>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.Today;
        }

        protected override IFilterExpression Build()
        {
            // DateTime.MinValue in TodayOverride means no override. Only month, day and year are
            // read, so any time of day in the override is ignored.
            var dt = this.Factory.TodayOverride != DateTime.MinValue ? this.Factory.TodayOverride : DateTime.Now.Date;
            var monthLiteral = FilterFactory.Instance.Literal(dt.Month);
            var dayLiteral = FilterFactory.Instance.Literal(dt.Day);
            var yearLiteral = FilterFactory.Instance.Literal(dt.Year);
            // Tests month, day and year separately through the date-part functions. Any time of
            // day on that date passes, and a null never does, because those functions return 0 for
            // null.
            var root = this.Expression.Month().IsEqualTo(monthLiteral).And(this.Expression.Day().IsEqualTo(dayLiteral)).And(this.Expression.Year().IsEqualTo(yearLiteral));
            return root;
        }
    }
    /// <summary>
    /// A filter expression for representing a property that must equal 'tomorrow'.
    /// </summary>
    public class TomorrowExpression : WrapperExpression
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TomorrowExpression"/> class with the specified property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>        
        public TomorrowExpression(string propertyName) : base(propertyName) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="TomorrowExpression"/> class with the specified property expression.
        /// </summary>
        /// <param name="propExpression">The <see cref="PropertyReferenceFilterExpression"/> referring to the property.</param>        
        public TomorrowExpression(FilterExpression propExpression) : base(propExpression) { }
        /// <summary>
        /// Gets the wrapper type associated with this filter expression class.
        /// </summary>
        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType()
        {
            return FilterExpressionWrapperType.Tomorrow;
        }
        protected override IFilterExpression Build()
        {
            var dt = this.Factory.TodayOverride != DateTime.MinValue ? this.Factory.TodayOverride : DateTime.Now.Date;
            // AddDays rolls over month and year ends, so the last day of a month gives day 1 of
            // the next month.
            dt = dt.AddDays(1);
            var monthLiteral = FilterFactory.Instance.Literal(dt.Month);
            var dayLiteral = FilterFactory.Instance.Literal(dt.Day);
            var yearLiteral = FilterFactory.Instance.Literal(dt.Year);
            var root = this.Expression.Month().IsEqualTo(monthLiteral).And(this.Expression.Day().IsEqualTo(dayLiteral)).And(this.Expression.Year().IsEqualTo(yearLiteral));
            return root;
        }
    }
   
}
