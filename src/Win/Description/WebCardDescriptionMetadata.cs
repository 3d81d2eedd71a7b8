/*
 * Registers metadata for the WebCard description, whose single Elevated Boolean matches the
 * property on WebCardDescription. EnsureMetadata fills the static dictionary on the first call and
 * marks it seen for a context that does not already report it; there are no dependent types.
 * Register then adds a constructor returning a new WebCardDescription, and the dictionary, both
 * under WebCard.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class initializes meta data info for the description class. </summary>
	public class WebCardDescriptionMetadata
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
			// As with the other entries here, the qualified name drops the Web prefix: the type is
			// registered as WebCard, while Card and the tag igc-card are recorded.
			metadata["__qualifiedNameTS"] = "String:Card";

			metadata["__tagNameWC"] = "String:igc-card";
			
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";

			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			metadata["Elevated"] = "Boolean";
					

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

			context.RegisterDescriptionConstructor("WebCard", new Func<object>(() => { return new WebCardDescription();}));

			context.Register("WebCard", _metadata);
		}
		#endregion
	}
}
