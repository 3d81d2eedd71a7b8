/*
 * Registers the toggle view event detail with a type description context. FillMetadata starts from
 * the entries of WebBaseEventArgsDetailDescriptionMetadata and then writes this type's own. These
 * point imports at the grids package and add the Id property; for duplicate keys the later value
 * replaces the base one. The dictionary is built once and registered with a constructor under
 * "WebToggleViewEventArgsDetail". There are no dependent types.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
public class WebToggleViewEventArgsDetailDescriptionMetadata {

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
			// Kept first so the type-specific assignments below override any key the base also
			// sets.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = @"String:ToggleViewEventArgsDetail";
			metadata["__packageNameWC"] = @"String:grids";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = @"Boolean";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Id"] = @"String";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebToggleViewEventArgsDetailDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebToggleViewEventArgsDetail", () => { return new WebToggleViewEventArgsDetailDescription(); });
				context.Register("WebToggleViewEventArgsDetail", WebToggleViewEventArgsDetailDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
