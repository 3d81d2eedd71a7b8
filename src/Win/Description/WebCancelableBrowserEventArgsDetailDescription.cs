namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class represents the default description for the type WebCancelableBrowserEventArgsDetail. </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class WebCancelableBrowserEventArgsDetailDescription : Description
	{
		#region Infragistics Members
		/// <summary>
		/// The alias "CancelableBrowserEventArgsDetail" drops the "Web" prefix that Type returns.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "CancelableBrowserEventArgsDetail";
		#endregion

		#region Public Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public WebCancelableBrowserEventArgsDetailDescription()
		{
			
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the type for this description
		/// </summary>
        public virtual string Type
        {
            // The class is abstract, so only a derived instance can return this name.
            get
            {
				return "WebCancelableBrowserEventArgsDetail";
            }
        }



		#endregion

	}
}
