using System;
using System.Linq;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.Description {
	/// <summary>
	/// Description of the arguments passed to a callout label updating handler. It carries the
	/// series both as a nested description and by name.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class CalloutLabelUpdatingEventArgsDescription : Description {
		#region Declarations
		private string _xValueRef;
		private string _yValueRef;
		private string _itemRef;
		private SeriesDescription _series;
		private string _seriesName;
		private string _labelRef;
		#endregion // Declarations
		/// <summary>
		/// Must equal the name used in CalloutLabelUpdatingEventArgsDescriptionMetadata.Register.
		/// </summary>
		public virtual string Type { get { return "CalloutLabelUpdatingEventArgs"; } }

		public CalloutLabelUpdatingEventArgsDescription() {
		}

		#region Properties

		/// <summary>
		///  Gets or sets the binding of the x value of the data item of the column that the callout is added for.
		/// </summary>
		/// <value>
		/// the binding of the x value of the data item of the column that the callout is added for.
		/// </value>
		[ClientName("xValueRef")]
		public string XValueRef
		{ 
			get{ return _xValueRef;}
			set {
				_xValueRef = value;
				MarkDirty("XValueRef");
			}
		}

		/// <summary>
		///  Gets or sets the binding of the y value of the data item of the column that the callout is added for.
		/// </summary>
		/// <value>
		/// the binding of the y value of the data item of the column that the callout is added for.
		/// </value>
		[ClientName("yValueRef")]
		public string YValueRef
		{ 
			get{ return _yValueRef;}
			set {
				_yValueRef = value;
				MarkDirty("YValueRef");
			}
		}

		/// <summary>
		///  Gets or sets the binding of the data item of the column that the callout is added for.
		/// </summary>
		/// <value>
		/// the binding of the data item of the column that the callout is added for.
		/// </value>
		[ClientName("itemRef")]
		public string ItemRef
		{ 
			get{ return _itemRef;}
			set {
				_itemRef = value;
				MarkDirty("ItemRef");
			}
		}

		/// <summary>
		///  Gets or sets the accumulation series which the callout is added for.
		/// </summary>
		/// <value>
		/// the series from which the values are from.
		/// </value>
		[ClientName("series")]
		public SeriesDescription Series
		{ 
			// The nested series description and SeriesName are set independently. Nothing here
			// keeps them consistent with each other.
			get{ return _series;}
			set {
				_series = value;
				MarkDirty("Series");
			}
		}

		/// <summary>
		///  Gets or sets the name of the accumulation series which the callout is added for.
		/// </summary>
		/// <value>
		/// the name of the series from which the values are from.
		/// </value>
		[ClientName("seriesName")]
		public string SeriesName
		{ 
			get{ return _seriesName;}
			// Stored as a plain string. The metadata types it as String, not as a reference.
			set {
				_seriesName = value;
				MarkDirty("SeriesName");
			}
		}

		/// <summary>
		///  Gets or sets the binding of the label.
		/// </summary>
		/// <value>
		/// the binding for the label.
		/// </value>
		[ClientName("labelRef")]
		public string LabelRef
		{ 
			get{ return _labelRef;}
			set {
				_labelRef = value;
				MarkDirty("LabelRef");
			}
		}
		#endregion // Properties
	}
}
