/*
 * Describes two callout event-argument payloads as property bags and registers each with a
 * TypeDescriptionContext. For each payload it registers a type name, a factory delegate and a
 * per-property metadata map. Each description setter stores its value and then passes the property
 * name to MarkDirty; that same name is the key in the matching metadata map. Each metadata class
 * builds its static dictionary on first use. The first time a given context sees that dictionary,
 * it is marked seen there and SeriesDescriptionMetadata is registered too, so the Series
 * property's type is known. Register must run on a context before it can build these payloads by
 * name.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CalloutSeriesSelectingEventArgsDescription : Description
    {
        /// <summary>
        /// The fields start as null, so a property that is never assigned is never passed to
        /// MarkDirty.
        /// </summary>
        private string _xValueRef;
        private string _yValueRef;
        private string _itemRef;
        private SeriesDescription _series;
        private string _seriesName;
        /// <summary>
        /// Returns the same literal that Register uses as the key for the factory and the metadata,
        /// so both must change together.
        /// </summary>
        public virtual string Type { get { return "CalloutSeriesSelectingEventArgs"; } }
        public CalloutSeriesSelectingEventArgsDescription()
        {

        } 
        /// <summary>
        /// The setter does not compare the old and new values, so assigning the same string again
        /// still calls MarkDirty with "XValueRef".
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("xValueRef")]public string XValueRef { get { return _xValueRef; } set { _xValueRef = value;  MarkDirty("XValueRef");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("yValueRef")]public string YValueRef { get { return _yValueRef; } set { _yValueRef = value;  MarkDirty("YValueRef");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemRef")]public string ItemRef { get { return _itemRef; } set { _itemRef = value;  MarkDirty("ItemRef");  } }
        /// <summary>
        /// Holds a nested SeriesDescription object rather than a string, which is why
        /// EnsureMetadata also registers SeriesDescriptionMetadata on the context.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("series")]public SeriesDescription Series { get { return _series; } set { _series = value;  MarkDirty("Series");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("seriesName")]public string SeriesName { get { return _seriesName; } set { _seriesName = value;  MarkDirty("SeriesName");  } }
    }
    
    public  class CalloutSeriesSelectingEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Shared by all contexts: it is filled once per process, passed to context.Register, and
        /// used as the identity that HasMetadata and MarkSeen check.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is filled on the first call from any context; later calls reuse the
            // filled dictionary.
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // If the context already holds this dictionary, the method returns early and skips
            // MarkSeen and the series registration. Register still goes on to register the factory
            // and the map again.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            // Runs only after MarkSeen, so a second Register call on the same context does not
            // repeat the series registration.
            SeriesDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Keys match the strings the setters pass to MarkDirty. Each value is a descriptor
            // string passed to the context unchanged; the parenthesized prefix holds
            // comma-separated key:name pairs.
            metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";
            metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";
            metadata["Series"] = "(j:_internalSeries)ExportedType:Series";
            // SeriesName is a plain string, while Series is typed as the exported Series type.
            metadata["SeriesName"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The delegate takes no captured state and creates a new description each time the
            // context asks for "CalloutSeriesSelectingEventArgs".
            context.RegisterDescriptionConstructor("CalloutSeriesSelectingEventArgs", delegate{ return new CalloutSeriesSelectingEventArgsDescription(); });
            context.Register("CalloutSeriesSelectingEventArgs", _metadata);
        }
    }
    
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CalloutStyleUpdatingEventArgsDescription : Description
    {
        private string _xValueRef;
        private string _yValueRef;
        private string _itemRef;
        private SeriesDescription _series;
        private string _background;
        private string _textColor;
        private string _outline;
        private string _leaderBrush;
        private double _strokeThickness;
        public virtual string Type { get { return "CalloutStyleUpdatingEventArgs"; } }
        public CalloutStyleUpdatingEventArgsDescription()
        {

        } 
        [Infragistics.Portable.Runtime.ClientNameAttribute("xValueRef")]public string XValueRef { get { return _xValueRef; } set { _xValueRef = value;  MarkDirty("XValueRef");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("yValueRef")]public string YValueRef { get { return _yValueRef; } set { _yValueRef = value;  MarkDirty("YValueRef");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemRef")]public string ItemRef { get { return _itemRef; } set { _itemRef = value;  MarkDirty("ItemRef");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("series")]public SeriesDescription Series { get { return _series; } set { _series = value;  MarkDirty("Series");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("background")]public string Background { get { return _background; } set { _background = value;  MarkDirty("Background");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("textColor")]public string TextColor { get { return _textColor; } set { _textColor = value;  MarkDirty("TextColor");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outline")]public string Outline { get { return _outline; } set { _outline = value;  MarkDirty("Outline");  } }
        [Infragistics.Portable.Runtime.ClientNameAttribute("leaderBrush")]public string LeaderBrush { get { return _leaderBrush; } set { _leaderBrush = value;  MarkDirty("LeaderBrush");  } }
        /// <summary>
        /// Defaults to 0.0 and stays out of MarkDirty until it is assigned.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("strokeThickness")]public double StrokeThickness { get { return _strokeThickness; } set { _strokeThickness = value;  MarkDirty("StrokeThickness");  } }
    }
    
    public  class CalloutStyleUpdatingEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
            // Registers the series metadata only the first time this context sees this map, the
            // same as for the selecting payload.
            SeriesDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // These reference entries carry no "j:" pair and Series has no prefix, so this map
            // differs from the selecting payload's map even for properties with the same names.
            metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType:Series";
            // The four brush properties are strings in the description but are tagged "Brush"
            // here; StrokeThickness is the only number, "Number:double".
            metadata["Background"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["LeaderBrush"] = "Brush";
            metadata["StrokeThickness"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory and the map are registered on every call, whether or not EnsureMetadata
            // returned early.
            context.RegisterDescriptionConstructor("CalloutStyleUpdatingEventArgs", delegate{ return new CalloutStyleUpdatingEventArgsDescription(); });
            context.Register("CalloutStyleUpdatingEventArgs", _metadata);
        }
    }
}
