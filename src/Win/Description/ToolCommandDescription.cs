using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// A command identifier with an ordered list of named arguments.
	/// </summary>
	[DontObfuscate]
	[DontHide]
    public class ToolCommandDescription : Description
	{
		#region Fields

		#region Property Fields
		private string _commandId;
		private ToolCommandArgumentDescription[] _argumentsList;

		#endregion
		#endregion

		#region Type

		/// <summary>
		/// The type of the Description.
		/// </summary>
        [DontObfuscate]
		static bool __marshalByValue = true;
        /// <summary>
        /// Alias, Type and registration name are all "ToolCommand".
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "ToolCommand";

		public virtual string Type
		{
			get
			{
				return "ToolCommand";
			}
		}

		#endregion

		#region Public Methods

		#region Properties

		#region CommandId

		/// <summary>
		/// Returns or sets the CommandId.
		/// </summary>
		/// <value>
		/// The CommandId.
		/// </value>
		[ClientName("commandId")]
		public string CommandId
		{
			get
			{
				return _commandId;
			}
			set
			{
				_commandId = value;

				// The name must equal the metadata key "CommandId".
				this.MarkDirty("CommandId");
			}
		}

		#endregion

		#region ArgumentsList

		/// <summary>
		/// Returns or sets the ArgumentsList.
		/// </summary>
		/// <value>
		/// The ArgumentsList.
		/// </value>
		[ClientName("argumentsList")]
		public ToolCommandArgumentDescription[] ArgumentsList
		{
			get
			{
				return _argumentsList;
			}
			set
			{
				_argumentsList = value;

				// Replacing the array marks it as changed; edits to its elements are not tracked
				// here.
				this.MarkDirty("ArgumentsList");
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
