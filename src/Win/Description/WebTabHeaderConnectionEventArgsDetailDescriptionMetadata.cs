/*
 * Builds this type's metadata dictionary once and registers it with a type description context,
 * together with a factory for new description instances. Register calls EnsureMetadata first, so
 * the shared dictionary exists before it is handed to the context. Unless the context already
 * reports the dictionary, EnsureMetadata marks it seen. It then registers the pane and header
 * element metadata that the Pane and Element entries point to.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
public class WebTabHeaderConnectionEventArgsDetailDescriptionMetadata {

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

			// MarkSeen comes before the nested Register calls, so the dictionary is already marked
			// if registering a dependency leads back here.
			if (context.HasMetadata(_metadata))
					return;

				context.MarkSeen(_metadata);

				WebContentPaneDescriptionMetadata.Register(context);
				WebTabHeaderElementDescriptionMetadata.Register(context);
			}
		#endregion // Private Methods


		#region Internal Methods

		internal static void FillMetadata(Dictionary<string,string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:TabHeaderConnectionEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Pane"] = @"ExportedType:WebContentPane";
			metadata["Element"] = @"ExportedType:WebTabHeaderElement";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebTabHeaderConnectionEventArgsDetailDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebTabHeaderConnectionEventArgsDetail", () => { return new WebTabHeaderConnectionEventArgsDetailDescription(); });
				context.Register("WebTabHeaderConnectionEventArgsDetail", WebTabHeaderConnectionEventArgsDetailDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
