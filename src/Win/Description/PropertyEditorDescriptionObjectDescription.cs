/*
 * Holds a DescriptionType string and an array of property descriptions for the
 * PropertyEditorDescriptionObject description; each setter stores its value and then calls
 * MarkDirty with the property name.
 */
using System;
using Infragistics.Portable.Runtime;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description for the 'PropertyEditorDescriptionObject'
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class PropertyEditorDescriptionObjectDescription : Description 
    {
        private string _descriptionType;
        private PropertyEditorPropertyDescriptionDescription[] _properties;

        public virtual string Type 
        { 
            // Matches the key under which its metadata class registers.
            get { return "PropertyEditorDescriptionObject"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PropertyEditorDescriptionObjectDescription() 
        {
        }
        
		/// <summary>
        /// Gets/sets descriptionType
        /// </summary>        
		[ClientName("descriptionType")]
        public string DescriptionType
		{
			get { return this._descriptionType; }
			set { this._descriptionType = value; MarkDirty("DescriptionType"); }
        }

		/// <summary>
        /// Gets/sets properties
        /// </summary>        
		[ClientName("properties")]
        public PropertyEditorPropertyDescriptionDescription[] Properties
		{
			get { return this._properties; }
			// The array is kept by reference, so changing its elements after assignment calls no
			// setter and marks nothing dirty.
			set { this._properties = value; MarkDirty("Properties"); }
        }
    }
}

#pragma warning restore 1591
