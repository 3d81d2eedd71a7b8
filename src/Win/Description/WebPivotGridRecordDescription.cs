using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides a description of a <see cref="WebPivotGridRecord"/>.
	/// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebPivotGridRecordDescription : Description
	{
		/// <summary>
		/// Holds a ref name for the records, not the records themselves. Its metadata entry is a
		/// DataRef.
		/// </summary>
		private string _recordsRef;
		private double _level;
		private WebPivotDimensionDescription[] _dimensions;

		/// <summary>
		/// Returns a string indicating the specific type of <see cref="Description"/> instance in value-semantic form.
		/// </summary>
		public virtual string Type
		{
			get { return "WebPivotGridRecord"; }
		}

		/// <summary>
		/// The client name "recordsRef" pairs with the metadata key "RecordsRef".
		/// </summary>
		[ClientName("recordsRef")]
		public string RecordsRef
		{
			get { return _recordsRef; }
			set
			{
				_recordsRef = value;
				MarkDirty("RecordsRef");
			}
		}

		/// <summary>
		/// Level is a double so that it matches the "Number:double" entry in the metadata.
		/// </summary>
		[ClientName("level")]
		public double Level
		{
			get { return _level; }
			set
			{
				_level = value;
				MarkDirty("Level");
			}
		}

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
	}
}
