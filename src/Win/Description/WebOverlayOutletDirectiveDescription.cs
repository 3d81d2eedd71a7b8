/*
 * Describes a WebOverlayOutletDirective with no properties; only its Type name,
 * WebOverlayOutletDirective, is defined.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebOverlayOutletDirective represents WebOverlayOutletDirective.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebOverlayOutletDirectiveDescription : Description
	{
		public virtual string Type => "WebOverlayOutletDirective";
	}
}
