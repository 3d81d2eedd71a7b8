namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    using System.Windows;

    /// <summary>
    /// Describes the state of the ColumnPinningDescription control.
    /// </summary>
    [DontHide, DontObfuscate]
    public class ColumnPinningDescription : Description
    {
        /// <summary>
        /// Unlike ColumnGroupingDescription, the title font properties here have no "ColumnGroup"
        /// prefix, and the web platform maps them to titleStyle, not textStyle.
        /// </summary>
        private string _targetGridRef;
        private string _title;
        private string _titleFontFamily;
        /// <summary>
        /// Reads 0 until it is set, and stays out of the dirty set until then.
        /// </summary>
        private double _titleFontSize;
        private string _titleFontStyle;
        private string _titleFontWeight;
        private string _titleColor;
        private string _filterPlaceholderText;
        private string _baseTheme;
        private string _density;
        private string _backgroundColor;

        /// <summary>
        /// Gets the type of the description.
        /// We return a special string so that we can collapse this type into typeof(ColumnPinningDescription)
        /// </summary>
        public virtual string Type
        {
            get { return "ColumnPinning"; }
        }

		/// <summary>
        /// Initializes a new ColumnPinningDescription instance.
        /// </summary>
        public ColumnPinningDescription()
        {
        }

        /// <summary>
        /// Get or sets the target grid.
        /// </summary>
        [ClientName("targetGridRef")]
        public string TargetGridRef
        {
            get { return this._targetGridRef; }
            set
            {
                this._targetGridRef = value;
                this.MarkDirty(nameof(TargetGridRef));
            }
        }

        /// <summary>
        /// Gets or sets the main title.
        /// </summary>
        [ClientName("title")]
        public string Title
        {
            get { return this._title; }
            set
            {
                this._title = value;
                this.MarkDirty(nameof(Title));
            }
        }

        /// <summary>
        /// Gets or sets the font family for the main title.
        /// </summary>
        [NativeProperty]
        [ClientName("titleFontFamily")]
        public string TitleFontFamily
        {
            get { return this._titleFontFamily; }
            set
            {
                this._titleFontFamily = value;
                this.MarkDirty(nameof(TitleFontFamily));
            }
        }

        /// <summary>
        /// Gets or sets the font size of the main title.
        /// </summary>
        [NativeProperty]
        [ClientName("titleFontSize")]
        public double TitleFontSize
        {
            get { return this._titleFontSize; }
            set
            {
                this._titleFontSize = value;
                this.MarkDirty(nameof(TitleFontSize));
            }
        }

        /// <summary>
        /// Gets or sets the font style for the main title.
        /// </summary>
        [NativeProperty]
        [ClientName("titleFontStyle")]
        public string TitleFontStyle
        {
            get { return this._titleFontStyle; }
            set
            {
                this._titleFontStyle = value;
                this.MarkDirty(nameof(TitleFontStyle));
            }
        }

        /// <summary>
        /// Gets or sets the main title font weight.
        /// </summary>
        [NativeProperty]
        [ClientName("titleFontWeight")]
        public string TitleFontWeight
        {
            get { return this._titleFontWeight; }
            set
            {
                this._titleFontWeight = value;
                this.MarkDirty(nameof(TitleFontWeight));
            }
        }

        /// <summary>
        /// Gets or sets the title color of the ColumnPinningDescription.
        /// </summary>
        [ClientName("titleColor")]
        public string TitleColor
        {
            get { return this._titleColor; }
            set
            {
                this._titleColor = value;
                this.MarkDirty(nameof(TitleColor));
            }
        }

        /// <summary>
        /// Gets or sets the filter input field placeholder text.
        /// </summary>
        [ClientName("filterPlaceholderText")]
        public string FilterPlaceholderText
        {
            get { return this._filterPlaceholderText; }
            set
            {
                this._filterPlaceholderText = value;
                this.MarkDirty(nameof(FilterPlaceholderText));
            }
        }

        /// <summary>
        /// Get or sets the BaseTheme UI element of the control
        /// </summary>
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get { return this._baseTheme; }
            set
            {
                this._baseTheme = value;
                this.MarkDirty(nameof(BaseTheme));
            }
        }

        /// <summary>
        /// Get or sets the Density UI element of the control
        /// </summary>
        [ClientName("density")]
        public string Density
        {
            get { return this._density; }
            set
            {
                this._density = value;
                this.MarkDirty(nameof(Density));
            }
        }

        /// <summary>
        /// Gets or sets the background color.
        /// </summary>
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get { return this._backgroundColor; }
            set
            {
                this._backgroundColor = value;
                this.MarkDirty(nameof(BackgroundColor));
            }
        }

    }

    /// <summary>
    /// Provides description metadata for ColumnPinning
    /// </summary>
    public class ColumnPinningDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
            metadata["Title"] = "String";
            metadata["TitleFontFamily"] = "(w:TitleFontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:titleStyle/FontFamilyTransform)String";
            metadata["TitleFontSize"] = "(w:TitleFontSize,xam:TitleFontSize,wf:TitleFontSize,web:titleStyle/FontSizeTransform)Number:double";
            // The xam and wf platforms route the style through TitleFontFamily with a transform;
            // the w platform keeps a property of its own.
            metadata["TitleFontStyle"] = "(w:TitleFontStyle/FontStyleTransform,xam:TitleFontFamily/FontStyleTransform,wf:TitleFontFamily/FontStyleTransform,web:titleStyle/FontStyleTransform)String";
            metadata["TitleFontWeight"] = "(w:TitleFontWeight/FontWeightTransform,xam:TitleFontFamily/FontWeightTransform,wf:TitleFontFamily/FontWeightTransform,web:titleStyle/FontWeightTransform)String";
            metadata["TitleColor"] = "Brush";
            metadata["FilterPlaceholderText"] = "String";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["BackgroundColor"] = "Brush";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnPinning", () => new ColumnPinningDescription());
            context.Register("ColumnPinning", _metadata);
        }
    }

    /// <summary>
    /// Describes modules for ColumnPinning
    /// </summary>
    [DontObfuscate]
    public class ColumnPinningDescriptionModule
    {
        /// <summary>
        /// The checkbox list module is registered first, so its types are in the context before the
        /// pinning metadata that uses them.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            CheckboxListDescriptionModule.Register(context);
            ColumnPinningDescriptionMetadata.Register(context);
        }
    }
}
