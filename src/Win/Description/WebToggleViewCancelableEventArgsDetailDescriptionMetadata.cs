/*
 * Registers the cancelable toggle view detail with a type description context. FillMetadata first
 * copies in the entries of WebCancelableBrowserEventArgsDetailDescriptionMetadata and then writes
 * its own, so for any key both set, this type's value wins. The resulting dictionary is built
 * once, marked seen in EnsureMetadata, and registered with a constructor under
 * "WebToggleViewCancelableEventArgsDetail".
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
public class WebToggleViewCancelableEventArgsDetailDescriptionMetadata {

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
			// Must come first: the Dictionary indexer overwrites existing keys, so moving this
			// call below the lines that follow would let the base values replace any key the base
			// also sets.
			WebCancelableBrowserEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = @"String:ToggleViewCancelableEventArgsDetail";
			metadata["__packageNameWC"] = @"String:grids";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = @"Boolean";
			metadata["__skipSuffix"] = @"Boolean";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebToggleViewCancelableEventArgsDetailDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebToggleViewCancelableEventArgsDetail", () => { return new WebToggleViewCancelableEventArgsDetailDescription(); });
				context.Register("WebToggleViewCancelableEventArgsDetail", WebToggleViewCancelableEventArgsDetailDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
