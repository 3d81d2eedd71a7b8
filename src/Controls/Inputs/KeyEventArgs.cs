using System;
using Infragistics.Portable.Input;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Inputs
{
    /// <summary>
    /// Key event data carrying a key code, modifier flags and the platform event object passed to
    /// the handlers.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WpfWidget]
    internal class KeyEventArgs : EventArgs
    {
        private int _keyCode;
        private ModifierKeys _modifiers;
        private object _originalEvent;
        private bool _defaultPrevented;

        /// <summary>
        /// The three booleans are folded into a single ModifierKeys value; the flag getters below
        /// read from it.
        /// </summary>
        public KeyEventArgs(int keyCode, bool altKey, bool shiftKey, bool ctrlKey, object originalEvent)
        {
            this._originalEvent = originalEvent;
            this._keyCode = keyCode;
            this._modifiers = GetModifiers(altKey, shiftKey, ctrlKey);
        }

        public bool Alt { get { return (this._modifiers & ModifierKeys.Alt) == ModifierKeys.Alt; } }

        public bool Ctrl { get { return (this._modifiers & ModifierKeys.Ctrl) == ModifierKeys.Ctrl; } }

        public int KeyCode { get { return this._keyCode; } }

        /// <summary>
        /// Gets the combination of modifier keys that are currently pressed.
        /// </summary>
        [UwpSuppressWidgetMember]
        [XamSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        public ModifierKeys Modifiers { get { return this._modifiers; } }

        public bool Shift { get { return (this._modifiers & ModifierKeys.Shift) == ModifierKeys.Shift; } }

        /// <summary>
        /// Optional callback set by the event source. When set, it receives the original platform
        /// event so the default action can also be cancelled there.
        /// </summary>
        internal Action<object> PreventDefaultHandler { get; set; }

        /// <summary>
        /// Cancels this event (<see href="http://www.w3.org/TR/DOM-Level-3-Events/#event-algorithm"/>). No further processing will occur for this event.
        /// </summary>
        public void PreventDefault()
        {
            // The flag is set even when no handler is attached.
            this._defaultPrevented = true;
            if (this.PreventDefaultHandler != null)
            {
                this.PreventDefaultHandler(this._originalEvent);
            }
        }

        /// <summary>
        /// Gets a value indicating if the event was canceled (<see href="http://www.w3.org/TR/DOM-Level-3-Events/#event-algorithm"/>) by a previous call to <see cref="PreventDefault"/>.
        /// </summary>
        public bool DefaultPrevented { get { return this._defaultPrevented; } }

        internal Action<object> StopPropagationHandler { get; set; }

        /// <summary>
        /// Stops further event dispatching (<see href="http://www.w3.org/TR/DOM-Level-3-Events/#event-algorithm"/>). No subsequent event listeners will be called for this event.
        /// </summary>
        public void StopPropagation()
        {
            if (this.StopPropagationHandler != null)
            {
                this.StopPropagationHandler(this._originalEvent);
            }
        }

        private static ModifierKeys GetModifiers(bool altKey, bool shiftKey, bool ctrlKey)
        {
            ModifierKeys ret = 0;
            if (altKey)
            {
                ret |= ModifierKeys.Alt;
            }
            if (shiftKey)
            {
                ret |= ModifierKeys.Shift;
            }
            if (ctrlKey)
            {
                ret |= ModifierKeys.Ctrl;
            }
            return ret;
        }
    }
}
