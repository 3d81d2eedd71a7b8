/*
 * Offers a module entry point and the metadata registration for the toast description.
 * WebToastDescriptionModule.Register forwards to WebToastDescriptionMetadata.Register. That method
 * builds the static dictionary on first use, then registers a constructor and the dictionary under
 * "WebToast". The dictionary records the qualified name, tag name and import flags, plus value
 * types for the three properties. No dependent metadata is registered, because the toast's
 * properties are plain Boolean and number values.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	[Runtime::DontObfuscate]
	public class WebToastDescriptionModule {
		public static void Register(TypeDescriptionContext context) {
			WebToastDescriptionMetadata.Register(context);
		}
	}
public class WebToastDescriptionMetadata {

	#region Private Fields

		private static Dictionary<string,string> _metadata;
	#endregion

	#region Private Methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
					return;

				context.MarkSeen(_metadata);

			}
		#endregion // Private Methods


		#region Internal Methods

		internal static void FillMetadata(Dictionary<string,string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:Toast";
			metadata["__tagNameWC"] = @"String:igc-toast";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["Open"] = @"Boolean";
			// Number:double matches the C# type of DisplayTime.
			metadata["DisplayTime"] = @"Number:double";
			metadata["KeepOpen"] = @"Boolean";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebToastDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebToast", () => { return new WebToastDescription(); });
				context.Register("WebToast", WebToastDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
