using System;
using Infragistics;


namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PropertyReferenceFilterExpressionDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PropertyReferenceFilterExpressionDescription : Infragistics.Win.Description.FilterExpressionDescription
    {
        #region Members

        /// <summary>
        /// This marks the type as passed by value under its alias. The field names are looked up as
        /// they stand.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "PropertyReferenceFilterExpression";
        string _propertyReference;


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PropertyReferenceFilterExpression"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PropertyReferenceFilterExpressionDescription class
		/// </summary>
		public PropertyReferenceFilterExpressionDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the propertyReference.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("propertyReference")]
        public string PropertyReference
        {
            get
            {
                return _propertyReference;
            }
            set
            {
                // This stores the reference string as given, with no check, and marks it dirty.
                _propertyReference = value;
                MarkDirty("PropertyReference");
            }
        }
        #endregion //Public Properties


    }
}
