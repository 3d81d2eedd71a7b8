/*
 * Describes the wrapper for the cancellable arguments raised when a grid column is pinned. Its
 * Detail is a subclass of the cancelable detail description that adds no properties and only
 * overrides Type. Setting Detail records the change through MarkDirty.
 */
using Infragistics.Portable.Runtime;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the cancellable arguments raised when a column is pinned.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPinColumnCancellableEventArgsDescription : Description
    {
        public virtual String Type
        {
            get
            {
                return "WebPinColumnCancellableEventArgs";
            }
        }

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "PinColumnCancellableEventArgs";

        /// <summary>
        /// Held by reference; because the detail type derives from the cancelable detail
        /// description, its Type getter returns the pin-column name rather than the base name.
        /// </summary>
        WebPinColumnCancellableEventArgsDetailDescription _detail;

        #region Properties

        #region Detail
        /// <summary>
        /// Gets/sets the Marshalling of Detail
        /// </summary>
        [ClientName("detail")]
        public Infragistics.Win.Description.WebPinColumnCancellableEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }
        #endregion // Detail
        #endregion // Properties
    }
}
