/*
 * Describes the abstract BaseToolbarDirective client type and registers its metadata with a
 * TypeDescriptionContext. The type is a toolbar action with layout and text strings, an overlay
 * settings object, a name and five event references. The description class derives from
 * WebGridToolbarBaseActionDescription, and the metadata follows the same chain. FillMetadata first
 * copies the base action's entries into the dictionary and then adds or overwrites its own keys.
 * EnsureMetadata builds that merged dictionary once. For a context that has not yet reported it,
 * EnsureMetadata then registers the overlay settings type and three event-args types. Register
 * adds no constructor delegate, since the class is abstract.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the JavaScript BaseToolbarDirective type for binding in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public abstract class WebBaseToolbarDirectiveDescription : WebGridToolbarBaseActionDescription
    {
        #region Description Members
        /// <summary>
        /// _opening through _columnToggle back OpeningRef through ColumnToggleRef, dropping the Ref
        /// suffix. The other fields match their property names.
        /// </summary>
        private string _columnListHeight;
        private string _title;
        private string _prompt;
        /// <summary>
        /// This holds another description object, whose type's metadata EnsureMetadata registers as
        /// a dependency.
        /// </summary>
        private WebOverlaySettingsDescription _overlaySettings;
        private string _name;
        private string _opening;
        private string _opened;
        private string _closing;
        private string _closed;
        private string _columnToggle;

		/// <summary>
		/// This overrides the base action's Type, and derived classes override it again, as
		/// WebBaseToolbarColumnActionsDirectiveDescription does.
		/// </summary>
		public override string Type { get { return "WebBaseToolbarDirective"; } }
		#endregion  //Description Members

		
		public WebBaseToolbarDirectiveDescription() { }

		#region Events
		
		#endregion  //Events


		#region Properties

		#region ColumnListHeight
		/// <summary>
		/// Gets/sets the ColumnListHeight
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("columnListHeight")]
		public string ColumnListHeight
		{
			get
			{
				return _columnListHeight;
			}
			set
			{
				_columnListHeight = value;
				// Every setter here follows the same pattern: store the value, then pass the
				// property name to MarkDirty. That name is also the property's key in
				// FillMetadata.
				MarkDirty("ColumnListHeight");
			}
		}
		#endregion // ColumnListHeight

		#region Title
		/// <summary>
		/// Gets/sets the Title
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("title")]
		public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				_title = value;
				MarkDirty("Title");
			}
		}
		#endregion // Title

		#region Prompt
		/// <summary>
		/// Gets/sets the Prompt
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("prompt")]
		public string Prompt
		{
			get
			{
				return _prompt;
			}
			set
			{
				_prompt = value;
				MarkDirty("Prompt");
			}
		}
		#endregion // Prompt

		#region OverlaySettings
		/// <summary>
		/// Gets/sets the OverlaySettings
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("overlaySettings")]
		public WebOverlaySettingsDescription OverlaySettings
		{
			get
			{
				return _overlaySettings;
			}
			set
			{
				_overlaySettings = value;
				// The object is stored by reference as given, and MarkDirty only sees the property
				// name, not the overlay settings object itself.
				MarkDirty("OverlaySettings");
			}
		}
		#endregion // OverlaySettings

		#region Name
		/// <summary>
		/// Gets/sets the Name
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("name")]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				// A derived class that declares its own Name, as
				// WebBaseToolbarColumnActionsDirectiveDescription does, hides this property, so
				// the property reached depends on the static type used.
				MarkDirty("Name");
			}
		}
		#endregion // Name

		#region OpeningRef
		/// <summary>
		/// Gets/sets the OpeningRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("openingRef")]
		public string OpeningRef
		{
			get
			{
				return _opening;
			}
			set
			{
				_opening = value;
				// The Ref properties carry NativeProperty in addition to ClientName, unlike the
				// plain value properties above.
				MarkDirty("OpeningRef");
			}
		}
		#endregion // OpeningRef

		#region OpenedRef
		/// <summary>
		/// Gets/sets the OpenedRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("openedRef")]
		public string OpenedRef
		{
			get
			{
				return _opened;
			}
			set
			{
				_opened = value;
				MarkDirty("OpenedRef");
			}
		}
		#endregion // OpenedRef

		#region ClosingRef
		/// <summary>
		/// Gets/sets the ClosingRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("closingRef")]
		public string ClosingRef
		{
			get
			{
				return _closing;
			}
			set
			{
				_closing = value;
				MarkDirty("ClosingRef");
			}
		}
		#endregion // ClosingRef

		#region ClosedRef
		/// <summary>
		/// Gets/sets the ClosedRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("closedRef")]
		public string ClosedRef
		{
			get
			{
				return _closed;
			}
			set
			{
				_closed = value;
				MarkDirty("ClosedRef");
			}
		}
		#endregion // ClosedRef

		#region ColumnToggleRef
		/// <summary>
		/// Gets/sets the ColumnToggleRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("columnToggleRef")]
		public string ColumnToggleRef
		{
			get
			{
				return _columnToggle;
			}
			set
			{
				_columnToggle = value;
				MarkDirty("ColumnToggleRef");
			}
		}
		#endregion // ColumnToggleRef

		#endregion // Properties

		#region Methods
		#endregion // Methods
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	public class WebBaseToolbarDirectiveDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The merged dictionary is built once, so the base entries copied in by FillMetadata
			// stay as they were at that first call.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// For a context that already reports this dictionary, the four dependency
			// registrations below are skipped, but Register still adds the metadata.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

				// This registers the type named by the OverlaySettings ExportedType entry before
				// the toggle-related event-args types.
				WebOverlaySettingsDescriptionMetadata.Register(context);
				WebToggleViewCancelableEventArgsDescriptionMetadata.Register(context);
				WebToggleViewEventArgsDescriptionMetadata.Register(context);
				WebColumnToggledEventArgsDescriptionMetadata.Register(context);
		}
		/// <summary>
		/// Both EnsureMetadata here and
		/// WebBaseToolbarColumnActionsDirectiveDescriptionMetadata.FillMetadata call this, and the
		/// latter repeats the same copy-then-override step one level lower.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// This must run before the assignments below. The Dictionary indexer replaces existing
			// values, so any key that the base also sets ends up with this class's value rather
			// than the base's.
			WebGridToolbarBaseActionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:BaseToolbarDirective";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			metadata["ColumnListHeight"] = "String";
			metadata["Title"] = "String";
			metadata["Prompt"] = "String";
			metadata["OverlaySettings"] = "ExportedType:WebOverlaySettings";
			metadata["Name"] = "String";
			// Each EventRef entry pairs the C# Ref property name with the client event name, in
			// the same form the base exporter metadata uses.
			metadata["OpeningRef"] = "EventRef::opening:customEvent";
			metadata["OpenedRef"] = "EventRef::opened:customEvent";
			metadata["ClosingRef"] = "EventRef::closing:customEvent";
			metadata["ClosedRef"] = "EventRef::closed:customEvent";
			metadata["ColumnToggleRef"] = "EventRef::columnToggle:customEvent";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Only the metadata is registered under WebBaseToolbarDirective, with no constructor
			// delegate for the abstract description class.
			context.Register("WebBaseToolbarDirective", _metadata);
		}
	}
}
