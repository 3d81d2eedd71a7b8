/*
 * Describes the arguments of a tile image request: three integer tile coordinates (level, X and Y
 * position) plus a string for the image URI. Each setter stores the value and calls MarkDirty with
 * the property's C# name. The metadata class fills a four-entry dictionary once, registers a
 * factory that creates a fresh GetTileImageUriArgsDescription under the name GetTileImageUriArgs,
 * and then registers the dictionary under the same name.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  class GetTileImageUriArgsDescription : global::Infragistics.Win.Description.Description
    {
        public GetTileImageUriArgsDescription()
        {
        }

        /// <summary>
        /// The three int properties start at 0 and TileImageUri at null until a setter runs; the
        /// setters accept any value, negatives included.
        /// </summary>
        private int _tileLevel;
        [Infragistics.Portable.Runtime.ClientNameAttribute("tileLevel")]
        public int TileLevel {
            get {
                return this._tileLevel;
            }
            set {
                this._tileLevel = value;
                this.MarkDirty("TileLevel");
            }
        }

        private int _tilePositionX;
        [Infragistics.Portable.Runtime.ClientNameAttribute("tilePositionX")]
        public int TilePositionX {
            get {
                return this._tilePositionX;
            }
            set {
                this._tilePositionX = value;
                this.MarkDirty("TilePositionX");
            }
        }

        private int _tilePositionY;
        [Infragistics.Portable.Runtime.ClientNameAttribute("tilePositionY")]
        public int TilePositionY {
            get {
                return this._tilePositionY;
            }
            set {
                this._tilePositionY = value;
                this.MarkDirty("TilePositionY");
            }
        }

        private string _tileImageUri;
        [Infragistics.Portable.Runtime.ClientNameAttribute("tileImageUri")]
        public string TileImageUri {
            get {
                return this._tileImageUri;
            }
            set {
                this._tileImageUri = value;
                this.MarkDirty("TileImageUri");
            }
        }

        /// <summary>
        /// The returned string is the same name the metadata class passes to both registration
        /// calls below.
        /// </summary>
        public virtual string Type { get { return "GetTileImageUriArgs"; } }
    }

    public  class GetTileImageUriArgsDescriptionMetadata
    {
        static GetTileImageUriArgsDescriptionMetadata()
        {
        }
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
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Keys are the C# property names, matching the strings the setters pass to MarkDirty,
            // not the camel-case client names.
            metadata["TileLevel"] = "Number:int";
            metadata["TilePositionX"] = "Number:int";
            metadata["TilePositionY"] = "Number:int";
            metadata["TileImageUri"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory is registered before the metadata, and each call to the lambda yields a
            // new instance rather than a shared one.
            context.RegisterDescriptionConstructor("GetTileImageUriArgs", () => new global::Infragistics.Win.Description.GetTileImageUriArgsDescription());
            context.Register("GetTileImageUriArgs", _metadata);
        }
    }
}
