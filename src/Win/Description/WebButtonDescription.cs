using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the JavaScript Button type for binding in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public class WebButtonDescription : WebButtonBaseDescription
    {
        #region ButtonDescription Implementation
        #region Description Members
        /// <summary>
        /// Shadows nothing in the base; the base has no Variant.
        /// </summary>
        private string _variant;

		public override string Type { get { return "WebButton"; } }
		#endregion  //Description Members

		
		public WebButtonDescription() { }

		#region Events
		
		#endregion  //Events


		#region Properties

		#region Variant
		/// <summary>
		/// Gets/sets the Variant
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("variant")]
		public string Variant
		{
			get
			{
				return _variant;
			}
			set
			{
				_variant = value;
				MarkDirty("Variant");
			}
		}
		#endregion // Variant

		#endregion // Properties

		#region Methods
		#endregion // Methods
		#endregion // ButtonDescription Implementation
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	public class WebButtonDescriptionMetadata
	{
		/// <summary>
		/// Built once and shared by every context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			// Button adds no dependency of its own. The VoidEventArgs registration in the base
			// metadata is not reached through this class, because only FillMetadata is copied.
			context.MarkSeen(_metadata);

		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base keys are copied first. The keys below override __qualifiedNameTS and add
			// the tag name, so the order matters.
			WebButtonBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:Button";
			metadata["__tagNameWC"] = "String:igc-button";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Variant"] = "ExportedType:string:ButtonVariant";
			metadata["Variant@stringUnion"] = "WebComponents;React";
			// Each name becomes a member of the ButtonVariant union. Renaming one here changes the
			// accepted client value.
			metadata["Variant@names"] = "Flat;Contained;Outlined;Fab";
		}

		/// <summary>
		/// Registers the constructor and metadata under the same name, WebButton.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebButton", delegate ()
			{
				return new WebButtonDescription();
			});

			context.Register("WebButton", _metadata);
		}
	}

    /// <summary>
    /// Describes the JavaScript ButtonBase type for binding in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public abstract class WebButtonBaseDescription : Description
    {
        #region Description Members
        /// <summary>
        /// Named DisplayType here, but the metadata maps it to the client property Type so that it
        /// does not clash with the description's Type member.
        /// </summary>
        private string _displayType;
        private string _href;
        private string _download;
        private string _target;
        private string _rel;
        /// <summary>
        /// Defaults to false. Because MarkDirty runs on every set, setting false explicitly still
        /// sends the value to the client.
        /// </summary>
        private bool _disabled;
        private string _ariaLabel;
        private string _size;
        private string _clicked;
        private string _focus;
        private string _blur;

		public virtual string Type { get { return "WebButtonBase"; } }
		#endregion  //Description Members

		
		public WebButtonBaseDescription() { }

		#region Events
		
		#endregion  //Events


		#region Properties

		#region DisplayType
		/// <summary>
		/// Gets/sets the DisplayType
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("displayType")]
		public string DisplayType
		{
			get
			{
				return _displayType;
			}
			set
			{
				_displayType = value;
				MarkDirty("DisplayType");
			}
		}
		#endregion // DisplayType

		#region Href
		/// <summary>
		/// Gets/sets the Href
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("href")]
		public string Href
		{
			get
			{
				return _href;
			}
			set
			{
				_href = value;
				MarkDirty("Href");
			}
		}
		#endregion // Href

		#region Download
		/// <summary>
		/// Gets/sets the Download
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("download")]
		public string Download
		{
			get
			{
				return _download;
			}
			set
			{
				_download = value;
				MarkDirty("Download");
			}
		}
		#endregion // Download

		#region Target
		/// <summary>
		/// Gets/sets the Target
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("target")]
		public string Target
		{
			get
			{
				return _target;
			}
			set
			{
				_target = value;
				MarkDirty("Target");
			}
		}
		#endregion // Target

		#region Rel
		/// <summary>
		/// Gets/sets the Rel
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("rel")]
		public string Rel
		{
			get
			{
				return _rel;
			}
			set
			{
				_rel = value;
				MarkDirty("Rel");
			}
		}
		#endregion // Rel

		#region Disabled
		/// <summary>
		/// Gets/sets the Disabled
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("disabled")]
		public bool Disabled
		{
			get
			{
				return _disabled;
			}
			set
			{
				_disabled = value;
				MarkDirty("Disabled");
			}
		}
		#endregion // Disabled

		#region AriaLabel
		/// <summary>
		/// Gets/sets the AriaLabel
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("ariaLabel")]
		public string AriaLabel
		{
			get
			{
				return _ariaLabel;
			}
			set
			{
				_ariaLabel = value;
				MarkDirty("AriaLabel");
			}
		}
		#endregion // AriaLabel

		#region Size
		/// <summary>
		/// Gets/sets the Size
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("size")]
		public string Size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;
				MarkDirty("Size");
			}
		}
		#endregion // Size

		#region ClickedRef
		/// <summary>
		/// Gets/sets the ClickedRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("clickedRef")]
		public string ClickedRef
		{
			get
			{
				return _clicked;
			}
			set
			{
				_clicked = value;
				MarkDirty("ClickedRef");
			}
		}
		#endregion // ClickedRef

		#region FocusRef
		/// <summary>
		/// Gets/sets the FocusRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("focusRef")]
		public string FocusRef
		{
			get
			{
				return _focus;
			}
			set
			{
				_focus = value;
				MarkDirty("FocusRef");
			}
		}
		#endregion // FocusRef

		#region BlurRef
		/// <summary>
		/// Gets/sets the BlurRef
		/// </summary>
		[global::Infragistics.Portable.Runtime.NativeProperty]
		[global::Infragistics.Portable.Runtime.ClientName("blurRef")]
		public string BlurRef
		{
			get
			{
				return _blur;
			}
			set
			{
				_blur = value;
				MarkDirty("BlurRef");
			}
		}
		#endregion // BlurRef

		#endregion // Properties

		#region Methods
		#endregion // Methods
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	public class WebButtonBaseDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

				// VoidEventArgs is the argument type of the clicked, focus and blur events.
				VoidEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ButtonBase";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			// The (wc:Type) prefix renames the property to Type on the web components platform.
			metadata["DisplayType"] = "(wc:Type)ExportedType:string:ButtonBaseType";
			metadata["DisplayType@stringUnion"] = "WebComponents;React";
			metadata["DisplayType@names"] = "Button;Reset;Submit";
			metadata["Href"] = "String";
			metadata["Download"] = "String";
			metadata["Target"] = "ExportedType:string:ButtonBaseTarget";
			metadata["Target@stringUnion"] = "WebComponents;React";
			// The leading underscores are part of the values, because these are literal link
			// target keywords.
			metadata["Target@names"] = "_blank;_parent;_self;_top";
			metadata["Rel"] = "String";
			metadata["Disabled"] = "Boolean";
			metadata["AriaLabel"] = "String";
			metadata["Size"] = "ExportedType:string:SizableComponentSize";
			// This has no stringUnion entry, unlike the other union-typed properties, so it is not
			// emitted as a union on those platforms.
			metadata["Size@names"] = "Large;Small;Medium";
			// Unlike the exporter and toolbar refs, these have no customEvent suffix.
			metadata["ClickedRef"] = "EventRef::clicked";
			metadata["FocusRef"] = "EventRef::focus";
			metadata["BlurRef"] = "EventRef::blur";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The class is abstract, so there is no constructor; only the metadata is registered.
			context.Register("WebButtonBase", _metadata);
		}
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	[global::Infragistics.Portable.Runtime.DontObfuscate]
	public class WebButtonBaseDescriptionModule
	{
		/// <summary>
		/// The body is empty, so calling it registers nothing, and the base metadata is only
		/// reached through the copy in WebButton's FillMetadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
		}
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	[global::Infragistics.Portable.Runtime.DontObfuscate]
	public class WebButtonDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// The base module runs first, before the button metadata is registered.
			WebButtonBaseDescriptionModule.Register(context);
			WebButtonDescriptionMetadata.Register(context);
		}
	}

}
