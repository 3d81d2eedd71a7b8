/*
 * Registers the toggle view event args with a type description context. The dictionary is built
 * once. It gives the qualified name and the plain-object and suffix flags, and maps Detail to the
 * exported detail type. EnsureMetadata marks the dictionary seen before registering the detail
 * metadata. Register afterwards adds a factory for WebToggleViewEventArgsDescription and the
 * dictionary under "WebToggleViewEventArgs".
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
public class WebToggleViewEventArgsDescriptionMetadata {

	#region Private Fields

		/// <summary>
		/// Shared across all contexts; only the first EnsureMetadata call creates and fills it.
		/// </summary>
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

				WebToggleViewEventArgsDetailDescriptionMetadata.Register(context);
			}
		#endregion // Private Methods


		#region Internal Methods

		internal static void FillMetadata(Dictionary<string,string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:ToggleViewEventArgs";
			metadata["__isPlainObject"] = @"Boolean";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Detail"] = @"ExportedType:WebToggleViewEventArgsDetail";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			WebToggleViewEventArgsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebToggleViewEventArgs", () => { return new WebToggleViewEventArgsDescription(); });
				context.Register("WebToggleViewEventArgs", WebToggleViewEventArgsDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
