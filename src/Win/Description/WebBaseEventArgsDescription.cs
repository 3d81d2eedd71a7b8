using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the JavaScript BaseEventArgs type for binding in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public class WebBaseEventArgsDescription : Description
    {
        #region Description Members
        private WebBaseEventArgsDetailDescription _detail;

		[global::Infragistics.Portable.Runtime.DontObfuscate]
		private static bool __marshalByValue = true;

		[global::Infragistics.Portable.Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "BaseEventArgs";

		public virtual string Type { get { return "WebBaseEventArgs"; } }
		#endregion  //Description Members

		
		public WebBaseEventArgsDescription() { }

		#region Events
		
		#endregion  //Events


		#region Properties

		#region Detail
		/// <summary>
		/// Gets/sets the Detail
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("detail")]
		public WebBaseEventArgsDetailDescription Detail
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
	public class WebBaseEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Shared once per process; see the seen check below.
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

			// The dictionary is marked seen before the detail type is registered, so a cycle
			// through the detail stops at the check.
			context.MarkSeen(_metadata);

				WebBaseEventArgsDetailDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:BaseEventArgs";
			// Marks the type as a plain script object, not a component class, on the client.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Detail has to resolve to the registered WebBaseEventArgsDetail name.
			metadata["Detail"] = "ExportedType:WebBaseEventArgsDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebBaseEventArgs", delegate ()
			{
				return new WebBaseEventArgsDescription();
			});

			context.Register("WebBaseEventArgs", _metadata);
		}
	}
}
