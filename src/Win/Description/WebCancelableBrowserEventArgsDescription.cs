namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class represents the default description for the type WebCancelableBrowserEventArgs. </summary>
	[DontHide]
	[DontObfuscate]
	public class WebCancelableBrowserEventArgsDescription : WebCancelableEventArgsDescription
	{
		#region Infragistics Members
		/// <summary>
		/// The static flag and alias sit on the class itself, not on each instance. The alias drops
		/// the "Web" prefix that Type returns.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "CancelableBrowserEventArgs";
		#endregion

		#region Public Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public WebCancelableBrowserEventArgsDescription()
		{
			
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the type for this description
		/// </summary>
		public override string Type
        {
            // Overrides the base Type, so a base-typed reference still reports
            // "WebCancelableBrowserEventArgs".
            get
            {
				return "WebCancelableBrowserEventArgs";
            }
        }



		#endregion

	}
}
