/*
 * Registers metadata for WebCancelableEventArgs, whose Detail property points to
 * WebCancelableEventArgsDetail. EnsureMetadata fills the static dictionary on first use. For a
 * context that does not yet report it, EnsureMetadata marks it and registers the detail metadata.
 * Register then adds a WebCancelableEventArgsDescription constructor and the dictionary.
 * FillMetadata is internal because WebCancelableBrowserEventArgsDescriptionMetadata copies these
 * four entries and then overrides the qualified name.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class initializes meta data info for the description class. </summary>
	public class WebCancelableEventArgsDescriptionMetadata
	{
		#region Infragistics Members
		private static Dictionary<string, string> _metadata;
		#endregion

		#region Private Methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			// Dependent Description Initializations
			WebCancelableEventArgsDetailDescriptionMetadata.Register(context);
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:CancelableEventArgs";

			metadata["__isPlainObject"] = "Boolean";
				
			metadata["__skipSuffix"] = "Boolean";
				
			// This value names the registered detail type rather than a plain kind, which is why
			// the detail metadata is registered as a dependent in EnsureMetadata.
			metadata["Detail"] = "ExportedType:WebCancelableEventArgsDetail";
					

		}
		#endregion

		#region Infragistics Methods

		/// <summary>
		/// Registers this Description
		/// </summary>
		/// <param name="context">The description context</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebCancelableEventArgs", new Func<object>(() => { return new WebCancelableEventArgsDescription();}));

			context.Register("WebCancelableEventArgs", _metadata);
		}
		#endregion
	}
}
