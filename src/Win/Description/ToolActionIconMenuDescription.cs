/*
 * Icon menu description: an icon button description with its own type name and nothing else.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	[DontHide]
	public class ToolActionIconMenuDescription : ToolActionIconButtonDescription
	{
		public override string Type { get { return "ToolActionIconMenu"; } }
	}
}
