/*
 * Registers metadata for WebCancelableBrowserEventArgs, whose description derives from
 * WebCancelableEventArgsDescription, so its dictionary starts as a copy of the parent's entries.
 * EnsureMetadata builds the dictionary once. For a context that does not yet report it,
 * EnsureMetadata marks it and registers the parent metadata, which in turn registers the detail
 * type. Register then records a constructor for WebCancelableBrowserEventArgsDescription and the
 * dictionary.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class initializes meta data info for the description class. </summary>
	public class WebCancelableBrowserEventArgsDescriptionMetadata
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
			// The parent is registered as a dependent because this dictionary carries its Detail
			// key, which names WebCancelableEventArgsDetail.
			WebCancelableEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// This runs before the local assignments so that they take precedence.
			// __qualifiedNameTS goes from String:CancelableEventArgs to
			// String:CancelableBrowserEventArgs, while Detail, __isPlainObject and __skipSuffix
			// keep the parent's values. The result holds eight keys.
			WebCancelableEventArgsDescriptionMetadata.FillMetadata(metadata);

			metadata["__qualifiedNameTS"] = "String:CancelableBrowserEventArgs";

			
			metadata["__packageNameWC"] = "String:grids";
			
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";

			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";

			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";

			metadata["__isPlainObject"] = "Boolean";
				
			metadata["__skipSuffix"] = "Boolean";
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

			context.RegisterDescriptionConstructor("WebCancelableBrowserEventArgs", new Func<object>(() => { return new WebCancelableBrowserEventArgsDescription();}));

			context.Register("WebCancelableBrowserEventArgs", _metadata);
		}
		#endregion
	}
}
