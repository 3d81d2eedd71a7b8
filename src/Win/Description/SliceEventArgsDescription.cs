/*
 * Describes a "SliceEventArgs" with two flags, IsSelected and IsExploded, plus a string reference
 * to the original event. Each setter stores the value and calls MarkDirty with its property name,
 * which is the metadata key.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class SliceEventArgsDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "SliceEventArgs"; } }

        #endregion
        /// <summary>
        /// Both flags default to false and are stored independently.
        /// </summary>
        bool _isSelected;
        bool _isExploded;
        /// <summary>
        /// A string reference that stays null until set; the metadata tags it as a DataRef rather
        /// than a plain String.
        /// </summary>
        string _originalEventRef;
        #region Instance properties

        [ClientName("isSelected")]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            set
            {
                _isSelected = value;
                MarkDirty("IsSelected");
            }
        }

        [ClientName("isExploded")]
        public bool IsExploded
        {
            get
            {
                return _isExploded;
            }

            set
            {
                _isExploded = value;
                MarkDirty("IsExploded");
            }
        }

        [ClientName("originalEventRef")]
        public string OriginalEventRef
        {
            get
            {
                return _originalEventRef;
            }

            set
            {
                _originalEventRef = value;
                MarkDirty("OriginalEventRef");
            }
        }

        #endregion
    }
}
