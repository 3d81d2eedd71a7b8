/*
 * Wraps a platform button element: every property reads or writes a value through the base
 * GetBuiltInValue and SetBuiltInValue, keyed by a built-in property id, so nothing but the click
 * handler is stored on this object. The Clicked setter keeps one delegate attached to the native
 * element through the base event methods, swapping it whenever a different one is assigned.
 */
using Infragistics.Portable.Graphics.Media;
using System;

namespace Infragistics.Portable
{
    /// <summary>
    /// Represents a button element.
    /// </summary>
    /// <remarks>
    /// This class is not intended for external use.
    /// </remarks>
    internal class NativeUIButton : NativeUIComponent
    {
        /// <summary>
        /// Reports Button so code holding a base NativeUIComponent can tell which built-in kind it
        /// wraps.
        /// </summary>
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.Button; }
        }
        public NativeUIDisplayDensity DesiredDisplayDensity
        {
            get
            {
                var retVal = GetBuiltInValue(NativeUIBuiltInProperties.Density);
                // A null from the bridge, meaning no value was set, is read as Comfortable; any
                // other result is unboxed to the enum.
                return retVal == null ? NativeUIDisplayDensity.Comfortable : (NativeUIDisplayDensity)retVal;
            }
            set { SetBuiltInValue(NativeUIBuiltInProperties.Density, value); }
        }
        public NativeUIButtonDisplayType DisplayType 
        {
            get
            {
                var retVal = GetBuiltInValue(NativeUIBuiltInProperties.DisplayType);
                // As with density, a null result falls back to Raised rather than failing the
                // unboxing cast.
                return retVal == null ? NativeUIButtonDisplayType.Raised : (NativeUIButtonDisplayType)retVal;
            }
            set { SetBuiltInValue(NativeUIBuiltInProperties.DisplayType, value); }
        }
        public string Label
        {
            // A string cast passes null through, so an unset label reads as null.
            get { return (string)GetBuiltInValue(NativeUIBuiltInProperties.Label); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.Label, value); }
        }
        public NativeUIComponent Content
        {
            get { return (NativeUIComponent)GetBuiltInValue(NativeUIBuiltInProperties.Content); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.Content, value); }
        }
        public bool DisableRipple
        {
            // Unlike the two enum getters, this and the other bool, Thickness and Brush getters
            // cast with no null default, so a null from the bridge surfaces as null for Brush but
            // throws for the value types.
            get { return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisableRipple); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.DisableRipple, value); }
        }
        public bool DisableHover
        {
            get { return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisableHover); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.DisableHover, value); }
        }
        public bool DisableFocusStyle
        {
            get { return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisableFocusStyle); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.DisableFocusStyle, value); }
        }
        public bool IsDisabled
        {
            get { return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsDisabled); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.IsDisabled, value); }
        }
        public Brush HoverBackgroundColor
        {
            get { return (Brush)GetBuiltInValue(NativeUIBuiltInProperties.HoverBackground); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.HoverBackground, value); }
        }
        public Thickness ContentPadding
        {
            get { return (Thickness)GetBuiltInValue(NativeUIBuiltInProperties.ContentPadding); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ContentPadding, value); }
        }
        public bool FillAvailableSpace
        {
            get { return (bool)GetBuiltInValue(NativeUIBuiltInProperties.FillAvailableSpace); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.FillAvailableSpace, value); }
        }
        public bool DisablePointer
        {
            get { return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisablePointer); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.DisablePointer, value); }
        }
        public bool ClickTunneling
        {
            get { return (bool)GetBuiltInValue(NativeUIBuiltInProperties.ClickTunneling); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ClickTunneling, value); }
        }

        /// <summary>
        /// Holds the delegate currently attached to the native Clicked event, so the setter knows
        /// which one to detach.
        /// </summary>
        private NativeUIButtonClickedEventHandler _clicked;

        /// <summary>Occurs when the button is clicked.</summary>
        public NativeUIButtonClickedEventHandler Clicked
        {
            get
            {
                return _clicked;
            }
            set
            {
                var oldHandler = _clicked;
                _clicked = value;
                // Delegate equality check: assigning the handler already held makes no bridge
                // calls, so it is never attached twice.
                if (_clicked != oldHandler)
                {
                    // The old handler is detached before the new one is attached; for example,
                    // setting A then B removes A, then adds B.
                    if (oldHandler != null)
                    {
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Clicked, oldHandler);
                    }
                    // Assigning null only detaches the previous handler and attaches nothing.
                    if (_clicked != null)
                    {
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.Clicked, _clicked);
                    }
                }
            }
        }
    }
}
