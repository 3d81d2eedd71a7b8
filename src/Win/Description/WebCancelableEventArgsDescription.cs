namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class represents the default description for the type WebCancelableEventArgs. </summary>
	[DontHide]
	[DontObfuscate]
	public class WebCancelableEventArgsDescription : Description
	{
		#region Infragistics Members
		/// <summary>
		/// Null until set. The metadata declares it as "ExportedType:WebCancelableEventArgsDetail".
		/// </summary>
		private WebCancelableEventArgsDetailDescription _detail;
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "CancelableEventArgs";
		#endregion

		#region Public Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public WebCancelableEventArgsDescription()
		{
			
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the type for this description
		/// </summary>
        public virtual string Type
        {
            // WebCancelableBrowserEventArgsDescription overrides this getter.
            get
            {
				return "WebCancelableEventArgs";
            }
        }

		/// <summary>
		/// Gets or sets the value of the 'Detail' property
		/// </summary>
		[ClientName("detail")]
		public WebCancelableEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			// Every assignment is marked dirty, including null or the current value.
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}



		#endregion

	}
}
