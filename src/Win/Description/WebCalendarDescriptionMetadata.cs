/*
 * Builds and registers metadata for the WebCalendar description, starting from the WebCalendarBase
 * entries and adding calendar-specific ones on top. FillMetadata copies the base entries into this
 * class's own dictionary, overwrites the shared header keys and adds the calendar properties.
 * EnsureMetadata builds that dictionary once. The first time a context lacks it, EnsureMetadata
 * marks it and registers the three description types that the new properties refer to. Register
 * then records a WebCalendarDescription constructor and the dictionary under WebCalendar.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class initializes meta data info for the description class. </summary>
	public class WebCalendarDescriptionMetadata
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
			CalendarFormatOptionsDescriptionMetadata.Register(context);
			WebCalendarResourceStringsDescriptionMetadata.Register(context);
			// DateRangeDescriptorDescription, named by the inherited DisabledDates and
			// SpecialDates keys, is not registered here; WebCalendarDescriptionModule.Register
			// reaches it by registering WebCalendarBase before this class.
			WebComponentDataValueChangedEventArgsDescriptionMetadata.Register(context);
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// This call must come first, because the assignments below use the indexer and replace
			// any base value with the same key. For example, __qualifiedNameTS is
			// String:CalendarBase after this call and String:Calendar after the next line. The
			// base method writes into the dictionary passed in, so its own cached dictionary is
			// left as it was. When this method ends, the dictionary holds the 14 base keys, 4 of
			// them overwritten, plus 20 new ones.
			WebCalendarBaseDescriptionMetadata.FillMetadata(metadata);

			metadata["__qualifiedNameTS"] = "String:Calendar";

			metadata["__tagNameWC"] = "String:igc-calendar";
			
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";

			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			metadata["Value"] = "Date";

			metadata["Values"] = "Array:Date";
				
			metadata["ActiveDate"] = "Date";
				
			metadata["HideOutsideDays"] = "Boolean";
				
			metadata["HideHeader"] = "Boolean";
				
			metadata["HeaderOrientation"] = "ExportedType:string:CalendarHeaderOrientation";
			
			metadata["HeaderOrientation@stringUnion"] = "WebComponents;React";
			
			metadata["HeaderOrientation@names"] = "Vertical;Horizontal";
				
			metadata["Orientation"] = "ExportedType:string:CalendarOrientation";
			
			metadata["Orientation@stringUnion"] = "WebComponents;React";
			
			metadata["Orientation@names"] = "Vertical;Horizontal";
				
			metadata["VisibleMonths"] = "Number:double";
				
			metadata["ActiveView"] = "ExportedType:string:CalendarActiveView";
			
			metadata["ActiveView@stringUnion"] = "WebComponents;React";
			
			metadata["ActiveView@names"] = "Days;Months;Years";
				
			metadata["FormatOptions"] = "ExportedType:CalendarFormatOptions";
					
			metadata["ResourceStrings"] = "ExportedType:WebCalendarResourceStrings";
					
			// Size has a @names list but no @stringUnion entry, unlike the other string
			// enumerations in this method.
			metadata["Size"] = "ExportedType:string:SizableComponentSize";
			
			metadata["Size@names"] = "Large;Small;Medium";
					
			metadata["ChangeRef"] = "EventRef::change";
					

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

			context.RegisterDescriptionConstructor("WebCalendar", new Func<object>(() => { return new WebCalendarDescription();}));

			context.Register("WebCalendar", _metadata);
		}
		#endregion
	}
}
