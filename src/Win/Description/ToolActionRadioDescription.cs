/*
 * Radio tool action description that adds a channel string and a checked flag, both stored as
 * given and reported to MarkDirty by name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionRadioDescription : ToolActionDescription
	{
		private string _channel;

		[ClientName("channel")]
		public string Channel { get { return this._channel; } set { this._channel = value; this.MarkDirty("Channel"); } }

		/// <summary>
		/// Defaults to false; setting it affects only this instance.
		/// </summary>
		private bool _isChecked;

		[ClientName("isChecked")]
		public bool IsChecked { get { return this._isChecked; } set { this._isChecked = value; this.MarkDirty("IsChecked"); } }

		public override string Type { get { return "ToolActionRadio"; } }
	}
}
