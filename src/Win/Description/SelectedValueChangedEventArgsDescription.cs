/*
 * Describes a "SelectedValueChangedEventArgs" holding an old and a new DateTime. Each setter
 * stores its value and calls MarkDirty with the property name, which matches the metadata key.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class SelectedValueChangedEventArgsDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "SelectedValueChangedEventArgs"; } }

        #endregion
        /// <summary>
        /// DateTime is a value type, so an unset field reads as DateTime.MinValue rather than null.
        /// </summary>
        DateTime _oldValue;
        DateTime _newValue;
        #region Instance properties

        [ClientName("oldValue")]
        public DateTime OldValue
        {
            get
            {
                return _oldValue;
            }

            set
            {
                _oldValue = value;
                MarkDirty("OldValue");
            }
        }

        [ClientName("newValue")]
        public DateTime NewValue
        {
            get
            {
                return _newValue;
            }

            set
            {
                _newValue = value;
                MarkDirty("NewValue");
            }
        }

        #endregion
    }
}
