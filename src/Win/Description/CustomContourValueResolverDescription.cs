/*
 * Describes a custom contour value resolver through a single reference string, which is stored and
 * marked dirty under the name GetCustomContourValuesRef.
 */
using System;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CustomContourValueResolverDescription : ContourValueResolverDescription
	{

		/// <summary>
		/// The field name lacks the Ref suffix that the property, its dirty name and its metadata
		/// key all carry. The metadata declares that key as an EventRef.
		/// </summary>
		private string _getCustomContourValues;


		public override string Type
		{
			get { return "CustomContourValueResolver"; }
		}
		
		public CustomContourValueResolverDescription()
		{
		} 

		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("getCustomContourValuesRef")]
		public string GetCustomContourValuesRef
		{ 
			get { return _getCustomContourValues; }
			set
			{
				this._getCustomContourValues = value;
				this.MarkDirty("GetCustomContourValuesRef");
			}
		}
	}
}
