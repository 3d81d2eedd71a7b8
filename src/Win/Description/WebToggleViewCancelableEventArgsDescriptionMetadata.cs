/*
 * Registers the cancelable toggle view event args with a type description context. The dictionary
 * is filled once. It flags the type as a plain object without suffix and maps Detail to the
 * exported cancelable detail type. After marking this dictionary seen, EnsureMetadata registers
 * that detail type's metadata. Register then adds the constructor and dictionary under
 * "WebToggleViewCancelableEventArgs".
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
public class WebToggleViewCancelableEventArgsDescriptionMetadata {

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

				// Registered here because the Detail entry names this type; skipped when the
				// context already reports this dictionary.
				WebToggleViewCancelableEventArgsDetailDescriptionMetadata.Register(context);
			}
		#endregion // Private Methods


		#region Internal Methods

		internal static void FillMetadata(Dictionary<string,string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:ToggleViewCancelableEventArgs";
			metadata["__isPlainObject"] = @"Boolean";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Detail"] = @"ExportedType:WebToggleViewCancelableEventArgsDetail";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebToggleViewCancelableEventArgsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebToggleViewCancelableEventArgs", () => { return new WebToggleViewCancelableEventArgsDescription(); });
				context.Register("WebToggleViewCancelableEventArgs", WebToggleViewCancelableEventArgsDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
