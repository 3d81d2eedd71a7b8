/*
 * Info-side icon button description that adds a tooltip delay and a flag for whether its menu
 * starts open; the icon menu info type inherits both.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionIconButtonInfoDescription : ToolActionInfoDescription
	{
		private int _tooltipDelay;

		[ClientName("tooltipDelay")]
		public int TooltipDelay { get { return this._tooltipDelay; } set { this._tooltipDelay = value; this.MarkDirty("TooltipDelay"); } }

		/// <summary>
		/// Defaults to false. The setter calls MarkDirty even when the new value equals the old
		/// one.
		/// </summary>
		private bool _isMenuOpenOnStart;

		[ClientName("isMenuOpenOnStart")]
		public bool IsMenuOpenOnStart { get { return this._isMenuOpenOnStart; } set { this._isMenuOpenOnStart = value; this.MarkDirty("IsMenuOpenOnStart"); } }

		#pragma warning disable 109 // member hides inherited member

		[DontObfuscate] static bool __marshalByValue = true;
		/// <summary>
		/// The alias matches Type.
		/// </summary>
		[DontObfuscate] static string __marshalByValueAlias = "ToolActionIconButtonInfo";
		#pragma warning restore 109 // member hides inherited member

		public override string Type { get { return "ToolActionIconButtonInfo"; } }
	}
}
