/*
 * Info-side icon menu description. It inherits the tooltip delay and menu-open flag and redeclares
 * only its alias and type name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionIconMenuInfoDescription : ToolActionIconButtonInfoDescription
	{
		#pragma warning disable 109 // member hides inherited member

		[DontObfuscate] static bool __marshalByValue = true;
		/// <summary>
		/// Same value as Type.
		/// </summary>
		[DontObfuscate] static string __marshalByValueAlias = "ToolActionIconMenuInfo";
		#pragma warning restore 109 // member hides inherited member

		public override string Type { get { return "ToolActionIconMenuInfo"; } }
	}
}
