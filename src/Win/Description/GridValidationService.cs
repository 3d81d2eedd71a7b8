/*
 * Describes grid validation and group-by types to a TypeDescriptionContext: a property-less
 * validation service, validation state, a validation status event and its detail, group-by expand
 * state, group-by key, and group-by record. Each description class stores values through setters
 * that call MarkDirty with the property name, which is also that property's key in the metadata.
 * Each Metadata class fills one static dictionary once. On Register it marks that dictionary seen
 * in the context, registers the types its properties refer to, and then registers a factory and
 * the dictionary under the same name that the class's Type property returns.
 */
namespace Infragistics.Win.Description {
    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridValidationServiceDescription : global::Infragistics.Win.Description.Description
    {
        /// <summary>
        /// Declared virtual here rather than override. The value matches the registration key at
        /// 341 and 342.
        /// </summary>
        public virtual string Type { get { return "WebGridValidationService"; } }
        public WebGridValidationServiceDescription()
        {
        }
    }

    public class WebGridValidationServiceDescriptionMetadata {
        static WebGridValidationServiceDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// This type has no property entries, so after the seen check there is nothing else to
        /// register.
        /// </summary>
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Only type-level keys are set. There are no property entries because the description
        /// class declares no properties.
        /// </summary>
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridValidationService";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        }

        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridValidationService", delegate { return new global::Infragistics.Win.Description.WebGridValidationServiceDescription(); });
            context.Register("WebGridValidationService", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridValidationStateDescription : global::Infragistics.Win.Description.Description
    {
        /// <summary>
        /// Status is held as a plain string. The allowed values are expressed only in the metadata,
        /// at 406 to 408, and the setter does not check them.
        /// </summary>
        private string _status;
        private global::Infragistics.Win.Description.WebValidationErrorsDescription _errors;
        public virtual string Type { get { return "WebGridValidationState"; } }
        public WebGridValidationStateDescription()
        {
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("status")]
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
                MarkDirty("Status");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("errors")]
        public global::Infragistics.Win.Description.WebValidationErrorsDescription Errors
        {
            get
            {
                return _errors;
            }
            set
            {
                _errors = value;
                MarkDirty("Errors");
            }
        }
    }

    public class WebGridValidationStateDescriptionMetadata {
        static WebGridValidationStateDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Marked before WebValidationErrors is registered, which matches the Errors entry at
            // 409.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);

            WebValidationErrorsDescriptionMetadata.Register(context);
        }
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridValidationState";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Keys with an "@" suffix attach extra facets to the Status property. The value lists
            // are separated by semicolons; for example, "VALID;INVALID" splits into two names.
            metadata["Status"] = "ExportedType:string:ValidationStatus";
            metadata["Status@stringUnion"] = "WebComponents;React";
            metadata["Status@names"] = "VALID;INVALID";
            metadata["Errors"] = "ExportedType:WebValidationErrors";
        }

        /// <summary>
        /// Same order as the other types: dependencies through EnsureMetadata, then the factory,
        /// then the metadata under "WebGridValidationState".
        /// </summary>
        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridValidationState", delegate { return new global::Infragistics.Win.Description.WebGridValidationStateDescription(); });
            context.Register("WebGridValidationState", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridValidationStatusEventArgsDescription : global::Infragistics.Win.Description.Description
    {
        /// <summary>
        /// The only state of the wrapper. Its type is registered through the wrapper's
        /// EnsureMetadata at 459.
        /// </summary>
        private global::Infragistics.Win.Description.WebGridValidationStatusEventArgsDetailDescription _detail;
        public virtual string Type { get { return "WebGridValidationStatusEventArgs"; } }
        public WebGridValidationStatusEventArgsDescription()
        {
        }
        /// <summary>
        /// Static values. The alias equals the __qualifiedNameTS value at 462.
        /// </summary>
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "GridValidationStatusEventArgs";
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
        public global::Infragistics.Win.Description.WebGridValidationStatusEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }
    }

    public class WebGridValidationStatusEventArgsDescriptionMetadata {
        static WebGridValidationStatusEventArgsDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);

            // Registering the wrapper also registers the detail type, which in turn registers
            // WebGridBaseDirective through 530.
            WebGridValidationStatusEventArgsDetailDescriptionMetadata.Register(context);
        }
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridValidationStatusEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebGridValidationStatusEventArgsDetail";
        }


        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridValidationStatusEventArgs", delegate { return new global::Infragistics.Win.Description.WebGridValidationStatusEventArgsDescription(); });
            context.Register("WebGridValidationStatusEventArgs", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGridValidationStatusEventArgsDetailDescription : global::Infragistics.Win.Description.Description
    {
        /// <summary>
        /// Status follows the same string-union description as the validation state, at 540 to 542.
        /// </summary>
        private string _status;
        private global::Infragistics.Win.Description.WebGridBaseDirectiveDescription _owner;
        public virtual string Type { get { return "WebGridValidationStatusEventArgsDetail"; } }
        public WebGridValidationStatusEventArgsDetailDescription()
        {
        }
        /// <summary>
        /// The alias equals the __qualifiedNameTS value at 533.
        /// </summary>
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "GridValidationStatusEventArgsDetail";
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("status")]
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
                MarkDirty("Status");
            }
        }
        /// <summary>
        /// Owner is a grid directive description. Its metadata at 543 names WebGridBaseDirective,
        /// the type registered at 530.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("owner")]
        public global::Infragistics.Win.Description.WebGridBaseDirectiveDescription Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
                MarkDirty("Owner");
            }
        }
    }

    public class WebGridValidationStatusEventArgsDetailDescriptionMetadata {
        static WebGridValidationStatusEventArgsDetailDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);

            WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Apart from the identifying names, these entries repeat the validation state keys. Owner
        /// here takes the place of Errors there.
        /// </summary>
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridValidationStatusEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Status"] = "ExportedType:string:ValidationStatus";
            metadata["Status@stringUnion"] = "WebComponents;React";
            metadata["Status@names"] = "VALID;INVALID";
            metadata["Owner"] = "ExportedType:WebGridBaseDirective";
        }

        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridValidationStatusEventArgsDetail", delegate { return new global::Infragistics.Win.Description.WebGridValidationStatusEventArgsDetailDescription(); });
            context.Register("WebGridValidationStatusEventArgsDetail", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGroupByExpandStateDescription : global::Infragistics.Win.Description.Description
    {
        private bool _expanded;
        /// <summary>
        /// Holds an array of group-by keys. The array is stored as given, with no copy, so later
        /// changes to its elements do not call MarkDirty.
        /// </summary>
        private global::Infragistics.Win.Description.WebGroupByKeyDescription[] _hierarchy;
        public virtual string Type { get { return "WebGroupByExpandState"; } }
        public WebGroupByExpandStateDescription()
        {
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("expanded")]
        public bool Expanded
        {
            get
            {
                return _expanded;
            }
            set
            {
                _expanded = value;
                MarkDirty("Expanded");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("hierarchy")]
        public global::Infragistics.Win.Description.WebGroupByKeyDescription[] Hierarchy
        {
            get
            {
                return _hierarchy;
            }
            set
            {
                _hierarchy = value;
                MarkDirty("Hierarchy");
            }
        }
    }

    public class WebGroupByExpandStateDescriptionMetadata {
        static WebGroupByExpandStateDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);

            // WebGroupByKey is registered because the Hierarchy entry at 614 names its description
            // class as the array element type.
            WebGroupByKeyDescriptionMetadata.Register(context);
        }
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GroupByExpandState";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Expanded"] = "Boolean";
            // Array entries have three parts: the kind, the element description class, and the
            // qualified client name. Here they are WebGroupByKeyDescription and GroupByKey.
            metadata["Hierarchy"] = "Array:WebGroupByKeyDescription:GroupByKey";
        }

        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGroupByExpandState", delegate { return new global::Infragistics.Win.Description.WebGroupByExpandStateDescription(); });
            context.Register("WebGroupByExpandState", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGroupByKeyDescription : global::Infragistics.Win.Description.Description
    {
        private string _fieldName;
        /// <summary>
        /// Value is typed as object, and its metadata at 683 is "Unknown", so the description
        /// places no type on it.
        /// </summary>
        private object _value;
        public virtual string Type { get { return "WebGroupByKey"; } }
        public WebGroupByKeyDescription()
        {
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("fieldName")]
        public string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                _fieldName = value;
                MarkDirty("FieldName");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("value")]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
    }

    public class WebGroupByKeyDescriptionMetadata {
        static WebGroupByKeyDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Registers no dependencies. FieldName is a String and Value is Unknown, and neither names
        /// another registered type.
        /// </summary>
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GroupByKey";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["FieldName"] = "String";
            metadata["Value"] = "Unknown";
        }

        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGroupByKey", delegate { return new global::Infragistics.Win.Description.WebGroupByKeyDescription(); });
            context.Register("WebGroupByKey", _metadata);
        }
    }

    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class WebGroupByRecordDescription : global::Infragistics.Win.Description.Description
    {
        /// <summary>
        /// The record refers to itself through GroupParent and Groups. That is why its metadata
        /// registration includes a call to its own Register at 828.
        /// </summary>
        private global::Infragistics.Win.Description.WebSortingExpressionDescription _expression;
        private double _level;
        private string _recordsRef;
        private object _value;
        private global::Infragistics.Win.Description.WebGroupByRecordDescription _groupParent;
        private global::Infragistics.Win.Description.WebGroupByRecordDescription[] _groups;
        private double _height;
        private global::Infragistics.Win.Description.WebColumnDescription _column;
        public virtual string Type { get { return "WebGroupByRecord"; } }
        public WebGroupByRecordDescription()
        {
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("expression")]
        public global::Infragistics.Win.Description.WebSortingExpressionDescription Expression
        {
            get
            {
                return _expression;
            }
            set
            {
                _expression = value;
                MarkDirty("Expression");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("level")]
        public double Level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
                MarkDirty("Level");
            }
        }
        /// <summary>
        /// A string in C#, but the metadata at 841 describes it with a DataRef:object entry
        /// carrying a parenthesized prefix that names Records, unlike the plain String entries
        /// elsewhere.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("recordsRef")]
        public string RecordsRef
        {
            get
            {
                return _recordsRef;
            }
            set
            {
                _recordsRef = value;
                MarkDirty("RecordsRef");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("value")]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("groupParent")]
        public global::Infragistics.Win.Description.WebGroupByRecordDescription GroupParent
        {
            get
            {
                return _groupParent;
            }
            set
            {
                _groupParent = value;
                MarkDirty("GroupParent");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("groups")]
        public global::Infragistics.Win.Description.WebGroupByRecordDescription[] Groups
        {
            get
            {
                return _groups;
            }
            set
            {
                // The array is stored as given. Replacing elements inside it does not call
                // MarkDirty, and only assigning a new array does.
                _groups = value;
                MarkDirty("Groups");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("height")]
        public double Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                MarkDirty("Height");
            }
        }
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("column")]
        public global::Infragistics.Win.Description.WebColumnDescription Column
        {
            get
            {
                return _column;
            }
            set
            {
                _column = value;
                MarkDirty("Column");
            }
        }
    }

    public class WebGroupByRecordDescriptionMetadata {
        static WebGroupByRecordDescriptionMetadata() {
        }
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // On the first visit for a context, the dictionary is marked here before 828 re-enters
            // Register. The nested EnsureMetadata call then returns at this check, as long as
            // HasMetadata reports what MarkSeen recorded.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);

            WebSortingExpressionDescriptionMetadata.Register(context);
            // Traced on a first call: the outer Register enters EnsureMetadata, marks the
            // dictionary, registers WebSortingExpression, and then this nested Register also
            // registers the factory and the metadata. After WebColumn is registered, the outer
            // Register performs those two registrations again.
            Register(context);
            WebColumnDescriptionMetadata.Register(context);
        }
        static internal void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GroupByRecord";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Expression"] = "ExportedType:WebSortingExpression";
            // Level and Height are both "Number:double", which matches their double backing
            // fields.
            metadata["Level"] = "Number:double";
            metadata["RecordsRef"] = "(w:Records,wf:Records)DataRef:object";
            metadata["Value"] = "Unknown";
            metadata["GroupParent"] = "ExportedType:WebGroupByRecord";
            metadata["Groups"] = "Array:WebGroupByRecordDescription:GroupByRecord";
            metadata["Height"] = "Number:double";
            metadata["Column"] = "ExportedType:WebColumn";
        }

        /// <summary>
        /// Reached both from outside and from 828. Either way, the factory and the metadata are
        /// keyed by "WebGroupByRecord", the value returned by Type at 705.
        /// </summary>
        static public void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGroupByRecord", delegate { return new global::Infragistics.Win.Description.WebGroupByRecordDescription(); });
            context.Register("WebGroupByRecord", _metadata);
        }
    }
}
