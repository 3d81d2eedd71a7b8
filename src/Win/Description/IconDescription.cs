/*
 * Holds the settings of an icon as plain properties and registers that shape with a
 * TypeDescriptionContext. Every setter in IconDescription writes its field and then calls
 * MarkDirty with the property's own name, and each property carries a ClientName with the
 * lower-camel-case form of that name. IconDescriptionMetadata builds one static dictionary that
 * maps each of those same property names to a type string. Its Register gives the context a
 * factory for IconDescription and that dictionary, both under "Icon".
 * IconDescriptionModule.Register runs ChildContentDescriptionModule.Register on the same context
 * before the icon's own registration.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region IconDescription

    /// <summary>
    /// The constructor sets nothing, so until a setter runs the strings and arrays are null, the
    /// doubles and TabIndex are 0 and both bools are false. No property checks or clamps the value
    /// it is given.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class IconDescription : Description
    {
        #region Fields

        /// <summary>
        /// Accepts any string; the setter does not check it against the seven names listed under
        /// BaseTheme@names in FillMetadata.
        /// </summary>
        private string _baseTheme;
        /// <summary>
        /// The Actual fields are stored independently of Fill, Stroke, TextColor and StrokeWidth;
        /// nothing in this class derives one from the other.
        /// </summary>
        private string _actualFill;
        private string _actualStroke;
        private string _actualTextColor;
        private double _actualStrokeWidth;
        private string _fill;
        private string _stroke;
        private double _strokeWidth;
        private string _textColor;
        /// <summary>
        /// The hover fields are plain values too; setting IsHover does not copy them into the
        /// Actual fields or any other field.
        /// </summary>
        private string _hoverFill;
        private string _hoverStroke;
        private double _hoverStrokeThickness;
        private string _hoverTextColor;
        /// <summary>
        /// These fields keep the array reference handed to the setter, so writing into an element
        /// later changes what the getter returns without any MarkDirty call.
        /// </summary>
        private string[] _fillColors;
        private string[] _strokeColors;
        private string _primaryFillColor;
        private string _primaryStrokeColor;
        private string _secondaryFillColor;
        private string _secondaryStrokeColor;
        private string _svgPath;
        private string _svg;
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _id;
        private int _tabIndex;
        private string _ariaLabel;
        private bool _isHover;
        private bool _disabled;
        private double _opacity;
        private double _viewBoxLeft;
        private double _viewBoxTop;
        private double _viewBoxWidth;
        private double _viewBoxHeight;
        private double _width;
        private double _height;

        #endregion //Fields

        #region Public Members

        /// <summary>
        /// Returns the same "Icon" string that IconDescriptionMetadata.Register uses as the key for
        /// both the factory and the metadata, and the three are kept identical.
        /// </summary>
        public virtual string Type { get { return "Icon"; } }

        #endregion //Public Members

        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="IconDescription"/>
        /// </summary>
        public IconDescription()
        {
            
        }

        #endregion //Constructor

        #region Properties

        #region Theme

        /// <summary>
        /// Each property repeats its name three times: the PascalCase string passed to MarkDirty,
        /// the camel-case ClientName, and the key in FillMetadata. Renaming a property means
        /// updating all three strings by hand.
        /// </summary>
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get { return _baseTheme; }
            set
            {
				// The field is written before MarkDirty runs, so the getter already returns the
				// new value during that call. No comparison is made, so MarkDirty runs even when
				// the value equals the previous one.
				_baseTheme = value;
                this.MarkDirty("BaseTheme");
            }
        }

		#endregion //Theme

        #region Color

        [ClientName("actualFill")]
        public string ActualFill
        {
            get { return _actualFill; }
            set
            {
				_actualFill = value;
                this.MarkDirty("ActualFill");
            }
        }

        [ClientName("actualStroke")]
        public string ActualStroke
        {
            get { return _actualStroke; }
            set
            {
				_actualStroke = value;
                this.MarkDirty("ActualStroke");
            }
        }

        [ClientName("actualTextColor")]
        public string ActualTextColor
        {
            get { return _actualTextColor; }
            set
            {
				_actualTextColor = value;
                this.MarkDirty("ActualTextColor");
            }
        }

        /// <summary>
        /// Typed as double here and as "Number:double" in FillMetadata; any value, including a
        /// negative one or NaN, is stored as given.
        /// </summary>
        [ClientName("actualStrokeWidth")]
        public double ActualStrokeWidth
        {
            get { return _actualStrokeWidth; }
            set
            {
				_actualStrokeWidth = value;
                this.MarkDirty("ActualStrokeWidth");
            }
        }

        /// <summary>
        /// Fill, Stroke and TextColor are strings whose metadata type is "Brush", so this class
        /// holds only the string form of each color.
        /// </summary>
        [ClientName("fill")]
        public string Fill
        {
            get { return _fill; }
            set
            {
				_fill = value;
                this.MarkDirty("Fill");
            }
        }

        [ClientName("stroke")]
        public string Stroke
        {
            get { return _stroke; }
            set
            {
				_stroke = value;
                this.MarkDirty("Stroke");
            }
        }

        [ClientName("strokeWidth")]
        public double StrokeWidth
        {
            get { return _strokeWidth; }
            set
            {
				_strokeWidth = value;
                this.MarkDirty("StrokeWidth");
            }
        }

        [ClientName("textColor")]
        public string TextColor
        {
            get { return _textColor; }
            set
            {
				_textColor = value;
                this.MarkDirty("TextColor");
            }
        }

        [ClientName("hoverFill")]
        public string HoverFill
        {
            get { return _hoverFill; }
            set
            {
				_hoverFill = value;
                this.MarkDirty("HoverFill");
            }
        }

        [ClientName("hoverStroke")]
        public string HoverStroke
        {
            get { return _hoverStroke; }
            set
            {
				_hoverStroke = value;
                this.MarkDirty("HoverStroke");
            }
        }

        /// <summary>
        /// The key, the MarkDirty name and the property are all HoverStrokeThickness, while the
        /// non-hover counterpart is StrokeWidth; each lookup goes by its exact string.
        /// </summary>
        [ClientName("hoverStrokeThickness")]
        public double HoverStrokeThickness
        {
            get { return _hoverStrokeThickness; }
            set
            {
				_hoverStrokeThickness = value;
                this.MarkDirty("HoverStrokeThickness");
            }
        }

        [ClientName("hoverTextColor")]
        public string HoverTextColor
        {
            get { return _hoverTextColor; }
            set
            {
				_hoverTextColor = value;
                this.MarkDirty("HoverTextColor");
            }
        }

		#endregion //Color

        #region ColorPalette

        /// <summary>
        /// FillMetadata lists FillColors and StrokeColors as "BrushCollection:string"; assigning
        /// null stores null and still calls MarkDirty.
        /// </summary>
        [ClientName("fillColors")]
        public string[] FillColors
        {
            get { return _fillColors; }
            set
            {
				_fillColors = value;
                this.MarkDirty("FillColors");
            }
        }

        [ClientName("strokeColors")]
        public string[] StrokeColors
        {
            get { return _strokeColors; }
            set
            {
				_strokeColors = value;
                this.MarkDirty("StrokeColors");
            }
        }

        /// <summary>
        /// The four primary and secondary colors are single strings kept apart from the FillColors
        /// and StrokeColors arrays; no code here fills one from the other.
        /// </summary>
        [ClientName("primaryFillColor")]
        public string PrimaryFillColor
        {
            get { return _primaryFillColor; }
            set
            {
				_primaryFillColor = value;
                this.MarkDirty("PrimaryFillColor");
            }
        }

        [ClientName("primaryStrokeColor")]
        public string PrimaryStrokeColor
        {
            get { return _primaryStrokeColor; }
            set
            {
				_primaryStrokeColor = value;
                this.MarkDirty("PrimaryStrokeColor");
            }
        }

        [ClientName("secondaryFillColor")]
        public string SecondaryFillColor
        {
            get { return _secondaryFillColor; }
            set
            {
				_secondaryFillColor = value;
                this.MarkDirty("SecondaryFillColor");
            }
        }

        [ClientName("secondaryStrokeColor")]
        public string SecondaryStrokeColor
        {
            get { return _secondaryStrokeColor; }
            set
            {
				_secondaryStrokeColor = value;
                this.MarkDirty("SecondaryStrokeColor");
            }
        }
		#endregion //ColorPalette

		#region Svg

        /// <summary>
        /// SvgPath and Svg are both plain strings. Unlike Id and AriaLabel, whose entries are just
        /// String, their FillMetadata entries put a parenthesized prefix before the String type.
        /// </summary>
        [ClientName("svgPath")]
        public string SvgPath
        {
            get { return _svgPath; }
            set
            {
				_svgPath = value;
                this.MarkDirty("SvgPath");
            }
        }

        [ClientName("svg")]
        public string Svg
        {
            get { return _svg; }
            set
            {
				_svg = value;
                this.MarkDirty("Svg");
            }
        }

		#endregion //Svg

		#region TextStyle

        /// <summary>
        /// NativeProperty marks exactly the four font properties, and they are the four whose
        /// FillMetadata entries name Transform steps in their prefixes.
        /// </summary>
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily
        {
            get { return _fontFamily; }
            set
            {
				_fontFamily = value;
                this.MarkDirty("FontFamily");
            }
        }

        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize
        {
            // The field has no initializer, so FontSize is 0 until set.
            get { return _fontSize; }
            set
            {
				_fontSize = value;
                this.MarkDirty("FontSize");
            }
        }

        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle
        {
            get { return _fontStyle; }
            set
            {
				_fontStyle = value;
                this.MarkDirty("FontStyle");
            }
        }

        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight
        {
            get { return _fontWeight; }
            set
            {
				_fontWeight = value;
                this.MarkDirty("FontWeight");
            }
        }

		#endregion //TextStyle

		#region Element

        [ClientName("id")]
        public string Id
        {
            get { return _id; }
            set
            {
				_id = value;
                this.MarkDirty("Id");
            }
        }

        /// <summary>
        /// TabIndex is the only int property, matching the sole "Number:int" entry in FillMetadata.
        /// </summary>
        [ClientName("tabIndex")]
        public int TabIndex
        {
            get { return _tabIndex; }
            set
            {
				_tabIndex = value;
                this.MarkDirty("TabIndex");
            }
        }

        [ClientName("ariaLabel")]
        public string AriaLabel
        {
            get { return _ariaLabel; }
            set
            {
				_ariaLabel = value;
                this.MarkDirty("AriaLabel");
            }
        }

        [ClientName("isHover")]
        public bool IsHover
        {
            get { return _isHover; }
            set
            {
				_isHover = value;
                this.MarkDirty("IsHover");
            }
        }

        /// <summary>
        /// The ClientName is "disabled", while the FillMetadata entry keyed Disabled mentions
        /// IsDisabled inside its prefix.
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set
            {
				_disabled = value;
                this.MarkDirty("Disabled");
            }
        }

		#endregion //Element

		#region ViewBox

        /// <summary>
        /// Opacity is stored unclamped, so a value outside 0 to 1 is kept as given.
        /// </summary>
        [ClientName("opacity")]
        public double Opacity
        {
            get { return _opacity; }
            set
            {
				_opacity = value;
                this.MarkDirty("Opacity");
            }
        }

        /// <summary>
        /// The four view-box values, Width and Height are independent doubles; none of the setters
        /// reads or adjusts another.
        /// </summary>
        [ClientName("viewBoxLeft")]
        public double ViewBoxLeft
        {
            get { return _viewBoxLeft; }
            set
            {
				_viewBoxLeft = value;
                this.MarkDirty("ViewBoxLeft");
            }
        }

        [ClientName("viewBoxTop")]
        public double ViewBoxTop
        {
            get { return _viewBoxTop; }
            set
            {
				_viewBoxTop = value;
                this.MarkDirty("ViewBoxTop");
            }
        }

        [ClientName("viewBoxWidth")]
        public double ViewBoxWidth
        {
            get { return _viewBoxWidth; }
            set
            {
				_viewBoxWidth = value;
                this.MarkDirty("ViewBoxWidth");
            }
        }

        [ClientName("viewBoxHeight")]
        public double ViewBoxHeight
        {
            get { return _viewBoxHeight; }
            set
            {
				_viewBoxHeight = value;
                this.MarkDirty("ViewBoxHeight");
            }
        }

        [ClientName("width")]
        public double Width
        {
            get { return _width; }
            set
            {
				_width = value;
                this.MarkDirty("Width");
            }
        }

        [ClientName("height")]
        public double Height
        {
            get { return _height; }
            set
            {
				_height = value;
                this.MarkDirty("Height");
            }
        }
		#endregion //ViewBox

		#endregion //Properties
    }

    #endregion //IconDescription

    #region IconDescriptionMetadata

    /// <summary>
    /// Supplies the metadata for "Icon". FillMetadata lists a type string for each property,
    /// EnsureMetadata builds the dictionary once, and Register hands it to a context together with
    /// an IconDescription factory.
    /// </summary>
    public class IconDescriptionMetadata
    {
        #region Fields

        /// <summary>
        /// Static, so it is shared by every context passed to Register; it stays null until the
        /// first EnsureMetadata call.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        #endregion //Fields

        #region Methods

        #region EnsureMetadata

        /// <summary>
        /// Builds the shared dictionary on the first call. It then asks the context whether it
        /// already has this dictionary instance and calls MarkSeen with it only if not.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();

                // Filled once; later calls reuse the same instance, so every context receives the
                // same dictionary object.
                FillMetadata(_metadata);
            }

            // Returning here skips MarkSeen, so MarkSeen is reached only when HasMetadata reports
            // false for this instance.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        #endregion //EnsureMetadata

        #region FillMetadata

        /// <summary>
        /// Uses indexer assignment, so running it twice on one dictionary overwrites the entries
        /// instead of throwing on duplicate keys.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The only key that is not a property name; it is stored beside the property keys in
            // the same dictionary.
            metadata["__qualifiedNameTS"] = "String:XIcon";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // A second key for BaseTheme, formed by appending @names, that holds seven
            // semicolon-separated names.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["ActualFill"] = "Brush";
            metadata["ActualStroke"] = "Brush";
            metadata["ActualTextColor"] = "Brush";
            metadata["ActualStrokeWidth"] = "Number:double";
            metadata["Fill"] = "Brush";
            metadata["Stroke"] = "Brush";
            metadata["StrokeWidth"] = "Number:double";
            metadata["TextColor"] = "Brush";
            metadata["HoverFill"] = "Brush";
            metadata["HoverStroke"] = "Brush";
            metadata["HoverStrokeThickness"] = "Number:double";
            metadata["HoverTextColor"] = "Brush";
            metadata["FillColors"] = "BrushCollection:string";
            metadata["StrokeColors"] = "BrushCollection:string";
            metadata["PrimaryFillColor"] = "Brush";
            metadata["PrimaryStrokeColor"] = "Brush";
            metadata["SecondaryFillColor"] = "Brush";
            metadata["SecondaryStrokeColor"] = "Brush";
            // An entry with a parenthesized prefix keeps its base type string, here String, after
            // the closing parenthesis; the prefix holds comma-separated items.
            metadata["SvgPath"] = "(w:SVGPath,wf:SVGPath)String";
            metadata["Svg"] = "(w:SVG,wf:SVG)String";
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["Id"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["Opacity"] = "Number:double";
            metadata["ViewBoxLeft"] = "Number:double";
            metadata["ViewBoxTop"] = "Number:double";
            metadata["ViewBoxWidth"] = "Number:double";
            metadata["ViewBoxHeight"] = "Number:double";
            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
        }

        #endregion //FillMetadata

        #region Register

        /// <summary>
        /// EnsureMetadata must run first: on the very first call _metadata is null, and without
        /// this step context.Register would receive null instead of the filled dictionary.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The lambda creates a fresh IconDescription on each invocation, so no instance is
            // shared through the factory.
            context.RegisterDescriptionConstructor("Icon", () => { return new IconDescription(); });
            // Passes the static dictionary itself, not a copy, under the same "Icon" key used for
            // the factory.
            context.Register("Icon", _metadata);
        }

        #endregion //Register

        #endregion //Methods
    }

    #endregion //IconDescriptionMetadata

    #region IconDescriptionModule

    /// <summary>
    /// Groups the registrations needed for icons under one entry point.
    /// </summary>
    [DontObfuscateAttribute]
	public class IconDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
            // Registers ChildContentDescriptionModule before the icon metadata; both calls use the
            // same context.
            ChildContentDescriptionModule.Register(context);
            IconDescriptionMetadata.Register(context);
        }
    }

    #endregion //IconDescriptionModule
}
