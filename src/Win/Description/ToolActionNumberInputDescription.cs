/*
 * Number input tool action description that adds a double Value, stored as given and reported to
 * MarkDirty by name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionNumberInputDescription : ToolActionDescription
	{
		private double _value;

		[ClientName("value")]
		public double Value { get { return this._value; } set { this._value = value; this.MarkDirty("Value"); } }

		public override string Type { get { return "ToolActionNumberInput"; } }
	}
}
