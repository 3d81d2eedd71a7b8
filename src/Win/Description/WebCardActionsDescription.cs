namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class represents the default description for the type WebCardActions. </summary>
	[DontHide]
	[DontObfuscate]
	public class WebCardActionsDescription : Description
	{
		#region Infragistics Members
		/// <summary>
		/// Held as a free string. No set of allowed values is checked here, and it stays null until
		/// set.
		/// </summary>
		private string _orientation;
		#endregion

		#region Public Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public WebCardActionsDescription()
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
				return "WebCardActions";
            }
        }

		/// <summary>
		/// Gets or sets the value of the 'Orientation' property
		/// </summary>
		[ClientName("orientation")]
		public string Orientation
		{
			get
			{
				return _orientation;
			}
			// Marks Orientation dirty on every assignment, including null.
			set
			{
				_orientation = value;
				MarkDirty("Orientation");
			}
		}



		#endregion

	}
}
