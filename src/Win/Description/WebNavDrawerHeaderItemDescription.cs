/*
 * Describes a WebNavDrawerHeaderItem that has no properties of its own; only its Type name is set
 * here.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebNavDrawerHeaderItem represents WebNavDrawerHeaderItem.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebNavDrawerHeaderItemDescription : Description
	{
		public virtual string Type => "WebNavDrawerHeaderItem";
	}
}
