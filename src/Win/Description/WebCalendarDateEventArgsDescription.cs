namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class represents the default description for the type WebCalendarDateEventArgs. </summary>
	[DontHide]
	[DontObfuscate]
	public class WebCalendarDateEventArgsDescription : Description
	{
		#region Infragistics Members
		/// <summary>
		/// Stays null until Detail is assigned.
		/// </summary>
		private CalendarDateDescription _detail;
		#endregion

		#region Public Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public WebCalendarDateEventArgsDescription()
		{
			
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the type for this description
		/// </summary>
        public virtual string Type
        {
            // Virtual, so a derived description can report its own type name.
            get
            {
				return "WebCalendarDateEventArgs";
            }
        }

		/// <summary>
		/// Gets or sets the value of the 'Detail' property
		/// </summary>
		[ClientName("detail")]
		public CalendarDateDescription Detail
		{
			get
			{
				return _detail;
			}
			// Every assignment is marked dirty, including null or the current value. A reset is
			// therefore still reported as a change.
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}



		#endregion

	}
}
