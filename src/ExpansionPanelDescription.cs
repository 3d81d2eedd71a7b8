/*
 * Holds the settable state of an expansion panel: caption and description text, their text colors
 * for the plain, actual, collapsed and expanded cases, header background colors, elevation, shadow
 * colors, an expanded flag and two event references. Every setter stores the value in its backing
 * field and then calls the inherited MarkDirty with the property's own C# name, so the base class
 * is told which properties were assigned. The metadata class registers a factory for this type and
 * a property map whose keys match these property names.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics
{
	namespace Win
	{
		namespace Description
		{
			/// <summary>
			/// Base (abstract) class for described objects {WebPage:BingMaps:BingMap}.
			/// </summary>
			[DontHide]
			[DontObfuscate]
			public class ExpansionPanelDescription : Description
			{
				#region Private Members

				/// <summary>
				/// Backing fields keep their defaults until a setter runs: null for the strings, 0
				/// for both elevations and false for Expanded.
				/// </summary>
				string _caption;
				/// <summary>
				/// Caption colors come in four fields (plain, Actual, Collapsed, Expanded), each
				/// stored apart, so setting one never changes another.
				/// </summary>
				string _captionTextColor;
				string _actualCaptionTextColor;
				string _captionCollapsedTextColor;
				string _captionExpandedTextColor;
				/// <summary>
				/// Backs the Description property; that property shares its name with the base
				/// class Description but here is just a string member.
				/// </summary>
				string _description;
				/// <summary>
				/// The description colors follow the same four-field pattern as the caption colors.
				/// </summary>
				string _descriptionTextColor;
				string _actualDescriptionTextColor;
				string _descriptionCollapsedTextColor;
				string _descriptionExpandedTextColor;
				/// <summary>
				/// Both elevations are ints, matching the "Number:int" entries in the metadata map.
				/// </summary>
				int _elevation;
				int _actualElevation;
				/// <summary>
				/// A plain flag; nothing in this class ties it to which of the Collapsed or
				/// Expanded colors applies.
				/// </summary>
				bool _expanded;
				/// <summary>
				/// The header background colors use the same plain, Actual, Collapsed and Expanded
				/// split.
				/// </summary>
				string _headerBackgroundColor;
				string _actualHeaderBackgroundColor;
				string _headerCollapsedBackgroundColor;
				string _headerExpandedBackgroundColor;
				/// <summary>
				/// The three shadow colors exist only in Actual form, with no plain or
				/// state-specific counterparts.
				/// </summary>
				string _actualUmbraShadowColor;
				string _actualPenumbraShadowColor;
				string _actualAmbientShadowColor;
				/// <summary>
				/// These back OnCollapsedRef and OnExpandedRef; the field names drop the Ref suffix
				/// that the properties, the MarkDirty keys and the metadata keys carry.
				/// </summary>
				string _onCollapsed;
				string _onExpanded;

				#endregion Private Members

				#region Constructor
				/// <summary>
				/// Constructor.
				/// </summary>
				public ExpansionPanelDescription()
				{
				}
				#endregion //Constructor

				#region Public Properties

				#region Type

				/// <summary>
				/// Gets the type of this ExpansionPanel instance.
				/// </summary>
				public virtual string Type
				{
					// Virtual rather than override, since the base here is Description; it returns
					// the same string the metadata class uses as the registration key.
					get { return "ExpansionPanel"; }
				}

                /// <summary>
                /// Gets/sets Caption.
                /// </summary>
                [ClientName("caption")]
                public string Caption
                {
                    get { return this._caption; }
                    // The value is stored first and then MarkDirty gets the C# name "Caption", not
                    // the client name "caption"; every setter below keeps this order and naming.
                    set { this._caption = value; this.MarkDirty("Caption"); }
                }

                /// <summary>
                /// Gets/sets CaptionTextColor.
                /// </summary>
                [ClientName("captionTextColor")]
                public string CaptionTextColor
                {
                    get { return this._captionTextColor; }
                    set { this._captionTextColor = value; this.MarkDirty("CaptionTextColor"); }
                }

                /// <summary>
                /// Gets/sets ActualCaptionTextColor.
                /// </summary>
                [ClientName("actualCaptionTextColor")]
                public string ActualCaptionTextColor
                {
                    get { return this._actualCaptionTextColor; }
                    // Settable and marked dirty like the other properties; this class does not
                    // derive it from CaptionTextColor.
                    set { this._actualCaptionTextColor = value; this.MarkDirty("ActualCaptionTextColor"); }
                }

                /// <summary>
                /// Gets/sets CaptionCollapsedTextColor.
                /// </summary>
                [ClientName("captionCollapsedTextColor")]
                public string CaptionCollapsedTextColor
                {
                    get { return this._captionCollapsedTextColor; }
                    // Stored separately from the expanded variant; setting the collapsed color
                    // leaves the other caption colors untouched.
                    set { this._captionCollapsedTextColor = value; this.MarkDirty("CaptionCollapsedTextColor"); }
                }

                /// <summary>
                /// Gets/sets CaptionExpandedTextColor.
                /// </summary>
                [ClientName("captionExpandedTextColor")]
                public string CaptionExpandedTextColor
                {
                    get { return this._captionExpandedTextColor; }
                    set { this._captionExpandedTextColor = value; this.MarkDirty("CaptionExpandedTextColor"); }
                }

                /// <summary>
                /// Gets/sets Description.
                /// </summary>
                [ClientName("description")]
                public string Description
                {
                    get { return this._description; }
                    // No setter compares old and new values, so assigning null or the current text
                    // still marks the property dirty.
                    set { this._description = value; this.MarkDirty("Description"); }
                }

                /// <summary>
                /// Gets/sets DescriptionTextColor.
                /// </summary>
                [ClientName("descriptionTextColor")]
                public string DescriptionTextColor
                {
                    get { return this._descriptionTextColor; }
                    set { this._descriptionTextColor = value; this.MarkDirty("DescriptionTextColor"); }
                }

                /// <summary>
                /// Gets/sets ActualDescriptionTextColor.
                /// </summary>
                [ClientName("actualDescriptionTextColor")]
                public string ActualDescriptionTextColor
                {
                    get { return this._actualDescriptionTextColor; }
                    // Like the other Actual properties, it is an independent stored value with its
                    // own MarkDirty name.
                    set { this._actualDescriptionTextColor = value; this.MarkDirty("ActualDescriptionTextColor"); }
                }

                /// <summary>
                /// Gets/sets DescriptionCollapsedTextColor.
                /// </summary>
                [ClientName("descriptionCollapsedTextColor")]
                public string DescriptionCollapsedTextColor
                {
                    get { return this._descriptionCollapsedTextColor; }
                    set { this._descriptionCollapsedTextColor = value; this.MarkDirty("DescriptionCollapsedTextColor"); }
                }

                /// <summary>
                /// Gets/sets DescriptionExpandedTextColor.
                /// </summary>
                [ClientName("descriptionExpandedTextColor")]
                public string DescriptionExpandedTextColor
                {
                    get { return this._descriptionExpandedTextColor; }
                    set { this._descriptionExpandedTextColor = value; this.MarkDirty("DescriptionExpandedTextColor"); }
                }

                /// <summary>
                /// Gets/sets Elevation.
                /// </summary>
                [ClientName("elevation")]
                public int Elevation
                {
                    get { return this._elevation; }
                    // No range check: any int, negative included, is stored and marked dirty.
                    set { this._elevation = value; this.MarkDirty("Elevation"); }
                }

                /// <summary>
                /// Gets/sets ActualElevation.
                /// </summary>
                [ClientName("actualElevation")]
                public int ActualElevation
                {
                    get { return this._actualElevation; }
                    // Independent of Elevation; setting one never updates the other.
                    set { this._actualElevation = value; this.MarkDirty("ActualElevation"); }
                }

                /// <summary>
                /// Gets/sets Expanded.
                /// </summary>
                [ClientName("expanded")]
                public bool Expanded
                {
                    get { return this._expanded; }
                    // Setting false while already false still calls MarkDirty.
                    set { this._expanded = value; this.MarkDirty("Expanded"); }
                }

                /// <summary>
                /// Gets/sets HeaderBackgroundColor.
                /// </summary>
                [ClientName("headerBackgroundColor")]
                public string HeaderBackgroundColor
                {
                    get { return this._headerBackgroundColor; }
                    set { this._headerBackgroundColor = value; this.MarkDirty("HeaderBackgroundColor"); }
                }

                /// <summary>
                /// Gets/sets ActualHeaderBackgroundColor.
                /// </summary>
                [ClientName("actualHeaderBackgroundColor")]
                public string ActualHeaderBackgroundColor
                {
                    get { return this._actualHeaderBackgroundColor; }
                    // The Actual header color is stored apart from HeaderBackgroundColor and from
                    // the two state colors.
                    set { this._actualHeaderBackgroundColor = value; this.MarkDirty("ActualHeaderBackgroundColor"); }
                }

                /// <summary>
                /// Gets/sets HeaderCollapsedBackgroundColor.
                /// </summary>
                [ClientName("headerCollapsedBackgroundColor")]
                public string HeaderCollapsedBackgroundColor
                {
                    get { return this._headerCollapsedBackgroundColor; }
                    set { this._headerCollapsedBackgroundColor = value; this.MarkDirty("HeaderCollapsedBackgroundColor"); }
                }

                /// <summary>
                /// Gets/sets HeaderExpandedBackgroundColor.
                /// </summary>
                [ClientName("headerExpandedBackgroundColor")]
                public string HeaderExpandedBackgroundColor
                {
                    get { return this._headerExpandedBackgroundColor; }
                    set { this._headerExpandedBackgroundColor = value; this.MarkDirty("HeaderExpandedBackgroundColor"); }
                }

                /// <summary>
                /// Gets/sets ActualUmbraShadowColor.
                /// </summary>
                [ClientName("actualUmbraShadowColor")]
                public string ActualUmbraShadowColor
                {
                    get { return this._actualUmbraShadowColor; }
                    // The umbra, penumbra and ambient shadow setters each pass their own name to
                    // MarkDirty, so each marks only itself.
                    set { this._actualUmbraShadowColor = value; this.MarkDirty("ActualUmbraShadowColor"); }
                }

                /// <summary>
                /// Gets/sets ActualPenumbraShadowColor.
                /// </summary>
                [ClientName("actualPenumbraShadowColor")]
                public string ActualPenumbraShadowColor
                {
                    get { return this._actualPenumbraShadowColor; }
                    set { this._actualPenumbraShadowColor = value; this.MarkDirty("ActualPenumbraShadowColor"); }
                }

                /// <summary>
                /// Gets/sets ActualAmbientShadowColor.
                /// </summary>
                [ClientName("actualAmbientShadowColor")]
                public string ActualAmbientShadowColor
                {
                    get { return this._actualAmbientShadowColor; }
                    set { this._actualAmbientShadowColor = value; this.MarkDirty("ActualAmbientShadowColor"); }
                }

                /// <summary>
                /// Gets/sets OnCollapsed.
                /// </summary>
                [NativeProperty]
                [ClientName("onCollapsedRef")]
                public string OnCollapsedRef
                {
                    // Unlike the other properties it also carries NativeProperty; the getter reads
                    // _onCollapsed, so the field and property names differ.
                    get { return this._onCollapsed; }
                    set { this._onCollapsed = value; this.MarkDirty("OnCollapsedRef"); }
                }

                /// <summary>
                /// Gets/sets OnExpanded.
                /// </summary>
                [NativeProperty]
                [ClientName("onExpandedRef")]
                public string OnExpandedRef
                {
                    get { return this._onExpanded; }
                    // Mirrors OnCollapsedRef: the backing field is _onExpanded, and the dirty name
                    // is "OnExpandedRef", which matches its metadata key.
                    set { this._onExpanded = value; this.MarkDirty("OnExpandedRef"); }
                }
                #endregion
                #region JavaScript Serialization

                #region JavaScript Serialization

                #endregion //JavaScript Serialization

                #endregion //JavaScript Serialization
                #endregion //Public Properties
            }
        }
    }
}
