using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ChartCursorEventArgsDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public class ChartCursorEventArgsDescription : Description
    {
        private string _itemRef;
        /// <summary>
        /// Nested descriptions for the series and the viewer. Their metadata is registered
        /// alongside this type, so they can be resolved.
        /// </summary>
        private SeriesDescription _series;
        private SeriesViewerDescription _seriesViewer;

        virtual public string Type {
            get {
                return "ChartCursorEventArgs";
            }
        }

        public ChartCursorEventArgsDescription()
        { }

        /// <summary>
        /// An item reference, mapped to the Item member on the w and wf platforms, rather than the
        /// data item itself.
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef {
            get { return _itemRef; }
            set {
            _itemRef = value;
            MarkDirty("ItemRef");
            }
        }

        [ClientName("series")]
        public SeriesDescription Series {
            get { return _series; }
            set {
            _series = value;
            MarkDirty("Series");
            }
        }

        [ClientName("seriesViewer")]
        public SeriesViewerDescription SeriesViewer {
            get { return _seriesViewer; }
            set {
            _seriesViewer = value;
            MarkDirty("SeriesViewer");
            }
        }
    }

    #region ChartCursorEventArgsDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the ChartCursorEventArgs.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class ChartCursorEventArgsDescriptionMetadata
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
            {
                return;
            }

            // The type is marked seen before its dependencies are registered, so a cycle of
            // references between types stops here instead of recursing without end.
            context.MarkSeen(_metadata);

            // These nested types are registered only on the first visit in each context, because
            // an earlier visit returns before reaching this point.
            SeriesDescriptionMetadata.Register(context);
            SeriesViewerDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType:Series";
            metadata["SeriesViewer"] = "ExportedType:SeriesViewer";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ChartCursorEventArgs", ()=>{ return new ChartCursorEventArgsDescription(); });
            context.Register("ChartCursorEventArgs", _metadata);
        }
    }
    #endregion //ChartCursorEventArgsDescriptionMetadata
}
