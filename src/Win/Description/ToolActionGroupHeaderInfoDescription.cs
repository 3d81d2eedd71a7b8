/*
 * Info-side description for a group header; it adds no properties and overrides only its type name
 * and alias.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionGroupHeaderInfoDescription : ToolActionInfoDescription
	{
		#pragma warning disable 109 // member hides inherited member

		[DontObfuscate] static bool __marshalByValue = true;
		/// <summary>
		/// The alias equals the Type string below.
		/// </summary>
		[DontObfuscate] static string __marshalByValueAlias = "ToolActionGroupHeaderInfo";
		#pragma warning restore 109 // member hides inherited member

		public override string Type { get { return "ToolActionGroupHeaderInfo"; } }
	}
}
