using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebNavbar represents WebNavbar.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebNavbarDescription : Description
	{
		/// <summary>
		/// Has no properties. Only its type name is described.
		/// </summary>
		public virtual string Type => "WebNavbar";
	}
}
