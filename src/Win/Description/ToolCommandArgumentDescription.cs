using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// A single named argument; its value can be of any type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
    public class ToolCommandArgumentDescription : Description
	{
		#region Fields

		#region Property Fields
		private string _argumentName;
		private object _value;

		#endregion
		#endregion

		#region Type

		/// <summary>
		/// The type of the Description.
		/// </summary>
        [DontObfuscate]
		static bool __marshalByValue = true;
        /// <summary>
        /// Alias, Type and registration name are all "ToolCommandArgument".
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "ToolCommandArgument";
		
		public virtual string Type
		{
			get
			{
				return "ToolCommandArgument";
			}
		}

		#endregion

		#region Public Methods

		#region Properties

		#region ArgumentName

		/// <summary>
		/// Returns or sets the ArgumentName.
		/// </summary>
		/// <value>
		/// The ArgumentName.
		/// </value>
		[ClientName("argumentName")]
		public string ArgumentName
		{
			get
			{
				return _argumentName;
			}
			set
			{
				_argumentName = value;

				this.MarkDirty("ArgumentName");
			}
		}

		#endregion

		#region Value

		/// <summary>
		/// Returns or sets the Value.
		/// </summary>
		/// <value>
		/// The Value.
		/// </value>
		[ClientName("value")]
		public object Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;

				// The metadata types Value as "Unknown", so no fixed type is declared for it.
				this.MarkDirty("Value");
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
