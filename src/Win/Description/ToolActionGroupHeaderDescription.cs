/*
 * Description of a group header tool action that adds two color strings to its base. Each setter
 * stores the value and then passes the property name to MarkDirty.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionGroupHeaderDescription : ToolActionDescription
	{
		private string _actualBackIconColor;

		[ClientName("actualBackIconColor")]
		public string ActualBackIconColor { get { return this._actualBackIconColor; } set { this._actualBackIconColor = value; this.MarkDirty("ActualBackIconColor"); } }

		private string _backIconColor;

		[ClientName("backIconColor")]
		public string BackIconColor { get { return this._backIconColor; } set { this._backIconColor = value; this.MarkDirty("BackIconColor"); } }

		/// <summary>
		/// This must equal the key that the metadata class's Register call uses for this type.
		/// </summary>
		public override string Type { get { return "ToolActionGroupHeader"; } }
	}
}
