/*
 * Carries an array of contour values. The ContourValues property is marked dirty each time the
 * whole array is assigned.
 */
using System;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CustomContourValueResolverEventArgsDescription : Description
	{

		private double[] _contourValues;


		public virtual string Type
		{
			get { return "CustomContourValueResolverEventArgs"; }
		}
		
		public CustomContourValueResolverEventArgsDescription()
		{
		} 

		[Infragistics.Portable.Runtime.ClientNameAttribute("contourValues")]
		public double[] ContourValues
		{ 
			get { return _contourValues; }
			// The setter keeps the array reference itself. Changing elements of that array
			// afterwards does not call MarkDirty.
			set
			{
				_contourValues = value;
				this.MarkDirty("ContourValues");
			}
		}
	}
}
