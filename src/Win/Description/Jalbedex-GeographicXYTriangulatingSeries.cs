/*
 * Declares two abstract descriptions of a geographic triangulating series and, for each, a static
 * metadata class that maps property names to type strings and registers the map under the type's
 * name. The first description carries six string settings: latitude and longitude member paths, a
 * triangles source reference and three vertex member paths. The second adds no properties. Each
 * metadata class builds its dictionary once, copying the map-series-host entries first and then
 * adding its own, and Register hands that same shared dictionary to whatever context it is given.
 * Neither metadata class registers a constructor, since an abstract class cannot be created with
 * new.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  abstract class GeographicXYTriangulatingSeriesDescription : global::Infragistics.Win.Description.GeographicMapSeriesHostDescription
    {
        public GeographicXYTriangulatingSeriesDescription()
        {
        }

        /// <summary>
        /// Each setter below stores the value and then passes the C# property name to MarkDirty;
        /// these same names are the keys FillMetadata writes, not the camel-case client names.
        /// </summary>
        private string _longitudeMemberPath;
        [Infragistics.Portable.Runtime.ClientNameAttribute("longitudeMemberPath")]
        public string LongitudeMemberPath {
            get {
                return this._longitudeMemberPath;
            }
            set {
                this._longitudeMemberPath = value;
                this.MarkDirty("LongitudeMemberPath");
            }
        }

        private string _latitudeMemberPath;
        [Infragistics.Portable.Runtime.ClientNameAttribute("latitudeMemberPath")]
        public string LatitudeMemberPath {
            get {
                return this._latitudeMemberPath;
            }
            set {
                this._latitudeMemberPath = value;
                this.MarkDirty("LatitudeMemberPath");
            }
        }

        /// <summary>
        /// Held as a string like the member paths, but its metadata entry uses a DataRef type
        /// string instead of the plain String used for the five paths.
        /// </summary>
        private string _trianglesSourceRef;
        [Infragistics.Portable.Runtime.ClientNameAttribute("trianglesSourceRef")]
        public string TrianglesSourceRef {
            get {
                return this._trianglesSourceRef;
            }
            set {
                this._trianglesSourceRef = value;
                this.MarkDirty("TrianglesSourceRef");
            }
        }

        private string _triangleVertexMemberPath1;
        [Infragistics.Portable.Runtime.ClientNameAttribute("triangleVertexMemberPath1")]
        public string TriangleVertexMemberPath1 {
            get {
                return this._triangleVertexMemberPath1;
            }
            set {
                this._triangleVertexMemberPath1 = value;
                this.MarkDirty("TriangleVertexMemberPath1");
            }
        }

        private string _triangleVertexMemberPath2;
        [Infragistics.Portable.Runtime.ClientNameAttribute("triangleVertexMemberPath2")]
        public string TriangleVertexMemberPath2 {
            get {
                return this._triangleVertexMemberPath2;
            }
            set {
                this._triangleVertexMemberPath2 = value;
                this.MarkDirty("TriangleVertexMemberPath2");
            }
        }

        private string _triangleVertexMemberPath3;
        [Infragistics.Portable.Runtime.ClientNameAttribute("triangleVertexMemberPath3")]
        public string TriangleVertexMemberPath3 {
            get {
                return this._triangleVertexMemberPath3;
            }
            set {
                this._triangleVertexMemberPath3 = value;
                this.MarkDirty("TriangleVertexMemberPath3");
            }
        }

        public override string Type { get { return "GeographicXYTriangulatingSeries"; } }
    }

    public  class GeographicXYTriangulatingSeriesDescriptionMetadata
    {
        static GeographicXYTriangulatingSeriesDescriptionMetadata()
        {
        }
        /// <summary>
        /// Shared by every context this class registers with: it is built on first use and never
        /// rebuilt, so the same instance is passed to each Register call.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Once this context reports the dictionary, the method returns without calling
            // MarkSeen again; Register still goes on to call context.Register every time.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The host entries go in first, so any key repeated below is overwritten by the
            // indexer assignment and the series' own type string wins.
            global::Infragistics.Win.Description.GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
            metadata["LongitudeMemberPath"] = "String";
            metadata["LatitudeMemberPath"] = "String";
            metadata["TrianglesSourceRef"] = "(w:TrianglesSource,wf:TrianglesSource)DataRef::object";
            metadata["TriangleVertexMemberPath1"] = "String";
            metadata["TriangleVertexMemberPath2"] = "String";
            metadata["TriangleVertexMemberPath3"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // There is no RegisterDescriptionConstructor call here because the description class
            // is abstract, and a factory lambda creating it would not compile.
            context.Register("GeographicXYTriangulatingSeries", _metadata);
        }
    }

    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  abstract class GeographicXYTriangulatingSeriesBaseDescription : global::Infragistics.Win.Description.GeographicMapSeriesHostDescription
    {
        public GeographicXYTriangulatingSeriesBaseDescription()
        {
        }

        public override string Type { get { return "GeographicXYTriangulatingSeriesBase"; } }
    }

    public  class GeographicXYTriangulatingSeriesBaseDescriptionMetadata
    {
        static GeographicXYTriangulatingSeriesBaseDescriptionMetadata()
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

        /// <summary>
        /// Adds nothing of its own, so the dictionary holds exactly the entries the host's
        /// FillMetadata writes into it.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            global::Infragistics.Win.Description.GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("GeographicXYTriangulatingSeriesBase", _metadata);
        }
    }
}
