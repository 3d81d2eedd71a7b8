namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    using System.Windows;

    /// <summary>
    /// Describes the state of the ColumnGroupingDescription control.
    /// </summary>
    [DontHide, DontObfuscate]
    public class ColumnGroupingDescription : Description
    {
        /// <summary>
        /// Each field backs one public property, and that property's setter is the only place in
        /// this class that writes the field, so every assignment also records the property name as
        /// dirty.
        /// </summary>
        private string _targetGridRef;
        private string _baseTheme;
        private string _density;
        private string _title;
        private string _titleColor;
        private string _columnGroupTitleFontFamily;
        private double _columnGroupTitleFontSize;
        private string _columnGroupTitleFontStyle;
        private string _columnGroupTitleFontWeight;
        private string _textColor;
        private string _iconColor;
        private string _itemBackgroundColor;
        private string _itemHoverBackgroundColor;
        private string _backgroundColor;

        /// <summary>
        /// Gets the type of the description.
        /// We return a special string so that we can collapse this type into typeof(ColumnGroupingDescription)
        /// </summary>
        public virtual string Type
        {
            // The string is the key used with RegisterDescriptionConstructor and Register in the
            // metadata class; the three must stay identical or the factory and metadata lookup for
            // "ColumnGrouping" no longer meet.
            get { return "ColumnGrouping"; }
        }

		/// <summary>
        /// Initializes a new ColumnGroupingDescription instance.
        /// </summary>
        public ColumnGroupingDescription()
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
                // MarkDirty is called on every assignment, even when the new value equals the old
                // one, so setting a property to its current value still marks it changed.
                this.MarkDirty(nameof(TargetGridRef));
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
        /// Gets or sets the title of the ColumnGroupingDescription.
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
        /// Gets or sets the title color of the ColumnGroupingDescription.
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
        /// Gets or sets the font family for the title.
        /// </summary>
        [NativeProperty]
        [ClientName("columnGroupTitleFontFamily")]
        public string ColumnGroupTitleFontFamily
        {
            get { return this._columnGroupTitleFontFamily; }
            set
            {
                this._columnGroupTitleFontFamily = value;
                this.MarkDirty(nameof(ColumnGroupTitleFontFamily));
            }
        }

        /// <summary>
        /// Gets or sets the font size for the title.
        /// </summary>
        [NativeProperty]
        [ClientName("columnGroupTitleFontSize")]
        public double ColumnGroupTitleFontSize
        {
            // A double field starts at 0, so an unset font size reads 0 and is not dirty; only an
            // explicit assignment, even of 0, marks it.
            get { return this._columnGroupTitleFontSize; }
            set
            {
                this._columnGroupTitleFontSize = value;
                this.MarkDirty(nameof(ColumnGroupTitleFontSize));
            }
        }

        /// <summary>
        /// Gets or sets the font style for the title.
        /// </summary>
        [NativeProperty]
        [ClientName("columnGroupTitleFontStyle")]
        public string ColumnGroupTitleFontStyle
        {
            get { return this._columnGroupTitleFontStyle; }
            set
            {
                this._columnGroupTitleFontStyle = value;
                this.MarkDirty(nameof(ColumnGroupTitleFontStyle));
            }
        }

        /// <summary>
        /// Gets or sets the font weight for the title.
        /// </summary>
        [NativeProperty]
        [ClientName("columnGroupTitleFontWeight")]
        public string ColumnGroupTitleFontWeight
        {
            get { return this._columnGroupTitleFontWeight; }
            set
            {
                this._columnGroupTitleFontWeight = value;
                this.MarkDirty(nameof(ColumnGroupTitleFontWeight));
            }
        }

        /// <summary>
        /// Gets or sets the text color.
        /// </summary>
        [ClientName("textColor")]
        public string TextColor
        {
            get { return this._textColor; }
            set
            {
                this._textColor = value;
                this.MarkDirty(nameof(TextColor));
            }
        }

        /// <summary>
        /// Gets or sets the icon color.
        /// </summary>
        [ClientName("iconColor")]
        public string IconColor
        {
            get { return this._iconColor; }
            set
            {
                this._iconColor = value;
                this.MarkDirty(nameof(IconColor));
            }
        }

        /// <summary>
        /// Gets or sets the item background color.
        /// </summary>
        [ClientName("itemBackgroundColor")]
        public string ItemBackgroundColor
        {
            get { return this._itemBackgroundColor; }
            set
            {
                this._itemBackgroundColor = value;
                this.MarkDirty(nameof(ItemBackgroundColor));
            }
        }

        /// <summary>
        /// Gets or sets the item hover background color.
        /// </summary>
        [ClientName("itemHoverBackgroundColor")]
        public string ItemHoverBackgroundColor
        {
            get { return this._itemHoverBackgroundColor; }
            set
            {
                this._itemHoverBackgroundColor = value;
                this.MarkDirty(nameof(ItemHoverBackgroundColor));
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
    /// Provides description metadata for ColumnGrouping
    /// </summary>
    public class ColumnGroupingDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The dictionary is built once per process and shared by every context; the HasMetadata
        /// check then keeps each context from marking the same dictionary seen twice.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check and fill are not locked, so two threads registering at once may each
            // build a dictionary and one will replace the other.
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

        /// <summary>
        /// Keys must match the C# property names exactly, since the setters mark dirty with nameof
        /// of those same properties.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // The "@names" entry lists the allowed string values for the BaseTheme exported type,
            // separated by semicolons; BaseTheme itself stays a plain string, so nothing here
            // rejects other values.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["Title"] = "String";
            metadata["TitleColor"] = "Brush";
            metadata["ColumnGroupTitleFontFamily"] = "(w:ColumnGroupTitleFontFamily/FontFamilyTransform,xam:ColumnGroupTitleFontFamily,wf:ColumnGroupTitleFontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["ColumnGroupTitleFontSize"] = "(w:ColumnGroupTitleFontSize,xam:ColumnGroupTitleFontSize,wf:ColumnGroupTitleFontSize,web:textStyle/FontSizeTransform)Number:double";
            // On the xam and wf platforms the style maps onto the font family property through a
            // transform, not onto its own property; the web side folds family, size, style and
            // weight into a single textStyle.
            metadata["ColumnGroupTitleFontStyle"] = "(w:ColumnGroupTitleFontStyle/FontStyleTransform,xam:ColumnGroupTitleFontFamily/FontStyleTransform,wf:ColumnGroupTitleFontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["ColumnGroupTitleFontWeight"] = "(w:ColumnGroupTitleFontWeight/FontWeightTransform,xam:ColumnGroupTitleFontFamily/FontWeightTransform,wf:ColumnGroupTitleFontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["TextColor"] = "Brush";
            metadata["IconColor"] = "Brush";
            metadata["ItemBackgroundColor"] = "Brush";
            metadata["ItemHoverBackgroundColor"] = "Brush";
            metadata["BackgroundColor"] = "Brush";
        }

        /// <summary>
        /// Metadata must exist before Register stores it, so EnsureMetadata runs first; calling
        /// Register again repeats the constructor and metadata registration even when the context
        /// has already seen the metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnGrouping", () => new ColumnGroupingDescription());
            context.Register("ColumnGrouping", _metadata);
        }
    }

    /// <summary>
    /// Describes modules for ColumnGrouping
    /// </summary>
    [DontObfuscate]
    public class ColumnGroupingDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ColumnGroupingDescriptionMetadata.Register(context);
        }
    }
}
