/*
 * Describes the event data raised when a floating pane is resized or moved, and the action that
 * floats a pane, as property bags that a TypeDescriptionContext can build by type name. Each
 * metadata class fills one static string dictionary the first time it is needed. Its Register then
 * registers any referenced types, a factory for its description, and the dictionary, all under the
 * same name. The event args type points to its detail type, and both the detail and the float
 * action point to the point type, so registering the outer type brings in the whole chain.
 */
using System.Collections.Generic;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Builds and registers the metadata for the outer event args type, whose only described
	/// property, Detail, is the resize-move detail type.
	/// </summary>
	public class WebFloatingPaneResizeMoveEventArgsDescriptionMetadata
	{
		#region Metadata Definitions

		/// <summary>
		/// Shared by every context: it is filled once on first use and then handed to each context
		/// unchanged, so any write to it would be seen by every later registration.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Runs before this type is registered. The null check fills the dictionary only on the
		/// first call in the process, and the HasMetadata check stops the work for a context that
		/// has already seen this dictionary.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returning here skips only the referenced-type step; Register still adds the factory
			// and the metadata again on a repeat call.
			if (context.HasMetadata(_metadata))
				return;

			// The dictionary is marked before the referenced types are registered, so a chain of
			// types that leads back here finds it already seen and stops instead of recursing.
			context.MarkSeen(_metadata);

#region Define referenced types metadata

			// Registers the detail type named by the Detail entry, so the context knows it before
			// this type's entries point to it.
			WebFloatingPaneResizeMoveEventArgsDetailDescriptionMetadata.Register(context);

#endregion
		}

		#endregion

		#region Registration

		/// <summary>
		/// Each entry pairs a name with a type string; names that start with a double underscore
		/// describe the type as a whole, and the rest are properties keyed by their C# name.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Common metadata
			metadata["__qualifiedNameTS"] = "String:FloatingPaneResizeMoveEventArgs";
			// Flags like this one carry only the type word Boolean, with no value after it.
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__skipSuffix"] = "Boolean";

			// Property metadata
			metadata["Detail"] = "ExportedType:WebFloatingPaneResizeMoveEventArgsDetail";
		}

		/// <summary>
		/// The order is referenced metadata first through EnsureMetadata, then the factory under
		/// the type name, then the dictionary under the same name; the two names must match for the
		/// factory and the metadata to pair up.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFloatingPaneResizeMoveEventArgs", () => new WebFloatingPaneResizeMoveEventArgsDescription());
			context.Register("WebFloatingPaneResizeMoveEventArgs", _metadata);
		}

		#endregion
	}

	/// <summary>
	/// Detail of a floating pane resize or move, holding old and new sizes and locations on top of
	/// what the resize detail base provides.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebFloatingPaneResizeMoveEventArgsDetailDescription : WebFloatingPaneResizeEventArgsDetailDescription 
	{
		#region Fields

		private double _oldWidth;
		private double _newWidth;
		private double _oldHeight;
		private double _newHeight;
		private WebDockManagerPointDescription _oldLocation;
		private WebDockManagerPointDescription _newLocation;

		#endregion

		#region Type name

		/// <summary>
		/// Same string as the name Register uses for this type's factory and metadata.
		/// </summary>
		public override string Type { get { return "WebFloatingPaneResizeMoveEventArgsDetail"; } }

		#endregion

		#region Properties

		[ClientName("oldWidth")]
		public double OldWidth
		{
			get
			{
				return this._oldWidth;
			}
			set
			{
				this._oldWidth = value;
				// Dirty marks use the C# property name, which matches the metadata key, not the
				// client name given by ClientName.
				this.MarkDirty("OldWidth");
			}
		}
		
		[ClientName("newWidth")]
		public double NewWidth
		{
			get
			{
				return this._newWidth;
			}
			set
			{
				this._newWidth = value;
				this.MarkDirty("NewWidth");
			}
		}
		
		[ClientName("oldHeight")]
		public double OldHeight
		{
			get
			{
				return this._oldHeight;
			}
			set
			{
				this._oldHeight = value;
				this.MarkDirty("OldHeight");
			}
		}
		
		[ClientName("newHeight")]
		public double NewHeight
		{
			get
			{
				return this._newHeight;
			}
			set
			{
				this._newHeight = value;
				this.MarkDirty("NewHeight");
			}
		}
		
		[ClientName("oldLocation")]
		public WebDockManagerPointDescription OldLocation
		{
			get
			{
				return this._oldLocation;
			}
			set
			{
				this._oldLocation = value;
				// Locations are references to point descriptions; assigning null is stored as is
				// and still marks the property dirty.
				this.MarkDirty("OldLocation");
			}
		}
		
		[ClientName("newLocation")]
		public WebDockManagerPointDescription NewLocation
		{
			get
			{
				return this._newLocation;
			}
			set
			{
				this._newLocation = value;
				this.MarkDirty("NewLocation");
			}
		}

		#endregion

		#region MarshalByValue

		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias is the client type name without the Web prefix, matching __qualifiedNameTS in
		/// this type's metadata.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "FloatingPaneResizeMoveEventArgsDetail";

		#endregion
	}

	/// <summary>
	/// Metadata for the resize-move detail; its one referenced type is the point description used
	/// by both location properties.
	/// </summary>
	public class WebFloatingPaneResizeMoveEventArgsDetailDescriptionMetadata
	{
		#region Metadata Definitions

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

#region Define referenced types metadata

			WebDockManagerPointDescriptionMetadata.Register(context);

#endregion
		}

		#endregion

		#region Registration

		/// <summary>
		/// Base entries are copied first so the lines below can overwrite them. For example,
		/// __qualifiedNameTS from the resize detail base is replaced by this type's name; reversing
		/// the order would let the base values win.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base type metadata
			WebFloatingPaneResizeEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

			// Common metadata
			metadata["__qualifiedNameTS"] = "String:FloatingPaneResizeMoveEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__skipSuffix"] = "Boolean";

			// Property metadata
			metadata["OldWidth"] = "Number:double";
			metadata["NewWidth"] = "Number:double";
			metadata["OldHeight"] = "Number:double";
			metadata["NewHeight"] = "Number:double";
			// ExportedType entries name another registered description type, here the point type
			// registered in EnsureMetadata.
			metadata["OldLocation"] = "ExportedType:WebDockManagerPoint";
			metadata["NewLocation"] = "ExportedType:WebDockManagerPoint";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFloatingPaneResizeMoveEventArgsDetail", () => new WebFloatingPaneResizeMoveEventArgsDetailDescription());
			context.Register("WebFloatingPaneResizeMoveEventArgsDetail", _metadata);
		}

		#endregion
	}

	/// <summary>
	/// Description of an action that floats a pane at a location with a given width and height,
	/// built on the pane drag action base.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebFloatPaneActionDescription : WebPaneDragActionDescription 
	{
		#region Fields

		private string _actionType;
		private WebDockManagerPointDescription _location;
		private double _width;
		private double _height;

		#endregion

		#region Type name

		public override string Type { get { return "WebFloatPaneAction"; } }

		#endregion

		#region Properties

		[ClientName("actionType")]
		public string ActionType
		{
			get
			{
				return this._actionType;
			}
			set
			{
				this._actionType = value;
				// ActionType holds a name string; the setter does not check it against the names
				// listed in the metadata.
				this.MarkDirty("ActionType");
			}
		}
		
		[ClientName("location")]
		public WebDockManagerPointDescription Location
		{
			get
			{
				return this._location;
			}
			set
			{
				this._location = value;
				this.MarkDirty("Location");
			}
		}
		
		[ClientName("width")]
		public double Width
		{
			get
			{
				return this._width;
			}
			set
			{
				this._width = value;
				this.MarkDirty("Width");
			}
		}
		
		[ClientName("height")]
		public double Height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height = value;
				this.MarkDirty("Height");
			}
		}

		#endregion

		#region MarshalByValue

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "FloatPaneAction";

		#endregion
	}

	/// <summary>
	/// Metadata for the float pane action; like the detail type, it depends on the point type for
	/// Location.
	/// </summary>
	public class WebFloatPaneActionDescriptionMetadata
	{
		#region Metadata Definitions

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

#region Define referenced types metadata

			WebDockManagerPointDescriptionMetadata.Register(context);

#endregion
		}

		#endregion

		#region Registration

		/// <summary>
		/// Starts from the pane drag action base entries, then replaces the shared keys with this
		/// type's own.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base type metadata
			WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);

			// Common metadata
			metadata["__qualifiedNameTS"] = "String:FloatPaneAction";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__skipSuffix"] = "Boolean";

			// Property metadata
			metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
			// Allowed names for ActionType, separated by semicolons; four are listed.
			metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
			metadata["Location"] = "ExportedType:WebDockManagerPoint";
			metadata["Width"] = "Number:double";
			metadata["Height"] = "Number:double";
		}

		/// <summary>
		/// Registered as WebFloatPaneAction, the same string the Type property returns.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFloatPaneAction", () => new WebFloatPaneActionDescription());
			context.Register("WebFloatPaneAction", _metadata);
		}

		#endregion
	}
}
