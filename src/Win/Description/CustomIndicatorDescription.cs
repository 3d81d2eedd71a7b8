/*
 * Describes a custom indicator that adds no properties of its own; it differs from its base only
 * by the Type key CustomIndicator.
 */
using System;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CustomIndicatorDescription : StrategyBasedIndicatorDescription
	{

		public override string Type
		{
			get { return "CustomIndicator"; }
		}
		
		public CustomIndicatorDescription()
		{
		} 
	}
}
