/*
 * Holds the settable state of a DataGridExpansionIndicator as five properties, each backed by a
 * private field. Every setter stores the value and then calls MarkDirty with the property's own
 * name, even when the value is unchanged. Those names match the keys that
 * DataGridExpansionIndicatorDescriptionMetadata puts in its map. ClientName gives the
 * lower-camel-case name each property has on the client, and Type returns the same string the
 * metadata class registers under.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    /// <summary>
    /// A class holding the properties of a [DataGridExpansionIndicator].
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DataGridExpansionIndicatorDescription : Description {

        // Interim Properties
        #region interim properties

        bool _isExpanded;

        [ClientName("isExpanded")]
        public bool IsExpanded {
            get {
                return _isExpanded;
            }
            set {
                _isExpanded = value;
                MarkDirty("IsExpanded");
            }
        }

        string _iconColor;

        [ClientName("iconColor")]
        public string IconColor {
            get {
                return _iconColor;
            }
            set {
                _iconColor = value;
                MarkDirty("IconColor");
            }
        }

        bool _isAnimationEnabled;

        [ClientName("isAnimationEnabled")]
        public bool IsAnimationEnabled {
            get {
                return _isAnimationEnabled;
            }
            set {
                _isAnimationEnabled = value;
                MarkDirty("IsAnimationEnabled");
            }
        }

        /// <summary>
        /// PixelScalingRatio and ActualPixelScalingRatio are separate fields; setting one never
        /// updates the other.
        /// </summary>
        double _pixelScalingRatio;

        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio {
            get {
                return _pixelScalingRatio;
            }
            set {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }

        double _actualPixelScalingRatio;

        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio {
            get {
                return _actualPixelScalingRatio;
            }
            set {
                _actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }

        #endregion // interim properties

        /// <summary>
        /// Virtual so a subclass can report a different type name.
        /// </summary>
        public virtual string Type {
            get {
                return "DataGridExpansionIndicator";
            }
        }
    }
}
