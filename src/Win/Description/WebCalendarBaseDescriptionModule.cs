namespace Infragistics.Win.Description
{
	using Infragistics.Portable.Runtime;
	
	/// <summary>
	///  This class represents a layout module for all description metadata used in the project. </summary>
	[DontObfuscate]
	public class WebCalendarBaseDescriptionModule
	{
		#region Infragistics Methods

		/// <summary>
		/// Registers a module
		/// </summary>
		/// <param name="context">The description context</param>
		public static void Register(TypeDescriptionContext context)
		{			
			// Registers only the base calendar. WebCalendarDescriptionModule calls this before it
			// registers the calendar itself.
			WebCalendarBaseDescriptionMetadata.Register(context);
			
		}
		#endregion
	}
}
