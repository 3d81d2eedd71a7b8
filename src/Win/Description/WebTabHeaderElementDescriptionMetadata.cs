/*
 * Provides a module entry point and the metadata registration for the tab header element
 * description. The module's Register only forwards to the metadata class. The metadata class fills
 * a static dictionary once and adds one extra flag through RegisterOtherMetadata. It then
 * registers a constructor and the dictionary under "WebTabHeaderElement". Before that,
 * EnsureMetadata registers the drag service metadata that the DragService entry refers to, unless
 * the context already has this dictionary.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	[Runtime::DontObfuscate]
	public class WebTabHeaderElementDescriptionModule {
		public static void Register(TypeDescriptionContext context) {
			WebTabHeaderElementDescriptionMetadata.Register(context);
		}
	}
public class WebTabHeaderElementDescriptionMetadata {

	#region Private Fields

		/// <summary>
		/// Null until the first EnsureMetadata call; after that the same instance is reused for
		/// every context.
		/// </summary>
		private static Dictionary<string,string> _metadata;
	#endregion

		/// <summary>
		/// Runs after the other entries in FillMetadata, so it would overwrite any key of the same
		/// name.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata) {
			metadata["__preferUnsuffixed"] = @"Boolean";
		}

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

				WebDragServiceDescriptionMetadata.Register(context);
			}
		#endregion // Private Methods


		#region Internal Methods

		internal static void FillMetadata(Dictionary<string,string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:TabHeaderElement";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["DragService"] = @"ExportedType:WebDragService";
			WebTabHeaderElementDescriptionMetadata.RegisterOtherMetadata(metadata);
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebTabHeaderElementDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebTabHeaderElement", () => { return new WebTabHeaderElementDescription(); });
				context.Register("WebTabHeaderElement", WebTabHeaderElementDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
