using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the JavaScript BaseToolbarColumnActionsDirective type for binding in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public class WebBaseToolbarColumnActionsDirectiveDescription : WebBaseToolbarDirectiveDescription
    {
        #region BaseToolbarColumnActionsDirectiveDescription Implementation
        #region Description Members
        private string _name;

		public override string Type { get { return "WebBaseToolbarColumnActionsDirective"; } }
		#endregion  //Description Members

		
		public WebBaseToolbarColumnActionsDirectiveDescription() { }

		#region Events
		
		#endregion  //Events


		#region Properties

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
				MarkDirty("Name");
			}
		}
		#endregion // Name

		#endregion // Properties

		#region Methods
		#endregion // Methods
		#endregion // BaseToolbarColumnActionsDirectiveDescription Implementation
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	public class WebBaseToolbarColumnActionsDirectiveDescriptionMetadata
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

		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base metadata is copied in first, so the keys set below override the inherited
			// ones, such as __qualifiedNameTS. Moving this call after them would undo the
			// overrides.
			WebBaseToolbarDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:BaseToolbarColumnActionsDirective";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			// This is declared again here even though the base type also has Name, so the key
			// keeps its value after the base copy.
			metadata["Name"] = "String";
		}

		/// <summary>
		/// The base toolbar description is not registered here, only its keys are copied. This
		/// means its event argument types are registered only when the base metadata is registered
		/// somewhere else.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebBaseToolbarColumnActionsDirective", delegate ()
			{
				return new WebBaseToolbarColumnActionsDirectiveDescription();
			});

			context.Register("WebBaseToolbarColumnActionsDirective", _metadata);
		}
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	[global::Infragistics.Portable.Runtime.DontObfuscate]
	public class WebBaseToolbarColumnActionsDirectiveDescriptionModule
	{
		/// <summary>
		/// Registers only this concrete type; the abstract base has no module of its own.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebBaseToolbarColumnActionsDirectiveDescriptionMetadata.Register(context);
		}
	}

}
