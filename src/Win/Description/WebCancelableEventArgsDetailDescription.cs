namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class represents the default description for the type WebCancelableEventArgsDetail. </summary>
	[DontHide]
	[DontObfuscate]
	public class WebCancelableEventArgsDetailDescription : Description
	{
		#region Infragistics Members
		/// <summary>
		/// Defaults to false. That default is not marked dirty until the setter runs.
		/// </summary>
		private bool _cancel;
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "CancelableEventArgsDetail";
		#endregion

		#region Public Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public WebCancelableEventArgsDetailDescription()
		{
			
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the type for this description
		/// </summary>
        public virtual string Type
        {
            get
            {
				return "WebCancelableEventArgsDetail";
            }
        }

		/// <summary>
		/// Gets or sets the value of the 'Cancel' property
		/// </summary>
		[ClientName("cancel")]
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			// Marks Cancel dirty on every assignment, even when false is written over false.
			set
			{
				_cancel = value;
				MarkDirty("Cancel");
			}
		}



		#endregion

	}
}
