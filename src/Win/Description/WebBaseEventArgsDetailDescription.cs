/*
 * Describes the BaseEventArgsDetail client type, whose single Owner value is typed as object, and
 * registers its metadata and a constructor with a TypeDescriptionContext. The metadata dictionary
 * is filled on first use and then shared by every context that registers this type. Unlike the
 * event-args types, its EnsureMetadata registers no other type, since the Owner entry is Unknown
 * rather than an ExportedType reference.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the JavaScript BaseEventArgsDetail type for binding in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public class WebBaseEventArgsDetailDescription : Description
    {
        #region Description Members
        /// <summary>
        /// Held as object, so a value of any type can be assigned; FillMetadata describes it as
        /// Unknown.
        /// </summary>
        private object _owner;

		[global::Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		[global::Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "BaseEventArgsDetail";

		/// <summary>
		/// The Web-prefixed name returned here is the same key that Register uses for both the
		/// constructor and the metadata.
		/// </summary>
		public virtual string Type { get { return "WebBaseEventArgsDetail"; } }
		#endregion  //Description Members

		
		public WebBaseEventArgsDetailDescription() { }

		#region Events
		
		#endregion  //Events


		#region Properties

		#region Owner
		/// <summary>
		/// Gets/sets the Owner
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("owner")]
		public object Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
				// Null is stored as given; the setter only records the value and flags Owner
				// through MarkDirty.
				MarkDirty("Owner");
			}
		}
		#endregion // Owner

		#endregion // Properties

		#region Methods
		#endregion // Methods
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	public class WebBaseEventArgsDetailDescriptionMetadata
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

			// Nothing follows MarkSeen here, because this metadata names no other description
			// type.
			context.MarkSeen(_metadata);

		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:BaseEventArgsDetail";
			// These package and import entries match the ones that the base exporter and toolbar
			// directive metadata set.
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Owner"] = "Unknown";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebBaseEventArgsDetail", delegate ()
			{
				return new WebBaseEventArgsDetailDescription();
			});

			// This runs on every Register call, including when EnsureMetadata returned early for a
			// context that already reported the dictionary.
			context.Register("WebBaseEventArgsDetail", _metadata);
		}
	}
}
