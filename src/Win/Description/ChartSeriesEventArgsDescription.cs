using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ChartSeriesEventArgsDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public class ChartSeriesEventArgsDescription : Description
    {
        /// <summary>
        /// The only payload is a nested series description, whose metadata is registered on the
        /// first visit.
        /// </summary>
        private SeriesDescription _series;

        virtual public string Type {
            get {
                return "ChartSeriesEventArgs";
            }
        }

        public ChartSeriesEventArgsDescription()
        { }

        [ClientName("series")]
        public SeriesDescription Series {
            get { return _series; }
            set {
            _series = value;
            MarkDirty("Series");
            }
        }
    }

    #region ChartSeriesEventArgsDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the ChartSeriesEventArgs.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class ChartSeriesEventArgsDescriptionMetadata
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

            // The type must be marked seen before Series is registered, so recursion through
            // shared types ends.
            context.MarkSeen(_metadata);

            SeriesDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Series"] = "ExportedType:Series";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // A factory is registered so that ChartSeriesEventArgs can be rebuilt from its type
            // name.
            context.RegisterDescriptionConstructor("ChartSeriesEventArgs", ()=>{ return new ChartSeriesEventArgsDescription(); });
            context.Register("ChartSeriesEventArgs", _metadata);
        }
    }
    #endregion //ChartSeriesEventArgsDescriptionMetadata
}
