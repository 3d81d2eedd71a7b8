/*
 * Description of an icon button tool action that adds an integer tooltip delay to its base
 * properties.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionIconButtonDescription : ToolActionDescription
	{
		/// <summary>
		/// Defaults to 0 until set.
		/// </summary>
		private int _tooltipDelay;

		[ClientName("tooltipDelay")]
		public int TooltipDelay { get { return this._tooltipDelay; } set { this._tooltipDelay = value; this.MarkDirty("TooltipDelay"); } }

		public override string Type { get { return "ToolActionIconButton"; } }
	}
}
