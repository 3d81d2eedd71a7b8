#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;

#endregion // Using directives

namespace Infragistics.Win.Description
{
	#region WebRatingDescription Class

	/// <summary>
	/// Entry point for registering the rating description. It delegates to the metadata class so
	/// that its one-time, per-context checks always apply.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRatingDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebRatingDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Holds the property type map for "WebRating". The map is built once into a static field and
	/// shared by every TypeDescriptionContext.
	/// </summary>
	public class WebRatingDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		/// <summary>
		/// Builds the static map on first use, then registers it with the given context at most
		/// once. MarkSeen runs before the dependencies are registered, so a dependency chain that
		/// leads back to this type stops at the HasMetadata check instead of recursing.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The map is filled only once per process. Edits to FillMetadata therefore take effect
			// only for maps built after the change, not for one already cached.
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Registration is tracked per context, so a second Register call on the same context
			// skips the dependency registration below.
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);

			// Metadata dependencies.			
			Infragistics.Win.Description.WebNumberEventArgsDescriptionMetadata.Register(context);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// Each value is a type string that the generator reads, such as "Number:double" or
		/// "ExportedType:string:SizableComponentSize". Keys that start with "__" describe the type
		/// itself rather than a property.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// base properties

			metadata["__qualifiedNameTS"] = "String:Rating";
			// Tag name of the custom element emitted for web components.
			metadata["__tagNameWC"] = "String:igc-rating";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

            // public properties
			metadata["Max"] = "Number:double";
			metadata["Step"] = "Number:double";

			metadata["Name"] = "String";
			metadata["Label"] = "String";
			metadata["ValueFormat"] = "String";

			metadata["Value"] = "Number:double";

			metadata["Disabled"] = "Boolean";
			metadata["HoverPreview"] = "Boolean";
			metadata["Readonly"] = "Boolean";
			metadata["Single"] = "Boolean";

			// Size is exported as a string-backed type. The "@names" key on the next line lists
			// its members, separated by semicolons.
			metadata["Size"] = "ExportedType:string:SizableComponentSize";
			// Member names must stay in step with the exported SizableComponentSize type.
			metadata["Size@names"] = "Large;Small;Medium";

			// base events

			metadata["ChangeRef"] = "EventRef::change";

			// public events

			metadata["HoverRef"] = "EventRef::hover";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// The metadata must exist before it is handed to context.Register below, because
			// _metadata is null until EnsureMetadata has run.
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRating",
				delegate() { return new WebRatingDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRating", _metadata);
		}

		#endregion //Register

		#endregion
	}

	#endregion

	#region WebRatingSymbolDescription Class

	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRatingSymbolDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebRatingSymbolDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Metadata for "WebRatingSymbol". It has no dependencies, so EnsureMetadata only builds the
	/// map and marks it seen.
	/// </summary>
	public class WebRatingSymbolDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		/// <summary>
		/// Builds the static map once per process and marks it seen once per context. No further
		/// types are registered from here.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// base properties

			metadata["__qualifiedNameTS"] = "String:RatingSymbol";
			metadata["__tagNameWC"] = "String:igc-rating-symbol";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRatingSymbol",
				delegate() { return new WebRatingSymbolDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRatingSymbol", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// A description for a web rating symbol
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRatingSymbolDescription : Description
	{
		#region Members

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public virtual string Type
		{
			get { return "WebRatingSymbol"; }
		}
		#endregion // Type

		#endregion //Properties
	}

	#endregion

	#region WebRecordValidationStateDescription Class

	/// <summary>
	/// Metadata for "WebRecordValidationState". Its map starts from the grid validation state map
	/// and then overrides keys.
	/// </summary>
	public class WebRecordValidationStateDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		/// <summary>
		/// Marks this type seen before registering the field validation state type that the Fields
		/// array refers to, which keeps mutual registration from looping.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);

			// Metadata dependencies.			
			Infragistics.Win.Description.WebFieldValidationStateDescriptionMetadata.Register(context);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// The base keys are copied in first so that every assignment below overwrites any base
		/// entry with the same key.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Must stay first. Moving it after the assignments would let the base values replace
			// this type's own entries.
			WebGridValidationStateDescriptionMetadata.FillMetadata(metadata);

			// base properties

			metadata["__qualifiedNameTS"] = "String:RecordValidationState";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Marks the type for generation as a plain object.
			metadata["__isPlainObject"] = "Boolean";
			// Drops any __skipSuffix the base map may have added, so this type does not inherit
			// that flag. Remove is called only when the key exists.
			if (metadata.ContainsKey("__skipSuffix"))
				metadata.Remove("__skipSuffix");

			// public properties

			metadata["Key"] = "Unknown";
			// Array element type: the description class first, then the generated TypeScript name.
			metadata["Fields"] = "Array:WebFieldValidationStateDescription:FieldValidationState";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRecordValidationState",
				delegate() { return new WebRecordValidationStateDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRecordValidationState", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// An implementation of <see cref="WebGridValidationStateDescription"/> used for Record validation states.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRecordValidationStateDescription : WebGridValidationStateDescription
	{
		#region Members

		/// <summary>
		/// Holds any value. The metadata gives its type as "Unknown".
		/// </summary>
		private object _key;
		private WebFieldValidationStateDescription[] _fields;

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public override string Type
		{
			get { return "WebRecordValidationState"; }
		}
		#endregion // Type

		#region Key

		/// <summary>
		/// Gets or sets the <see cref="Key"></see> property. The key for the record on which the message appears.
		/// </summary>
		/// <value>The key for the record.</value>
		[Infragistics.Portable.Runtime.ClientName("key")]
		public object Key
		{
			get { return this._key; }
			set
			{
				this._key = value;
				// Every setter records the changed property name through MarkDirty. The name must
				// match the metadata key.
				this.MarkDirty("Key");
			}
		}

		#endregion // Key

		#region Fields

		/// <summary>
		/// Gets or sets a collection of fields for this record.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientName("fields")]
		public WebFieldValidationStateDescription[] Fields
		{
			get { return this._fields; }
			set
			{
				this._fields = value;
				this.MarkDirty("Fields");
			}
		}

		#endregion // Fields

		#endregion //Properties
	}

	#endregion

	#region WebRenderFunctionDescription Class

	/// <summary>
	/// Metadata for "WebRenderFunction". It carries only a qualified TypeScript name, with no tag,
	/// package or import keys.
	/// </summary>
	public class WebRenderFunctionDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// base properties

			metadata["__qualifiedNameTS"] = "String:RenderFunction";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRenderFunction",
				delegate() { return new WebRenderFunctionDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRenderFunction", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// A description for a render function.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRenderFunctionDescription : Description
	{
		#region Members

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public virtual string Type
		{
			get { return "WebRenderFunction"; }
		}
		#endregion // Type

		#endregion //Properties
	}

	#endregion

	#region WebRippleDescription Class

	/// <summary>
	/// Entry point for registering the ripple description.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRippleDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebRippleDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Metadata for "WebRipple". It has the same tag and import keys as the rating, but no
	/// properties or events.
	/// </summary>
	public class WebRippleDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// base properties

			metadata["__qualifiedNameTS"] = "String:Ripple";
			metadata["__tagNameWC"] = "String:igc-ripple";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRipple",
				delegate() { return new WebRippleDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRipple", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// A description for an element that will have Google's ripple effect.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRippleDescription : Description
	{
		#region Members

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public virtual string Type
		{
			get { return "WebRipple"; }
		}
		#endregion // Type

		#endregion //Properties
	}

	#endregion

	#region WebRowDataEventArgsDescription Class

	/// <summary>
	/// Metadata for the "WebRowDataEventArgs" wrapper. Its Detail property is typed by the detail
	/// description, which is registered as a dependency.
	/// </summary>
	public class WebRowDataEventArgsDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// The context is marked seen before the detail type is registered, so the detail's own
			// registration cannot re-enter this one.
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);

			// Metadata dependencies.			
			Infragistics.Win.Description.WebRowDataEventArgsDetailDescriptionMetadata.Register(context);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// base properties

			metadata["__qualifiedNameTS"] = "String:RowDataEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			// Both the wrapper and its detail set __skipSuffix.
			metadata["__skipSuffix"] = "Boolean";

			// public properties

			metadata["Detail"] = "ExportedType:WebRowDataEventArgsDetail";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRowDataEventArgs",
				delegate() { return new WebRowDataEventArgsDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRowDataEventArgs", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// The RowXXXEventArgs* event args class
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRowDataEventArgsDescription : Description
	{
		#region Members

		/// <summary>
		/// Only this detail object is exposed. It is marked dirty as "Detail" on assignment.
		/// </summary>
		private WebRowDataEventArgsDetailDescription _detail;

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public virtual string Type
		{
			get { return "WebRowDataEventArgs"; }
		}
		#endregion // Type

		#region Detail

		/// <summary>
		/// Gets or sets the <see cref="Detail"/>
		/// </summary>
		/// <value>
		/// The <see cref="WebRowDataEventArgsDetailDescription"/>
		/// </value>
		[Infragistics.Portable.Runtime.ClientName("detail")]
		public WebRowDataEventArgsDetailDescription Detail
		{
			get { return this._detail; }
			set
			{
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}

		#endregion // Detail

		#endregion //Properties

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// Matches the qualified TypeScript name "RowDataEventArgs" set in the metadata.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "RowDataEventArgs";
	}

	#endregion

	#region WebRowDataEventArgsDetailDescription Class

	public class WebRowDataEventArgsDetailDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// Base event detail keys are copied in first. The assignments that follow override any
		/// base entry with the same key.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Must run before the assignments below, or the base values would replace this type's
			// entries.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

			// base properties

			metadata["__qualifiedNameTS"] = "String:RowDataEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			// Unlike WebRecordValidationState, this type keeps __skipSuffix rather than removing
			// it.
			metadata["__skipSuffix"] = "Boolean";

			// public properties

			metadata["Data"] = "Unknown";
			metadata["PrimaryKey"] = "Unknown";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRowDataEventArgsDetail",
				delegate() { return new WebRowDataEventArgsDetailDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRowDataEventArgsDetail", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// Represents the Detail object passed in events that have <see cref="WebRowDataEventArgsDetailDescription"/>
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRowDataEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		#region Members

		private object _data;
		private object _primaryKey;

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public override string Type
		{
			get { return "WebRowDataEventArgsDetail"; }
		}
		#endregion // Type

		#region Data

		/// <summary>
		/// Returns the data that was used to construct the current object.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientName("data")]
		public object Data
		{
			get { return this._data; }
			set
			{
				this._data = value;
				this.MarkDirty("Data");
			}
		}

		#endregion // Data

		#region PrimaryKey

		/// <summary>
		/// Gets or sets the <see cref="PrimaryKey"/>
		/// </summary>
		/// <value>The primary key of the row.</value>
		[Infragistics.Portable.Runtime.ClientName("primaryKey")]
		public object PrimaryKey
		{
			get { return this._primaryKey; }
			set
			{
				this._primaryKey = value;
				this.MarkDirty("PrimaryKey");
			}
		}

		#endregion // PrimaryKey

		#endregion //Properties

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "RowDataEventArgsDetail";
	}

	#endregion

	#region WebRowDirectiveDescription Class

	/// <summary>
	/// Metadata for "WebRowDirective". It has no base map and no dependencies.
	/// </summary>
	public class WebRowDirectiveDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// base properties

			metadata["__qualifiedNameTS"] = "String:RowDirective";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			// Flag read by the generator.
			metadata["__manageCollectionInMarkup"] = "Boolean";

			// public properties

			metadata["Data"] = "Unknown";
			// The row index is described as a double, matching the Index property's type.
			metadata["Index"] = "Number:double";
			metadata["Disabled"] = "Boolean";
			metadata["Pinned"] = "Boolean";
			metadata["Expanded"] = "Boolean";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRowDirective",
				delegate() { return new WebRowDirectiveDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRowDirective", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// Describes a grid row object.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRowDirectiveDescription : Description
	{
		#region Members

		private object _data;
		/// <summary>
		/// Stored as double to match the "Number:double" metadata, so any index value is accepted.
		/// </summary>
		private double _index;
		private bool _disabled;
		private bool _pinned;
		private bool _expanded;

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public virtual string Type
		{
			get { return "WebRowDirective"; }
		}
		#endregion // Type

		#region Data

		/// <summary>
		/// Gets or sets the <see cref="Data"/>
		/// </summary>
		/// <value>The data of the row.</value>
		[Infragistics.Portable.Runtime.ClientName("data")]
		public object Data
		{
			get { return this._data; }
			set
			{
				this._data = value;
				this.MarkDirty("Data");
			}
		}

		#endregion // Data

		#region Index

		/// <summary>
		/// Gets or sets the <see cref="Index"/>
		/// </summary>
		/// <value>The numeric index of the row.</value>
		[Infragistics.Portable.Runtime.ClientName("index")]
		public double Index
		{
			get { return this._index; }
			set
			{
				this._index = value;
				this.MarkDirty("Index");
			}
		}

		#endregion // Index

		#region Disabled

		/// <summary>
		/// Gets or sets the <see cref="Disabled"/>
		/// </summary>
		/// <value>The disabled state of the row.</value>
		[Infragistics.Portable.Runtime.ClientName("disabled")]
		public bool Disabled
		{
			get { return this._disabled; }
			set
			{
				this._disabled = value;
				this.MarkDirty("Disabled");
			}
		}

		#endregion // Disabled

		#region Pinned

		/// <summary>
		/// Gets or sets the <see cref="Pinned"/>
		/// </summary>
		/// <value>The pinned state of the row.</value>
		[Infragistics.Portable.Runtime.ClientName("pinned")]
		public bool Pinned
		{
			get { return this._pinned; }
			set
			{
				this._pinned = value;
				this.MarkDirty("Pinned");
			}
		}

		#endregion // Pinned

		#region Expanded

		/// <summary>
		/// Gets or sets the <see cref="Expanded"/>
		/// </summary>
		/// <value>The expanded state of the row.</value>
		[Infragistics.Portable.Runtime.ClientName("expanded")]
		public bool Expanded
		{
			get { return this._expanded; }
			set
			{
				this._expanded = value;
				this.MarkDirty("Expanded");
			}
		}

		#endregion // Expanded

		#endregion //Properties
	}

	#endregion

	#region WebRowDragEndEventArgsDescription Class

	/// <summary>
	/// Metadata for the "WebRowDragEndEventArgs" wrapper. It registers its detail type as a
	/// dependency after marking itself seen.
	/// </summary>
	public class WebRowDragEndEventArgsDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);

			// Metadata dependencies.			
			Infragistics.Win.Description.WebRowDragEndEventArgsDetailDescriptionMetadata.Register(context);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// base properties

			metadata["__qualifiedNameTS"] = "String:RowDragEndEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

			// public properties

			metadata["Detail"] = "ExportedType:WebRowDragEndEventArgsDetail";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRowDragEndEventArgs",
				delegate() { return new WebRowDragEndEventArgsDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRowDragEndEventArgs", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// The RowXXXEventArgs* event args class
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRowDragEndEventArgsDescription : Description
	{
		#region Members

		private WebRowDragEndEventArgsDetailDescription _detail;

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public virtual string Type
		{
			get { return "WebRowDragEndEventArgs"; }
		}
		#endregion // Type

		#region Detail

		/// <summary>
		/// Gets or sets the <see cref="Detail"/>
		/// </summary>
		/// <value>
		/// The <see cref="WebRowDragEndEventArgsDetailDescription"/>
		/// </value>
		[Infragistics.Portable.Runtime.ClientName("detail")]
		public WebRowDragEndEventArgsDetailDescription Detail
		{
			get { return this._detail; }
			set
			{
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}

		#endregion // Detail

		#endregion //Properties

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "RowDragEndEventArgs";
	}

	#endregion

	#region WebRowDragEndEventArgsDetailDescription Class

	/// <summary>
	/// Metadata for the drag-end detail. It depends on WebRowType because DragData is typed as
	/// "ExportedType:WebRowType".
	/// </summary>
	public class WebRowDragEndEventArgsDetailDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);

			// Metadata dependencies.			
			Infragistics.Win.Description.WebRowTypeDescriptionMetadata.Register(context);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// The base detail map is filled first, and the type's own keys overwrite it.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

			// base properties

			metadata["__qualifiedNameTS"] = "String:RowDragEndEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			 metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

			// public properties

			metadata["DragDirective"] = "Unknown";
			metadata["DragData"] = "ExportedType:WebRowType";
			// Animation is specific to drag end. The drag-start detail has no such key.
			metadata["Animation"] = "Boolean";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRowDragEndEventArgsDetail",
				delegate() { return new WebRowDragEndEventArgsDetailDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRowDragEndEventArgsDetail", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// Represents the Detail object passed in events that have <see cref="WebRowDragEndEventArgsDetailDescription"/>
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRowDragEndEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		#region Members

		/// <summary>
		/// Holds any value. The metadata gives its type as "Unknown".
		/// </summary>
		private object _dragDirective;
		private WebRowTypeDescription _dragData;
		private bool _animation;

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public override string Type
		{
			get { return "WebRowDragEndEventArgsDetail"; }
		}
		#endregion // Type

		#region DragDirective

		/// <summary>
		/// Gets or sets the <see cref="DragDirective"/>
		/// </summary>
		/// <value>The drag directive.</value>
		[Infragistics.Portable.Runtime.ClientName("dragDirective")]
		public object DragDirective
		{
			get { return this._dragDirective; }
			set
			{
				this._dragDirective = value;
				this.MarkDirty("DragDirective");
			}
		}

		#endregion // DragDirective

		#region DragData

		/// <summary>
		/// Gets or sets the <see cref="DragData"/>
		/// </summary>
		/// <value>
		/// The <see cref="WebRowTypeDescription"/>
		/// </value>
		[Infragistics.Portable.Runtime.ClientName("dragData")]
		public WebRowTypeDescription DragData
		{
			get { return this._dragData; }
			set
			{
				this._dragData = value;
				this.MarkDirty("DragData");
			}
		}

		#endregion // DragData

		#region Animation

		/// <summary>
		/// Gets or sets the <see cref="Animation"/>
		/// </summary>
		/// <value>Whether the drop is animated.</value>
		[Infragistics.Portable.Runtime.ClientName("animation")]
		public bool Animation
		{
			get { return this._animation; }
			set
			{
				this._animation = value;
				this.MarkDirty("Animation");
			}
		}

		#endregion // Animation

		#endregion //Properties

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "RowDragEndEventArgsDetail";
	}

	#endregion

	#region WebRowDragStartEventArgsDescription Class

	/// <summary>
	/// Metadata for the "WebRowDragStartEventArgs" wrapper. It has the same shape as the drag-end
	/// wrapper.
	/// </summary>
	public class WebRowDragStartEventArgsDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);

			// Metadata dependencies.			
			Infragistics.Win.Description.WebRowDragStartEventArgsDetailDescriptionMetadata.Register(context);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// base properties

			metadata["__qualifiedNameTS"] = "String:RowDragStartEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

			// public properties

			metadata["Detail"] = "ExportedType:WebRowDragStartEventArgsDetail";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRowDragStartEventArgs",
				delegate() { return new WebRowDragStartEventArgsDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRowDragStartEventArgs", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// The RowXXXEventArgs* event args class
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRowDragStartEventArgsDescription : Description
	{
		#region Members

		private WebRowDragStartEventArgsDetailDescription _detail;

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public virtual string Type
		{
			get { return "WebRowDragStartEventArgs"; }
		}
		#endregion // Type

		#region Detail

		/// <summary>
		/// Gets or sets the <see cref="Detail"/>
		/// </summary>
		/// <value>
		/// The <see cref="WebRowDragStartEventArgsDetailDescription"/>
		/// </value>
		[Infragistics.Portable.Runtime.ClientName("detail")]
		public WebRowDragStartEventArgsDetailDescription Detail
		{
			get { return this._detail; }
			set
			{
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}

		#endregion // Detail

		#endregion //Properties

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "RowDragStartEventArgs";
	}

	#endregion

	#region WebRowDragStartEventArgsDetailDescription Class

	/// <summary>
	/// Metadata for the drag-start detail. It matches the drag-end detail except that it has no
	/// Animation key.
	/// </summary>
	public class WebRowDragStartEventArgsDetailDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		context.MarkSeen(_metadata);

			// Metadata dependencies.			
			Infragistics.Win.Description.WebRowTypeDescriptionMetadata.Register(context);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// Base detail keys go in first so that the assignments below take precedence.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);


			// base properties

			metadata["__qualifiedNameTS"] = "String:RowDragStartEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

			// public properties

			metadata["DragDirective"] = "Unknown";
			metadata["DragData"] = "ExportedType:WebRowType";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRowDragStartEventArgsDetail",
				delegate() { return new WebRowDragStartEventArgsDetailDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRowDragStartEventArgsDetail", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// Represents the Detail object passed in events that have <see cref="WebRowDragStartEventArgsDetailDescription"/>
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRowDragStartEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		#region Members

		private object _dragDirective;
		private WebRowTypeDescription _dragData;

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public override string Type
		{
			get { return "WebRowDragStartEventArgsDetail"; }
		}
		#endregion // Type

		#region DragDirective

		/// <summary>
		/// Gets or sets the <see cref="DragDirective"/>
		/// </summary>
		/// <value>The drag directive.</value>
		[Infragistics.Portable.Runtime.ClientName("dragDirective")]
		public object DragDirective
		{
			get { return this._dragDirective; }
			set
			{
				this._dragDirective = value;
				this.MarkDirty("DragDirective");
			}
		}

		#endregion // DragDirective

		#region DragData

		/// <summary>
		/// Gets or sets the <see cref="DragData"/>
		/// </summary>
		/// <value>
		/// The <see cref="WebRowTypeDescription"/>
		/// </value>
		[Infragistics.Portable.Runtime.ClientName("dragData")]
		public WebRowTypeDescription DragData
		{
			get { return this._dragData; }
			set
			{
				this._dragData = value;
				this.MarkDirty("DragData");
			}
		}

		#endregion // DragData

		#endregion //Properties

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "RowDragStartEventArgsDetail";
	}

	#endregion

	#region WebRowExportingEventArgsDescription Class

	/// <summary>
	/// Metadata for the "WebRowExportingEventArgs" wrapper. It registers the exporting detail type
	/// as a dependency.
	/// </summary>
	public class WebRowExportingEventArgsDescriptionMetadata
	{
		#region Members

		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Builds metadata using TypeScript Syntax.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
		// Marked seen before the dependency is registered, so repeated or circular registration
		// ends at the HasMetadata check.
		context.MarkSeen(_metadata);

			// Metadata dependencies.			
			Infragistics.Win.Description.WebRowExportingEventArgsDetailDescriptionMetadata.Register(context);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// base properties

			metadata["__qualifiedNameTS"] = "String:RowExportingEventArgs";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";

			// public properties

			metadata["Detail"] = "ExportedType:WebRowExportingEventArgsDetail";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers metadata information needed for the runtime 
		/// generation of TypeScript and other parser output.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registers a constructor for the description.
			context.RegisterDescriptionConstructor("WebRowExportingEventArgs",
				delegate() { return new WebRowExportingEventArgsDescription(); });

			// Provides type info for properties, etc.
			context.Register("WebRowExportingEventArgs", _metadata);
		}

		#endregion //Register

		#endregion
	}

	/// <summary>
	/// The RowXXXEventArgs* event args class
	/// </summary>
	[Infragistics.Portable.Runtime.DontHide]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class WebRowExportingEventArgsDescription : Description
	{
		#region Members

		private WebRowExportingEventArgsDetailDescription _detail;

		#endregion //Members

		#region Properties

		#region Type

		[Infragistics.Portable.Runtime.DontObfuscate]
		public virtual string Type
		{
			get { return "WebRowExportingEventArgs"; }
		}
		#endregion // Type

		#region Detail

		/// <summary>
		/// Gets or sets the <see cref="Detail"/>
		/// </summary>
		/// <value>
		/// The <see cref="WebRowExportingEventArgsDetailDescription"/>
		/// </value>
		[Infragistics.Portable.Runtime.ClientName("detail")]
		public WebRowExportingEventArgsDetailDescription Detail
		{
			get { return this._detail; }
			set
			{
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}

		#endregion // Detail

		#endregion //Properties

		[Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// Matches the qualified TypeScript name "RowExportingEventArgs" set in the metadata.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "RowExportingEventArgs";
	}

	#endregion
}
