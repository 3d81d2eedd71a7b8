using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// A filter expression for representing property references.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class PropertyReferenceFilterExpression : FilterExpression, IPropertyReferenceFilterExpression, IFilterExpression
    {
        private string _propertyReference;
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyReferenceFilterExpression"/> class.
        /// </summary>
        public PropertyReferenceFilterExpression()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyReferenceFilterExpression"/> class with the specified property reference string.
        /// </summary>
        /// <param name="propertyReference">The property reference.</param>
        public PropertyReferenceFilterExpression(string propertyReference)
        {
            // Null is accepted and stored; it is passed unchanged to GetItemValue.
            _propertyReference = propertyReference;
        }
        /// <summary>
        /// Returns true that this expression is a property reference.
        /// </summary>
        public override bool IsPropertyReference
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
        /// Returns true if this expression resolves to a boolean value.
        /// </summary>
        protected override bool ResolveHasBooleanReturn()
        {
            // Reported as non-boolean even when the property holds bools, because the value's type
            // is known only when the item is read.
            return false;
        }
        /// <summary>
        /// Gets or sets the name of the property to evaluate.
        /// </summary>
        public string PropertyReference
        {
            get
            {
                return _propertyReference;
            }
            set
            {
                _propertyReference = value;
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
            // Reads the value through the data provider, which must be non-null. The schema is not
            // consulted.
            return dataProvider.GetItemValue(item, this.PropertyReference);
        }
    }
}
