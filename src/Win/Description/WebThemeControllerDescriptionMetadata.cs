/*
 * Registers the theme controller with a type description context. Register first ensures the
 * static metadata dictionary exists, then registers a factory for WebThemeControllerDescription
 * and the dictionary under "WebThemeController". The dictionary holds only a qualified name and
 * two import flags, and it has no dependent types to register. When the context already reports
 * the dictionary, EnsureMetadata returns early, but Register still performs its two registrations
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
public class WebThemeControllerDescriptionMetadata {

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
			metadata["__qualifiedNameTS"] = @"String:ThemeController";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebThemeControllerDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebThemeController", () => { return new WebThemeControllerDescription(); });
				context.Register("WebThemeController", WebThemeControllerDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
