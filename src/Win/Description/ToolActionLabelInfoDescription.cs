/*
 * Info-side label description that adds no properties; it only sets its alias and type name to
 * ToolActionLabelInfo.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionLabelInfoDescription : ToolActionInfoDescription
	{
		#pragma warning disable 109 // member hides inherited member

		[DontObfuscate] static bool __marshalByValue = true;
		[DontObfuscate] static string __marshalByValueAlias = "ToolActionLabelInfo";
		#pragma warning restore 109 // member hides inherited member

		/// <summary>
		/// Overrides the virtual base Type.
		/// </summary>
		public override string Type { get { return "ToolActionLabelInfo"; } }
	}
}
