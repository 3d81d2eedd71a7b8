/*
 * Holds the settable state of a DataGridToolbar: a reference to its grid, title text and font,
 * colors, the column chooser and column pinning options with their texts, four border widths, a
 * density and a base theme. Every setter stores the value and calls MarkDirty with the property's
 * name, which is also its key in DataGridToolbarDescriptionMetadata's map. ClientName supplies the
 * lower-camel-case client name, and only the four title font properties also carry NativeProperty.
 * Type returns "DataGridToolbar", the name the metadata class registers under.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    /// <summary>
    /// A class holding the properties of a [DataGridToolbar].
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DataGridToolbarDescription : Description {

        // Interim Properties
        #region interim properties

        string _targetGridRef;

        /// <summary>
        /// Holds a reference string, not a grid object; the metadata types it as a DataRef mapped
        /// to TargetGrid.
        /// </summary>
        [ClientName("targetGridRef")]
        public string TargetGridRef {
            get {
                return _targetGridRef;
            }
            set {
                _targetGridRef = value;
                MarkDirty("TargetGridRef");
            }
        }

        string _toolbarTitle;

        [ClientName("toolbarTitle")]
        public string ToolbarTitle {
            get {
                return _toolbarTitle;
            }
            set {
                _toolbarTitle = value;
                MarkDirty("ToolbarTitle");
            }
        }

        string _toolbarTitleFontFamily;

        [NativeProperty]
        [ClientName("toolbarTitleFontFamily")]
        public string ToolbarTitleFontFamily {
            get {
                return _toolbarTitleFontFamily;
            }
            set {
                _toolbarTitleFontFamily = value;
                MarkDirty("ToolbarTitleFontFamily");
            }
        }

        /// <summary>
        /// The only double among the title settings; it reads 0 until set.
        /// </summary>
        double _toolbarTitleFontSize;

        [NativeProperty]
        [ClientName("toolbarTitleFontSize")]
        public double ToolbarTitleFontSize {
            get {
                return _toolbarTitleFontSize;
            }
            set {
                _toolbarTitleFontSize = value;
                MarkDirty("ToolbarTitleFontSize");
            }
        }

        string _toolbarTitleFontStyle;

        [NativeProperty]
        [ClientName("toolbarTitleFontStyle")]
        public string ToolbarTitleFontStyle {
            get {
                return _toolbarTitleFontStyle;
            }
            set {
                _toolbarTitleFontStyle = value;
                MarkDirty("ToolbarTitleFontStyle");
            }
        }

        string _toolbarTitleFontWeight;

        [NativeProperty]
        [ClientName("toolbarTitleFontWeight")]
        public string ToolbarTitleFontWeight {
            get {
                return _toolbarTitleFontWeight;
            }
            set {
                _toolbarTitleFontWeight = value;
                MarkDirty("ToolbarTitleFontWeight");
            }
        }

        /// <summary>
        /// ToolbarTitleColor, BackgroundColor and DialogBackgroundColor are strings that the
        /// metadata types as Brush.
        /// </summary>
        string _toolbarTitleColor;

        [ClientName("toolbarTitleColor")]
        public string ToolbarTitleColor {
            get {
                return _toolbarTitleColor;
            }
            set {
                _toolbarTitleColor = value;
                MarkDirty("ToolbarTitleColor");
            }
        }

        string _backgroundColor;

        [ClientName("backgroundColor")]
        public string BackgroundColor {
            get {
                return _backgroundColor;
            }
            set {
                _backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }

        string _dialogBackgroundColor;

        [ClientName("dialogBackgroundColor")]
        public string DialogBackgroundColor {
            get {
                return _dialogBackgroundColor;
            }
            set {
                _dialogBackgroundColor = value;
                MarkDirty("DialogBackgroundColor");
            }
        }

        /// <summary>
        /// ColumnChooser is a plain flag. Setting it does not touch ColumnChooserText or
        /// ColumnChooserTitle, which are stored separately and are null until set.
        /// </summary>
        bool _columnChooser;

        [ClientName("columnChooser")]
        public bool ColumnChooser {
            get {
                return _columnChooser;
            }
            set {
                _columnChooser = value;
                MarkDirty("ColumnChooser");
            }
        }

        string _columnChooserText;

        [ClientName("columnChooserText")]
        public string ColumnChooserText {
            get {
                return _columnChooserText;
            }
            set {
                _columnChooserText = value;
                MarkDirty("ColumnChooserText");
            }
        }

        string _columnChooserTitle;

        [ClientName("columnChooserTitle")]
        public string ColumnChooserTitle {
            get {
                return _columnChooserTitle;
            }
            set {
                _columnChooserTitle = value;
                MarkDirty("ColumnChooserTitle");
            }
        }

        /// <summary>
        /// Same pattern as the column chooser: a flag plus separate text and title strings, with no
        /// link between the three.
        /// </summary>
        bool _columnPinning;

        [ClientName("columnPinning")]
        public bool ColumnPinning {
            get {
                return _columnPinning;
            }
            set {
                _columnPinning = value;
                MarkDirty("ColumnPinning");
            }
        }

        string _columnPinningText;

        [ClientName("columnPinningText")]
        public string ColumnPinningText {
            get {
                return _columnPinningText;
            }
            set {
                _columnPinningText = value;
                MarkDirty("ColumnPinningText");
            }
        }

        string _columnPinningTitle;

        [ClientName("columnPinningTitle")]
        public string ColumnPinningTitle {
            get {
                return _columnPinningTitle;
            }
            set {
                _columnPinningTitle = value;
                MarkDirty("ColumnPinningTitle");
            }
        }

        /// <summary>
        /// The four border widths are independent doubles with no range check. Under the w prefix
        /// the metadata maps each one to one side of a BorderWidth value, and under wf to a flat
        /// name.
        /// </summary>
        double _borderWidthBottom;

        [ClientName("borderWidthBottom")]
        public double BorderWidthBottom {
            get {
                return _borderWidthBottom;
            }
            set {
                _borderWidthBottom = value;
                MarkDirty("BorderWidthBottom");
            }
        }

        double _borderWidthLeft;

        [ClientName("borderWidthLeft")]
        public double BorderWidthLeft {
            get {
                return _borderWidthLeft;
            }
            set {
                _borderWidthLeft = value;
                MarkDirty("BorderWidthLeft");
            }
        }

        double _borderWidthRight;

        [ClientName("borderWidthRight")]
        public double BorderWidthRight {
            get {
                return _borderWidthRight;
            }
            set {
                _borderWidthRight = value;
                MarkDirty("BorderWidthRight");
            }
        }

        double _borderWidthTop;

        [ClientName("borderWidthTop")]
        public double BorderWidthTop {
            get {
                return _borderWidthTop;
            }
            set {
                _borderWidthTop = value;
                MarkDirty("BorderWidthTop");
            }
        }

        /// <summary>
        /// Stored as a string. The metadata lists the names Auto, Comfortable, Cosy and Compact,
        /// but the setter accepts any string.
        /// </summary>
        string _density;

        [ClientName("density")]
        public string Density {
            get {
                return _density;
            }
            set {
                _density = value;
                MarkDirty("Density");
            }
        }

        /// <summary>
        /// Also a plain string here; the theme names are listed only in the metadata map.
        /// </summary>
        string _baseTheme;

        [ClientName("baseTheme")]
        public string BaseTheme {
            get {
                return _baseTheme;
            }
            set {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }

        #endregion // interim properties

        /// <summary>
        /// Virtual so a derived description can report another name; this string equals the key
        /// DataGridToolbarDescriptionMetadata registers under.
        /// </summary>
        public virtual string Type {
            get {
                return "DataGridToolbar";
            }
        }
    }
}
