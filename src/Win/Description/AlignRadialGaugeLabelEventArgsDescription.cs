/*
 * Describes the radial gauge label alignment event arguments; it inherits every property from the
 * format-label description and overrides only the type name.
 */
using System;
using System.Dynamic;
namespace Infragistics.Win.Description
{
	using System;
	using Infragistics.Portable.Runtime;
	
	[DontHide]
	[DontObfuscate]
	public class AlignRadialGaugeLabelEventArgsDescription : FormatRadialGaugeLabelEventArgsDescription
	{
	
	
		public override string Type
		{
			get
			{
				return "AlignRadialGaugeLabelEventArgs";
			}
		}
		
		public AlignRadialGaugeLabelEventArgsDescription()
		{
			
			
		}
	}
}
