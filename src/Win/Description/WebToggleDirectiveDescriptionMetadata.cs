/*
 * Registers the toggle directive description and its event argument types with a type description
 * context. The dictionary is built once and points imports at the grids package. It maps Id to a
 * string and each of the five event reference properties to a customEvent reference named after
 * its event. After marking this dictionary seen, EnsureMetadata registers the plain and the
 * cancelable toggle view event args metadata, the two argument types those events carry. Register
 * then adds a constructor for WebToggleDirectiveDescription and the dictionary under
 * "WebToggleDirective".
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
public class WebToggleDirectiveDescriptionMetadata {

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

				WebToggleViewEventArgsDescriptionMetadata.Register(context);
				WebToggleViewCancelableEventArgsDescriptionMetadata.Register(context);
			}
		#endregion // Private Methods


		#region Internal Methods

		internal static void FillMetadata(Dictionary<string,string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:ToggleDirective";
			metadata["__packageNameWC"] = @"String:grids";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Id"] = @"String";
			metadata["OpenedRef"] = @"EventRef::opened:customEvent";
			// Opening and Closing carry the cancelable args type; the other three events carry the
			// plain one.
			metadata["OpeningRef"] = @"EventRef::opening:customEvent";
			metadata["ClosedRef"] = @"EventRef::closed:customEvent";
			metadata["ClosingRef"] = @"EventRef::closing:customEvent";
			metadata["AppendedRef"] = @"EventRef::appended:customEvent";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebToggleDirectiveDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebToggleDirective", () => { return new WebToggleDirectiveDescription(); });
				context.Register("WebToggleDirective", WebToggleDirectiveDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
