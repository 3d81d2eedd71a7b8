/*
 * Holds the settings of a ripple effect as a Description: an event source reference, four colour
 * strings, a duration and three flags. Each setter stores the value and then calls MarkDirty with
 * the property's own name. That name is also the key RippleDescriptionMetadata uses for the
 * property. Each ClientName attribute supplies the camelCase form.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class RippleDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "Ripple"; } }

        #endregion
        /// <summary>
        /// Backing fields keep their defaults (null, 0.0, false) until a setter runs, and the
        /// getters return them unchanged with no fallback.
        /// </summary>
        string _eventSourceRef;
        string _rippleColor;
        string _hoverColor;
        /// <summary>
        /// The Actual* colours are separate fields with their own setters; nothing here derives
        /// them from HoverColor or RippleColor.
        /// </summary>
        string _actualHoverColor;
        string _actualRippleColor;
        /// <summary>
        /// Stored as given; the setter accepts any double, including zero or negative values.
        /// </summary>
        double _rippleDuration;
        bool _isDisabled;
        bool _isCentered;
        bool _isHoverEnabled;
        #region Instance properties

        [ClientName("eventSourceRef")]
        public string EventSourceRef
        {
            get
            {
                return _eventSourceRef;
            }

            set
            {
                _eventSourceRef = value;
                // Keep this string in step with the "EventSourceRef" metadata key; each setter's
                // MarkDirty argument pairs with a key of the same name.
                MarkDirty("EventSourceRef");
            }
        }

        [ClientName("rippleColor")]
        public string RippleColor
        {
            get
            {
                return _rippleColor;
            }

            set
            {
                _rippleColor = value;
                // Assigning an equal value still calls MarkDirty, since there is no equality check
                // before it.
                MarkDirty("RippleColor");
            }
        }

        [ClientName("hoverColor")]
        public string HoverColor
        {
            get
            {
                return _hoverColor;
            }

            set
            {
                _hoverColor = value;
                MarkDirty("HoverColor");
            }
        }

        [ClientName("actualHoverColor")]
        public string ActualHoverColor
        {
            get
            {
                return _actualHoverColor;
            }

            set
            {
                _actualHoverColor = value;
                MarkDirty("ActualHoverColor");
            }
        }

        [ClientName("actualRippleColor")]
        public string ActualRippleColor
        {
            get
            {
                return _actualRippleColor;
            }

            set
            {
                _actualRippleColor = value;
                MarkDirty("ActualRippleColor");
            }
        }

        [ClientName("rippleDuration")]
        public double RippleDuration
        {
            get
            {
                return _rippleDuration;
            }

            set
            {
                _rippleDuration = value;
                MarkDirty("RippleDuration");
            }
        }

        [ClientName("isDisabled")]
        public bool IsDisabled
        {
            get
            {
                return _isDisabled;
            }

            set
            {
                _isDisabled = value;
                MarkDirty("IsDisabled");
            }
        }

        [ClientName("isCentered")]
        public bool IsCentered
        {
            get
            {
                return _isCentered;
            }

            set
            {
                _isCentered = value;
                MarkDirty("IsCentered");
            }
        }

        [ClientName("isHoverEnabled")]
        public bool IsHoverEnabled
        {
            get
            {
                return _isHoverEnabled;
            }

            set
            {
                _isHoverEnabled = value;
                MarkDirty("IsHoverEnabled");
            }
        }

        #endregion
    }
}
