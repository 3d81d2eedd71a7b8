using System;

namespace Infragistics.Portable {
    /// <summary>
    /// Represents a drop-down element.
    /// </summary>
    /// <remarks>
    /// This class is not intended for external use.
    /// </remarks>
    internal class NativeUIDropDown : NativeUIComponent
    {
        /// <summary>Gets the type of the underlying platform element.</summary>
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.DropDown; }
        }

        /// <summary>Gets or sets the display density of the drop-down.</summary>
        public NativeUIDisplayDensity DesiredDisplayDensity
        {
            get
            {
                // Falls back to Comfortable when the native side reports no density, matching
                // NativeUIButton.
                var retVal = GetBuiltInValue(NativeUIBuiltInProperties.Density);
                return retVal == null ? NativeUIDisplayDensity.Comfortable : (NativeUIDisplayDensity)retVal;
            }
            set { SetBuiltInValue(NativeUIBuiltInProperties.Density, value); }
        }

        /// <summary>
        /// Holds one handler at a time; assigning replaces it, and null detaches it from the native
        /// element.
        /// </summary>
        private NativeUIDropDownSelectedValueChangedEventHandler _selectedValueChanged;

        /// <summary>Occurs when value changes.</summary>
        public NativeUIDropDownSelectedValueChangedEventHandler SelectedValueChanged
        {
            get { return _selectedValueChanged; }
            set
            {
                var oldHandler = _selectedValueChanged;
                _selectedValueChanged = value;
                // Reassigning the same delegate is ignored; otherwise the old handler is detached
                // before the new one is attached.
                if (_selectedValueChanged != oldHandler)
                {
                    if (oldHandler != null)
                    {
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.SelectedValueChanged, oldHandler);
                    }
                    if (_selectedValueChanged != null)
                    {
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.SelectedValueChanged, _selectedValueChanged);
                    }
                }
            }
        }
        
        /// <summary>Gets or sets the selected value.</summary>
        public string Value
        {
            // The selected value is exposed as a string, whatever the item type in DataSource.
            get { return (string)GetBuiltInValue(NativeUIBuiltInProperties.SelectedValue); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.SelectedValue, value); }
        }

        /// <summary>Gets or sets the item source used to generate the content.</summary>
        public object DataSource
        {
            // Passed to the bridge as is, with no type check here.
            get { return GetBuiltInValue(NativeUIBuiltInProperties.DataSource); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.DataSource, value); }
        }
    }
}
