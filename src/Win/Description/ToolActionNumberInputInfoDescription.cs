/*
 * Info-side number input description that adds a double Value to the shared info properties; Value
 * defaults to 0 until set.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionNumberInputInfoDescription : ToolActionInfoDescription
	{
		private double _value;

		[ClientName("value")]
		public double Value { get { return this._value; } set { this._value = value; this.MarkDirty("Value"); } }

		#pragma warning disable 109 // member hides inherited member

		[DontObfuscate] static bool __marshalByValue = true;
		/// <summary>
		/// Matches the Type string, as in every info subclass here.
		/// </summary>
		[DontObfuscate] static string __marshalByValueAlias = "ToolActionNumberInputInfo";
		#pragma warning restore 109 // member hides inherited member

		public override string Type { get { return "ToolActionNumberInputInfo"; } }
	}
}
