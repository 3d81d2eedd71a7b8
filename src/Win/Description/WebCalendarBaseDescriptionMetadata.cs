/*
 * Builds the property metadata for the WebCalendarBase description once per process and registers
 * it with a TypeDescriptionContext, together with a constructor that creates
 * WebCalendarBaseDescription. Register first calls EnsureMetadata. EnsureMetadata fills the shared
 * static dictionary on first use. Unless the context already reports that dictionary, it then
 * marks it seen and registers DateRangeDescriptorDescriptionMetadata. Register then gives the
 * context the constructor and the dictionary under the key WebCalendarBase. FillMetadata is
 * internal so that WebCalendarDescriptionMetadata can copy these entries into its own dictionary
 * before overriding some of them.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using Infragistics.Portable.Runtime;
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class initializes meta data info for the description class. </summary>
	public class WebCalendarBaseDescriptionMetadata
	{
		#region Infragistics Members
		/// <summary>
		/// Filled once and then reused for every context, so the same instance is passed to each
		/// context.Register call.
		/// </summary>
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

			// The early return skips only MarkSeen and the dependent registration; Register still
			// registers the constructor and the dictionary afterwards.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// The mark is set before the dependent registers, so this order matters if that chain
			// of registrations leads back to this type.
			context.MarkSeen(_metadata);

			// Dependent Description Initializations
			DateRangeDescriptorDescriptionMetadata.Register(context);
			
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:CalendarBase";

			metadata["__tagNameWC"] = "String:igc-calendar-base";
			
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";

			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			// Values take the form kind:detail. A property with a fixed set of string values, such
			// as Selection, also gets @stringUnion and @names keys whose lists are split by
			// semicolons, here three names.
			metadata["Selection"] = "ExportedType:string:CalendarBaseSelection";
			
			metadata["Selection@stringUnion"] = "WebComponents;React";
			
			metadata["Selection@names"] = "Single;Multiple;Range";
				
			metadata["ShowWeekNumbers"] = "Boolean";
				
			metadata["WeekStart"] = "ExportedType:string:CalendarBaseWeekStart";
			
			metadata["WeekStart@stringUnion"] = "WebComponents;React";
			
			metadata["WeekStart@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
				
			metadata["Locale"] = "String";
				
			metadata["DisabledDates"] = "Array:DateRangeDescriptorDescription:IDateRangeDescriptor";
					
			metadata["SpecialDates"] = "Array:DateRangeDescriptorDescription:IDateRangeDescriptor";
					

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

			context.RegisterDescriptionConstructor("WebCalendarBase", new Func<object>(() => { return new WebCalendarBaseDescription();}));

			context.Register("WebCalendarBase", _metadata);
		}
		#endregion
	}
}
