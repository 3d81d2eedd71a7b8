/*
 * Holds the settable state of an abstract map-imagery description, plus a metadata class that
 * describes each member as a string to a TypeDescriptionContext. Each property setter stores its
 * value and then passes the property's own name to MarkDirty. That name is the same key that
 * FillMetadata writes, so the two must be kept in step. The metadata dictionary is built once in a
 * static field and reused for every context. For each context the class checks HasMetadata, marks
 * the dictionary seen, registers the related description types, and then registers the dictionary
 * under the name that Type returns.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    /// <inheritdoc />
    [DontHide, DontObfuscate ]
    public abstract class  GeographicMapImageryDescription: Description
    {
        /// <summary>
        /// Until a setter runs, these hold the language defaults: null for the reference and string
        /// fields, false for _isHorizontalWrappingEnabled and 0 for _opacity.
        /// </summary>
        private RectDescription _windowRect;
        private GeographicMapDescription _geographicMap;
        private string _referer;
        private bool _isHorizontalWrappingEnabled;
        private string _userAgent;
        private double _opacity;
        private string _imageTilesReady;
        private string _imagesChanged;
        private string _cancellingImage;
        private string _downloadingImage;

        /// <summary>
        /// Declared virtual here, while the series descriptions override Type. The returned literal
        /// equals the name passed to context.Register in the metadata class below.
        /// </summary>
        public virtual string Type { get { return "GeographicMapImagery"; } }



        /// <inheritdoc />
        [ClientName("windowRect")]
        public RectDescription WindowRect {
            get {
                return _windowRect;
            }
            
            set {
                _windowRect = value;
                // The literal passed to MarkDirty is the "WindowRect" key used in FillMetadata.
                // Renaming one without the other leaves the dirty name and the metadata key
                // unmatched.
                this.MarkDirty("WindowRect");
            }
        }

        /// <inheritdoc />
        [ClientName("geographicMap")]
        public GeographicMapDescription GeographicMap {
            get {
                return _geographicMap;
            }
            
            set {
                _geographicMap = value;
                this.MarkDirty("GeographicMap");
            }
        }

        /// <inheritdoc />
        [ClientName("referer")]
        public string Referer {
            get {
                return _referer;
            }
            
            set {
                _referer = value;
                this.MarkDirty("Referer");
            }
        }

        /// <inheritdoc />
        [ClientName("isHorizontalWrappingEnabled")]
        public bool IsHorizontalWrappingEnabled {
            get {
                return _isHorizontalWrappingEnabled;
            }
            
            set {
                _isHorizontalWrappingEnabled = value;
                this.MarkDirty("IsHorizontalWrappingEnabled");
            }
        }

        /// <inheritdoc />
        [ClientName("userAgent")]
        public string UserAgent {
            get {
                return _userAgent;
            }
            
            set {
                _userAgent = value;
                this.MarkDirty("UserAgent");
            }
        }

        /// <inheritdoc />
        [ClientName("opacity")]
        public double Opacity {
            get {
                return _opacity;
            }
            
            set {
                _opacity = value;
                this.MarkDirty("Opacity");
            }
        }

        /// <inheritdoc />
        [NativeProperty]
        [ClientName("imageTilesReadyRef")]
        public string ImageTilesReadyRef {
            get {
                return _imageTilesReady;
            }
            
            set {
                // The backing field has no Ref suffix. FillMetadata describes this key as
                // EventRef::imageTilesReady, and the other three NativeProperty Ref properties
                // below follow the same pattern.
                _imageTilesReady = value;
                this.MarkDirty("ImageTilesReadyRef");
            }
        }

        /// <inheritdoc />
        [NativeProperty]
        [ClientName("imagesChangedRef")]
        public string ImagesChangedRef {
            get {
                return _imagesChanged;
            }
            
            set {
                _imagesChanged = value;
                this.MarkDirty("ImagesChangedRef");
            }
        }

        /// <inheritdoc />
        [NativeProperty]
        [ClientName("cancellingImageRef")]
        public string CancellingImageRef {
            get {
                return _cancellingImage;
            }
            
            set {
                _cancellingImage = value;
                this.MarkDirty("CancellingImageRef");
            }
        }

        /// <inheritdoc />
        [NativeProperty]
        [ClientName("downloadingImageRef")]
        public string DownloadingImageRef {
            get {
                return _downloadingImage;
            }
            
            set {
                _downloadingImage = value;
                this.MarkDirty("DownloadingImageRef");
            }
        }
    }


    /// <inheritdoc />
    public class GeographicMapImageryDescriptionMetadata
    {
        /// <summary>
        /// Shared by all contexts. It is filled on the first EnsureMetadata call that finds it
        /// null, and that same instance is what HasMetadata, MarkSeen and Register receive.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null){
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The check comes before MarkSeen, so the five Register calls below run only for a
            // context that does not yet report this dictionary. A repeated call with the same
            // context returns here.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);

            // Registers metadata for the GeographicMap property's description type and for four
            // event-argument description types, one per EventRef entry in FillMetadata.
            GeographicMapDescriptionMetadata.Register( context );
            ImageTilesReadyEventArgsDescriptionMetadata.Register( context );
            ImagesChangedEventArgsDescriptionMetadata.Register( context );
            CancellingMultiScaleImageEventArgsDescriptionMetadata.Register( context );
            DownloadingMultiScaleImageEventArgsDescriptionMetadata.Register( context );
        }

        /// <summary>
        /// Unlike the series metadata classes, this fill chains to no base FillMetadata, so the
        /// dictionary holds exactly these ten keys.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["WindowRect"] = "Rect";
            metadata["GeographicMap"] = "ExportedType:XamGeographicMap";
            metadata["Referer"] = "String";
            metadata["IsHorizontalWrappingEnabled"] = "Boolean";
            metadata["UserAgent"] = "String";
            metadata["Opacity"] = "Number:double";
            metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
            metadata["ImagesChangedRef"] = "EventRef::imagesChanged";
            metadata["CancellingImageRef"] = "EventRef::cancellingImage";
            metadata["DownloadingImageRef"] = "EventRef::downloadingImage";
        }

        /// <summary>
        /// Registers this type in the context if it is not registered already.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Runs on every call, even when EnsureMetadata returned early. No description
            // constructor is registered, since an abstract class cannot be instantiated.
            context.Register("GeographicMapImagery", _metadata);
        }
    }
}
