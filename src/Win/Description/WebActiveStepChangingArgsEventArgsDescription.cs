/*
 * Describes the ActiveStepChangingArgsEventArgs client type and registers it with a
 * TypeDescriptionContext. The description object holds one Detail value, which is an
 * ActiveStepChangingArgsDetail description. The metadata class builds its dictionary once and then
 * checks whether the context already reports it. If not, it marks it seen and registers the detail
 * type's metadata, because the Detail entry refers to that type by name. After that, Register adds
 * a constructor delegate and the dictionary under WebActiveStepChangingArgsEventArgs.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the JavaScript ActiveStepChangingArgsEventArgs type for binding in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public class WebActiveStepChangingArgsEventArgsDescription : Description
    {
        #region Description Members
        private WebActiveStepChangingArgsDetailDescription _detail;

		[global::Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		[global::Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "ActiveStepChangingArgsEventArgs";

		public virtual string Type { get { return "WebActiveStepChangingArgsEventArgs"; } }
		#endregion  //Description Members

		
		public WebActiveStepChangingArgsEventArgsDescription() { }

		#region Events
		
		#endregion  //Events


		#region Properties

		#region Detail
		/// <summary>
		/// Gets/sets the Detail
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("detail")]
		public WebActiveStepChangingArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				// MarkDirty receives the C# property name, which is also the key of this
				// property's entry in FillMetadata.
				MarkDirty("Detail");
			}
		}
		#endregion // Detail

		#endregion // Properties

		#region Methods
		#endregion // Methods
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	public class WebActiveStepChangingArgsEventArgsDescriptionMetadata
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

				// This runs only on the path where the context has not yet reported this
				// dictionary. On the early-return path the detail type is not registered from
				// here.
				WebActiveStepChangingArgsDetailDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ActiveStepChangingArgsEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			// The exported type name here matches the key that
			// WebActiveStepChangingArgsDetailDescriptionMetadata.Register uses.
			metadata["Detail"] = "ExportedType:WebActiveStepChangingArgsDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Register always reaches both registration calls below, even when EnsureMetadata
			// returned early.
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebActiveStepChangingArgsEventArgs", delegate ()
			{
				return new WebActiveStepChangingArgsEventArgsDescription();
			});

			context.Register("WebActiveStepChangingArgsEventArgs", _metadata);
		}
	}
}
