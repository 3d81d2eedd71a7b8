/*
 * Describes the WebCalendarResourceStrings type, a set of fourteen string-valued label properties,
 * and registers it with a TypeDescriptionContext. EnsureMetadata builds the static dictionary once
 * and marks it seen in any context that does not already report it; this type has no dependent
 * descriptions to register. Register then adds a constructor that creates
 * WebCalendarResourceStringsDescription, and the dictionary, under the name
 * WebCalendarResourceStrings. WebCalendarDescriptionMetadata registers this class as a dependent
 * because its ResourceStrings key names this type.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class initializes meta data info for the description class. </summary>
	public class WebCalendarResourceStringsDescriptionMetadata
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

			// When the context already reports this dictionary the method simply returns, and
			// Register still performs both of its registrations.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:CalendarResourceStrings";

			
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";

			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			// Each label entry is the plain String kind, with no enumeration or array qualifier.
			// The dictionary therefore ends with 17 keys: the three header keys and the fourteen
			// labels.
			metadata["SelectMonth"] = "String";
					
			metadata["SelectYear"] = "String";
					
			metadata["SelectDate"] = "String";
					
			metadata["SelectRange"] = "String";
					
			metadata["SelectedDate"] = "String";
					
			metadata["StartDate"] = "String";
					
			metadata["EndDate"] = "String";
					
			metadata["PreviousMonth"] = "String";
					
			metadata["NextMonth"] = "String";
					
			metadata["PreviousYear"] = "String";
					
			metadata["NextYear"] = "String";
					
			metadata["PreviousYears"] = "String";
					
			metadata["NextYears"] = "String";
					
			metadata["WeekLabel"] = "String";
					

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

			context.RegisterDescriptionConstructor("WebCalendarResourceStrings", new Func<object>(() => { return new WebCalendarResourceStringsDescription();}));

			context.Register("WebCalendarResourceStrings", _metadata);
		}
		#endregion
	}
}
