/*
 * Holds the settings of a popup as plain fields behind properties. Each setter stores its value
 * and then calls MarkDirty with the property's own C# name, which is the same string used as that
 * property's key in PopupDescriptionMetadata.FillMetadata; the ClientName attribute carries the
 * camel-case name instead. No setter validates its input or compares it with the old value, so
 * assigning the same value twice still calls MarkDirty twice, and string values such as
 * AnimationType are kept exactly as given.
 */
using System;
using Infragistics.Portable.Runtime;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description for the 'Popup'
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class PopupDescription : Description 
    {
        /// <summary>
        /// The constructor is empty, so every backing field keeps its type's default (false for the
        /// flags, 0 for the numbers, null for the strings) until its setter is called.
        /// </summary>
        private bool _isFocusable;
        private int _animationDuration;
        private bool _animationEnabled;
        /// <summary>
        /// Holds any string; the metadata lists GrowShrink and FadeInOutSlide as the names of
        /// PopupAnimationType, but nothing in this class limits the value to them.
        /// </summary>
        private string _animationType;
        private int _elevation;
        /// <summary>
        /// Kept apart from _elevation; both are plain settable fields, and neither is computed from
        /// the other in this class.
        /// </summary>
        private int _actualElevation;
        /// <summary>
        /// The three actual shadow colors and the two background fields are strings here, while the
        /// metadata types each of them as Brush.
        /// </summary>
        private string _actualUmbraShadowColor;
        private string _actualPenumbraShadowColor;
        private string _actualAmbientShadowColor;
        private string _background;
        private double _cornerRadius;
        private bool _isHitTestVisible;
        private bool _disableHitTestDuringAnimation;
        private bool _isPointerEnabled;
        /// <summary>
        /// The metadata names Top and Bottom for PopupPointerPosition, but the string itself is
        /// stored unchecked.
        /// </summary>
        private string _pointerPosition;
        private string _pointerBackground;
        /// <summary>
        /// The four event fields have shorter names than their properties: _onClosed backs
        /// OnClosedRef, _onPopup backs OnPopupRef, and so on, and the metadata maps each one to an
        /// EventRef entry such as EventRef::onClosed.
        /// </summary>
        private string _onClosed;
        private string _onPopup;
        private string _popupGotFocus;
        private string _popupLostFocus;

        /// <summary>
        /// Returns the fixed key "Popup", the same string that PopupDescriptionMetadata.Register
        /// passes to both RegisterDescriptionConstructor and context.Register.
        /// </summary>
        public virtual string Type 
        { 
            get { return "Popup"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PopupDescription() 
        {
        }
        
		/// <summary>
        /// Gets/sets isFocusable
        /// </summary>        
		[ClientName("isFocusable")]
        public bool IsFocusable
		{
			get { return this._isFocusable; }
			// MarkDirty receives "IsFocusable", which equals the metadata key rather than the
			// client name isFocusable; every setter below follows the same pattern.
			set { this._isFocusable = value; MarkDirty("IsFocusable"); }
        }

		/// <summary>
        /// Gets/sets animationDuration
        /// </summary>        
		[ClientName("animationDuration")]
        public int AnimationDuration
		{
			get { return this._animationDuration; }
			// There is no range check, so a zero or negative duration is stored and marked dirty
			// like any other int.
			set { this._animationDuration = value; MarkDirty("AnimationDuration"); }
        }

		/// <summary>
        /// Gets/sets animationEnabled
        /// </summary>        
		[ClientName("animationEnabled")]
        public bool AnimationEnabled
		{
			get { return this._animationEnabled; }
			set { this._animationEnabled = value; MarkDirty("AnimationEnabled"); }
        }

		/// <summary>
        /// Gets/sets animationType
        /// </summary>        
		[ClientName("animationType")]
        public string AnimationType
		{
			get { return this._animationType; }
			set { this._animationType = value; MarkDirty("AnimationType"); }
        }

		/// <summary>
        /// Gets/sets elevation
        /// </summary>        
		[ClientName("elevation")]
        public int Elevation
		{
			get { return this._elevation; }
			set { this._elevation = value; MarkDirty("Elevation"); }
        }

		/// <summary>
        /// Gets/sets actualElevation
        /// </summary>        
		[ClientName("actualElevation")]
        public int ActualElevation
		{
			get { return this._actualElevation; }
			// Setting ActualElevation marks only ActualElevation dirty; it leaves Elevation
			// unchanged, and setting Elevation leaves ActualElevation unchanged.
			set { this._actualElevation = value; MarkDirty("ActualElevation"); }
        }

		/// <summary>
        /// Gets/sets actualUmbraShadowColor
        /// </summary>        
		[ClientName("actualUmbraShadowColor")]
        public string ActualUmbraShadowColor
		{
			get { return this._actualUmbraShadowColor; }
			set { this._actualUmbraShadowColor = value; MarkDirty("ActualUmbraShadowColor"); }
        }

		/// <summary>
        /// Gets/sets actualPenumbraShadowColor
        /// </summary>        
		[ClientName("actualPenumbraShadowColor")]
        public string ActualPenumbraShadowColor
		{
			get { return this._actualPenumbraShadowColor; }
			set { this._actualPenumbraShadowColor = value; MarkDirty("ActualPenumbraShadowColor"); }
        }

		/// <summary>
        /// Gets/sets actualAmbientShadowColor
        /// </summary>        
		[ClientName("actualAmbientShadowColor")]
        public string ActualAmbientShadowColor
		{
			get { return this._actualAmbientShadowColor; }
			set { this._actualAmbientShadowColor = value; MarkDirty("ActualAmbientShadowColor"); }
        }

		/// <summary>
        /// Gets/sets background
        /// </summary>        
		[ClientName("background")]
        public string Background
		{
			get { return this._background; }
			set { this._background = value; MarkDirty("Background"); }
        }

		/// <summary>
        /// Gets/sets cornerRadius
        /// </summary>        
		[ClientName("cornerRadius")]
        public double CornerRadius
		{
			get { return this._cornerRadius; }
			// CornerRadius is a double, typed Number:double in the metadata, while both elevations
			// are ints.
			set { this._cornerRadius = value; MarkDirty("CornerRadius"); }
        }

		/// <summary>
        /// Gets/sets isHitTestVisible
        /// </summary>        
		[ClientName("isHitTestVisible")]
        public bool IsHitTestVisible
		{
			get { return this._isHitTestVisible; }
			set { this._isHitTestVisible = value; MarkDirty("IsHitTestVisible"); }
        }

		/// <summary>
        /// Gets/sets disableHitTestDuringAnimation
        /// </summary>        
		[ClientName("disableHitTestDuringAnimation")]
        public bool DisableHitTestDuringAnimation
		{
			get { return this._disableHitTestDuringAnimation; }
			set { this._disableHitTestDuringAnimation = value; MarkDirty("DisableHitTestDuringAnimation"); }
        }

		/// <summary>
        /// Gets/sets isPointerEnabled
        /// </summary>        
		[ClientName("isPointerEnabled")]
        public bool IsPointerEnabled
		{
			get { return this._isPointerEnabled; }
			// The pointer settings are independent fields, so setting IsPointerEnabled to false
			// leaves PointerPosition and PointerBackground as they were.
			set { this._isPointerEnabled = value; MarkDirty("IsPointerEnabled"); }
        }

		/// <summary>
        /// Gets/sets pointerPosition
        /// </summary>        
		[ClientName("pointerPosition")]
        public string PointerPosition
		{
			get { return this._pointerPosition; }
			set { this._pointerPosition = value; MarkDirty("PointerPosition"); }
        }

		/// <summary>
        /// Gets/sets pointerBackground
        /// </summary>        
		[ClientName("pointerBackground")]
        public string PointerBackground
		{
			get { return this._pointerBackground; }
			set { this._pointerBackground = value; MarkDirty("PointerBackground"); }
        }

		/// <summary>
        /// Gets/sets onClosedRef
        /// </summary>        
        [NativeProperty]
		[ClientName("onClosedRef")]
        public string OnClosedRef
		{
			get { return this._onClosed; }
			// This property is marked NativeProperty and stores a plain string. The setter marks
			// it dirty as OnClosedRef, its client name is onClosedRef, and its metadata event name
			// is onClosed.
			set { this._onClosed = value; MarkDirty("OnClosedRef"); }
        }

		/// <summary>
        /// Gets/sets onPopupRef
        /// </summary>        
        [NativeProperty]
		[ClientName("onPopupRef")]
        public string OnPopupRef
		{
			get { return this._onPopup; }
			set { this._onPopup = value; MarkDirty("OnPopupRef"); }
        }

		/// <summary>
        /// Gets/sets popupGotFocusRef
        /// </summary>        
        [NativeProperty]
		[ClientName("popupGotFocusRef")]
        public string PopupGotFocusRef
		{
			get { return this._popupGotFocus; }
			set { this._popupGotFocus = value; MarkDirty("PopupGotFocusRef"); }
        }

		/// <summary>
        /// Gets/sets popupLostFocusRef
        /// </summary>        
        [NativeProperty]
		[ClientName("popupLostFocusRef")]
        public string PopupLostFocusRef
		{
			get { return this._popupLostFocus; }
			set { this._popupLostFocus = value; MarkDirty("PopupLostFocusRef"); }
        }
    }
}

#pragma warning restore 1591
