/*
 * Defines property-bag descriptions for a sparkline, two event-argument payloads and an
 * input-group suffix, each paired with a metadata class that builds a string-to-string type map
 * and registers it with a TypeDescriptionContext. Every setter stores its value and then calls
 * MarkDirty with the C# property name, which is also that property's key in the metadata map. Each
 * metadata class fills its static dictionary when it is still null, checks the context, and then
 * registers a factory lambda and the map under the string the description's Type returns. Module
 * classes chain these Register calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System.ComponentModel;

    /// <summary>
    /// Holds sparkline settings as plain fields: colors, visibilities and enum-like choices are
    /// strings, and sizes and ranges are doubles. Each setter passes MarkDirty the same key that
    /// SparklineDescriptionMetadata.FillMetadata uses for that property, for example "Brush". A
    /// rename has to be made in both places to keep them matching.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SparklineDescription : Description
    {
        /// <summary>
        /// Backing fields keep C# defaults until a setter runs: null for strings and arrays, false
        /// for the bool and 0 for numbers. The empty constructor assigns nothing.
        /// </summary>
        string _brush;
         string _negativeBrush;
        string _markerBrush;
        string _negativeMarkerBrush;
        string _firstMarkerBrush;
        string _lastMarkerBrush;
        string _highMarkerBrush;
        string _lowMarkerBrush;
        string _trendLineBrush;
        string _horizontalAxisBrush;
        string _verticalAxisBrush;
        string _normalRangeFill;
        string _horizontalAxisVisibility;
        string _verticalAxisVisibility;
        string _markerVisibility;
        string _negativeMarkerVisibility;
        string _firstMarkerVisibility;
        string _lastMarkerVisibility;
        string _lowMarkerVisibility;
        string _highMarkerVisibility;
        string _normalRangeVisibility;
        bool _displayNormalRangeInFront;
        double _markerSize;
        double _firstMarkerSize;
        double _lastMarkerSize;
        double _highMarkerSize;
        double _lowMarkerSize;
        double _negativeMarkerSize;
        double _lineThickness;
        double _minimum;
        double _maximum;
        /// <summary>
        /// The *Ref fields hold strings rather than objects. Metadata tags DataSourceRef and the
        /// two axis label refs as DataRef, and FormatLabelRef as MethodRef.
        /// </summary>
        string _dataSourceRef;
        string _valueMemberPath;
        string _labelMemberPath;
        string _trendLineType;
        int _trendLinePeriod;
        double _trendLineThickness;
        double _normalRangeMinimum;
        double _normalRangeMaximum;
        string _displayType;
        string _unknownValuePlotting;
        string _verticalAxisLabelRef;
        string _horizontalAxisLabelRef;
        string _formatLabelRef;
        string _horizontalLabelFormat;
        /// <summary>
        /// Specifier arrays are stored by reference. Changing an element after assignment bypasses
        /// the setter, so MarkDirty is not called for that change.
        /// </summary>
        FormatSpecifierDescription[] _horizontalLabelFormatSpecifiers;
        string _verticalLabelFormat;
        FormatSpecifierDescription[] _verticalLabelFormatSpecifiers;
        double _pixelScalingRatio;
        double _actualPixelScalingRatio;
        string _width;
        string _height;
        string _background;

        /// <summary>
        /// Returns the same string that SparklineDescriptionMetadata.Register uses for both the
        /// constructor factory and the metadata map.
        /// </summary>
        public virtual string Type { get { return "Sparkline"; } }

        public SparklineDescription()
        {
        }

        /// <summary>
        /// Each property follows this pattern: ClientName gives the camelCase name, here brush,
        /// while the setter assigns first and then calls MarkDirty with the PascalCase name.
        /// MarkDirty therefore runs even when the new value equals the old one.
        /// </summary>
        [ClientName("brush")]
        public string Brush
        {
            get { return _brush; }
            set { _brush = value; MarkDirty("Brush"); }
        }

        [ClientName("negativeBrush")]
        public string NegativeBrush
        {
            get { return _negativeBrush; }
            set { _negativeBrush = value; MarkDirty("NegativeBrush"); }
        }

        [ClientName("markerBrush")]
        public string MarkerBrush
        {
            get { return _markerBrush; }
            set { _markerBrush = value; MarkDirty("MarkerBrush"); }
        }

        [ClientName("negativeMarkerBrush")]
        public string NegativeMarkerBrush
        {
            get { return _negativeMarkerBrush; }
            set { _negativeMarkerBrush = value; MarkDirty("NegativeMarkerBrush"); }
        }

        [ClientName("firstMarkerBrush")]
        public string FirstMarkerBrush
        {
            get { return _firstMarkerBrush; }
            set { _firstMarkerBrush = value; MarkDirty("FirstMarkerBrush"); }
        }

        [ClientName("lastMarkerBrush")]
        public string LastMarkerBrush
        {
            get { return _lastMarkerBrush; }
            set { _lastMarkerBrush = value; MarkDirty("LastMarkerBrush"); }
        }

        [ClientName("highMarkerBrush")]
        public string HighMarkerBrush
        {
            get { return _highMarkerBrush; }
            set { _highMarkerBrush = value; MarkDirty("HighMarkerBrush"); }
        }

        [ClientName("lowMarkerBrush")]
        public string LowMarkerBrush
        {
            get { return _lowMarkerBrush; }
            set { _lowMarkerBrush = value; MarkDirty("LowMarkerBrush"); }
        }

        [ClientName("trendLineBrush")]
        public string TrendLineBrush
        {
            get { return _trendLineBrush; }
            set { _trendLineBrush = value; MarkDirty("TrendLineBrush"); }
        }

        [ClientName("horizontalAxisBrush")]
        public string HorizontalAxisBrush
        {
            get { return _horizontalAxisBrush; }
            set { _horizontalAxisBrush = value; MarkDirty("HorizontalAxisBrush"); }
        }

        [ClientName("verticalAxisBrush")]
        public string VerticalAxisBrush
        {
            get { return _verticalAxisBrush; }
            set { _verticalAxisBrush = value; MarkDirty("VerticalAxisBrush"); }
        }

        [ClientName("normalRangeFill")]
        public string NormalRangeFill
        {
            get { return _normalRangeFill; }
            set { _normalRangeFill = value; MarkDirty("NormalRangeFill"); }
        }

        [ClientName("horizontalAxisVisibility")]
        public string HorizontalAxisVisibility
        {
            get { return _horizontalAxisVisibility; }
            set { _horizontalAxisVisibility = value; MarkDirty("HorizontalAxisVisibility"); }
        }

        [ClientName("verticalAxisVisibility")]
        public string VerticalAxisVisibility
        {
            get { return _verticalAxisVisibility; }
            set { _verticalAxisVisibility = value; MarkDirty("VerticalAxisVisibility"); }
        }

        [ClientName("markerVisibility")]
        public string MarkerVisibility
        {
            get { return _markerVisibility; }
            set { _markerVisibility = value; MarkDirty("MarkerVisibility"); }
        }

        [ClientName("negativeMarkerVisibility")]
        public string NegativeMarkerVisibility
        {
            get { return _negativeMarkerVisibility; }
            set { _negativeMarkerVisibility = value; MarkDirty("NegativeMarkerVisibility"); }
        }

        [ClientName("firstMarkerVisibility")]
        public string FirstMarkerVisibility
        {
            get { return _firstMarkerVisibility; }
            set { _firstMarkerVisibility = value; MarkDirty("FirstMarkerVisibility"); }
        }

        [ClientName("lastMarkerVisibility")]
        public string LastMarkerVisibility
        {
            get { return _lastMarkerVisibility; }
            set { _lastMarkerVisibility = value; MarkDirty("LastMarkerVisibility"); }
        }

        [ClientName("lowMarkerVisibility")]
        public string LowMarkerVisibility
        {
            get { return _lowMarkerVisibility; }
            set { _lowMarkerVisibility = value; MarkDirty("LowMarkerVisibility"); }
        }

        [ClientName("highMarkerVisibility")]
        public string HighMarkerVisibility
        {
            get { return _highMarkerVisibility; }
            set { _highMarkerVisibility = value; MarkDirty("HighMarkerVisibility"); }
        }

        [ClientName("normalRangeVisibility")]
        public string NormalRangeVisibility
        {
            get { return _normalRangeVisibility; }
            set { _normalRangeVisibility = value; MarkDirty("NormalRangeVisibility"); }
        }

        [ClientName("displayNormalRangeInFront")]
        public bool DisplayNormalRangeInFront
        {
            get { return _displayNormalRangeInFront; }
            set { _displayNormalRangeInFront = value; MarkDirty("DisplayNormalRangeInFront"); }
        }

        /// <summary>
        /// Sizes and thicknesses are doubles with no range check, so negative, zero or NaN values
        /// are stored as given.
        /// </summary>
        [ClientName("markerSize")]
        public double MarkerSize
        {
            get { return _markerSize; }
            set { _markerSize = value; MarkDirty("MarkerSize"); }
        }

        [ClientName("firstMarkerSize")]
        public double FirstMarkerSize
        {
            get { return _firstMarkerSize; }
            set { _firstMarkerSize = value; MarkDirty("FirstMarkerSize"); }
        }

        [ClientName("lastMarkerSize")]
        public double LastMarkerSize
        {
            get { return _lastMarkerSize; }
            set { _lastMarkerSize = value; MarkDirty("LastMarkerSize"); }
        }

        [ClientName("highMarkerSize")]
        public double HighMarkerSize
        {
            get { return _highMarkerSize; }
            set { _highMarkerSize = value; MarkDirty("HighMarkerSize"); }
        }

        [ClientName("lowMarkerSize")]
        public double LowMarkerSize
        {
            get { return _lowMarkerSize; }
            set { _lowMarkerSize = value; MarkDirty("LowMarkerSize"); }
        }

        [ClientName("negativeMarkerSize")]
        public double NegativeMarkerSize
        {
            get { return _negativeMarkerSize; }
            set { _negativeMarkerSize = value; MarkDirty("NegativeMarkerSize"); }
        }

        [ClientName("lineThickness")]
        public double LineThickness
        {
            get { return _lineThickness; }
            set { _lineThickness = value; MarkDirty("LineThickness"); }
        }

        /// <summary>
        /// Minimum and Maximum are set independently. Nothing here requires Minimum to be below
        /// Maximum, and each setter marks only its own key.
        /// </summary>
        [ClientName("minimum")]
        public double Minimum
        {
            get { return _minimum; }
            set { _minimum = value; MarkDirty("Minimum"); }
        }

        [ClientName("maximum")]
        public double Maximum
        {
            get { return _maximum; }
            set { _maximum = value; MarkDirty("Maximum"); }
        }

        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return _dataSourceRef; }
            set { _dataSourceRef = value; MarkDirty("DataSourceRef"); }
        }

        [ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
            get { return _valueMemberPath; }
            set { _valueMemberPath = value; MarkDirty("ValueMemberPath"); }
        }

        [ClientName("labelMemberPath")]
        public string LabelMemberPath
        {
            get { return _labelMemberPath; }
            set { _labelMemberPath = value; MarkDirty("LabelMemberPath"); }
        }

        /// <summary>
        /// Holds one of the fourteen names listed under TrendLineType@names, from None through
        /// WeightedAverage.
        /// </summary>
        [ClientName("trendLineType")]
        public string TrendLineType
        {
            get { return _trendLineType; }
            set { _trendLineType = value; MarkDirty("TrendLineType"); }
        }

        /// <summary>
        /// The only int among this class's numeric settings, so its metadata entry is Number:int
        /// rather than Number:double.
        /// </summary>
        [ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get { return _trendLinePeriod; }
            set { _trendLinePeriod = value; MarkDirty("TrendLinePeriod"); }
        }

        [ClientName("trendLineThickness")]
        public double TrendLineThickness
        {
            get { return _trendLineThickness; }
            set { _trendLineThickness = value; MarkDirty("TrendLineThickness"); }
        }

        /// <summary>
        /// Like Minimum and Maximum, the two normal-range bounds are stored with no ordering check
        /// between them.
        /// </summary>
        [ClientName("normalRangeMinimum")]
        public double NormalRangeMinimum
        {
            get { return _normalRangeMinimum; }
            set { _normalRangeMinimum = value; MarkDirty("NormalRangeMinimum"); }
        }

        [ClientName("normalRangeMaximum")]
        public double NormalRangeMaximum
        {
            get { return _normalRangeMaximum; }
            set { _normalRangeMaximum = value; MarkDirty("NormalRangeMaximum"); }
        }

        /// <summary>
        /// Holds one of Line, Area, Column or WinLoss, as listed under DisplayType@names.
        /// </summary>
        [ClientName("displayType")]
        public string DisplayType
        {
            get { return _displayType; }
            set { _displayType = value; MarkDirty("DisplayType"); }
        }

        /// <summary>
        /// Holds LinearInterpolate or DontPlot, the two names under UnknownValuePlotting@names.
        /// </summary>
        [ClientName("unknownValuePlotting")]
        public string UnknownValuePlotting
        {
            get { return _unknownValuePlotting; }
            set { _unknownValuePlotting = value; MarkDirty("UnknownValuePlotting"); }
        }

        [ClientName("verticalAxisLabelRef")]
        public string VerticalAxisLabelRef
        {
            get { return _verticalAxisLabelRef; }
            set { _verticalAxisLabelRef = value; MarkDirty("VerticalAxisLabelRef"); }
        }

        [ClientName("horizontalAxisLabelRef")]
        public string HorizontalAxisLabelRef
        {
            get { return _horizontalAxisLabelRef; }
            set { _horizontalAxisLabelRef = value; MarkDirty("HorizontalAxisLabelRef"); }
        }

        [ClientName("formatLabelRef")]
        public string FormatLabelRef
        {
            get { return _formatLabelRef; }
            set { _formatLabelRef = value; MarkDirty("FormatLabelRef"); }
        }

        [ClientName("horizontalLabelFormat")]
        public string HorizontalLabelFormat
        {
            get { return _horizontalLabelFormat; }
            set { _horizontalLabelFormat = value; MarkDirty("HorizontalLabelFormat"); }
        }

        [ClientName("horizontalLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] HorizontalLabelFormatSpecifiers
        {
            get { return _horizontalLabelFormatSpecifiers; }
            set { _horizontalLabelFormatSpecifiers = value; MarkDirty("HorizontalLabelFormatSpecifiers"); }
        }

        [ClientName("verticalLabelFormat")]
        public string VerticalLabelFormat
        {
            get { return _verticalLabelFormat; }
            set { _verticalLabelFormat = value; MarkDirty("VerticalLabelFormat"); }
        }

        [ClientName("verticalLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] VerticalLabelFormatSpecifiers
        {
            get { return _verticalLabelFormatSpecifiers; }
            set { _verticalLabelFormatSpecifiers = value; MarkDirty("VerticalLabelFormatSpecifiers"); }
        }

        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get { return _pixelScalingRatio; }
            set { _pixelScalingRatio = value; MarkDirty("PixelScalingRatio"); }
        }

        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get { return _actualPixelScalingRatio; }
            set { _actualPixelScalingRatio = value; MarkDirty("ActualPixelScalingRatio"); }
        }

        /// <summary>
        /// Width, Height and Background have no ClientName attribute. Their metadata entries come
        /// from RegisterOtherMetadata rather than FillMetadata's main list.
        /// </summary>
        public string Width
        {
            get { return _width; }
            set { _width = value; MarkDirty("Width"); }
        }

        public string Height
        {
            get { return _height; }
            set { _height = value; MarkDirty("Height"); }
        }

        public string Background
        {
            get { return _background; }
            set { _background = value; MarkDirty("Background"); }
        }
    }

    /// <summary>
    /// Builds the sparkline's property-to-type map. The map is kept in a static field and handed to
    /// every context that Register is called with.
    /// </summary>
    public class SparklineDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call. Later calls find it set and reuse the same
        /// dictionary instance instead of refilling it.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Adds the qualified-name key plus the three members that lack ClientName. FillMetadata
        /// calls it last, so any key here would replace an earlier value under that key. None of
        /// these four keys repeats an earlier one.
        /// </summary>
        private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraSparkline";
            // The parenthesized prefix pairs each tag (w, xam, wf) with a member name, with an
            // optional transform after the slash. The type tag follows the closing parenthesis.
            // Background carries only a wf entry.
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }

        /// <summary>
        /// Fills the shared map when it is null, then calls MarkSeen only if the context's
        /// HasMetadata check fails; the early return skips MarkSeen otherwise. Two Register calls
        /// build the map once, because the null check fails the second time. Whether MarkSeen runs
        /// again depends on the context's HasMetadata answer.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Writes entries through the indexer, not Add, so a key already in the dictionary is
        /// replaced instead of throwing ArgumentException. Being internal, it can be called from
        /// other metadata classes in the assembly to merge these entries into their own map.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The brush properties are C# strings but are tagged Brush, so the type tag describes
            // the value's meaning rather than its storage type.
            metadata["Brush"] = "Brush";
            metadata["NegativeBrush"] = "Brush";
            metadata["MarkerBrush"] = "Brush";
            metadata["NegativeMarkerBrush"] = "Brush";
            metadata["FirstMarkerBrush"] = "Brush";
            metadata["LastMarkerBrush"] = "Brush";
            metadata["HighMarkerBrush"] = "Brush";
            metadata["LowMarkerBrush"] = "Brush";
            metadata["TrendLineBrush"] = "Brush";
            metadata["HorizontalAxisBrush"] = "Brush";
            metadata["VerticalAxisBrush"] = "Brush";
            metadata["NormalRangeFill"] = "Brush";
            // Enum-like properties use two keys. The plain key gives ExportedType:string: followed
            // by the exported type name, and the @names key lists the allowed names separated by
            // semicolons.
            metadata["HorizontalAxisVisibility"] = "ExportedType:string:Visibility";
            metadata["HorizontalAxisVisibility@names"] = "Visible;Collapsed";
            metadata["VerticalAxisVisibility"] = "ExportedType:string:Visibility";
            metadata["VerticalAxisVisibility@names"] = "Visible;Collapsed";
            metadata["MarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["MarkerVisibility@names"] = "Visible;Collapsed";
            metadata["NegativeMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["NegativeMarkerVisibility@names"] = "Visible;Collapsed";
            metadata["FirstMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["FirstMarkerVisibility@names"] = "Visible;Collapsed";
            metadata["LastMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["LastMarkerVisibility@names"] = "Visible;Collapsed";
            metadata["LowMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["LowMarkerVisibility@names"] = "Visible;Collapsed";
            metadata["HighMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["HighMarkerVisibility@names"] = "Visible;Collapsed";
            metadata["NormalRangeVisibility"] = "ExportedType:string:Visibility";
            metadata["NormalRangeVisibility@names"] = "Visible;Collapsed";
            metadata["DisplayNormalRangeInFront"] = "Boolean";
            metadata["MarkerSize"] = "Number:double";
            metadata["FirstMarkerSize"] = "Number:double";
            metadata["LastMarkerSize"] = "Number:double";
            metadata["HighMarkerSize"] = "Number:double";
            metadata["LowMarkerSize"] = "Number:double";
            metadata["NegativeMarkerSize"] = "Number:double";
            metadata["LineThickness"] = "Number:double";
            metadata["Minimum"] = "Number:double";
            metadata["Maximum"] = "Number:double";
            // Maps to ItemsSource for the w and xam tags and to DataSource for wf. The DataRef tag
            // is followed by ::object.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:DataSource)DataRef::object";
            metadata["ValueMemberPath"] = "String";
            metadata["LabelMemberPath"] = "String";
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["NormalRangeMinimum"] = "Number:double";
            metadata["NormalRangeMaximum"] = "Number:double";
            metadata["DisplayType"] = "ExportedType:string:SparklineDisplayType";
            metadata["DisplayType@names"] = "Line;Area;Column;WinLoss";
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
            // The axis label refs name members for w and wf only, with no xam entry.
            metadata["VerticalAxisLabelRef"] = "(w:VerticalAxisLabel,wf:VerticalAxisLabel)DataRef";
            metadata["HorizontalAxisLabelRef"] = "(w:HorizontalAxisLabel,wf:HorizontalAxisLabel)DataRef";
            metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
            metadata["HorizontalLabelFormat"] = "String";
            // Both label specifier arrays use the same Collection tag, naming FormatSpecifier and
            // FormatSpecifierCollection.
            metadata["HorizontalLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["VerticalLabelFormat"] = "String";
            metadata["VerticalLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            
            // Runs after every per-property key is written.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// EnsureMetadata must run first: on the first call _metadata is still null, so
        /// context.Register would receive null without it. The lambda returns a new
        /// SparklineDescription each time it is invoked. Both registrations use "Sparkline",
        /// matching SparklineDescription.Type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Sparkline", () => { return new SparklineDescription(); });
            context.Register("Sparkline", _metadata);
        }
    }

    /// <summary>
    /// Registers the sparkline type, then the number and the date-time format specifier modules, in
    /// that order, against the same context.
    /// </summary>
    [DontObfuscate]
    public class SparklineCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SparklineDescriptionMetadata.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);
        }
    }

    /// <summary>
    /// Wraps the core registration and adds the data chart interactivity module. If this and the
    /// core module are both called on one context, SparklineDescriptionMetadata.Register runs
    /// twice; the second run reuses the existing map instead of rebuilding it.
    /// </summary>
    [DontObfuscate]
    public class SparklineDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SparklineCoreDescriptionModule.Register(context);
            DataChartInteractivityDescriptionModule.Register(context);
        }
    }

    /// <summary>
    /// Carries two symbol lists as string arrays, both typed Array:string in metadata. Replacing a
    /// whole array calls MarkDirty, but editing an element in place does not.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class StockChangedEventArgsDescription : Description
    {
        string[] _addedSymbols;
        string[] _removedSymbols;

        public virtual string Type { get { return "StockChangedEventArgs"; } }

        public StockChangedEventArgsDescription()
        {
        }

        [ClientName("addedSymbols")]
        public string[] AddedSymbols
        {
            get { return _addedSymbols; }
            set { _addedSymbols = value; MarkDirty("AddedSymbols"); }
        }

        [ClientName("removedSymbols")]
        public string[] RemovedSymbols
        {
            get { return _removedSymbols; }
            set { _removedSymbols = value; MarkDirty("RemovedSymbols"); }
        }
    }

    /// <summary>
    /// Uses the same build-check-register sequence as the sparkline metadata. The map holds only
    /// the two array entries, with no extra registration step.
    /// </summary>
    public class StockChangedEventArgsDescriptionMetadata
    {
        static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["AddedSymbols"] = "Array:string";
            metadata["RemovedSymbols"] = "Array:string";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StockChangedEventArgs", () => { return new StockChangedEventArgsDescription(); });
            context.Register("StockChangedEventArgs", _metadata);
        }
    }

    /// <summary>
    /// Carries an item reference plus the fill, stroke, stroke thickness and opacity used to style
    /// a shape. Opacity and thickness are doubles that this class stores without range checks.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class StyleShapeEventArgsDescription : Description
    {
        string _itemRef;
        string _shapeFill;
        string _shapeStroke;
        double _shapeStrokeThickness;
        double _shapeOpacity;

        public virtual string Type { get { return "StyleShapeEventArgs"; } }

        public StyleShapeEventArgsDescription()
        {
        }

        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return _itemRef; }
            set { _itemRef = value; MarkDirty("ItemRef"); }
        }

        [ClientName("shapeFill")]
        public string ShapeFill
        {
            get { return _shapeFill; }
            set { _shapeFill = value; MarkDirty("ShapeFill"); }
        }

        [ClientName("shapeStroke")]
        public string ShapeStroke
        {
            get { return _shapeStroke; }
            set { _shapeStroke = value; MarkDirty("ShapeStroke"); }
        }

        [ClientName("shapeStrokeThickness")]
        public double ShapeStrokeThickness
        {
            get { return _shapeStrokeThickness; }
            set { _shapeStrokeThickness = value; MarkDirty("ShapeStrokeThickness"); }
        }

        [ClientName("shapeOpacity")]
        public double ShapeOpacity
        {
            get { return _shapeOpacity; }
            set { _shapeOpacity = value; MarkDirty("ShapeOpacity"); }
        }
    }

    /// <summary>
    /// Builds and registers the map for StyleShapeEventArgs in the same order as the other metadata
    /// classes: ensure the map, register the constructor, then register the map.
    /// </summary>
    public class StyleShapeEventArgsDescriptionMetadata
    {
        static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // For the w tag the shape members are dotted paths under ShapeStyle, while wf uses
            // flat names. For example, ShapeFill maps to ShapeStyle.Fill for w and to ShapeFill
            // for wf.
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
            metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
            metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
            metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StyleShapeEventArgs", () => { return new StyleShapeEventArgsDescription(); });
            context.Register("StyleShapeEventArgs", _metadata);
        }
    }

    /// <summary>
    /// Derives from InputGroupItemDescription and overrides Type to return "Suffix", the name
    /// SuffixDescriptionMetadata registers under.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SuffixDescription : InputGroupItemDescription
    {
        string _id;
        string _ariaLabel;
        /// <summary>
        /// Both flags default to false until set.
        /// </summary>
        bool _isHover;
        bool _disabled;

        public override string Type { get { return "Suffix"; } }

        public SuffixDescription()
        {
        }

        [ClientName("id")]
        public string Id
        {
            get { return _id; }
            set { _id = value; MarkDirty("Id"); }
        }

        [ClientName("ariaLabel")]
        public string AriaLabel
        {
            get { return _ariaLabel; }
            set { _ariaLabel = value; MarkDirty("AriaLabel"); }
        }

        [ClientName("isHover")]
        public bool IsHover
        {
            get { return _isHover; }
            set { _isHover = value; MarkDirty("IsHover"); }
        }

        /// <summary>
        /// The ClientName is disabled, while metadata maps this property to IsDisabled for the w,
        /// xam and wf tags.
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set { _disabled = value; MarkDirty("Disabled"); }
        }
    }

    /// <summary>
    /// Builds the Suffix map by merging the input-group item entries with Suffix's own entries,
    /// then registers it like the other metadata classes.
    /// </summary>
    public class SuffixDescriptionMetadata
    {
        static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// The base entries are written first so that Suffix's own keys replace any matching key
        /// the base set. Reversing the two steps would let base values win. For example, if the
        /// base map wrote Id, the String entry written here would replace it.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            InputGroupItemDescriptionMetadata.FillMetadata(metadata);

            // This key has two leading underscores, so it is separate from the sparkline's
            // single-underscore _qualifiedName key.
            metadata["__qualifiedNameTS"] = "String:XSuffix";
            metadata["Id"] = "String";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
        }

        /// <summary>
        /// Ensures the merged map exists before context.Register receives it, then registers the
        /// factory and map under "Suffix".
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Suffix", () => { return new SuffixDescription(); });
            context.Register("Suffix", _metadata);
        }
    }
}
