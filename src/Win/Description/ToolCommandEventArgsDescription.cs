/*
 * Carries the ToolCommandDescription for a command event, reported under the type name
 * ToolCommandEventArgs.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
    public class ToolCommandEventArgsDescription : Description
	{
		#region Fields

		#region Property Fields
		private ToolCommandDescription _command;

		#endregion
		#endregion

		#region Type

		public virtual string Type
		{
			get
			{
				return "ToolCommandEventArgs";
			}
		}

		#endregion

		#region Public Methods

		#region Properties

		#region Command

		/// <summary>
		/// Returns or sets the Command.
		/// </summary>
		/// <value>
		/// The Command.
		/// </value>
		[ClientName("command")]
		public ToolCommandDescription Command
		{
			get
			{
				return _command;
			}
			set
			{
				// The reference is stored as given, null included, and MarkDirty runs on every
				// assignment, even when the same command is set again.
				_command = value;

				this.MarkDirty("Command");
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
