using System;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Internal class representing a property and its value in the description tree.
	/// </summary>
	internal class DescriptionPropertyValue
	{
		#region Properties
        /// <summary>
        /// Gets/sets the property name.
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// Gets/sets the value of the property.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Gets/sets the associated Type description metadata
        /// </summary>
        public TypeDescriptionMetadata Metadata { get; internal set; }
        #endregion //Properties
    }
}
