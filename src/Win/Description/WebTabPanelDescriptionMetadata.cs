/*
 * Fills a static dictionary once with the tab panel's qualified name, tag name and import flags.
 * It then registers the dictionary and a constructor for WebTabPanelDescription under
 * "WebTabPanel". EnsureMetadata must run first in Register so the dictionary is not null when
 * passed to the context. No dependent types are listed, so nothing more is registered after the
 * dictionary is marked seen.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	[Runtime::DontObfuscate]
	public class WebTabPanelDescriptionModule {
		public static void Register(TypeDescriptionContext context) {
			WebTabPanelDescriptionMetadata.Register(context);
		}
	}
public class WebTabPanelDescriptionMetadata {

	#region Private Fields

		private static Dictionary<string,string> _metadata;
	#endregion

	#region Private Methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is created and filled only on the first call, whichever context that
			// call receives.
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
			metadata["__qualifiedNameTS"] = @"String:TabPanel";
			metadata["__tagNameWC"] = @"String:igc-tab-panel";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebTabPanelDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebTabPanel", () => { return new WebTabPanelDescription(); });
				context.Register("WebTabPanel", WebTabPanelDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
