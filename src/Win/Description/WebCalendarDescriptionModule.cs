namespace Infragistics.Win.Description
{
	using Infragistics.Portable.Runtime;
	
	/// <summary>
	///  This class represents a layout module for all description metadata used in the project. </summary>
	[DontObfuscate]
	public class WebCalendarDescriptionModule
	{
		#region Infragistics Methods

		/// <summary>
		/// Registers a module
		/// </summary>
		/// <param name="context">The description context</param>
		public static void Register(TypeDescriptionContext context)
		{			
			// The base module runs first, then the calendar. The calendar's dictionary already
			// holds the base keys through FillMetadata, so both names end up registered.
			WebCalendarBaseDescriptionModule.Register(context);
			
			WebCalendarDescriptionMetadata.Register(context);
			
		}
		#endregion
	}
}
