using System;

namespace Infragistics.Portable {
    /// <summary>
    /// Represents a checkbox element.
    /// </summary>
    /// <remarks>
    /// This class is not intended for external use.
    /// </remarks>
    internal class NativeUICheckbox : NativeUIComponent
    {
        /// <summary>Gets the type of the underlying platform element.</summary>
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.Checkbox; }
        }
        
        /// <summary>Gets or sets a value that indicates whether or not to disable the ripple effect on the checkbox.</summary>
        public bool DisableRipple
        {
            get { return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisableRipple); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.DisableRipple, value); }
        }

        /// <summary>Gets or sets a value that indicates whether the checkbox is checked.</summary>
        public bool IsChecked
        {
            get { return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsChecked); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.IsChecked, value); }
        }

        /// <summary>Gets or sets the corner radius of the checkbox.</summary>
        public double CornerRadius
        {
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.CornerRadius); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.CornerRadius, value); }
        }

        /// <summary>
        /// Holds a single Change handler; assigning replaces it, and null detaches it from the
        /// native element.
        /// </summary>
        private NativeUICheckboxChangeEventHandler _change;

        /// <summary>Occurs when the checkbox becomes checked or unchecked.</summary>
        public NativeUICheckboxChangeEventHandler Change
        {
            get
            {
                return _change;
            }
            set
            {
                var oldHandler = _change;
                _change = value;
                // Reassigning the same delegate is ignored; otherwise the old handler is detached
                // before the new one is attached.
                if (_change != oldHandler) {
                    if (oldHandler != null) {
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Change, oldHandler);
                    }
                    if (_change != null) {
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.Change, _change);
                    }
                }
            }
        }
    }
}
