/*
 * Registers metadata for WebCancelableEventArgsDetail, whose only property, Cancel, is a Boolean
 * that WebCancelableEventArgsDetailDescription exposes under the client name cancel.
 * EnsureMetadata builds the static dictionary once and marks it seen for a context that does not
 * already report it; no further types are registered. Register adds a constructor for
 * WebCancelableEventArgsDetailDescription and the dictionary.
 * WebCancelableEventArgsDescriptionMetadata registers this class as a dependent because of its
 * Detail key.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class initializes meta data info for the description class. </summary>
	public class WebCancelableEventArgsDetailDescriptionMetadata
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
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:CancelableEventArgsDetail";

			
			// Unlike the calendar and card metadata, this type carries a package name plus both an
			// import override path and an import types path, all under the grids package. The
			// override path is the types path with /combined appended.
			metadata["__packageNameWC"] = "String:grids";
			
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";

			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";

			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";

			metadata["__isPlainObject"] = "Boolean";
				
			metadata["__skipSuffix"] = "Boolean";
				
			metadata["Cancel"] = "Boolean";
					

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

			context.RegisterDescriptionConstructor("WebCancelableEventArgsDetail", new Func<object>(() => { return new WebCancelableEventArgsDetailDescription();}));

			context.Register("WebCancelableEventArgsDetail", _metadata);
		}
		#endregion
	}
}
