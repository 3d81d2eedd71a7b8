/*
 * Label tool action description with no properties beyond its base, only its own type name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionLabelDescription : ToolActionDescription
	{
		public override string Type { get { return "ToolActionLabel"; } }
	}
}
