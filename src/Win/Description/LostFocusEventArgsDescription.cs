/*
 * Supplies the type name LostFocusEventArgs for the lost focus event args description.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class LostFocusEventArgsDescription : Description
	{
		public virtual string Type { get { return "LostFocusEventArgs"; } }
	}
}
