/*
 * Describes a prefix item of an input group. It extends InputGroupItemDescription, overrides Type
 * to return "Prefix", and adds four properties whose setters store the value and then call
 * MarkDirty with the property name.
 */
using System;
using Infragistics.Portable.Runtime;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description for the 'Prefix'
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class PrefixDescription : InputGroupItemDescription 
    {
        private string _id;
        private string _ariaLabel;
        private bool _isHover;
        private bool _disabled;

        /// <summary>
        /// Overrides the base Type; the returned "Prefix" is the key under which
        /// PrefixDescriptionMetadata registers its constructor and metadata.
        /// </summary>
        public override string Type 
        { 
            get { return "Prefix"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PrefixDescription() 
        {
        }
        
		/// <summary>
        /// Gets/sets id
        /// </summary>        
		[ClientName("id")]
        public string Id
		{
			get { return this._id; }
			set { this._id = value; MarkDirty("Id"); }
        }

		/// <summary>
        /// Gets/sets ariaLabel
        /// </summary>        
		[ClientName("ariaLabel")]
        public string AriaLabel
		{
			get { return this._ariaLabel; }
			set { this._ariaLabel = value; MarkDirty("AriaLabel"); }
        }

		/// <summary>
        /// Gets/sets isHover
        /// </summary>        
		[ClientName("isHover")]
        public bool IsHover
		{
			get { return this._isHover; }
			set { this._isHover = value; MarkDirty("IsHover"); }
        }

		/// <summary>
        /// Gets/sets disabled
        /// </summary>        
		[ClientName("disabled")]
        public bool Disabled
		{
			get { return this._disabled; }
			// The metadata entry for Disabled pairs it with IsDisabled under the w, xam and wf
			// tags.
			set { this._disabled = value; MarkDirty("Disabled"); }
        }
    }
}

#pragma warning restore 1591
