/*
 * Registers metadata for the WebCalendarDateEventArgs description, whose single Detail property
 * holds a CalendarDate. Register runs EnsureMetadata, which builds the static dictionary on the
 * first call. When the context does not already report that dictionary, EnsureMetadata marks it
 * seen and registers CalendarDateDescriptionMetadata, so the type named by Detail is known as
 * well. Register then adds a WebCalendarDateEventArgsDescription constructor and the dictionary.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class initializes meta data info for the description class. </summary>
	public class WebCalendarDateEventArgsDescriptionMetadata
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
			CalendarDateDescriptionMetadata.Register(context);
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The qualified name drops the Web prefix and so differs from the registration key:
			// the type is registered as WebCalendarDateEventArgs, but CalendarDateEventArgs is
			// recorded here.
			metadata["__qualifiedNameTS"] = "String:CalendarDateEventArgs";

			
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";

			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			metadata["Detail"] = "ExportedType:CalendarDate";
					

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

			context.RegisterDescriptionConstructor("WebCalendarDateEventArgs", new Func<object>(() => { return new WebCalendarDateEventArgsDescription();}));

			context.Register("WebCalendarDateEventArgs", _metadata);
		}
		#endregion
	}
}
