/*
 * Describes several grid client types to a TypeDescriptionContext: a header template context,
 * keydown event arguments and their detail, a master-detail context, and pinning actions. It also
 * groups the grid's registrations into module entry points. Each Description class is a property
 * bag whose setters report the changed property name through MarkDirty, and its Type string is the
 * key under which a matching Metadata class registers a factory. Each Metadata class builds one
 * static dictionary of string tags on first use and records it on the context. It then registers
 * the types that dictionary refers to, and finally registers the factory and the dictionary.
 * Module classes call these Register methods in sequence, with the grid's own metadata last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics;
using Infragistics.Portable.Runtime;

	namespace Infragistics.Win.Description{
		/// <summary>
		/// Registration data for the header template context. It holds the tags, a factory for
		/// WebGridHeaderTemplateContextDescription, and a dependency on WebHeaderType.
		/// </summary>
		public class WebGridHeaderTemplateContextDescriptionMetadata {
			/// <summary>
			/// Built on the first EnsureMetadata call and shared by every context afterwards; the
			/// same instance goes to HasMetadata, MarkSeen and Register, so each context sees one
			/// dictionary object per type.
			/// </summary>
			private static System.Collections.Generic.Dictionary<string, string> _metadata;
			
			/// <summary>
			/// Two separate guards apply. The null check limits building the dictionary to the
			/// first call, and the HasMetadata check limits dependency registration to once per
			/// context, so a second call with the same context returns before WebHeaderType is
			/// registered again.
			/// </summary>
			private static void EnsureMetadata(Infragistics.Win.Description.TypeDescriptionContext context) {
				if (WebGridHeaderTemplateContextDescriptionMetadata._metadata == null)
				{
					WebGridHeaderTemplateContextDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
					WebGridHeaderTemplateContextDescriptionMetadata.FillMetadata(WebGridHeaderTemplateContextDescriptionMetadata._metadata);
				}
				if (context.HasMetadata(WebGridHeaderTemplateContextDescriptionMetadata._metadata)) {
					return;
				}
				// The dictionary is marked before WebHeaderType registers, so the context already
				// records this type while that dependency registration runs.
				context.MarkSeen(WebGridHeaderTemplateContextDescriptionMetadata._metadata);
				Infragistics.Win.Description.WebHeaderTypeDescriptionMetadata.Register(context);
			}
			
			/// <summary>
			/// Keys starting with two underscores describe the type as a whole, while other keys
			/// name a property and map it to a type tag, such as Implicit to the exported
			/// WebHeaderType. Values are a tag, optionally followed by a colon and a payload, as in
			/// String:grids.
			/// </summary>
			internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
				metadata["__qualifiedNameTS"] = "String:GridHeaderTemplateContext";
				metadata["__packageNameWC"] = "String:grids";
				metadata["__skipModuleRegisterWebComponents"] = "Boolean";
				metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
				metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
				metadata["__isPlainObject"] = "Boolean";
				metadata["__skipSuffix"] = "Boolean";
				metadata["Implicit"] = "ExportedType:WebHeaderType";
			}
			
			/// <summary>
			/// EnsureMetadata must run first so that _metadata is non-null when passed to
			/// context.Register. The factory and metadata registration after it run on every call,
			/// even when EnsureMetadata returned early because the context had already seen this
			/// type.
			/// </summary>
			public static void Register (Infragistics.Win.Description.TypeDescriptionContext context) {
				WebGridHeaderTemplateContextDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebGridHeaderTemplateContext", () => {
					return new Infragistics.Win.Description.WebGridHeaderTemplateContextDescription();
				});
				context.Register("WebGridHeaderTemplateContext", WebGridHeaderTemplateContextDescriptionMetadata._metadata);
			}
		}
	}
	namespace Infragistics.Win.Description {
		using Infragistics.Portable.Runtime;
		
		/// <summary>
		/// Property bag for grid keydown event arguments; its only data is Detail, whose type the
		/// metadata below registers as a dependency.
		/// </summary>
		[DontHideAttribute]
		[DontObfuscateAttribute]
		public class WebGridKeydownEventArgsDescription: Infragistics.Win.Description.Description {
			private Infragistics.Win.Description.WebGridKeydownEventArgsDetailDescription _detail;
			
			/// <summary>
			/// Returns the same string used as the key in RegisterDescriptionConstructor and
			/// context.Register below. It is virtual, so a derived description can report its own
			/// key.
			/// </summary>
			public virtual string Type {
				get {
					return "WebGridKeydownEventArgs";
				}
			}
			
			public WebGridKeydownEventArgsDescription () {
			}
			
			/// <summary>
			/// ClientName gives the lower-case client-side name, while MarkDirty receives the C#
			/// property name, which is also the key in FillMetadata.
			/// </summary>
			[ClientName("detail")]
			public Infragistics.Win.Description.WebGridKeydownEventArgsDetailDescription Detail {
				get {
					return this._detail;
				}
				// Stores the value and then reports the change; there is no equality check, so
				// assigning the same value still marks Detail dirty.
				set {
					this._detail = value;
					this.MarkDirty("Detail");
				}
			}
			
			/// <summary>
			/// The alias equals the name carried in __qualifiedNameTS, GridKeydownEventArgs,
			/// without the String: prefix.
			/// </summary>
			[DontObfuscateAttribute]
			private static bool __marshalByValue = true;
			
			[DontObfuscateAttribute]
			private static string __marshalByValueAlias = "GridKeydownEventArgs";
		}
		
		
		/// <summary>
		/// Unlike the detail type, this entry sets no package or import tags, only the qualified
		/// name, the plain-object and suffix flags, and the Detail property tag.
		/// </summary>
		public class WebGridKeydownEventArgsDescriptionMetadata {
			private static System.Collections.Generic.Dictionary<string, string> _metadata;
			
			private static void EnsureMetadata(Infragistics.Win.Description.TypeDescriptionContext context) {
				if (WebGridKeydownEventArgsDescriptionMetadata._metadata == null)
				{
					WebGridKeydownEventArgsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
					WebGridKeydownEventArgsDescriptionMetadata.FillMetadata(WebGridKeydownEventArgsDescriptionMetadata._metadata);
				}
				if (context.HasMetadata(WebGridKeydownEventArgsDescriptionMetadata._metadata)) {
					return;
				}
				context.MarkSeen(WebGridKeydownEventArgsDescriptionMetadata._metadata);
				// Registering the detail type here means that registering only the event args also
				// registers the type its Detail property points to.
				Infragistics.Win.Description.WebGridKeydownEventArgsDetailDescriptionMetadata.Register(context);
			}
			
			internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
				metadata["__qualifiedNameTS"] = "String:GridKeydownEventArgs";
				metadata["__isPlainObject"] = "Boolean";
				metadata["__skipSuffix"] = "Boolean";
				metadata["Detail"] = "ExportedType:WebGridKeydownEventArgsDetail";
			}
			
			public static void Register (Infragistics.Win.Description.TypeDescriptionContext context) {
				WebGridKeydownEventArgsDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebGridKeydownEventArgs", () => {
					return new Infragistics.Win.Description.WebGridKeydownEventArgsDescription();
				});
				context.Register("WebGridKeydownEventArgs", WebGridKeydownEventArgsDescriptionMetadata._metadata);
			}
		}
	}
	namespace Infragistics.Win.Description {
		using Infragistics.Portable.Runtime;
		
		/// <summary>
		/// Keydown detail payload: TargetType is a string that metadata limits to six names, Target
		/// is untyped, and Cancel is a boolean.
		/// </summary>
		[DontHideAttribute]
		[DontObfuscateAttribute]
		public class WebGridKeydownEventArgsDetailDescription: Infragistics.Win.Description.WebBaseEventArgsDetailDescription {
			private string _targetType;
			private object _target;
			private bool _cancel;
			
			/// <summary>
			/// Overrides the base description's Type, so factory and metadata lookups for this
			/// class use WebGridKeydownEventArgsDetail.
			/// </summary>
			public override string Type {
				get {
					return "WebGridKeydownEventArgsDetail";
				}
			}
			
			public WebGridKeydownEventArgsDetailDescription () {
			}
			
			[ClientName("targetType")]
			public string TargetType {
				get {
					return this._targetType;
				}
				set {
					this._targetType = value;
					this.MarkDirty("TargetType");
				}
			}
			
			[ClientName("target")]
			public object Target {
				get {
					return this._target;
				}
				// Target accepts any object; metadata tags it Unknown, so no type tag constrains
				// what is stored.
				set {
					this._target = value;
					this.MarkDirty("Target");
				}
			}
			
			[ClientName("cancel")]
			public bool Cancel {
				get {
					return this._cancel;
				}
				// Cancel is false until set; like the other setters, it marks the property dirty
				// even when the value is unchanged.
				set {
					this._cancel = value;
					this.MarkDirty("Cancel");
				}
			}
			
			[DontObfuscateAttribute]
			private static bool __marshalByValue = true;
			
			[DontObfuscateAttribute]
			private static string __marshalByValueAlias = "GridKeydownEventArgsDetail";
		}
		
		
		public class WebGridKeydownEventArgsDetailDescriptionMetadata {
			private static System.Collections.Generic.Dictionary<string, string> _metadata;
			
			private static void EnsureMetadata(Infragistics.Win.Description.TypeDescriptionContext context) {
				if (WebGridKeydownEventArgsDetailDescriptionMetadata._metadata == null)
				{
					WebGridKeydownEventArgsDetailDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
					WebGridKeydownEventArgsDetailDescriptionMetadata.FillMetadata(WebGridKeydownEventArgsDetailDescriptionMetadata._metadata);
				}
				if (context.HasMetadata(WebGridKeydownEventArgsDetailDescriptionMetadata._metadata)) {
					return;
				}
				context.MarkSeen(WebGridKeydownEventArgsDetailDescriptionMetadata._metadata);
			}
			
			internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
				// Base entries are written first so that the assignments below overwrite any key
				// the base also sets; reversing the order would let base values win.
				Infragistics.Win.Description.WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
				metadata["__qualifiedNameTS"] = "String:GridKeydownEventArgsDetail";
				metadata["__packageNameWC"] = "String:grids";
				metadata["__skipModuleRegisterWebComponents"] = "Boolean";
				metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
				metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
				metadata["__isPlainObject"] = "Boolean";
				metadata["__skipSuffix"] = "Boolean";
				// TargetType is exported as a string type named GridKeydownTargetType. The
				// @-suffixed keys attach extra data to that property as semicolon-separated lists:
				// two entries for @stringUnion, and six names for @names, DataCell through
				// MasterDetailRow.
				metadata["TargetType"] = "ExportedType:string:GridKeydownTargetType";
				metadata["TargetType@stringUnion"] = "WebComponents;React";
				metadata["TargetType@names"] = "DataCell;SummaryCell;GroupRow;HierarchicalRow;HeaderCell;MasterDetailRow";
				// Unknown pairs with the object-typed Target property, and Boolean pairs with
				// Cancel.
				metadata["Target"] = "Unknown";
				metadata["Cancel"] = "Boolean";
			}
			
			public static void Register (Infragistics.Win.Description.TypeDescriptionContext context) {
				WebGridKeydownEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebGridKeydownEventArgsDetail", () => {
					return new Infragistics.Win.Description.WebGridKeydownEventArgsDetailDescription();
				});
				context.Register("WebGridKeydownEventArgsDetail", WebGridKeydownEventArgsDetailDescriptionMetadata._metadata);
			}
		}
	}
	namespace Infragistics.Win.Description {
		using Infragistics.Portable.Runtime;
		
		/// <summary>
		/// Master-detail template context: Implicit holds an untyped value, and Index is a double
		/// tagged Number:double in the metadata.
		/// </summary>
		[DontHideAttribute]
		[DontObfuscateAttribute]
		public class WebGridMasterDetailContextDescription: Infragistics.Win.Description.Description {
			private object _implicit;
			/// <summary>
			/// Stored as a double to match the Number:double tag, so an index of 3 is held as 3.0;
			/// it defaults to 0.
			/// </summary>
			private double _index;
			
			public virtual string Type {
				get {
					return "WebGridMasterDetailContext";
				}
			}
			
			public WebGridMasterDetailContextDescription () {
			}
			
			[ClientName("implicit")]
			public object Implicit {
				get {
					return this._implicit;
				}
				set {
					this._implicit = value;
					this.MarkDirty("Implicit");
				}
			}
			
			[ClientName("index")]
			public double Index {
				get {
					return this._index;
				}
				set {
					this._index = value;
					this.MarkDirty("Index");
				}
			}
			
			[DontObfuscateAttribute]
			private static bool __marshalByValue = true;
			
			[DontObfuscateAttribute]
			private static string __marshalByValueAlias = "GridMasterDetailContext";
		}
		
		
		public class WebGridMasterDetailContextDescriptionMetadata {
			private static System.Collections.Generic.Dictionary<string, string> _metadata;
			
			/// <summary>
			/// Nothing is registered after MarkSeen, because neither property carries an
			/// ExportedType tag that would name another type.
			/// </summary>
			private static void EnsureMetadata(Infragistics.Win.Description.TypeDescriptionContext context) {
				if (WebGridMasterDetailContextDescriptionMetadata._metadata == null)
				{
					WebGridMasterDetailContextDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
					WebGridMasterDetailContextDescriptionMetadata.FillMetadata(WebGridMasterDetailContextDescriptionMetadata._metadata);
				}
				if (context.HasMetadata(WebGridMasterDetailContextDescriptionMetadata._metadata)) {
					return;
				}
				context.MarkSeen(WebGridMasterDetailContextDescriptionMetadata._metadata);
			}
			
			internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
				metadata["__qualifiedNameTS"] = "String:GridMasterDetailContext";
				metadata["__packageNameWC"] = "String:grids";
				metadata["__skipModuleRegisterWebComponents"] = "Boolean";
				metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
				metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
				metadata["__isPlainObject"] = "Boolean";
				metadata["__skipSuffix"] = "Boolean";
				// The keys here are the C# property names Implicit and Index, matching the strings
				// the setters pass to MarkDirty.
				metadata["Implicit"] = "Unknown";
				metadata["Index"] = "Number:double";
			}
			
			public static void Register (Infragistics.Win.Description.TypeDescriptionContext context) {
				WebGridMasterDetailContextDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebGridMasterDetailContext", () => {
					return new Infragistics.Win.Description.WebGridMasterDetailContextDescription();
				});
				context.Register("WebGridMasterDetailContext", WebGridMasterDetailContextDescriptionMetadata._metadata);
			}
		}
	}
	namespace Infragistics.Win.Description {
		using Infragistics.Portable.Runtime;
		
		/// <summary>
		/// Aggregate entry point for the grid. It registers the column, toolbar and action-strip
		/// modules, then the grid's own metadata last.
		/// </summary>
		[DontObfuscateAttribute]
		public class WebGridDescriptionModule {
			
			/// <summary>
			/// WebGridActionsBaseDirectiveDescriptionModule is called directly here and once more
			/// inside WebGridPinningActionsDescriptionModule.Register, so it runs twice per call of
			/// this method.
			/// </summary>
			public static void Register (Infragistics.Win.Description.TypeDescriptionContext context) {
				Infragistics.Win.Description.WebColumnDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridToolbarDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridToolbarActionsDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridToolbarTitleDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridToolbarAdvancedFilteringDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridToolbarExporterDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridToolbarHidingDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridToolbarPinningDescriptionModule.Register(context);
				Infragistics.Win.Description.WebActionStripDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridActionsBaseDirectiveDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridEditingActionsDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridPinningActionsDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridDescriptionMetadata.Register(context);
			}
		}
	}
	namespace Infragistics.Win.Description {
		using Infragistics.Portable;
		using Infragistics.Portable.Runtime;
		
		/// <summary>
		/// Adds no properties to the base actions directive; only the Type key differs, and that
		/// key selects this class's factory and metadata.
		/// </summary>
		[DontHideAttribute]
		[DontObfuscateAttribute]
		public class WebGridPinningActionsDescription: Infragistics.Win.Description.WebGridActionsBaseDirectiveDescription {
			
			public override string Type {
				get {
					return "WebGridPinningActions";
				}
			}
			
			public WebGridPinningActionsDescription () {
			}
		}
		
		
		/// <summary>
		/// Metadata for the pinning actions directive; its dictionary starts with the base
		/// directive's entries.
		/// </summary>
		public class WebGridPinningActionsDescriptionMetadata {
			private static System.Collections.Generic.Dictionary<string, string> _metadata;
			
			private static void EnsureMetadata(Infragistics.Win.Description.TypeDescriptionContext context) {
				if (WebGridPinningActionsDescriptionMetadata._metadata == null)
				{
					WebGridPinningActionsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
					WebGridPinningActionsDescriptionMetadata.FillMetadata(WebGridPinningActionsDescriptionMetadata._metadata);
				}
				if (context.HasMetadata(WebGridPinningActionsDescriptionMetadata._metadata)) {
					return;
				}
				context.MarkSeen(WebGridPinningActionsDescriptionMetadata._metadata);
			}
			
			internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
				// Base entries go in first, so the tags below replace any the base set.
				Infragistics.Win.Description.WebGridActionsBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
				metadata["__qualifiedNameTS"] = "String:GridPinningActions";
				// In this file, only the pinning actions type sets __tagNameWC, a custom element
				// tag name.
				metadata["__tagNameWC"] = "String:igc-grid-pinning-actions";
				metadata["__packageNameWC"] = "String:grids";
				metadata["__skipModuleRegisterWebComponents"] = "Boolean";
				metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
				metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
				// Removes __skipSuffix if the base fill added it, so the key is absent for this
				// type, unlike the other types here, which set it to Boolean.
				if (metadata.ContainsKey("__skipSuffix")) {
					metadata.Remove("__skipSuffix");
				}
			}
			
			public static void Register (Infragistics.Win.Description.TypeDescriptionContext context) {
				WebGridPinningActionsDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebGridPinningActions", () => {
					return new Infragistics.Win.Description.WebGridPinningActionsDescription();
				});
				context.Register("WebGridPinningActions", WebGridPinningActionsDescriptionMetadata._metadata);
			}
		}
	}
	namespace Infragistics.Win.Description {
		using Infragistics.Portable.Runtime;
		
		/// <summary>
		/// Pinning module: registers the base actions directive module first, then the pinning
		/// metadata, so the base directive's registrations come ahead of the derived type's.
		/// </summary>
		[DontObfuscateAttribute]
		public class WebGridPinningActionsDescriptionModule {
			
			public static void Register (Infragistics.Win.Description.TypeDescriptionContext context) {
				Infragistics.Win.Description.WebGridActionsBaseDirectiveDescriptionModule.Register(context);
				Infragistics.Win.Description.WebGridPinningActionsDescriptionMetadata.Register(context);
			}
		}
	}
