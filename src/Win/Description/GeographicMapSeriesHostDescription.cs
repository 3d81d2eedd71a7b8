/*
 * Adds two settable members to the series hierarchy and a metadata class that extends the
 * SeriesDescription metadata with them. FillMetadata copies the base entries first and then adds
 * its own. EnsureMetadata only marks the context and registers no related types.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    /// <inheritdoc />
    [DontHide, DontObfuscate ]
    public abstract class  GeographicMapSeriesHostDescription: SeriesDescription
    {
        private double _visibleFromScale;
        private string _coercionMethodsRef;

        /// <summary>
        /// Overrides the base Type. The literal matches the name given to context.Register below.
        /// </summary>
        public override string Type { get { return "GeographicMapSeriesHost"; } }



        /// <inheritdoc />
        [ClientName("visibleFromScale")]
        public double VisibleFromScale {
            get {
                return _visibleFromScale;
            }
            
            set {
                _visibleFromScale = value;
                this.MarkDirty("VisibleFromScale");
            }
        }

        /// <inheritdoc />
        [ClientName("coercionMethodsRef")]
        public string CoercionMethodsRef {
            get {
                return _coercionMethodsRef;
            }
            
            set {
                _coercionMethodsRef = value;
                this.MarkDirty("CoercionMethodsRef");
            }
        }
    }


    /// <inheritdoc />
    public class GeographicMapSeriesHostDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null){
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns before MarkSeen for a context that already reports this dictionary. Nothing
            // else follows the mark here.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // Base entries go in first. Because the dictionary indexer overwrites, any key set
            // after this line replaces a base value with the same key.
            SeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["VisibleFromScale"] = "Number:double";
            // The parenthesized prefix gives separate w and wf names for the entry; both are
            // CoercionMethods here.
            metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef";
        }

        /// <summary>
        /// Registers this type in the context if it is not registered already.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("GeographicMapSeriesHost", _metadata);
        }
    }
}
