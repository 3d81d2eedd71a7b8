using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides a description of a <see cref="WebPivotGridColumn"/>.
	/// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebPivotGridColumnDescription : Description
	{
		/// <summary>
		/// Each setter stores the value and then calls MarkDirty with the property name. That name
		/// must match the metadata key for the change to be tracked.
		/// </summary>
		private string _field;
		private WebPivotDimensionDescription[] _dimensions;
		private WebPivotValueDescription _value;

		/// <summary>
		/// Returns a string indicating the specific type of <see cref="Description"/> instance in value-semantic form.
		/// </summary>
		public virtual string Type
		{
			get { return "WebPivotGridColumn"; }
		}

		/// <summary>
		/// The client name is the camel-case form used on the web side.
		/// </summary>
		[ClientName("field")]
		public string Field
		{
			get { return _field; }
			set
			{
				_field = value;
				MarkDirty("Field");
			}
		}

		/// <summary>
		/// The metadata declares this as an array of PivotDimension.
		/// </summary>
		[ClientName("dimensions")]
		public WebPivotDimensionDescription[] Dimensions
		{
			get { return _dimensions; }
			set
			{
				_dimensions = value;
				MarkDirty("Dimensions");
			}
		}

		[ClientName("value")]
		public WebPivotValueDescription Value
		{
			get { return _value; }
			set
			{
				_value = value;
				MarkDirty("Value");
			}
		}
	}
}
