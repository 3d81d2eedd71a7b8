using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ChartMouseEventArgsDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public class ChartMouseEventArgsDescription : Description
    {
        private string _itemRef;
        private SeriesDescription _series;
        /// <summary>
        /// The client name is "chart", but the metadata maps it to the SeriesViewer exported type.
        /// </summary>
        private SeriesViewerDescription _chart;

        virtual public string Type {
            get {
                return "ChartMouseEventArgs";
            }
        }

        public ChartMouseEventArgsDescription()
        { }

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

        [ClientName("chart")]
        public SeriesViewerDescription Chart {
            get { return _chart; }
            set {
            _chart = value;
            MarkDirty("Chart");
            }
        }
    }

    #region ChartMouseEventArgsDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the ChartMouseEventArgs.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class ChartMouseEventArgsDescriptionMetadata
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

            // The type is marked seen before its dependent types are registered, so that mutual
            // references terminate.
            context.MarkSeen(_metadata);

            SeriesDescriptionMetadata.Register(context);
            SeriesViewerDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType:Series";
            // Chart uses the SeriesViewer kind, the same as SeriesViewer in ChartCursorEventArgs.
            metadata["Chart"] = "ExportedType:SeriesViewer";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ChartMouseEventArgs", ()=>{ return new ChartMouseEventArgsDescription(); });
            context.Register("ChartMouseEventArgs", _metadata);
        }
    }
    #endregion //ChartMouseEventArgsDescriptionMetadata
}
