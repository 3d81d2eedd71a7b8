/*
 * Describes a "SelectAllCheckboxChangedEventArgs" with one flag, IsChecked. Its setter stores the
 * value and calls MarkDirty with the property name, the same key its metadata uses.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class SelectAllCheckboxChangedEventArgsDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "SelectAllCheckboxChangedEventArgs"; } }

        #endregion
        /// <summary>
        /// False until the setter runs.
        /// </summary>
        bool _isChecked;
        #region Instance properties

        [ClientName("isChecked")]
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }

            set
            {
                _isChecked = value;
                MarkDirty("IsChecked");
            }
        }

        #endregion
    }
}
