namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	#region Infragistics Statements
	#endregion

	/// <summary>
	///  This class represents the default description for the type WebCard. </summary>
	[DontHide]
	[DontObfuscate]
	public class WebCardDescription : Description
	{
		#region Infragistics Members
		/// <summary>
		/// Defaults to false. That default is not marked dirty until the setter runs.
		/// </summary>
		private bool _elevated;
		#endregion

		#region Public Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public WebCardDescription()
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
				return "WebCard";
            }
        }

		/// <summary>
		/// Gets or sets the value of the 'Elevated' property
		/// </summary>
		[ClientName("elevated")]
		public bool Elevated
		{
			get
			{
				return _elevated;
			}
			// Marks Elevated dirty on every assignment, even when the value does not change.
			set
			{
				_elevated = value;
				MarkDirty("Elevated");
			}
		}



		#endregion

	}
}
