/*
 * Builds a static dictionary for toggle options once, holding a qualified name and two import
 * flags. It registers the dictionary and a constructor for WebToggleOptionsDescription under
 * "WebToggleOptions". If the context reports the dictionary as already known, EnsureMetadata
 * returns early, but Register still performs both registrations.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
public class WebToggleOptionsDescriptionMetadata {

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

			// No dependent types follow MarkSeen, so the early return only skips the marking.
			if (context.HasMetadata(_metadata))
					return;

				context.MarkSeen(_metadata);

			}
		#endregion // Private Methods


		#region Internal Methods

		internal static void FillMetadata(Dictionary<string,string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:ToggleOptions";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebToggleOptionsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebToggleOptions", () => { return new WebToggleOptionsDescription(); });
				context.Register("WebToggleOptions", WebToggleOptionsDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
