/*
 * Holds two strings, DescriptionType and ContextRef, for the PropertyEditorDataSource description;
 * each setter stores its value before calling MarkDirty with the property name.
 */
using System;
using Infragistics.Portable.Runtime;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description for the 'PropertyEditorDataSource'
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class PropertyEditorDataSourceDescription : Description 
    {
        private string _descriptionType;
        /// <summary>
        /// The reference is held as a string; the metadata types it as DataRef::object and pairs it
        /// with Context under the w and wf tags.
        /// </summary>
        private string _contextRef;

        public virtual string Type 
        { 
            // Matches the key that the metadata class's Register uses.
            get { return "PropertyEditorDataSource"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PropertyEditorDataSourceDescription() 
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
        /// Gets/sets contextRef
        /// </summary>        
		[ClientName("contextRef")]
        public string ContextRef
		{
			get { return this._contextRef; }
			set { this._contextRef = value; MarkDirty("ContextRef"); }
        }
    }
}

#pragma warning restore 1591
